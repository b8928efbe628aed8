/*
 * Puts a filter bar above a GridViewEx by moving the grid into a new panel that takes its place in
 * the parent. Adoption runs once, from the constructor or when the grid first gets a parent; the
 * panel copies the grid's layout and the parent's color, and the grid then fills it. FilterVisible
 * adds or removes the filter control, which gets the string property filter only while it is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Controls
{
   public class FilterController
   {
      private bool mFilterVisible = false;
      private GridViewEx mGridView;
      private Panel mContainerPanel;
      /// <summary>
      /// Set once, to the first parent's controls; a non-null value marks the grid as already
      /// adopted.
      /// </summary>
      private Control.ControlCollection mParentControlsCollection;
      private GridViewExPropertyFilterControl mFilter = null;
      private EvteTo.Presentation.GridViewEx.Data.IStringPropertyFilter mStringPropertyFilter;

      public bool FilterVisible
      {
         get
         {
            return mFilterVisible;
         }
         set
         {
            // Only a real change of state calls ShowFilter or HideFilter, so repeated sets do
            // nothing.
            if (value)
            {
               if (!mFilterVisible)
               {
                  mFilterVisible = value;
                  ShowFilter();
               }
            }
            else
            {
               if (mFilterVisible)
               {
                  mFilterVisible = value;
                  HideFilter();
               }
            }
         }
      }

      public EvteTo.Presentation.GridViewEx.Data.IStringPropertyFilter StringPropertyFilter
      {
         get { return mStringPropertyFilter; }
         set
         { 
            mStringPropertyFilter = value;
            // While hidden, the value is only stored; ShowFilter passes it on later.
            if (mFilterVisible && mContainerPanel != null && mGridView != null)
            {
               mFilter.StringPropertyFilter = mStringPropertyFilter;
            }
         }
      }

      public FilterController(GridViewEx gridView, EvteTo.Presentation.GridViewEx.Data.IStringPropertyFilter stringPropertyFilter)
      {
         mStringPropertyFilter = stringPropertyFilter;
         mGridView = gridView;
         mContainerPanel = new Panel();

         mFilter = new GridViewExPropertyFilterControl();
         mFilter.GridViewEx = gridView;            
         // Docked to the top with a fixed 30-pixel height; the grid fills the rest of the panel.
         mFilter.Height = 30;
         mFilter.Dock = DockStyle.Top;

         mGridView.ParentChanged += OnGridViewParentChanged;
         if (mGridView.Parent != null)
         {
            mParentControlsCollection = mGridView.Parent.Controls;
            mGridView.Parent.BackColorChanged += OnGridViewParentBackColorChanged;
            AdoptParent();
         }
      }

      public void SelectColumnsForFiltering(DataGridViewColumn[] columns)
      {
         mFilter.SetActiveColumns(columns);
      }

      public void SetFilterableColumns(DataGridViewColumn[] columns)
      {
         mFilter.SetFilterableColumns(columns);
      }

      public bool ShowAdvancedFilterButton
      {
         get
         {
            return mFilter.ShowAdvancedFilterButton;
         }
         set
         {
            mFilter.ShowAdvancedFilterButton = value;
         }
      }

      /// <summary>
      /// Subscriptions are passed straight to the filter control's event.
      /// </summary>
      public event EventHandler AdvancedButtonClicked
      {
         add
         {
            mFilter.AdvancedButtonClicked += value;
         }
         remove
         {
            mFilter.AdvancedButtonClicked -= value;
         }
      }

      public event EventHandler FilterCleared
      {
         add
         {
            mFilter.FilterCleared += value;
         }
         remove
         {
            mFilter.FilterCleared -= value;
         }
      }

      void OnGridViewParentBackColorChanged(object sender, EventArgs e)
      {
         // Keeps the panel's color matched to the parent it was placed in; the filter's color is
         // copied only when it is shown.
         mContainerPanel.BackColor = ((Control)sender).BackColor;
      }

      void OnGridViewParentChanged(object sender, EventArgs e)
      {
         // Moving the grid in AdoptParent fires this handler again, first with no parent and then
         // with the panel, but the collection is already set, so neither call re-adopts.
         if (mParentControlsCollection == null && mGridView.Parent != null)
         {
            mParentControlsCollection = mGridView.Parent.Controls;
            mGridView.Parent.BackColorChanged += OnGridViewParentBackColorChanged;
            AdoptParent();
         }
      }

      private void AdoptParent()
      {
         mContainerPanel.Location = mGridView.Location;
         mContainerPanel.Size = mGridView.Size;
         mContainerPanel.BackColor = mGridView.Parent.BackColor;
         mContainerPanel.Anchor = mGridView.Anchor;
         mContainerPanel.Dock = mGridView.Dock;

         // Reusing the grid's index keeps the panel at the same z-order, which decides docking
         // order among its siblings.
         int controlIndex = mParentControlsCollection.IndexOf(mGridView);

         mParentControlsCollection.RemoveAt(controlIndex);
         mParentControlsCollection.Add(mContainerPanel);
         mParentControlsCollection.SetChildIndex(mContainerPanel, controlIndex);
         mGridView.Dock = DockStyle.Fill;
         mContainerPanel.Controls.Add(mGridView);

         if (mFilterVisible)
         {
            ShowFilter();
         }
      }

      private void ShowFilter()
      {
         if (mContainerPanel != null)
         {
            mContainerPanel.Controls.Add(mFilter);
            mFilter.BackColor = mContainerPanel.BackColor;
            // Sending it to the back makes it dock first, so it takes the top strip before the
            // grid fills what is left.
            mFilter.SendToBack();

            if (mGridView != null)
            {
               mFilter.StringPropertyFilter = mStringPropertyFilter;
            }
         }
      }

      private void HideFilter()
      {
         if (mContainerPanel != null)
         {
            // The filter is detached from the string property filter before it is removed.
            mFilter.StringPropertyFilter = null;
            mContainerPanel.Controls.Remove(mFilter);
         }
      }
   }
}
