/*
 * Declares a host upgrade baseline info type that adds no fields of its own, so all of its data
 * comes from UpgradeBaselineInfo. The class contributes only a type-specific factory and a typed
 * array wrapper.
 */
namespace Integrity {
using System;
using VirtualInfrastructure;
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostUpgradeBaselineInfo : UpgradeBaselineInfo
{
   public HostUpgradeBaselineInfo() {}
   /// <summary>
   /// The new modifier hides the inherited factory, so HostUpgradeBaselineInfo.NewInstance()
   /// returns this subtype, created by type through DataObject.New.
   /// </summary>
   public static new HostUpgradeBaselineInfo NewInstance() {
      return (HostUpgradeBaselineInfo)VirtualInfrastructure.DataObject.New(typeof(HostUpgradeBaselineInfo));
   }
}
#pragma warning disable 0436
[Serializable]
public class HostUpgradeBaselineInfoArray : VirtualInfrastructure.ArrayObject {
   public HostUpgradeBaselineInfoArray() {}
   public HostUpgradeBaselineInfoArray(int capacity) : base(capacity) {}
   public HostUpgradeBaselineInfoArray(HostUpgradeBaselineInfo[] c) : base(c) {}
   public static implicit operator HostUpgradeBaselineInfoArray(HostUpgradeBaselineInfo[] rhs) => new HostUpgradeBaselineInfoArray(rhs);
   /// <summary>
   /// The indexer is get-only, so elements change only through Append, Insert and Remove.
   /// </summary>
   public HostUpgradeBaselineInfo this[int index] { get => (HostUpgradeBaselineInfo)GetElement(index); }
   public void Append(HostUpgradeBaselineInfo item) => Append((object)item);
   public void Insert(int index, HostUpgradeBaselineInfo val) => Insert(index, (object)val);
   public void Remove(HostUpgradeBaselineInfo item) => base.Remove((object)item);
}
#pragma warning restore 0436
}
