/*
 * Describes an integer option by minimum, maximum and default, with each setter storing the value
 * and marking it as given.
 */
namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>IntOption</code> is additional information /// for the
   ///            type <code>Int</code>. ///  /// 
   /// </summary>
   public partial class IntOption
      : Integrity.VumOption
   {
      /// <summary>
      /// The three values are stored independently and no setter compares one with another, so Min
      /// 10 and Max 1 are kept as given.
      /// </summary>
      private int min;
      private int max;
      private int defaultValue;
      public int Min {
         get {
            return this.min;
         }
         set {
            this.minSpecified = true;
            this.min = value;
         }
      }
      public int Max {
         get {
            return this.max;
         }
         set {
            this.maxSpecified = true;
            this.max = value;
         }
      }
      public int DefaultValue {
         get {
            return this.defaultValue;
         }
         set {
            this.defaultValueSpecified = true;
            this.defaultValue = value;
         }
      }
      /// <summary>
      /// Each flag stays false until the matching setter runs.
      /// </summary>
      protected bool minSpecified = false;
      protected bool maxSpecified = false;
      protected bool defaultValueSpecified = false;
   }
}
