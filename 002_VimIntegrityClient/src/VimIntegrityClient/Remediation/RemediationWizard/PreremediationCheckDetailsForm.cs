using System.ComponentModel;
using System.Windows.Forms;
using static Integrity.UpdateManager;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   /// <summary>
   /// Dialog listing the results of the remediation pre-check: one row per result with its
   /// cluster, host and virtual machine, the problems found and how to resolve them.
   /// </summary>
   public partial class PreremediationCheckDetailsForm : Form
   {
      private readonly BindingList<PrecheckResultPO> mResults = new BindingList<PrecheckResultPO>();

      /// <summary>
      /// In a scheduled remediation the check reflects the inventory as it is now, not as it will
      /// be when the task runs, which the dialog points out.
      /// </summary>
      public PreremediationCheckDetailsForm(PrecheckResultArray results, bool isInScheduleTasks)
      {
         InitializeComponent();

         Icon = Resources.ImageResources.PluginIcon;

         if (results != null)
         {
            foreach (PrecheckResult result in results)
            {
               mResults.Add(new PrecheckResultPO(result));
            }
         }

         mResultsGridView.AutoGenerateColumns = false;
         mResultsGridView.DataSource = mResults;
         mScheduledNoteLabel.Visible = isInScheduleTasks;
      }
   }
}
