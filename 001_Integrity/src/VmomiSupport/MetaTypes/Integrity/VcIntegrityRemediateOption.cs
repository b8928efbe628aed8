/*
 * Extends the shared option paths with remediation settings. Three getters return typed wrappers
 * for guest scheduling, guest rollback and host scheduling, so callers can navigate below them.
 * Host upgrade options, tools upgrade options and the power-cycle flag come back as plain typed
 * PropertyPath objects.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      VcIntegrityRemediateOption
       : VcIntegrityOption
{
   public VcIntegrityRemediateOption(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static VcIntegrityRemediateOption PropertyPath
   {
      get
      {
         return new VcIntegrityRemediateOption(MirroredType, "");
      }
   }

   public Integrity.GuestRemediationScheduleOption GuestScheduler
   {
      get
      {
         // The Integrity prefix resolves to the VmomiSupport.MetaTypes.Integrity namespace, so
         // these are wrapper classes taking a Type and a path, not the global::Integrity data
         // types.
         return new Integrity.GuestRemediationScheduleOption(_Provider, _Path + _Resolver + "guestScheduler");
      }
   }

   public Integrity.GuestRemediationRollbackOption GuestRollback
   {
      get
      {
         return new Integrity.GuestRemediationRollbackOption(_Provider, _Path + _Resolver + "guestRollback");
      }
   }

   public Integrity.HostRemediationScheduleOption HostScheduler
   {
      get
      {
         return new Integrity.HostRemediationScheduleOption(_Provider, _Path + _Resolver + "hostScheduler");
      }
   }

   public PropertyPath HostUpgradeOptions
   {
      get
      {
         // Tagged with the OptionsArray type nested in the global HostUpgradeOptionManager, so no
         // wrapper here indexes its elements.
         return new PropertyPath(_Provider, _Path + _Resolver + "hostUpgradeOptions", typeof(global::Integrity.HostUpgradeOptionManager.OptionsArray));
      }
   }

   public PropertyPath EntityToolsUpgradeOption
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "entityToolsUpgradeOption", typeof(global::Integrity.EntityToolsUpgradeOptionArray));
      }
   }

   public PropertyPath ToolsUpgradeOnPowerCycle
   {
      get
      {
         // Nullable<Boolean>, like TargetVm from the base class.
         return new PropertyPath(_Provider, _Path + _Resolver + "toolsUpgradeOnPowerCycle", typeof(Nullable<Boolean>));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.VcIntegrityRemediateOption);
}
}
