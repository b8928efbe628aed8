/*
 * Binds a PropertyFilterControl to a GridViewEx so that chosen grid columns become the property
 * definitions the base control filters on. Assigning GridViewEx subscribes to the grid's
 * column-collection and column-visibility events, while SetFilterableColumns records which columns
 * qualify. Both paths rebuild the definitions through UpdatePropertyDefinitions. A rebuild reuses
 * existing definition objects matched by DataPropertyName, so their active and hidden state
 * survives column changes. A visibility change only flips IsHidden on the matching definition and
 * refreshes the filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using EvteTo.Presentation.GridViewEx.Columns;

namespace EvteTo.Presentation.GridViewEx.Controls
{
    /// <summary>
    /// A PropertyFilterControl that integrates with a GridViewEx for a zero-code solution to
    /// filtering a GridViewEx control.
    /// </summary>
    public class GridViewExPropertyFilterControl : PropertyFilterControl
    {
        /// <summary>
        /// Grid whose columns feed the definitions; null until assigned, and reset to null when
        /// abandoned.
        /// </summary>
        private GridViewEx mGridViewEx;
        /// <summary>
        /// Columns given to SetFilterableColumns; only grid columns found in this list become
        /// definitions. It starts empty, so an adopted grid yields no definitions, and therefore a
        /// disabled base control, until this list is filled.
        /// </summary>
        private readonly List<DataGridViewColumn> mColumnsToUse;

        /// <summary>
        /// The GridViewEx that we want to apply filtering to.
        /// </summary>
        [DefaultValue(null)]
        public GridViewEx GridViewEx
        {
            get
            {
                return mGridViewEx;
            }
            set
            {
                // Unsubscribe from the previous grid first so its events no longer rebuild this
                // control's definitions; reassigning the same grid unsubscribes and then
                // subscribes again.
                if (mGridViewEx != null)
                {
                    AbandonGridViewEx();
                }

                mGridViewEx = value;

                if (mGridViewEx != null)
                {
                    AdoptGridViewEx();
                }
            }
        }

        public GridViewExPropertyFilterControl()
        {
            mColumnsToUse = new List<DataGridViewColumn>();
        }

        /// <summary>
        /// Marks as active every definition whose PropertyName equals some column's
        /// DataPropertyName. Definitions without a matching column keep their current IsActive,
        /// because only true is set here. The base call then refreshes the filter and label.
        /// </summary>
        public void SetActiveColumns(DataGridViewColumn[] columns)
        {
            List<PropertyDefinition> activeDefinitions = new List<PropertyDefinition>();

            foreach (PropertyDefinition definition in PropertyDefinitions)
            {
                foreach (DataGridViewColumn col in columns)
                {
                    if (definition.PropertyName == col.DataPropertyName)
                    {
                        activeDefinitions.Add(definition);
                        break;
                    }
                }
            }

            SetPropertyDefinitionsActiveState(activeDefinitions, true);
        }

        public void SetFilterableColumns(DataGridViewColumn[] columns)
        {
            // Replaces the list rather than merging into it. If no grid is assigned yet, the
            // rebuild returns at once and the list is used when a grid is adopted.
            mColumnsToUse.Clear();
            mColumnsToUse.AddRange(columns);

            UpdatePropertyDefinitions();
        }

        private void AbandonGridViewEx()
        {
            mGridViewEx.Columns.CollectionChanged -= new CollectionChangeEventHandler(OnColumnsCollectionChanged);
            mGridViewEx.ColumnVisibleChanged -= new ColumnVisibleChangedEventHandler(OnColumnVisibleChanged);

            mGridViewEx = null;
        }

        private void AdoptGridViewEx()
        {
            mGridViewEx.Columns.CollectionChanged += new CollectionChangeEventHandler(OnColumnsCollectionChanged);
            mGridViewEx.ColumnVisibleChanged += new ColumnVisibleChangedEventHandler(OnColumnVisibleChanged);

            UpdatePropertyDefinitions();
        }

        private void OnColumnsCollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            // 
            // Re initialize the property definitions to reflect the
            // current state of the GridViewEx.
            //
            UpdatePropertyDefinitions();
        }

        /// <summary>
        /// Handler for the grid's column-visibility event; a column with no matching definition is
        /// ignored. Otherwise the definition's IsHidden follows the column, which removes it from,
        /// or restores it to, the filtered fields and label, and listeners are told the active set
        /// changed.
        /// </summary>
        private void OnColumnVisibleChanged(DataGridViewColumn column)
        {
            PropertyDefinition def = PropertyDefinitionFromColumn(column);
            if (def != null)
            {
                def.IsHidden = !column.Visible;
                UpdateFilter();
                RaiseActiveDefinitionsChanged();
            }
        }

        /// <summary>
        /// Linear search by DataPropertyName; if names repeat, the first match wins.
        /// </summary>
        private PropertyDefinition PropertyDefinitionFromColumn(DataGridViewColumn column)
        {
            foreach (PropertyDefinition definition in PropertyDefinitions)
            {
                if (definition.PropertyName == column.DataPropertyName)
                {
                    return definition;
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the list in the grid's column order. Example: grid columns A, B, C, with only A
        /// and C passed to SetFilterableColumns and A already defined and deactivated, give the
        /// existing A object, still inactive, followed by a new C whose IsHidden mirrors C's
        /// visibility.
        /// </summary>
        private void UpdatePropertyDefinitions()
        {
            if (mGridViewEx == null)
            {
                return;
            }

            List<PropertyDefinition> newDefinitions = new List<PropertyDefinition>();

            foreach (DataGridViewColumn column in mGridViewEx.Columns)
            {
                //
                // Yes, C# should have a "where" stanza in foreach, but it doesn't.
                // Only the columns passed to the SetFilterableColumns method are
                // used in the filter.
                //
                if (!mColumnsToUse.Contains(column) || !(column is GridViewExColumnBase))
                {
                    continue;
                }

                GridViewExColumnBase gvColumn = (GridViewExColumnBase)column;
                // Reusing the existing object keeps IsActive and IsHidden across rebuilds; only
                // new definitions take their hidden state from the column.
                PropertyDefinition definition = GetPropertyDefinition(gvColumn.DataPropertyName);
                if (definition == null)
                {
                    //
                    // Build the definition from the column's header text and image.
                    //
                    definition = new PropertyDefinition(gvColumn.DataPropertyName, gvColumn.HeaderText, gvColumn.HeaderImage);
                    definition.IsHidden = !column.Visible;
                }

                newDefinitions.Add(definition);
            }

            // The base setter copies this list into its own and refreshes both the filter and the
            // label.
            PropertyDefinitions = newDefinitions;
        }

        private PropertyDefinition GetPropertyDefinition(string propertyName)
        {
            foreach (PropertyDefinition definition in PropertyDefinitions)
            {
                if (definition.PropertyName == propertyName)
                {
                    return definition;
                }
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            // Detach from the grid's events before the base class disposes the control.
            if (disposing && mGridViewEx != null)
            {
                AbandonGridViewEx();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GridViewExPropertyFilterControl
            // 
            this.Name = "GridViewExPropertyFilterControl";
            this.ShowAdvancedFilterButton = true;
            this.ResumeLayout(false);

        }
    }
}
