/*
 * Same shape as the integer option but with 64-bit values. Minimum, maximum and default are each
 * set through a property that records the assignment in a protected flag.
 */
namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>LongOption</code> is additional information /// for
   ///            the type <code>Long</code>. ///  /// 
   /// </summary>
   public partial class LongOption
      : Integrity.VumOption
   {
      private long min;
      private long max;
      private long defaultValue;
      /// <summary>
      /// Min accepts any long, and nothing here relates it to Max or DefaultValue.
      /// </summary>
      public long Min {
         get {
            return this.min;
         }
         set {
            this.minSpecified = true;
            this.min = value;
         }
      }
      public long Max {
         get {
            return this.max;
         }
         set {
            this.maxSpecified = true;
            this.max = value;
         }
      }
      public long DefaultValue {
         get {
            return this.defaultValue;
         }
         set {
            this.defaultValueSpecified = true;
            this.defaultValue = value;
         }
      }
      /// <summary>
      /// Once a flag is true it stays true, because no member here resets it.
      /// </summary>
      protected bool minSpecified = false;
      protected bool maxSpecified = false;
      protected bool defaultValueSpecified = false;
   }
}
