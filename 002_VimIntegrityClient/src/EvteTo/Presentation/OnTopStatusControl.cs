/*
 * Keeps one label on top of a target control in step with a set of loaders and, for a grid, with
 * its rows and bound list. Each loader event, target resize, row change, binding completion and
 * list change calls UpdateStatus. UpdateStatus asks StatusMessage for the text, then hides the
 * label or centres it. Setting Loaders or TargetControl detaches the handlers from the old objects
 * before attaching them to the new ones. Dispose clears both through their setters before
 * disposing the label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;

namespace EvteTo.Presentation
{
   /// <summary>
   /// Shows the state of its loaders as a message on top of a target control: a loading message
   /// while any loader loads, a failure message when any failed (a permission message when a
   /// failure is a missing permission), and a no-data message when every loader is up to date but a
   /// target grid has no rows. Nothing is shown otherwise.
   /// </summary>
   public class OnTopStatusControl : Component
   {
      /// <summary>
      /// Created once and moved between targets by adding it to the target's child controls.
      /// </summary>
      private readonly Label mLabel;
      private ILoader[] mLoaders = new ILoader[0];
      private Control mTargetControl;
      /// <summary>
      /// The grid's data source when it is an IBindingList, followed so that list changes update
      /// the message.
      /// </summary>
      private IBindingList mBoundList;

      public OnTopStatusControl()
      {
         mLabel = new Label();
         mLabel.AutoSize = true;
         mLabel.Visible = false;
         mLabel.Padding = new Padding(4);
         mLabel.BackColor = SystemColors.Window;
         mLabel.ForeColor = SystemColors.GrayText;
      }

      /// <summary>
      /// The loaders whose state is shown; null counts as none.
      /// </summary>
      public ILoader[] Loaders
      {
         get { return mLoaders; }
         set
         {
            // Handlers are removed from the old loaders first, so a loader no longer in the array
            // stops calling back.
            foreach (ILoader loader in mLoaders)
            {
               loader.LoaderStatusChanged -= OnLoaderStatusChanged;
               loader.DataUpdated -= OnLoaderDataUpdated;
            }
            mLoaders = value ?? new ILoader[0];
            foreach (ILoader loader in mLoaders)
            {
               loader.LoaderStatusChanged += OnLoaderStatusChanged;
               loader.DataUpdated += OnLoaderDataUpdated;
            }
            UpdateStatus();
         }
      }

      /// <summary>
      /// The control the message is shown on.
      /// </summary>
      public Control TargetControl
      {
         get { return mTargetControl; }
         set
         {
            // Setting the same control again returns early, so its handlers are not attached
            // twice.
            if (mTargetControl == value)
            {
               return;
            }
            if (mTargetControl != null)
            {
               mTargetControl.Controls.Remove(mLabel);
               mTargetControl.Resize -= OnTargetChanged;
               DataGridView oldGrid = mTargetControl as DataGridView;
               if (oldGrid != null)
               {
                  oldGrid.RowsAdded -= OnGridRowsAdded;
                  oldGrid.RowsRemoved -= OnGridRowsRemoved;
                  oldGrid.DataBindingComplete -= OnGridDataBindingComplete;
                  oldGrid.DataSourceChanged -= OnGridDataSourceChanged;
               }
            }
            mTargetControl = value;
            // Passing the new value as sender moves the bound-list subscription to the new grid.
            // The subscription is dropped when the new target is null or not a grid.
            OnGridDataSourceChanged(value, EventArgs.Empty);
            if (mTargetControl != null)
            {
               mTargetControl.Controls.Add(mLabel);
               mTargetControl.Resize += OnTargetChanged;
               DataGridView grid = mTargetControl as DataGridView;
               if (grid != null)
               {
                  grid.RowsAdded += OnGridRowsAdded;
                  grid.RowsRemoved += OnGridRowsRemoved;
                  grid.DataBindingComplete += OnGridDataBindingComplete;
                  grid.DataSourceChanged += OnGridDataSourceChanged;
               }
            }
            UpdateStatus();
         }
      }

      /// <summary>
      /// The message for the current state, or null when nothing is to be shown.
      /// </summary>
      public string StatusMessage
      {
         get
         {
            bool loading = false;
            bool failed = false;
            bool noPermission = false;
            // Starts true only when there are loaders, so with no loaders the no-data message
            // never shows.
            bool allUpToDate = mLoaders.Length > 0;
            foreach (ILoader loader in mLoaders)
            {
               switch (loader.LoaderStatus)
               {
                  case LoaderStatus.Failed:
                     failed = true;
                     foreach (Exception error in loader.LastCallErrors)
                     {
                        // A failure counts as a missing permission when the error's type name
                        // contains that text. The match is by name, not by type.
                        if (error != null && error.GetType().Name.IndexOf("NoPermission", StringComparison.Ordinal) >= 0)
                        {
                           noPermission = true;
                        }
                     }
                     break;
                  case LoaderStatus.Loading:
                     loading = true;
                     break;
               }
               if (loader.LoaderStatus != LoaderStatus.UpToDate)
               {
                  allUpToDate = false;
               }
            }

            // The order sets priority: failure beats loading, and loading beats no data. For
            // example, one failed loader and one loading loader show the failure message.
            if (failed)
            {
               return noPermission ? Resource.OnTopStatusControl_NoPermissionsMessage
                                   : Resource.OnTopStatusControl_FailedMessage;
            }
            if (loading)
            {
               return Resource.OnTopStatusControl_LoadingMessage;
            }
            DataGridView grid = mTargetControl as DataGridView;
            if (allUpToDate && grid != null && grid.Rows.Count == 0)
            {
               return Resource.OnTopStatusControl_NoDataMessage;
            }
            return null;
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Going through the setters detaches every handler before the label is disposed.
            Loaders = null;
            TargetControl = null;
            mLabel.Dispose();
         }
         base.Dispose(disposing);
      }

      private void OnLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs e)
      {
         UpdateStatus();
      }

      private void OnLoaderDataUpdated(object sender, EventArgs e)
      {
         UpdateStatus();
      }

      private void OnTargetChanged(object sender, EventArgs e)
      {
         UpdateStatus();
      }

      private void OnGridRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
      {
         UpdateStatus();
      }

      private void OnGridRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
      {
         UpdateStatus();
      }

      private void OnGridDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
      {
         UpdateStatus();
      }

      /// <summary>
      /// Follows the grid's bound list: Mono's grid raises no RowsAdded for rows added to it.
      /// </summary>
      private void OnGridDataSourceChanged(object sender, EventArgs e)
      {
         // Unsubscribes from the previous list first, so a replaced data source stops calling
         // back.
         if (mBoundList != null)
         {
            mBoundList.ListChanged -= OnBoundListChanged;
         }
         DataGridView grid = sender as DataGridView;
         // Any sender that is not a grid, including the null passed when the target is cleared,
         // leaves no list followed.
         mBoundList = grid != null ? grid.DataSource as IBindingList : null;
         if (mBoundList != null)
         {
            mBoundList.ListChanged += OnBoundListChanged;
         }
      }

      private void OnBoundListChanged(object sender, ListChangedEventArgs e)
      {
         UpdateStatus();
      }

      /// <summary>
      /// Shows or hides the message, centred in the target below a grid's column headers. Calls from
      /// another thread are passed to the target's thread.
      /// </summary>
      private void UpdateStatus()
      {
         Control target = mTargetControl;
         // Returns when there is no target, when the target is disposed, or after Dispose has
         // disposed the label.
         if (target == null || target.IsDisposed || mLabel.IsDisposed)
         {
            return;
         }
         if (target.InvokeRequired)
         {
            // Without a handle BeginInvoke cannot post, so this update is dropped until a later
            // event calls it again.
            if (target.IsHandleCreated)
            {
               // Posts the update and returns at once, so the calling thread does not wait for the
               // UI thread.
               target.BeginInvoke(new MethodInvoker(UpdateStatus));
            }
            return;
         }

         string message = StatusMessage;
         if (message == null)
         {
            mLabel.Visible = false;
            return;
         }
         mLabel.Text = message;
         Rectangle area = target.ClientRectangle;
         DataGridView grid = target as DataGridView;
         // With visible headers the label centres in the rows area below them. For example, a
         // 300-high grid with 23-pixel headers centres within Y 23 to 300.
         if (grid != null && grid.ColumnHeadersVisible)
         {
            area.Y += grid.ColumnHeadersHeight;
            area.Height -= grid.ColumnHeadersHeight;
         }
         Size size = mLabel.PreferredSize;
         // Max(0, ...) pins a label larger than the area to its top-left corner instead of giving
         // a negative offset. For example, a 100x20 label in a 300x277 area at Y 23 lands at (100,
         // 151).
         mLabel.Location = new Point(area.X + Math.Max(0, (area.Width - size.Width) / 2),
                                     area.Y + Math.Max(0, (area.Height - size.Height) / 2));
         mLabel.Visible = true;
         // Brought to the front so the target's other child controls do not cover it.
         mLabel.BringToFront();
      }
   }
}
