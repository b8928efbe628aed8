/*
 * Extends VMOptions with settings for a VM placed under a base directory. It adds flags for
 * linking to or writing to the source disks and an optional source VM string, along with a typed
 * list wrapper. As a VMOptions subtype it can be passed to VMCreator.CreateVM and RemapDevices,
 * which take the base type.
 */
namespace Sysimage
{
using System;
using System.Linq;
using System.Collections.Generic;

[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class LocalVMOptions : Sysimage.VMOptions {
   /// <summary>
   /// Empty rather than null, so path joins with it do not fail on a fresh instance.
   /// </summary>
   protected System.String mBaseDir = "";
   /// <summary>
   /// Both disk flags default to false and are not Optional, so an instance built by NewInstance
   /// leaves them false unless they are set.
   /// </summary>
   protected System.Boolean mLinkToSourceDisks;
   protected System.Boolean mWriteToSourceDisks;
   /// <summary>
   /// Null by default, unlike BaseDir, and the only Optional property this subtype adds.
   /// </summary>
   protected System.String mSourceVM;

   /// <summary>
   /// Hides VMOptions.NewInstance. A call through VMOptions yields that class's object, not this
   /// subtype, so the extra fields would be absent.
   /// </summary>
   public new static Sysimage.LocalVMOptions NewInstance()
   {
      return (Sysimage.LocalVMOptions) VirtualInfrastructure.DataObject.New(typeof(Sysimage.LocalVMOptions));
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"baseDir")]
   public System.String BaseDir
   {
      get { return this.mBaseDir; }
      set { this.mBaseDir = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"linkToSourceDisks")]
   public System.Boolean LinkToSourceDisks
   {
      get { return this.mLinkToSourceDisks; }
      set { this.mLinkToSourceDisks = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"writeToSourceDisks")]
   public System.Boolean WriteToSourceDisks
   {
      get { return this.mWriteToSourceDisks; }
      set { this.mWriteToSourceDisks = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"sourceVM")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.String SourceVM
   {
      get { return this.mSourceVM; }
      set { this.mSourceVM = value; }
   }
}

[System.Serializable]
public class LocalVMOptionsArray : VirtualInfrastructure.ArrayObject {

   public LocalVMOptionsArray()
   { }

   public LocalVMOptionsArray(int capacity) : base(capacity)
   { }

   /// <summary>
   /// Wraps a LocalVMOptions[]; the implicit operator below relies on this constructor.
   /// </summary>
   public LocalVMOptionsArray(Sysimage.LocalVMOptions[] c) : base(c)
   { }

   public static implicit operator LocalVMOptionsArray(Sysimage.LocalVMOptions[] rhs) {
      return new LocalVMOptionsArray(rhs);
   }

   public new Sysimage.LocalVMOptions this[int index] {
      get { return (Sysimage.LocalVMOptions) base.GetElement(index); }
   }

   public void Append(Sysimage.LocalVMOptions item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.LocalVMOptions val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.LocalVMOptions item) {
      base.Remove(item);
   }

}

} // end namespace Sysimage
