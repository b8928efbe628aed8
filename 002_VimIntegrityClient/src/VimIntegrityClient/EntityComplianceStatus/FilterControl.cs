using System;
using System.Windows.Forms;

using VimIntegrityClient.EntityComplianceStatus.Data;

namespace VimIntegrityClient.EntityComplianceStatus
{
   public partial class FilterControl : UserControl
   {
      #region Field

      private BaseComplianceFilter mComplianceFilter;
      #endregion Field

      #region Property

      /// <summary>
      /// Must be set before any typing or Clear, which call the filter unguarded.
      /// </summary>
      public BaseComplianceFilter Filter {
         set {mComplianceFilter = value;}
         get {return mComplianceFilter;}
      }

      public string ToolTipText {
         set {
            mToolTip.SetToolTip(mPropertyLabel, value);
            mToolTip.SetToolTip(mTextBox, value);
         }
      }
      #endregion Property

      #region Constructor
      public FilterControl()
      {
          InitializeComponent();
      }
      #endregion Constructor

      #region Method
      public bool IsFocused()
      {
         return mTextBox.Focused;
      }

      public void SetFocus()
      {
         mTextBox.Focus();
      }

      public void ApplyFilter()
      {
         //apply only if the text is non-empty. An empty text does not remove what has already
         //been there.
         if (!string.IsNullOrEmpty(mTextBox.Text.Trim()))
         {
            // False keeps focus where it is.
            DoFilter(false);
         }
      }

      /// <summary>
      /// Clear the text field and reset the UI state.
      /// </summary>
      public void Clear()
      {
         //remove the text change handler
         mTextBox.TextChanged -= OnTextChanged;
         // Detached first so this Clear does not run DoFilter, which would take focus;
         // ClearFilterText resets the filter instead.
         mTextBox.Clear();

         //clear the filter text of the compliance filter
         mComplianceFilter.ClearFilterText();

         mClearLabel.Enabled = false;
         mTextBox.TextChanged += OnTextChanged;
      }
      #endregion Method

      #region Event Handler

      private void DoFilter(bool setFocus)
      {
         // Whitespace-only input counts as empty; "  ab " filters by "ab".
         string text = mTextBox.Text.Trim();
         mComplianceFilter.SetFilterText(text);

         //show the clear text label only if there is text typed.
         mClearLabel.Enabled = !string.IsNullOrEmpty(text);
         if (setFocus)
         {
            mTextBox.Focus();
         }
      }

      private void OnTextChanged(object sender, EventArgs e)
      {
         DoFilter(true);
      }

      private void OnClearLabelClick(object sender, EventArgs e)
      {
         // Clearing raises TextChanged, so DoFilter sends empty text, disables this label and
         // refocuses the box.
         mTextBox.Clear();
      }
      #endregion Event Handler
   }
}
