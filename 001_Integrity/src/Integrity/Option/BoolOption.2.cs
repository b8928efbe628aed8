/*
 * Describes a boolean option by a supported value and a default value, each kept beside a
 * protected flag that turns true on first assignment.
 */
namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>BoolOption</code> is additional information /// for the type <code>Bool</code>.
   ///             /// 
   /// </summary>
   public partial class BoolOption
      : Integrity.VumOption
   {
      private bool supported;
      private bool defaultValue;
      public bool Supported {
         get {
            return this.supported;
         }
         set {
            this.supportedSpecified = true;
            this.supported = value;
         }
      }
      public bool DefaultValue {
         get {
            return this.defaultValue;
         }
         set {
            this.defaultValueSpecified = true;
            this.defaultValue = value;
         }
      }
      /// <summary>
      /// False is also the bool default, so only these flags tell an explicit false from an unset
      /// value.
      /// </summary>
      protected bool supportedSpecified = false;
      protected bool defaultValueSpecified = false;
   }
}
