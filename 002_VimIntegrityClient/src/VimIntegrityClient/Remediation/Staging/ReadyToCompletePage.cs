/*
 * Builds the summary tree on a staging wizard's final page from the StagingWizardData handed to
 * the constructor. On each activation the tree is cleared and refilled before the base activation
 * runs, so it shows the data as it stands then. The entities come first. Then come patch
 * baselines, included and excluded patches, extension baselines, and included and excluded
 * extensions. Every group after the entities is added only when it has items, and its label is
 * formatted with its item count. Update titles come from the active server's loaded host patches,
 * looked up by update ID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Remediation.Staging
{
   public class ReadyToCompletePage : VpxClientCommon.WizardFramework.TocWzPage
   {
      /// <summary>
      /// Shared wizard state, only read by this page; being readonly, it is set only in the
      /// constructor.
      /// </summary>
      private readonly StagingWizardData mWizardData;

      public ReadyToCompletePage(VpxClientCommon.WizardFramework.TocWizard parent,
                                 StagingWizardData wizardData)
         : base(parent)
      {
         InitializeComponent();
         mWizardData = wizardData;

         mTitle = StringResources.StagingWz_RTCPage_PageTitle;
         mSubtitle = StringResources.StagingWz_RTCPage_PageSubtitle;
         mTocEntry = StringResources.StagingWz_RTCPage_PageTitle;
      }

      public override void OnActivate()
      {
         // Clearing first keeps repeated activations from appending a second copy of every group
         // to the tree.
         mSummaryControl.Clear();
         AddInitialItems();
         base.OnActivate();
      }

      private void AddInitialItems()
      {
         // Unlike the later groups, this parent node is added even when there are no entities,
         // leaving an empty group.
         TreeNode hostsNode = mSummaryControl.AddParentNode(
             StringResources.StagingWz_RTCPage_HostsLabel);
         string tmpStr;

         foreach (Vmomi.ManagedEntity entity in
                  mWizardData.RemediatingEntities)
         {
            tmpStr = ManagedObjectUtils.GetManagedEntityName(entity);
            mSummaryControl.AddChildNode(hostsNode, tmpStr);
         }

         // Each element is cast to BaselineInfo by the foreach, so an element of another type
         // throws InvalidCastException.
         VirtualInfrastructure.ArrayObject baselines = mWizardData.PatchBaselines;
         if (baselines.Count > 0)
         {
            // hostsNode is reused as the current parent node for each group that follows.
            hostsNode = mSummaryControl.AddParentNode(
                   String.Format(
                      StringResources.StagingWz_RTCPage_PatchBaselinesLabel,
                      baselines.Count));
            foreach (Integrity.BaselineInfo baseline in baselines)
            {
               mSummaryControl.AddChildNode(hostsNode,
                  baseline.Spec.Name);
            }
         }

         // Keyed by update ID; the indexer throws KeyNotFoundException for any included or
         // excluded ID missing from this dictionary.
         System.Collections.Generic.IDictionary<int, Integrity.SoftwareUpdateInfo> loadedPatches
            = VimIntegrityClient.Common.Globals.ActiveVumServer.HostPatchLoader.Patches;
         System.Collections.Generic.List<Integrity.SoftwareUpdateInfo> patches
            = new System.Collections.Generic.List<Integrity.SoftwareUpdateInfo>();

         System.Collections.Generic.List<Integrity.SoftwareUpdateInfo> extensions =
             new System.Collections.Generic.List<Integrity.SoftwareUpdateInfo>();

         System.Collections.Generic.List<Integrity.SoftwareUpdateInfo> excludedPatches =
             new System.Collections.Generic.List<Integrity.SoftwareUpdateInfo>();

         System.Collections.Generic.List<Integrity.SoftwareUpdateInfo> excludedExtensions =
             new System.Collections.Generic.List<Integrity.SoftwareUpdateInfo>();

         // An ID is sorted by membership in Extensions and Patches. For example, ID 7 in both
         // lands in both lists, while an ID in neither is silently skipped.
         foreach (int updateId in
                  mWizardData.IncludedPatches)
         {
               if (mWizardData.Extensions.Contains(updateId))
               {
                  extensions.Add(loadedPatches[updateId]);
               }
               if (mWizardData.Patches.Contains(updateId))
               {
                  patches.Add(loadedPatches[updateId]);
               }
         }
         foreach (int updateId in
                  mWizardData.ExcludedPatches)
         {
               if (mWizardData.Extensions.Contains(updateId))
               {
                  excludedExtensions.Add(loadedPatches[updateId]);
               }
               if (mWizardData.Patches.Contains(updateId))
               {
                  excludedPatches.Add(loadedPatches[updateId]);
               }
         }

         // With three patches, the label format receives 3 as its count argument.
         if (patches.Count > 0)
         {
               hostsNode = mSummaryControl.AddParentNode(
                  String.Format(
                     StringResources.StagingWz_RTCPage_PatchesLabel,
                     patches.Count));
               foreach (Integrity.SoftwareUpdateInfo patch in patches)
               {
                  mSummaryControl.AddChildNode(hostsNode, patch.Title);
               }
         }
         if (excludedPatches.Count > 0)
         {
            hostsNode = mSummaryControl.AddParentNode(
                  String.Format(
                     StringResources.StagingWz_RTCPage_ExcludedPatchesLabel,
                     excludedPatches.Count));
            foreach (Integrity.SoftwareUpdateInfo patch in excludedPatches)
            {
               mSummaryControl.AddChildNode(hostsNode, patch.Title);
            }
         }

         // The same local is reused for extension baselines, which appear after the patch groups
         // and before the extension groups.
         baselines = mWizardData.ExtensionBaselines;
         if (baselines.Count > 0)
         {
            hostsNode = mSummaryControl.AddParentNode(
                   String.Format(
                      StringResources.StagingWz_RTCPage_ExtensionBaselinesLabel,
                      baselines.Count));
            foreach (Integrity.BaselineInfo baseline in baselines)
            {
               mSummaryControl.AddChildNode(hostsNode,
                  baseline.Spec.Name);
            }
         }
         if (extensions.Count > 0)
         {
            hostsNode = mSummaryControl.AddParentNode(
               String.Format(
                  StringResources.StagingWz_RTCPage_ExtensionsLabel,
                  extensions.Count));
            foreach (Integrity.SoftwareUpdateInfo extension in extensions)
            {
               mSummaryControl.AddChildNode(hostsNode, extension.Title);
            }
         }

         if (excludedExtensions.Count > 0)
         {
            hostsNode = mSummaryControl.AddParentNode(
               String.Format(
                  StringResources.StagingWz_RTCPage_ExcludedExtensionsLabel,
                  excludedExtensions.Count));
            foreach (Integrity.SoftwareUpdateInfo extension in excludedExtensions)
            {
               mSummaryControl.AddChildNode(hostsNode, extension.Title);
            }
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // A call with disposing false skips releasing managed components and only runs the base
         // cleanup.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadyToCompletePage));
          this.mSummaryControl = new VimIntegrityClient.Controls.CustomSummaryControl();
          this.mIntro1 = new System.Windows.Forms.Label();
          this.SuspendLayout();
          // 
          // mSummaryControl
          // 
          this.mSummaryControl.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.mSummaryControl, "mSummaryControl");
          this.mSummaryControl.Name = "mSummaryControl";
          // 
          // mIntro1
          // 
          resources.ApplyResources(this.mIntro1, "mIntro1");
          this.mIntro1.Name = "mIntro1";
          // 
          // $this
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.mSummaryControl);
          this.Controls.Add(this.mIntro1);
          this.Name = "ReadyToCompletePage";
          this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Created in InitializeComponent and filled on every activation.
      /// </summary>
      private VimIntegrityClient.Controls.CustomSummaryControl mSummaryControl;
      protected System.Windows.Forms.Label mIntro1;
      private IContainer components;
   }
}
