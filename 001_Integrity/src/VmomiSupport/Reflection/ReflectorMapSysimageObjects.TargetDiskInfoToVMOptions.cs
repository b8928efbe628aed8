/*
 * Registers reflection accessors for a set of Sysimage data types with an IReflector, one DefineNN
 * method per type. Each Define method builds a list of ReflectorFieldInfo entries, pairing a
 * lower-camel field name with a static getter and setter, then hands that list to AddFields. It
 * also registers a parameterless factory for the type and a capacity-taking factory for its Array
 * companion type. The getters and setters work on untyped objects by casting to the concrete type,
 * so a wrong instance or wrong value type fails at the cast. The Define methods share no state and
 * each needs only the reflector passed in; Define101 and Define102 register factories but no
 * fields.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace VmomiSupport.Reflection
{
   public partial class ReflectorMapSysimageObjects : IReflectorDefinition
   {
      /// <summary>
      /// Maps TargetDiskInfo's eight properties to their field names, in the order they are added
      /// to the list. After that it registers the factories for the type and for
      /// TargetDiskInfoArray.
      /// </summary>
      private static void Define94(IReflector r)
      {
         // Both locals start as null and are assigned before use; fieldInfo is reused for each
         // entry because the list keeps each reference once it is added.
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fieldInfos = null;

         // typeOfT is the key for AddFields, while the two factory registrations below spell out
         // the type again. A rename has to change both places.
         Type typeOfT = typeof(Sysimage.TargetStorageLayout.TargetDiskInfo);
         // The capacity of 8 equals the number of Add calls below. Adding or removing a field
         // should change it too, although a mismatch only affects list growth and not behaviour.
         fieldInfos = new List<ReflectorFieldInfo>(8);

      // The string is the field name the reflector looks up. It differs from the property only in
      // its first letter, so the delegate pair decides which property is actually read or written.
      fieldInfo = new ReflectorFieldInfo("dimensions",
            new ReflectorFieldGetter(Get94__Dimensions),
            new ReflectorFieldSetter(Set94__Dimensions));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("sourceDiskDeviceNumber",
            new ReflectorFieldGetter(Get94__SourceDiskDeviceNumber),
            new ReflectorFieldSetter(Set94__SourceDiskDeviceNumber));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("sourceDiskSpec",
            new ReflectorFieldGetter(Get94__SourceDiskSpec),
            new ReflectorFieldSetter(Set94__SourceDiskSpec));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("signature",
            new ReflectorFieldGetter(Get94__Signature),
            new ReflectorFieldSetter(Set94__Signature));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("destinationDisk",
            new ReflectorFieldGetter(Get94__DestinationDisk),
            new ReflectorFieldSetter(Set94__DestinationDisk));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("attachPoint",
            new ReflectorFieldGetter(Get94__AttachPoint),
            new ReflectorFieldSetter(Set94__AttachPoint));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("sourceDiskLayout",
            new ReflectorFieldGetter(Get94__SourceDiskLayout),
            new ReflectorFieldSetter(Set94__SourceDiskLayout));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("creationOptions",
            new ReflectorFieldGetter(Get94__CreationOptions),
            new ReflectorFieldSetter(Set94__CreationOptions));
      fieldInfos.Add(fieldInfo);


         // Registration happens only after the list is complete, so the reflector receives all
         // eight entries in one call.
         r.AddFields(typeOfT, fieldInfos);
         // The factory delegate returns a fresh default-constructed instance. Its fields are then
         // expected to be filled through the setters registered above.
         r.AddConstructor(typeof(Sysimage.TargetStorageLayout.TargetDiskInfo), new ReflectorConstructor(Create94));
         // The array factory is keyed on the Array type, not on the element type, and it forwards
         // the requested capacity to that type's constructor.
         r.AddArrayConstructor(typeof(Sysimage.TargetStorageLayout.TargetDiskInfoArray), new ReflectorArrayConstructor(CreateArrayOf94));
      }
      /// <summary>
      /// Casts src straight to TargetDiskInfo, so a null src throws NullReferenceException and any
      /// other type throws InvalidCastException. It returns the property as object.
      /// </summary>
      private static object Get94__Dimensions(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetDiskInfo)(src)).Dimensions;
      }

      /// <summary>
      /// The value is cast, not converted. A null clears the property because DiskSizes is
      /// assignable from null only if it is a reference type; otherwise only an exact DiskSizes
      /// instance is accepted.
      /// </summary>
      private static void Set94__Dimensions(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetDiskInfo)(dst)).Dimensions = (Sysimage.DiskSizes)fieldValue;
      }

      /// <summary>
      /// SourceDiskDeviceNumber is int?, so boxing gives a null reference when it has no value. For
      /// example, a value of 3 comes back as a boxed int 3.
      /// </summary>
      private static object Get94__SourceDiskDeviceNumber(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetDiskInfo)(src)).SourceDiskDeviceNumber;
      }

      /// <summary>
      /// Because the cast is to int?, a null fieldValue leaves the property without a value instead
      /// of throwing. A boxed int such as 3 sets it to 3, but a boxed long 3 throws
      /// InvalidCastException, since unboxing does not widen or narrow.
      /// </summary>
      private static void Set94__SourceDiskDeviceNumber(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetDiskInfo)(dst)).SourceDiskDeviceNumber = (int?)fieldValue;
      }

      /// <summary>
      /// Returns the string reference as-is; null passes through unchanged.
      /// </summary>
      private static object Get94__SourceDiskSpec(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetDiskInfo)(src)).SourceDiskSpec;
      }

      private static void Set94__SourceDiskSpec(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetDiskInfo)(dst)).SourceDiskSpec = (string)fieldValue;
      }

      /// <summary>
      /// Signature is int? as well, so an unset signature reads back as null, not 0.
      /// </summary>
      private static object Get94__Signature(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetDiskInfo)(src)).Signature;
      }

      /// <summary>
      /// The same rules apply as for SourceDiskDeviceNumber: null clears the value, and only a
      /// boxed int or a nullable int box is accepted.
      /// </summary>
      private static void Set94__Signature(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetDiskInfo)(dst)).Signature = (int?)fieldValue;
      }

      /// <summary>
      /// Returns whatever DiskSpec object the instance holds, including null.
      /// </summary>
      private static object Get94__DestinationDisk(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetDiskInfo)(src)).DestinationDisk;
      }

      /// <summary>
      /// A plain reference cast: null is stored as null, and an object of an unrelated type throws
      /// InvalidCastException before anything is assigned.
      /// </summary>
      private static void Set94__DestinationDisk(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetDiskInfo)(dst)).DestinationDisk = (Sysimage.DiskSpec)fieldValue;
      }

      /// <summary>
      /// Reads AttachPoint without transformation; the reflector gets the same object the instance
      /// holds.
      /// </summary>
      private static object Get94__AttachPoint(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetDiskInfo)(src)).AttachPoint;
      }

      private static void Set94__AttachPoint(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetDiskInfo)(dst)).AttachPoint = (Sysimage.DiskAttachPoint)fieldValue;
      }

      /// <summary>
      /// Returns the DiskLayoutInfo reference held in SourceDiskLayout.
      /// </summary>
      private static object Get94__SourceDiskLayout(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetDiskInfo)(src)).SourceDiskLayout;
      }

      private static void Set94__SourceDiskLayout(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetDiskInfo)(dst)).SourceDiskLayout = (Sysimage.DiskLayoutInfo)fieldValue;
      }

      /// <summary>
      /// Returns the CreationOptions value held by the instance.
      /// </summary>
      private static object Get94__CreationOptions(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetDiskInfo)(src)).CreationOptions;
      }

      private static void Set94__CreationOptions(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetDiskInfo)(dst)).CreationOptions = (Sysimage.DiskCreationOptions)fieldValue;
      }


      /// <summary>
      /// Serves as the ReflectorConstructor for TargetDiskInfo and allocates a new instance on each
      /// call.
      /// </summary>
      private static object Create94()
      {
         return new Sysimage.TargetStorageLayout.TargetDiskInfo();
      }

      /// <summary>
      /// capacity is passed through unchecked to TargetDiskInfoArray's constructor, so its range
      /// rules are the ones that type enforces.
      /// </summary>
      private static object CreateArrayOf94(int capacity)
      {
         return new Sysimage.TargetStorageLayout.TargetDiskInfoArray(capacity);
      }
      /// <summary>
      /// Registers TargetVolumeInfo with three fields, plus factories for it and for
      /// TargetVolumeInfoArray, following the same steps as Define94.
      /// </summary>
      private static void Define95(IReflector r)
      {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fieldInfos = null;

         Type typeOfT = typeof(Sysimage.TargetStorageLayout.TargetVolumeInfo);
         // The capacity of 3 matches the sourceInfo, capacityInBytes and targetDiskIndex entries
         // added below.
         fieldInfos = new List<ReflectorFieldInfo>(3);

      fieldInfo = new ReflectorFieldInfo("sourceInfo",
            new ReflectorFieldGetter(Get95__SourceInfo),
            new ReflectorFieldSetter(Set95__SourceInfo));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("capacityInBytes",
            new ReflectorFieldGetter(Get95__CapacityInBytes),
            new ReflectorFieldSetter(Set95__CapacityInBytes));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("targetDiskIndex",
            new ReflectorFieldGetter(Get95__TargetDiskIndex),
            new ReflectorFieldSetter(Set95__TargetDiskIndex));
      fieldInfos.Add(fieldInfo);


         // AddFields receives this type's three entries in one call, after the list is complete.
         r.AddFields(typeOfT, fieldInfos);
         r.AddConstructor(typeof(Sysimage.TargetStorageLayout.TargetVolumeInfo), new ReflectorConstructor(Create95));
         r.AddArrayConstructor(typeof(Sysimage.TargetStorageLayout.TargetVolumeInfoArray), new ReflectorArrayConstructor(CreateArrayOf95));
      }
      /// <summary>
      /// Returns the SourceVolumeAttributes reference, which is a nested type inside
      /// TargetStorageLayout like TargetVolumeInfo itself.
      /// </summary>
      private static object Get95__SourceInfo(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetVolumeInfo)(src)).SourceInfo;
      }

      private static void Set95__SourceInfo(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetVolumeInfo)(dst)).SourceInfo = (Sysimage.TargetStorageLayout.SourceVolumeAttributes)fieldValue;
      }

      /// <summary>
      /// CapacityInBytes is read as a long and boxed, so callers must unbox it as long and not as
      /// int.
      /// </summary>
      private static object Get95__CapacityInBytes(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetVolumeInfo)(src)).CapacityInBytes;
      }

      /// <summary>
      /// Unboxing requires an exact boxed long. A boxed int 5 throws InvalidCastException even
      /// though 5 fits, and null throws NullReferenceException because long is not nullable.
      /// </summary>
      private static void Set95__CapacityInBytes(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetVolumeInfo)(dst)).CapacityInBytes = (long)fieldValue;
      }

      /// <summary>
      /// TargetDiskIndex is a plain int, so it always boxes to a number; there is no null state to
      /// read back.
      /// </summary>
      private static object Get95__TargetDiskIndex(object src)
      {
         return ((Sysimage.TargetStorageLayout.TargetVolumeInfo)(src)).TargetDiskIndex;
      }

      /// <summary>
      /// Unlike the nullable int setters in Define94, a null here throws NullReferenceException,
      /// and a boxed long or short throws InvalidCastException.
      /// </summary>
      private static void Set95__TargetDiskIndex(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.TargetVolumeInfo)(dst)).TargetDiskIndex = (int)fieldValue;
      }


      /// <summary>
      /// Allocates a default TargetVolumeInfo for the reflector.
      /// </summary>
      private static object Create95()
      {
         return new Sysimage.TargetStorageLayout.TargetVolumeInfo();
      }

      /// <summary>
      /// Forwards capacity unchanged to the TargetVolumeInfoArray constructor.
      /// </summary>
      private static object CreateArrayOf95(int capacity)
      {
         return new Sysimage.TargetStorageLayout.TargetVolumeInfoArray(capacity);
      }
      /// <summary>
      /// Registers TargetVMSpec with its single vmName field, plus its factory and array factory.
      /// </summary>
      private static void Define96(IReflector r)
      {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fieldInfos = null;

         Type typeOfT = typeof(Sysimage.TargetVMSpec);
         // A capacity of 1 for the single vmName entry.
         fieldInfos = new List<ReflectorFieldInfo>(1);

      fieldInfo = new ReflectorFieldInfo("vmName",
            new ReflectorFieldGetter(Get96__VmName),
            new ReflectorFieldSetter(Set96__VmName));
      fieldInfos.Add(fieldInfo);


         r.AddFields(typeOfT, fieldInfos);
         r.AddConstructor(typeof(Sysimage.TargetVMSpec), new ReflectorConstructor(Create96));
         r.AddArrayConstructor(typeof(Sysimage.TargetVMSpecArray), new ReflectorArrayConstructor(CreateArrayOf96));
      }
      /// <summary>
      /// Returns the VmName string, or null if it is unset.
      /// </summary>
      private static object Get96__VmName(object src)
      {
         return ((Sysimage.TargetVMSpec)(src)).VmName;
      }

      /// <summary>
      /// Stores null or any string; any other object type throws InvalidCastException.
      /// </summary>
      private static void Set96__VmName(object dst, object fieldValue)
      {
         ((Sysimage.TargetVMSpec)(dst)).VmName = (string)fieldValue;
      }


      private static object Create96()
      {
         return new Sysimage.TargetVMSpec();
      }

      private static object CreateArrayOf96(int capacity)
      {
         return new Sysimage.TargetVMSpecArray(capacity);
      }
      /// <summary>
      /// Registers HostedTargetVMSpec with three string fields, plus its factory and array factory.
      /// </summary>
      private static void Define97(IReflector r)
      {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fieldInfos = null;

         Type typeOfT = typeof(Sysimage.HostedTargetVMSpec);
         // The capacity of 3 covers vmPath, username and password.
         fieldInfos = new List<ReflectorFieldInfo>(3);

      fieldInfo = new ReflectorFieldInfo("vmPath",
            new ReflectorFieldGetter(Get97__VmPath),
            new ReflectorFieldSetter(Set97__VmPath));
      fieldInfos.Add(fieldInfo);
      // username and password are registered like every other string field here; the reflector can
      // read and write them through these delegates with no extra handling.
      fieldInfo = new ReflectorFieldInfo("username",
            new ReflectorFieldGetter(Get97__Username),
            new ReflectorFieldSetter(Set97__Username));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("password",
            new ReflectorFieldGetter(Get97__Password),
            new ReflectorFieldSetter(Set97__Password));
      fieldInfos.Add(fieldInfo);


         r.AddFields(typeOfT, fieldInfos);
         r.AddConstructor(typeof(Sysimage.HostedTargetVMSpec), new ReflectorConstructor(Create97));
         r.AddArrayConstructor(typeof(Sysimage.HostedTargetVMSpecArray), new ReflectorArrayConstructor(CreateArrayOf97));
      }
      /// <summary>
      /// Each of the three getters returns its string unchanged and accepts only a
      /// HostedTargetVMSpec instance.
      /// </summary>
      private static object Get97__VmPath(object src)
      {
         return ((Sysimage.HostedTargetVMSpec)(src)).VmPath;
      }

      private static void Set97__VmPath(object dst, object fieldValue)
      {
         ((Sysimage.HostedTargetVMSpec)(dst)).VmPath = (string)fieldValue;
      }

      private static object Get97__Username(object src)
      {
         return ((Sysimage.HostedTargetVMSpec)(src)).Username;
      }

      private static void Set97__Username(object dst, object fieldValue)
      {
         ((Sysimage.HostedTargetVMSpec)(dst)).Username = (string)fieldValue;
      }

      private static object Get97__Password(object src)
      {
         return ((Sysimage.HostedTargetVMSpec)(src)).Password;
      }

      private static void Set97__Password(object dst, object fieldValue)
      {
         ((Sysimage.HostedTargetVMSpec)(dst)).Password = (string)fieldValue;
      }


      private static object Create97()
      {
         return new Sysimage.HostedTargetVMSpec();
      }

      private static object CreateArrayOf97(int capacity)
      {
         return new Sysimage.HostedTargetVMSpecArray(capacity);
      }
      /// <summary>
      /// Registers ManagedTargetVMSpec with five fields: one LoginCredentials object and four
      /// strings. It also registers its factory and array factory.
      /// </summary>
      private static void Define98(IReflector r)
      {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fieldInfos = null;

         Type typeOfT = typeof(Sysimage.ManagedTargetVMSpec);
         // The capacity of 5 matches credentials, esxHost, datastore, folder and resourcePool.
         fieldInfos = new List<ReflectorFieldInfo>(5);

      fieldInfo = new ReflectorFieldInfo("credentials",
            new ReflectorFieldGetter(Get98__Credentials),
            new ReflectorFieldSetter(Set98__Credentials));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("esxHost",
            new ReflectorFieldGetter(Get98__EsxHost),
            new ReflectorFieldSetter(Set98__EsxHost));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("datastore",
            new ReflectorFieldGetter(Get98__Datastore),
            new ReflectorFieldSetter(Set98__Datastore));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("folder",
            new ReflectorFieldGetter(Get98__Folder),
            new ReflectorFieldSetter(Set98__Folder));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("resourcePool",
            new ReflectorFieldGetter(Get98__ResourcePool),
            new ReflectorFieldSetter(Set98__ResourcePool));
      fieldInfos.Add(fieldInfo);


         r.AddFields(typeOfT, fieldInfos);
         r.AddConstructor(typeof(Sysimage.ManagedTargetVMSpec), new ReflectorConstructor(Create98));
         r.AddArrayConstructor(typeof(Sysimage.ManagedTargetVMSpecArray), new ReflectorArrayConstructor(CreateArrayOf98));
      }
      /// <summary>
      /// Returns the LoginCredentials object itself, so changes made through the returned reference
      /// reach this instance if that type is a class.
      /// </summary>
      private static object Get98__Credentials(object src)
      {
         return ((Sysimage.ManagedTargetVMSpec)(src)).Credentials;
      }

      /// <summary>
      /// A reference cast: null clears the credentials, and a non-LoginCredentials value throws
      /// InvalidCastException before any assignment.
      /// </summary>
      private static void Set98__Credentials(object dst, object fieldValue)
      {
         ((Sysimage.ManagedTargetVMSpec)(dst)).Credentials = (Sysimage.LoginCredentials)fieldValue;
      }

      private static object Get98__EsxHost(object src)
      {
         return ((Sysimage.ManagedTargetVMSpec)(src)).EsxHost;
      }

      private static void Set98__EsxHost(object dst, object fieldValue)
      {
         ((Sysimage.ManagedTargetVMSpec)(dst)).EsxHost = (string)fieldValue;
      }

      private static object Get98__Datastore(object src)
      {
         return ((Sysimage.ManagedTargetVMSpec)(src)).Datastore;
      }

      private static void Set98__Datastore(object dst, object fieldValue)
      {
         ((Sysimage.ManagedTargetVMSpec)(dst)).Datastore = (string)fieldValue;
      }

      private static object Get98__Folder(object src)
      {
         return ((Sysimage.ManagedTargetVMSpec)(src)).Folder;
      }

      private static void Set98__Folder(object dst, object fieldValue)
      {
         ((Sysimage.ManagedTargetVMSpec)(dst)).Folder = (string)fieldValue;
      }

      private static object Get98__ResourcePool(object src)
      {
         return ((Sysimage.ManagedTargetVMSpec)(src)).ResourcePool;
      }

      private static void Set98__ResourcePool(object dst, object fieldValue)
      {
         ((Sysimage.ManagedTargetVMSpec)(dst)).ResourcePool = (string)fieldValue;
      }


      private static object Create98()
      {
         return new Sysimage.ManagedTargetVMSpec();
      }

      private static object CreateArrayOf98(int capacity)
      {
         return new Sysimage.ManagedTargetVMSpecArray(capacity);
      }
      /// <summary>
      /// Registers TaskMessage with type, messageId and params, plus its factory and array factory.
      /// </summary>
      private static void Define99(IReflector r)
      {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fieldInfos = null;

         Type typeOfT = typeof(Sysimage.TaskMessage);
         fieldInfos = new List<ReflectorFieldInfo>(3);

      // The field name is "type", but it maps to the int property Type and not to any System.Type
      // value.
      fieldInfo = new ReflectorFieldInfo("type",
            new ReflectorFieldGetter(Get99__Type),
            new ReflectorFieldSetter(Set99__Type));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("messageId",
            new ReflectorFieldGetter(Get99__MessageId),
            new ReflectorFieldSetter(Set99__MessageId));
      fieldInfos.Add(fieldInfo);
      // "params" is a C# keyword but is valid here as a string; the property behind it is Params.
      fieldInfo = new ReflectorFieldInfo("params",
            new ReflectorFieldGetter(Get99__Params),
            new ReflectorFieldSetter(Set99__Params));
      fieldInfos.Add(fieldInfo);


         r.AddFields(typeOfT, fieldInfos);
         r.AddConstructor(typeof(Sysimage.TaskMessage), new ReflectorConstructor(Create99));
         r.AddArrayConstructor(typeof(Sysimage.TaskMessageArray), new ReflectorArrayConstructor(CreateArrayOf99));
      }
      /// <summary>
      /// Type is a plain int, so it is returned boxed and never null.
      /// </summary>
      private static object Get99__Type(object src)
      {
         return ((Sysimage.TaskMessage)(src)).Type;
      }

      /// <summary>
      /// Both int setters of TaskMessage need an exact boxed int; null throws
      /// NullReferenceException.
      /// </summary>
      private static void Set99__Type(object dst, object fieldValue)
      {
         ((Sysimage.TaskMessage)(dst)).Type = (int)fieldValue;
      }

      private static object Get99__MessageId(object src)
      {
         return ((Sysimage.TaskMessage)(src)).MessageId;
      }

      private static void Set99__MessageId(object dst, object fieldValue)
      {
         ((Sysimage.TaskMessage)(dst)).MessageId = (int)fieldValue;
      }

      private static object Get99__Params(object src)
      {
         return ((Sysimage.TaskMessage)(src)).Params;
      }

      /// <summary>
      /// Params is typed as StringArray from the VirtualInfrastructure namespace, imported at the
      /// top of the file; null is accepted.
      /// </summary>
      private static void Set99__Params(object dst, object fieldValue)
      {
         ((Sysimage.TaskMessage)(dst)).Params = (StringArray)fieldValue;
      }


      private static object Create99()
      {
         return new Sysimage.TaskMessage();
      }

      private static object CreateArrayOf99(int capacity)
      {
         return new Sysimage.TaskMessageArray(capacity);
      }
      /// <summary>
      /// Registers SlaveSelectionPolicy with one array field and three bool fields, plus its
      /// factory and array factory.
      /// </summary>
      private static void Define100(IReflector r)
      {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fieldInfos = null;

         Type typeOfT = typeof(Sysimage.SlaveSelectionPolicy);
         // The capacity of 4 matches checkLocalSlave, preferredSlaves, useDefaults and
         // osFamilyMatchOk.
         fieldInfos = new List<ReflectorFieldInfo>(4);

      fieldInfo = new ReflectorFieldInfo("checkLocalSlave",
            new ReflectorFieldGetter(Get100__CheckLocalSlave),
            new ReflectorFieldSetter(Set100__CheckLocalSlave));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("preferredSlaves",
            new ReflectorFieldGetter(Get100__PreferredSlaves),
            new ReflectorFieldSetter(Set100__PreferredSlaves));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("useDefaults",
            new ReflectorFieldGetter(Get100__UseDefaults),
            new ReflectorFieldSetter(Set100__UseDefaults));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("osFamilyMatchOk",
            new ReflectorFieldGetter(Get100__OsFamilyMatchOk),
            new ReflectorFieldSetter(Set100__OsFamilyMatchOk));
      fieldInfos.Add(fieldInfo);


         r.AddFields(typeOfT, fieldInfos);
         r.AddConstructor(typeof(Sysimage.SlaveSelectionPolicy), new ReflectorConstructor(Create100));
         r.AddArrayConstructor(typeof(Sysimage.SlaveSelectionPolicyArray), new ReflectorArrayConstructor(CreateArrayOf100));
      }
      /// <summary>
      /// Each bool getter here returns a boxed true or false and never null, because the properties
      /// are non-nullable bool.
      /// </summary>
      private static object Get100__CheckLocalSlave(object src)
      {
         return ((Sysimage.SlaveSelectionPolicy)(src)).CheckLocalSlave;
      }

      /// <summary>
      /// The three bool setters unbox exactly: null throws NullReferenceException, and a boxed int
      /// 1 throws InvalidCastException rather than being read as true.
      /// </summary>
      private static void Set100__CheckLocalSlave(object dst, object fieldValue)
      {
         ((Sysimage.SlaveSelectionPolicy)(dst)).CheckLocalSlave = (bool)fieldValue;
      }

      private static object Get100__PreferredSlaves(object src)
      {
         return ((Sysimage.SlaveSelectionPolicy)(src)).PreferredSlaves;
      }

      /// <summary>
      /// PreferredSlaves takes a ServerLocatorArray or null; an array of another element type fails
      /// the cast.
      /// </summary>
      private static void Set100__PreferredSlaves(object dst, object fieldValue)
      {
         ((Sysimage.SlaveSelectionPolicy)(dst)).PreferredSlaves = (Sysimage.ServerLocatorArray)fieldValue;
      }

      private static object Get100__UseDefaults(object src)
      {
         return ((Sysimage.SlaveSelectionPolicy)(src)).UseDefaults;
      }

      private static void Set100__UseDefaults(object dst, object fieldValue)
      {
         ((Sysimage.SlaveSelectionPolicy)(dst)).UseDefaults = (bool)fieldValue;
      }

      private static object Get100__OsFamilyMatchOk(object src)
      {
         return ((Sysimage.SlaveSelectionPolicy)(src)).OsFamilyMatchOk;
      }

      private static void Set100__OsFamilyMatchOk(object dst, object fieldValue)
      {
         ((Sysimage.SlaveSelectionPolicy)(dst)).OsFamilyMatchOk = (bool)fieldValue;
      }


      private static object Create100()
      {
         return new Sysimage.SlaveSelectionPolicy();
      }

      private static object CreateArrayOf100(int capacity)
      {
         return new Sysimage.SlaveSelectionPolicyArray(capacity);
      }
      /// <summary>
      /// Registers only the two factories for UfaClient. Since AddFields is never called for this
      /// type, the reflector gets no field accessors for it from this method.
      /// </summary>
      private static void Define101(IReflector r)
      {

         r.AddConstructor(typeof(Sysimage.UfaClient), new ReflectorConstructor(Create101));
         r.AddArrayConstructor(typeof(Sysimage.UfaClientArray), new ReflectorArrayConstructor(CreateArrayOf101));
      }
      private static object Create101()
      {
         return new Sysimage.UfaClient();
      }

      private static object CreateArrayOf101(int capacity)
      {
         return new Sysimage.UfaClientArray(capacity);
      }
      /// <summary>
      /// Like Define101, this only registers factories; UniquelyIdentifyable gets no field entries
      /// here.
      /// </summary>
      private static void Define102(IReflector r)
      {

         r.AddConstructor(typeof(Sysimage.UniquelyIdentifyable), new ReflectorConstructor(Create102));
         r.AddArrayConstructor(typeof(Sysimage.UniquelyIdentifyableArray), new ReflectorArrayConstructor(CreateArrayOf102));
      }
      private static object Create102()
      {
         return new Sysimage.UniquelyIdentifyable();
      }

      private static object CreateArrayOf102(int capacity)
      {
         return new Sysimage.UniquelyIdentifyableArray(capacity);
      }
      /// <summary>
      /// Registers VMOptions with nine fields: a ConfigSpec, a TargetStorageLayout, two strings and
      /// five nullable bools. It also registers its factory and array factory.
      /// </summary>
      private static void Define103(IReflector r)
      {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fieldInfos = null;

         Type typeOfT = typeof(Sysimage.VMOptions);
         // The capacity of 9 equals the nine Add calls that follow.
         fieldInfos = new List<ReflectorFieldInfo>(9);

      fieldInfo = new ReflectorFieldInfo("config",
            new ReflectorFieldGetter(Get103__Config),
            new ReflectorFieldSetter(Set103__Config));
      fieldInfos.Add(fieldInfo);
      // targetStorageLayout links VMOptions to the TargetStorageLayout type, whose nested
      // TargetDiskInfo and TargetVolumeInfo are registered by Define94 and Define95.
      fieldInfo = new ReflectorFieldInfo("targetStorageLayout",
            new ReflectorFieldGetter(Get103__TargetStorageLayout),
            new ReflectorFieldSetter(Set103__TargetStorageLayout));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("vmName",
            new ReflectorFieldGetter(Get103__VmName),
            new ReflectorFieldSetter(Set103__VmName));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("nicMapping",
            new ReflectorFieldGetter(Get103__NicMapping),
            new ReflectorFieldSetter(Set103__NicMapping));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("vmxnetPresent",
            new ReflectorFieldGetter(Get103__VmxnetPresent),
            new ReflectorFieldSetter(Set103__VmxnetPresent));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("keepNics",
            new ReflectorFieldGetter(Get103__KeepNics),
            new ReflectorFieldSetter(Set103__KeepNics));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("preserveNicsInfo",
            new ReflectorFieldGetter(Get103__PreserveNicsInfo),
            new ReflectorFieldSetter(Set103__PreserveNicsInfo));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("preserveDeviceBackingInfo",
            new ReflectorFieldGetter(Get103__PreserveDeviceBackingInfo),
            new ReflectorFieldSetter(Set103__PreserveDeviceBackingInfo));
      fieldInfos.Add(fieldInfo);
      fieldInfo = new ReflectorFieldInfo("keepIdentity",
            new ReflectorFieldGetter(Get103__KeepIdentity),
            new ReflectorFieldSetter(Set103__KeepIdentity));
      fieldInfos.Add(fieldInfo);


         r.AddFields(typeOfT, fieldInfos);
         r.AddConstructor(typeof(Sysimage.VMOptions), new ReflectorConstructor(Create103));
         r.AddArrayConstructor(typeof(Sysimage.VMOptionsArray), new ReflectorArrayConstructor(CreateArrayOf103));
      }
      private static object Get103__Config(object src)
      {
         return ((Sysimage.VMOptions)(src)).Config;
      }

      /// <summary>
      /// Config takes the ConfigSpec type from the Vmomi.Vm namespace; null or an exact instance of
      /// that type is accepted.
      /// </summary>
      private static void Set103__Config(object dst, object fieldValue)
      {
         ((Sysimage.VMOptions)(dst)).Config = (Vmomi.Vm.ConfigSpec)fieldValue;
      }

      private static object Get103__TargetStorageLayout(object src)
      {
         return ((Sysimage.VMOptions)(src)).TargetStorageLayout;
      }

      private static void Set103__TargetStorageLayout(object dst, object fieldValue)
      {
         ((Sysimage.VMOptions)(dst)).TargetStorageLayout = (Sysimage.TargetStorageLayout)fieldValue;
      }

      private static object Get103__VmName(object src)
      {
         return ((Sysimage.VMOptions)(src)).VmName;
      }

      /// <summary>
      /// String and string are the same type, so this behaves like the other string setters.
      /// </summary>
      private static void Set103__VmName(object dst, object fieldValue)
      {
         ((Sysimage.VMOptions)(dst)).VmName = (String)fieldValue;
      }

      private static object Get103__NicMapping(object src)
      {
         return ((Sysimage.VMOptions)(src)).NicMapping;
      }

      /// <summary>
      /// NicMapping names the fully qualified VirtualInfrastructure.StringArray, the same type as
      /// TaskMessage.Params.
      /// </summary>
      private static void Set103__NicMapping(object dst, object fieldValue)
      {
         ((Sysimage.VMOptions)(dst)).NicMapping = (VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Get103__VmxnetPresent(object src)
      {
         return ((Sysimage.VMOptions)(src)).VmxnetPresent;
      }

      /// <summary>
      /// The five flag setters cast to bool?, which gives them three states: a null fieldValue
      /// clears the flag, and a boxed true or false sets it.
      /// </summary>
      private static void Set103__VmxnetPresent(object dst, object fieldValue)
      {
         ((Sysimage.VMOptions)(dst)).VmxnetPresent = (bool?)fieldValue;
      }

      private static object Get103__KeepNics(object src)
      {
         return ((Sysimage.VMOptions)(src)).KeepNics;
      }

      private static void Set103__KeepNics(object dst, object fieldValue)
      {
         ((Sysimage.VMOptions)(dst)).KeepNics = (bool?)fieldValue;
      }

      private static object Get103__PreserveNicsInfo(object src)
      {
         return ((Sysimage.VMOptions)(src)).PreserveNicsInfo;
      }

      private static void Set103__PreserveNicsInfo(object dst, object fieldValue)
      {
         ((Sysimage.VMOptions)(dst)).PreserveNicsInfo = (bool?)fieldValue;
      }

      private static object Get103__PreserveDeviceBackingInfo(object src)
      {
         return ((Sysimage.VMOptions)(src)).PreserveDeviceBackingInfo;
      }

      /// <summary>
      /// As with the other nullable flags, a boxed int 0 throws InvalidCastException rather than
      /// mapping to false.
      /// </summary>
      private static void Set103__PreserveDeviceBackingInfo(object dst, object fieldValue)
      {
         ((Sysimage.VMOptions)(dst)).PreserveDeviceBackingInfo = (bool?)fieldValue;
      }

      private static object Get103__KeepIdentity(object src)
      {
         return ((Sysimage.VMOptions)(src)).KeepIdentity;
      }

      /// <summary>
      /// KeepIdentity follows the same three-state nullable bool rule; reading back an unset value
      /// yields null, not false.
      /// </summary>
      private static void Set103__KeepIdentity(object dst, object fieldValue)
      {
         ((Sysimage.VMOptions)(dst)).KeepIdentity = (bool?)fieldValue;
      }


      /// <summary>
      /// Allocates a default VMOptions whose nullable flags start out unset unless its constructor
      /// assigns them.
      /// </summary>
      private static object Create103()
      {
         return new Sysimage.VMOptions();
      }

      /// <summary>
      /// Forwards capacity unchanged to VMOptionsArray's constructor, matching the other array
      /// factories in this class.
      /// </summary>
      private static object CreateArrayOf103(int capacity)
      {
         return new Sysimage.VMOptionsArray(capacity);
      }
   }
}
