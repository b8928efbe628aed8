/*
 * Exposes the Integrity.HostUpgradeBaselineSpec type as property paths. It adds one string leaf,
 * upgradeReleaseKey, to the members inherited from UpgradeBaselineSpec.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity
{
   public class HostUpgradeBaselineSpec : UpgradeBaselineSpec
   {
      public HostUpgradeBaselineSpec(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.HostUpgradeBaselineSpec);
      public static HostUpgradeBaselineSpec PropertyPath
      {
         get
         {
            return new HostUpgradeBaselineSpec(MirroredType, "");   
         }
      }
      

		
	      
		public PropertyPath UpgradeReleaseKey
		
		{
         get
         {
            // The path is tagged as System.String, so a value read through this path is expected
            // to be a string.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "upgradeReleaseKey", typeof(System.String));
         }
      }
		
	   
   }
}
