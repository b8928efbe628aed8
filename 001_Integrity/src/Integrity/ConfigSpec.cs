/*
 * Carries three configuration settings (guest remediation rollback, host remediation schedule and
 * host upgrade options) in a serializable data object with plain get/set properties. A static
 * factory and a typed array wrapper for lists of specs complete the file. The properties do no
 * validation and store each value exactly as assigned.
 */
namespace Integrity {
using System;
using VirtualInfrastructure;
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class ConfigSpec : Vmomi.DynamicData
{
   public ConfigSpec() {}
   /// <summary>
   /// The new modifier hides the base NewInstance, so ConfigSpec.NewInstance() yields a ConfigSpec
   /// built by DataObject.New; the cast throws if New returns another type.
   /// </summary>
   public static new ConfigSpec NewInstance() {
      return (ConfigSpec)VirtualInfrastructure.DataObject.New(typeof(ConfigSpec));
   }
   /// <summary>
   /// None of the three fields has an initializer, so each keeps its type's default until a setter
   /// runs.
   /// </summary>
   protected GuestRemediationRollbackOption mGuestRemediationRollbackOption;
   [FilteredAs("guestRemediationRollbackOption")]
   public GuestRemediationRollbackOption GuestRemediationRollbackOption {
      get => mGuestRemediationRollbackOption;
      set => mGuestRemediationRollbackOption = value;
   }
   protected HostRemediationScheduleOption mHostRemediationScheduleOption;
   [FilteredAs("hostRemediationScheduleOption")]
   public HostRemediationScheduleOption HostRemediationScheduleOption {
      get => mHostRemediationScheduleOption;
      set => mHostRemediationScheduleOption = value;
   }
   protected HostUpgradeOptionManager.OptionsArray mHostUpgradeOptions;
   [FilteredAs("hostUpgradeOptions")]
   public HostUpgradeOptionManager.OptionsArray HostUpgradeOptions {
      get => mHostUpgradeOptions;
      set => mHostUpgradeOptions = value;
   }
}
#pragma warning disable 0436
[Serializable]
public class ConfigSpecArray : VirtualInfrastructure.ArrayObject {
   public ConfigSpecArray() {}
   public ConfigSpecArray(int capacity) : base(capacity) {}
   public ConfigSpecArray(ConfigSpec[] c) : base(c) {}
   public static implicit operator ConfigSpecArray(ConfigSpec[] rhs) => new ConfigSpecArray(rhs);
   public ConfigSpec this[int index] { get => (ConfigSpec)GetElement(index); }
   public void Append(ConfigSpec item) => Append((object)item);
   public void Insert(int index, ConfigSpec val) => Insert(index, (object)val);
   public void Remove(ConfigSpec item) => base.Remove((object)item);
}
#pragma warning restore 0436
}
