/*
 * Shows a dialog that lists the entities one baseline or baseline group is attached to, and
 * detaches it from the rows the user checks. Each parameterized constructor stores either the
 * baseline or the group. Initialize then branches on whether the baseline is null. It queries the
 * server for assigned entities, turns each one into an EntityPO row in the grid's binding list,
 * and pre-checks the row for the entity the dialog was opened for. A version loader fills the
 * Version column later, and row changes re-enable Detach only while some row is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;


namespace VimIntegrityClient.Baseline.AttachBaseline
{
   public class DetachBaselineOrGroupForm : System.Windows.Forms.Form
   {
      private System.ComponentModel.IContainer components;
      private EvteTo.Presentation.GridViewEx.GridViewEx mEntitiesGridViewEx;
      private System.Windows.Forms.Label mIntroLabel;
      private System.Windows.Forms.Button mDetachBtn;
      private System.Windows.Forms.Button mCancelBtn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn  mCheckBoxColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mEntitynameColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mEntityTypeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVersionColumn;
      /// <summary>
      /// Grid rows, one per unique assigned entity. The default constructor binds the grid to this
      /// list, and the detach and version handlers walk it.
      /// </summary>
      private readonly EvteTo.Presentation.GridViewEx.Data.SortableBindingList<EntityPO> mEntitiesBindingList =
         new EvteTo.Presentation.GridViewEx.Data.SortableBindingList<EntityPO>();
      private System.Windows.Forms.Button mHelpBtn;
      /// <summary>
      /// Only one of mBaseline and mBaselineGroup is set, by whichever constructor ran. A non-null
      /// mBaseline selects baseline mode both in Initialize and in the Detach click handler;
      /// otherwise the group is used.
      /// </summary>
      private readonly Integrity.BaselineInfo       mBaseline;
      private readonly Integrity.BaselineGroupManager.BaselineGroupInfo mBaselineGroup;
      private readonly Vmomi.ManagedEntity mSelectedEntity;

      public DetachBaselineOrGroupForm()
      {
         InitializeComponent();

         // Both parameterized constructors chain here, so the list is already bound to the grid
         // when Initialize adds rows to it.
         mEntitiesGridViewEx.DataSource = mEntitiesBindingList;
      }

      public DetachBaselineOrGroupForm(Integrity.BaselineInfo baseline, Vmomi.ManagedEntity selectedEntity) 
         : this()
      {
         mBaseline       = baseline;
         mSelectedEntity = selectedEntity;
         Initialize();
      }

      public DetachBaselineOrGroupForm(Integrity.BaselineGroupManager.BaselineGroupInfo baselineGroup, Vmomi.ManagedEntity selectedEntity)
         : this()
      {
         mBaselineGroup  = baselineGroup;
         mSelectedEntity = selectedEntity;
         Initialize();
      }

      /// <summary>
      /// Picks the wording, the assigned entities and the target type from whichever of baseline or
      /// group is set, then builds the rows and starts loading versions.
      /// </summary>
      private void Initialize()
      {
         string baselineOrGroupStr;
         string baselineOrGroupTitle;
         Vmomi.ManagedEntityArray entityArray;
         Integrity.SoftwareUpdateInfo.TargetType targetType;
         if (mBaseline != null) {
            baselineOrGroupStr = Resources.StringResources.DetachBaselineOrGroupForm_Baseline;
            baselineOrGroupTitle = Resources.StringResources.DetachBaselineOrGroupForm_BaselineTitle;
            entityArray        = GetAssignedEntities(new[] { mBaseline });
            targetType = Common.Utils.EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(mBaseline.Spec.Attribute.TargetType); ;
         }
         else {
            baselineOrGroupStr = Resources.StringResources.DetachBaselineOrGroupForm_BaselineGroup;
            baselineOrGroupTitle = Resources.StringResources.DetachBaselineOrGroupForm_BaselineGroupTitle;
            entityArray = GetAssignedEntities(new[] { mBaselineGroup });
            targetType = Common.Utils.EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(mBaselineGroup.TargetType);
         }

         // The designer-set title and intro text are format strings. The title fills {0} with the
         // title word, and placeholders {0} to {3} of the intro all receive the same
         // baseline-or-group word.
         Text = string.Format(Text,
                              baselineOrGroupTitle);
         mIntroLabel.Text = string.Format(mIntroLabel.Text,
                                          baselineOrGroupStr,
                                          baselineOrGroupStr,
                                          baselineOrGroupStr,
                                          baselineOrGroupStr);

         var entities = new List<Vmomi.ManagedEntity>();
         foreach (Vmomi.ManagedEntity entity in entityArray) {
            // The handler is attached and the row is added before Selected is assigned. Any change
            // notice from that assignment therefore finds the row already in the list when the
            // handler rescans it.
            var promotedEntity = new EntityPO(entity);
            promotedEntity.PropertyChanged += OnEntitySelectionChanged;
            mEntitiesBindingList.Add(promotedEntity);
            // Only the row whose entity matches the entity the dialog was opened for starts
            // checked; with no match, every row starts unchecked.
            promotedEntity.Selected = Common.Utils.ManagedObjectUtils.ManagedObjectEquals(entity, mSelectedEntity, Common.Globals.ActiveVcServer.VcService);
            entities.Add(entity);
         }

         // The loader gets the raw entities and the target type parsed above. Its results reach
         // the rows only through OnVersionLoaderDataUpdated.
         var loader = new SyncCache.ManagedEntityVersionLoader(Common.Globals.ActiveVumServer, entities, targetType);
         loader.DataUpdated += OnVersionLoaderDataUpdated;
      }

      /// <summary>
      /// Sends all baseline keys in one query, then flattens the returned entity groups into one
      /// array without repeats. For example, groups [A, B] and [B, C] yield [A, B, C].
      /// </summary>
      private static Vmomi.ManagedEntityArray GetAssignedEntities(IEnumerable<Integrity.BaselineInfo> baselines)
      {
         var baselineArray = new VirtualInfrastructure.IntArray();
         foreach (var baseline in baselines)
            baselineArray.Append(baseline.Key);

         var assignedEntityArray = Common.Globals.ActiveVumServer.BaselineManager.QueryAssignedEntity(baselineArray);
         var result = new Vmomi.ManagedEntityArray();

         foreach (Integrity.BaselineManager.AssignedEntityGroup entityGroupInfo in assignedEntityArray)
            AddUniqueEntities(entityGroupInfo.Entity, result);

         return result;
      }

      /// <summary>
      /// Same flow as the baseline overload, but it passes group keys to the group manager.
      /// </summary>
      private static Vmomi.ManagedEntityArray GetAssignedEntities(IEnumerable<Integrity.BaselineGroupManager.BaselineGroupInfo> groups)
      {
         var baselineGroupArray = new VirtualInfrastructure.IntArray();
         foreach (var group in groups)
            baselineGroupArray.Append(group.Key);

         var assignedEntityArray = Common.Globals.ActiveVumServer.BaselineGroupManager.QueryAssignedEntity(baselineGroupArray);
         var result = new Vmomi.ManagedEntityArray();

         foreach (Integrity.BaselineGroupManager.AssignedEntityGroup entityGroupInfo in assignedEntityArray)
            AddUniqueEntities(entityGroupInfo.Entity, result);

         return result;
      }

      /// <summary>
      /// Appends each entity not already present, keeping first-seen order; what counts as a repeat
      /// is decided by the array's Contains.
      /// </summary>
      private static void AddUniqueEntities(Vmomi.ManagedEntityArray allEntities, Vmomi.ManagedEntityArray uniqueEntities)
      {
         foreach(Vmomi.ManagedEntity entity in allEntities)
            if (! uniqueEntities.Contains(entity))
               uniqueEntities.Append(entity);
      }

      /// <summary>
      /// Runs on any row property change, Version updates included, and recomputes from scratch:
      /// Detach is enabled if at least one row is checked, and disabled for an empty list or when
      /// nothing is checked.
      /// </summary>
      private void OnEntitySelectionChanged(object sender, PropertyChangedEventArgs e)
      {
         mDetachBtn.Enabled = false;

         foreach (EntityPO entity in mEntitiesBindingList)
            if (entity.Selected)
            {
               mDetachBtn.Enabled = true;
               break;
            }
      }

      /// <summary>
      /// Wraps the single baseline or group in a one-element array, issues one detach call per
      /// checked row, then closes the dialog, whose Detach button carries DialogResult OK.
      /// </summary>
      private void mDetachBtn_Click(object sender, EventArgs e)
      {
         if (mBaseline != null) {
            var baselineInArray = new Integrity.BaselineInfoArray(1);
            baselineInArray.Append(mBaseline);

            foreach (EntityPO entity in mEntitiesBindingList)
               if (entity.Selected)
                  Common.UiCommands.BaselineManager.DetachBaseline(entity.Entity, baselineInArray);
         }
         else {
            var baselineGroupInArray = new Integrity.BaselineGroupManager.BaselineGroupInfoArray(1);
            baselineGroupInArray.Append(mBaselineGroup);

            foreach (EntityPO entity in mEntitiesBindingList)
               if (entity.Selected)
                  Common.UiCommands.BaselineGroupManager.DetachBaselineGroup(entity.Entity, baselineGroupInArray);
         }

         Close();
      }

      /// <summary>
      /// Acts only when the loader reports UpToDate. Rows whose entity Id has no entry in the
      /// loader's map keep their current Version.
      /// </summary>
      private void OnVersionLoaderDataUpdated(object sender, EventArgs e)
      {
         var loader = (SyncCache.ManagedEntityVersionLoader) sender;

         if (loader.LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate)
         {
            foreach (var item in mEntitiesBindingList)
            {
               if (loader.EntitiesVersions.ContainsKey(item.Entity.Id))
               {
                  item.Version = loader.EntitiesVersions[item.Entity.Id];
               }
            }
         }
      }

      private void OnHelpBtn_Click(object sender, EventArgs e)
      {
         Common.Utils.VUMUtils.OpenHelp("VUM_0094",this);
      }

      #region Windows Forms Designer generated code

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
               components.Dispose();
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// The DataPropertyName values Selected, EntityName, EntityType and Version must match
      /// EntityPO property names, or the grid cannot fill those cells.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetachBaselineOrGroupForm));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mIntroLabel = new System.Windows.Forms.Label();
         this.mDetachBtn = new System.Windows.Forms.Button();
         this.mCancelBtn = new System.Windows.Forms.Button();
         this.mHelpBtn = new System.Windows.Forms.Button();
         this.mEntitiesGridViewEx = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mCheckBoxColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn();
         this.mEntitynameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mEntityTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVersionColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         ((System.ComponentModel.ISupportInitialize)(this.mEntitiesGridViewEx)).BeginInit();
         this.SuspendLayout();
         // 
         // mIntroLabel
         // 
         resources.ApplyResources(this.mIntroLabel, "mIntroLabel");
         this.mIntroLabel.Name = "mIntroLabel";
         // 
         // mDetachBtn
         // 
         resources.ApplyResources(this.mDetachBtn, "mDetachBtn");
         this.mDetachBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mDetachBtn.Name = "mDetachBtn";
         this.mDetachBtn.UseVisualStyleBackColor = true;
         this.mDetachBtn.Click += new System.EventHandler(this.mDetachBtn_Click);
         // 
         // mCancelBtn
         // 
         resources.ApplyResources(this.mCancelBtn, "mCancelBtn");
         this.mCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCancelBtn.Name = "mCancelBtn";
         this.mCancelBtn.UseVisualStyleBackColor = true;
         // 
         // mHelpBtn
         // 
         resources.ApplyResources(this.mHelpBtn, "mHelpBtn");
         this.mHelpBtn.Name = "mHelpBtn";
         this.mHelpBtn.UseVisualStyleBackColor = true;
         this.mHelpBtn.Click += new System.EventHandler(this.OnHelpBtn_Click);
         // 
         // mEntitiesGridViewEx
         // 
         this.mEntitiesGridViewEx.AllowUserToAddRows = false;
         this.mEntitiesGridViewEx.AllowUserToDeleteRows = false;
         this.mEntitiesGridViewEx.AllowUserToResizeRows = false;
         resources.ApplyResources(this.mEntitiesGridViewEx, "mEntitiesGridViewEx");
         this.mEntitiesGridViewEx.BackgroundColor = System.Drawing.Color.White;
         this.mEntitiesGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mEntitiesGridViewEx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mEntitiesGridViewEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         this.mEntitiesGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mCheckBoxColumn,
            this.mEntitynameColumn,
            this.mEntityTypeColumn,
            this.mVersionColumn});
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mEntitiesGridViewEx.DefaultCellStyle = dataGridViewCellStyle2;
         this.mEntitiesGridViewEx.Name = "mEntitiesGridViewEx";
         this.mEntitiesGridViewEx.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mEntitiesGridViewEx.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mEntitiesGridViewEx.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mEntitiesGridViewEx.RowHeadersVisible = false;
         this.mEntitiesGridViewEx.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mEntitiesGridViewEx.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mEntitiesGridViewEx.RowTemplate.Height = 17;
         this.mEntitiesGridViewEx.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mEntitiesGridViewEx.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mEntitiesGridViewEx.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mEntitiesGridViewEx.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         // 
         // mCheckBoxColumn
         // 
         this.mCheckBoxColumn.AllowHide = false;
         this.mCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
         this.mCheckBoxColumn.DataPropertyName = "Selected";
         dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle3.NullValue = false;
         this.mCheckBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
         this.mCheckBoxColumn.Frozen = true;
         this.mCheckBoxColumn.HeaderText = global::VimIntegrityClient.Resources.StringResources.RWz_PreRemediationPage_SubTitle;
         this.mCheckBoxColumn.Name = "mCheckBoxColumn";
         this.mCheckBoxColumn.ResizableEx = false;
         this.mCheckBoxColumn.Sortable = false;
         resources.ApplyResources(this.mCheckBoxColumn, "mCheckBoxColumn");
         // 
         // mEntitynameColumn
         // 
         this.mEntitynameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mEntitynameColumn.DataPropertyName = "EntityName";
         this.mEntitynameColumn.FillWeight = 160F;
         resources.ApplyResources(this.mEntitynameColumn, "mEntitynameColumn");
         this.mEntitynameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mEntitynameColumn.Name = "mEntitynameColumn";
         this.mEntitynameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mEntityTypeColumn
         // 
         this.mEntityTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mEntityTypeColumn.DataPropertyName = "EntityType";
         this.mEntityTypeColumn.FillWeight = 60F;
         resources.ApplyResources(this.mEntityTypeColumn, "mEntityTypeColumn");
         this.mEntityTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mEntityTypeColumn.Name = "mEntityTypeColumn";
         this.mEntityTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mVersionColumn
         // 
         this.mVersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mVersionColumn.DataPropertyName = "Version";
         this.mVersionColumn.FillWeight = 60F;
         resources.ApplyResources(this.mVersionColumn, "mVersionColumn");
         this.mVersionColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVersionColumn.Name = "mVersionColumn";
         this.mVersionColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // DetachBaselineOrGroupForm
         // 
         this.AcceptButton = this.mDetachBtn;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.mCancelBtn;
         this.Controls.Add(this.mHelpBtn);
         this.Controls.Add(this.mCancelBtn);
         this.Controls.Add(this.mDetachBtn);
         this.Controls.Add(this.mIntroLabel);
         this.Controls.Add(this.mEntitiesGridViewEx);
         this.Name = "DetachBaselineOrGroupForm";
         ((System.ComponentModel.ISupportInitialize)(this.mEntitiesGridViewEx)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
   }

}
