/*
 * Orders upgrade rules for the sorted grid. Any-vendor rules go last, and any-product rules of a
 * named vendor go after specific-product rules. All other rules sort by vendor name, then product
 * name, then option text, ignoring case through ToLower.
 */
using System;
using System.Collections.Generic;

namespace VimIntegrityClient.UpgradeProducts
{
   class VAUpgradePOComparer : System.Collections.Generic.IComparer<VAUpgradePO>
   {
      public int Compare(VAUpgradePO po1, VAUpgradePO po2)
      {
         if (ReferenceEquals(po1, po2))
            return 0;
         if (po1 == null || po2 == null)
            return 0;

         int compareValue;
         // Example: "Acme/Web" against "acme/DB" ties on the vendor, so the product decides; "web"
         // sorts after "db", which gives a positive value.
         if (po1.IsAnyVendor()) { compareValue = 1; } else if (po2.IsAnyVendor()) { compareValue = -1; } else if (po1.IsAnyProduct() && po2.IsAnyProduct()) { compareValue = String.Compare(po1.Vendor.ToLower(), po2.Vendor.ToLower()); } else if (po1.IsAnyProduct()) { compareValue = 1; } else if (po2.IsAnyProduct()) { compareValue = -1; } else
         {
            compareValue = String.Compare(po1.Vendor.ToLower(), po2.Vendor.ToLower());
            if (compareValue == 0)
               compareValue = String.Compare(po1.Product.ToLower(), po2.Product.ToLower());
            if (compareValue == 0)
               compareValue = String.Compare(po1.UpgradeToOption.ToString(), po2.UpgradeToOption.ToString());
         }

         return compareValue;
      }
   }
}
