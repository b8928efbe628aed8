/*
 * Bindable row object for a grid cell that shows a checkbox beside text and an image. Each setter
 * ignores an unchanged value and otherwise raises PropertyChanged through POBase. CheckState and
 * CheckBoxEnabled also announce TextWithImage, so a cell bound to that property repaints its
 * checkbox. The checkbox cell calls ToggleCheckState on a single left click or on Space; it cycles
 * the state and announces only CheckState.
 */
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient.Common.GridViewEx
{
   public class TextWithImageAndCheckBoxPO : POBase
   {
      #region Data Members

      private CheckState mCheckState;
      private TextWithImage mTextWithImage;
      private bool mCheckBoxEnabled;
      private bool mSupportsTriState;

      #endregion Data Members

      #region Properties

      /// <summary>
      /// Holds display specific information
      /// </summary>
      public TextWithImage TextWithImage
      {
         get
         {
            return this.mTextWithImage;
         }
         set
         {
            if (mTextWithImage == value)
            {
               return;
            }
            mTextWithImage = value;
            RaisePropertyChanged("TextWithImage");
         }
      }

      /// <summary>
      /// The check state.
      /// </summary>
      public CheckState CheckState
      {
         get
         {
            return this.mCheckState;
         }
         set
         {
            if (this.mCheckState == value)
            {
               return;
            }
            this.mCheckState = value;
            RaisePropertyChanged("CheckState");
            RaisePropertyChanged("TextWithImage");
         }
      }

      /// <summary>
      /// When false, disables the checkbox and prevents the user from modifying the check state.
      /// </summary>
      public bool CheckBoxEnabled
      {
         get
         {
            return this.mCheckBoxEnabled;
         }
         set
         {
            if (mCheckBoxEnabled == value)
            {
               return;
            }
            this.mCheckBoxEnabled = value;
            RaisePropertyChanged("TextWithImage");
         }
      }

      /// <summary>
      /// Whether or not checkbox allows indeterminate state.
      /// </summary>
      public bool SupportsTriState
      {
         get
         {
            return this.mSupportsTriState;
         }
         set
         {
            if (this.mSupportsTriState == value)
            {
               return;
            }
            this.mSupportsTriState = value;
            RaisePropertyChanged("SupportsTriState");
         }
      }

      #endregion Properties

      #region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      public TextWithImageAndCheckBoxPO()
      {
         // A new object starts unchecked with the checkbox enabled, and SupportsTriState keeps its
         // default of false.
         this.mCheckState = CheckState.Unchecked;
         this.mCheckBoxEnabled = true;
      }

      #endregion Constructors

      #region Methods

      /// <summary>
      /// Toggle the check box state.
      /// </summary>
      public void ToggleCheckState()
      {
         // Checked goes to Indeterminate when SupportsTriState is set, otherwise to Unchecked.
         // Unchecked goes to Checked, and Indeterminate goes to Unchecked. With tri-state on,
         // three toggles from Checked run Indeterminate, Unchecked, Checked.
         switch (mCheckState)
         {
            case CheckState.Checked:
               mCheckState = this.mSupportsTriState ? CheckState.Indeterminate : CheckState.Unchecked;
               break;
            case CheckState.Unchecked:
               mCheckState = CheckState.Checked;
               break;
            case CheckState.Indeterminate:
               mCheckState = CheckState.Unchecked;
               break;
         }
         // The field is written directly, so unlike the setter this raises CheckState alone and
         // not TextWithImage.
         RaisePropertyChanged("CheckState");
      }

      #endregion Methods
   }
}
