/*
 * Extends VMOptions with placement settings for a VM: login credentials plus an optional folder,
 * resource pool, single datastore, datastore list, host and a device-creation flag, together with
 * a typed list wrapper. Like LocalVMOptions it is a VMOptions subtype, and VMCreator's methods
 * accept either. Code that must treat the two kinds differently needs a runtime type test on the
 * options object.
 */
namespace Sysimage
{
using System;
using System.Linq;
using System.Collections.Generic;

[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class ManagedVMOptions : Sysimage.VMOptions {
   /// <summary>
   /// Login is the only property here without the Optional attribute. Every reference field in this
   /// class, this one included, starts null until set.
   /// </summary>
   protected Sysimage.LoginCredentials mLogin;
   protected Vmomi.Folder mVmFolder;
   protected Vmomi.ResourcePool mResourcePool;
   /// <summary>
   /// A single Datastore and the DatastoreLocations list are stored separately. Nothing in this
   /// class ties them together, so both, one or neither may be set.
   /// </summary>
   protected Vmomi.Datastore mDatastore;
   protected Vmomi.DatastoreArray mDatastoreLocations;
   protected Vmomi.HostSystem mHost;
   /// <summary>
   /// Nullable flag: null means not given, which is a different state from an explicit false. Read
   /// it through HasValue or GetValueOrDefault, since .Value throws InvalidOperationException when
   /// the flag is null.
   /// </summary>
   protected System.Nullable<bool> mDoNotCreateUnspecifiedDevices = default(System.Nullable<bool>);

   /// <summary>
   /// Hides VMOptions.NewInstance; the cast fails with InvalidCastException if DataObject.New
   /// returns another type.
   /// </summary>
   public new static Sysimage.ManagedVMOptions NewInstance()
   {
      return (Sysimage.ManagedVMOptions) VirtualInfrastructure.DataObject.New(typeof(Sysimage.ManagedVMOptions));
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"login")]
   public Sysimage.LoginCredentials Login
   {
      get { return this.mLogin; }
      set { this.mLogin = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"vmFolder")]
   [VirtualInfrastructure.OptionalAttribute()]
   public Vmomi.Folder VmFolder
   {
      get { return this.mVmFolder; }
      set { this.mVmFolder = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"resourcePool")]
   [VirtualInfrastructure.OptionalAttribute()]
   public Vmomi.ResourcePool ResourcePool
   {
      get { return this.mResourcePool; }
      set { this.mResourcePool = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"datastore")]
   [VirtualInfrastructure.OptionalAttribute()]
   public Vmomi.Datastore Datastore
   {
      get { return this.mDatastore; }
      set { this.mDatastore = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"datastoreLocations")]
   [VirtualInfrastructure.OptionalAttribute()]
   public Vmomi.DatastoreArray DatastoreLocations
   {
      get { return this.mDatastoreLocations; }
      set { this.mDatastoreLocations = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"host")]
   [VirtualInfrastructure.OptionalAttribute()]
   public Vmomi.HostSystem Host
   {
      get { return this.mHost; }
      set { this.mHost = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"doNotCreateUnspecifiedDevices")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.Nullable<bool> DoNotCreateUnspecifiedDevices
   {
      get { return this.mDoNotCreateUnspecifiedDevices; }
      set { this.mDoNotCreateUnspecifiedDevices = value; }
   }
}

[System.Serializable]
public class ManagedVMOptionsArray : VirtualInfrastructure.ArrayObject {

   public ManagedVMOptionsArray()
   { }

   public ManagedVMOptionsArray(int capacity) : base(capacity)
   { }

   public ManagedVMOptionsArray(Sysimage.ManagedVMOptions[] c) : base(c)
   { }

   public static implicit operator ManagedVMOptionsArray(Sysimage.ManagedVMOptions[] rhs) {
      return new ManagedVMOptionsArray(rhs);
   }

   /// <summary>
   /// Returns elements typed as ManagedVMOptions by casting what the base list stores.
   /// </summary>
   public new Sysimage.ManagedVMOptions this[int index] {
      get { return (Sysimage.ManagedVMOptions) base.GetElement(index); }
   }

   public void Append(Sysimage.ManagedVMOptions item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.ManagedVMOptions val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.ManagedVMOptions item) {
      base.Remove(item);
   }

}

} // end namespace Sysimage
