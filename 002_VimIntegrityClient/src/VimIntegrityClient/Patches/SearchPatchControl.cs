/*
 * A WinForms control where the user builds a patch search filter from vendor, product, severity,
 * category, release-date range and name text, and each edit raises SearchSpecChanged with the
 * current spec and the selected product keys. The SearchSpec setter and UpdateFormState copy a
 * spec into the controls, and the event handlers copy control edits back into it.
 * mProcessSelectedIndexChangedEvent is turned off while code fills or selects items, so only user
 * edits reach the spec. OnLoad fills the lists from the active server's loaders; if a loader is
 * not yet up to date, a one-shot DataUpdated handler fills its lists later. Choosing the "any"
 * entry in a list leaves that filter's array empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Integrity;
using static Integrity.UpdateManager;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.Patches
{
    /// <summary>
    /// Holds one SearchSpec and keeps the list boxes, checkboxes and date pickers in step with it
    /// in both directions.
    /// </summary>
    public class SearchPatchControl : UserControl
    {
        /// <summary>
        /// InitProductCache keeps only products whose target type is in this array, so with HOST
        /// alone, products for other targets never reach the product list.
        /// </summary>
        private static readonly SoftwareUpdateInfo.TargetType[] mTargetTypes = new SoftwareUpdateInfo.TargetType[] {
         SoftwareUpdateInfo.TargetType.HOST};

        /// <summary>
        /// Subscribers get a new args object built from the current spec and the full product keys
        /// after every change.
        /// </summary>
        public delegate void SearchSpecChangedHandler(SearchSpecChangedEventArgs args);

        public event SearchSpecChangedHandler SearchSpecChanged;

        /// <summary>
        /// Static, so every constructor overwrites it with the resource text and all instances
        /// share it; the handlers compare selected items to it by string equality, and selecting it
        /// clears that filter.
        /// </summary>
        public static string sAnyDefaultString = string.Empty;
        /// <summary>
        /// Matches the DefaultValue(true) on DisplaySearchTextField; when false, an edit shows the
        /// animator in place of the count label.
        /// </summary>
        private bool mDisplaySearchTextField = true;

        /// <summary>
        /// Never null once the constructor has run, because the setter replaces null with a fresh
        /// spec.
        /// </summary>
        private SearchSpec mSearchSpec;
        /// <summary>
        /// Full loader keys of the selected products in the form product^vendor, while the spec's
        /// Product holds only the part before the last "^"; for example "prodA^vendorB" is kept
        /// here and "prodA" goes into the spec.
        /// </summary>
        private StringArray mProductKeys;
        /// <summary>
        /// While false, the selection and date-value handlers do not write into the spec, so
        /// filling or selecting items in code raises no change event.
        /// </summary>
        private bool mProcessSelectedIndexChangedEvent;
        /// <summary>
        /// Tracks whether OnEnumDescriptionsLoaded is attached, so Dispose detaches only a handler
        /// that is still attached.
        /// </summary>
        private bool mEnumDescriptionsEventHooked;
        /// <summary>
        /// Same role as the flag above, for OnUpdateProductsLoaded.
        /// </summary>
        private bool mUpdateProductsEventHooked;
        /// <summary>
        /// OnLoad gives it both server loaders and this control as its target; Dispose disposes it.
        /// </summary>
        private readonly OnTopStatusControl mDefinitionsLoadedStatusControl;
        /// <summary>
        /// Vendor to host-target products, filled by InitProductCache and read by
        /// PopulateProductsForSelectedVendors; a vendor with no matching product has no entry.
        /// </summary>
        private Dictionary<string, List<UpdateManagerProductDescription>> mVendorToProductsMap;
        /// <summary>
        /// Upper bound restored to a picker's MaxDate when its limit from the other picker no
        /// longer applies; it equals the designer's MaxDate.
        /// </summary>
        private readonly DateTime mMaxDate;
        /// <summary>
        /// Lower bound restored to a picker's MinDate in the same way; it equals the designer's
        /// MinDate.
        /// </summary>
        private readonly DateTime mMinDate;
        /// <summary>
        /// Distinct vendor names from the host patch loader; GetPatchVendors fills it before
        /// PopulateVendorList reads it.
        /// </summary>
        private readonly Set<string> mVendors;

        private IContainer components;
        private TextBox mNameContains;
        private Label mLblIntro;
        private ListBox mVendorBox;
        private TableLayoutPanel tableLayoutPanel1;
        private Label productLabel;
        private DateTimePicker mBeforeDate;
        private DateTimePicker mAfterDate;
        private CheckBox mDateBeforeCheckbox;
        private Label severityLabel;
        private CheckBox mDateAfterCheckbox;
        private ListBox mProductBox;
        private Label releaseDateLabel;
        private Label vendorLabel;
        private Label sTextLabel;
        private Panel mSearchTextPanel;
        private Panel mPatchCountPanel;
        private VpxClientCommon.ImageAnimator mImageAnimator;
        private Panel mTimePanel;
        private ListBox mSeverityBox;
        private Label mCountLabel;
        private Label categoryLabel;
        private ListBox mCategoryBox;
        private Panel sCategoryPanel;

        public SearchPatchControl()
        {
            InitializeComponent();
            sAnyDefaultString = StringResources.SearchControl_DefaultAny;
            this.mDefinitionsLoadedStatusControl = new OnTopStatusControl();
            this.mVendorToProductsMap = new Dictionary<string, List<UpdateManagerProductDescription>>();
            this.mMaxDate = new DateTime(2100, 12, 31);
            this.mMinDate = new DateTime(1970, 01, 01);
            this.mVendors = new Set<string>();
            this.mProductKeys = new StringArray();
            // The setter calls UpdateFormState, which needs the controls created by
            // InitializeComponent and the mProductKeys created above, so this assignment must come
            // last; no subscriber can exist yet, so the event it raises reaches no one.
            SearchSpec = CreateNewSearchSpec();
        }

        #region Handlers for properties and events

        /// <summary>
        /// Passes straight through to the intro label's text.
        /// </summary>
        public string IntroText
        {
            get
            {
                return mLblIntro.Text;
            }
            set
            {
                this.mLblIntro.Text = value;
            }
        }

        /// <summary>
        /// Hiding Property from Designer view, so that anyone who uses this class does not have to
        /// store and restore the last search spec set by the user.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SearchSpec SearchSpec
        {
            get
            {
                return this.mSearchSpec;
            }
            // The given object becomes the spec itself, the stored keys are dropped, the controls
            // are reloaded with handlers muted, and one change event is raised even when the new
            // spec matches the old.
            set
            {
                if (value != null)
                {
                    this.mSearchSpec = value;
                    // With no stored keys, UpdateProductSelection rebuilds them from the new
                    // spec's product names and vendors rather than keeping keys from an earlier
                    // selection.
                    mProductKeys.Clear();
                    // Selection and date handlers are muted while the controls are set from the
                    // new spec, so filling the list boxes and pickers does not write partial values
                    // back into it. A single change event follows once the update is done.
                    mProcessSelectedIndexChangedEvent = false;
                    this.UpdateFormState();
                    mProcessSelectedIndexChangedEvent = true;
                }
                else
                {
                    // Null gives an empty host-only spec, so every list falls back to its "any"
                    // entry.
                    this.mSearchSpec = CreateNewSearchSpec();
                    mProductKeys.Clear();
                    mProcessSelectedIndexChangedEvent = false;
                    this.UpdateFormState();
                    mProcessSelectedIndexChangedEvent = true;
                }
                // Raised on every assignment, null included.
                RaiseSearchSpecChanged();
            }
        }

        [Description("Determines whether the text field for searching is visible or not."), DefaultValue(true)]
        public bool DisplaySearchTextField
        {
            get { return this.mDisplaySearchTextField; }
            set
            {
                // Only a real change updates the panel and the label, so setting the current value
                // again leaves any shown count in place.
                if (value != this.mDisplaySearchTextField)
                {
                    this.mDisplaySearchTextField = value;
                    this.mSearchTextPanel.Visible = this.mDisplaySearchTextField;

                    if (this.mDisplaySearchTextField)
                    {
                        this.mCountLabel.Text = StringResources.SearchControl_TextFieldExplanationLabel;
                    }
                    else
                    {
                        // With the text field hidden, the label reads zero until
                        // UpdateMatchingPatchesCount supplies a count.
                        mCountLabel.Text = string.Format(StringResources.SearchControl_PatchCountLabel, 0);
                    }
                }
            }
        }

        #endregion
        #region Handle Overrides

        protected override void OnLoad(EventArgs e)
        {
            // In design mode there is no active server, so all loading is skipped.
            if (!Common.Utils.Utils.IsControlInDesignMode(this))
            {
                GetPatchVendors();
                mProcessSelectedIndexChangedEvent = false;
                // Handlers stay muted from here until the end of loading, so filling and selecting
                // the lists neither writes into the spec nor raises the event.
                PopulateVendorList();
                // The cache is built from whatever the products loader holds now; if that data is
                // stale, it is built again when the loader reports an update.
                InitProductCache();
                PopulateProductsForSelectedVendors();
                // The status control watches both loaders and shows their state over this control.
                mDefinitionsLoadedStatusControl.Loaders = new ILoader[]{Globals.ActiveVumServer.EnumDescriptions, Globals.ActiveVumServer.UpdateProductsLoader};
                mDefinitionsLoadedStatusControl.TargetControl = this;
                this.mSeverityBox.Items.Add(SearchPatchControl.sAnyDefaultString);
                this.mCategoryBox.Items.Add(SearchPatchControl.sAnyDefaultString);
                this.mProductBox.Items.Add(SearchPatchControl.sAnyDefaultString);
                this.mProductBox.SelectedItem = SearchPatchControl.sAnyDefaultString;
                this.mSeverityBox.SelectedItem = SearchPatchControl.sAnyDefaultString;
                this.mCategoryBox.SelectedItem = SearchPatchControl.sAnyDefaultString;

                // Severity and category display texts come from EnumDescriptions, so those lists
                // are filled and the spec's selections applied only once it is up to date;
                // otherwise the handler does it later.
                if (Globals.ActiveVumServer.EnumDescriptions.LoaderStatus == LoaderStatus.UpToDate)
                {
                    PopulateSeverityList();
                    PopulateCategoryList();
                    PopulateVendorList();
                    // Run after the lists are filled, because the selection helpers can only
                    // highlight items that already exist.
                    UpdateFormState();
                }
                else
                {
                    Globals.ActiveVumServer.EnumDescriptions.DataUpdated += OnEnumDescriptionsLoaded;
                    mEnumDescriptionsEventHooked = true;
                }

                // If the product list is already current, the cache and product box are rebuilt
                // now; otherwise OnUpdateProductsLoaded does it when data arrives.
                if (Globals.ActiveVumServer.UpdateProductsLoader.LoaderStatus == LoaderStatus.UpToDate)
                {
                    InitProductCache();
                    PopulateProductsForSelectedVendors();
                }
                else
                {
                    Globals.ActiveVumServer.UpdateProductsLoader.DataUpdated += OnUpdateProductsLoaded;
                    mUpdateProductsEventHooked = true;
                }

                // Turned back on only after every list is filled and selected.
                mProcessSelectedIndexChangedEvent = true;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Handlers are detached only while still attached and only if a server is still active; an
        /// attached handler would keep running on this control after later loader updates.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Needs to be disposed in the parent control
                mDefinitionsLoadedStatusControl.Dispose();

                if (Globals.ActiveVumServer != null)
                {
                    if (mEnumDescriptionsEventHooked)
                    {
                        Globals.ActiveVumServer.EnumDescriptions.DataUpdated -= OnEnumDescriptionsLoaded;
                    }

                    if (mUpdateProductsEventHooked)
                    {
                        Globals.ActiveVumServer.UpdateProductsLoader.DataUpdated -= OnUpdateProductsLoaded;
                    }
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Handle Events

        //Handlers for Checkboxes
        //Event Handler for 'After' Date CheckBox
        private void OnDateAfterCheckboxClick(object sender, EventArgs e)
        {
            // This is wired to Click, which comes only from the user; setting Checked in
            // UpdateFormState raises CheckedChanged only, so the spec is not touched from there.
            mAfterDate.Enabled = mDateAfterCheckbox.Checked;
            if (mDateAfterCheckbox.Checked)
            {
                // Date drops the time of day, so the start bound is midnight of the chosen day.
                mSearchSpec.StartTime = mAfterDate.Value.Date;
            }
            else
            {
                // Null removes the lower date bound from the spec.
                mSearchSpec.StartTime = null;
            }
            UpdateLabelAndRaiseSearchSpecChanged();
        }
        
        //Event Handler for 'Before' Date CheckBox
        private void OnDateBeforeCheckboxClick(object sender, EventArgs e)
        {
            // Same pattern as the After checkbox, but for the upper bound.
            mBeforeDate.Enabled = mDateBeforeCheckbox.Checked;
            if (mDateBeforeCheckbox.Checked)
            {
                // Subtract a second, so that we're getting everything that happens
                // on this day, but not the next.
                mSearchSpec.EndTime = mBeforeDate.Value.Date.AddDays(1.0).AddSeconds(-1.0);
            }
            else
            {
                // Null removes the upper date bound from the spec.
                mSearchSpec.EndTime = null;
            }
            UpdateLabelAndRaiseSearchSpecChanged();
        }

        //Event handler for "mNameContains". The place where you type a name to search.
        private void OnNameContainsTextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text becomes null in the spec; any other text is stored untrimmed.
            string newName = null;
            if (!string.IsNullOrEmpty(mNameContains.Text.Trim()))
            {
                newName = mNameContains.Text;
            }
            // This handler ignores the mute flag, so this comparison is what stops an event when
            // UpdateFormState copies the spec's own text into the box.
            if (mSearchSpec.SearchPhrases != newName)
            {
                mSearchSpec.SearchPhrases = newName;
                UpdateLabelAndRaiseSearchSpecChanged();
            }
        }

        //Event Handler for mSeverityBox
        private void OnSeverityBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Display texts are turned into enum strings; once "any" is met, the list is emptied
            // and the loop stops, so "any" together with other levels means no severity filter.
            if (mProcessSelectedIndexChangedEvent)
            {
                StringArray selectedSeverities = new StringArray();
                foreach (string selected in mSeverityBox.SelectedItems)
                {
                    if (selected == SearchPatchControl.sAnyDefaultString)
                    {
                        selectedSeverities.Clear();
                        break;
                    }
                    // GetEnumKey maps the display text back to its enum value, and
                    // ConvertEnumToString gives the string form stored in the spec.
                    SoftwareUpdateInfo.ImpactLevel severity = Globals.ActiveVumServer.EnumDescriptions.ImpactLevel.GetEnumKey(selected);
                    selectedSeverities.Append(EnumUtils.ConvertEnumToString<SoftwareUpdateInfo.ImpactLevel>(severity));
                }
                // The spec and event change only when CollectionUtils finds the new list differs
                // from the stored one, so repeated selection events with the same items raise
                // nothing.
                if (!CollectionUtils.ListsContainsTheSameElements<string>(selectedSeverities.ToArray(), mSearchSpec.Severity.ToArray()))
                {
                    mSearchSpec.Severity = selectedSeverities;
                    UpdateLabelAndRaiseSearchSpecChanged();
                }
            }
        }

        //Event Handler for mCategoryBox
        private void OnCategoryBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as the severity handler, for host update categories.
            if (mProcessSelectedIndexChangedEvent)
            {
                StringArray selectCategories = new StringArray();
                foreach (string selected in this.mCategoryBox.SelectedItems)
                {
                    if (selected == SearchPatchControl.sAnyDefaultString)
                    {
                        selectCategories.Clear();
                        break;
                    }
                    SoftwareUpdateInfo.HostUpdateCategory category = Globals.ActiveVumServer.EnumDescriptions.HostUpdateCategory.GetEnumKey(selected);
                    selectCategories.Append(EnumUtils.ConvertEnumToString<SoftwareUpdateInfo.HostUpdateCategory>(category));
                }
                if (!CollectionUtils.ListsContainsTheSameElements<string>(selectCategories.ToArray(), mSearchSpec.HostUpdateCategory.ToArray()))
                {
                    mSearchSpec.HostUpdateCategory = selectCategories;
                    UpdateLabelAndRaiseSearchSpecChanged();
                }
            }
        }

        //Event Handler for mProdcutBox
        private void OnProductBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Product keys are rebuilt from the selection on every call, even when the product
            // names turn out unchanged and no event is raised.
            if (mProcessSelectedIndexChangedEvent)
            {
                StringArray selectProducts = new StringArray();
                mProductKeys.Clear();
                foreach (string selected in mProductBox.SelectedItems)
                {
                    // "any" is inserted at index 0 of the product box, so when it is selected it
                    // comes first and both lists stay empty.
                    if (selected == SearchPatchControl.sAnyDefaultString)
                    {
                        selectProducts.Clear();
                        break;
                    }
                    // The label is looked up in the loader's map; the key's text before the last
                    // "^" is the product name, so "prodA^vendorB" yields "prodA".
                    UpdateManagerProductDescription product = Globals.ActiveVumServer.UpdateProductsLoader.LabelToProductMap[selected];
                    string str = product.Key;
                    this.mProductKeys.Append(str);
                    str = str.Substring(0, str.LastIndexOf("^"));
                    selectProducts.Append(str);
                }
                if (!CollectionUtils.ListsContainsTheSameElements<string>(selectProducts.ToArray(), mSearchSpec.Product.ToArray()))
                {
                    mSearchSpec.Product = selectProducts;
                    UpdateLabelAndRaiseSearchSpecChanged();
                }
            }
        }

        //Event Handler for mVendorBox
        private void OnVendorBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds the vendor list the same way as the other lists; "any" means no vendor
            // filter.
            if (mProcessSelectedIndexChangedEvent)
            {
                StringArray selectedVendors = new StringArray();
                foreach (string selected in mVendorBox.SelectedItems)
                {
                    if (selected == SearchPatchControl.sAnyDefaultString)
                    {
                        selectedVendors.Clear();
                        break;
                    }
                    selectedVendors.Append(selected);
                }

                if (!CollectionUtils.ListsContainsTheSameElements<string>(selectedVendors.ToArray(), mSearchSpec.Vendor.ToArray()))
                {
                    mSearchSpec.Vendor = selectedVendors;
                    // A vendor change clears the product filter and keys, because the product box
                    // is rebuilt for the new vendors and earlier product selections may no longer
                    // be listed.
                    mSearchSpec.Product = new StringArray();
                    mProductKeys.Clear();
                    // Selection events raised while the product box is rebuilt give an empty
                    // product list, equal to the one just reset, so they raise nothing and this
                    // method raises the single event.
                    PopulateProductsForSelectedVendors();
                    UpdateLabelAndRaiseSearchSpecChanged();
                }
            }
        }

        //Event Handler for mAfterDate
        private void OnAfterDateValueChanged(object sender, EventArgs e)
        {
            // ValueChanged also fires when UpdateFormState sets Value, which is why the spec write
            // below is gated.
            if (mDateAfterCheckbox.Checked)
            {
                if (mDateBeforeCheckbox.Checked)
                {
                    // With both bounds on, the Before picker cannot move earlier than the After
                    // day.
                    mBeforeDate.MinDate = mAfterDate.Value.Date;
                }
                // While the pickers are set from a new spec, the spec is not written back.
                if (mProcessSelectedIndexChangedEvent)
                {
                    mSearchSpec.StartTime = mAfterDate.Value.Date;
                    UpdateLabelAndRaiseSearchSpecChanged();
                }
            }
        }

        //Event Handler for mBeforeDate
        private void OnBeforeDateValueChanged(object sender, EventArgs e)
        {
            if (mDateBeforeCheckbox.Checked)
            {
                if (this.mDateAfterCheckbox.Checked)
                {
                    // With both bounds on, the After picker cannot move past the Before value.
                    mAfterDate.MaxDate = mBeforeDate.Value;
                }
                // Subtract a second, so that we're getting everything that happens
                // on this day, but not the next.
                if (mProcessSelectedIndexChangedEvent)
                {
                    // Date gives midnight of the chosen day, adding one day gives the next
                    // midnight, and taking away one second leaves 23:59:59 of the chosen day.
                    mSearchSpec.EndTime = mBeforeDate.Value.Date.AddDays(1.0).AddSeconds(-1.0);
                    UpdateLabelAndRaiseSearchSpecChanged();
                }
            }
        }

        //Event Handler for Before CheckBox
        private void OnBeforeCheckChanged(object sender, EventArgs e)
        {
            // Runs for user and code changes alike; clearing Before lifts the cap it put on the
            // After picker.
            if (!mDateBeforeCheckbox.Checked)
            {
                mAfterDate.MaxDate = mMaxDate;
                return;
            }
            // Checking Before while After is on stops Before from going earlier than the After
            // value.
            if (mDateAfterCheckbox.Checked)
            {
                mBeforeDate.MinDate = mAfterDate.Value;
            }
        }

        //Event Handler for After CheckBox
        private void OnAfterCheckChanged(object sender, EventArgs e)
        {
            // Mirror of OnBeforeCheckChanged: After caps itself at the Before value when both are
            // on, and unchecking After resets Before's lower bound.
            if (mDateAfterCheckbox.Checked)
            {
                if (mDateBeforeCheckbox.Checked)
                {
                    mAfterDate.MaxDate = mBeforeDate.Value;
                }
            }
            else
            {
                mBeforeDate.MinDate = mMinDate;
            }
        }

        // Handlers for ServerSideLoaders
        private void OnEnumDescriptionsLoaded(object sender, EventArgs e)
        {
            // One-shot: the handler detaches itself first so later data updates do not run it
            // again, then fills the lists only if the control is still alive.
            if (Globals.ActiveVumServer != null)
            {
                Globals.ActiveVumServer.EnumDescriptions.DataUpdated -= OnEnumDescriptionsLoaded;
                mEnumDescriptionsEventHooked = false;
            }

            if (!this.Disposing && !this.IsDisposed)
            {
                // Muted so filling the lists and applying the spec's selections does not write
                // back into the spec.
                mProcessSelectedIndexChangedEvent = false;
                PopulateSeverityList();
                PopulateCategoryList();
                PopulateVendorList();
                UpdateFormState();
                mProcessSelectedIndexChangedEvent = true;
            }
        }

        /// <summary>
        /// One-shot like OnEnumDescriptionsLoaded, rebuilding the product cache and product box
        /// when the products loader reports new data.
        /// </summary>
        private void OnUpdateProductsLoaded(object sender, EventArgs e)
        {
            if (Globals.ActiveVumServer != null)
            {
                Globals.ActiveVumServer.UpdateProductsLoader.DataUpdated -= OnUpdateProductsLoaded;
                mUpdateProductsEventHooked = false;
            }

            if (!this.Disposing && !this.IsDisposed)
            {
                mProcessSelectedIndexChangedEvent = false;
                InitProductCache();
                PopulateProductsForSelectedVendors();
                mProcessSelectedIndexChangedEvent = true;
            }
        }

        #endregion
        #region Handle Update State of Form

        /// <summary>
        /// Every filter array starts non-null and empty, so the handlers can call Count and ToArray
        /// without null checks, and the target type holds HOST to match mTargetTypes.
        /// </summary>
        private SearchSpec CreateNewSearchSpec()
        {
            SearchSpec searchSpec = new SearchSpec();
            searchSpec.Severity = new StringArray();
            searchSpec.HostUpdateCategory = new StringArray();
            searchSpec.Language = new StringArray();
            searchSpec.Product = new StringArray();
            searchSpec.Vendor = new StringArray();
            searchSpec.UpdateType = new StringArray();
            searchSpec.Vendor = new StringArray();
            searchSpec.TargetType = new StringArray();


            searchSpec.TargetType.Append(EnumUtils.ConvertEnumToString<SoftwareUpdateInfo.TargetType>(SoftwareUpdateInfo.TargetType.HOST));
            return searchSpec;
        }

        /// <summary>
        /// Undoes what UpdateLabelAndRaiseSearchSpecChanged shows while the text field is hidden:
        /// the animator stops and the label shows the given count.
        /// </summary>
        public void UpdateMatchingPatchesCount(int patchCount)
        {
            this.mImageAnimator.Visible = false;
            this.mImageAnimator.Stop();
            this.mCountLabel.Visible = true;
            this.mCountLabel.Text = string.Format(StringResources.SearchControl_PatchCountLabel, patchCount);
        }

        /// <summary>
        /// Appends display texts after whatever the box holds; the "any" entry comes from OnLoad,
        /// not from here.
        /// </summary>
        private void PopulateSeverityList()
        {
            foreach (string impactStr in Globals.ActiveVumServer.EnumDescriptions.ImpactLevel.Values())
            {
                this.mSeverityBox.Items.Add(impactStr);
            }
        }

        /// <summary>
        /// Like PopulateSeverityList: appends category display texts after the existing items.
        /// </summary>
        private void PopulateCategoryList()
        {
            SoftwareUpdateInfo.HostUpdateCategory severity;
            foreach (string severityStr in Globals.ActiveVumServer.EnumDescriptions.HostUpdateCategory.Values())
            {
                severity = Globals.ActiveVumServer.EnumDescriptions.HostUpdateCategory.GetEnumKey(severityStr);
                // The host update categories hold no guest-tools category, so every one is offered.
                this.mCategoryBox.Items.Add(severityStr);
            }
        }

        /// <summary>
        /// Rebuilds the list with "any" at index 0 followed by mVendors in its enumeration order,
        /// then reapplies the spec's vendor selection; callers mute the handlers first.
        /// </summary>
        private void PopulateVendorList()
        {
            this.mVendorBox.Items.Clear();
            this.mVendorBox.Items.Add(SearchPatchControl.sAnyDefaultString);
            foreach (string vendor in this.mVendors)
            {
                this.mVendorBox.Items.Add(vendor);
            }
            UpdateVendorSelection();
        }

        /// <summary>
        /// Vendors reported more than once are kept only once.
        /// </summary>
        private void GetPatchVendors()
        {
            this.mVendors.Clear();
            foreach (string vendor in Globals.ActiveVumServer.HostPatchLoader.PatchVendors)
            {
                if (!this.mVendors.Contains(vendor))
                {
                    this.mVendors.Add(vendor);
                }
            }
        }

        /// <summary>
        /// Product target types arrive as strings and are turned into enum values; products whose
        /// type is not in mTargetTypes are skipped before their vendor gets an entry.
        /// </summary>
        private void InitProductCache()
        {
            this.mVendorToProductsMap.Clear();
            foreach (UpdateManagerProductDescription product in Globals.ActiveVumServer.UpdateProductsLoader.GetList())
            {
                SoftwareUpdateInfo.TargetType t = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(product.TargetType);

                if (Array.IndexOf(SearchPatchControl.mTargetTypes, t) == -1) continue;

                if (!this.mVendorToProductsMap.ContainsKey(product.Vendor))
                {
                    this.mVendorToProductsMap.Add(product.Vendor, new List<UpdateManagerProductDescription>());
                }

                if (mTargetTypes.Length > 0)
                {
                    foreach (SoftwareUpdateInfo.TargetType tt in SearchPatchControl.mTargetTypes)
                    {
                        if (t == tt)
                        {
                            this.mVendorToProductsMap[product.Vendor].Add(product);
                        }
                    }
                }
                else
                {
                    this.mVendorToProductsMap[product.Vendor].Add(product);
                }

            }
        }

        /// <summary>
        /// For each selected vendor, adds the labels of its cached products; "any" adds every
        /// vendor's products and ends the loop; a product or label already present is skipped, so a
        /// label shared by two vendors appears once.
        /// </summary>
        private void PopulateProductsForSelectedVendors()
        {
            this.mProductBox.Items.Clear();
            Set<UpdateManagerProductDescription> set = new Set<UpdateManagerProductDescription>();
            foreach (string selected in this.mVendorBox.SelectedItems)
            {
                if (selected == SearchPatchControl.sAnyDefaultString)
                {
                    // add all the products
                    foreach (string vendor in CollectionUtils.CopyKeysToArray(mVendorToProductsMap))
                    {
                        foreach (UpdateManagerProductDescription product in this.mVendorToProductsMap[vendor])
                        {
                            if (!set.Contains(product) && !this.mProductBox.Items.Contains(product.Label))
                            {
                                this.mProductBox.Items.Add(product.Label);
                                set.Add(product);
                            }
                        }
                    }
                    break;
                }

                // A selected vendor with no host-target products has no cache entry and adds
                // nothing.
                if (this.mVendorToProductsMap.ContainsKey(selected))
                {
                    foreach (UpdateManagerProductDescription product in this.mVendorToProductsMap[selected])
                    {
                        if (!set.Contains(product) && !this.mProductBox.Items.Contains(product.Label))
                        {
                            this.mProductBox.Items.Add(product.Label);
                            set.Add(product);
                        }
                    }
                }
            }
            // Inserted after filling so "any" is at index 0; with no vendor selected, the box
            // holds only "any".
            this.mProductBox.Items.Insert(0, SearchPatchControl.sAnyDefaultString);

            // Reapplies the spec's product selection to the rebuilt items.
            UpdateProductSelection();
        }

        /// <summary>
        /// With the text field hidden, the animator takes the count label's place until the owner
        /// reports a new count.
        /// </summary>
        private void UpdateLabelAndRaiseSearchSpecChanged()
        {
            if (!this.DisplaySearchTextField)
            {
                this.mImageAnimator.Visible = true;
                this.mImageAnimator.Start();
                this.mCountLabel.Visible = false;
            }
            RaiseSearchSpecChanged();
        }

        /// <summary>
        /// Virtual so a derived control can change how the event is raised; with no subscriber
        /// nothing happens.
        /// </summary>
        protected virtual void RaiseSearchSpecChanged()
        {
            if (this.SearchSpecChanged != null)
            {
                this.SearchSpecChanged((new SearchSpecChangedEventArgs(mSearchSpec, mProductKeys)));
            }
        }

        /// <summary>
        /// Copies the spec into the controls; callers mute the handlers first, because setting
        /// selections, Checked and Value raises the controls' change events.
        /// </summary>
        private void UpdateFormState()
        {
            if (this.mSearchSpec != null)
            {
                this.mNameContains.Text = this.mSearchSpec.SearchPhrases;
                UpdateSeveritySelection();
                UpdateCategorySelection();
                UpdateVendorSelection();
                UpdateProductSelection();
                if (this.mSearchSpec.StartTime.HasValue)
                {
                    this.mDateAfterCheckbox.Checked = true;
                    this.mAfterDate.Enabled = true;
                    // MaxDate is reset before Value is set, since a DateTimePicker rejects a Value
                    // outside its MinDate to MaxDate range.
                    this.mAfterDate.MaxDate = mMaxDate;
                    this.mAfterDate.Value = mSearchSpec.StartTime.Value;
                }
                else
                {
                    this.mDateAfterCheckbox.Checked = false;
                    this.mAfterDate.Enabled = false;
                    this.mAfterDate.MaxDate = mMaxDate;
                    this.mAfterDate.MinDate = mMinDate;
                    // Without a start time, the picker shows the current time and stays disabled.
                    this.mAfterDate.Value = System.DateTime.Now;

                }
                if (this.mSearchSpec.EndTime.HasValue)
                {
                    this.mDateBeforeCheckbox.Checked = true;
                    this.mBeforeDate.Enabled = true;
                    // Unlike the start-time branch, this sets Value without first resetting the
                    // picker's bounds.
                    this.mBeforeDate.Value = mSearchSpec.EndTime.Value;
                }
                else
                {
                    this.mDateBeforeCheckbox.Checked = false;
                    this.mBeforeDate.Enabled = false;
                    this.mBeforeDate.MaxDate = mMaxDate;
                    this.mBeforeDate.MinDate = mMinDate;
                    this.mBeforeDate.Value = System.DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Clears the selection, then selects "any" for an empty vendor filter or each spec vendor
        /// that is listed; vendors that are not listed are skipped.
        /// </summary>
        private void UpdateVendorSelection()
        {
            this.mVendorBox.ClearSelected();
            if (this.mSearchSpec.Vendor.Count == 0)
            {
                this.mVendorBox.SelectedItem = SearchPatchControl.sAnyDefaultString;
                return;
            }
            foreach (string vendor in this.mSearchSpec.Vendor)
            {
                if (this.mVendorBox.Items.Contains(vendor))
                {
                    this.mVendorBox.SelectedItems.Add(vendor);
                }
            }
        }

        /// <summary>
        /// The spec holds enum strings, so each one is turned back into its display text through
        /// Val, which must match the text PopulateSeverityList added.
        /// </summary>
        private void UpdateSeveritySelection()
        {
            this.mSeverityBox.ClearSelected();
            if (this.mSearchSpec.Severity.Count == 0)
            {
                this.mSeverityBox.SelectedItem = SearchPatchControl.sAnyDefaultString;
                return;
            }
            foreach (string impactStr in this.mSearchSpec.Severity)
            {
                SoftwareUpdateInfo.ImpactLevel level = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.ImpactLevel>(impactStr);
                string item = Globals.ActiveVumServer.EnumDescriptions.ImpactLevel.Val(level);
                if (this.mSeverityBox.Items.Contains(item))
                {
                    this.mSeverityBox.SelectedItems.Add(item);
                }
            }
        }

        private void UpdateCategorySelection()
        {
            this.mCategoryBox.ClearSelected();
            // Having every category selected counts as no filter: if the spec lists as many
            // categories as the enum has values, only "any" is highlighted and the spec itself is
            // not changed.
            if (this.mSearchSpec.HostUpdateCategory.Count == 0 || this.mSearchSpec.HostUpdateCategory.Count == Enum.GetValues(typeof(SoftwareUpdateInfo.HostUpdateCategory)).Length)
            {
                this.mCategoryBox.SelectedItem = SearchPatchControl.sAnyDefaultString;
                return;
            }
            foreach (string categoryStr in this.mSearchSpec.HostUpdateCategory)
            {
                SoftwareUpdateInfo.HostUpdateCategory category = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.HostUpdateCategory>(categoryStr);
                string item = Globals.ActiveVumServer.EnumDescriptions.HostUpdateCategory.Val(category);
                if (this.mCategoryBox.Items.Contains(item))
                {
                    this.mCategoryBox.SelectedItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Selects "any" for an empty product filter; otherwise, if no keys are stored, it rebuilds
        /// them from the spec's product names before selecting their labels.
        /// </summary>
        private void UpdateProductSelection()
        {
            this.mProductBox.ClearSelected();
            if (this.mSearchSpec.Product.Count == 0)
            {
                this.mProductBox.SelectedItems.Add(SearchPatchControl.sAnyDefaultString);
                return;
            }
            if ((this.mProductKeys.Count == 0) && (this.mSearchSpec.Product.Count > 0))
            {
                foreach (string product in this.mSearchSpec.Product)
                {
                    string key;
                    if (this.mSearchSpec.Vendor.Count == 0)
                    {
                        foreach (string keyStr in Globals.ActiveVumServer.UpdateProductsLoader.KeyToProductMap.Keys)
                        {
                            // With no vendor filter, every loader key whose product part equals
                            // the product text is taken, so one product name can match keys for
                            // several vendors.
                            if (keyStr.LastIndexOf('^') == product.Length && keyStr.StartsWith(product, StringComparison.Ordinal))
                            {
                                this.mProductKeys.Append(keyStr);
                            }
                        }
                        continue;
                    }

                    // With vendors set, each product and vendor pair forms a key, such as
                    // "prodA^v1" and "prodA^v2", and only keys the loader knows are kept.
                    foreach (string vendor in this.mSearchSpec.Vendor)
                    {
                        key = product + "^" + vendor;
                        if (Globals.ActiveVumServer.UpdateProductsLoader.KeyToProductMap.ContainsKey(key))
                        {
                            this.mProductKeys.Append(key);
                        }
                    }
                }
            }

            // Selects the label of each stored key, but only where that label is currently in the
            // product box.
            foreach (string key in this.mProductKeys)
            {
                UpdateManagerProductDescription product = Globals.ActiveVumServer.UpdateProductsLoader.KeyToProductMap[key];
                if (product != null)
                {
                    string productLabel = product.Label;
                    if (this.mProductBox.Items.Contains(productLabel))
                    {
                        this.mProductBox.SelectedItems.Add(productLabel);
                    }
                }
            }
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Each checkbox has two handlers: Click writes the spec, and CheckedChanged adjusts the
        /// other picker's bounds; all four list boxes allow extended multi-selection.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SearchPatchControl));
            this.mNameContains = new TextBox();
            this.mLblIntro = new Label();
            this.mVendorBox = new ListBox();
            this.vendorLabel = new Label();
            this.releaseDateLabel = new Label();
            this.mProductBox = new ListBox();
            this.mDateAfterCheckbox = new CheckBox();
            this.severityLabel = new Label();
            this.mDateBeforeCheckbox = new CheckBox();
            this.mAfterDate = new DateTimePicker();
            this.mBeforeDate = new DateTimePicker();
            this.productLabel = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.mPatchCountPanel = new Panel();
            this.mCountLabel = new Label();
            this.mImageAnimator = new VpxClientCommon.ImageAnimator();
            this.mTimePanel = new Panel();
            this.mSearchTextPanel = new Panel();
            this.sTextLabel = new Label();
            this.mSeverityBox = new ListBox();
            this.sCategoryPanel = new Panel();
            this.mCategoryBox = new ListBox();
            this.categoryLabel = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.mPatchCountPanel.SuspendLayout();
            this.mTimePanel.SuspendLayout();
            this.mSearchTextPanel.SuspendLayout();
            this.sCategoryPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mNameContains
            // 
            resources.ApplyResources(this.mNameContains, "mNameContains");
            this.mNameContains.MaximumSize = new Size(315, 21);
            this.mNameContains.Name = "mNameContains";
            this.mNameContains.TextChanged += new EventHandler(this.OnNameContainsTextChanged);
            // 
            // mLblIntro
            // 
            resources.ApplyResources(this.mLblIntro, "mLblIntro");
            this.mLblIntro.Name = "mLblIntro";
            // 
            // mVendorBox
            // 
            resources.ApplyResources(this.mVendorBox, "mVendorBox");
            this.mVendorBox.FormattingEnabled = true;
            this.mVendorBox.Name = "mVendorBox";
            this.mVendorBox.SelectionMode = SelectionMode.MultiExtended;
            this.mVendorBox.SelectedIndexChanged += new EventHandler(this.OnVendorBoxSelectedIndexChanged);
            // 
            // vendorLabel
            // 
            resources.ApplyResources(this.vendorLabel, "vendorLabel");
            this.vendorLabel.Name = "vendorLabel";
            // 
            // releaseDateLabel
            // 
            resources.ApplyResources(this.releaseDateLabel, "releaseDateLabel");
            this.releaseDateLabel.Name = "releaseDateLabel";
            // 
            // mProductBox
            // 
            resources.ApplyResources(this.mProductBox, "mProductBox");
            this.mProductBox.FormattingEnabled = true;
            this.mProductBox.Name = "mProductBox";
            this.mProductBox.SelectionMode = SelectionMode.MultiExtended;
            this.mProductBox.SelectedIndexChanged += new EventHandler(this.OnProductBoxSelectedIndexChanged);
            // 
            // mDateAfterCheckbox
            // 
            resources.ApplyResources(this.mDateAfterCheckbox, "mDateAfterCheckbox");
            this.mDateAfterCheckbox.Name = "mDateAfterCheckbox";
            this.mDateAfterCheckbox.UseVisualStyleBackColor = true;
            this.mDateAfterCheckbox.Click += new EventHandler(this.OnDateAfterCheckboxClick);
            this.mDateAfterCheckbox.CheckedChanged += new EventHandler(this.OnAfterCheckChanged);
            // 
            // severityLabel
            // 
            resources.ApplyResources(this.severityLabel, "severityLabel");
            this.severityLabel.Name = "severityLabel";
            // 
            // mDateBeforeCheckbox
            // 
            resources.ApplyResources(this.mDateBeforeCheckbox, "mDateBeforeCheckbox");
            this.mDateBeforeCheckbox.Name = "mDateBeforeCheckbox";
            this.mDateBeforeCheckbox.UseVisualStyleBackColor = true;
            this.mDateBeforeCheckbox.Click += new EventHandler(this.OnDateBeforeCheckboxClick);
            this.mDateBeforeCheckbox.CheckedChanged += new EventHandler(this.OnBeforeCheckChanged);
            // 
            // mAfterDate
            // 
            resources.ApplyResources(this.mAfterDate, "mAfterDate");
            this.mAfterDate.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.mAfterDate.MaximumSize = new Size(257, 21);
            this.mAfterDate.MinDate = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.mAfterDate.Name = "mAfterDate";
            this.mAfterDate.ValueChanged += new EventHandler(this.OnAfterDateValueChanged);
            // 
            // mBeforeDate
            // 
            resources.ApplyResources(this.mBeforeDate, "mBeforeDate");
            this.mBeforeDate.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.mBeforeDate.MaximumSize = new Size(257, 21);
            this.mBeforeDate.MinDate = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.mBeforeDate.Name = "mBeforeDate";
            this.mBeforeDate.ValueChanged += new EventHandler(this.OnBeforeDateValueChanged);
            // 
            // productLabel
            // 
            resources.ApplyResources(this.productLabel, "productLabel");
            this.productLabel.Name = "productLabel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.mPatchCountPanel, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.mTimePanel, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.mSearchTextPanel, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.mProductBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.mVendorBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.productLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.vendorLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.severityLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.releaseDateLabel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.mSeverityBox, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.sCategoryPanel, 0, 4);
            this.tableLayoutPanel1.MinimumSize = new Size(468, 300);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // mPatchCountPanel
            // 
            resources.ApplyResources(this.mPatchCountPanel, "mPatchCountPanel");
            this.mPatchCountPanel.Controls.Add(this.mCountLabel);
            this.mPatchCountPanel.Controls.Add(this.mImageAnimator);
            this.mPatchCountPanel.Name = "mPatchCountPanel";
            // 
            // mCountLabel
            // 
            resources.ApplyResources(this.mCountLabel, "mCountLabel");
            this.mCountLabel.Name = "mCountLabel";
            // 
            // mImageAnimator
            // 
            this.mImageAnimator.DitherOffset = 1;
            this.mImageAnimator.FrameWidth = 16;
            this.mImageAnimator.Image = (Image)resources.GetObject("mImageAnimator.Image");
            resources.ApplyResources(this.mImageAnimator, "mImageAnimator");
            this.mImageAnimator.Name = "mImageAnimator";
            this.mImageAnimator.NumFrames = 7;
            this.mImageAnimator.TimerInterval = 100;
            // 
            // mTimePanel
            // 
            this.mTimePanel.Controls.Add(this.mDateBeforeCheckbox);
            this.mTimePanel.Controls.Add(this.mBeforeDate);
            this.mTimePanel.Controls.Add(this.mDateAfterCheckbox);
            this.mTimePanel.Controls.Add(this.mAfterDate);
            resources.ApplyResources(this.mTimePanel, "mTimePanel");
            this.mTimePanel.MinimumSize = new Size(280, 54);
            this.mTimePanel.Name = "mTimePanel";
            // 
            // mSearchTextPanel
            // 
            this.mSearchTextPanel.Controls.Add(this.mNameContains);
            this.mSearchTextPanel.Controls.Add(this.sTextLabel);
            resources.ApplyResources(this.mSearchTextPanel, "mSearchTextPanel");
            this.mSearchTextPanel.Name = "mSearchTextPanel";
            // 
            // sTextLabel
            // 
            resources.ApplyResources(this.sTextLabel, "sTextLabel");
            this.sTextLabel.Name = "sTextLabel";
            // 
            // mSeverityBox
            // 
            resources.ApplyResources(this.mSeverityBox, "mSeverityBox");
            this.mSeverityBox.FormattingEnabled = true;
            this.mSeverityBox.Name = "mSeverityBox";
            this.mSeverityBox.SelectionMode = SelectionMode.MultiExtended;
            this.mSeverityBox.SelectedIndexChanged += new EventHandler(this.OnSeverityBoxSelectedIndexChanged);
            // 
            // sCategoryPanel
            // 
            this.sCategoryPanel.Controls.Add(this.mCategoryBox);
            this.sCategoryPanel.Controls.Add(this.categoryLabel);
            resources.ApplyResources(this.sCategoryPanel, "sCategoryPanel");
            this.sCategoryPanel.Name = "sCategoryPanel";
            this.tableLayoutPanel1.SetRowSpan(this.sCategoryPanel, 2);
            // 
            // mCategoryBox
            // 
            resources.ApplyResources(this.mCategoryBox, "mCategoryBox");
            this.mCategoryBox.FormattingEnabled = true;
            this.mCategoryBox.Name = "mCategoryBox";
            this.mCategoryBox.SelectionMode = SelectionMode.MultiExtended;
            this.mCategoryBox.SelectedIndexChanged += new EventHandler(this.OnCategoryBoxSelectedIndexChanged);
            // 
            // categoryLabel
            // 
            resources.ApplyResources(this.categoryLabel, "categoryLabel");
            this.categoryLabel.Name = "categoryLabel";
            // 
            // SearchPatchControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.mLblIntro);
            this.MinimumSize = new Size(470, 370);
            this.Name = "SearchPatchControl";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.mPatchCountPanel.ResumeLayout(false);
            this.mTimePanel.ResumeLayout(false);
            this.mTimePanel.PerformLayout();
            this.mSearchTextPanel.ResumeLayout(false);
            this.mSearchTextPanel.PerformLayout();
            this.sCategoryPanel.ResumeLayout(false);
            this.sCategoryPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
