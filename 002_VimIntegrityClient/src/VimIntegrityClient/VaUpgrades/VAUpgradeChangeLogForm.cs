/*
 * Shows a VA upgrade's changelog entries in a sortable grid, and paints in italic grey the entries
 * already included in a given appliance's current version. The constructor builds the grid and
 * binds it to an empty list, and then the caller uses one of the Initialize overloads. Without an
 * appliance, the entries are listed at once and none is marked. With an appliance, an asynchronous
 * server call fetches its info first, and the loader's update handler stores that info before
 * filling the list, so the applied set is known when rows are formatted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Integrity;
using Integrity.Va;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using VimIntegrityClient.SyncCache;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.Data;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi;
using VpxClientCommon.Util;

namespace VimIntegrityClient.VaUpgrades
{
   /// <summary>
   /// Form for showing evteto-va-upgrade Changelog
   /// </summary>
   public class VAUpgradeChangeLogForm : Form
   {
      #region Private Fields

      private IContainer components;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn gridViewExTextImageColumn1;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn gridViewExTextImageColumn2;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn gridViewExTextImageColumn3;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn gridViewExTextImageColumn4;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn gridViewExLinkColumn1;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn gridViewExTextImageColumn5;
      private Label mIntroLabel;
      private EvteTo.Presentation.GridViewEx.GridViewEx mChangeLogGridView;
      private Button mCloseButton;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mNameColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mCategoryColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mSeverityColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mReferenceIdColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mReferenceTypeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn mReferenceUrlColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mIntroducedColumn;

      /// <summary>
      /// Upgrade whose ChangeLog supplies every row.
      /// </summary>
      private readonly VAUpgradeInfo mVaUpgradeInfo;
      /// <summary>
      /// Stays null until the loader returns successfully, and while it is null
      /// IsChangeDetailAlreadyApplied answers false for every entry.
      /// </summary>
      private VirtApplianceInfo mVaInfo;
      /// <summary>
      /// Grid data source; FillBindingList appends one item per changelog entry.
      /// </summary>
      private readonly SortableBindingList<ChangeLogDetailsPO> mBindingList;
      private AsyncMethodLoader mVAInfoLoader;
      private EvteTo.Presentation.OnTopStatusControl mOnTopStatusControl;
      /// <summary>
      /// Items whose rows OnCellFormatting paints in the italic font and dark grey.
      /// </summary>
      private Set<ChangeLogDetailsPO> mAppliedChanges;
      /// <summary>
      /// Derived from the grid's default cell font; the form owns it and disposes it in Dispose.
      /// </summary>
      private readonly Font mItalicFont;

      #endregion Private Fields

      #region Constructor

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="vaUpgrade">VA upgrade whose changelog is shown</param>
      public VAUpgradeChangeLogForm(VAUpgradeInfo vaUpgrade)
      {
         // Initialize components
         InitializeComponent();

         Icon = ImageResources.PluginIcon;

         // Set member props
         mVaUpgradeInfo = vaUpgrade;
          
         mIntroLabel.Text = string.Format(StringResources.VAUpgrade_ChangeLogForm_Text,
                                          mVaUpgradeInfo.ProductName);

         // Must follow InitializeComponent, which sets the DefaultCellStyle font this copies.
         mItalicFont = StringUtils.CreateItalicFont( mChangeLogGridView.DefaultCellStyle.Font );

         mAppliedChanges = new Set<ChangeLogDetailsPO>();

         mBindingList = new SortableBindingList<ChangeLogDetailsPO>();
         // Bound while empty, so rows appear as FillBindingList adds items.
         mChangeLogGridView.DataSource = mBindingList;
         mReferenceUrlColumn.LinkClicked += new EventHandler<EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkClickedEventArgs>(OnReferenceUrlColumn_LinkClicked);
      }

      #endregion Constructor

      #region Public Methods

      ///<summary>
      /// Initialize changelog
      ///</summary>
      public void Initialize()
      {
         // No appliance info has been loaded on this path, so no entry is marked as applied.
         FillBindingList();
      }

      /// <summary>
      /// Initialize with api call to get the VA's current version
      /// </summary>
      public void Initialize(ManagedEntity va)
      {
         if (va != null)
         {
            mVAInfoLoader = new AsyncMethodLoader();
            // The loader reports its result through DataUpdated, handled by
            // OnVAInfoLoaderDataUpdated.
            mVAInfoLoader.DataUpdated += OnVAInfoLoaderDataUpdated;

            mOnTopStatusControl = new EvteTo.Presentation.OnTopStatusControl();
            // The status control is given the loader so it can follow the loader's state.
            mOnTopStatusControl.Loaders = new EvteTo.Presentation.DataLoaders.ILoader[] { mVAInfoLoader };

            // The API takes an array; exactly one entity is sent, which is why the handler reads
            // only result[0].
            ManagedEntityArray managedEntityArray = new ManagedEntityArray();
            managedEntityArray.Append(va);

            // The reply goes to mVAInfoLoader.OnMethodReturn, and the list is filled only after
            // that reply arrives.
            mVAInfoLoader.MethodInvocation = Globals.ActiveVumServer.VirtualApplianceManager.GetVirtualApplianceInfo( managedEntityArray,
                                                                                                                      new MethodInvocationReturnHandler( mVAInfoLoader.OnMethodReturn ) );
         }
         else
         {
            // No VA passed, assume we are creating a new one so fill regardless of applied status
            FillBindingList();
         }
      }

      /// <summary>
      /// Dispose
      /// </summary>
      /// <param name="disposing">Whether objects should be disposed</param>
      protected override void Dispose(bool disposing)
      {
         if ( disposing && ( components != null ) )
         {
            components.Dispose();

            if ( mItalicFont != null )
            {
               mItalicFont.Dispose();
            }
            mOnTopStatusControl.Dispose();
            mVAInfoLoader.DataUpdated -= OnVAInfoLoaderDataUpdated;
         }

         base.Dispose( disposing );
      }

      #endregion Public Methods

      #region Private Methods

      private void FillBindingList()
      {
         mAppliedChanges.Clear();
         ChangeLogDetailsPO ch;
         foreach (VAChangelog change in mVaUpgradeInfo.ChangeLog)
         {
            ch = new ChangeLogDetailsPO(change);
            mBindingList.Add(ch);

            // Decided per entry against mVaInfo as it is at this moment.
            if ( IsChangeDetailAlreadyApplied( change ) )
            {
               mAppliedChanges.Add(ch);
            }
         }
      }

      private bool IsChangeDetailAlreadyApplied( VAChangelog change )
      {
         bool returnValue = false;
         if ( mVaInfo != null )
         {
            // System.Version parses dotted numeric strings, and a missing component counts as -1,
            // so "1.0" compares lower than "1.0.0".
            System.Version changeVersion = new System.Version( change.IntroducedVersion );
            System.Version vaVersion = new System.Version( mVaInfo.Version );

            // Entries introduced at or below the appliance version count as applied: an entry from
            // 1.0.2 on a 1.0.3 appliance gives a negative result (applied), an entry from 1.0.3
            // gives zero (applied), and an entry from 1.1 gives a positive result (not applied).
            if ( changeVersion.CompareTo( vaVersion ) <= 0 )
            {
               returnValue = true;
            }
         }
         return returnValue;
      }

      /// <summary>
      /// Handle the result of the VirtApplianceInfo call for the VA
      /// </summary>
      private void OnVAInfoLoaderDataUpdated( object sender, EventArgs e )
      {
         // Errors take precedence: only the first error is shown and logged, and the list is not
         // filled.
         if (mVAInfoLoader.LastCallErrors != null &&
             mVAInfoLoader.LastCallErrors.Count > 0)
         {
            DialogBox.ShowException(mVAInfoLoader.LastCallErrors[0],
                                    StringResources.Common_Util_Error);

            Common.Log.Trace(mVAInfoLoader.LastCallErrors[0], "Failed to get the VirtApplianceInfo for the specified entity");
         }
         else if (mVAInfoLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            VirtApplianceInfoArray result = (VirtApplianceInfoArray)mVAInfoLoader.Result;
            // One entity was requested, so its info is the first element.
            mVaInfo = result[0];

            // Runs after mVaInfo is set, so the applied checks can see the appliance version.
            FillBindingList();
         }
      }

      private void OnReferenceUrlColumn_LinkClicked( Object sender, EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkClickedEventArgs e)
      {
         Uri referenceUri;
         // Only absolute http or https text is opened; relative text, other schemes or text that
         // does not parse is ignored.
         if ( Uri.TryCreate( e.LinkText, UriKind.Absolute, out referenceUri ) &&
              ( referenceUri.Scheme == Uri.UriSchemeHttp || referenceUri.Scheme == Uri.UriSchemeHttps ) )
         {
            // Starts the process with the URL's normalized absolute form, not the raw cell text.
            System.Diagnostics.Process.Start( referenceUri.AbsoluteUri );
         }
      }

      private void OnCellFormatting( object sender, DataGridViewCellFormattingEventArgs e )
      {
         // Rows whose bound item is not a ChangeLogDetailsPO keep the default style.
         ChangeLogDetailsPO changeDetails = mChangeLogGridView.Rows[e.RowIndex].DataBoundItem as ChangeLogDetailsPO;
         if ( changeDetails != null )
         {
            if ( mAppliedChanges.Contains( changeDetails ))
            {
               // Applied to every cell of an applied row, not just one column.
               e.CellStyle.Font = mItalicFont;
               e.CellStyle.ForeColor = SystemColors.ControlDarkDark;
            }
         }
      }

      #endregion Private Methods
      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Windows.Forms.Panel panel1;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VAUpgradeChangeLogForm));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mCloseButton = new System.Windows.Forms.Button();
         this.mIntroLabel = new System.Windows.Forms.Label();
         this.mChangeLogGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.gridViewExTextImageColumn1 = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.gridViewExTextImageColumn2 = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.gridViewExTextImageColumn3 = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.gridViewExTextImageColumn4 = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.gridViewExLinkColumn1 = new EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn();
         this.gridViewExTextImageColumn5 = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCategoryColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mSeverityColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mReferenceIdColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mReferenceTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mReferenceUrlColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn();
         this.mIntroducedColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         panel1 = new System.Windows.Forms.Panel();
         panel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mChangeLogGridView)).BeginInit();
         this.SuspendLayout();
         // 
         // panel1
         // 
         panel1.Controls.Add(this.mCloseButton);
         resources.ApplyResources(panel1, "sBottomPanel");
         panel1.Name = "sBottomPanel";
         // 
         // mCloseButton
         // 
         resources.ApplyResources(this.mCloseButton, "mCloseButton");
         this.mCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCloseButton.Name = "mCloseButton";
         this.mCloseButton.UseVisualStyleBackColor = true;
         // 
         // mIntroLabel
         // 
         resources.ApplyResources(this.mIntroLabel, "mIntroLabel");
         this.mIntroLabel.Name = "mIntroLabel";
         // 
         // mChangeLogGridView
         // 
         this.mChangeLogGridView.AllowUserToAddRows = false;
         this.mChangeLogGridView.AllowUserToDeleteRows = false;
         this.mChangeLogGridView.AllowUserToResizeRows = false;
         this.mChangeLogGridView.BackgroundColor = System.Drawing.Color.White;
         this.mChangeLogGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mChangeLogGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mChangeLogGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mChangeLogGridView, "mChangeLogGridView");
         this.mChangeLogGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mNameColumn,
            this.mCategoryColumn,
            this.mSeverityColumn,
            this.mReferenceIdColumn,
            this.mReferenceTypeColumn,
            this.mReferenceUrlColumn,
            this.mIntroducedColumn});
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mChangeLogGridView.DefaultCellStyle = dataGridViewCellStyle2;
         this.mChangeLogGridView.Name = "mChangeLogGridView";
         this.mChangeLogGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mChangeLogGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mChangeLogGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mChangeLogGridView.RowHeadersVisible = false;
         this.mChangeLogGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mChangeLogGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mChangeLogGridView.RowTemplate.Height = 17;
         this.mChangeLogGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mChangeLogGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mChangeLogGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mChangeLogGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         this.mChangeLogGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.OnCellFormatting);
         // 
         // gridViewExTextImageColumn1
         // 
         this.gridViewExTextImageColumn1.DataPropertyName = "Name";
         resources.ApplyResources(this.gridViewExTextImageColumn1, "gridViewExTextImageColumn1");
         this.gridViewExTextImageColumn1.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.gridViewExTextImageColumn1.Name = "gridViewExTextImageColumn1";
         this.gridViewExTextImageColumn1.ReadOnly = true;
         this.gridViewExTextImageColumn1.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // gridViewExTextImageColumn2
         // 
         this.gridViewExTextImageColumn2.DataPropertyName = "Category";
         resources.ApplyResources(this.gridViewExTextImageColumn2, "gridViewExTextImageColumn2");
         this.gridViewExTextImageColumn2.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.gridViewExTextImageColumn2.Name = "gridViewExTextImageColumn2";
         this.gridViewExTextImageColumn2.ReadOnly = true;
         this.gridViewExTextImageColumn2.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // gridViewExTextImageColumn3
         // 
         this.gridViewExTextImageColumn3.DataPropertyName = "Severity";
         resources.ApplyResources(this.gridViewExTextImageColumn3, "gridViewExTextImageColumn3");
         this.gridViewExTextImageColumn3.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.gridViewExTextImageColumn3.Name = "gridViewExTextImageColumn3";
         this.gridViewExTextImageColumn3.ReadOnly = true;
         this.gridViewExTextImageColumn3.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // gridViewExTextImageColumn4
         // 
         this.gridViewExTextImageColumn4.DataPropertyName = "ReferenceType";
         resources.ApplyResources(this.gridViewExTextImageColumn4, "gridViewExTextImageColumn4");
         this.gridViewExTextImageColumn4.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.gridViewExTextImageColumn4.Name = "gridViewExTextImageColumn4";
         this.gridViewExTextImageColumn4.ReadOnly = true;
         this.gridViewExTextImageColumn4.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // gridViewExLinkColumn1
         // 
         resources.ApplyResources(this.gridViewExLinkColumn1, "gridViewExLinkColumn1");
         this.gridViewExLinkColumn1.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.gridViewExLinkColumn1.LinkColor = System.Drawing.Color.Blue;
         this.gridViewExLinkColumn1.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.gridViewExLinkColumn1.Name = "gridViewExLinkColumn1";
         this.gridViewExLinkColumn1.ReadOnly = true;
         // 
         // gridViewExTextImageColumn5
         // 
         this.gridViewExTextImageColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.gridViewExTextImageColumn5.DataPropertyName = "IntroducedInVersion";
         resources.ApplyResources(this.gridViewExTextImageColumn5, "gridViewExTextImageColumn5");
         this.gridViewExTextImageColumn5.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.gridViewExTextImageColumn5.Name = "gridViewExTextImageColumn5";
         this.gridViewExTextImageColumn5.ReadOnly = true;
         this.gridViewExTextImageColumn5.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mNameColumn
         // 
         this.mNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mNameColumn.DataPropertyName = "Name";
         resources.ApplyResources(this.mNameColumn, "mNameColumn");
         this.mNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mNameColumn.Name = "mNameColumn";
         this.mNameColumn.ReadOnly = true;
         this.mNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCategoryColumn
         // 
         this.mCategoryColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mCategoryColumn.DataPropertyName = "Category";
         resources.ApplyResources(this.mCategoryColumn, "mCategoryColumn");
         this.mCategoryColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCategoryColumn.Name = "mCategoryColumn";
         this.mCategoryColumn.ReadOnly = true;
         this.mCategoryColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mSeverityColumn
         // 
         this.mSeverityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mSeverityColumn.DataPropertyName = "Severity";
         resources.ApplyResources(this.mSeverityColumn, "mSeverityColumn");
         this.mSeverityColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mSeverityColumn.Name = "mSeverityColumn";
         this.mSeverityColumn.ReadOnly = true;
         this.mSeverityColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mReferenceIdColumn
         // 
         this.mReferenceIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mReferenceIdColumn.DataPropertyName = "ReferenceId";
         resources.ApplyResources(this.mReferenceIdColumn, "mReferenceIdColumn");
         this.mReferenceIdColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mReferenceIdColumn.Name = "mReferenceIdColumn";
         this.mReferenceIdColumn.ReadOnly = true;
         this.mReferenceIdColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mReferenceTypeColumn
         // 
         this.mReferenceTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mReferenceTypeColumn.DataPropertyName = "ReferenceType";
         resources.ApplyResources(this.mReferenceTypeColumn, "mReferenceTypeColumn");
         this.mReferenceTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mReferenceTypeColumn.Name = "mReferenceTypeColumn";
         this.mReferenceTypeColumn.ReadOnly = true;
         this.mReferenceTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mReferenceUrlColumn
         // 
         this.mReferenceUrlColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mReferenceUrlColumn.DataPropertyName = "ReferenceUrl";
         resources.ApplyResources(this.mReferenceUrlColumn, "mReferenceUrlColumn");
         this.mReferenceUrlColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mReferenceUrlColumn.LinkColor = System.Drawing.Color.Blue;
         this.mReferenceUrlColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mReferenceUrlColumn.Name = "mReferenceUrlColumn";
         this.mReferenceUrlColumn.ReadOnly = true;
         // 
         // mIntroducedColumn
         // 
         this.mIntroducedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mIntroducedColumn.DataPropertyName = "IntroducedInVersion";
         resources.ApplyResources(this.mIntroducedColumn, "mIntroducedColumn");
         this.mIntroducedColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mIntroducedColumn.Name = "mIntroducedColumn";
         this.mIntroducedColumn.ReadOnly = true;
         this.mIntroducedColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // VAUpgradeChangeLogForm
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.mCloseButton;
         this.Controls.Add(panel1);
         this.Controls.Add(this.mChangeLogGridView);
         this.Controls.Add(this.mIntroLabel);
         this.Name = "VAUpgradeChangeLogForm";
         panel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mChangeLogGridView)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion
   }
}
