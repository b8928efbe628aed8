using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using Integrity;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Notification.Data;

namespace VimIntegrityClient.Notification
{
   /// <summary>
   /// Dialog for a patch recall notification: it asks the server for the recall details and lists
   /// the recalled patches with the patches that fix them, the hosts that have a recalled patch
   /// installed and the baselines that contain one.
   /// </summary>
   public partial class PatchRecallDetailsForm : Form
   {
      private readonly NotificationInfo mNotification;
      private readonly PatchRecallDetailsLoader mLoader;
      private readonly EvteTo.Presentation.OnTopStatusControl mStatusControl;

      public PatchRecallDetailsForm(NotificationInfo notification)
      {
         InitializeComponent();

         Icon = Resources.ImageResources.PluginIcon;
         mNotification = notification;
         mTitleLabel.Text = notification.Title;

         mLoader = new PatchRecallDetailsLoader();
         mLoader.LoaderStatusChanged += OnLoaderStatusChanged;

         mStatusControl = new EvteTo.Presentation.OnTopStatusControl();
         mStatusControl.TargetControl = mDetailsPanel;
         mStatusControl.Loaders = new ILoader[] { mLoader };
      }

      private void OnPatchRecallDetailsFormLoad(object sender, EventArgs e)
      {
         // The notification key is the recall id the server reports the details for.
         mLoader.Load(mNotification.Key);
      }

      private void OnLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs e)
      {
         if (mLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            ShowDetails(mLoader.PatchRecallDetailInfo);
         }
      }

      private void ShowDetails(PatchRecallDetailInfo details)
      {
         mRecalledPatchesListBox.Items.Clear();
         if (details.RecalledIDs != null)
         {
            foreach (int patchId in details.RecalledIDs)
            {
               mRecalledPatchesListBox.Items.Add(GetPatchTitle(patchId) + GetResolutionText(details, patchId));
            }
         }

         mAffectedHostsListBox.Items.Clear();
         if (details.AffectedHosts != null)
         {
            foreach (Vmomi.ManagedEntity host in details.AffectedHosts)
            {
               mAffectedHostsListBox.Items.Add(ManagedObjectUtils.GetManagedEntityName(host));
            }
         }

         mAffectedBaselinesListBox.Items.Clear();
         if (details.AffectedBaselines != null)
         {
            foreach (BaselineManager.UpdateBaselinesGroup group in details.AffectedBaselines)
            {
               foreach (int baselineId in group.Baseline)
               {
                  BaselineInfo baseline;
                  Globals.ActiveVumServer.BaselineLoader.AllBaselines.TryGetValue(baselineId, out baseline);
                  string name = baseline != null ? baseline.Spec.Name : baselineId.ToString();
                  if (!mAffectedBaselinesListBox.Items.Contains(name))
                  {
                     mAffectedBaselinesListBox.Items.Add(name);
                  }
               }
            }
         }
      }

      /// <summary>
      /// The patch title from the patch repository, or the id when the patch is not loaded.
      /// </summary>
      private static string GetPatchTitle(int patchId)
      {
         SoftwareUpdateInfo patch = VUMUtils.GetPatchInfo(patchId);
         return patch != null ? patch.Title : patchId.ToString();
      }

      /// <summary>
      /// " -> fix1, fix2" listing the patches that resolve the recall, or nothing when none does.
      /// </summary>
      private static string GetResolutionText(PatchRecallDetailInfo details, int patchId)
      {
         if (details.Resolutions == null)
         {
            return string.Empty;
         }

         foreach (RecallFixDetail fix in details.Resolutions)
         {
            if (fix.RecallID == patchId && fix.RecallResolutions != null && fix.RecallResolutions.Count > 0)
            {
               string[] titles = new string[fix.RecallResolutions.Count];
               for (int i = 0; i < titles.Length; i++)
               {
                  titles[i] = GetPatchTitle(fix.RecallResolutions[i]);
               }
               return " -> " + string.Join(", ", titles);
            }
         }
         return string.Empty;
      }
   }
}
