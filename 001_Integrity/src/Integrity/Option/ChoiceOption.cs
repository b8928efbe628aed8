/*
 * Describes a choice option by a list of choice descriptions and an optional index of the default
 * entry. Each is set through a property that marks it as given.
 */
using System;
namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>ChoiceOption</code> is additional information /// for
   ///            the type <code>Choice</code>. ///  /// 
   /// </summary>
   public partial class ChoiceOption
      : Integrity.VumOption
   {
      private Integrity.VumElementDescriptionArray choiceInfo;
      private System.Nullable<int> defaultIndex;
      public Integrity.VumElementDescriptionArray ChoiceInfo {
         get {
            return this.choiceInfo;
         }
         set {
            this.choiceInfoSpecified = true;
            this.choiceInfo = value;
         }
      }
      public System.Nullable<int> DefaultIndex {
         get {
            return this.defaultIndex;
         }
         set {
            // A null index is stored as null but still sets defaultIndexSpecified, so an explicit
            // no-default and an untouched default stay distinct.
            this.defaultIndexSpecified = true;
            this.defaultIndex = value;
         }
      }
      protected bool choiceInfoSpecified = false;
      protected bool defaultIndexSpecified = false;
   }
}
