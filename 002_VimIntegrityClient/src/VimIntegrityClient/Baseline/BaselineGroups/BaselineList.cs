/*
 * Shows baselines in a six-column grid whose columns bind by property name to whatever objects the
 * caller places in Grid's data source. Link clicks in the content column are forwarded through
 * ShowDetailBaselineInfo, and the group-state column can be shown or hidden.
 */
using System;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Columns;

namespace VimIntegrityClient.Baseline.BaselineGroups
{
   public class BaselineList : UserControl
   {
      #region Windows Forms Designer generated code
      private System.ComponentModel.IContainer components;
      private EvteTo.Presentation.GridViewEx.GridViewEx mGridViewEx;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mGroupStateColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mBaselineNameColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn mContentColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTypeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTargetTypeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExDateColumn mLastModifiedDateColumn;
      
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
               components.Dispose();
         }

         base.Dispose(disposing);
      }
      #endregion

      /// <summary>
      /// Subscriptions are handed straight to the content column's LinkClicked, so handlers receive
      /// that column's own event args.
      /// </summary>
      public event EventHandler<EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkClickedEventArgs> ShowDetailBaselineInfo
      { 
         add { mContentColumn.LinkClicked += value; }
         remove { mContentColumn.LinkClicked -= value; }
      }

      public BaselineList()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Shows or hides the first column, which binds to IncludedInGroupImage.
      /// </summary>
      public bool GroupStateColumnVisible
      {
         get { return this.mGroupStateColumn.Visible;}
         set { this.mGroupStateColumn.Visible = value; }
      }

      /// <summary>
      /// Callers set the data source on this grid. Bound items must expose IncludedInGroupImage,
      /// BaselineNameWithImage, Content, StringContentType, StringTargetType and LastUpdateTime for
      /// the cells to fill.
      /// </summary>
      public EvteTo.Presentation.GridViewEx.GridViewEx Grid         
      {
         get { return mGridViewEx; }
      }

       private void InitializeComponent()
       {
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaselineList));
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
           this.mGridViewEx = new EvteTo.Presentation.GridViewEx.GridViewEx();
           this.mGroupStateColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
           this.mBaselineNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
           this.mContentColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn();
           this.mTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
           this.mTargetTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
           this.mLastModifiedDateColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExDateColumn();
           ((System.ComponentModel.ISupportInitialize)(this.mGridViewEx)).BeginInit();
           this.SuspendLayout();
           // 
           // mGridViewEx
           // 
           this.mGridViewEx.AllowUserToAddRows = false;
           this.mGridViewEx.AllowUserToDeleteRows = false;
           this.mGridViewEx.AllowUserToResizeRows = false;
           this.mGridViewEx.BackgroundColor = System.Drawing.Color.White;
           this.mGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.mGridViewEx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
           dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
           dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
           dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.mGridViewEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
           resources.ApplyResources(this.mGridViewEx, "mGridViewEx");
           this.mGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mGroupStateColumn,
            this.mBaselineNameColumn,
            this.mContentColumn,
            this.mTypeColumn,
            this.mTargetTypeColumn,
            this.mLastModifiedDateColumn});
           dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
           dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8F);
           dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
           dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
           dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
           this.mGridViewEx.DefaultCellStyle = dataGridViewCellStyle3;
           this.mGridViewEx.Name = "mGridViewEx";
           this.mGridViewEx.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
           this.mGridViewEx.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
           this.mGridViewEx.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
           this.mGridViewEx.RowHeadersVisible = false;
           this.mGridViewEx.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
           this.mGridViewEx.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
           this.mGridViewEx.RowTemplate.Height = 17;
           this.mGridViewEx.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
           this.mGridViewEx.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
           this.mGridViewEx.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
           this.mGridViewEx.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
           // 
           // mGroupStateColumn
           // 
           this.mGroupStateColumn.AllowHide = false;
           this.mGroupStateColumn.DataPropertyName = "IncludedInGroupImage";
           resources.ApplyResources(this.mGroupStateColumn, "mGroupStateColumn");
           this.mGroupStateColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           this.mGroupStateColumn.Name = "mGroupStateColumn";
           this.mGroupStateColumn.ResizableEx = false;
           this.mGroupStateColumn.Sortable = false;
           this.mGroupStateColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           // 
           // mBaselineNameColumn
           // 
           this.mBaselineNameColumn.AllowHide = false;
           this.mBaselineNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
           this.mBaselineNameColumn.DataPropertyName = "BaselineNameWithImage";
           this.mBaselineNameColumn.FillWeight = 32F;
           resources.ApplyResources(this.mBaselineNameColumn, "mBaselineNameColumn");
           this.mBaselineNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           this.mBaselineNameColumn.Name = "mBaselineNameColumn";
           this.mBaselineNameColumn.ReadOnly = true;
           this.mBaselineNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           // 
           // mContentColumn
           // 
           this.mContentColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
           this.mContentColumn.DataPropertyName = "Content";
           this.mContentColumn.FillWeight = 25F;
           resources.ApplyResources(this.mContentColumn, "mContentColumn");
           this.mContentColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           this.mContentColumn.LinkColor = System.Drawing.Color.Blue;
           this.mContentColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           this.mContentColumn.Name = "mContentColumn";
           this.mContentColumn.ReadOnly = true;
           // 
           // mTypeColumn
           // 
           this.mTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
           this.mTypeColumn.DataPropertyName = "StringContentType";
           this.mTypeColumn.FillWeight = 13F;
           resources.ApplyResources(this.mTypeColumn, "mTypeColumn");
           this.mTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           this.mTypeColumn.Name = "mTypeColumn";
           this.mTypeColumn.ReadOnly = true;
           this.mTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           // 
           // mTargetTypeColumn
           // 
           this.mTargetTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
           this.mTargetTypeColumn.DataPropertyName = "StringTargetType";
           this.mTargetTypeColumn.FillWeight = 13F;
           resources.ApplyResources(this.mTargetTypeColumn, "mTargetTypeColumn");
           this.mTargetTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           this.mTargetTypeColumn.Name = "mTargetTypeColumn";
           this.mTargetTypeColumn.ReadOnly = true;
           this.mTargetTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
           // 
           // mLastModifiedDateColumn
           // 
           this.mLastModifiedDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
           this.mLastModifiedDateColumn.DataPropertyName = "LastUpdateTime";
           this.mLastModifiedDateColumn.FillWeight = 13F;
           resources.ApplyResources(this.mLastModifiedDateColumn, "mLastModifiedDateColumn");
           this.mLastModifiedDateColumn.Name = "mLastModifiedDateColumn";
           this.mLastModifiedDateColumn.ReadOnly = true;
           // 
           // BaselineList
           // 
           resources.ApplyResources(this, "$this");
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.Controls.Add(this.mGridViewEx);
           this.Name = "BaselineList";
           ((System.ComponentModel.ISupportInitialize)(this.mGridViewEx)).EndInit();
           this.ResumeLayout(false);

       }
   }
}
