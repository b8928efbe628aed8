/*
 * Shows a read-only summary of the baseline group being built, taken from the
 * BaselineGroupWizardData shared with the earlier wizard pages. Each activation clears the summary
 * control and rebuilds it, so changes made after an earlier visit show up. Rows come in a fixed
 * order: group name, target type, upgrade baselines, then patch and extension baselines for HOST
 * groups only, with spacer rows between sections. Within a list the section label appears only on
 * the first row, and an empty or missing list shows a single italic None row.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Integrity;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Baseline.NewBaselineGroupWizard
{
   public class ReadyToCompletePage : TocWzPage
   {
      #region Variables

      private readonly Font mBoldFont;
      private readonly Font mItalicFont;
      /// <summary>
      /// Only read here. PatchBaselinePage.ValidateData fills its PatchBaselines or
      /// ExtensionBaselines.
      /// </summary>
      private readonly BaselineGroupWizardData mWizardData;

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="ReadyToCompletePage"/> class.
      /// </summary>
      public ReadyToCompletePage( BaselineGroupWizardData wizardData )
      {
         InitializeComponent();

         mWizardData = wizardData;

         mSubtitle = StringResources.NewBaselineGroupWz_RTCPage_Subtitle;
         mTitle = StringResources.NewBaselineGroupWz_RTCPage_TocEntry;

         // Created after InitializeComponent, so they derive from the page's Font once resources
         // are applied. Bold is used for the label column and italic for the None value.
         mBoldFont = StringUtils.CreateBoldFont( Font );
         mItalicFont = StringUtils.CreateItalicFont( Font );
      }

      #endregion

      #region Event Handler Methods

      public override void OnActivate()
      {
         // Clearing first keeps repeated activations from appending a second copy of every row.
         mSummaryControl.Clear();

         // Runs on every activation rather than once, because the wizard data can change between
         // visits.
         LoadSummaryItems();

         base.OnActivate();
      }

      #endregion

      #region Helper Methods

      /// <summary>
      /// Loads the summary items.
      /// </summary>
      private void LoadSummaryItems()
      {
         mSummaryControl.AddRow( StringResources.NewBaselineGroupWz_GroupName, mWizardData.GroupName, mBoldFont, Font );

         // Any target type that is neither HOST nor VM gets the VA label.
         var targetType = string.Empty;

         if( mWizardData.TargetType == SoftwareUpdateInfo.TargetType.HOST )
         {
            targetType = StringResources.NewBaselineGroupWz_HostType;
         }
         else if( mWizardData.TargetType == SoftwareUpdateInfo.TargetType.VM )
         {
            targetType = StringResources.NewBaselineGroupWz_VMType;
         }
         else
         {
            targetType = StringResources.NewBaselineGroupWz_VAType;
         }

         mSummaryControl.AddRow( StringResources.NewBaselineGroupWz_GroupType, targetType, mBoldFont, Font );
         mSummaryControl.AddEmptyRow( 20 );

         // A null list and an empty list are treated alike and both produce the None row.
         if( ( mWizardData.UpgradeBaselines != null ) && ( mWizardData.UpgradeBaselines.Count > 0 ) )
         {
            bool first = true;
            // For example, upgrade baselines A and B give the rows (label, A) then (empty label,
            // B).
            foreach( BaselineInfo baselineInfo in mWizardData.UpgradeBaselines )
            {
               if( first )
               {
                  mSummaryControl.AddRow( StringResources.NewBaselineGroupWz_UpgradeBaseline, baselineInfo.Spec.Name, mBoldFont, Font );
                  first = false;
               }
               else
               {
                  mSummaryControl.AddRow( string.Empty, baselineInfo.Spec.Name, mBoldFont, Font );
               }
            }
         }
         else
         {
            mSummaryControl.AddRow( StringResources.NewBaselineGroupWz_UpgradeBaseline, StringResources.NewBaselineGroupWz_None, mBoldFont, mItalicFont );
         }

         mSummaryControl.AddEmptyRow( 20 );

         // Patch baselines are summarised only for HOST groups. Other targets show no patch row at
         // all, not even None.
         if( mWizardData.TargetType == SoftwareUpdateInfo.TargetType.HOST )
         {
            if( ( mWizardData.PatchBaselines != null ) && ( mWizardData.PatchBaselines.Count > 0 ) )
            {
               bool first = true;
               // These are the values of a dictionary keyed by baseline Key, and the rows follow
               // the dictionary's enumeration order.
               foreach( BaselineInfo baselineInfo in mWizardData.PatchBaselines.Values )
               {
                  if( first )
                  {
                     mSummaryControl.AddRow( StringResources.NewBaselineGroupWz_PatchBaselines, baselineInfo.Spec.Name, mBoldFont, Font );
                     first = false;
                  }
                  else
                  {
                     mSummaryControl.AddRow( string.Empty, baselineInfo.Spec.Name, mBoldFont, Font );
                  }
               }
            }
            else
            {
               mSummaryControl.AddRow( StringResources.NewBaselineGroupWz_PatchBaselines, StringResources.NewBaselineGroupWz_None, mBoldFont, mItalicFont );
            }
         }

         // Added for every target type, so a non-HOST summary ends with two spacer rows in a row
         // after the upgrade section.
         mSummaryControl.AddEmptyRow( 20 );

         if( mWizardData.TargetType == SoftwareUpdateInfo.TargetType.HOST )
         {
            // Same pattern as the patch section: HOST only, label on the first row, and an italic
            // None row when the set is null or empty.
            if( ( mWizardData.ExtensionBaselines != null ) && ( mWizardData.ExtensionBaselines.Count > 0 ) )
            {
               bool first = true;
               foreach( BaselineInfo baselineInfo in mWizardData.ExtensionBaselines.Values )
               {
                  if( first )
                  {
                     mSummaryControl.AddRow( StringResources.NewBaselineGroupWz_ExtensionBaselines, baselineInfo.Spec.Name, mBoldFont, Font );
                     first = false;
                  }
                  else
                  {
                     mSummaryControl.AddRow( string.Empty, baselineInfo.Spec.Name, mBoldFont, Font );
                  }
               }
            }
            else
            {
               mSummaryControl.AddRow( StringResources.NewBaselineGroupWz_ExtensionBaselines, StringResources.NewBaselineGroupWz_None, mBoldFont, mItalicFont );
            }
         }
      }

      #endregion

      #region Dialog Resources

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private IContainer components;
      private CustomSummaryControl mSummaryControl;
      private CustomTagLabel mTitleLabel;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager( typeof( ReadyToCompletePage ) );
         this.mSummaryControl = new VimIntegrityClient.Controls.CustomSummaryControl();
         this.mTitleLabel = new VimIntegrityClient.Controls.CustomTagLabel();
         this.SuspendLayout();
         // 
         // mSummaryControl
         // 
         this.mSummaryControl.BackColor = System.Drawing.SystemColors.Window;
         resources.ApplyResources( this.mSummaryControl, "mSummaryControl" );
         this.mSummaryControl.Name = "mSummaryControl";
         // 
         // mTitleLabel
         // 
         resources.ApplyResources( this.mTitleLabel, "mTitleLabel" );
         this.mTitleLabel.Name = "mTitleLabel";
         // 
         // ReadyToCompletePage
         // 
         resources.ApplyResources( this, "$this" );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add( this.mSummaryControl );
         this.Controls.Add( this.mTitleLabel );
         this.Name = "ReadyToCompletePage";
         this.ResumeLayout( false );

      }
      #endregion
   }
}
