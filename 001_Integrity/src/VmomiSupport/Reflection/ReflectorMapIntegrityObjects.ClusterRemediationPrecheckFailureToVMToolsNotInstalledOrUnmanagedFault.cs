/*
 * Registers, for a run of fault types in Integrity.Fault, how an IReflector can create an
 * instance, create a typed array of a given capacity and, for the few types with a data member,
 * read and write that member by a string key. Each DefineNNN method takes the reflector and may
 * first build a one-entry list of ReflectorFieldInfo that pairs a key with a getter and a setter
 * delegate, then hands that list to AddFields. It then registers a ReflectorConstructor and a
 * ReflectorArrayConstructor bound to the matching CreateNNN and CreateArrayOfNNN methods. The
 * accessors work on plain object, so each one casts to its concrete fault type, and setters also
 * cast the incoming value to the member's type. The numbered methods keep no state, and the only
 * shared member is the static Instance field.
 */
namespace VmomiSupport.Reflection
{
   using System;
   using System.Collections.Generic;
   using VirtualInfrastructure;


   public partial class ReflectorMapIntegrityObjects : IReflectorDefinition
   {
      /// <summary>
      /// Single instance exposed through the IReflectorDefinition interface and built once when the
      /// class is statically initialized; every numbered method below is static, so none of them
      /// reads this field.
      /// </summary>
      public static readonly IReflectorDefinition Instance = new ReflectorMapIntegrityObjects();

      /// <summary>
      /// Registers ClusterRemediationPrecheckFailure with one field and its element and array
      /// factories. The key "host" is the name the reflector stores, and it is tied to the Host
      /// property only through Get326__Host and Set326__Host, so renaming either the key or the
      /// property means changing the string and the accessor pair together.
      /// </summary>
      private static void Define326(IReflector r)
      {
         ReflectorFieldInfo field = null;
         List<ReflectorFieldInfo> _fields;
         Type _type;
         _type = typeof(Integrity.Fault.ClusterRemediationPrecheckFailure);
         // Capacity 1 matches the single field added below; adding another field would only make
         // the list grow, since List capacity is a starting size and not a limit.
         _fields = new List<ReflectorFieldInfo>(1);
         field = new ReflectorFieldInfo("host", new ReflectorFieldGetter(Get326__Host), new ReflectorFieldSetter(Set326__Host));
         _fields.Add(field);
         // The type and all of its field descriptors go to the reflector in this one call, so any
         // further field for this type belongs in the same list before AddFields runs.
         r.AddFields(_type, _fields);
         // Lets the reflector make an empty instance without knowing the concrete type at compile
         // time; Create326 takes no arguments, so Host starts at whatever the parameterless
         // constructor leaves it as, to be filled later through the setter.
         r.AddConstructor(typeof(Integrity.Fault.ClusterRemediationPrecheckFailure),
                          new ReflectorConstructor(Create326));
         // The array type is its own ...Array class rather than a C# array, and it is registered
         // under that class, not under the element type.
         r.AddArrayConstructor(typeof(Integrity.Fault.ClusterRemediationPrecheckFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf326));
      }

      /// <summary>
      /// Casts the untyped source back to the fault type and returns Host as object; a source of
      /// another type throws InvalidCastException, and a null source passes the cast and then
      /// throws NullReferenceException when Host is read.
      /// </summary>
      private static object Get326__Host(object src)
      {
         return((Integrity.Fault.ClusterRemediationPrecheckFailure)src).Host;
      }

      /// <summary>
      /// The value is cast to string, so null passes through and clears Host, while any non-string
      /// value throws InvalidCastException before the assignment happens.
      /// </summary>
      private static void Set326__Host(object dst, object fieldValue)
      {
         ((Integrity.Fault.ClusterRemediationPrecheckFailure)dst).Host = (string)fieldValue;
      }

      /// <summary>
      /// Matches the ReflectorConstructor shape, no arguments and an object result, so it can be
      /// bound as a delegate in Define326.
      /// </summary>
      private static object Create326()
      {
         return new Integrity.Fault.ClusterRemediationPrecheckFailure();
      }

      /// <summary>
      /// The capacity comes straight from the reflector's caller and is not checked here; the array
      /// class constructor decides what zero or a negative value means.
      /// </summary>
      private static object CreateArrayOf326(int capacity)
      {
         return new Integrity.Fault.ClusterRemediationPrecheckFailureArray(capacity);
      }

      /// <summary>
      /// Fault types with no data members, starting here, skip AddFields and get only the two
      /// factory registrations; the same pattern repeats through Define338 and again for 341, 343
      /// to 350, 352 and 353.
      /// </summary>
      private static void Define327(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostInMModeFault),
                          new ReflectorConstructor(Create327));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostInMModeFaultArray),
                               new ReflectorArrayConstructor(CreateArrayOf327));
      }

      /// <summary>
      /// Bound in Define327; the result is returned as object, so the reflector must cast it back
      /// if it needs the concrete type.
      /// </summary>
      private static object Create327()
      {
         return new Integrity.Fault.HostInMModeFault();
      }

      /// <summary>
      /// Passes the capacity through unchanged, like every CreateArrayOfNNN method here.
      /// </summary>
      private static object CreateArrayOf327(int capacity)
      {
         return new Integrity.Fault.HostInMModeFaultArray(capacity);
      }
      /// <summary>
      /// Same constructor-only registration for HostPatchEnterMmodeFailure; the delegate types fix
      /// the signatures object() and object(int) that every CreateNNN and CreateArrayOfNNN pair
      /// follows.
      /// </summary>
      private static void Define328(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostPatchEnterMmodeFailure),
                          new ReflectorConstructor(Create328));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchEnterMmodeFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf328));
      }

      private static object Create328()
      {
         return new Integrity.Fault.HostPatchEnterMmodeFailure();
      }

      private static object CreateArrayOf328(int capacity)
      {
         return new Integrity.Fault.HostPatchEnterMmodeFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostPatchExitMmodeFailure; each DefineNNN only touches its own
      /// types, so the methods can run in any order relative to one another.
      /// </summary>
      private static void Define329(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostPatchExitMmodeFailure),
                          new ReflectorConstructor(Create329));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchExitMmodeFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf329));
      }

      private static object Create329()
      {
         return new Integrity.Fault.HostPatchExitMmodeFailure();
      }

      private static object CreateArrayOf329(int capacity)
      {
         return new Integrity.Fault.HostPatchExitMmodeFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostPatchPxeRebootSkipFailure, with no field list because the
      /// type exposes nothing for the reflector to read or write.
      /// </summary>
      private static void Define330(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostPatchPxeRebootSkipFailure),
                          new ReflectorConstructor(Create330));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchPxeRebootSkipFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf330));
      }

      private static object Create330()
      {
         return new Integrity.Fault.HostPatchPxeRebootSkipFailure();
      }

      private static object CreateArrayOf330(int capacity)
      {
         return new Integrity.Fault.HostPatchPxeRebootSkipFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostPatchRebootFailure; the element type and its ...Array type
      /// must be named in matching pairs, or arrays created through the reflector would hold the
      /// wrong type.
      /// </summary>
      private static void Define331(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostPatchRebootFailure),
                          new ReflectorConstructor(Create331));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchRebootFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf331));
      }

      private static object Create331()
      {
         return new Integrity.Fault.HostPatchRebootFailure();
      }

      private static object CreateArrayOf331(int capacity)
      {
         return new Integrity.Fault.HostPatchRebootFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostPatchReconnectFailure, following the same two-call pattern
      /// as Define327.
      /// </summary>
      private static void Define332(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostPatchReconnectFailure),
                          new ReflectorConstructor(Create332));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchReconnectFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf332));
      }

      private static object Create332()
      {
         return new Integrity.Fault.HostPatchReconnectFailure();
      }

      private static object CreateArrayOf332(int capacity)
      {
         return new Integrity.Fault.HostPatchReconnectFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostPatchRestoreVmFailure; no field descriptors, so the
      /// reflector can create it but sees no members.
      /// </summary>
      private static void Define333(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostPatchRestoreVmFailure),
                          new ReflectorConstructor(Create333));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchRestoreVmFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf333));
      }

      private static object Create333()
      {
         return new Integrity.Fault.HostPatchRestoreVmFailure();
      }

      private static object CreateArrayOf333(int capacity)
      {
         return new Integrity.Fault.HostPatchRestoreVmFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeBootTimeUnsetFailure, the first of the HostUpgrade
      /// fault group handled here.
      /// </summary>
      private static void Define334(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeBootTimeUnsetFailure),
                          new ReflectorConstructor(Create334));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeBootTimeUnsetFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf334));
      }

      private static object Create334()
      {
         return new Integrity.Fault.HostUpgradeBootTimeUnsetFailure();
      }

      private static object CreateArrayOf334(int capacity)
      {
         return new Integrity.Fault.HostUpgradeBootTimeUnsetFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeComponentFailure using the same constructor-only
      /// pattern.
      /// </summary>
      private static void Define335(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeComponentFailure),
                          new ReflectorConstructor(Create335));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeComponentFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf335));
      }

      private static object Create335()
      {
         return new Integrity.Fault.HostUpgradeComponentFailure();
      }

      private static object CreateArrayOf335(int capacity)
      {
         return new Integrity.Fault.HostUpgradeComponentFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeDeployAgentFailure; adding a field later would mean
      /// copying the field-list block from Define339.
      /// </summary>
      private static void Define336(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeDeployAgentFailure),
                          new ReflectorConstructor(Create336));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeDeployAgentFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf336));
      }

      private static object Create336()
      {
         return new Integrity.Fault.HostUpgradeDeployAgentFailure();
      }

      private static object CreateArrayOf336(int capacity)
      {
         return new Integrity.Fault.HostUpgradeDeployAgentFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeGrubUpdateFailure, again with no fields.
      /// </summary>
      private static void Define337(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeGrubUpdateFailure),
                          new ReflectorConstructor(Create337));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeGrubUpdateFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf337));
      }

      private static object Create337()
      {
         return new Integrity.Fault.HostUpgradeGrubUpdateFailure();
      }

      private static object CreateArrayOf337(int capacity)
      {
         return new Integrity.Fault.HostUpgradeGrubUpdateFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeInaccessibleDatastore, the last of the first
      /// constructor-only run before the field-bearing Define339 and Define340.
      /// </summary>
      private static void Define338(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeInaccessibleDatastore),
                          new ReflectorConstructor(Create338));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeInaccessibleDatastoreArray),
                               new ReflectorArrayConstructor(CreateArrayOf338));
      }

      private static object Create338()
      {
         return new Integrity.Fault.HostUpgradeInaccessibleDatastore();
      }

      private static object CreateArrayOf338(int capacity)
      {
         return new Integrity.Fault.HostUpgradeInaccessibleDatastoreArray(capacity);
      }

      /// <summary>
      /// Same shape as Define326 but with the key "hostName" bound to HostName; the key is written
      /// in camel case and the property in Pascal case, so a rename has to touch the string and
      /// both accessors.
      /// </summary>
      private static void Define339(IReflector r)
      {
         ReflectorFieldInfo field = null;
         List<ReflectorFieldInfo> _fields;
         Type _type;
         _type = typeof(Integrity.Fault.HostUpgradeIncompatibleHardware);
         _fields = new List<ReflectorFieldInfo>(1);
         field = new ReflectorFieldInfo("hostName", new ReflectorFieldGetter(Get339__HostName), new ReflectorFieldSetter(Set339__HostName));
         _fields.Add(field);
         r.AddFields(_type, _fields);
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeIncompatibleHardware),
                          new ReflectorConstructor(Create339));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeIncompatibleHardwareArray),
                               new ReflectorArrayConstructor(CreateArrayOf339));
      }

      /// <summary>
      /// Returns HostName as object; a null source or one of another type fails with
      /// NullReferenceException or InvalidCastException, as in Get326__Host.
      /// </summary>
      private static object Get339__HostName(object src)
      {
         return((Integrity.Fault.HostUpgradeIncompatibleHardware)src).HostName;
      }

      /// <summary>
      /// A null value clears HostName; a non-string value throws InvalidCastException and leaves
      /// the object unchanged.
      /// </summary>
      private static void Set339__HostName(object dst, object fieldValue)
      {
         ((Integrity.Fault.HostUpgradeIncompatibleHardware)dst).HostName = (string)fieldValue;
      }

      private static object Create339()
      {
         return new Integrity.Fault.HostUpgradeIncompatibleHardware();
      }

      private static object CreateArrayOf339(int capacity)
      {
         return new Integrity.Fault.HostUpgradeIncompatibleHardwareArray(capacity);
      }

      /// <summary>
      /// Registers HostUpgradeIncompatibleSoftwareConfig the same way as Define339; the accessors
      /// are separate methods because each one casts to its own concrete type.
      /// </summary>
      private static void Define340(IReflector r)
      {
         ReflectorFieldInfo field = null;
         List<ReflectorFieldInfo> _fields;
         Type _type;
         _type = typeof(Integrity.Fault.HostUpgradeIncompatibleSoftwareConfig);
         _fields = new List<ReflectorFieldInfo>(1);
         field = new ReflectorFieldInfo("hostName", new ReflectorFieldGetter(Get340__HostName), new ReflectorFieldSetter(Set340__HostName));
         _fields.Add(field);
         r.AddFields(_type, _fields);
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeIncompatibleSoftwareConfig),
                          new ReflectorConstructor(Create340));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeIncompatibleSoftwareConfigArray),
                               new ReflectorArrayConstructor(CreateArrayOf340));
      }

      /// <summary>
      /// Same read as Get339__HostName, but it only accepts HostUpgradeIncompatibleSoftwareConfig
      /// instances.
      /// </summary>
      private static object Get340__HostName(object src)
      {
         return((Integrity.Fault.HostUpgradeIncompatibleSoftwareConfig)src).HostName;
      }

      /// <summary>
      /// The string cast keeps null as null and rejects other types with InvalidCastException.
      /// </summary>
      private static void Set340__HostName(object dst, object fieldValue)
      {
         ((Integrity.Fault.HostUpgradeIncompatibleSoftwareConfig)dst).HostName = (string)fieldValue;
      }

      private static object Create340()
      {
         return new Integrity.Fault.HostUpgradeIncompatibleSoftwareConfig();
      }

      private static object CreateArrayOf340(int capacity)
      {
         return new Integrity.Fault.HostUpgradeIncompatibleSoftwareConfigArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeNoRolledBack, with no fields.
      /// </summary>
      private static void Define341(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeNoRolledBack),
                          new ReflectorConstructor(Create341));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeNoRolledBackArray),
                               new ReflectorArrayConstructor(CreateArrayOf341));
      }

      private static object Create341()
      {
         return new Integrity.Fault.HostUpgradeNoRolledBack();
      }

      private static object CreateArrayOf341(int capacity)
      {
         return new Integrity.Fault.HostUpgradeNoRolledBackArray(capacity);
      }

      /// <summary>
      /// The one numeric field in this group: the key "requiredSpace" maps to RequiredSpace, which
      /// the accessors treat as int?.
      /// </summary>
      private static void Define342(IReflector r)
      {
         ReflectorFieldInfo field = null;
         List<ReflectorFieldInfo> _fields;
         Type _type;
         _type = typeof(Integrity.Fault.HostUpgradeNoSpaceOnDatastore);
         _fields = new List<ReflectorFieldInfo>(1);
         field = new ReflectorFieldInfo("requiredSpace", new ReflectorFieldGetter(Get342__RequiredSpace), new ReflectorFieldSetter(Set342__RequiredSpace));
         _fields.Add(field);
         r.AddFields(_type, _fields);
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeNoSpaceOnDatastore),
                          new ReflectorConstructor(Create342));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeNoSpaceOnDatastoreArray),
                               new ReflectorArrayConstructor(CreateArrayOf342));
      }

      /// <summary>
      /// Boxing an int? gives null when RequiredSpace has no value and a boxed int otherwise, so
      /// the reflector receives either null or an int, never a boxed Nullable.
      /// </summary>
      private static object Get342__RequiredSpace(object src)
      {
          return((Integrity.Fault.HostUpgradeNoSpaceOnDatastore)src).RequiredSpace;
      }

      /// <summary>
      /// Unboxing to int? accepts null, which clears the value, or a boxed int, so a boxed 2048
      /// sets RequiredSpace to 2048; a boxed long or short throws InvalidCastException, so callers
      /// must supply exactly an int.
      /// </summary>
      private static void Set342__RequiredSpace(object dst, object fieldValue)
      {
          ((Integrity.Fault.HostUpgradeNoSpaceOnDatastore)dst).RequiredSpace = (int?)fieldValue;
      }

      private static object Create342()
      {
         return new Integrity.Fault.HostUpgradeNoSpaceOnDatastore();
      }

      private static object CreateArrayOf342(int capacity)
      {
         return new Integrity.Fault.HostUpgradeNoSpaceOnDatastoreArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeRebootFailure, starting a run of constructor-only
      /// definitions through Define350.
      /// </summary>
      private static void Define343(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeRebootFailure),
                          new ReflectorConstructor(Create343));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeRebootFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf343));
      }

      private static object Create343()
      {
         return new Integrity.Fault.HostUpgradeRebootFailure();
      }

      private static object CreateArrayOf343(int capacity)
      {
         return new Integrity.Fault.HostUpgradeRebootFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeRolledBack, the counterpart type to the one
      /// registered in Define341.
      /// </summary>
      private static void Define344(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeRolledBack),
                          new ReflectorConstructor(Create344));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeRolledBackArray),
                               new ReflectorArrayConstructor(CreateArrayOf344));
      }

      private static object Create344()
      {
         return new Integrity.Fault.HostUpgradeRolledBack();
      }

      private static object CreateArrayOf344(int capacity)
      {
         return new Integrity.Fault.HostUpgradeRolledBackArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeRunScriptFailure, with no fields.
      /// </summary>
      private static void Define345(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeRunScriptFailure),
                          new ReflectorConstructor(Create345));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeRunScriptFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf345));
      }

      private static object Create345()
      {
         return new Integrity.Fault.HostUpgradeRunScriptFailure();
      }

      private static object CreateArrayOf345(int capacity)
      {
         return new Integrity.Fault.HostUpgradeRunScriptFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeStageFailure using the same two calls.
      /// </summary>
      private static void Define346(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeStageFailure),
                          new ReflectorConstructor(Create346));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeStageFailureArray),
                               new ReflectorArrayConstructor(CreateArrayOf346));
      }

      private static object Create346()
      {
         return new Integrity.Fault.HostUpgradeStageFailure();
      }

      private static object CreateArrayOf346(int capacity)
      {
         return new Integrity.Fault.HostUpgradeStageFailureArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeTimeout; no timing value is exposed to the
      /// reflector, because no field list is built.
      /// </summary>
      private static void Define347(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeTimeout),
                          new ReflectorConstructor(Create347));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeTimeoutArray),
                               new ReflectorArrayConstructor(CreateArrayOf347));
      }

      private static object Create347()
      {
         return new Integrity.Fault.HostUpgradeTimeout();
      }

      private static object CreateArrayOf347(int capacity)
      {
         return new Integrity.Fault.HostUpgradeTimeoutArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeUnexpectedHostVersion, again with no fields.
      /// </summary>
      private static void Define348(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeUnexpectedHostVersion),
                          new ReflectorConstructor(Create348));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeUnexpectedHostVersionArray),
                               new ReflectorArrayConstructor(CreateArrayOf348));
      }

      private static object Create348()
      {
         return new Integrity.Fault.HostUpgradeUnexpectedHostVersion();
      }

      private static object CreateArrayOf348(int capacity)
      {
         return new Integrity.Fault.HostUpgradeUnexpectedHostVersionArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeUnsuitableDatastores; the plural type name still
      /// gets a single ...Array type, like every other type here.
      /// </summary>
      private static void Define349(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeUnsuitableDatastores),
                          new ReflectorConstructor(Create349));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeUnsuitableDatastoresArray),
                               new ReflectorArrayConstructor(CreateArrayOf349));
      }

      private static object Create349()
      {
         return new Integrity.Fault.HostUpgradeUnsuitableDatastores();
      }

      private static object CreateArrayOf349(int capacity)
      {
         return new Integrity.Fault.HostUpgradeUnsuitableDatastoresArray(capacity);
      }
      /// <summary>
      /// Registers the factories for HostUpgradeUnsupportedDatastore, the last of the HostUpgrade
      /// run.
      /// </summary>
      private static void Define350(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.HostUpgradeUnsupportedDatastore),
                          new ReflectorConstructor(Create350));
         r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeUnsupportedDatastoreArray),
                               new ReflectorArrayConstructor(CreateArrayOf350));
      }

      private static object Create350()
      {
         return new Integrity.Fault.HostUpgradeUnsupportedDatastore();
      }

      private static object CreateArrayOf350(int capacity)
      {
         return new Integrity.Fault.HostUpgradeUnsupportedDatastoreArray(capacity);
      }
      /// <summary>
      /// Registers IncompatibleBaselineFault with the key "vm"; the setter below stores that value
      /// as a string.
      /// </summary>
      private static void Define351(IReflector r)
      {
         ReflectorFieldInfo field = null;
         List<ReflectorFieldInfo> _fields;
         Type _type;
         _type = typeof(Integrity.Fault.IncompatibleBaselineFault);
         _fields = new List<ReflectorFieldInfo>(1);
         field = new ReflectorFieldInfo("vm", new ReflectorFieldGetter(Get351__Vm), new ReflectorFieldSetter(Set351__Vm));
         _fields.Add(field);
         r.AddFields(_type, _fields);
         r.AddConstructor(typeof(Integrity.Fault.IncompatibleBaselineFault),
                          new ReflectorConstructor(Create351));
         r.AddArrayConstructor(typeof(Integrity.Fault.IncompatibleBaselineFaultArray),
                               new ReflectorArrayConstructor(CreateArrayOf351));
      }

      /// <summary>
      /// Returns Vm as object; as with the other getters, the source must already be an
      /// IncompatibleBaselineFault.
      /// </summary>
      private static object Get351__Vm(object src)
      {
         return((Integrity.Fault.IncompatibleBaselineFault)src).Vm;
      }

      /// <summary>
      /// Only null or a string is accepted; anything else throws InvalidCastException before Vm
      /// changes.
      /// </summary>
      private static void Set351__Vm(object dst, object fieldValue)
      {
         ((Integrity.Fault.IncompatibleBaselineFault)dst).Vm = (string)fieldValue;
      }

      private static object Create351()
      {
         return new Integrity.Fault.IncompatibleBaselineFault();
      }

      private static object CreateArrayOf351(int capacity)
      {
         return new Integrity.Fault.IncompatibleBaselineFaultArray(capacity);
      }
      /// <summary>
      /// Registers the factories for MultipleBaselinesAttached, with no fields.
      /// </summary>
      private static void Define352(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.MultipleBaselinesAttached),
                          new ReflectorConstructor(Create352));
         r.AddArrayConstructor(typeof(Integrity.Fault.MultipleBaselinesAttachedArray),
                               new ReflectorArrayConstructor(CreateArrayOf352));
      }

      private static object Create352()
      {
         return new Integrity.Fault.MultipleBaselinesAttached();
      }

      private static object CreateArrayOf352(int capacity)
      {
         return new Integrity.Fault.MultipleBaselinesAttachedArray(capacity);
      }
      /// <summary>
      /// Registers the factories for VMToolsNotInstalledOrUnmanagedFault, the last type this class
      /// defines here.
      /// </summary>
      private static void Define353(IReflector r)
      {
         r.AddConstructor(typeof(Integrity.Fault.VMToolsNotInstalledOrUnmanagedFault),
                          new ReflectorConstructor(Create353));
         r.AddArrayConstructor(typeof(Integrity.Fault.VMToolsNotInstalledOrUnmanagedFaultArray),
                               new ReflectorArrayConstructor(CreateArrayOf353));
      }

      private static object Create353()
      {
         return new Integrity.Fault.VMToolsNotInstalledOrUnmanagedFault();
      }

      /// <summary>
      /// Like every CreateArrayOfNNN method, it returns the typed array class as object so it fits
      /// the ReflectorArrayConstructor delegate.
      /// </summary>
      private static object CreateArrayOf353(int capacity)
      {
         return new Integrity.Fault.VMToolsNotInstalledOrUnmanagedFaultArray(capacity);
      }
   }
}
