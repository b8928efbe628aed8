/*
 * Shows one pair of conflicting upgrade rules as a two-column table, each row a radio button
 * followed by a description label, so the user can keep the existing rule or take the new one. The
 * constructor creates both radio buttons before calling AddRule, which places them, so the
 * existing rule fills the first row and the new rule the second. Both buttons start disabled with
 * the existing-rule button checked, so KeepExisting reads true until a caller enables them with
 * EnableRadioButtons and the user or CheckRadioButton changes the choice.
 */
using System.Windows.Forms;
using VimIntegrityClient.UpgradeProducts;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Baseline.Controls
{
    class RulePairPanel : Panel
    {
        private readonly VAUpgradePO mExistingRule;
        private readonly RadioButton mExistingRuleRadioButton;
        private readonly TableLayoutPanel mLayoutPanel;
        private readonly VAUpgradePO mNewRule;
        private readonly RadioButton mNewRuleRadioButton;
        
        public bool KeepExisting
        {
            // Only the existing-rule button is read: false means the new rule was chosen, or both
            // buttons were cleared through CheckRadioButton.
            get { return mExistingRuleRadioButton.Checked; }
        }

        public VAUpgradePO ExistingRule
        {
            get { return mExistingRule; }
        }

        public VAUpgradePO NewRule
        {
            get { return mNewRule; }
        }

        public RulePairPanel(VAUpgradePO existingRule, VAUpgradePO newRule)
        {
            mExistingRule = existingRule;
            mNewRule = newRule;

            // Create rule description and radio buttons panel
            mLayoutPanel = new TableLayoutPanel();
            mLayoutPanel.ColumnCount = 2;
            mLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            mLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            // With two auto-sized columns and AddRows growth, the two Add calls in each AddRule
            // fill one row, the button in column 0 and the label in column 1.
            mLayoutPanel.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            mLayoutPanel.Dock = DockStyle.Fill;
            // Setting Parent adds the table to this panel's Controls, and Dock Fill then makes it
            // cover the panel, scrolling when the rows overflow.
            mLayoutPanel.Parent = this;
            mLayoutPanel.AutoScroll = true;

            mExistingRuleRadioButton = new RadioButton();
            mExistingRuleRadioButton.Text = StringResources.NWzVAUpgradeResolveConflict_KeepExistingRule;
            mExistingRuleRadioButton.Enabled = false;
            mExistingRuleRadioButton.Checked = true;
            mExistingRuleRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mExistingRuleRadioButton.AutoSize = true;

            mNewRuleRadioButton = new RadioButton();
            mNewRuleRadioButton.Text = StringResources.NWzVAUpgradeResolveConflict_UseNewRule;
            mNewRuleRadioButton.Enabled = false;
            mNewRuleRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mNewRuleRadioButton.AutoSize = true;

            AddRule(existingRule, true);
            AddRule(newRule, false);
        }
        
        public void EnableRadioButtons(bool enable)
        {
            mExistingRuleRadioButton.Enabled = enable;
            mNewRuleRadioButton.Enabled = enable;
        }

        /// <summary>
        /// check=false clears only the named button, while check=true also clears the other one,
        /// because both buttons are siblings in the same container.
        /// </summary>
        public void CheckRadioButton(bool check, bool isExistingRule)
        {
            if (isExistingRule)
                mExistingRuleRadioButton.Checked = check;
            else
                mNewRuleRadioButton.Checked = check;
        }

        private void AddRule(VAUpgradePO rule, bool isExistingRule)
        {
            var patchInfoLabel = new Label();
            patchInfoLabel.Dock = DockStyle.Fill;
            // Long vendor, product or option text is cut off with an ellipsis instead of widening
            // the column.
            patchInfoLabel.AutoEllipsis = true;
            patchInfoLabel.Text = string.Format(StringResources.NWzVAUpgradeResolveConflict_RuleDescription,
                                                rule.Vendor, rule.Product, rule.UpgradeToOption);
            patchInfoLabel.Margin = new Padding(4, 4, 4, 4);

            if (isExistingRule)
                mLayoutPanel.Controls.Add(mExistingRuleRadioButton);
            else
                mLayoutPanel.Controls.Add(mNewRuleRadioButton);
            mLayoutPanel.Controls.Add(patchInfoLabel);
        }
    }
}
