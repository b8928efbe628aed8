/*
 * Filters patch objects by their key against a set of passing IDs. The filter stays inactive until
 * SetPassingPatchIds fills the set, and ClearPassingPatchIds makes it inactive again. Both calls
 * raise Changed so that listeners can reapply the filter.
 */
using System;
using EvteTo.Presentation.GridViewEx.Data;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace VimIntegrityClient.Patches.Data
{
    public class AdvancedPatchFilter : IFilter, IDisposable
    {
        /// <summary>
        /// Null means no filtering is active, while an empty set is active and passes nothing.
        /// </summary>
        Set<int> mPassingIds = null;

        public event EventHandler Changed;

        public bool PassFilter(object obj)
        {
            PatchPO po = (PatchPO)obj;
            return mPassingIds.Contains(po.Key);
        }

        public bool IsActive
        {
            get
            {
                return mPassingIds != null;
            }
        }

        public void SetPassingPatchIds(IntArray ids)
        {
            if (mPassingIds == null)
            {
                mPassingIds = new Set<int>();
            }
            else
            {
                // Reusing the existing set means clearing it first, so IDs from an earlier call
                // cannot still pass.
                mPassingIds.Clear();
            }

            foreach (int i in (ArrayObject)ids)
            {
                mPassingIds.Add(i);
            }

            RaiseChanged(); 
        }
        
        public void ClearPassingPatchIds()
        {
            // Dropping the set instead of clearing it turns IsActive false, rather than rejecting
            // every patch.
            mPassingIds = null; 

            RaiseChanged(); 
        }

        void RaiseChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
        }
    }
}
