using System;
using System.ComponentModel;
using System.Windows.Forms;
using VimIntegrityClient.Controls.AbstractToolbar;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// A view made of a shared toolbar above a content control. The toolbar shows the object group
   /// that belongs to CurrentToolbarGroupIdentification (for example the tab shown in the content),
   /// and is hidden while that group is empty.
   /// </summary>
   public class ToolbarView : UserControl
   {
      private readonly ToolbarGroupCollection mToolbarGroups = new ToolbarGroupCollection();
      private ToolbarObjectGroup mCurrentGroup;
      private object mCurrentToolbarGroupIdentification;
      private Control mContents;
      private int mViewId;

      public ToolbarView()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Records the view id; the context and parent view are not needed by the toolbar.
      /// </summary>
      public virtual void Init(object context, Control parentView, int viewId)
      {
         mViewId = viewId;
         UpdateToolbarVisibility();
      }

      public int ViewId
      {
         get { return mViewId; }
      }

      /// <summary>
      /// Groups of toolbar objects, one per identification, created on first use.
      /// </summary>
      [Browsable(false)]
      public ToolbarGroupCollection ToolbarGroups
      {
         get { return mToolbarGroups; }
      }

      /// <summary>
      /// The control shown below the toolbar; it fills the rest of the view.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public Control Contents
      {
         get { return mContents; }
         set
         {
            if (mContents != null)
            {
               mContentPanel.Controls.Remove(mContents);
            }
            mContents = value;
            if (mContents != null)
            {
               mContents.Dock = DockStyle.Fill;
               mContentPanel.Controls.Add(mContents);
            }
         }
      }

      /// <summary>
      /// Selects the toolbar group shown; null shows no group.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public object CurrentToolbarGroupIdentification
      {
         get { return mCurrentToolbarGroupIdentification; }
         set
         {
            if (mCurrentGroup != null)
            {
               mCurrentGroup.ToolbarObjectAdded -= OnCurrentGroupChanged;
               mCurrentGroup.ToolbarObjectRemoved -= OnCurrentGroupChanged;
               mCurrentGroup.Cleared -= OnCurrentGroupCleared;
            }

            mCurrentToolbarGroupIdentification = value;
            mCurrentGroup = value != null ? mToolbarGroups[value] : null;
            mToolbarAdapter.ObjectGroup = mCurrentGroup;

            if (mCurrentGroup != null)
            {
               mCurrentGroup.ToolbarObjectAdded += OnCurrentGroupChanged;
               mCurrentGroup.ToolbarObjectRemoved += OnCurrentGroupChanged;
               mCurrentGroup.Cleared += OnCurrentGroupCleared;
            }
            UpdateToolbarVisibility();
         }
      }

      private void OnCurrentGroupChanged(ToolbarObjectGroup sender, int index, ToolbarObject toolbarObject)
      {
         UpdateToolbarVisibility();
      }

      private void OnCurrentGroupCleared(ToolbarObjectGroup sender)
      {
         UpdateToolbarVisibility();
      }

      private void UpdateToolbarVisibility()
      {
         mToolbarAdapter.Visible = mCurrentGroup != null && mCurrentGroup.Count > 0;
      }

      #region Component Designer generated code

      private ToolbarAdapter mToolbarAdapter;
      private Panel mContentPanel;

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            CurrentToolbarGroupIdentification = null;
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.mToolbarAdapter = new VimIntegrityClient.Controls.ToolbarAdapter();
         this.mContentPanel = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         // 
         // mToolbarAdapter
         // 
         this.mToolbarAdapter.Dock = System.Windows.Forms.DockStyle.Top;
         this.mToolbarAdapter.Name = "mToolbarAdapter";
         this.mToolbarAdapter.Visible = false;
         // 
         // mContentPanel
         // 
         this.mContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mContentPanel.Name = "mContentPanel";
         // 
         // ToolbarView
         // 
         this.Controls.Add(this.mContentPanel);
         this.Controls.Add(this.mToolbarAdapter);
         this.Name = "ToolbarView";
         this.ResumeLayout(false);

      }
      #endregion
   }
}
