/*
 * Registers object factories and field accessors for a run of Integrity fault types, option types
 * and BaselineSoftwareUpdates with an IReflector. Each numbered Define method gives the reflector
 * a factory for an empty instance and a factory for the matching typed list sized by a capacity.
 * For types that carry data, the method first builds a list of named field entries, each pairing a
 * getter delegate with a setter delegate, and passes the list to AddFields. Getters box the
 * property value into object and setters cast it back. Every setter writes through the public
 * property, so the object's assigned flag for that field turns true.
 */
using System;
using Integrity.Fault;
using Integrity.Option;
namespace VmomiSupport.Reflection
{
   public partial class ReflectorMapIntegrityObjects
         : VirtualInfrastructure.IReflectorDefinition
   {
      /// <summary>
      /// No field entries are registered for VAPreInstallScriptTimedoutError. This method only adds
      /// the instance factory and the list factory, the same two calls that end every Define method
      /// in this class.
      /// </summary>
      private static void Define304(VirtualInfrastructure.IReflector r)
      {
         // The key is the fault type itself and the value is a ReflectorConstructor delegate bound
         // to Create304, so each call of the delegate yields a fresh object rather than a shared
         // one.
         r.AddConstructor(
            typeof(Integrity.Fault.VAPreInstallScriptTimedoutError),
            new VirtualInfrastructure.ReflectorConstructor(Create304));
         // The list type is registered separately from the element type, with its own delegate
         // that takes the capacity as its only argument.
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VAPreInstallScriptTimedoutErrorArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf304));
      }
      /// <summary>
      /// Returns a new fault typed as object, which fits the parameterless ReflectorConstructor
      /// delegate.
      /// </summary>
      private static object Create304()
      {
         return new Integrity.Fault.VAPreInstallScriptTimedoutError();
      }
      /// <summary>
      /// The capacity goes to the List constructor. A capacity of 10 reserves room for ten entries
      /// but returns a list with Count 0, and a negative capacity makes List throw
      /// ArgumentOutOfRangeException before anything is returned.
      /// </summary>
      private static object CreateArrayOf304(int capacity)
      {
         return new Integrity.Fault.VAPreInstallScriptTimedoutErrorArray(
                    capacity);
      }
      /// <summary>
      /// Same two-factory registration as Define304, for VAPreInstallVixError and its list type.
      /// </summary>
      private static void Define305(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(
            typeof(Integrity.Fault.VAPreInstallVixError),
            new VirtualInfrastructure.ReflectorConstructor(Create305));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VAPreInstallVixErrorArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf305));
      }
      private static object Create305()
      {
         return new Integrity.Fault.VAPreInstallVixError();
      }
      private static object CreateArrayOf305(int capacity)
      {
         return new Integrity.Fault.VAPreInstallVixErrorArray(capacity);
      }
      /// <summary>
      /// Registers VARemediateEulaNotAcceptedFault with three field entries, in the order vendor,
      /// product, targetVersion, then the two factories. Each entry name is the property name with
      /// a lower-case first letter, which also matches the private backing field in the fault
      /// class.
      /// </summary>
      private static void Define306(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Fault.VARemediateEulaNotAcceptedFault);
         // The initial capacity of 3 equals the number of entries added below, so the list never
         // has to grow; a fourth entry would only make it resize.
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         // fld is reassigned for each entry, so each Add must come before the next assignment, or
         // the previous entry would be lost.
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "vendor",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get306__Vendor),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set306__Vendor)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "product",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get306__Product),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set306__Product)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "targetVersion",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get306__TargetVersion),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set306__TargetVersion)
                   );
         flds.Add(fld);
         // All three entries reach the reflector together, keyed by the fault type stored in type
         // above.
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Fault.VARemediateEulaNotAcceptedFault),
            new VirtualInfrastructure.ReflectorConstructor(Create306));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VARemediateEulaNotAcceptedFaultArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf306));
      }
      /// <summary>
      /// Casts the untyped source back to the fault. A null src passes the cast and then throws
      /// NullReferenceException on the property read, and an object of another type throws
      /// InvalidCastException. A vendor that was never set comes back as null.
      /// </summary>
      private static object Get306__Vendor(object src)
      {
         return ((Integrity.Fault.VARemediateEulaNotAcceptedFault)src).Vendor;
      }
      /// <summary>
      /// Assigns through the Vendor property, not the field, so vendorSpecified becomes true even
      /// when fieldValue is null. A non-string value makes the cast throw InvalidCastException
      /// before anything changes.
      /// </summary>
      private static void Set306__Vendor(object dst, object fieldValue)
      {
         ((Integrity.Fault.VARemediateEulaNotAcceptedFault)dst).Vendor = (string)fieldValue;
      }
      private static object Get306__Product(object src)
      {
         return ((Integrity.Fault.VARemediateEulaNotAcceptedFault)src).Product;
      }
      /// <summary>
      /// Behaves like the vendor setter: null is stored as is, and productSpecified turns true.
      /// </summary>
      private static void Set306__Product(object dst, object fieldValue)
      {
         ((Integrity.Fault.VARemediateEulaNotAcceptedFault)dst).Product = (string)fieldValue;
      }
      private static object Get306__TargetVersion(object src)
      {
         return ((Integrity.Fault.VARemediateEulaNotAcceptedFault)src).TargetVersion;
      }
      /// <summary>
      /// Like the other string setters here, a null fieldValue stores null and still marks
      /// targetVersion as assigned.
      /// </summary>
      private static void Set306__TargetVersion(object dst, object fieldValue)
      {
         ((Integrity.Fault.VARemediateEulaNotAcceptedFault)dst).TargetVersion = (string)fieldValue;
      }
      private static object Create306()
      {
         return new Integrity.Fault.VARemediateEulaNotAcceptedFault();
      }
      /// <summary>
      /// Returns an empty VARemediateEulaNotAcceptedFaultArray typed as object, with room reserved
      /// for capacity entries.
      /// </summary>
      private static object CreateArrayOf306(int capacity)
      {
         return new Integrity.Fault.VARemediateEulaNotAcceptedFaultArray(capacity);
      }
      /// <summary>
      /// Field-less registration for VARemediateSnapshotError: there is no AddFields call, only the
      /// two factories.
      /// </summary>
      private static void Define307(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(
            typeof(Integrity.Fault.VARemediateSnapshotError),
            new VirtualInfrastructure.ReflectorConstructor(Create307));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VARemediateSnapshotErrorArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf307));
      }
      private static object Create307()
      {
         return new Integrity.Fault.VARemediateSnapshotError();
      }
      private static object CreateArrayOf307(int capacity)
      {
         return new Integrity.Fault.VARemediateSnapshotErrorArray(capacity);
      }
      /// <summary>
      /// Same two-factory pattern, for VARemediateUnsupportedUpgrade.
      /// </summary>
      private static void Define308(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(
            typeof(Integrity.Fault.VARemediateUnsupportedUpgrade),
            new VirtualInfrastructure.ReflectorConstructor(Create308));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VARemediateUnsupportedUpgradeArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf308));
      }
      private static object Create308()
      {
         return new Integrity.Fault.VARemediateUnsupportedUpgrade();
      }
      private static object CreateArrayOf308(int capacity)
      {
         return new Integrity.Fault.VARemediateUnsupportedUpgradeArray(capacity);
      }
      /// <summary>
      /// Same two-factory pattern, for VCVARemediationFault.
      /// </summary>
      private static void Define309(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(
            typeof(Integrity.Fault.VCVARemediationFault),
            new VirtualInfrastructure.ReflectorConstructor(Create309));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VCVARemediationFaultArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf309));
      }
      private static object Create309()
      {
         return new Integrity.Fault.VCVARemediationFault();
      }
      private static object CreateArrayOf309(int capacity)
      {
         return new Integrity.Fault.VCVARemediationFaultArray(capacity);
      }
      /// <summary>
      /// Define310 through Define313 repeat the field-less pattern for the four VMHWUpgradeTools
      /// fault types, differing only in the types they name.
      /// </summary>
      private static void Define310(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(
            typeof(Integrity.Fault.VMHWUpgradeToolsNotInstalled),
            new VirtualInfrastructure.ReflectorConstructor(Create310));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VMHWUpgradeToolsNotInstalledArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(
               CreateArrayOf310));
      }
      private static object Create310()
      {
         return new Integrity.Fault.VMHWUpgradeToolsNotInstalled();
      }
      private static object CreateArrayOf310(int capacity)
      {
         return new Integrity.Fault.VMHWUpgradeToolsNotInstalledArray(capacity);
      }
      private static void Define311(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(
            typeof(Integrity.Fault.VMHWUpgradeToolsNotLatest),
            new VirtualInfrastructure.ReflectorConstructor(Create311));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VMHWUpgradeToolsNotLatestArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(
               CreateArrayOf311));
      }
      private static object Create311()
      {
         return new Integrity.Fault.VMHWUpgradeToolsNotLatest();
      }
      private static object CreateArrayOf311(int capacity)
      {
         return new Integrity.Fault.VMHWUpgradeToolsNotLatestArray(capacity);
      }
      private static void Define312(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(
            typeof(Integrity.Fault.VMHWUpgradeToolsUnknown),
            new VirtualInfrastructure.ReflectorConstructor(Create312));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VMHWUpgradeToolsUnknownArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(
               CreateArrayOf312));
      }
      private static object Create312()
      {
         return new Integrity.Fault.VMHWUpgradeToolsUnknown();
      }
      private static object CreateArrayOf312(int capacity)
      {
         return new Integrity.Fault.VMHWUpgradeToolsUnknownArray(capacity);
      }
      private static void Define313(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(
            typeof(Integrity.Fault.VMHWUpgradeToolsUnmanaged),
            new VirtualInfrastructure.ReflectorConstructor(Create313));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VMHWUpgradeToolsUnmanagedArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(
               CreateArrayOf313));
      }
      private static object Create313()
      {
         return new Integrity.Fault.VMHWUpgradeToolsUnmanaged();
      }
      private static object CreateArrayOf313(int capacity)
      {
         return new Integrity.Fault.VMHWUpgradeToolsUnmanagedArray(capacity);
      }
      /// <summary>
      /// Registers a single field entry, vm, for VMHardwareRemediationFault. Define315 through
      /// Define318 follow the same one-field shape for other faults, each with its own getter and
      /// setter pair so that the casts match the registered type.
      /// </summary>
      private static void Define314(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Fault.VMHardwareRemediationFault);
         // A capacity of 1 matches the single vm entry.
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "vm",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get314__Vm),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set314__Vm)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Fault.VMHardwareRemediationFault),
            new VirtualInfrastructure.ReflectorConstructor(Create314));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VMHardwareRemediationFaultArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf314));
      }
      /// <summary>
      /// Returns null when Vm was never assigned, since the string backing field starts null.
      /// </summary>
      private static object Get314__Vm(object src)
      {
         return ((Integrity.Fault.VMHardwareRemediationFault)src).Vm;
      }
      /// <summary>
      /// Writes through Vm, so vmSpecified turns true. fieldValue must be a string or null;
      /// anything else throws InvalidCastException.
      /// </summary>
      private static void Set314__Vm(object dst, object fieldValue)
      {
         ((Integrity.Fault.VMHardwareRemediationFault)dst).Vm = (string)fieldValue;
      }
      private static object Create314()
      {
         return new Integrity.Fault.VMHardwareRemediationFault();
      }
      private static object CreateArrayOf314(int capacity)
      {
         return new Integrity.Fault.VMHardwareRemediationFaultArray(capacity);
      }
      /// <summary>
      /// Same single-field registration, for VMHardwareScanFault. Its getter and setter cast to
      /// VMHardwareScanFault, so passing a VMHardwareRemediationFault to them throws
      /// InvalidCastException even though both types expose Vm.
      /// </summary>
      private static void Define315(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Fault.VMHardwareScanFault);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "vm",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get315__Vm),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set315__Vm)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Fault.VMHardwareScanFault),
            new VirtualInfrastructure.ReflectorConstructor(Create315));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VMHardwareScanFaultArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf315));
      }
      private static object Get315__Vm(object src)
      {
         return ((Integrity.Fault.VMHardwareScanFault)src).Vm;
      }
      private static void Set315__Vm(object dst, object fieldValue)
      {
         ((Integrity.Fault.VMHardwareScanFault)dst).Vm = (string)fieldValue;
      }
      private static object Create315()
      {
         return new Integrity.Fault.VMHardwareScanFault();
      }
      private static object CreateArrayOf315(int capacity)
      {
         return new Integrity.Fault.VMHardwareScanFaultArray(capacity);
      }
      /// <summary>
      /// Registers a vm entry for VMToolsRemediationFault, whose getter and setter go through its
      /// Vm property.
      /// </summary>
      private static void Define316(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Fault.VMToolsRemediationFault);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "vm",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get316__Vm),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set316__Vm)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Fault.VMToolsRemediationFault),
            new VirtualInfrastructure.ReflectorConstructor(Create316));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VMToolsRemediationFaultArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf316));
      }
      private static object Get316__Vm(object src)
      {
         return ((Integrity.Fault.VMToolsRemediationFault)src).Vm;
      }
      private static void Set316__Vm(object dst, object fieldValue)
      {
         ((Integrity.Fault.VMToolsRemediationFault)dst).Vm = (string)fieldValue;
      }
      private static object Create316()
      {
         return new Integrity.Fault.VMToolsRemediationFault();
      }
      private static object CreateArrayOf316(int capacity)
      {
         return new Integrity.Fault.VMToolsRemediationFaultArray(capacity);
      }
      /// <summary>
      /// Registers a vm entry for VMToolsRemediationSetPolicyFault, which derives from
      /// VcIntegrityFault rather than RemediateFailure; its accessors cast to this exact type.
      /// </summary>
      private static void Define317(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Fault.VMToolsRemediationSetPolicyFault);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "vm",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get317__Vm),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set317__Vm)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Fault.VMToolsRemediationSetPolicyFault),
            new VirtualInfrastructure.ReflectorConstructor(Create317));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VMToolsRemediationSetPolicyFaultArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf317));
      }
      private static object Get317__Vm(object src)
      {
         return ((Integrity.Fault.VMToolsRemediationSetPolicyFault)src).Vm;
      }
      /// <summary>
      /// Casting fieldValue to string allows null, which is then stored as the Vm value.
      /// </summary>
      private static void Set317__Vm(object dst, object fieldValue)
      {
         ((Integrity.Fault.VMToolsRemediationSetPolicyFault)dst).Vm =
                           (string)fieldValue;
      }
      private static object Create317()
      {
         return new Integrity.Fault.VMToolsRemediationSetPolicyFault();
      }
      private static object CreateArrayOf317(int capacity)
      {
         return new Integrity.Fault.VMToolsRemediationSetPolicyFaultArray(
                    capacity);
      }
      /// <summary>
      /// Single vm entry for VMToolsScanFault, which derives from VAScanFault like
      /// VMHardwareScanFault.
      /// </summary>
      private static void Define318(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Fault.VMToolsScanFault);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "vm",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get318__Vm),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set318__Vm)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Fault.VMToolsScanFault),
            new VirtualInfrastructure.ReflectorConstructor(Create318));
         r.AddArrayConstructor(
            typeof(Integrity.Fault.VMToolsScanFaultArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf318));
      }
      private static object Get318__Vm(object src)
      {
         return ((Integrity.Fault.VMToolsScanFault)src).Vm;
      }
      private static void Set318__Vm(object dst, object fieldValue)
      {
         ((Integrity.Fault.VMToolsScanFault)dst).Vm = (string)fieldValue;
      }
      private static object Create318()
      {
         return new Integrity.Fault.VMToolsScanFault();
      }
      private static object CreateArrayOf318(int capacity)
      {
         return new Integrity.Fault.VMToolsScanFaultArray(capacity);
      }
      /// <summary>
      /// Only the two factories are registered for VMToolsUpgradedButRebootNotInitiated, a subclass
      /// of VMToolsRemediationFault; this method adds no field entries for it.
      /// </summary>
      private static void Define319(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(
            typeof(Integrity.Fault.VMToolsUpgradedButRebootNotInitiated),
            new VirtualInfrastructure.ReflectorConstructor(Create319));
         r.AddArrayConstructor(
            typeof(
               Integrity.Fault.VMToolsUpgradedButRebootNotInitiatedArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(
               CreateArrayOf319));
      }
      private static object Create319()
      {
         return new Integrity.Fault.VMToolsUpgradedButRebootNotInitiated();
      }
      private static object CreateArrayOf319(int capacity)
      {
         return new Integrity.Fault.VMToolsUpgradedButRebootNotInitiatedArray(
                    capacity);
      }
      /// <summary>
      /// The option types begin here. BoolOption gets two bool entries, supported and defaultValue,
      /// then its factories. Its getters and setters box and unbox bool values, unlike the string
      /// accessors above.
      /// </summary>
      private static void Define320(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Option.BoolOption);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "supported",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get320__Supported),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set320__Supported)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "defaultValue",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get320__DefaultValue),
                      new VirtualInfrastructure.ReflectorFieldSetter(
                         Set320__DefaultValue)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Option.BoolOption),
            new VirtualInfrastructure.ReflectorConstructor(Create320));
         r.AddArrayConstructor(
            typeof(Integrity.Option.BoolOptionArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf320));
      }
      /// <summary>
      /// Supported is boxed into a new object on each call. An option whose Supported was never set
      /// returns false, the same as one set to false, because the flag that tells them apart is
      /// protected.
      /// </summary>
      private static object Get320__Supported(object src)
      {
         return ((Integrity.Option.BoolOption)src).Supported;
      }
      /// <summary>
      /// Unboxing requires a boxed bool. Null throws NullReferenceException, and a boxed int 1 or
      /// the string true throws InvalidCastException; in both cases the option and its flag are
      /// left unchanged.
      /// </summary>
      private static void Set320__Supported(object dst, object fieldValue)
      {
         ((Integrity.Option.BoolOption)dst).Supported = (bool)fieldValue;
      }
      private static object Get320__DefaultValue(object src)
      {
         return ((Integrity.Option.BoolOption)src).DefaultValue;
      }
      /// <summary>
      /// Same unboxing rule as Supported. A successful call also sets defaultValueSpecified.
      /// </summary>
      private static void Set320__DefaultValue(object dst, object fieldValue)
      {
         ((Integrity.Option.BoolOption)dst).DefaultValue = (bool)fieldValue;
      }
      private static object Create320()
      {
         return new Integrity.Option.BoolOption();
      }
      private static object CreateArrayOf320(int capacity)
      {
         return new Integrity.Option.BoolOptionArray(capacity);
      }
      /// <summary>
      /// ChoiceOption gets two entries: choiceInfo, a VumElementDescriptionArray, and defaultIndex,
      /// a nullable int.
      /// </summary>
      private static void Define321(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Option.ChoiceOption);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "choiceInfo",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get321__ChoiceInfo),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set321__ChoiceInfo)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "defaultIndex",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get321__DefaultIndex),
                      new VirtualInfrastructure.ReflectorFieldSetter(
                         Set321__DefaultIndex)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Option.ChoiceOption),
            new VirtualInfrastructure.ReflectorConstructor(Create321));
         r.AddArrayConstructor(
            typeof(Integrity.Option.ChoiceOptionArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf321));
      }
      private static object Get321__ChoiceInfo(object src)
      {
         return ((Integrity.Option.ChoiceOption)src).ChoiceInfo;
      }
      /// <summary>
      /// A value of any type other than VumElementDescriptionArray makes the cast throw
      /// InvalidCastException. The assignment goes through ChoiceInfo, so choiceInfoSpecified
      /// becomes true.
      /// </summary>
      private static void Set321__ChoiceInfo(object dst, object fieldValue)
      {
         ((Integrity.Option.ChoiceOption)dst).ChoiceInfo =
                           (Integrity.VumElementDescriptionArray)fieldValue;
      }
      /// <summary>
      /// Boxing a Nullable&lt;int&gt; yields null when it has no value and a boxed int otherwise.
      /// An option with no default index therefore returns null, and one with index 2 returns a
      /// boxed 2.
      /// </summary>
      private static object Get321__DefaultIndex(object src)
      {
         return ((Integrity.Option.ChoiceOption)src).DefaultIndex;
      }
      /// <summary>
      /// The cast accepts null, giving a nullable with no value, or a boxed int such as 2. A boxed
      /// long 2 throws InvalidCastException, because unboxing needs the exact type. Together with
      /// the getter, both the null case and the int case round-trip.
      /// </summary>
      private static void Set321__DefaultIndex(object dst, object fieldValue)
      {
         ((Integrity.Option.ChoiceOption)dst).DefaultIndex =
                           (System.Nullable<int>)fieldValue;
      }
      private static object Create321()
      {
         return new Integrity.Option.ChoiceOption();
      }
      private static object CreateArrayOf321(int capacity)
      {
         return new Integrity.Option.ChoiceOptionArray(capacity);
      }
      /// <summary>
      /// FloatOption gets three float entries in the order min, max, defaultValue. The Int and Long
      /// options below use the same three names with their own types.
      /// </summary>
      private static void Define322(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Option.FloatOption);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "min",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get322__Min),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set322__Min)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "max",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get322__Max),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set322__Max)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "defaultValue",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get322__DefaultValue),
                      new VirtualInfrastructure.ReflectorFieldSetter(
                         Set322__DefaultValue)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Option.FloatOption),
            new VirtualInfrastructure.ReflectorConstructor(Create322));
         r.AddArrayConstructor(
            typeof(Integrity.Option.FloatOptionArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf322));
      }
      /// <summary>
      /// Returns a boxed float; a Min that was never set comes back as 0.
      /// </summary>
      private static object Get322__Min(object src)
      {
         return ((Integrity.Option.FloatOption)src).Min;
      }
      /// <summary>
      /// Unboxing needs exactly a boxed float. A boxed double 1.5 or a boxed int 1 throws
      /// InvalidCastException, and null throws NullReferenceException. A caller holding a double
      /// has to convert it to float before boxing.
      /// </summary>
      private static void Set322__Min(object dst, object fieldValue)
      {
         ((Integrity.Option.FloatOption)dst).Min = (float)fieldValue;
      }
      private static object Get322__Max(object src)
      {
         return ((Integrity.Option.FloatOption)src).Max;
      }
      /// <summary>
      /// Same exact-float rule as Min; a successful call marks Max as given.
      /// </summary>
      private static void Set322__Max(object dst, object fieldValue)
      {
         ((Integrity.Option.FloatOption)dst).Max = (float)fieldValue;
      }
      private static object Get322__DefaultValue(object src)
      {
         return ((Integrity.Option.FloatOption)src).DefaultValue;
      }
      private static void Set322__DefaultValue(object dst, object fieldValue)
      {
         ((Integrity.Option.FloatOption)dst).DefaultValue = (float)fieldValue;
      }
      private static object Create322()
      {
         return new Integrity.Option.FloatOption();
      }
      private static object CreateArrayOf322(int capacity)
      {
         return new Integrity.Option.FloatOptionArray(capacity);
      }
      /// <summary>
      /// IntOption uses the same three entry names as FloatOption, but its accessors cast to
      /// IntOption, so each option type has its own delegate set.
      /// </summary>
      private static void Define323(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Option.IntOption);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "min",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get323__Min),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set323__Min)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "max",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get323__Max),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set323__Max)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "defaultValue",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get323__DefaultValue),
                      new VirtualInfrastructure.ReflectorFieldSetter(
                         Set323__DefaultValue)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Option.IntOption),
            new VirtualInfrastructure.ReflectorConstructor(Create323));
         r.AddArrayConstructor(
            typeof(Integrity.Option.IntOptionArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf323));
      }
      private static object Get323__Min(object src)
      {
         return ((Integrity.Option.IntOption)src).Min;
      }
      /// <summary>
      /// Only a boxed int unboxes here. A boxed long 5 or a boxed short 5 throws
      /// InvalidCastException, and null throws NullReferenceException.
      /// </summary>
      private static void Set323__Min(object dst, object fieldValue)
      {
         ((Integrity.Option.IntOption)dst).Min = (int)fieldValue;
      }
      private static object Get323__Max(object src)
      {
         return ((Integrity.Option.IntOption)src).Max;
      }
      private static void Set323__Max(object dst, object fieldValue)
      {
         ((Integrity.Option.IntOption)dst).Max = (int)fieldValue;
      }
      private static object Get323__DefaultValue(object src)
      {
         return ((Integrity.Option.IntOption)src).DefaultValue;
      }
      private static void Set323__DefaultValue(object dst, object fieldValue)
      {
         ((Integrity.Option.IntOption)dst).DefaultValue = (int)fieldValue;
      }
      private static object Create323()
      {
         return new Integrity.Option.IntOption();
      }
      private static object CreateArrayOf323(int capacity)
      {
         return new Integrity.Option.IntOptionArray(capacity);
      }
      /// <summary>
      /// LongOption follows the same three-entry shape, with long values.
      /// </summary>
      private static void Define324(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.Option.LongOption);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "min",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get324__Min),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set324__Min)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "max",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get324__Max),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set324__Max)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "defaultValue",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get324__DefaultValue),
                      new VirtualInfrastructure.ReflectorFieldSetter(
                         Set324__DefaultValue)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.Option.LongOption),
            new VirtualInfrastructure.ReflectorConstructor(Create324));
         r.AddArrayConstructor(
            typeof(Integrity.Option.LongOptionArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf324));
      }
      private static object Get324__Min(object src)
      {
         return ((Integrity.Option.LongOption)src).Min;
      }
      /// <summary>
      /// The reverse of the int case also fails: a boxed int 5 cannot be unboxed as long and throws
      /// InvalidCastException, so callers must box a long such as 5L.
      /// </summary>
      private static void Set324__Min(object dst, object fieldValue)
      {
         ((Integrity.Option.LongOption)dst).Min = (long)fieldValue;
      }
      private static object Get324__Max(object src)
      {
         return ((Integrity.Option.LongOption)src).Max;
      }
      private static void Set324__Max(object dst, object fieldValue)
      {
         ((Integrity.Option.LongOption)dst).Max = (long)fieldValue;
      }
      private static object Get324__DefaultValue(object src)
      {
         return ((Integrity.Option.LongOption)src).DefaultValue;
      }
      /// <summary>
      /// The same boxed-long requirement applies to the default value. A successful call sets
      /// defaultValueSpecified.
      /// </summary>
      private static void Set324__DefaultValue(object dst, object fieldValue)
      {
         ((Integrity.Option.LongOption)dst).DefaultValue = (long)fieldValue;
      }
      private static object Create324()
      {
         return new Integrity.Option.LongOption();
      }
      private static object CreateArrayOf324(int capacity)
      {
         return new Integrity.Option.LongOptionArray(capacity);
      }
      /// <summary>
      /// Registers BaselineSoftwareUpdates with three entries, then factories for it and for
      /// BaselineSoftwareUpdatesArray. The entries are query, a search spec, and updateId and
      /// excludedUpdateId, both IntArray values.
      /// </summary>
      private static void Define325(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fld;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flds;
         System.Type type;
         type = typeof(Integrity.BaselineSoftwareUpdates);
         flds = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "query",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get325__Query),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set325__Query)
                   );
         flds.Add(fld);
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "updateId",
                      new VirtualInfrastructure.ReflectorFieldGetter(Get325__UpdateId),
                      new VirtualInfrastructure.ReflectorFieldSetter(Set325__UpdateId)
                   );
         flds.Add(fld);
         // The delegate arguments wrap over two lines each but keep the getter-then-setter order
         // of every other entry.
         fld = new VirtualInfrastructure.ReflectorFieldInfo(
                      "excludedUpdateId",
                      new VirtualInfrastructure.ReflectorFieldGetter(
                         Get325__ExcludedUpdateId),
                      new VirtualInfrastructure.ReflectorFieldSetter(
                         Set325__ExcludedUpdateId)
                   );
         flds.Add(fld);
         r.AddFields(type, flds);
         r.AddConstructor(
            typeof(Integrity.BaselineSoftwareUpdates),
            new VirtualInfrastructure.ReflectorConstructor(Create325));
         r.AddArrayConstructor(
            typeof(Integrity.BaselineSoftwareUpdatesArray),
            new VirtualInfrastructure.ReflectorArrayConstructor(
               CreateArrayOf325));
      }
      private static object Get325__Query(object src)
      {
         return ((Integrity.BaselineSoftwareUpdates)src).Query;
      }
      /// <summary>
      /// The cast names Integrity.UpdateManager.SearchSpec in full, the same type the Query
      /// property declares inside namespace Integrity. A value of another type makes it throw
      /// InvalidCastException.
      /// </summary>
      private static void Set325__Query(object dst, object fieldValue)
      {
         ((Integrity.BaselineSoftwareUpdates)dst).Query =
                           (Integrity.UpdateManager.SearchSpec)fieldValue;
      }
      private static object Get325__UpdateId(object src)
      {
         return ((Integrity.BaselineSoftwareUpdates)src).UpdateId;
      }
      /// <summary>
      /// Assigns through UpdateId, so updateIdSpecified turns true. The included and excluded lists
      /// are separate properties with separate flags.
      /// </summary>
      private static void Set325__UpdateId(object dst, object fieldValue)
      {
         ((Integrity.BaselineSoftwareUpdates)dst).UpdateId =
                           (VirtualInfrastructure.IntArray)fieldValue;
      }
      private static object Get325__ExcludedUpdateId(object src)
      {
         return ((Integrity.BaselineSoftwareUpdates)src).ExcludedUpdateId;
      }
      /// <summary>
      /// Writes ExcludedUpdateId only; UpdateId and its flag are left as they were.
      /// </summary>
      private static void Set325__ExcludedUpdateId(object dst, object fieldValue)
      {
         ((Integrity.BaselineSoftwareUpdates)dst).ExcludedUpdateId =
                           (VirtualInfrastructure.IntArray)fieldValue;
      }
      private static object Create325()
      {
         return new Integrity.BaselineSoftwareUpdates();
      }
      /// <summary>
      /// Returns an empty BaselineSoftwareUpdatesArray with room for capacity entries. As with
      /// every list factory here, a negative capacity throws ArgumentOutOfRangeException.
      /// </summary>
      private static object CreateArrayOf325(int capacity)
      {
         return new Integrity.BaselineSoftwareUpdatesArray(capacity);
      }
   }
}
