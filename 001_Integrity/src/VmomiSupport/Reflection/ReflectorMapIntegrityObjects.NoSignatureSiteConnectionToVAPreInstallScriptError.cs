/*
 * Registers a series of fault types with an IReflector so that it can create, read and write them
 * without knowing their concrete types. Each DefineNNN method makes up to three calls on the
 * reflector. It passes a list of field descriptors, each pairing a field name with a getter and a
 * setter delegate, then a parameterless factory for the type, then a factory for its array type.
 * Types that have no fields skip the first call. Every delegate takes and returns plain object, so
 * each helper casts back to its own concrete type. The class keeps no state of its own, and
 * whatever is registered lives in the reflector passed in.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace VmomiSupport
{
   namespace Reflection
   {
      public partial class ReflectorMapIntegrityObjects : IReflectorDefinition
      {
         /// <summary>
         /// Registers NoSignatureSiteConnection in three steps: a one-entry field list, the
         /// instance factory, and the factory for NoSignatureSiteConnectionArray. The Get, Set and
         /// Create helpers that share the 278 suffix are the ones wired in here.
         /// </summary>
         private static void Define278(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            // t is the key the field list is filed under. AddConstructor below names the same type
            // again with typeof instead of reusing t, so both must be changed together if the type
            // changes.
            Type t = typeof(Integrity.Fault.NoSignatureSiteConnection);
            // The capacity of 1 matches the single field added. It is only a sizing hint, and
            // adding a second descriptor would still work.
            fs = new List<ReflectorFieldInfo>(1);
            // "site" is the name the reflector records for the field. The property actually read
            // and written is Site, reached only through the two delegates, so the string and the
            // property can be renamed independently.
            fi = new ReflectorFieldInfo("site", new ReflectorFieldGetter(Get278__Site), new ReflectorFieldSetter(Set278__Site));
            fs.Add(fi);
            // The list is handed over only after it is complete. The reflector learns the fields
            // of t through this call alone.
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.NoSignatureSiteConnection), new ReflectorConstructor(Create278));
            r.AddArrayConstructor(typeof(Integrity.Fault.NoSignatureSiteConnectionArray), new ReflectorArrayConstructor(CreateArrayOf278));
         }

         /// <summary>
         /// Casts the untyped source back to NoSignatureSiteConnection and returns its Site string.
         /// Any other object type makes the cast throw InvalidCastException, and a null src throws
         /// NullReferenceException when the property is read.
         /// </summary>
         private static object Get278__Site(object src)
         {
            return ((Integrity.Fault.NoSignatureSiteConnection)src).Site;
         }

         /// <summary>
         /// Casts the target to NoSignatureSiteConnection and the value to string. A null
         /// fieldValue passes the string cast and stores null, while a non-string value throws
         /// InvalidCastException before anything is assigned.
         /// </summary>
         private static void Set278__Site(object dst, object fieldValue)
         {
            ((Integrity.Fault.NoSignatureSiteConnection)dst).Site = (string)fieldValue;
         }

         /// <summary>
         /// The parameterless factory registered as this type's constructor. Each call returns a
         /// new instance whose Site has not been set by this code.
         /// </summary>
         private static object Create278()
         {
            return new Integrity.Fault.NoSignatureSiteConnection();
         }

         /// <summary>
         /// Passes capacity straight through to the array type's constructor, so a capacity of 3
         /// becomes new NoSignatureSiteConnectionArray(3). Nothing here checks the value, so a
         /// negative count reaches that constructor unchanged.
         /// </summary>
         private static object CreateArrayOf278(int capacity)
         {
            return new Integrity.Fault.NoSignatureSiteConnectionArray(capacity);
         }

         /// <summary>
         /// NotApplicableEulaState gets no AddFields call, only the two factories, so no field
         /// names are registered for it here.
         /// </summary>
         private static void Define279(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.NotApplicableEulaState), new ReflectorConstructor(Create279));
            r.AddArrayConstructor(typeof(Integrity.Fault.NotApplicableEulaStateArray), new ReflectorArrayConstructor(CreateArrayOf279));
         }

         /// <summary>
         /// Returns a new NotApplicableEulaState each time it is called. The reflector holds the
         /// delegate, not an instance.
         /// </summary>
         private static object Create279()
         {
            return new Integrity.Fault.NotApplicableEulaState();
         }

         private static object CreateArrayOf279(int capacity)
         {
            return new Integrity.Fault.NotApplicableEulaStateArray(capacity);
         }

         /// <summary>
         /// Registers OperationNotAllowed with one string field, whose name "errorDesc" is bound to
         /// the ErrorDesc property.
         /// </summary>
         private static void Define280(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.OperationNotAllowed);
            fs = new List<ReflectorFieldInfo>(1);
            // The registered name is camel-cased while the property is Pascal-cased. Lookups by
            // name would go through this string, not through the property name.
            fi = new ReflectorFieldInfo("errorDesc", new ReflectorFieldGetter(Get280__ErrorDesc), new ReflectorFieldSetter(Set280__ErrorDesc));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.OperationNotAllowed), new ReflectorConstructor(Create280));
            r.AddArrayConstructor(typeof(Integrity.Fault.OperationNotAllowedArray), new ReflectorArrayConstructor(CreateArrayOf280));
         }

         /// <summary>
         /// Returns ErrorDesc as object. When ErrorDesc is null the caller gets null back rather
         /// than an empty string.
         /// </summary>
         private static object Get280__ErrorDesc(object src)
         {
            return ((Integrity.Fault.OperationNotAllowed)src).ErrorDesc;
         }

         /// <summary>
         /// Stores the value cast to string. A null value clears ErrorDesc, and a value of any
         /// other type throws InvalidCastException.
         /// </summary>
         private static void Set280__ErrorDesc(object dst, object fieldValue)
         {
            ((Integrity.Fault.OperationNotAllowed)dst).ErrorDesc = (string)fieldValue;
         }

         private static object Create280()
         {
            return new Integrity.Fault.OperationNotAllowed();
         }

         /// <summary>
         /// Builds an OperationNotAllowedArray of the given capacity. The count passes through
         /// unchanged, just as in the other array factories.
         /// </summary>
         private static object CreateArrayOf280(int capacity)
         {
            return new Integrity.Fault.OperationNotAllowedArray(capacity);
         }

         /// <summary>
         /// Registers PowerStateRestoreFault with a single field "vm". Here the field holds a
         /// string, not an entity reference.
         /// </summary>
         private static void Define281(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.PowerStateRestoreFault);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("vm", new ReflectorFieldGetter(Get281__Vm), new ReflectorFieldSetter(Set281__Vm));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.PowerStateRestoreFault), new ReflectorConstructor(Create281));
            r.AddArrayConstructor(typeof(Integrity.Fault.PowerStateRestoreFaultArray), new ReflectorArrayConstructor(CreateArrayOf281));
         }

         private static object Get281__Vm(object src)
         {
            return ((Integrity.Fault.PowerStateRestoreFault)src).Vm;
         }

         /// <summary>
         /// Vm on this type is a string, unlike the vm field of UnsupportedHostRemediateSpecialVM,
         /// which is a Vmomi.ManagedEntity. A value that suits one setter fails the cast in the
         /// other.
         /// </summary>
         private static void Set281__Vm(object dst, object fieldValue)
         {
            ((Integrity.Fault.PowerStateRestoreFault)dst).Vm = (string)fieldValue;
         }

         private static object Create281()
         {
            return new Integrity.Fault.PowerStateRestoreFault();
         }

         private static object CreateArrayOf281(int capacity)
         {
            return new Integrity.Fault.PowerStateRestoreFaultArray(capacity);
         }

         /// <summary>
         /// Registers ReadOnlyObject with one string field named "obj", bound to the Obj property.
         /// </summary>
         private static void Define282(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.ReadOnlyObject);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("obj", new ReflectorFieldGetter(Get282__Obj), new ReflectorFieldSetter(Set282__Obj));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.ReadOnlyObject), new ReflectorConstructor(Create282));
            r.AddArrayConstructor(typeof(Integrity.Fault.ReadOnlyObjectArray), new ReflectorArrayConstructor(CreateArrayOf282));
         }

         private static object Get282__Obj(object src)
         {
            return ((Integrity.Fault.ReadOnlyObject)src).Obj;
         }

         /// <summary>
         /// Despite the field name, Obj is assigned through a string cast. Passing any non-string
         /// object throws InvalidCastException.
         /// </summary>
         private static void Set282__Obj(object dst, object fieldValue)
         {
            ((Integrity.Fault.ReadOnlyObject)dst).Obj = (string)fieldValue;
         }

         private static object Create282()
         {
            return new Integrity.Fault.ReadOnlyObject();
         }

         private static object CreateArrayOf282(int capacity)
         {
            return new Integrity.Fault.ReadOnlyObjectArray(capacity);
         }

         /// <summary>
         /// Registers RemediateFailure with a string field "reason". ScanFailure and StageFailure
         /// register the same name, but each list is filed under its own type t, so the entries are
         /// kept apart by type.
         /// </summary>
         private static void Define283(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.RemediateFailure);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("reason", new ReflectorFieldGetter(Get283__Reason), new ReflectorFieldSetter(Set283__Reason));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.RemediateFailure), new ReflectorConstructor(Create283));
            r.AddArrayConstructor(typeof(Integrity.Fault.RemediateFailureArray), new ReflectorArrayConstructor(CreateArrayOf283));
         }

         /// <summary>
         /// Reads Reason from a RemediateFailure. The cast would reject a ScanFailure or
         /// StageFailure even though they register the same field name.
         /// </summary>
         private static object Get283__Reason(object src)
         {
            return ((Integrity.Fault.RemediateFailure)src).Reason;
         }

         private static void Set283__Reason(object dst, object fieldValue)
         {
            ((Integrity.Fault.RemediateFailure)dst).Reason = (string)fieldValue;
         }

         private static object Create283()
         {
            return new Integrity.Fault.RemediateFailure();
         }

         private static object CreateArrayOf283(int capacity)
         {
            return new Integrity.Fault.RemediateFailureArray(capacity);
         }

         /// <summary>
         /// Registers RemovableDevicesAttachedFailure with a field "vms", which despite the plural
         /// name is typed string.
         /// </summary>
         private static void Define284(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.RemovableDevicesAttachedFailure);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("vms", new ReflectorFieldGetter(Get284__Vms), new ReflectorFieldSetter(Set284__Vms));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.RemovableDevicesAttachedFailure), new ReflectorConstructor(Create284));
            r.AddArrayConstructor(typeof(Integrity.Fault.RemovableDevicesAttachedFailureArray), new ReflectorArrayConstructor(CreateArrayOf284));
         }

         private static object Get284__Vms(object src)
         {
            return ((Integrity.Fault.RemovableDevicesAttachedFailure)src).Vms;
         }

         /// <summary>
         /// Accepts one string for Vms. An array or list of values is not a string, so passing one
         /// throws InvalidCastException.
         /// </summary>
         private static void Set284__Vms(object dst, object fieldValue)
         {
            ((Integrity.Fault.RemovableDevicesAttachedFailure)dst).Vms = (string)fieldValue;
         }

         private static object Create284()
         {
            return new Integrity.Fault.RemovableDevicesAttachedFailure();
         }

         private static object CreateArrayOf284(int capacity)
         {
            return new Integrity.Fault.RemovableDevicesAttachedFailureArray(capacity);
         }

         /// <summary>
         /// Registers ScanFailure with a single string field "reason", following the same order as
         /// the other Define methods: fields, then constructor, then array constructor.
         /// </summary>
         private static void Define285(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.ScanFailure);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("reason", new ReflectorFieldGetter(Get285__Reason), new ReflectorFieldSetter(Set285__Reason));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.ScanFailure), new ReflectorConstructor(Create285));
            r.AddArrayConstructor(typeof(Integrity.Fault.ScanFailureArray), new ReflectorArrayConstructor(CreateArrayOf285));
         }

         private static object Get285__Reason(object src)
         {
            return ((Integrity.Fault.ScanFailure)src).Reason;
         }

         /// <summary>
         /// A null value is stored as a null Reason, and any non-string value throws
         /// InvalidCastException.
         /// </summary>
         private static void Set285__Reason(object dst, object fieldValue)
         {
            ((Integrity.Fault.ScanFailure)dst).Reason = (string)fieldValue;
         }

         private static object Create285()
         {
            return new Integrity.Fault.ScanFailure();
         }

         private static object CreateArrayOf285(int capacity)
         {
            return new Integrity.Fault.ScanFailureArray(capacity);
         }

         /// <summary>
         /// SigUpdateNoDiskSpace registers only its two factories, so no fields are listed for it
         /// here.
         /// </summary>
         private static void Define286(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.SigUpdateNoDiskSpace), new ReflectorConstructor(Create286));
            r.AddArrayConstructor(typeof(Integrity.Fault.SigUpdateNoDiskSpaceArray), new ReflectorArrayConstructor(CreateArrayOf286));
         }

         private static object Create286()
         {
            return new Integrity.Fault.SigUpdateNoDiskSpace();
         }

         private static object CreateArrayOf286(int capacity)
         {
            return new Integrity.Fault.SigUpdateNoDiskSpaceArray(capacity);
         }

         /// <summary>
         /// Registers SpecialVmOnHost, the first type here with two fields, "vm" and "host", both
         /// strings.
         /// </summary>
         private static void Define287(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.SpecialVmOnHost);
            // The capacity of 2 matches the two descriptors. The list order, vm then host, is the
            // order in which AddFields receives them.
            fs = new List<ReflectorFieldInfo>(2);
            fi = new ReflectorFieldInfo("vm", new ReflectorFieldGetter(Get287__Vm), new ReflectorFieldSetter(Set287__Vm));
            fs.Add(fi);
            // Reusing the local fi does not change the descriptor already added, because the list
            // holds its own reference to the first ReflectorFieldInfo.
            fi = new ReflectorFieldInfo("host", new ReflectorFieldGetter(Get287__Host), new ReflectorFieldSetter(Set287__Host));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.SpecialVmOnHost), new ReflectorConstructor(Create287));
            r.AddArrayConstructor(typeof(Integrity.Fault.SpecialVmOnHostArray), new ReflectorArrayConstructor(CreateArrayOf287));
         }

         private static object Get287__Vm(object src)
         {
            return ((Integrity.Fault.SpecialVmOnHost)src).Vm;
         }

         private static void Set287__Vm(object dst, object fieldValue)
         {
            ((Integrity.Fault.SpecialVmOnHost)dst).Vm = (string)fieldValue;
         }

         /// <summary>
         /// Returns the Host string of a SpecialVmOnHost. A wrong source type throws
         /// InvalidCastException, exactly as the Vm getter does.
         /// </summary>
         private static object Get287__Host(object src)
         {
            return ((Integrity.Fault.SpecialVmOnHost)src).Host;
         }

         /// <summary>
         /// Sets Host independently of Vm. Writing one field leaves the other as it was.
         /// </summary>
         private static void Set287__Host(object dst, object fieldValue)
         {
            ((Integrity.Fault.SpecialVmOnHost)dst).Host = (string)fieldValue;
         }

         private static object Create287()
         {
            return new Integrity.Fault.SpecialVmOnHost();
         }

         private static object CreateArrayOf287(int capacity)
         {
            return new Integrity.Fault.SpecialVmOnHostArray(capacity);
         }

         /// <summary>
         /// Registers StageFailure with the string field "reason", which is the third type to use
         /// that name.
         /// </summary>
         private static void Define288(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.StageFailure);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("reason", new ReflectorFieldGetter(Get288__Reason), new ReflectorFieldSetter(Set288__Reason));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.StageFailure), new ReflectorConstructor(Create288));
            r.AddArrayConstructor(typeof(Integrity.Fault.StageFailureArray), new ReflectorArrayConstructor(CreateArrayOf288));
         }

         private static object Get288__Reason(object src)
         {
            return ((Integrity.Fault.StageFailure)src).Reason;
         }

         /// <summary>
         /// The string cast lets null through as a null Reason. Other types throw before Reason
         /// changes.
         /// </summary>
         private static void Set288__Reason(object dst, object fieldValue)
         {
            ((Integrity.Fault.StageFailure)dst).Reason = (string)fieldValue;
         }

         private static object Create288()
         {
            return new Integrity.Fault.StageFailure();
         }

         private static object CreateArrayOf288(int capacity)
         {
            return new Integrity.Fault.StageFailureArray(capacity);
         }

         /// <summary>
         /// StaleScheduledTaskFault is registered with only the instance and array factories, and
         /// no fields.
         /// </summary>
         private static void Define289(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.StaleScheduledTaskFault), new ReflectorConstructor(Create289));
            r.AddArrayConstructor(typeof(Integrity.Fault.StaleScheduledTaskFaultArray), new ReflectorArrayConstructor(CreateArrayOf289));
         }

         private static object Create289()
         {
            return new Integrity.Fault.StaleScheduledTaskFault();
         }

         private static object CreateArrayOf289(int capacity)
         {
            return new Integrity.Fault.StaleScheduledTaskFaultArray(capacity);
         }

         /// <summary>
         /// Registers SysprepAccessFailure with a string field "vm", shaped like the one on
         /// PowerStateRestoreFault.
         /// </summary>
         private static void Define290(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.SysprepAccessFailure);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("vm", new ReflectorFieldGetter(Get290__Vm), new ReflectorFieldSetter(Set290__Vm));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.SysprepAccessFailure), new ReflectorConstructor(Create290));
            r.AddArrayConstructor(typeof(Integrity.Fault.SysprepAccessFailureArray), new ReflectorArrayConstructor(CreateArrayOf290));
         }

         private static object Get290__Vm(object src)
         {
            return ((Integrity.Fault.SysprepAccessFailure)src).Vm;
         }

         /// <summary>
         /// Stores a string into Vm. Supplying a Vmomi.ManagedEntity here throws
         /// InvalidCastException, because this Vm is not an entity reference.
         /// </summary>
         private static void Set290__Vm(object dst, object fieldValue)
         {
            ((Integrity.Fault.SysprepAccessFailure)dst).Vm = (string)fieldValue;
         }

         private static object Create290()
         {
            return new Integrity.Fault.SysprepAccessFailure();
         }

         private static object CreateArrayOf290(int capacity)
         {
            return new Integrity.Fault.SysprepAccessFailureArray(capacity);
         }

         /// <summary>
         /// TooManyBaselinegroups registers only factories. The lowercase "groups" in the type name
         /// is kept exactly as the type is declared.
         /// </summary>
         private static void Define291(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.TooManyBaselinegroups), new ReflectorConstructor(Create291));
            r.AddArrayConstructor(typeof(Integrity.Fault.TooManyBaselinegroupsArray), new ReflectorArrayConstructor(CreateArrayOf291));
         }

         private static object Create291()
         {
            return new Integrity.Fault.TooManyBaselinegroups();
         }

         private static object CreateArrayOf291(int capacity)
         {
            return new Integrity.Fault.TooManyBaselinegroupsArray(capacity);
         }

         /// <summary>
         /// TooManyBaselines likewise registers no fields, only the two factories.
         /// </summary>
         private static void Define292(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.TooManyBaselines), new ReflectorConstructor(Create292));
            r.AddArrayConstructor(typeof(Integrity.Fault.TooManyBaselinesArray), new ReflectorArrayConstructor(CreateArrayOf292));
         }

         private static object Create292()
         {
            return new Integrity.Fault.TooManyBaselines();
         }

         private static object CreateArrayOf292(int capacity)
         {
            return new Integrity.Fault.TooManyBaselinesArray(capacity);
         }

         /// <summary>
         /// Registers TooManyUpdatesFault, whose single field holds an int rather than a string.
         /// </summary>
         private static void Define293(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.TooManyUpdatesFault);
            fs = new List<ReflectorFieldInfo>(1);
            // Unlike the other registered names, this one keeps the property's Pascal case. The
            // string is what gets registered, so changing its case changes the name the reflector
            // records.
            fi = new ReflectorFieldInfo("TotalUpdateCount", new ReflectorFieldGetter(Get293__TotalUpdateCount), new ReflectorFieldSetter(Set293__TotalUpdateCount));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.TooManyUpdatesFault), new ReflectorConstructor(Create293));
            r.AddArrayConstructor(typeof(Integrity.Fault.TooManyUpdatesFaultArray), new ReflectorArrayConstructor(CreateArrayOf293));
         }

         /// <summary>
         /// Returns TotalUpdateCount boxed as object. A count of 5 comes back as a boxed int 5,
         /// never as null.
         /// </summary>
         private static object Get293__TotalUpdateCount(object src)
         {
            return ((Integrity.Fault.TooManyUpdatesFault)src).TotalUpdateCount;
         }

         /// <summary>
         /// Unboxes with (int), so the value must be a boxed int exactly. A boxed long 5L or a
         /// short throws InvalidCastException, and null throws NullReferenceException.
         /// </summary>
         private static void Set293__TotalUpdateCount(object dst, object fieldValue)
         {
            ((Integrity.Fault.TooManyUpdatesFault)dst).TotalUpdateCount = (int)fieldValue;
         }

         private static object Create293()
         {
            return new Integrity.Fault.TooManyUpdatesFault();
         }

         private static object CreateArrayOf293(int capacity)
         {
            return new Integrity.Fault.TooManyUpdatesFaultArray(capacity);
         }

         /// <summary>
         /// ToolsAutoUpgradeUnsupported has no fields registered, only its two factories.
         /// </summary>
         private static void Define294(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.ToolsAutoUpgradeUnsupported), new ReflectorConstructor(Create294));
            r.AddArrayConstructor(typeof(Integrity.Fault.ToolsAutoUpgradeUnsupportedArray), new ReflectorArrayConstructor(CreateArrayOf294));
         }

         private static object Create294()
         {
            return new Integrity.Fault.ToolsAutoUpgradeUnsupported();
         }

         private static object CreateArrayOf294(int capacity)
         {
            return new Integrity.Fault.ToolsAutoUpgradeUnsupportedArray(capacity);
         }

         /// <summary>
         /// ToolsNotRunning is registered the same way, with factories only.
         /// </summary>
         private static void Define295(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.ToolsNotRunning), new ReflectorConstructor(Create295));
            r.AddArrayConstructor(typeof(Integrity.Fault.ToolsNotRunningArray), new ReflectorArrayConstructor(CreateArrayOf295));
         }

         private static object Create295()
         {
            return new Integrity.Fault.ToolsNotRunning();
         }

         private static object CreateArrayOf295(int capacity)
         {
            return new Integrity.Fault.ToolsNotRunningArray(capacity);
         }

         /// <summary>
         /// Registers UnsupportedHostRemediateSpecialVM with two fields, "entity" and "vm", both
         /// typed Vmomi.ManagedEntity.
         /// </summary>
         private static void Define296(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.UnsupportedHostRemediateSpecialVM);
            // The capacity of 2 covers entity and vm, which are added in that order.
            fs = new List<ReflectorFieldInfo>(2);
            fi = new ReflectorFieldInfo("entity", new ReflectorFieldGetter(Get296__Entity), new ReflectorFieldSetter(Set296__Entity));
            fs.Add(fi);
            fi = new ReflectorFieldInfo("vm", new ReflectorFieldGetter(Get296__Vm), new ReflectorFieldSetter(Set296__Vm));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.UnsupportedHostRemediateSpecialVM), new ReflectorConstructor(Create296));
            r.AddArrayConstructor(typeof(Integrity.Fault.UnsupportedHostRemediateSpecialVMArray), new ReflectorArrayConstructor(CreateArrayOf296));
         }

         private static object Get296__Entity(object src)
         {
            return ((Integrity.Fault.UnsupportedHostRemediateSpecialVM)src).Entity;
         }

         /// <summary>
         /// Casts the value to Vmomi.ManagedEntity. Null is stored as null, an instance of
         /// ManagedEntity or any type derived from it is accepted, and a string throws
         /// InvalidCastException.
         /// </summary>
         private static void Set296__Entity(object dst, object fieldValue)
         {
            ((Integrity.Fault.UnsupportedHostRemediateSpecialVM)dst).Entity = (Vmomi.ManagedEntity)fieldValue;
         }

         /// <summary>
         /// Returns the Vm entity as object, so callers must cast it back to Vmomi.ManagedEntity
         /// themselves.
         /// </summary>
         private static object Get296__Vm(object src)
         {
            return ((Integrity.Fault.UnsupportedHostRemediateSpecialVM)src).Vm;
         }

         /// <summary>
         /// Applies the same ManagedEntity cast as the Entity setter. This vm field does not take
         /// the string form used by SpecialVmOnHost.
         /// </summary>
         private static void Set296__Vm(object dst, object fieldValue)
         {
            ((Integrity.Fault.UnsupportedHostRemediateSpecialVM)dst).Vm = (Vmomi.ManagedEntity)fieldValue;
         }

         private static object Create296()
         {
            return new Integrity.Fault.UnsupportedHostRemediateSpecialVM();
         }

         private static object CreateArrayOf296(int capacity)
         {
            return new Integrity.Fault.UnsupportedHostRemediateSpecialVMArray(capacity);
         }

         /// <summary>
         /// UnsupportedPXEHost registers only its instance and array factories.
         /// </summary>
         private static void Define297(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.UnsupportedPXEHost), new ReflectorConstructor(Create297));
            r.AddArrayConstructor(typeof(Integrity.Fault.UnsupportedPXEHostArray), new ReflectorArrayConstructor(CreateArrayOf297));
         }

         private static object Create297()
         {
            return new Integrity.Fault.UnsupportedPXEHost();
         }

         private static object CreateArrayOf297(int capacity)
         {
            return new Integrity.Fault.UnsupportedPXEHostArray(capacity);
         }

         /// <summary>
         /// Registers UnsupportedSpecialVM with one ManagedEntity field, "entity". It is listed
         /// separately from UnsupportedHostRemediateSpecialVM's field of the same name.
         /// </summary>
         private static void Define298(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.UnsupportedSpecialVM);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("entity", new ReflectorFieldGetter(Get298__Entity), new ReflectorFieldSetter(Set298__Entity));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.UnsupportedSpecialVM), new ReflectorConstructor(Create298));
            r.AddArrayConstructor(typeof(Integrity.Fault.UnsupportedSpecialVMArray), new ReflectorArrayConstructor(CreateArrayOf298));
         }

         private static object Get298__Entity(object src)
         {
            return ((Integrity.Fault.UnsupportedSpecialVM)src).Entity;
         }

         /// <summary>
         /// Accepts null or a Vmomi.ManagedEntity, and throws InvalidCastException for anything
         /// else.
         /// </summary>
         private static void Set298__Entity(object dst, object fieldValue)
         {
            ((Integrity.Fault.UnsupportedSpecialVM)dst).Entity = (Vmomi.ManagedEntity)fieldValue;
         }

         private static object Create298()
         {
            return new Integrity.Fault.UnsupportedSpecialVM();
         }

         private static object CreateArrayOf298(int capacity)
         {
            return new Integrity.Fault.UnsupportedSpecialVMArray(capacity);
         }

         /// <summary>
         /// VAAutoUpdateTimedoutFailure has no fields registered here, only its two factories.
         /// </summary>
         private static void Define299(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.VAAutoUpdateTimedoutFailure), new ReflectorConstructor(Create299));
            r.AddArrayConstructor(typeof(Integrity.Fault.VAAutoUpdateTimedoutFailureArray), new ReflectorArrayConstructor(CreateArrayOf299));
         }

         private static object Create299()
         {
            return new Integrity.Fault.VAAutoUpdateTimedoutFailure();
         }

         private static object CreateArrayOf299(int capacity)
         {
            return new Integrity.Fault.VAAutoUpdateTimedoutFailureArray(capacity);
         }

         /// <summary>
         /// Registers VAPostInstallScriptError with an int field "errorCode", bound to ErrorCode.
         /// </summary>
         private static void Define300(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.VAPostInstallScriptError);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("errorCode", new ReflectorFieldGetter(Get300__ErrorCode), new ReflectorFieldSetter(Set300__ErrorCode));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.VAPostInstallScriptError), new ReflectorConstructor(Create300));
            r.AddArrayConstructor(typeof(Integrity.Fault.VAPostInstallScriptErrorArray), new ReflectorArrayConstructor(CreateArrayOf300));
         }

         /// <summary>
         /// Boxes ErrorCode on every call, so a code of 0 comes back as a boxed 0 rather than null.
         /// </summary>
         private static object Get300__ErrorCode(object src)
         {
            return ((Integrity.Fault.VAPostInstallScriptError)src).ErrorCode;
         }

         /// <summary>
         /// The (int) unbox needs a boxed int. A null value throws NullReferenceException instead
         /// of clearing the code.
         /// </summary>
         private static void Set300__ErrorCode(object dst, object fieldValue)
         {
            ((Integrity.Fault.VAPostInstallScriptError)dst).ErrorCode = (int)fieldValue;
         }

         private static object Create300()
         {
            return new Integrity.Fault.VAPostInstallScriptError();
         }

         private static object CreateArrayOf300(int capacity)
         {
            return new Integrity.Fault.VAPostInstallScriptErrorArray(capacity);
         }

         /// <summary>
         /// VAPostInstallScriptTimedoutError registers only its two factories, and no fields.
         /// </summary>
         private static void Define301(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.VAPostInstallScriptTimedoutError), new ReflectorConstructor(Create301));
            r.AddArrayConstructor(typeof(Integrity.Fault.VAPostInstallScriptTimedoutErrorArray), new ReflectorArrayConstructor(CreateArrayOf301));
         }

         private static object Create301()
         {
            return new Integrity.Fault.VAPostInstallScriptTimedoutError();
         }

         private static object CreateArrayOf301(int capacity)
         {
            return new Integrity.Fault.VAPostInstallScriptTimedoutErrorArray(capacity);
         }

         /// <summary>
         /// VAPostInstallVixError also registers only factories.
         /// </summary>
         private static void Define302(IReflector r)
         {
            r.AddConstructor(typeof(Integrity.Fault.VAPostInstallVixError), new ReflectorConstructor(Create302));
            r.AddArrayConstructor(typeof(Integrity.Fault.VAPostInstallVixErrorArray), new ReflectorArrayConstructor(CreateArrayOf302));
         }

         private static object Create302()
         {
            return new Integrity.Fault.VAPostInstallVixError();
         }

         private static object CreateArrayOf302(int capacity)
         {
            return new Integrity.Fault.VAPostInstallVixErrorArray(capacity);
         }

         /// <summary>
         /// Registers VAPreInstallScriptError with the same int field "errorCode" as
         /// VAPostInstallScriptError, filed under this type instead.
         /// </summary>
         private static void Define303(IReflector r)
         {
            ReflectorFieldInfo fi = null;
            List<ReflectorFieldInfo> fs = null;
            Type t = typeof(Integrity.Fault.VAPreInstallScriptError);
            fs = new List<ReflectorFieldInfo>(1);
            fi = new ReflectorFieldInfo("errorCode", new ReflectorFieldGetter(Get303__ErrorCode), new ReflectorFieldSetter(Set303__ErrorCode));
            fs.Add(fi);
            r.AddFields(t, fs);
            r.AddConstructor(typeof(Integrity.Fault.VAPreInstallScriptError), new ReflectorConstructor(Create303));
            r.AddArrayConstructor(typeof(Integrity.Fault.VAPreInstallScriptErrorArray), new ReflectorArrayConstructor(CreateArrayOf303));
         }

         private static object Get303__ErrorCode(object src)
         {
            return ((Integrity.Fault.VAPreInstallScriptError)src).ErrorCode;
         }

         /// <summary>
         /// Follows the same unboxing rule as the post-install setter. A boxed long or a null value
         /// throws, and only a boxed int is stored.
         /// </summary>
         private static void Set303__ErrorCode(object dst, object fieldValue)
         {
            ((Integrity.Fault.VAPreInstallScriptError)dst).ErrorCode = (int)fieldValue;
         }

         private static object Create303()
         {
            return new Integrity.Fault.VAPreInstallScriptError();
         }

         /// <summary>
         /// Passes capacity unchanged to VAPreInstallScriptErrorArray. A capacity of 0 produces
         /// whatever that constructor builds for zero.
         /// </summary>
         private static object CreateArrayOf303(int capacity)
         {
            return new Integrity.Fault.VAPreInstallScriptErrorArray(capacity);
         }
      }
   }
}
