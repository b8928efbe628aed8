/*
 * Shows a dialog for resolving conflicts between existing upgrade rules and incoming ones.
 * Initialize sorts the incoming rules: a rule with no counterpart goes straight into the add list,
 * and each conflicting pair gets its own RulePairPanel in the rules table. Three form-level radio
 * buttons either lock every pair to one side or unlock the per-pair buttons for manual choice. On
 * OK, each pair not kept as existing sends its new rule to the add list and its existing rule to
 * the remove list, so callers read RulesToAdd and RulesToRemove after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VimIntegrityClient.UpgradeProducts;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Baseline.Controls
{
   public class VAUpgradeResolveConflictsForm : System.Windows.Forms.Form
   {
      public List<VAUpgradePO> RulesToAdd
      {
         get { return mRulesToAdd; }
      }

      public List<VAUpgradePO> RulesToRemove
      {
         get { return mRulesToRemove; }
      }

      private readonly List<VAUpgradePO> mRulesToAdd = new List<VAUpgradePO>();
      private readonly List<VAUpgradePO> mRulesToRemove = new List<VAUpgradePO>();


      public VAUpgradeResolveConflictsForm()
         : base()
      {
         this.InitializeComponent();
         this.Icon = ImageResources.PluginIcon;
      }

      /// <summary>
      /// Keys are incoming rules and each value is the existing rule it conflicts with, or null
      /// when there is none. For example, {A→null, B→X} puts A in RulesToAdd at once and shows one
      /// panel pairing X with B. Unconflicted rules stay in the list even if the dialog is
      /// cancelled.
      /// </summary>
      public void Initialize(Dictionary<VAUpgradePO, VAUpgradePO> rules)
      {
         foreach (VAUpgradePO newRule in rules.Keys)
         {
            if (rules[newRule] == null)
            {
               this.mRulesToAdd.Add(newRule);
            }
            else
            {
               this.AddRulePair(rules[newRule], newRule);
            }
         }        
      }

      public void Initialize(VAUpgradePO existingRule, VAUpgradePO newRule)
      {
         this.AddRulePair(existingRule, newRule);
      }

      private void AddRulePair(VAUpgradePO existingRule, VAUpgradePO newRule)
      {
         RulePairPanel panel = new RulePairPanel(existingRule, newRule);         
         panel.Dock = DockStyle.Fill;
         this.mRulesPanel.Controls.Add(panel);
      }

      /// <summary>
      /// Each child of mRulesPanel is cast to RulePairPanel, so only RulePairPanel controls may be
      /// added to it, as AddRulePair does. When enable is false, every pair is forced to the same
      /// side through isExisting.
      /// </summary>
      private void UpdateRadioButtonsCheckState(bool enable, bool isExisting)
      {
         foreach (RulePairPanel panel in this.mRulesPanel.Controls)
         {
            panel.EnableRadioButtons(enable);
            if (!enable)
            {
               panel.CheckRadioButton(true, isExisting);
            }
         }
      }

      private void OnKeepRulesRadBtnCheckedChanged(object sender, EventArgs e)
      {
         this.UpdateRadioButtonsCheckState(false, true);
      }

      private void OnUseNewRulesRadBtnCheckedChanged(object sender, EventArgs e)
      {
         this.UpdateRadioButtonsCheckState(false, false);
      }

      private void OnResolveManuallyRadBtnCheckedChanged(object sender, EventArgs e)
      {
         // Passing this button's own Checked state re-enables the per-pair choices only while
         // manual mode is selected.
         this.UpdateRadioButtonsCheckState(this.mResolveManuallyRadBtn.Checked, false);        
      }

      private void OnOKBtnClick(object sender, EventArgs e)
      {
         // Appends to whatever Initialize already placed in mRulesToAdd, so both lists keep their
         // earlier entries.
         foreach (RulePairPanel panel in this.mRulesPanel.Controls)
         {
            if (!panel.KeepExisting)
            {
               this.mRulesToAdd.Add(panel.NewRule);
               this.mRulesToRemove.Add(panel.ExistingRule);
            }
         }
         
         this.DialogResult = DialogResult.OK;
         this.Close();
      }

      private void OnHelpButtonClick(object sender, EventArgs e)
      {
         VUMUtils.OpenHelp("VUM_0059", this);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      private System.ComponentModel.IContainer components;

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VAUpgradeResolveConflictsForm));
         this.mRulesPanel = new System.Windows.Forms.TableLayoutPanel();
         System.Windows.Forms.Panel sPanel = new System.Windows.Forms.Panel();
         this.sHeaderlabel = new System.Windows.Forms.Label();
         this.mKeepRulesRadBtn = new System.Windows.Forms.RadioButton();
         this.mUseNewRadBtn = new System.Windows.Forms.RadioButton();
         this.mResolveManuallyRadBtn = new System.Windows.Forms.RadioButton();
         this.mCancelBtn = new System.Windows.Forms.Button();
         this.mOKBtn = new System.Windows.Forms.Button();
         this.mHelpButton = new System.Windows.Forms.Button();
         sPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // sPanel
         // 
         resources.ApplyResources(sPanel, "sPanel");
         sPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         sPanel.Controls.Add(this.mRulesPanel);
         sPanel.Name = "sPanel";
         // 
         // mRulesPanel
         // 
         resources.ApplyResources(this.mRulesPanel, "mRulesPanel");
         this.mRulesPanel.BackColor = System.Drawing.SystemColors.Window;
         this.mRulesPanel.Name = "mRulesPanel";
         // 
         // sHeaderlabel
         // 
         resources.ApplyResources(this.sHeaderlabel, "sHeaderlabel");
         this.sHeaderlabel.Name = "sHeaderlabel";
         // 
         // mKeepRulesRadBtn
         // 
         this.mKeepRulesRadBtn.Checked = true;
         resources.ApplyResources(this.mKeepRulesRadBtn, "mKeepRulesRadBtn");
         this.mKeepRulesRadBtn.Name = "mKeepRulesRadBtn";
         this.mKeepRulesRadBtn.TabStop = true;
         this.mKeepRulesRadBtn.UseVisualStyleBackColor = true;
         this.mKeepRulesRadBtn.CheckedChanged += new System.EventHandler(this.OnKeepRulesRadBtnCheckedChanged);
         // 
         // mUseNewRadBtn
         // 
         resources.ApplyResources(this.mUseNewRadBtn, "mUseNewRadBtn");
         this.mUseNewRadBtn.Name = "mUseNewRadBtn";
         this.mUseNewRadBtn.UseVisualStyleBackColor = true;
         this.mUseNewRadBtn.CheckedChanged += new System.EventHandler(this.OnUseNewRulesRadBtnCheckedChanged);
         // 
         // mResolveManuallyRadBtn
         // 
         resources.ApplyResources(this.mResolveManuallyRadBtn, "mResolveManuallyRadBtn");
         this.mResolveManuallyRadBtn.Name = "mResolveManuallyRadBtn";
         this.mResolveManuallyRadBtn.UseVisualStyleBackColor = true;
         this.mResolveManuallyRadBtn.CheckedChanged += new System.EventHandler(this.OnResolveManuallyRadBtnCheckedChanged);
         // 
         // mCancelBtn
         // 
         resources.ApplyResources(this.mCancelBtn, "mCancelBtn");
         this.mCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCancelBtn.Name = "mCancelBtn";
         this.mCancelBtn.UseVisualStyleBackColor = true;
         // 
         // mOKBtn
         // 
         resources.ApplyResources(this.mOKBtn, "mOKBtn");
         this.mOKBtn.Name = "mOKBtn";
         this.mOKBtn.UseVisualStyleBackColor = true;
         this.mOKBtn.Click += new System.EventHandler(this.OnOKBtnClick);
         // 
         // mHelpButton
         // 
         resources.ApplyResources(this.mHelpButton, "mHelpButton");
         this.mHelpButton.Name = "mHelpButton";
         this.mHelpButton.UseVisualStyleBackColor = true;
         this.mHelpButton.Click += new System.EventHandler(this.OnHelpButtonClick);
         // 
         // VAUpgradeResolveConflictsForm
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.mCancelBtn;
         this.Controls.Add(this.mHelpButton);
         this.Controls.Add(sPanel);
         this.Controls.Add(this.mOKBtn);
         this.Controls.Add(this.mCancelBtn);
         this.Controls.Add(this.mResolveManuallyRadBtn);
         this.Controls.Add(this.mUseNewRadBtn);
         this.Controls.Add(this.mKeepRulesRadBtn);
         this.Controls.Add(this.sHeaderlabel);
         this.MinimizeBox = false;
         this.Name = "VAUpgradeResolveConflictsForm";
         sPanel.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      private Label sHeaderlabel;
      private RadioButton mKeepRulesRadBtn;
      private RadioButton mUseNewRadBtn;
      private RadioButton mResolveManuallyRadBtn;
      private Button mCancelBtn;
      private Button mOKBtn;
      private TableLayoutPanel mRulesPanel;
      private Button mHelpButton;
   }
}
