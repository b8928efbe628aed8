/*
 * Extends UpgradeBaselineSpec with one string, the upgrade release key. A factory builds the type
 * through DataObject.New, and a typed array wrapper holds lists of specs.
 */
namespace Integrity {
using System;
using VirtualInfrastructure;
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostUpgradeBaselineSpec : UpgradeBaselineSpec
{
   public HostUpgradeBaselineSpec() {}
   public static new HostUpgradeBaselineSpec NewInstance() {
      return (HostUpgradeBaselineSpec)VirtualInfrastructure.DataObject.New(typeof(HostUpgradeBaselineSpec));
   }
   /// <summary>
   /// Starts as an empty string rather than null, so a fresh spec reads back "" until it is set;
   /// the setter accepts null or any string without checks.
   /// </summary>
   protected string mUpgradeReleaseKey = "";
   [FilteredAs("upgradeReleaseKey")]
   public string UpgradeReleaseKey {
      get => mUpgradeReleaseKey;
      set => mUpgradeReleaseKey = value;
   }
}
#pragma warning disable 0436
[Serializable]
public class HostUpgradeBaselineSpecArray : VirtualInfrastructure.ArrayObject {
   public HostUpgradeBaselineSpecArray() {}
   public HostUpgradeBaselineSpecArray(int capacity) : base(capacity) {}
   public HostUpgradeBaselineSpecArray(HostUpgradeBaselineSpec[] c) : base(c) {}
   public static implicit operator HostUpgradeBaselineSpecArray(HostUpgradeBaselineSpec[] rhs) => new HostUpgradeBaselineSpecArray(rhs);
   /// <summary>
   /// The indexer is get-only, so elements change only through Append, Insert and Remove, each of
   /// which casts to object to reach the base overloads.
   /// </summary>
   public HostUpgradeBaselineSpec this[int index] { get => (HostUpgradeBaselineSpec)GetElement(index); }
   public void Append(HostUpgradeBaselineSpec item) => Append((object)item);
   public void Insert(int index, HostUpgradeBaselineSpec val) => Insert(index, (object)val);
   public void Remove(HostUpgradeBaselineSpec item) => base.Remove((object)item);
}
#pragma warning restore 0436
}
