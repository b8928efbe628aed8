/*
 * Exposes the Integrity.ConfigSpec type as property paths. Two option fields return typed wrappers
 * that can be navigated further. HostUpgradeOptions returns a plain PropertyPath that is tagged
 * with the type of its element array.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity
{
   public class ConfigSpec : DynamicData
   {
      public ConfigSpec(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.ConfigSpec);
      public static ConfigSpec PropertyPath
      {
         get
         {
            return new ConfigSpec(MirroredType, "");   
         }
      }
      

		
	     
		public GuestRemediationRollbackOption GuestRemediationRollbackOption
		{
         get
         {
            return new GuestRemediationRollbackOption(this._Provider, this._Path + _Resolver + "guestRemediationRollbackOption");
         }
      }
		
	     
		public HostRemediationScheduleOption HostRemediationScheduleOption
		{
         get
         {
            return new HostRemediationScheduleOption(this._Provider, this._Path + _Resolver + "hostRemediationScheduleOption");
         }
      }
		
	      
		public PropertyPath HostUpgradeOptions
		
		{
         get
         {
            // This is a leaf path, so it is not navigated further. The third argument records its
            // value type as the OptionsArray nested in HostUpgradeOptionManager.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "hostUpgradeOptions", typeof(global::Integrity.HostUpgradeOptionManager.OptionsArray));
         }
      }
		
	   
   }
}
