namespace VimIntegrityClient.Baseline.Controls
{
	#region Using directives.

	using System;
	using System.Windows.Forms;
	using static Integrity.UpdateManager;
	using VimIntegrityClient.Controls;
	using VimIntegrityClient.Common;
	using VimIntegrityClient.Patches;

	#endregion

	/// <summary>
	/// A form for filtering patches or extensions.
	/// </summary>
	internal class FilterPatchesForm : Form
	{
		#region Constructor and destructor.

		public FilterPatchesForm(string helpTopicID, bool isForExtensions)
		{
			// Designer setup must run first, because the intro text and title below are written
			// onto the control it creates.
			this.InitializeComponent();
			mHelpTopicID = helpTopicID;
			this.Icon = VimIntegrityClient.Resources.ImageResources.PluginIcon;
			// The same form serves patches and extensions, and only the title and intro text
			// differ between the two modes.
			if (isForExtensions)
			{
				this.Text = Resources.StringResources.FilterForm_FilterExtensions;
				this.mSearchPatchControl.IntroText = Resources.StringResources.SearchPatchControl_ExtensionsIntroText;
			}
			else
			{
				this.Text = Resources.StringResources.FilterForm_FilterPatches;
				this.mSearchPatchControl.IntroText = Resources.StringResources.SearchPatchControl_PatchesIntroText;
			}
		}

		#endregion						   

		#region Properties.

		/// <summary>
		/// Gets or sets the search spec.
		/// </summary>
		/// <value>The search spec.</value>
		public SearchSpec SearchSpec
		{
			get { return mSearchPatchControl.SearchSpec; }
			set { mSearchPatchControl.SearchSpec = value; }
		}

		#endregion
		
		#region Event handlers.

		/// <summary>
		/// Called when patches are returned.
		/// </summary>
		private void OnPatchesReturn(VirtualInfrastructure.MethodInvocation method)
		{
			// A missing or non-IntArray return value becomes an empty array, so PatchesReturned
			// subscribers never receive null IDs.
			VirtualInfrastructure.IntArray results = method.ReturnValue as VirtualInfrastructure.IntArray;
			if (results == null)
			{
				results = new VirtualInfrastructure.IntArray();
			}

			this.OnPatchesReturned(results);
		}

		/// <summary>
		/// Called when the cancel button is clicked.
		/// </summary>
		private void OnCancelClicked(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Called when the find button is clicked.
		/// </summary>
		/// <param name="sender">Parameter not used.</param>
		/// <param name="e">Parameter not used.</param>
		private void OnFindClicked(object sender, EventArgs e)
		{
			SearchSpec spec = this.mSearchPatchControl.SearchSpec;

			//Added validations to check start time is less than end time. 
			if (spec.StartTime != null && spec.EndTime != null && spec.StartTime.Value >= spec.EndTime.Value)
			{
				VpxClientCommon.Util.DialogBox.ShowDialog(MessageBoxIcon.Warning, MessageBoxButtons.OK, 
					MessageBoxDefaultButton.Button1, Resources.StringResources.NWzFilterPage_IncorectDate_Message, 
					Resources.StringResources.NWzFilterPage_IncorectDate_Title);
				return;
			}
									   
			// The search is asynchronous, so results reach OnPatchesReturn later, after
			// DialogResult has already been set to OK.
			Common.Globals.ActiveVumServer.UpdateManager.SearchUpdate(spec, new VirtualInfrastructure.MethodInvocationReturnHandler(this.OnPatchesReturn));

			// Setting DialogResult on a modal form closes it, so the returned event may be raised
			// after the form has been hidden.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Called when the help button is clicked.
		/// </summary>
		/// <param name="sender">Parameter not used.</param>
		/// <param name="e">Parameter not used.</param>
		private void OnHelpButtonClick(object sender, EventArgs e)
		{
			Common.Utils.VUMUtils.OpenHelp(mHelpTopicID, this);
		}

		#endregion

		#region Private and protected members.

		/// <summary>
		/// Invokes the patches returned event.
		/// </summary>
		/// <param name="patchIDs">The IDs of the patches that were returned.</param>
		private void OnPatchesReturned(VirtualInfrastructure.IntArray patchIDs)
		{
			// The event args carry the control's current SearchSpec, read when the results arrive
			// rather than when Find was clicked.
			if (this.PatchesReturned != null)
			{
				this.PatchesReturned(this, new PatchesReturnedEventArgs(patchIDs, this.mSearchPatchControl.SearchSpec));
			}

			// Close runs whether or not anyone is subscribed, so every returned search ends the
			// dialog.
			this.Close();
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPatchesForm));
			this.mFindButton = new System.Windows.Forms.Button();
			this.mHelpButton = new System.Windows.Forms.Button();
			this.mCancelButton = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.mSearchPatchControl = new VimIntegrityClient.Patches.SearchPatchControl();
			System.Windows.Forms.Panel bottomPanel = new System.Windows.Forms.Panel();
			bottomPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// bottomPanel
			//
			bottomPanel.Controls.Add(this.mFindButton);
			bottomPanel.Controls.Add(this.mHelpButton);
			bottomPanel.Controls.Add(this.mCancelButton);
			bottomPanel.Controls.Add(this.panel1);
			resources.ApplyResources(bottomPanel, "sBottomPanel");
			bottomPanel.Name = "sBottomPanel";
			//
			// mFindButton
			//
			resources.ApplyResources(this.mFindButton, "mFindButton");
			this.mFindButton.Name = "mFindButton";
			this.mFindButton.UseVisualStyleBackColor = true;
			this.mFindButton.Click += new System.EventHandler(this.OnFindClicked);
			//
			// mHelpButton
			//
			resources.ApplyResources(this.mHelpButton, "mHelpButton");
			this.mHelpButton.Name = "mHelpButton";
			this.mHelpButton.UseVisualStyleBackColor = true;
			this.mHelpButton.Click += new System.EventHandler(this.OnHelpButtonClick);
			//
			// mCancelButton
			//
			resources.ApplyResources(this.mCancelButton, "mCancelButton");
			this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.UseVisualStyleBackColor = true;
			this.mCancelButton.Click += new System.EventHandler(this.OnCancelClicked);
			//
			// panel1
			//
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Name = "panel1";
			//
			// mSearchPatchControl
			//
			resources.ApplyResources(this.mSearchPatchControl, "mSearchPatchControl");
			this.mSearchPatchControl.IntroText = "Enter specific criteria to filter the list of patches.";
			this.mSearchPatchControl.MinimumSize = new System.Drawing.Size(620, 320);
			this.mSearchPatchControl.Name = "mSearchPatchControl";
			//
			// FilterPatchesForm
			//
			this.AcceptButton = this.mFindButton;
			this.CancelButton = this.mCancelButton;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.mSearchPatchControl);
			this.Controls.Add(bottomPanel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FilterPatchesForm";
			bottomPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// The event handler for the PatchesReturned event.
		/// </summary>
		public delegate void UpdatesReturnedEventHandler(object sender, PatchesReturnedEventArgs e);

		/// <summary>
		/// Occurs when patches are returned.
		/// </summary>
		public event UpdatesReturnedEventHandler PatchesReturned;

        /// <summary>
        /// The name of help topic that be displayed on clicking the help icon.
        /// </summary>
        private string mHelpTopicID;

		private SearchPatchControl mSearchPatchControl;
		private System.Windows.Forms.Button mCancelButton;
		private System.Windows.Forms.Button mFindButton;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button mHelpButton;
	}

	/// <summary>
	/// Provides data for the PatchesReturned event.
	/// </summary>
	public class PatchesReturnedEventArgs : EventArgs
	{
		#region Constructors and Destructors.

		/// <summary>
		/// Initializes a new instance of the <see cref="T:PatchesReturnedEventArgs" /> class.
		/// </summary>
		/// <param name="patchIDs">The pathch ID's.</param>
		/// <param name="searchSpec">The search spec.</param>
		public PatchesReturnedEventArgs(VirtualInfrastructure.IntArray patchIDs, SearchSpec searchSpec)
		{
			this.mSearchSpec = searchSpec;
			this.mPatchIDs = patchIDs;
		}

		#endregion

		#region Properties.

		/// <summary>
		/// Gets the patch IDs.
		/// </summary>
		/// <value>
		/// The patch IDs.
		/// </value> 
		public VirtualInfrastructure.IntArray PatchIDs
		{
			get { return this.mPatchIDs; }
		}

		/// <summary>
		/// Gets the search spec.
		/// </summary>
		/// <value> 
		/// The search spec.
		/// </value>
		public SearchSpec SearchSpec
		{
			get { return this.mSearchSpec; }
		}

		#endregion

		#region Private and protected members.

		/// <summary>
		/// The patch IDs.
		/// </summary>
		private readonly VirtualInfrastructure.IntArray mPatchIDs;

		/// <summary>
		/// The search spec.
		/// </summary>
		private readonly SearchSpec mSearchSpec;

		#endregion
	}
}
