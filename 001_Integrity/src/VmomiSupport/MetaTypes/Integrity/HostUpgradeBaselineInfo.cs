/*
 * Exposes the Integrity.HostUpgradeBaselineInfo type as property paths. It declares no fields of
 * its own, so navigation goes through members inherited from UpgradeBaselineInfo. The array class
 * indexes elements by key.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity
{
   public class HostUpgradeBaselineInfo : UpgradeBaselineInfo
   {
      public HostUpgradeBaselineInfo(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.HostUpgradeBaselineInfo);
      public static HostUpgradeBaselineInfo PropertyPath
      {
         get
         {
            return new HostUpgradeBaselineInfo(MirroredType, "");   
         }
      }
      

		
	   
   }

		public class HostUpgradeBaselineInfoArray : PropertyContainer
		{
			public HostUpgradeBaselineInfoArray(Type pt, string pp) : base(pt, pp) {}


			public Integrity.HostUpgradeBaselineInfo this[global::Integrity.HostUpgradeBaselineInfo key]
			{
				get
				{

					   // This indexer differs from the collector arrays: it passes key.Key to QK
					   // rather than the key object, so the key argument must not be null.
					   return new HostUpgradeBaselineInfo(_Provider, _Path + PropertyContainer.QK(key.Key));
				}
			}
			public PropertyPath Length
			{
				get
				{

					   return new PropertyPath(_Provider, _Path + _Resolver + "length");
				}
			}
		}
}
