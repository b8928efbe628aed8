/*
 * Exposes the server's virtual appliance manager as a client proxy. Each synchronous method packs
 * its arguments into an object array, calls InvokeMethod with the matching MetaTypes method entry
 * and casts the reply. Each overload that takes a handler passes it to InvokeMethod and returns
 * the MethodInvocation instead of a result. Property getters use InvokePropertyGet with a property
 * path, in the same two forms. The manager holds no state of its own, and
 * VirtApplianceManagerArray is a typed list of these proxies.
 */
using Vmomi;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
namespace Integrity {
   /// <summary>
   /// Client proxy for the server's virtual appliance manager. Methods forward to InvokeMethod and
   /// the Get* property accessors to InvokePropertyGet, each with the matching MetaTypes entry.
   /// </summary>
   [System.Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class VirtApplianceManager : ManagedObject {
      /// <summary>
      /// The argument array must follow the parameter order of the MetaTypes entry. The reply is
      /// unboxed to bool, so a null reply would throw NullReferenceException.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public bool IsVirtualAppliance(
         ManagedEntity entity
      ) {
         object[] _args = new object[] {
            entity
         };
         object _result = this.InvokeMethod(MetaTypes.Integrity.VirtApplianceManager.IsVirtualAppliance, _args);
         return (bool) _result;
      }
      /// <summary>
      /// Makes the same call as above, but InvokeMethod receives h and the returned
      /// MethodInvocation stands for the pending call. No bool is produced here.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.View")]
      public MethodInvocation IsVirtualAppliance(
         ManagedEntity entity, MethodInvocationReturnHandler h
      ) {
         object[] _args = new object[] {
            entity
         };
         return this.InvokeMethod(h, MetaTypes.Integrity.VirtApplianceManager.IsVirtualAppliance, _args);
      }
      /// <summary>
      /// One VirtApplianceInfo per entity passed, in the same order.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public VirtApplianceInfoArray GetVirtualApplianceInfo(
         ManagedEntityArray entities
      ) {
         // entities goes in as one element rather than being spread across the array, so the
         // server receives a single list argument.
         object[] _args = new object[] {
            entities
         };
         object _result = this.InvokeMethod(MetaTypes.Integrity.VirtApplianceManager.GetVirtualApplianceInfo, _args);
         return (VirtApplianceInfoArray) _result;
      }
      [Async]
      [RequiresPrivilege("System.View")]
      public MethodInvocation GetVirtualApplianceInfo(
         ManagedEntityArray entities, MethodInvocationReturnHandler h
      ) {
         object[] _args = new object[] {
            entities
         };
         return this.InvokeMethod(h, MetaTypes.Integrity.VirtApplianceManager.GetVirtualApplianceInfo, _args);
      }
      /// <summary>
      /// Writing needs the Configure privilege instead of System.View. The arguments go as entity
      /// then info, the order the MetaTypes entry expects, and the reply is discarded.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void SetVirtApplianceInfo(
         ManagedEntity entity, 
         VirtApplianceInfo info
      ) {
         object[] _args = new object[] {
            entity, info
         };
         this.InvokeMethod(MetaTypes.Integrity.VirtApplianceManager.SetVirtApplianceInfo, _args);
      }
      [Async]
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public MethodInvocation SetVirtApplianceInfo(
         ManagedEntity entity, 
         VirtApplianceInfo info, MethodInvocationReturnHandler h
      ) {
         object[] _args = new object[] {
            entity, info
         };
         return this.InvokeMethod(h, MetaTypes.Integrity.VirtApplianceManager.SetVirtApplianceInfo, _args);
      }
      /// <summary>
      /// Reads one server property by its path and casts it to string. Each call goes through
      /// InvokePropertyGet; nothing is cached in this class.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("anyVendorUuid")]
      public string GetAnyVendorUuid() {
         return (string) InvokePropertyGet(MetaTypes.Integrity.VirtApplianceManager.PropertyPath.AnyVendorUuid);
      }
      [Async]
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("anyVendorUuid")]
      public PropertyInvocation GetAnyVendorUuid(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.VirtApplianceManager.PropertyPath.AnyVendorUuid);
      }
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("anyProductRid")]
      public string GetAnyProductRid() {
         return (string) InvokePropertyGet(MetaTypes.Integrity.VirtApplianceManager.PropertyPath.AnyProductRid);
      }
      [Async]
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("anyProductRid")]
      public PropertyInvocation GetAnyProductRid(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.VirtApplianceManager.PropertyPath.AnyProductRid);
      }
      /// <summary>
      /// Marked Optional, so the property may have no value. A null reply passes through the
      /// reference cast as null, and callers must check for it.
      /// </summary>
      [Optional]
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("availableVAUpgrades")]
      public Va.VAUpgradeInfoArray GetAvailableVAUpgrades() {
         return (Va.VAUpgradeInfoArray) InvokePropertyGet(MetaTypes.Integrity.VirtApplianceManager.PropertyPath.AvailableVAUpgrades);
      }
      [Async]
      [Optional]
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("availableVAUpgrades")]
      public PropertyInvocation GetAvailableVAUpgrades(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.VirtApplianceManager.PropertyPath.AvailableVAUpgrades);
      }
   }

   /// <summary>
   /// Typed list of VirtApplianceManager references over ArrayObject.
   /// </summary>
   [System.Serializable]
   public class VirtApplianceManagerArray : ArrayObject {
      public VirtApplianceManagerArray() {}
      public VirtApplianceManagerArray(int capacity) : base(capacity) {}
      public VirtApplianceManagerArray(VirtApplianceManager[] c) : base(c) {}

      public static implicit operator VirtApplianceManagerArray(VirtApplianceManager[] rhs) {
         return new VirtApplianceManagerArray(rhs);
      }

      /// <summary>
      /// Casts each stored element back to VirtApplianceManager. A slot holding another type throws
      /// InvalidCastException.
      /// </summary>
      public VirtApplianceManager this[int index] {
         get { return (VirtApplianceManager) GetElement(index); }
      }

      public void Append(VirtApplianceManager item) {
         base.Append(item);
      }

      public void Insert(int index, VirtApplianceManager val) {
         base.Insert(index, val);
      }

      public void Remove(VirtApplianceManager item) {
         base.Remove(item);
      }
   }
}
