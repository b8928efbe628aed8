/*
 * Provides a WinForms user control with a text box, a column-picker drop-down button, an optional
 * advanced button and a clear button, which turns typed text into a call on an
 * IStringPropertyFilter over the active, visible property definitions. UpdateFilter is the central
 * refresh: it enables the control only when definitions exist, passes field names and text to the
 * string filter, and recomputes the clear button. Assigning AdvancedFilter switches to a disabled,
 * italic state that remembers the typed text, and removing it restores the regular state. A label
 * lists the active definitions' display names, and a context menu toggles IsActive on each
 * definition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

using EvteTo.CustomControls;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Controls
{
    /// <summary>
    /// A user control that provides user interface and behavior for filtering data in a GridViewEx
    /// </summary>
    public class PropertyFilterControl : UserControl
    {
        /// <summary>
        /// Receives field names and typed text; a StringPropertyFilter by default, replaceable
        /// through StringPropertyFilter. UpdateFilter skips it whenever mAdvancedFilter is set.
        /// </summary>
        private IStringPropertyFilter mStringFilter;
        /// <summary>
        /// Non-null while an advanced filter is applied; its presence puts the child controls into
        /// the italic, disabled state.
        /// </summary>
        private IFilter mAdvancedFilter;

        /// <summary>
        /// Backing list for PropertyDefinitions; the setter refills this same instance rather than
        /// replacing it.
        /// </summary>
        private readonly List<PropertyDefinition> mPropertyDefinitions;

        //
        // Last text typed into the filter text box before the advanced filter
        // was applied. We'll restore this string when the user removes the
        // advanced filter.
        //
        private string mLastFilterText = string.Empty;

        /// <summary>
        /// Explicit delegate fields behind the FilterCleared and AdvancedButtonClicked events.
        /// </summary>
        private EventHandler mFilterCleared;
        private EventHandler mAdvancedButtonClicked;

        // Fonts of the normal and italic state of the filter controls (e.g. while an advanced filter is applied)
        private Font mRegularTextBoxFont;
        /// <summary>
        /// The italic fonts are created in the constructor and disposed in Dispose; the regular
        /// ones are the child controls' own fonts and are not disposed here.
        /// </summary>
        private Font mItalicTextBoxFont;
        private Font mRegularLabelFont;
        private Font mItalicLabelFont;

        private IContainer components;
        private TextBox mFilterTextBox;
        private ButtonEx mPickFilterColumnsButton;
        private ButtonEx mClearButton;
        private ButtonEx mAdvancedButton;
        private FlowLayoutPanel mButtonPanel;
        private LabelEx mFilterLabel;

        /// <summary>
        /// The developer is responsible for hooking this property to a GridViewEx.
        /// The control can't do this itself because it doesn't know exactly which properties
        /// it should filter on, nor which IStringPropertyFilter implementation to use.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IStringPropertyFilter StringPropertyFilter
        {
            get
            {
                return mStringFilter;
            }

            set
            {
                mStringFilter = value;
                // Reapplies the current text and fields to the newly assigned filter.
                UpdateFilter();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IFilter AdvancedFilter
        {
            get
            {
                return mAdvancedFilter;
            }
            set
            {
                // Captured before the assignment so that the first advanced filter saves the typed
                // text, while later replacements leave the saved text alone.
                bool wasApplied = mAdvancedFilter != null;
                // Assigned before ApplyAdvancedFilter so the text change it makes runs
                // UpdateFilter with the string-filter branch skipped.
                mAdvancedFilter = value;

                if (value != null)
                {
                    // Assigning a new advanced filter while one is active keeps the
                    // mLastFilterText saved when the first advanced filter was applied.
                    if (!wasApplied)
                    {
                        ApplyAdvancedFilter();
                    }
                }
                else
                {
                    // Returns to the regular state and puts mLastFilterText back into the text
                    // box, so the search typed before the advanced filter reappears.
                    RemoveAdvancedFilter(true /* restoreLastStringFilter */);
                }

                UpdateFilter();
            }
        }

        /// <summary>
        /// The fields that can be filtered against.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICollection<PropertyDefinition> PropertyDefinitions
        {
            get
            {
                return mPropertyDefinitions;
            }
            set
            {
                // A null or empty value leaves no definitions, and UpdateFilter then disables the
                // whole control.
                mPropertyDefinitions.Clear();
                if (value != null && value.Count > 0)
                {
                    mPropertyDefinitions.AddRange(value);
                }
                UpdateFilter();
                SetFilterLabelText();
            }
        }

        /// <summary>
        /// Shows or hides the advanced filter button. The button is hidden by default.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowAdvancedFilterButton
        {
            get
            {
                return mAdvancedButton.Visible;
            }

            set
            {
                if (mAdvancedButton.Visible != value)
                {
                    mAdvancedButton.Visible = value;

                    // Make sure the advanced button is positioned right after the filter textbox
                    mButtonPanel.Controls.SetChildIndex(mAdvancedButton, mButtonPanel.Controls.GetChildIndex(mFilterTextBox) + 1);

                    // Button visibility is part of the clear button's enabled rule, so that state
                    // is recomputed.
                    AdvancedFilterVisibilityChanged();
                }
            }
        }

        /// <summary>
        /// The actual filter string.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FilterText
        {
            get
            {
                return mFilterTextBox.Text;
            }
        }

        /// <summary>
        /// Raised when the user types something in or when the whole filter is
        /// cleared (clear button or programmatically).
        /// </summary>
        public event EventHandler FilterTextChanged;

        /// <summary>
        /// Raised when the user selects or deselects a property definition through
        /// the context menu or when a definition's visibility changes.
        /// </summary>
        public event EventHandler ActiveDefinitionsChanged;

        /// <summary>
        /// Raised when the filter is cleared by the user or programmatically.
        /// </summary>
        public event EventHandler FilterCleared
        {
            add { mFilterCleared += value; }
            remove { mFilterCleared -= value; }
        }

        public event EventHandler AdvancedButtonClicked
        {
            add { mAdvancedButtonClicked += value; }
            remove { mAdvancedButtonClicked -= value; }
        }

        public PropertyFilterControl()
        {
            // Must run first, because the child controls it creates supply the fonts read below.
            InitializeComponent();

            mPropertyDefinitions = new List<PropertyDefinition>();

            mRegularTextBoxFont = mFilterTextBox.Font;
            mItalicTextBoxFont = CreateItalicFont(mFilterTextBox.Font);
            mRegularLabelFont = mFilterLabel.Font;
            mItalicLabelFont = CreateItalicFont(mFilterLabel.Font);

            mStringFilter = new StringPropertyFilter();

            // Starts disabled; UpdateFilter enables the control once at least one definition
            // exists.
            Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Only the italic fonts are owned here, and they are disposed whether or not disposing
            // is true.
            mItalicTextBoxFont.Dispose();
            mItalicLabelFont.Dispose();

            base.Dispose(disposing);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);

            //
            // Keep the pick filter columns button's background in sync with
            // the control's background.
            //
            mPickFilterColumnsButton.BackColor = BackColor;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!DesignMode)
            {
                mAdvancedButton.SetTextOptions();
                mClearButton.SetTextOptions();
            }
        }

        /// <summary>
        /// Activates the given property definitions.
        /// </summary>
        public void ActivatePropertyDefinitions(IEnumerable<PropertyDefinition> propDefs)
        {
            SetPropertyDefinitionsActiveState(propDefs, true);
        }

        /// <summary>
        /// Deactivates the given property definitions.
        /// </summary>
        public void DeactivatePropertyDefinitions(IEnumerable<PropertyDefinition> propDefs)
        {
            SetPropertyDefinitionsActiveState(propDefs, false);
        }

        /// <summary>
        /// Clears the current typed filter, as well as any advanced filter.
        /// </summary>
        public void Clear()
        {
            // Emptying the text fires OnFilterTextBoxTextChanged, which refreshes the filter and
            // raises FilterTextChanged. The advanced filter is then removed without restoring the
            // saved text.
            mFilterTextBox.Text = "";
            RemoveAdvancedFilter(false /* restoreLastStringFilter */);

            if (mFilterCleared != null)
            {
                mFilterCleared(this, EventArgs.Empty);
            }

            UpdateClearButtonState();
        }

        /// <summary>
        /// Definitions not found in the list by IndexOf are ignored. This method does not raise
        /// ActiveDefinitionsChanged.
        /// </summary>
        protected void SetPropertyDefinitionsActiveState(IEnumerable<PropertyDefinition> propDefs, bool active)
        {
            int index;

            foreach (PropertyDefinition pd in propDefs)
            {
                index = mPropertyDefinitions.IndexOf(pd);

                if (index >= 0)
                {
                    mPropertyDefinitions[index].IsActive = active;
                }
            }

            UpdateFilter();
            SetFilterLabelText();
        }

        /// <summary>
        /// Updates the StringPropertyFilter's filter by passing it the
        /// current property definitions and the latest typed filter string.
        /// </summary>
        protected void UpdateFilter()
        {
            if (Disposing || IsDisposed)
            {
                //
                // Don't touch the UI while or after the control is disposed.
                //
                return;
            }

            //
            // Disable the filter control if we have no property definitions to
            // filter on.
            //
            Enabled = mPropertyDefinitions.Count > 0;

            // While an advanced filter is applied, the string filter keeps what
            // ApplyAdvancedFilter gave it. Example: definitions Name (active), Size (inactive) and
            // Path (hidden) with text abc give SetFilter with only Name and abc.
            if ((mStringFilter != null) && (mAdvancedFilter == null))
            {
                //
                // Do not filter on the hidden definitions. Yes, C# should
                // support the "where" clause in foreach but it doesn't.
                //
                List<string> filterableFieldNames = new List<string>();
                foreach (PropertyDefinition pd in mPropertyDefinitions)
                {
                    if (pd.IsActive && !pd.IsHidden)
                    {
                        filterableFieldNames.Add(pd.PropertyName);
                    }
                }
                mStringFilter.SetFilter(filterableFieldNames.ToArray(), mFilterTextBox.Text);
                SetFilterLabelText();
            }

            UpdateClearButtonState();
        }

        /// <summary>
        /// Sets the label's text based on the currently active property definitions.
        /// </summary>
        private void SetFilterLabelText()
        {
            // Definitions with a blank display name are left out of the label but are still passed
            // to the string filter by UpdateFilter.
            string newLabelText = string.Empty;

            //
            // Do not display the hidden definitions. Yes, C# should
            // support the "where" clause in foreach but it doesn't.
            //
            List<PropertyDefinition> filterableFields = new List<PropertyDefinition>();
            foreach (PropertyDefinition pd in mPropertyDefinitions)
            {
                if (!pd.PropertyDisplayName.Trim().Equals(string.Empty) && pd.IsActive && !pd.IsHidden)
                {
                    filterableFields.Add(pd);
                }
            }

            // One field uses the simple format; zero fields skip the loop and leave the label
            // empty.
            if (filterableFields.Count == 1)
            {
                newLabelText = string.Format(Resource.FilterControl_Format_Simple,
                                             filterableFields[0].PropertyDisplayName);
            }
            else
            {
                // Example with fields A, B, C: after A the text is A plus the separator; after B
                // it is A, separator, B, with no separator added; C is then joined as
                // Format(multiple, that text, C). Two fields give Format(multiple, A, B).
                int i = 0;
                foreach (PropertyDefinition pd in filterableFields)
                {
                    if (i == filterableFields.Count - 1)
                    {
                        //
                        // Last element in the field names collection, it is joined to the
                        // previous ones by the multiple format.
                        //
                        newLabelText = string.Format(Resource.FilterControl_Format_Multiple,
                                                     newLabelText, pd.PropertyDisplayName);
                    }
                    else
                    {
                        newLabelText += pd.PropertyDisplayName;

                        //
                        // Append the separator after every element except the
                        // next to last one.
                        //
                        if (i != filterableFields.Count - 2)
                        {
                            newLabelText += Resource.PropertyFilterControl_FilterableColumnsSeparator;
                        }
                    }
                    i++;
                }
            }

            mFilterLabel.Text = newLabelText;
        }

        private void DisplayPickFilterColumnsContextMenu()
        {
            //
            // Display a context menu that lets the user
            // pick the columns that should be included in
            // the filter.
            //
            MultiCheckContextMenu cMenu = new MultiCheckContextMenu();

            // Hidden definitions get no menu item, while inactive ones appear unchecked.
            foreach (PropertyDefinition pd in mPropertyDefinitions)
            {
                //
                // Do not display the hidden definitions. Yes, C# should
                // support the "where" clause in foreach but it doesn't.
                //
                if (pd.IsHidden)
                {
                    continue;
                }

                ToolStripMenuItem item = new ToolStripMenuItem(pd.PropertyDisplayName, pd.PropertyIcon);
                // Checked is set before the CheckedChanged handler is attached, so building the
                // menu does not change any definition.
                item.Checked = pd.IsActive;
                item.CheckOnClick = true;
                item.CheckedChanged += new EventHandler(PropertyDefinitionItem_CheckedChanged);
                item.Tag = pd;
                cMenu.Items.Add(item);
            }

            //
            // Display the context menu right below the button that
            // was clicked.
            //
            Point buttonPoint = new Point(mPickFilterColumnsButton.Left,
                                           mPickFilterColumnsButton.Bottom);

            // Converts the button's bottom-left corner from its parent's coordinates to screen
            // coordinates for Show.
            Point clientToScreen = mPickFilterColumnsButton.Parent.PointToScreen(buttonPoint);
            cMenu.Show(clientToScreen);
        }

        private void RemoveAdvancedFilter(bool restoreLastStringFilter)
        {
            // Cleared first so that the text change below refreshes through the string-filter
            // branch of UpdateFilter.
            mAdvancedFilter = null;

            mFilterLabel.Enabled = true;
            mFilterLabel.Font = mRegularLabelFont;

            mPickFilterColumnsButton.Enabled = true;

            mFilterTextBox.Font = mRegularTextBoxFont;
            mFilterTextBox.TextAlign = HorizontalAlignment.Left;
            mFilterTextBox.Text = restoreLastStringFilter ? mLastFilterText :
                                                            string.Empty;

            mFilterTextBox.Enabled = true;

            // Called unconditionally, so the string filter receives the restored text even if
            // setting Text raised no change.
            mStringFilter.SetFilter(null, mFilterTextBox.Text);
        }

        private void ApplyAdvancedFilter()
        {
            //
            // As soon as the advanced filter is applied, we remeber the string filter. This way, if we return to
            // the string filter, we can restore the last search (displaed results and the filter text).
            //
            mLastFilterText = mFilterTextBox.Text;

            mFilterLabel.Enabled = false;
            mFilterLabel.Font = mItalicLabelFont;

            mPickFilterColumnsButton.Enabled = false;

            mFilterTextBox.Font = mItalicTextBoxFont;
            mFilterTextBox.TextAlign = HorizontalAlignment.Center;
            // The text box shows the applied message instead of a search. Because mAdvancedFilter
            // is already set, the resulting TextChanged does not reach the string filter.
            mFilterTextBox.Text = Resource.FilterControl_Filter_Is_Applied;
            mFilterTextBox.Enabled = false;

            // Hands the string filter empty text and null field names while the advanced filter is
            // applied.
            mStringFilter.SetFilter(null, "");
        }

        private void AdvancedFilterVisibilityChanged()
        {
            UpdateClearButtonState();
        }

        private void UpdateClearButtonState()
        {
            // Example: empty text with the advanced button visible and a filter applied still
            // enables Clear; with the button hidden, an applied advanced filter alone does not.
            mClearButton.Enabled = (mFilterTextBox.Text.Length > 0) ||
                                   (mAdvancedButton.Visible && (mAdvancedFilter != null));
        }

        protected void RaiseActiveDefinitionsChanged()
        {
            if (ActiveDefinitionsChanged != null)
            {
                ActiveDefinitionsChanged(this, EventArgs.Empty);
            }
        }

        private static Font CreateItalicFont(Font model)
        {
            //
            // Italics don't work so well in Japanese.
            //
            FontStyle fontStyle = FontStyle.Italic;
            // A Japanese UI culture gets a regular-style copy, so the italic font fields still
            // hold new objects that Dispose releases.
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower().Equals("ja"))
            {
                fontStyle = FontStyle.Regular;
            }
            return new Font(model.FontFamily, model.Size, fontStyle);
        }

        #region Event handlers

        protected virtual void OnClearButtonClicked(object sender, EventArgs e)
        {
            Clear();
        }

        protected virtual void OnAdvancedButtonClick(object sender, EventArgs e)
        {
            if (mAdvancedButtonClicked != null)
            {
                mAdvancedButtonClicked(this, e);
            }
        }

        private void OnFilterTextBoxTextChanged(object sender, EventArgs e)
        {
            UpdateFilter();

            if (FilterTextChanged != null)
            {
                FilterTextChanged(this, EventArgs.Empty);
            }
        }

        private void PickFilterColumnsButton_MouseDown(object sender, MouseEventArgs e)
        {
            // With no definitions the menu would be empty, and the control is disabled anyway.
            if (mPropertyDefinitions.Count == 0)
            {
                //
                // Nothing to pick from, so no need to display the context menu.
                //
                return;
            }

            // Releases the capture the button took on mouse down before the menu opens.
            mPickFilterColumnsButton.Capture = false;

            DisplayPickFilterColumnsContextMenu();
        }

        private void PropertyDefinitionItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem checkedMenuItem = (ToolStripMenuItem)sender;
            PropertyDefinition pd = (PropertyDefinition)checkedMenuItem.Tag;
            // The Tag holds the definition object itself, so this changes the same instance held
            // in mPropertyDefinitions.
            pd.IsActive = checkedMenuItem.Checked;

            UpdateFilter();

            Invalidate();
            RaiseActiveDefinitionsChanged();
        }

        #endregion

        /// <summary>
        /// Builds a label panel and a flow panel holding, in order, the pick-columns button, the
        /// text box, the advanced button and the clear button; layout and text come from the
        /// resource file.
        /// </summary>
        private void InitializeComponent()
        {
            Panel labelPanel;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PropertyFilterControl));
            this.mFilterLabel = new LabelEx();
            this.mButtonPanel = new FlowLayoutPanel();
            this.mPickFilterColumnsButton = new ButtonEx();
            this.mFilterTextBox = new TextBox();
            this.mAdvancedButton = new ButtonEx();
            this.mClearButton = new ButtonEx();
            labelPanel = new Panel();
            labelPanel.SuspendLayout();
            this.mButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sLabelPanel
            // 
            labelPanel.Controls.Add(this.mFilterLabel);
            resources.ApplyResources(labelPanel, "sLabelPanel");
            labelPanel.Name = "sLabelPanel";
            // 
            // mFilterLabel
            // 
            this.mFilterLabel.AntiAliasedText = false;
            resources.ApplyResources(this.mFilterLabel, "mFilterLabel");
            this.mFilterLabel.Name = "mFilterLabel";
            // 
            // mButtonPanel
            // 
            resources.ApplyResources(this.mButtonPanel, "mButtonPanel");
            this.mButtonPanel.Controls.Add(this.mPickFilterColumnsButton);
            this.mButtonPanel.Controls.Add(this.mFilterTextBox);
            this.mButtonPanel.Controls.Add(this.mAdvancedButton);
            this.mButtonPanel.Controls.Add(this.mClearButton);
            this.mButtonPanel.Name = "mButtonPanel";
            // 
            // mPickFilterColumnsButton
            // 
            this.mPickFilterColumnsButton.AcceptButton = true;
            this.mPickFilterColumnsButton.AntiAliasedText = false;
            this.mPickFilterColumnsButton.AutoArrange = false;
            this.mPickFilterColumnsButton.BackgroundImageEx = null;
            this.mPickFilterColumnsButton.BorderColor = SystemColors.ControlDark;
            this.mPickFilterColumnsButton.ButtonTextOptions = ButtonTextOptions.None;
            this.mPickFilterColumnsButton.DownArrowImage = (Bitmap)resources.GetObject("mPickFilterColumnsButton.DownArrowImage");
            this.mPickFilterColumnsButton.DownStateColor = SystemColors.Control;
            this.mPickFilterColumnsButton.DropDownHitTestAll = false;
            this.mPickFilterColumnsButton.DXRgn = 0;
            this.mPickFilterColumnsButton.GapBorder = 4;
            this.mPickFilterColumnsButton.GapEx = 0;
            this.mPickFilterColumnsButton.GapParent = 0;
            this.mPickFilterColumnsButton.GroupID = 0;
            this.mPickFilterColumnsButton.HasBorder = true;
            this.mPickFilterColumnsButton.HasRaisedBorder = false;
            this.mPickFilterColumnsButton.HasSeparator = false;
            this.mPickFilterColumnsButton.HasText = true;
            this.mPickFilterColumnsButton.ID = "ColumnSelection";
            this.mPickFilterColumnsButton.ImageCount = 0;
            this.mPickFilterColumnsButton.ImageResid = null;
            resources.ApplyResources(this.mPickFilterColumnsButton, "mPickFilterColumnsButton");
            this.mPickFilterColumnsButton.Name = "mPickFilterColumnsButton";
            this.mPickFilterColumnsButton.NormalStateColor = SystemColors.ControlDark;
            this.mPickFilterColumnsButton.RgnStyle = ButtonRgnStyle.Default;
            this.mPickFilterColumnsButton.State = EvteTo.CustomControls.ButtonState.Normal;
            this.mPickFilterColumnsButton.Style = ButtonStyle.DropDown;
            this.mPickFilterColumnsButton.StyleEx = 0L;
            this.mPickFilterColumnsButton.TabStyleButton = false;
            this.mPickFilterColumnsButton.TextDisableStateColor = SystemColors.GrayText;
            this.mPickFilterColumnsButton.TextDownStateColor = SystemColors.ControlText;
            this.mPickFilterColumnsButton.TextOnRight = false;
            this.mPickFilterColumnsButton.TextOverStateColor = SystemColors.ControlText;
            this.mPickFilterColumnsButton.Tooltip = "Filter on";
            this.mPickFilterColumnsButton.TransparentColor = Color.White;
            this.mPickFilterColumnsButton.UseAlphaOnMouseOver = false;
            this.mPickFilterColumnsButton.UseVisualStyleBackColor = true;
            this.mPickFilterColumnsButton.MouseDown += new MouseEventHandler(this.PickFilterColumnsButton_MouseDown);
            // 
            // mFilterTextBox
            // 
            resources.ApplyResources(this.mFilterTextBox, "mFilterTextBox");
            this.mFilterTextBox.Name = "mFilterTextBox";
            this.mFilterTextBox.TextChanged += new EventHandler(this.OnFilterTextBoxTextChanged);
            // 
            // mAdvancedButton
            // 
            this.mAdvancedButton.AcceptButton = true;
            this.mAdvancedButton.AntiAliasedText = false;
            this.mAdvancedButton.AutoArrange = false;
            this.mAdvancedButton.BackgroundImageEx = null;
            this.mAdvancedButton.BorderColor = SystemColors.ControlDark;
            this.mAdvancedButton.ButtonTextOptions = ButtonTextOptions.AutoSize;
            this.mAdvancedButton.DownArrowImage = null;
            this.mAdvancedButton.DownStateColor = SystemColors.Control;
            this.mAdvancedButton.DropDownHitTestAll = false;
            this.mAdvancedButton.DXRgn = 0;
            this.mAdvancedButton.GapBorder = 4;
            this.mAdvancedButton.GapEx = 0;
            this.mAdvancedButton.GapParent = 0;
            this.mAdvancedButton.GroupID = 0;
            this.mAdvancedButton.HasBorder = true;
            this.mAdvancedButton.HasRaisedBorder = false;
            this.mAdvancedButton.HasSeparator = false;
            this.mAdvancedButton.HasText = true;
            this.mAdvancedButton.ID = "Advanced";
            this.mAdvancedButton.ImageCount = 0;
            this.mAdvancedButton.ImageResid = null;
            resources.ApplyResources(this.mAdvancedButton, "mAdvancedButton");
            this.mAdvancedButton.Name = "mAdvancedButton";
            this.mAdvancedButton.NormalStateColor = SystemColors.ControlDark;
            this.mAdvancedButton.RgnStyle = ButtonRgnStyle.Default;
            this.mAdvancedButton.State = EvteTo.CustomControls.ButtonState.Normal;
            this.mAdvancedButton.Style = ButtonStyle.Normal;
            this.mAdvancedButton.StyleEx = 0L;
            this.mAdvancedButton.TabStyleButton = false;
            this.mAdvancedButton.TextDisableStateColor = SystemColors.GrayText;
            this.mAdvancedButton.TextDownStateColor = SystemColors.ControlText;
            this.mAdvancedButton.TextOnRight = false;
            this.mAdvancedButton.TextOverStateColor = SystemColors.ControlText;
            this.mAdvancedButton.Tooltip = "Advanced filter";
            this.mAdvancedButton.TransparentColor = Color.Empty;
            this.mAdvancedButton.UseAlphaOnMouseOver = false;
            this.mAdvancedButton.Click += new EventHandler(this.OnAdvancedButtonClick);
            // 
            // mClearButton
            // 
            this.mClearButton.AcceptButton = true;
            this.mClearButton.AntiAliasedText = false;
            this.mClearButton.AutoArrange = false;
            resources.ApplyResources(this.mClearButton, "mClearButton");
            this.mClearButton.BackgroundImageEx = null;
            this.mClearButton.BorderColor = SystemColors.ControlDark;
            this.mClearButton.ButtonTextOptions = ButtonTextOptions.AutoSize;
            this.mClearButton.DownArrowImage = null;
            this.mClearButton.DownStateColor = SystemColors.Control;
            this.mClearButton.DropDownHitTestAll = false;
            this.mClearButton.DXRgn = 0;
            this.mClearButton.GapBorder = 4;
            this.mClearButton.GapEx = 0;
            this.mClearButton.GapParent = 0;
            this.mClearButton.GroupID = 0;
            this.mClearButton.HasBorder = true;
            this.mClearButton.HasRaisedBorder = false;
            this.mClearButton.HasSeparator = false;
            this.mClearButton.HasText = true;
            this.mClearButton.ID = "Clear";
            this.mClearButton.ImageCount = 0;
            this.mClearButton.ImageResid = null;
            this.mClearButton.Name = "mClearButton";
            this.mClearButton.NormalStateColor = SystemColors.ControlDark;
            this.mClearButton.RgnStyle = ButtonRgnStyle.Default;
            this.mClearButton.State = EvteTo.CustomControls.ButtonState.Normal;
            this.mClearButton.Style = ButtonStyle.Normal;
            this.mClearButton.StyleEx = 0L;
            this.mClearButton.TabStyleButton = false;
            this.mClearButton.TextDisableStateColor = SystemColors.GrayText;
            this.mClearButton.TextDownStateColor = SystemColors.ControlText;
            this.mClearButton.TextOnRight = false;
            this.mClearButton.TextOverStateColor = SystemColors.ControlText;
            this.mClearButton.Tooltip = "Clear filtering";
            this.mClearButton.TransparentColor = Color.Empty;
            this.mClearButton.UseAlphaOnMouseOver = false;
            this.mClearButton.Click += new EventHandler(this.OnClearButtonClicked);
            // 
            // PropertyFilterControl
            // 
            this.Controls.Add(labelPanel);
            this.Controls.Add(this.mButtonPanel);
            this.Name = "PropertyFilterControl";
            resources.ApplyResources(this, "$this");
            labelPanel.ResumeLayout(false);
            this.mButtonPanel.ResumeLayout(false);
            this.mButtonPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
