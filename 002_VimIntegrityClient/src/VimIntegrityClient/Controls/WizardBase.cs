/*
 * Hosts a wizard with a table-of-contents tree on the left and a panel on the right, where the
 * page stored in the selected node's Tag is shown. Subclasses supply the nodes and the selection
 * choices through the virtual hooks and call BuildTOC to fill the tree. Selecting a node swaps the
 * shown page, but the user cannot leave a page by mouse or keyboard while it fails validation. OK
 * validates the active page and then the wizard-wide data before OnFinish decides the
 * DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using VpxClientCommon.Util;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Controls
{
    public class WizardBase : Form
    {
        /// <summary>
        /// Page currently docked in mPanelContainer; null until the first node is selected and
        /// while pages are swapped.
        /// </summary>
        private TocWzPage mActivePage = null;

        public WizardBase()
        {
            InitializeComponent();
            this.Icon = ImageResources.PluginIcon;
            this.Font = StyleManager.WizardFont;
            // ActiveForm is the application's active form at construction time, or null if none is
            // active.
            this.Owner = ActiveForm;
        }

        #region Virtuals
        protected virtual void OnHelp()
        {
        }

        /// <summary>
        /// Whatever this returns is assigned to DialogResult by ButtonOK_Click, after validation
        /// has passed.
        /// </summary>
        protected virtual DialogResult OnFinish()
        {
            return DialogResult.OK;
        }

        protected virtual void OnCancel()
        {
        }

        protected virtual PageValidationResult ValidateContextData()
        {
            return PageValidationResult.OK;
        }

        /// <summary>
        /// Returning null leaves the tree empty after BuildTOC.
        /// </summary>
        protected virtual List<TreeNode> GetTOCNodes()
        {
            return null;
        }

        /// <summary>
        /// Receives the node that was selected before the rebuild; BuildTOC uses the returned node
        /// only if it belongs to mTreeView.
        /// </summary>
        protected virtual TreeNode GetPreferredSelectedTOCNode(TreeNode currSelected)
        {
            return null;
        }

        protected virtual TreeNode GetDefaultSelectedTOCNode()
        {
            return null;
        }
        #endregion

        #region TOC Page Management
        /// <summary>
        /// Returning early on the same page keeps OnActivate from running again when a node is
        /// reselected.
        /// </summary>
        private void ChangeActivePage(TocWzPage page)
        {
            if (mActivePage == page)
                return;

            // Focus is read before the page is removed, because removing controls can move it away
            // from the tree.
            bool hasFocus = mTreeView.Focused;
            if (mActivePage != null)
            {
                HideActivePage();
            }
            ShowPage(page);

            if (hasFocus)
            {
                //focus may be lost after removing controls from the tree view
                //this will recover focus of the tree view
                mTreeView.Select();
            }
        }

        /// <summary>
        /// Removing the page from the container clears its Parent, which the assert below relies
        /// on.
        /// </summary>
        private void HideActivePage()
        {
            if (mActivePage == null)
                return;
            mActivePage.Hide();
            if (mPanelContainer.Controls.Contains(mActivePage))
                mPanelContainer.Controls.Remove(mActivePage);
            VpxDebug.Assert(mActivePage.Parent == null);
            mActivePage = null;
        }

        /// <summary>
        /// The page is docked and added before Show and OnActivate, so it is already inside the
        /// container when it activates.
        /// </summary>
        private void ShowPage(TocWzPage page)
        {
            mActivePage = page;
            mActivePage.Dock = DockStyle.Fill;
            mPanelContainer.Controls.Add(mActivePage);
            VpxDebug.Assert(mActivePage.Parent == mPanelContainer);
            mActivePage.Show();
            mActivePage.OnActivate();
        }

        /// <summary>
        /// With no active page there is nothing to check, so the result is OK.
        /// </summary>
        private PageValidationResult ValidateActivePage()
        {
            PageValidationResult valid = PageValidationResult.OK;
            if (mActivePage != null)
            {
                valid = mActivePage.ValidateData();
            }
            return valid;
        }
        #endregion Page Management

        #region Validation
        /// <summary>
        /// Any non-OK page result is reported as InvalidData, and ValidateContextData runs only
        /// after the page passes.
        /// </summary>
        private PageValidationResult ValidateData()
        {
            VpxDebug.Assert(mActivePage != null);

            if (ValidateActivePage() != PageValidationResult.OK)
                return PageValidationResult.InvalidData;
            return ValidateContextData();
        }
        #endregion Validation

        #region TOC Treeview Building
        /// <summary>
        /// Selection falls back in order: the preferred node if it is in this tree, else the
        /// previous selection, else the default node.
        /// </summary>
        protected void BuildTOC()
        {
            TreeNode currSelected = mTreeView.SelectedNode;
            mTreeView.BeginUpdate();
            mTreeView.Nodes.Clear();

            List<TreeNode> nodes = GetTOCNodes();
            if (nodes != null)
            {
                mTreeView.Nodes.AddRange(nodes.ToArray());
            }

            TreeNode selectedNode;
            TreeNode preferredNode = GetPreferredSelectedTOCNode(currSelected);

            if (preferredNode != null && preferredNode.TreeView == mTreeView)
            {
                selectedNode = preferredNode;
            }
            else
            {
                selectedNode = currSelected;
            }

            if (selectedNode == null)
            {
                selectedNode = GetDefaultSelectedTOCNode();
            }
            // Setting the selection in code raises AfterSelect, which swaps the page; BeforeSelect
            // skips validation because the action is neither mouse nor keyboard.
            mTreeView.SelectedNode = selectedNode;

            mTreeView.ExpandAll();
            mTreeView.EndUpdate();
        }
        #endregion

        #region event handlers
        private void ButtonHelp_Click(object sender, EventArgs e)
        {
            OnHelp();
        }

        /// <summary>
        /// If validation fails nothing is set and the form stays open; if OnFinish throws, the
        /// error is logged and shown and DialogResult becomes Ignore.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (ValidateData() == PageValidationResult.OK)
            {
                try
                {
                    DialogResult = OnFinish();
                }
                catch (Exception ex)
                {
                    Log.Trace(ex);
                    DialogBox.ShowException(ex, StringResources.Common_Util_Error);
                    DialogResult = DialogResult.Ignore;
                }
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            OnCancel();
        }

        /// <summary>
        /// Only selections made by the user are checked, so code such as BuildTOC can change the
        /// selection without validating.
        /// </summary>
        private void TreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if ((e.Action == TreeViewAction.ByMouse) ||
                (e.Action == TreeViewAction.ByKeyboard))
            {
                if (ValidateActivePage() != PageValidationResult.OK)
                {
                    e.Cancel = true;
                }
            }
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The cast requires each node's Tag to hold a TocWzPage.
            TocWzPage page = (TocWzPage)e.Node.Tag;
            ChangeActivePage(page);
        }
        #endregion event handlers

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, then lets
            // the Form dispose itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardBase));
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mButtonOK = new System.Windows.Forms.Button();
            this.mButtonHelp = new System.Windows.Forms.Button();
            this.panelEx1 = new EvteTo.CustomControls.PanelEx();
            this.mPanelContainer = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.mTreeView = new EvteTo.CustomControls.TreeViewEx();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonCancel
            // 
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // mButtonHelp
            // 
            resources.ApplyResources(this.mButtonHelp, "mButtonHelp");
            this.mButtonHelp.Name = "mButtonHelp";
            this.mButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
            // 
            // panelEx1
            // 
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
            this.panelEx1.Controls.Add(this.mPanelContainer);
            this.panelEx1.Controls.Add(this.splitter2);
            this.panelEx1.Controls.Add(this.mTreeView);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
            // 
            // mPanelContainer
            // 
            resources.ApplyResources(this.mPanelContainer, "mPanelContainer");
            this.mPanelContainer.Name = "mPanelContainer";
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // mTreeView
            // 
            this.mTreeView.AntiAliasedText = false;
            this.mTreeView.BackColor = System.Drawing.Color.White;
            this.mTreeView.DisplayMessage = "";
            resources.ApplyResources(this.mTreeView, "mTreeView");
            this.mTreeView.FireNodeAddedEvent = false;
            this.mTreeView.IsSelectionOnly = true;
            this.mTreeView.ItemHeight = 16;
            this.mTreeView.MaxLengthInlineEditing = 80;
            this.mTreeView.Name = "mTreeView";
            this.mTreeView.PropagateUp = true;
            this.mTreeView.ShowLines = false;
            this.mTreeView.ShowRootLines = false;
            this.mTreeView.TopLevelContextMenu = true;
            this.mTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            this.mTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView_BeforeSelect);
            // 
            // WizardBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mButtonCancel;
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOK);
            this.Controls.Add(this.mButtonHelp);
            this.Controls.Add(this.panelEx1);
            this.Name = "WizardBase";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.Button mButtonOK;
        private System.Windows.Forms.Button mButtonHelp;
        private EvteTo.CustomControls.PanelEx panelEx1;
        private System.Windows.Forms.Panel mPanelContainer;
        private System.Windows.Forms.Splitter splitter2;
        private EvteTo.CustomControls.TreeViewEx mTreeView;
    }
}
