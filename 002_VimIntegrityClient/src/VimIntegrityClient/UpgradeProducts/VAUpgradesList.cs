/*
 * Shows the upgrade rules as a grid bound to a BindingList that stays sorted, because each rule is
 * inserted at the position VAUpgradePOComparer picks. Two rules conflict when they share both
 * VendorId and ProductId. Single and batch adds look for such conflicts against rules already in
 * the list; when any are found they open VAUpgradeResolveConflictsForm and apply its RulesToRemove
 * and RulesToAdd only if it closes with OK. Removal runs before insertion, so sorted positions are
 * computed without the replaced rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.UpgradeProducts
{
    public struct VendorProductPair
    {
        public string mVendor;
        public string mProduct;
        /// <summary>
        /// A plain vendor and product pair whose fields are public and writable.
        /// </summary>
        public VendorProductPair(string vendor, string product)
        {
            this.mVendor = vendor;
            this.mProduct = product;
        }
    }

    /// <summary>
    /// A grid that displays the va upgrades loaded. 
    /// </summary>
    public class VAUpgradesList : EvteTo.Presentation.GridViewEx.GridViewEx
    {
        public BindingList<VAUpgradePO> VaUpgradesList
        {
            get
            {
                return mDataSourceBindingList;
            }
        }

        #region fields
        private readonly BindingList<VAUpgradePO> mDataSourceBindingList;
        private VAUpgradePOComparer mComparer;
        #endregion

        public VAUpgradesList()
            : base()
        {
            mDataSourceBindingList = new BindingList<VAUpgradePO>();
            // Binding the grid to this list makes each Insert or Remove on it appear in the grid.
            base.DataSource = mDataSourceBindingList;
        }

        /// <summary>
        /// Addes a VAUpgradePO to VAUpgradesList. If a rule for the same product is already present, the user resolves the conflict.
        /// </summary>
        /// <param name="upgradePo"></param>
        public void AddUpgradeRule(VAUpgradePO upgradePo)
        {
            VAUpgradePO existingEntry;

            var valid = ValidateUpgradeRule(upgradePo, out existingEntry);
            if (!valid)
            {
                using (var resolveConflictsForm = new VAUpgradeResolveConflictsForm())
                {
                    resolveConflictsForm.Initialize(existingEntry, upgradePo);
                    // Cancelling the dialog leaves the list unchanged, so the new rule is dropped.
                    var result = UiCommands.ShowDialog(resolveConflictsForm);
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        RemoveRules(resolveConflictsForm.RulesToRemove);
                        AddRules(resolveConflictsForm.RulesToAdd);
                    }
                }
            }
            else
            {
                // No rule exists yet for this vendor and product, so the new rule goes straight
                // into its sorted slot.
                AddRules(new VAUpgradePO[] { upgradePo });
            }
        }


        public void AddUpgradeRules(List<VAUpgradePO> upgrades)
        {
            var collection = new List<VAUpgradePO>();
            foreach (var upgrade in upgrades)
            {
                collection.Add(upgrade);
            }

            // Incoming rules are checked only against rules already in the list, not against each
            // other.
            ValidateUpgradeRules(collection, out var rulesToAdd, out var rulesToRemove);
            RemoveRules(rulesToRemove);
            AddRules(rulesToAdd);
        }

        /// <summary>
        /// Removes the selected VAUpgradePO s from VAUpgradesList.
        /// </summary>
        public void RemoveSelectedRules()
        {
            foreach (VAUpgradePO po in GetSelectedItems())
            {
                mDataSourceBindingList.Remove(po);
            }
        }

        #region private

        /// <summary>
        /// Inserts each rule at its sorted position in VAUpgradesList.
        /// </summary>
        /// <param name="rules"></param>
        private void AddRules(IEnumerable<VAUpgradePO> rules)
        {
            foreach (var po in rules)
            {
                // Each insert computes its position against the list as it stands at that moment,
                // so a batch ends up sorted whatever order it arrives in.
                var index = GetIndexToInsertItem(po);
                mDataSourceBindingList.Insert(index, po);
            }
        }

        private void InitializeComparer(VAUpgradePO po)
        {
            mComparer = new VAUpgradePOComparer();
        }

        private int GetIndexToInsertItem(VAUpgradePO poToAdd)
        {
            if (mComparer == null)
            {
                InitializeComparer(poToAdd);
            }

            // The default is the end of the list. The rule goes before the first existing rule
            // that sorts after it, so rules that compare equal keep their arrival order. Example:
            // for [Acme/A, Zeta/B], adding Beta/C sorts after Acme/A and before Zeta/B, which
            // gives index 1; on an empty list the index is 0.
            var index = mDataSourceBindingList.Count;
            for (var itemIndex = 0; itemIndex < mDataSourceBindingList.Count; itemIndex++)
            {
                var po = mDataSourceBindingList[itemIndex];
                if (mComparer.Compare(poToAdd, po) < 0)
                {
                    index = itemIndex;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Removes all elments in rules from VAUpgradesList.
        /// </summary>
        /// <param name="rules"></param>
        private void RemoveRules(IEnumerable<VAUpgradePO> rules)
        {
            foreach (var po in rules)
            {
                mDataSourceBindingList.Remove(po);
            }
        }

        private void ValidateUpgradeRules(ICollection<VAUpgradePO> rules,
                                          out ICollection<VAUpgradePO> rulesToAdd,
                                          out ICollection<VAUpgradePO> rulesToRemove)
        {
            var conflictingRules = new Dictionary<VAUpgradePO, VAUpgradePO>(rules.Count);
            rulesToAdd = new List<VAUpgradePO>();
            rulesToRemove = new List<VAUpgradePO>();
            var anyConflicts = false;

            foreach (var po in rules)
            {
                // Every incoming rule gets an entry, mapped to null when it has no conflict, so
                // the dialog receives the whole batch.
                conflictingRules.Add(po, null);
                VAUpgradePO existingRule;
                ValidateUpgradeRule(po, out existingRule);
                if (existingRule != null)
                {
                    conflictingRules[po] = existingRule;
                    anyConflicts = true;
                }
            }

            // With any conflict the whole batch depends on the dialog. On Cancel both output lists
            // stay empty, so even the rules without a conflict are not added.
            if (anyConflicts)
            {
                using (var resolveConflictsForm = new VAUpgradeResolveConflictsForm())
                {
                    resolveConflictsForm.Initialize(conflictingRules);
                    var result = UiCommands.ShowDialog(resolveConflictsForm);
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        rulesToAdd = resolveConflictsForm.RulesToAdd;
                        rulesToRemove = resolveConflictsForm.RulesToRemove;
                    }
                }
            }
            else
            {
                // The order of the keys does not matter here, because AddRules places each rule by
                // the comparer.
                rulesToAdd = conflictingRules.Keys;
            }
        }

        /// <summary>
        /// Returns true if we can add the newEntry without any conflicts with anything else 
        /// in the list. Otherwise return false.
        /// </summary>
        /// <returns></returns>
        private bool ValidateUpgradeRule(VAUpgradePO newEntry, out VAUpgradePO existingEntry)
        {
            existingEntry = null;
            var validationSucceeded = true;

            foreach (var po in mDataSourceBindingList)
            {
                // A new upgrade would completely overwrite any previous upgrade rule for that product
                if (po.VendorId == newEntry.VendorId && po.ProductId == newEntry.ProductId)
                {
                    existingEntry = po;
                    validationSucceeded = false;
                    break;
                }
            }

            return validationSucceeded;
        }

        #endregion

    }
}
