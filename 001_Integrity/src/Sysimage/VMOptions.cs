/*
 * Defines the base settings record for VM creation and device remapping. It holds a target
 * ConfigSpec, a storage layout, an optional name, an optional list of NIC mapping strings and five
 * optional three-state flags, together with a typed list wrapper. LocalVMOptions and
 * ManagedVMOptions derive from it, and VMCreator's methods take this base type, so either subtype
 * can be passed in.
 */
namespace Sysimage
{
using System;
using System.Linq;
using System.Collections.Generic;

[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class VMOptions : Vmomi.DynamicData {
   /// <summary>
   /// Config and TargetStorageLayout are the only properties here without the Optional attribute.
   /// Both still start null, so a NewInstance result lacks them until they are set.
   /// </summary>
   protected Vmomi.Vm.ConfigSpec mConfig;
   protected Sysimage.TargetStorageLayout mTargetStorageLayout;
   protected System.String mVmName;
   /// <summary>
   /// A list of mapping strings that is null when unset, which is distinct from an empty list.
   /// </summary>
   protected VirtualInfrastructure.StringArray mNicMapping;
   /// <summary>
   /// Each of these five flags is a bool? that defaults to null, so it has three states: not given,
   /// true and false. Reading .Value while the flag is null throws InvalidOperationException, so
   /// use HasValue or GetValueOrDefault instead.
   /// </summary>
   protected System.Nullable<bool> mVmxnetPresent = default(System.Nullable<bool>);
   protected System.Nullable<bool> mKeepNics = default(System.Nullable<bool>);
   protected System.Nullable<bool> mPreserveNicsInfo = default(System.Nullable<bool>);
   protected System.Nullable<bool> mPreserveDeviceBackingInfo = default(System.Nullable<bool>);
   protected System.Nullable<bool> mKeepIdentity = default(System.Nullable<bool>);

   /// <summary>
   /// Hides DynamicData.NewInstance, and each subclass hides this method in turn, so the type named
   /// in the call decides which object is built.
   /// </summary>
   public new static Sysimage.VMOptions NewInstance()
   {
      return (Sysimage.VMOptions) VirtualInfrastructure.DataObject.New(typeof(Sysimage.VMOptions));
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"config")]
   public Vmomi.Vm.ConfigSpec Config
   {
      get { return this.mConfig; }
      set { this.mConfig = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"targetStorageLayout")]
   public Sysimage.TargetStorageLayout TargetStorageLayout
   {
      get { return this.mTargetStorageLayout; }
      set { this.mTargetStorageLayout = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"vmName")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.String VmName
   {
      get { return this.mVmName; }
      set { this.mVmName = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"nicMapping")]
   [VirtualInfrastructure.OptionalAttribute()]
   public VirtualInfrastructure.StringArray NicMapping
   {
      get { return this.mNicMapping; }
      set { this.mNicMapping = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"vmxnetPresent")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.Nullable<bool> VmxnetPresent
   {
      get { return this.mVmxnetPresent; }
      set { this.mVmxnetPresent = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"keepNics")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.Nullable<bool> KeepNics
   {
      get { return this.mKeepNics; }
      set { this.mKeepNics = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"preserveNicsInfo")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.Nullable<bool> PreserveNicsInfo
   {
      get { return this.mPreserveNicsInfo; }
      set { this.mPreserveNicsInfo = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"preserveDeviceBackingInfo")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.Nullable<bool> PreserveDeviceBackingInfo
   {
      get { return this.mPreserveDeviceBackingInfo; }
      set { this.mPreserveDeviceBackingInfo = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"keepIdentity")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.Nullable<bool> KeepIdentity
   {
      get { return this.mKeepIdentity; }
      set { this.mKeepIdentity = value; }
   }
}

[System.Serializable]
public class VMOptionsArray : VirtualInfrastructure.ArrayObject {

   public VMOptionsArray()
   { }

   public VMOptionsArray(int capacity) : base(capacity)
   { }

   public VMOptionsArray(Sysimage.VMOptions[] c) : base(c)
   { }

   public static implicit operator VMOptionsArray(Sysimage.VMOptions[] rhs) {
      return new VMOptionsArray(rhs);
   }

   /// <summary>
   /// Returns elements typed as VMOptions. A stored LocalVMOptions or ManagedVMOptions comes back
   /// as itself but needs a cast or type test to reach its extra fields.
   /// </summary>
   public new Sysimage.VMOptions this[int index] {
      get { return (Sysimage.VMOptions) base.GetElement(index); }
   }

   public void Append(Sysimage.VMOptions item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.VMOptions val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.VMOptions item) {
      base.Remove(item);
   }

}

} // end namespace Sysimage
