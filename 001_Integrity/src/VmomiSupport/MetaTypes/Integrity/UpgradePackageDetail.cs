/*
 * Exposes the Integrity.UpgradePackageDetail type as property paths. It pairs two nested wrappers,
 * Release and Upgrade, each of which can be navigated further from the current path.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity
{
   public class UpgradePackageDetail : DynamicData
   {
      public UpgradePackageDetail(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.UpgradePackageDetail);
      public static UpgradePackageDetail PropertyPath
      {
         get
         {
            return new UpgradePackageDetail(MirroredType, "");   
         }
      }
      

		
	     
		public UpgradeReleaseManager.UpgradeRelease Release
		{
         get
         {
            // UpgradeRelease is nested in UpgradeReleaseManager. The wrapper receives this
            // object's _Provider together with the extended path.
            return new UpgradeReleaseManager.UpgradeRelease(this._Provider, this._Path + _Resolver + "release");
         }
      }
		
	     
		public UpgradeProductManager.UpgradeProduct Upgrade
		{
         get
         {
            return new UpgradeProductManager.UpgradeProduct(this._Provider, this._Path + _Resolver + "upgrade");
         }
      }
		
	   
   }
}
