using System.Windows.Forms;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Baseline.Controls
{
   public partial class BaselineConflictForm : Form
   {
      private BaselineInfoPO mExistingBaseline;
      private BaselineInfoPO mNewBaseline;
      /// <summary>
      /// Set from the existing button's initial Checked state, then by whichever radio button is
      /// clicked.
      /// </summary>
      private BaselineInfoPO mSelectedBaseline;

      /// <summary>
      /// ctor
      /// </summary>
      public BaselineConflictForm()
      {
         // Both baselines stay null here, so SelectedBaseline is null whichever button is clicked.
         InitializeComponent();
      }

      /// <summary>
      /// ctor
      /// </summary>
      /// <param name="existingBaseline"></param>
      /// <param name="newBaseline"></param>
      public BaselineConflictForm( BaselineInfoPO existingBaseline, BaselineInfoPO newBaseline )
      {
         InitializeComponent();
         Icon = ImageResources.PluginIcon;
         // Both arguments must be non-null; their names are read here.
         mExistingBaselineRadioButton.Text = string.Format( StringResources.BaselineConflictForm_ExistingBaselineText, existingBaseline.BaselineName );
         // With UseMnemonic off, an '&' in a name shows as typed instead of marking an access key.
         mNewBaselineRadioButton.Text = newBaseline.BaselineName;
         mExistingBaseline = existingBaseline;
         mNewBaseline = newBaseline;
         mSelectedBaseline = mExistingBaselineRadioButton.Checked ? existingBaseline : null;
      }

      /// <summary>
      /// Property to fetch the selected baseline
      /// </summary>
      public BaselineInfoPO SelectedBaseline
      {
         get
         {
            return mSelectedBaseline;
         }
      }

      /// <summary>
      /// Event being fired when user clicks existing baseline radio button
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnExistingBaselineRadioButtonClick( object sender, System.EventArgs e )
      {
         mSelectedBaseline = mExistingBaseline;
      }

      /// <summary>
      /// Event being fired when user clicks new baseline radio button
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnNewBaselineRadioButtonClick( object sender, System.EventArgs e )
      {
         mSelectedBaseline = mNewBaseline;
      }
   }
}
