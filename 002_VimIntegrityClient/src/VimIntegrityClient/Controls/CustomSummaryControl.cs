namespace VimIntegrityClient.Controls
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;

	/// <summary>
	/// Transforms the Style of TableLayoutpanel.
	/// </summary>
	public partial class CustomSummaryControl : UserControl
	{
		#region Variables.

		/// <summary>
		/// The tree view added below the rows of the summary control.
		/// </summary>
		private readonly TreeView mTreeView;

		/// <summary>
		/// The bold font used for the parent nodes of the tree view.
		/// </summary>
		private readonly Font mBoldFont;

        /// <summary>
        /// The Margin to be applied to the labels added in the summary control.
        /// </summary>
        [Localizable(true)]
        [Description("Gets or sets the Margin to be applied to the labels added in the summary control.")]
        public Padding KeyValueLabelsMargin
        {
            get
            {
                return this.mKeyValueLabelsMargin;
            }

            set
            {
                this.mKeyValueLabelsMargin = value;
            }
        }

        /// <summary>
        /// Labels are created with this margin at the time they are added, so changing the property
        /// does not restyle rows that already exist.
        /// </summary>
        private Padding mKeyValueLabelsMargin = new Padding(1);

		#endregion

		#region Constructor and destructor.

		/// <summary>
		/// Initializes a new instance of the <see cref="T:CustomSummaryControl"/> class.		
		/// </summary>
		public CustomSummaryControl()
		{
			// The tree view is created here but is placed into the table only when the first
			// parent node is added.
			this.mTreeView = new TreeView();
			this.mTreeView.Dock = DockStyle.Fill;
			this.mTreeView.Name = "mTreeView";

			// The bold font copies the tree view's default font family and size, and it is
			// disposed together with the control.
			this.mBoldFont = new Font(this.mTreeView.Font.FontFamily, this.mTreeView.Font.SizeInPoints, FontStyle.Bold);

			// InitializeComponent creates mTableLayoutPanel, so no row method may be called before
			// this line runs.
			this.InitializeComponent();			
		}

		#endregion
		
		#region Public methods.
		
		/// <summary>
		/// Adds the title.
		/// </summary>
		/// <param name="title">The title.</param>
		public void AddTitle(string title)
		{
			// The index returned by RowStyles.Add is used as the grid row, which assumes the row
			// styles stay in step with the rows in use.
			int lIndex = this.mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Label lLabel = new Label();
			// The title spans both columns so that it reads as a heading over the key/value pairs.
			this.mTableLayoutPanel.Controls.Add(lLabel, 0, lIndex);
			this.mTableLayoutPanel.SetColumnSpan(lLabel, 2);
            lLabel.Dock = DockStyle.Fill;
			lLabel.Name = "titleLabel" + lIndex;
			lLabel.Text = title;
            lLabel.AutoSize = true;
			lLabel.Margin = this.mKeyValueLabelsMargin;
		}

		/// <summary>
		/// Adds the row.
		/// </summary>
		/// <param name="firstColumnText">The first column text.</param>
		/// <param name="secondColumnText">The second column text.</param>
		/// <returns>The index of the row.</returns>
		public int AddRow(string firstColumnText, string secondColumnText)
		{
			int lRowIndex = this.AddRow(
                firstColumnText, 
                secondColumnText, 
                this.Font, 
                this.Font);

			return lRowIndex;
		}

		/// <summary>
		/// Adds the row.
		/// </summary>
		/// <param name="firstColumnText">The first column text.</param>
		/// <param name="secondColumnText">The second column text.</param>
		/// <param name="firstColumnFont">Font of first column.</param>
		/// <param name="secondColumnFont">Font of second column.</param>
		/// <returns>The index of the row.</returns>
		public int AddRow(
            string firstColumnText, string secondColumnText,
            Font firstColumnFont, Font secondColumnFont)
		{
			int lIndex = this.mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			Label firstColumnLabel = new Label();
			// UseMnemonic is turned off so that an ampersand in the data is shown as typed instead
			// of becoming an accelerator.
			firstColumnLabel.UseMnemonic = false;
			firstColumnLabel.AutoSize = true;
            firstColumnLabel.Text = firstColumnText;
			firstColumnLabel.Name = "keyLabel" + lIndex;
			firstColumnLabel.Dock = DockStyle.Fill;
			this.mTableLayoutPanel.Controls.Add(firstColumnLabel, 0, lIndex);

			Label secondColumnLabel = new Label();
			secondColumnLabel.UseMnemonic = false;
			secondColumnLabel.AutoSize = true;
            secondColumnLabel.Text = secondColumnText;
			secondColumnLabel.Name = "valueLabel" + lIndex;
			secondColumnLabel.Dock = DockStyle.Fill;
			this.mTableLayoutPanel.Controls.Add(secondColumnLabel, 1, lIndex);
		  
			secondColumnLabel.Font = secondColumnFont;
			firstColumnLabel.Font = firstColumnFont;
			firstColumnLabel.Margin = this.mKeyValueLabelsMargin;
			secondColumnLabel.Margin = this.mKeyValueLabelsMargin;

			// The row is read back from the panel instead of returning lIndex, because the panel
			// decides the final position.
			return this.mTableLayoutPanel.GetPositionFromControl(firstColumnLabel).Row;
		}

		/// <summary>
		/// Adds the empty row.
		/// </summary>
		/// <param name="rowHeight">Height of the row.</param>
		public void AddEmptyRow(float rowHeight)
		{
			Panel lPanel = new Panel();
			lPanel.AutoSize = true;
			this.mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, rowHeight));
			// The spacer panel is added with no cell position, so the table places it in the next
			// free cell.
			this.mTableLayoutPanel.Controls.Add(lPanel);
			this.mTableLayoutPanel.SetColumnSpan(lPanel, 2);
			lPanel.Dock = DockStyle.Fill;			
		}

		/// <summary>
		/// Updates the key, value pair at the specified index.
		/// </summary>
		/// <param name="firstColumnText">The first column text.</param>
		/// <param name="secondColumnText">The second column text.</param>
		/// <param name="rowIndex">Index of the row.</param>
		public void UpdateRow(string firstColumnText, string secondColumnText, int rowIndex)
		{
			// A null or empty value leaves that cell unchanged, which means UpdateRow cannot be
			// used to clear a cell; rowIndex must be a row added by AddRow.
			if (!string.IsNullOrEmpty(firstColumnText))
			{
				Control firstColumn = this.mTableLayoutPanel.GetControlFromPosition(0, rowIndex);
				firstColumn.Text = firstColumnText;
			}
			if(!string.IsNullOrEmpty(secondColumnText))
			{
				Control secondColumn = this.mTableLayoutPanel.GetControlFromPosition(1, rowIndex);
				secondColumn.Text = secondColumnText;
			}
		}

		#endregion

		#region TreeView methods.

		/// <summary>
		/// Adds the parent nodes in the <see cref="TreeView"/> and return the list containing the references of created nodes.
		/// </summary>
		/// <param name="nodes">List of nodes string.</param>
		/// <returns>List of TreeNode objects associated with the respective string passed in node parameter.</returns>
		public List<TreeNode> AddParentNodeRange(List<string> nodes)
		{
			List<TreeNode> lReturnedNodes = new List<TreeNode>();
			// FullRowSelect is switched on while nodes are added and switched off again before
			// returning.
			this.mTreeView.FullRowSelect = true;
			TreeNode parentNode;

			foreach(string node in nodes)
			{
				parentNode = this.mTreeView.Nodes.Add(node);
				lReturnedNodes.Add(parentNode);
				parentNode.NodeFont = this.mBoldFont;
			}

			// The tree view is appended as a new row only once, below whatever rows exist at that
			// moment.
			if (!this.mTableLayoutPanel.Controls.Contains(this.mTreeView))
			{
				this.InitializeTreeView();
			}

			this.mTreeView.FullRowSelect = false;
			return lReturnedNodes;
		}

		/// <summary>
		/// Adds the parent nodes in the <see cref="TreeView"/> and return the reference of created node.
		/// </summary>
		/// <param name="node">Node string.</param>
		/// <returns>TreeNode object associated with the node string passed.</returns>
		public TreeNode AddParentNode(string node)
		{
			this.mTreeView.FullRowSelect = true;
			TreeNode lReturnedNode = this.mTreeView.Nodes.Add(node);
			lReturnedNode.NodeFont = this.mBoldFont;

			if (!this.mTableLayoutPanel.Controls.Contains(this.mTreeView))
			{
				this.InitializeTreeView();
			}

			this.mTreeView.FullRowSelect = false;
			return lReturnedNode;
		}

		/// <summary>
		/// Adds the child node to the specified node.
        /// The command to add the parent and child nodes in <see cref="TreeView"/> 
        /// should be used AddParentNode and AddChildNodes commands respectively.
		/// </summary>
		/// <param name="parentNode">Parent Node where child is to be added.</param>
		/// <param name="childNodes">Child Node to be added.</param>
		/// <returns>List of added child node references.</returns>
		public List<TreeNode> AddChildNodeRange(TreeNode parentNode, List<string> childNodes)
		{
			List<TreeNode> lReturnedNodes = new List<TreeNode>();
			TreeNode childNode;

			foreach(string node in childNodes)
			{
				childNode = this.AddChildNode(parentNode, node);
				lReturnedNodes.Add(childNode);
			}

			return lReturnedNodes;
		}

                /// <summary>
		/// Adds the child node to the specified node.
        /// The command to add the parent and child nodes in <see cref="TreeView"/> 
        /// should be used AddParentNode and AddChildNode commands respectively.
		/// </summary>
		/// <param name="parentNode">Parent Node where child is to be added.</param>
		/// <param name="childNode">Child Node to be added.</param>
		/// <returns>Added child node reference.</returns>
		public TreeNode AddChildNode(TreeNode parentNode, string childNode)
		{
			TreeNode lChildNode = parentNode.Nodes.Add(childNode);
			// The parent node is made bold again, so a node passed in from elsewhere also becomes
			// bold once it has children.
			parentNode.NodeFont = this.mBoldFont;

			return lChildNode;
		}

		/// <summary>
		/// Adds the child node at the specified index to the specified node.
        /// The command to add the parent and child nodes in <see cref="TreeView"/> 
        /// should be used AddParentNode and AddChildNode commands respectively.
		/// </summary>
		/// <param name="parentNode">Parent Node where child is to be added.</param>
		/// <param name="childNode">Child Node to be added.</param>
		/// <param name="index">Index where the node is to be added.</param>
		/// <returns>Added child node reference.</returns>
		public TreeNode InsertChildNode(TreeNode parentNode, string childNode, int index)
		{
			TreeNode lChildNode = parentNode.Nodes.Insert(index, childNode);
			parentNode.NodeFont = this.mBoldFont;

			return lChildNode;
		}

		#endregion
				
		#region Overriden and Private/Protected methods.
		
		/// <summary>
		/// Clears the tablelayoutpanel and tree.
		/// </summary>
		public void Clear()
		{
			this.mTableLayoutPanel.RowStyles.Clear();
			// Clear also removes the tree view from the table, so the next parent node added puts
			// it back in a fresh row.
			Control[] lRemoved = new Control[this.mTableLayoutPanel.Controls.Count];
			this.mTableLayoutPanel.Controls.CopyTo(lRemoved, 0);
			this.mTableLayoutPanel.Controls.Clear();
			foreach (Control lControl in lRemoved)
			{
				if (lControl != this.mTreeView)
				{
					lControl.Dispose();
				}
			}
			this.mTreeView.Nodes.Clear();
		}

		/// <summary>
		/// Initializes the tree view and adds it to tableLayoutPanel in a newly added row.
		/// </summary>
		private void InitializeTreeView()
		{
			int lRowStyle = this.mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.mTableLayoutPanel.Controls.Add(this.mTreeView, 0, lRowStyle);
			this.mTableLayoutPanel.SetColumnSpan(this.mTreeView, 2);
			this.mTreeView.Margin = new Padding(0);
			this.mTreeView.Dock = DockStyle.Fill;
			this.mTreeView.ShowLines = false;
		}

		#endregion
	}
}
