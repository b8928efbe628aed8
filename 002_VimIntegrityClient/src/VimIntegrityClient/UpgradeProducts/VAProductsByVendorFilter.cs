/*
 * Filters grid rows down to the products of a chosen set of vendors, using a map from vendor id to
 * product ids. Assign ProductsByVendor first and then call SetVendorsToFilter, since only that
 * call raises Changed so that a listening grid reapplies the filter; until it is called, no row
 * passes.
 */
using System;
using System.Collections.Generic;
using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient.UpgradeProducts
{
    class VAProductsByVendorFilter : IFilter, IDisposable
    {
        public Dictionary<string, List<string>> ProductsByVendor
        {
            get { return mProductsByVendor; }
            set { mProductsByVendor = value; }
        }
    
        private Dictionary<string, List<string>> mProductsByVendor;
        private string[] mVendorIds;

        #region IFilter members

        public event EventHandler Changed;
        
        public bool PassFilter(object obj)
        {
            bool filterMatched = false;
            // A missing map, a missing or empty vendor list, or an object that is not a ProductPO
            // fails the filter. Example: with vendors {"v1"} and v1 mapped to {"p1"}, a ProductPO
            // with ProductId "p1" passes and one with "p2" fails.
            if(mVendorIds != null && mVendorIds.Length > 0 && mProductsByVendor != null && obj is ProductPO)
            {
                foreach(string vendorId in mVendorIds)
                {
                    List<string> products;
                    // Vendor ids that are absent from the map leave products null and are skipped.
                    mProductsByVendor.TryGetValue(vendorId, out products);
                    if(products != null)
                    {
                        filterMatched = products.Contains(((ProductPO)obj).ProductId);
                        if(filterMatched)
                            break;
                    }
                }
            }
            return filterMatched;
        }

        public bool IsActive { get { return true; } }

        #endregion

        public void Dispose()
        {
        }

        public void SetVendorsToFilter(string[] vendorIds)
        {
            mVendorIds = vendorIds ?? throw new ArgumentNullException("vendorIds");
            RaiseFilterChanged();
        }

        private void RaiseFilterChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
