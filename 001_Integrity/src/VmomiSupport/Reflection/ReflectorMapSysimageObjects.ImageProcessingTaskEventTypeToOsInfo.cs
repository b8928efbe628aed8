/*
 * Registers reflection data for a set of Sysimage types with an IReflector, so other code can
 * create, read and write these objects through plain object references. Each DefineNN method takes
 * the reflector and builds a list of ReflectorFieldInfo entries, each pairing a field name with a
 * static getter and setter. It hands that list to AddFields, then registers a parameterless
 * factory with AddConstructor and a capacity-taking factory for the matching array type with
 * AddArrayConstructor. Getters cast the source object to its concrete type and return the
 * property, boxing value types, and setters cast the incoming value back to the property's
 * declared type before assigning it. The methods share no state and work only on their arguments.
 */
namespace VmomiSupport.Reflection
{
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

/// <summary>
/// Type Reflector for types in namespace Sysimage.
/// </summary>
public partial class ReflectorMapSysimageObjects : IReflectorDefinition
{
   /// <summary>
   /// Unboxes to int, so the value must be a boxed Int32: a boxed 5 is stored as 5, a boxed 5L
   /// throws InvalidCastException, and null throws NullReferenceException.
   /// </summary>
   static void Set30__MessageId(object dst, object fieldValue)
   {
      ((Sysimage.ImageProcessingTaskEvent)dst).MessageId = (int)fieldValue;
   }

   /// <summary>
   /// The result is typed object, so a caller that needs the array must cast it back to
   /// VirtualInfrastructure.StringArray, as Set30__Params does.
   /// </summary>
   static object Get30__Params(object src)
   {
      return ((Sysimage.ImageProcessingTaskEvent)src).Params;
   }

   /// <summary>
   /// This is a reference-type cast, so null is stored as null, while an object of any other
   /// runtime type throws InvalidCastException.
   /// </summary>
   static void Set30__Params(object dst, object fieldValue)
   {
      ((Sysimage.ImageProcessingTaskEvent)dst).Params = (VirtualInfrastructure.StringArray)fieldValue;
   }

   /// <summary>
   /// Parameterless factory handed to the reflector, so an event instance can be built without
   /// naming the concrete type at the call site.
   /// </summary>
   static object Create30()
   {
      return new Sysimage.ImageProcessingTaskEvent();
   }

   /// <summary>
   /// Passes capacity straight to the array type's constructor with no range check here, so
   /// whatever that constructor does with zero or a negative value applies.
   /// </summary>
   static object CreateArrayOf30(int capacity)
   {
      return new Sysimage.ImageProcessingTaskEventArray(capacity);
   }

   /// <summary>
   /// Registers only an array factory for the nested TypeArray type, with no field list and no
   /// element constructor.
   /// </summary>
   static void Define31(IReflector r)
   {
      r.AddArrayConstructor(typeof(Sysimage.ImageProcessingTaskEvent.TypeArray), CreateArrayOf31);
   }

   static object CreateArrayOf31(int capacity)
   {
      return new Sysimage.ImageProcessingTaskEvent.TypeArray(capacity);
   }

   /// <summary>
   /// Registers construction for ImageProcessingTask and its array type but no field accessors.
   /// </summary>
   static void Define32(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.ImageProcessingTask), Create32);
      r.AddArrayConstructor(typeof(Sysimage.ImageProcessingTaskArray), CreateArrayOf32);
   }

   static object Create32()
   {
      return new Sysimage.ImageProcessingTask();
   }

   static object CreateArrayOf32(int capacity)
   {
      return new Sysimage.ImageProcessingTaskArray(capacity);
   }

   /// <summary>
   /// Registers only an array factory for the nested StateArray type, with no fields and no element
   /// constructor.
   /// </summary>
   static void Define33(IReflector r)
   {
      r.AddArrayConstructor(typeof(Sysimage.ImageProcessingTask.StateArray), CreateArrayOf33);
   }

   static object CreateArrayOf33(int capacity)
   {
      return new Sysimage.ImageProcessingTask.StateArray(capacity);
   }

   /// <summary>
   /// Registers the single state field of DummyImageProcessingTaskStateContainer, which is why the
   /// list is sized to 1.
   /// </summary>
   static void Define34(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.DummyImageProcessingTaskStateContainer);

      fields = new List<ReflectorFieldInfo>(1);

      // The first argument is the name recorded for the field. It is spelled in lower camel case
      // while the property is State, so editing the string changes the registered name
      // independently of the property.
      fi = new ReflectorFieldInfo("state", Get34__State, Set34__State);
      fields.Add(fi);

      // The list is passed only after every entry has been added, so the reflector receives the
      // complete field set in one call.
      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.DummyImageProcessingTaskStateContainer), Create34);
      r.AddArrayConstructor(typeof(Sysimage.DummyImageProcessingTaskStateContainerArray), CreateArrayOf34);
   }

   static object Get34__State(object src)
   {
      return ((Sysimage.DummyImageProcessingTaskStateContainer)src).State;
   }

   /// <summary>
   /// Casts to the nested State type, so a value of any other runtime type throws
   /// InvalidCastException.
   /// </summary>
   static void Set34__State(object dst, object fieldValue)
   {
      ((Sysimage.DummyImageProcessingTaskStateContainer)dst).State = (Sysimage.ImageProcessingTask.State)fieldValue;
   }

   static object Create34()
   {
      return new Sysimage.DummyImageProcessingTaskStateContainer();
   }

   static object CreateArrayOf34(int capacity)
   {
      return new Sysimage.DummyImageProcessingTaskStateContainerArray(capacity);
   }

   /// <summary>
   /// Like Define32 and Define36, this registers the two factories only, with no field list.
   /// </summary>
   static void Define35(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.ImageProcessingOptions), Create35);
      r.AddArrayConstructor(typeof(Sysimage.ImageProcessingOptionsArray), CreateArrayOf35);
   }

   static object Create35()
   {
      return new Sysimage.ImageProcessingOptions();
   }

   static object CreateArrayOf35(int capacity)
   {
      return new Sysimage.ImageProcessingOptionsArray(capacity);
   }

   static void Define36(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.ImageProcessor), Create36);
      r.AddArrayConstructor(typeof(Sysimage.ImageProcessorArray), CreateArrayOf36);
   }

   static object Create36()
   {
      return new Sysimage.ImageProcessor();
   }

   static object CreateArrayOf36(int capacity)
   {
      return new Sysimage.ImageProcessorArray(capacity);
   }
   /// <summary>
   /// Only an array factory is registered for JobStateArray, with no element constructor and no
   /// fields.
   /// </summary>
   static void Define37(IReflector r)
   {
      r.AddArrayConstructor(typeof(Sysimage.JobStateArray), CreateArrayOf37);
   }

   static object CreateArrayOf37(int capacity)
   {
      return new Sysimage.JobStateArray(capacity);
   }

   /// <summary>
   /// Registers seven LegacyPartition fields. The list capacity of 7 equals the number of entries
   /// added below, and an extra entry would only make the list grow.
   /// </summary>
   static void Define38(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.LegacyPartition);

      fields = new List<ReflectorFieldInfo>(7);

      // Entries are added in this sequence, so the list passed to AddFields holds them in this
      // order.
      fi = new ReflectorFieldInfo("partitionNumber", Get38__PartitionNumber, Set38__PartitionNumber);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("firstSector", Get38__FirstSector, Set38__FirstSector);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("lengthInSectors", Get38__LengthInSectors, Set38__LengthInSectors);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("empty", Get38__Empty, Set38__Empty);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("typeId", Get38__TypeId, Set38__TypeId);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("logical", Get38__Logical, Set38__Logical);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("active", Get38__Active, Set38__Active);
      fields.Add(fi);

      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.LegacyPartition), Create38);
      r.AddArrayConstructor(typeof(Sysimage.LegacyPartitionArray), CreateArrayOf38);
   }

   static object Get38__PartitionNumber(object src)
   {
      return ((Sysimage.LegacyPartition)src).PartitionNumber;
   }

   /// <summary>
   /// Requires a boxed Int32: a boxed 63 is stored as 63, but a boxed 63L or 63u throws
   /// InvalidCastException, and null throws NullReferenceException. The same rule holds for
   /// FirstSector and LengthInSectors.
   /// </summary>
   static void Set38__PartitionNumber(object dst, object fieldValue)
   {
      ((Sysimage.LegacyPartition)dst).PartitionNumber = (int)fieldValue;
   }

   static object Get38__FirstSector(object src)
   {
      return ((Sysimage.LegacyPartition)src).FirstSector;
   }

   /// <summary>
   /// FirstSector is an int, so sector positions beyond int.MaxValue cannot be set. A boxed long is
   /// rejected by the unboxing cast rather than narrowed.
   /// </summary>
   static void Set38__FirstSector(object dst, object fieldValue)
   {
      ((Sysimage.LegacyPartition)dst).FirstSector = (int)fieldValue;
   }

   static object Get38__LengthInSectors(object src)
   {
      return ((Sysimage.LegacyPartition)src).LengthInSectors;
   }

   static void Set38__LengthInSectors(object dst, object fieldValue)
   {
      ((Sysimage.LegacyPartition)dst).LengthInSectors = (int)fieldValue;
   }

   /// <summary>
   /// Returns the bool boxed, with a new box made on each call, so compare results by unboxing or
   /// with Equals rather than by reference.
   /// </summary>
   static object Get38__Empty(object src)
   {
      return ((Sysimage.LegacyPartition)src).Empty;
   }

   static void Set38__Empty(object dst, object fieldValue)
   {
      ((Sysimage.LegacyPartition)dst).Empty = (bool)fieldValue;
   }

   static object Get38__TypeId(object src)
   {
      return ((Sysimage.LegacyPartition)src).TypeId;
   }

   /// <summary>
   /// The unboxing cast needs a boxed sbyte exactly: a boxed (sbyte)7 works, but a boxed int 7 or
   /// byte 7 throws InvalidCastException, so callers must convert first. Values above 127 cannot be
   /// held in sbyte.
   /// </summary>
   static void Set38__TypeId(object dst, object fieldValue)
   {
      ((Sysimage.LegacyPartition)dst).TypeId = (sbyte)fieldValue;
   }

   static object Get38__Logical(object src)
   {
      return ((Sysimage.LegacyPartition)src).Logical;
   }

   static void Set38__Logical(object dst, object fieldValue)
   {
      ((Sysimage.LegacyPartition)dst).Logical = (bool)fieldValue;
   }

   static object Get38__Active(object src)
   {
      return ((Sysimage.LegacyPartition)src).Active;
   }

   /// <summary>
   /// Same bool unboxing rule as Empty and Logical, so a null value throws NullReferenceException.
   /// </summary>
   static void Set38__Active(object dst, object fieldValue)
   {
      ((Sysimage.LegacyPartition)dst).Active = (bool)fieldValue;
   }

   /// <summary>
   /// Returns a new LegacyPartition with whatever defaults its constructor sets; no field is filled
   /// in here.
   /// </summary>
   static object Create38()
   {
      return new Sysimage.LegacyPartition();
   }

   static object CreateArrayOf38(int capacity)
   {
      return new Sysimage.LegacyPartitionArray(capacity);
   }

   /// <summary>
   /// Registers the four LoginCredentials fields, with the list sized to match.
   /// </summary>
   static void Define39(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.LoginCredentials);

      fields = new List<ReflectorFieldInfo>(4);

      fi = new ReflectorFieldInfo("host", Get39__Host, Set39__Host);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("port", Get39__Port, Set39__Port);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("username", Get39__Username, Set39__Username);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("password", Get39__Password, Set39__Password);
      fields.Add(fi);

      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.LoginCredentials), Create39);
      r.AddArrayConstructor(typeof(Sysimage.LoginCredentialsArray), CreateArrayOf39);
   }

   static object Get39__Host(object src)
   {
      return ((Sysimage.LoginCredentials)src).Host;
   }

   static void Set39__Host(object dst, object fieldValue)
   {
      ((Sysimage.LoginCredentials)dst).Host = (string)fieldValue;
   }

   /// <summary>
   /// Port is int?, so when it has no value the boxed result is null rather than a boxed 0, and
   /// callers must handle null.
   /// </summary>
   static object Get39__Port(object src)
   {
      return ((Sysimage.LoginCredentials)src).Port;
   }

   /// <summary>
   /// Casting to int? accepts null, which leaves the port without a value, and a boxed int such as
   /// 443. A boxed long or a string throws InvalidCastException.
   /// </summary>
   static void Set39__Port(object dst, object fieldValue)
   {
      ((Sysimage.LoginCredentials)dst).Port = (int?)fieldValue;
   }

   static object Get39__Username(object src)
   {
      return ((Sysimage.LoginCredentials)src).Username;
   }

   static void Set39__Username(object dst, object fieldValue)
   {
      ((Sysimage.LoginCredentials)dst).Username = (string)fieldValue;
   }

   static object Get39__Password(object src)
   {
      return ((Sysimage.LoginCredentials)src).Password;
   }

   /// <summary>
   /// Stores the string exactly as given; nothing here transforms or checks it.
   /// </summary>
   static void Set39__Password(object dst, object fieldValue)
   {
      ((Sysimage.LoginCredentials)dst).Password = (string)fieldValue;
   }
   static object Create39()
   {
      return new Sysimage.LoginCredentials();
   }

   static object CreateArrayOf39(int capacity)
   {
      return new Sysimage.LoginCredentialsArray(capacity);
   }

   /// <summary>
   /// Registers the key and cookie fields of SessionCredentials; the capacity of 2 matches the two
   /// entries.
   /// </summary>
   static void Define40(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.SessionCredentials);

      fields = new List<ReflectorFieldInfo>(2);

      fi = new ReflectorFieldInfo("key", Get40__Key, Set40__Key);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("cookie", Get40__Cookie, Set40__Cookie);
      fields.Add(fi);

      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.SessionCredentials), Create40);
      r.AddArrayConstructor(typeof(Sysimage.SessionCredentialsArray), CreateArrayOf40);
   }

   static object Get40__Key(object src)
   {
      return ((Sysimage.SessionCredentials)src).Key;
   }

   static void Set40__Key(object dst, object fieldValue)
   {
      ((Sysimage.SessionCredentials)dst).Key = (string)fieldValue;
   }

   static object Get40__Cookie(object src)
   {
      return ((Sysimage.SessionCredentials)src).Cookie;
   }

   static void Set40__Cookie(object dst, object fieldValue)
   {
      ((Sysimage.SessionCredentials)dst).Cookie = (string)fieldValue;
   }

   static object Create40()
   {
      return new Sysimage.SessionCredentials();
   }

   static object CreateArrayOf40(int capacity)
   {
      return new Sysimage.SessionCredentialsArray(capacity);
   }

   /// <summary>
   /// Registers three ServiceCredentials fields, with every setter casting to string.
   /// </summary>
   static void Define41(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.ServiceCredentials);

      fields = new List<ReflectorFieldInfo>(3);

      fi = new ReflectorFieldInfo("extensionId", Get41__ExtensionId, Set41__ExtensionId);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("signedCredentials", Get41__SignedCredentials, Set41__SignedCredentials);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("locale", Get41__Locale, Set41__Locale);
      fields.Add(fi);

      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.ServiceCredentials), Create41);
      r.AddArrayConstructor(typeof(Sysimage.ServiceCredentialsArray), CreateArrayOf41);
   }

   static object Get41__ExtensionId(object src)
   {
      return ((Sysimage.ServiceCredentials)src).ExtensionId;
   }

   static void Set41__ExtensionId(object dst, object fieldValue)
   {
      ((Sysimage.ServiceCredentials)dst).ExtensionId = (string)fieldValue;
   }

   static object Get41__SignedCredentials(object src)
   {
      return ((Sysimage.ServiceCredentials)src).SignedCredentials;
   }

   static void Set41__SignedCredentials(object dst, object fieldValue)
   {
      ((Sysimage.ServiceCredentials)dst).SignedCredentials = (string)fieldValue;
   }

   static object Get41__Locale(object src)
   {
      return ((Sysimage.ServiceCredentials)src).Locale;
   }

   static void Set41__Locale(object dst, object fieldValue)
   {
      ((Sysimage.ServiceCredentials)dst).Locale = (string)fieldValue;
   }
   static object Create41()
   {
      return new Sysimage.ServiceCredentials();
   }

   static object CreateArrayOf41(int capacity)
   {
      return new Sysimage.ServiceCredentialsArray(capacity);
   }

   /// <summary>
   /// CertificateCredentials uses the same extensionId and locale field names as
   /// ServiceCredentials. Each type still needs its own accessors, because the getters and setters
   /// cast to the specific class.
   /// </summary>
   static void Define42(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.CertificateCredentials);

      fields = new List<ReflectorFieldInfo>(5);

      fi = new ReflectorFieldInfo("extensionId", Get42__ExtensionId, Set42__ExtensionId);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("privateKeyFile", Get42__PrivateKeyFile, Set42__PrivateKeyFile);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("certificateFile", Get42__CertificateFile, Set42__CertificateFile);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("thumbprint", Get42__Thumbprint, Set42__Thumbprint);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("locale", Get42__Locale, Set42__Locale);
      fields.Add(fi);

      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.CertificateCredentials), Create42);
      r.AddArrayConstructor(typeof(Sysimage.CertificateCredentialsArray), CreateArrayOf42);
   }

   static object Get42__ExtensionId(object src)
   {
      return ((Sysimage.CertificateCredentials)src).ExtensionId;
   }

   static void Set42__ExtensionId(object dst, object fieldValue)
   {
      ((Sysimage.CertificateCredentials)dst).ExtensionId = (string)fieldValue;
   }

   static object Get42__PrivateKeyFile(object src)
   {
      return ((Sysimage.CertificateCredentials)src).PrivateKeyFile;
   }

   /// <summary>
   /// The property holds a string, so the value passes through unchanged and no file is opened
   /// here.
   /// </summary>
   static void Set42__PrivateKeyFile(object dst, object fieldValue)
   {
      ((Sysimage.CertificateCredentials)dst).PrivateKeyFile = (string)fieldValue;
   }

   static object Get42__CertificateFile(object src)
   {
      return ((Sysimage.CertificateCredentials)src).CertificateFile;
   }

   static void Set42__CertificateFile(object dst, object fieldValue)
   {
      ((Sysimage.CertificateCredentials)dst).CertificateFile = (string)fieldValue;
   }

   static object Get42__Thumbprint(object src)
   {
      return ((Sysimage.CertificateCredentials)src).Thumbprint;
   }

   static void Set42__Thumbprint(object dst, object fieldValue)
   {
      ((Sysimage.CertificateCredentials)dst).Thumbprint = (string)fieldValue;
   }

   static object Get42__Locale(object src)
   {
      return ((Sysimage.CertificateCredentials)src).Locale;
   }

   static void Set42__Locale(object dst, object fieldValue)
   {
      ((Sysimage.CertificateCredentials)dst).Locale = (string)fieldValue;
   }
   static object Create42()
   {
      return new Sysimage.CertificateCredentials();
   }

   static object CreateArrayOf42(int capacity)
   {
      return new Sysimage.CertificateCredentialsArray(capacity);
   }

   /// <summary>
   /// ServerLocator is nested by the next two types: a ProxyInfo's Actual is an ObjectLocator,
   /// whose Server is a ServerLocator, whose Host is a LiveComputerSpec.
   /// </summary>
   static void Define43(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.ServerLocator);

      fields = new List<ReflectorFieldInfo>(2);

      fi = new ReflectorFieldInfo("host", Get43__Host, Set43__Host);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("uuid", Get43__Uuid, Set43__Uuid);
      fields.Add(fi);

      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.ServerLocator), Create43);
      r.AddArrayConstructor(typeof(Sysimage.ServerLocatorArray), CreateArrayOf43);
   }

   static object Get43__Host(object src)
   {
      return ((Sysimage.ServerLocator)src).Host;
   }

   /// <summary>
   /// Host here is a LiveComputerSpec object, not a string as in LoginCredentials, so passing a
   /// host-name string throws InvalidCastException.
   /// </summary>
   static void Set43__Host(object dst, object fieldValue)
   {
      ((Sysimage.ServerLocator)dst).Host = (Sysimage.LiveComputerSpec)fieldValue;
   }

   static object Get43__Uuid(object src)
   {
      return ((Sysimage.ServerLocator)src).Uuid;
   }

   static void Set43__Uuid(object dst, object fieldValue)
   {
      ((Sysimage.ServerLocator)dst).Uuid = (string)fieldValue;
   }

   static object Create43()
   {
      return new Sysimage.ServerLocator();
   }

   static object CreateArrayOf43(int capacity)
   {
      return new Sysimage.ServerLocatorArray(capacity);
   }

   static void Define44(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.ObjectLocator);

      fields = new List<ReflectorFieldInfo>(2);

      fi = new ReflectorFieldInfo("obj", Get44__Obj, Set44__Obj);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("server", Get44__Server, Set44__Server);
      fields.Add(fi);

      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.ObjectLocator), Create44);
      r.AddArrayConstructor(typeof(Sysimage.ObjectLocatorArray), CreateArrayOf44);
   }

   static object Get44__Obj(object src)
   {
      return ((Sysimage.ObjectLocator)src).Obj;
   }

   /// <summary>
   /// Accepts any object whose runtime type is ManagedObject or derives from it; null is stored as
   /// null.
   /// </summary>
   static void Set44__Obj(object dst, object fieldValue)
   {
      ((Sysimage.ObjectLocator)dst).Obj = (VirtualInfrastructure.ManagedObject)fieldValue;
   }

   static object Get44__Server(object src)
   {
      return ((Sysimage.ObjectLocator)src).Server;
   }

   /// <summary>
   /// Takes a ServerLocator, the type whose accessors Define43 registers.
   /// </summary>
   static void Set44__Server(object dst, object fieldValue)
   {
      ((Sysimage.ObjectLocator)dst).Server = (Sysimage.ServerLocator)fieldValue;
   }

   static object Create44()
   {
      return new Sysimage.ObjectLocator();
   }

   static object CreateArrayOf44(int capacity)
   {
      return new Sysimage.ObjectLocatorArray(capacity);
   }

   static void Define45(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.ProxyInfo);

      fields = new List<ReflectorFieldInfo>(2);

      fi = new ReflectorFieldInfo("proxy", Get45__Proxy, Set45__Proxy);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("actual", Get45__Actual, Set45__Actual);
      fields.Add(fi);

      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.ProxyInfo), Create45);
      r.AddArrayConstructor(typeof(Sysimage.ProxyInfoArray), CreateArrayOf45);
   }

   static object Get45__Proxy(object src)
   {
      return ((Sysimage.ProxyInfo)src).Proxy;
   }

   static void Set45__Proxy(object dst, object fieldValue)
   {
      ((Sysimage.ProxyInfo)dst).Proxy = (VirtualInfrastructure.ManagedObject)fieldValue;
   }

   static object Get45__Actual(object src)
   {
      return ((Sysimage.ProxyInfo)src).Actual;
   }

   /// <summary>
   /// Takes an ObjectLocator, so a fully built value chains from ProxyInfo to ObjectLocator to
   /// ServerLocator.
   /// </summary>
   static void Set45__Actual(object dst, object fieldValue)
   {
      ((Sysimage.ProxyInfo)dst).Actual = (Sysimage.ObjectLocator)fieldValue;
   }

   static object Create45()
   {
      return new Sysimage.ProxyInfo();
   }

   static object CreateArrayOf45(int capacity)
   {
      return new Sysimage.ProxyInfoArray(capacity);
   }

   /// <summary>
   /// Registers seven OsInfo fields; the capacity of 7 matches the entries added.
   /// </summary>
   static void Define46(IReflector r)
   {
      ReflectorFieldInfo fi;
      List<ReflectorFieldInfo> fields;
      Type typ;

      typ = typeof(Sysimage.OsInfo);

      fields = new List<ReflectorFieldInfo>(7);

      fi = new ReflectorFieldInfo("family", Get46__Family, Set46__Family);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("displayName", Get46__DisplayName, Set46__DisplayName);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("guestOsId", Get46__GuestOsId, Set46__GuestOsId);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("vendor", Get46__Vendor, Set46__Vendor);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("edition", Get46__Edition, Set46__Edition);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("majorVersion", Get46__MajorVersion, Set46__MajorVersion);
      fields.Add(fi);

      fi = new ReflectorFieldInfo("minorVersion", Get46__MinorVersion, Set46__MinorVersion);
      fields.Add(fi);

      r.AddFields(typ, fields);
      r.AddConstructor(typeof(Sysimage.OsInfo), Create46);
      r.AddArrayConstructor(typeof(Sysimage.OsInfoArray), CreateArrayOf46);
   }

   static object Get46__Family(object src)
   {
      return ((Sysimage.OsInfo)src).Family;
   }

   /// <summary>
   /// Casts to the nested OsFamily type, so a value of a different runtime type throws
   /// InvalidCastException.
   /// </summary>
   static void Set46__Family(object dst, object fieldValue)
   {
      ((Sysimage.OsInfo)dst).Family = (Sysimage.OsInfo.OsFamily)fieldValue;
   }

   static object Get46__DisplayName(object src)
   {
      return ((Sysimage.OsInfo)src).DisplayName;
   }

   static void Set46__DisplayName(object dst, object fieldValue)
   {
      ((Sysimage.OsInfo)dst).DisplayName = (string)fieldValue;
   }

   static object Get46__GuestOsId(object src)
   {
      return ((Sysimage.OsInfo)src).GuestOsId;
   }

   static void Set46__GuestOsId(object dst, object fieldValue)
   {
      ((Sysimage.OsInfo)dst).GuestOsId = (string)fieldValue;
   }

   static object Get46__Vendor(object src)
   {
      return ((Sysimage.OsInfo)src).Vendor;
   }

   static void Set46__Vendor(object dst, object fieldValue)
   {
      ((Sysimage.OsInfo)dst).Vendor = (string)fieldValue;
   }

   static object Get46__Edition(object src)
   {
      return ((Sysimage.OsInfo)src).Edition;
   }

   static void Set46__Edition(object dst, object fieldValue)
   {
      ((Sysimage.OsInfo)dst).Edition = (string)fieldValue;
   }

   static object Get46__MajorVersion(object src)
   {
      return ((Sysimage.OsInfo)src).MajorVersion;
   }

   /// <summary>
   /// Major and minor versions are separate ints that each need a boxed Int32. For example, a
   /// version written 10.2 is set by two calls, one with 10 and one with 2.
   /// </summary>
   static void Set46__MajorVersion(object dst, object fieldValue)
   {
      ((Sysimage.OsInfo)dst).MajorVersion = (int)fieldValue;
   }

   static object Get46__MinorVersion(object src)
   {
      return ((Sysimage.OsInfo)src).MinorVersion;
   }

   static void Set46__MinorVersion(object dst, object fieldValue)
   {
      ((Sysimage.OsInfo)dst).MinorVersion = (int)fieldValue;
   }

   static object Create46()
   {
      return new Sysimage.OsInfo();
   }

   /// <summary>
   /// Like the other array factories, this forwards capacity unchanged to the array type's
   /// constructor.
   /// </summary>
   static object CreateArrayOf46(int capacity)
   {
      return new Sysimage.OsInfoArray(capacity);
   }
}
} // VmomiSupport.Reflection
