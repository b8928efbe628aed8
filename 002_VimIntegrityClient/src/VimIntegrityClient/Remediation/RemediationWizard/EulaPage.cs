/*
 * Shows the license text in a read-only box and keeps the wizard's Next button enabled only while
 * the accept box is checked, both on activation and on each check change.
 */
namespace VimIntegrityClient.Remediation.RemediationWizard
{
   using System.Windows.Forms;
   using VpxClientCommon.WizardFramework;
   using VimIntegrityClient.Resources;

	public partial class EulaPage : TocWzPage	{

		public EulaPage(TocWizard myBoss) : base(myBoss)
		{
         this.InitializeComponent();
		   mTitle    = StringResources.RWz_EulaPage_PageTitle;
	   	mSubtitle = StringResources.RWz_EulaPage_PageSubTitle;
	   	mTocEntry = StringResources.RWz_EulaPage_TocEntry;
         mEulaTextBox.Text = StringResources.HostUpgradeEULA;
		}

		public override void OnActivate()
		{
	      mWizard.NextEnabled = mAcceptCheckBox.Checked;
			base.OnActivate();
         // Clears any selection so the text is not shown highlighted when the page opens.
         mEulaTextBox.SelectionLength = 0;
		}

      private void OnAcceptCheckedChanged(object sender, System.EventArgs e)
      {
         mWizard.NextEnabled = mAcceptCheckBox.Checked;
      }

      private void OnEulaTextBoxKeyPress(object sender, KeyPressEventArgs e)
      {
         // Ctrl+A arrives as character 1, so this selects all the license text, while Ctrl+Shift+A
         // does not match.
         if ((Control.ModifierKeys == Keys.Control) && (e.KeyChar == '\x01')) {
            mEulaTextBox.SelectAll();
         }
      }
	}
}
