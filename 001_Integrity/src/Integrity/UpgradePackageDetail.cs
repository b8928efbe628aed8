/*
 * Pairs an upgrade release with an upgrade product in a serializable data object. Each is a nested
 * type of its manager class and is exposed through a plain get/set property. A factory builds
 * instances by type, and an array wrapper holds lists of details.
 */
namespace Integrity {
using System;
using VirtualInfrastructure;
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class UpgradePackageDetail : Vmomi.DynamicData
{
   public UpgradePackageDetail() {}
   public static new UpgradePackageDetail NewInstance() {
      return (UpgradePackageDetail)VirtualInfrastructure.DataObject.New(typeof(UpgradePackageDetail));
   }
   /// <summary>
   /// Neither field is initialized, so a new detail holds both at their defaults until they are
   /// set.
   /// </summary>
   protected UpgradeReleaseManager.UpgradeRelease mRelease;
   [FilteredAs("release")]
   public UpgradeReleaseManager.UpgradeRelease Release {
      get => mRelease;
      set => mRelease = value;
   }
   protected UpgradeProductManager.UpgradeProduct mUpgrade;
   [FilteredAs("upgrade")]
   public UpgradeProductManager.UpgradeProduct Upgrade {
      get => mUpgrade;
      set => mUpgrade = value;
   }
}
#pragma warning disable 0436
[Serializable]
public class UpgradePackageDetailArray : VirtualInfrastructure.ArrayObject {
   public UpgradePackageDetailArray() {}
   public UpgradePackageDetailArray(int capacity) : base(capacity) {}
   public UpgradePackageDetailArray(UpgradePackageDetail[] c) : base(c) {}
   /// <summary>
   /// Lets a plain UpgradePackageDetail[] be assigned where the wrapper is expected by running the
   /// array constructor above.
   /// </summary>
   public static implicit operator UpgradePackageDetailArray(UpgradePackageDetail[] rhs) => new UpgradePackageDetailArray(rhs);
   public UpgradePackageDetail this[int index] { get => (UpgradePackageDetail)GetElement(index); }
   public void Append(UpgradePackageDetail item) => Append((object)item);
   public void Insert(int index, UpgradePackageDetail val) => Insert(index, (object)val);
   public void Remove(UpgradePackageDetail item) => base.Remove((object)item);
}
#pragma warning restore 0436
}
