/*
 * Lets the user pick patch or extension baselines for a baseline group, with one page instance per
 * baseline type. The constructor fixes that type and the texts that go with it. OnLoad builds the
 * data path: the active server's raw baseline loader feeds a sortable adapter, which turns each
 * BaselineInfo into a BaselineInfoPO through ConvertToBaselinePO, then a type-and-target filter,
 * then the grid. OnActivate re-applies the target filter, and ValidateData writes the checked rows
 * back into the shared BaselineGroupWizardData. OnLoad creates the filter and lists that
 * OnActivate and ValidateData then use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Integrity;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Baseline.NewBaseLineWizard;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;
using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Painters;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Baseline.NewBaselineGroupWizard
{
   public class PatchBaselinePage : TocWzPage
   {
      /// <summary>
      /// Wizard state shared with the other pages. This page reads TargetType and IsInEditMode and
      /// writes either PatchBaselines or ExtensionBaselines.
      /// </summary>
      private readonly BaselineGroupWizardData mWizardData;
      private SortableBindingListAdapter<BaselineInfo, BaselineInfoPO> mBaselineBindingList;
      private FilterableBindingList mFilterableBindingList;
      private BaselineTypeFilter mFilter;
      private IntegrityServerContext mIntegrityServerContext;
      private readonly OnTopStatusControl mOnTopStatusControl;
      /// <summary>
      /// Set once at construction. It decides the texts, the filter's baseline type and which
      /// wizard-data set is read and written.
      /// </summary>
      private readonly BaselineAttribute.BaselineType mBaselineType;
      #region Dialog Resources

      private IContainer components;
      private LinkLabel mCreateBaselineLink;
      private GridViewExCheckBoxColumn mCheckBoxColumn;
      protected EvteTo.Presentation.GridViewEx.GridViewEx mPatchBaselinesList;
      private GridViewExTextImageColumn mBaselineNameColumn;
      private GridViewExTextImageColumn mTypeColumn;
      private CustomTagLabel mInfoCustomTagLabel;

      #endregion

      public PatchBaselinePage( BaselineGroupWizardData wizardData, BaselineAttribute.BaselineType baselineType )
      {
         InitializeComponent();

         mWizardData = wizardData;
         mBaselineType = baselineType;

         // Any type other than Patch takes the extension texts.
         if( mBaselineType == BaselineAttribute.BaselineType.Patch )
         {
            mSubtitle = StringResources.NewBaselineGroupWz_PatchesPage_Subtitle;
            mTitle = StringResources.NewBaselineGroupWz_PatchesPage_TocEntry;
            mInfoCustomTagLabel.Text = StringResources.NewBaselineGroupWz_PatchPage_PatchBaselines_InfoLabel;
            mBaselineNameColumn.HeaderText = StringResources.NewBaselineGroupWz_PatchPage_PatchBaselines_NameColumn;
         }
         else
         {
            mSubtitle = StringResources.NewBaselineGroupWz_ExtensionPage_Subtitle;
            mTitle = StringResources.NewBaselineGroupWz_ExtensionPage_TocEntry;
            mInfoCustomTagLabel.Text = StringResources.NewBaselineGroupWz_PatchPage_ExtensionBaselines_InfoLabel;
            mBaselineNameColumn.HeaderText = StringResources.NewBaselineGroupWz_PatchPage_ExtensionBaselines_NameColumn;
         }

         // The overlay is pointed at the grid here but only gets its loader in OnLoad.
         mOnTopStatusControl = new OnTopStatusControl();
         mOnTopStatusControl.TargetControl = mPatchBaselinesList;
      }

      protected override void OnLoad( EventArgs e )
      {
         // In the designer nothing is bound, so the lists, the filter and the server context stay
         // null.
         if( !Utils.IsControlInDesignMode( this ) )
         {
            mIntegrityServerContext = Globals.ActiveVumServer;
            // The adapter calls ConvertToBaselinePO for each loaded BaselineInfo, and that is
            // where edit-mode preselection happens.
            mBaselineBindingList = new SortableBindingListAdapter<BaselineInfo, BaselineInfoPO>( mIntegrityServerContext.BaselineLoader.RawBaselineLoader, ConvertToBaselinePO );
            mFilter = new BaselineTypeFilter();

            var baselineTypeList = new System.Collections.Generic.List<BaselineAttribute.BaselineType>();
            var availableTargetTypes = new System.Collections.Generic.List<SoftwareUpdateInfo.TargetType>();

            // only add the baselines of type "mBaselineType" (extension or patch)
            baselineTypeList.Add( mBaselineType );
            availableTargetTypes.Add( mWizardData.TargetType );

            // The filter gets one-element lists: this page's baseline type and the wizard's target
            // type at load time.
            mFilter.SetBaselineTypes( baselineTypeList );
            mFilter.SetTargetType( availableTargetTypes );

            // the filter applies only to the list shown on this page
            mFilterableBindingList = new FilterableBindingList( mBaselineBindingList.BindingList, mFilter );

            mPatchBaselinesList.DataSource = mFilterableBindingList;

            mOnTopStatusControl.Loaders = new ILoader[] { mIntegrityServerContext.BaselineLoader };
         }

         // Called after binding, so Load handlers see the grid already bound to the filtered list.
         base.OnLoad( e );
      }

      private void OnCreateBaseline( object sender, LinkLabelLinkClickedEventArgs e )
      {
         // Builds a new-baseline request preset to the same target type and baseline type that
         // this page lists.
         var context = new NWzExecutionContext();
         context.BaselineTargetType = mWizardData.TargetType;
         context.BaselineType = mBaselineType;
         context.SetAllowedExecutionContext( mWizardData.TargetType, mBaselineType );

         UiCommands.BaselineManager.NewBaseline( context );
      }

      private BaselineInfoPO ConvertToBaselinePO( BaselineInfo baselineInfo )
      {
         var baselineInfoPO = new BaselineInfoPO( baselineInfo );

         // Only in edit mode does the existing group's selection seed the check boxes. Otherwise
         // the row keeps whatever CheckState BaselineInfoPO starts with.
         if( mWizardData.IsInEditMode )
         {
            System.Collections.Generic.IDictionary<int, BaselineInfo> baselineSelectedForBaselineGroup = null;
            // The stored set is chosen by type. For a type that is neither Patch nor Extension it
            // stays null, and no row is checked.
            if( mBaselineType == BaselineAttribute.BaselineType.Patch )
            {
               baselineSelectedForBaselineGroup = mWizardData.PatchBaselines;
            }
            else if( mBaselineType == BaselineAttribute.BaselineType.Extension )
            {
               baselineSelectedForBaselineGroup = mWizardData.ExtensionBaselines;
            }

            // Matching is by Key. For example, a baseline with Key 7 is checked when the stored
            // set contains key 7.
            if( ( baselineSelectedForBaselineGroup != null ) && baselineSelectedForBaselineGroup.ContainsKey( baselineInfo.Key ) )
            {
               baselineInfoPO.CheckState = System.Windows.Forms.CheckState.Checked;
            }
         }

         return baselineInfoPO;
      }

      public override PageValidationResult ValidateData()
      {
         // A new dictionary replaces the wizard's set on each call, so rows unchecked since the
         // last visit drop out. It is keyed by BaselineInfo.Key, and Add throws if two selected
         // rows share a key.
         var baselines = new System.Collections.Generic.Dictionary<int, BaselineInfo>();
         // Only rows that pass the filter are enumerated, so a checked row the filter hides is not
         // collected.
         foreach( BaselineInfoPO baselineInfoPO in mFilterableBindingList )
         {
            if( baselineInfoPO.Selected )
            {
               baselines.Add( baselineInfoPO.BaselineInfo.Key, baselineInfoPO.BaselineInfo );
            }
         }

         // Mirrors the constructor: anything not Patch is stored as extension baselines.
         if( mBaselineType == BaselineAttribute.BaselineType.Patch )
         {
            mWizardData.PatchBaselines = baselines;
         }
         else
         {
            mWizardData.ExtensionBaselines = baselines;
         }

         return base.ValidateData();
      }

      public override void OnActivate()
      {
         // Only HOST groups get a type-specific link text. Other targets keep the text applied
         // from resources.
         if( mWizardData.TargetType == SoftwareUpdateInfo.TargetType.HOST )
         {
            if( mBaselineType == Integrity.BaselineAttribute.BaselineType.Patch )
            {
               mCreateBaselineLink.Text = StringResources.NewBaselineGroupWz_PatchPage_CreateHostPatchBaseline;
            }
            else
            {
               mCreateBaselineLink.Text = StringResources.NewBaselineGroupWz_PatchPage_CreateExtensionBaseline;
            }
         }
         // Reset on every activation so the filter follows the wizard's TargetType as it is now,
         // not as it was when OnLoad ran. This relies on OnLoad having created mFilter.
         var availableTargetTypes = new System.Collections.Generic.List<SoftwareUpdateInfo.TargetType>();
         availableTargetTypes.Add( mWizardData.TargetType );
         mFilter.SetTargetType( availableTargetTypes );
         base.OnActivate();
      }

      #region Dialog Resources

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if( components != null )
            {
               components.Dispose();
            }

            mOnTopStatusControl.Dispose();
            // The lists are detached from the baseline loader, which outlives this page.
            if( mBaselineBindingList != null )
            {
               mFilterableBindingList.Dispose();
               mBaselineBindingList.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager( typeof( PatchBaselinePage ) );
         System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle cellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mCreateBaselineLink = new System.Windows.Forms.LinkLabel();
         this.mPatchBaselinesList = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mInfoCustomTagLabel = new VimIntegrityClient.Controls.CustomTagLabel();
         this.mCheckBoxColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn();
         this.mBaselineNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         ( (System.ComponentModel.ISupportInitialize)( this.mPatchBaselinesList ) ).BeginInit();
         this.SuspendLayout();
         resources.ApplyResources( this.mCreateBaselineLink, "mCreateBaselineLink" );
         this.mCreateBaselineLink.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mCreateBaselineLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mCreateBaselineLink.Name = "mCreateBaselineLink";
         this.mCreateBaselineLink.TabStop = true;
         this.mCreateBaselineLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.OnCreateBaseline );
         // 
         // mPatchBaselinesList
         // 
         this.mPatchBaselinesList.AllowUserToAddRows = false;
         this.mPatchBaselinesList.AllowUserToDeleteRows = false;
         this.mPatchBaselinesList.AllowUserToResizeRows = false;
         resources.ApplyResources( this.mPatchBaselinesList, "mPatchBaselinesList" );
         this.mPatchBaselinesList.BackgroundColor = System.Drawing.Color.White;
         this.mPatchBaselinesList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mPatchBaselinesList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         cellStyle1.BackColor = System.Drawing.Color.Transparent;
         cellStyle1.Font = new System.Drawing.Font( "Tahoma", 8.25F );
         cellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         cellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         cellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mPatchBaselinesList.ColumnHeadersDefaultCellStyle = cellStyle1;
         this.mPatchBaselinesList.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.mCheckBoxColumn,
            this.mBaselineNameColumn,
            this.mTypeColumn} );
         cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         cellStyle2.BackColor = System.Drawing.SystemColors.Window;
         cellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
         cellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         cellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         cellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         cellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mPatchBaselinesList.DefaultCellStyle = cellStyle2;
         this.mPatchBaselinesList.Name = "mPatchBaselinesList";
         this.mPatchBaselinesList.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mPatchBaselinesList.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mPatchBaselinesList.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mPatchBaselinesList.RowHeadersVisible = false;
         this.mPatchBaselinesList.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 70 ) ) ) ), ( (int)( ( (byte)( 130 ) ) ) ), ( (int)( ( (byte)( 180 ) ) ) ) );
         this.mPatchBaselinesList.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 76 ) ) ) ), ( (int)( ( (byte)( 134 ) ) ) ), ( (int)( ( (byte)( 183 ) ) ) ) );
         this.mPatchBaselinesList.RowTemplate.Height = 17;
         this.mPatchBaselinesList.SelectedCellBorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
         this.mPatchBaselinesList.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 176 ) ) ) ), ( (int)( ( (byte)( 196 ) ) ) ), ( (int)( ( (byte)( 222 ) ) ) ) );
         this.mPatchBaselinesList.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 235 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
         this.mPatchBaselinesList.SortColumnBackgroundColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 245 ) ) ) ), ( (int)( ( (byte)( 245 ) ) ) ), ( (int)( ( (byte)( 245 ) ) ) ) );
         // 
         // mInfoCustomTagLabel
         // 
         resources.ApplyResources( this.mInfoCustomTagLabel, "mInfoCustomTagLabel" );
         this.mInfoCustomTagLabel.Name = "mInfoCustomTagLabel";
         // 
         // mCheckBoxColumn
         // 
         this.mCheckBoxColumn.AllowHide = false;
         this.mCheckBoxColumn.DataPropertyName = "Selected";
         cellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         cellStyle3.NullValue = false;
         this.mCheckBoxColumn.DefaultCellStyle = cellStyle3;
         this.mCheckBoxColumn.FillWeight = 20F;
         this.mCheckBoxColumn.Frozen = true;
         resources.ApplyResources( this.mCheckBoxColumn, "mCheckBoxColumn" );
         this.mCheckBoxColumn.Name = "mCheckBoxColumn";
         this.mCheckBoxColumn.ResizableEx = false;
         this.mCheckBoxColumn.Sortable = false;
         // 
         // mBaselineNameColumn
         // 
         this.mBaselineNameColumn.AllowHide = false;
         this.mBaselineNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
         this.mBaselineNameColumn.DataPropertyName = "BaselineName";
         this.mBaselineNameColumn.FillWeight = 350F;
         resources.ApplyResources( this.mBaselineNameColumn, "mBaselineNameColumn" );
         this.mBaselineNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mBaselineNameColumn.Name = "mBaselineNameColumn";
         this.mBaselineNameColumn.ReadOnly = true;
         this.mBaselineNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mTypeColumn
         // 
         this.mTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mTypeColumn.DataPropertyName = "StringTargetType";
         this.mTypeColumn.FillWeight = 150F;
         resources.ApplyResources( this.mTypeColumn, "mTypeColumn" );
         this.mTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mTypeColumn.Name = "mTypeColumn";
         this.mTypeColumn.ReadOnly = true;
         this.mTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // PatchBaselinePage
         // 
         resources.ApplyResources( this, "$this" );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add( this.mInfoCustomTagLabel );
         this.Controls.Add( this.mCreateBaselineLink );
         this.Controls.Add( this.mPatchBaselinesList );
         this.Name = "PatchBaselinePage";
         ( (System.ComponentModel.ISupportInitialize)( this.mPatchBaselinesList ) ).EndInit();
         this.ResumeLayout( false );
         this.PerformLayout();

      }
      #endregion
   }
}
