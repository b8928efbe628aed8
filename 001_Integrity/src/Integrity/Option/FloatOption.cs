/*
 * Describes a float option by a minimum, a maximum and a default. Each is set only through a
 * property that also raises a protected flag recording that the value was given.
 */
namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>FloatOption</code> is additional information /// for
   ///            the type <code>Float</code>. ///  /// 
   /// </summary>
   public partial class FloatOption
      : Integrity.VumOption
   {
      private float min;
      private float max;
      private float defaultValue;
      public float Min {
         get {
            return this.min;
         }
         set {
            this.minSpecified = true;
            this.min = value;
         }
      }
      public float Max {
         get {
            return this.max;
         }
         set {
            this.maxSpecified = true;
            this.max = value;
         }
      }
      public float DefaultValue {
         get {
            return this.defaultValue;
         }
         set {
            this.defaultValueSpecified = true;
            this.defaultValue = value;
         }
      }
      /// <summary>
      /// All three flags start false. Because 0 is also the float default, only a flag tells an
      /// explicit Min of 0 from an unset one.
      /// </summary>
      protected bool minSpecified = false;
      protected bool maxSpecified = false;
      protected bool defaultValueSpecified = false;
   }
}
