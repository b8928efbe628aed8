/*
 * Registers a run of Sysimage fault types with an IReflector, so that instances can be built,
 * filled and read through delegates instead of through code that names each type. For a type that
 * carries data, its DefineN method builds a list of ReflectorFieldInfo entries, each pairing a
 * lowerCamel field name with a static getter and setter, and passes the list to AddFields. It then
 * registers a parameterless factory and a capacity-taking array factory. Types with no registered
 * fields skip the field list and register only the two factories. The number in each method name
 * ties a Define method to its own accessors and factories.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using VirtualInfrastructure;


namespace VmomiSupport.Reflection
{

public partial class ReflectorMapSysimageObjects : IReflectorDefinition
{
   /// <summary>
   /// Registers InvalidTargetProductVersion with one string field under the name
   /// "targetProductVersion", then its single-instance and array factories. Every step dereferences
   /// r, so a null r throws NullReferenceException at the first AddFields call.
   /// </summary>
   static void Define209(IReflector r)
   {
      // Reassigned for each descriptor after the previous one is added. The list holds its own
      // reference, so reassigning the variable leaves entries already added unchanged.
      ReflectorFieldInfo _field;

      // Built fresh on each Define call and passed whole to AddFields, so the reflector gets every
      // field listed here for the type in one call.
      List<ReflectorFieldInfo> __fields;
      // The descriptors below are attached to this Type. The getter and setter must cast to this
      // same type, or the cast throws InvalidCastException when they are called.
      Type _type = typeof(Sysimage.Fault.InvalidTargetProductVersion);

      // Capacity 1 matches the one descriptor added below. A List grows on its own, so adding a
      // field without raising this number still works; the number only sizes the first allocation.
      __fields = new List<ReflectorFieldInfo>(1);

         // The string is the name under which the field is registered, and it is separate from the
         // TargetProductVersion property it reaches. Renaming one does not rename the other, so
         // they must be kept in step by hand.
         _field = 
            new ReflectorFieldInfo(
               "targetProductVersion", 
               Get209__TargetProductVersion, 
               Set209__TargetProductVersion);
         __fields.Add(_field);
      // Fields are handed over before the constructors are registered, and every Define method in
      // this file that has fields keeps that order.
      r.AddFields(_type, __fields);

      // Create209 takes no arguments, so a new instance holds whatever the parameterless
      // constructor leaves in TargetProductVersion until Set209__TargetProductVersion writes it.
      r.AddConstructor(typeof(Sysimage.Fault.InvalidTargetProductVersion), Create209);
      // The array factory is registered under the separate InvalidTargetProductVersionArray type,
      // not under the element type.
      r.AddArrayConstructor(typeof(Sysimage.Fault.InvalidTargetProductVersionArray), CreateArrayOf209);
   }

   /// <summary>
   /// Returns the fault's TargetProductVersion as an object. If src is another type, the cast
   /// throws InvalidCastException. If src is null, the cast yields null, which trips the assert in
   /// debug builds and throws NullReferenceException at the property read in release builds.
   /// </summary>
   static object Get209__TargetProductVersion(Object src)
   {
      Sysimage.Fault.InvalidTargetProductVersion _tsrc = (Sysimage.Fault.InvalidTargetProductVersion)src;
      // Debug.Assert is compiled out of release builds, so it states the non-null precondition
      // without enforcing it.
      Debug.Assert(_tsrc != null);

      return _tsrc.TargetProductVersion;
   }

   /// <summary>
   /// Writes TargetProductVersion from an untyped value. A null fieldValue is stored as null,
   /// because the string cast accepts null. Any other type, such as a boxed int 5, throws
   /// InvalidCastException before the property is touched.
   /// </summary>
   static void Set209__TargetProductVersion(Object dst, Object fieldValue)
   {
      Sysimage.Fault.InvalidTargetProductVersion _tdst = (Sysimage.Fault.InvalidTargetProductVersion)dst;
      Debug.Assert(_tdst != null);
      _tdst.TargetProductVersion = (System.String)fieldValue;
   }

   /// <summary>
   /// Builds a new fault on each call, so two callers never get the same instance.
   /// </summary>
   static object Create209()
   {
      return new Sysimage.Fault.InvalidTargetProductVersion();
   }

   /// <summary>
   /// Passes capacity through unchanged, and the array type's constructor decides what zero or a
   /// negative value means.
   /// </summary>
   static object CreateArrayOf209(int capacity)
   {
      return new Sysimage.Fault.InvalidTargetProductVersionArray(capacity);
   }


   /// <summary>
   /// Same steps as Define209 for IoError, with the one field "fileName" reaching the FileName
   /// property.
   /// </summary>
   static void Define210(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.IoError);

      // Sized for the single fileName descriptor.
      __fields = new List<ReflectorFieldInfo>(1);

         _field = 
            new ReflectorFieldInfo(
               "fileName", 
               Get210__FileName, 
               Set210__FileName);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.IoError), Create210);
      r.AddArrayConstructor(typeof(Sysimage.Fault.IoErrorArray), CreateArrayOf210);
   }

   /// <summary>
   /// Casts src to IoError and returns FileName. A wrong type or a null src fails in the same ways
   /// as Get209__TargetProductVersion.
   /// </summary>
   static object Get210__FileName(Object src)
   {
      Sysimage.Fault.IoError _tsrc = (Sysimage.Fault.IoError)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.FileName;
   }

   /// <summary>
   /// fieldValue must be a string or null; any other type makes the cast throw before FileName
   /// changes.
   /// </summary>
   static void Set210__FileName(Object dst, Object fieldValue)
   {
      Sysimage.Fault.IoError _tdst = (Sysimage.Fault.IoError)dst;
      Debug.Assert(_tdst != null);
      _tdst.FileName = (System.String)fieldValue;
   }

   /// <summary>
   /// Parameterless factory that the reflector calls through the delegate registered in Define210.
   /// </summary>
   static object Create210()
   {
      return new Sysimage.Fault.IoError();
   }

   static object CreateArrayOf210(int capacity)
   {
      return new Sysimage.Fault.IoErrorArray(capacity);
   }


   /// <summary>
   /// MalformedDisk gets no field list and no AddFields call, only the instance and array
   /// factories.
   /// </summary>
   static void Define211(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.MalformedDisk), Create211);
      r.AddArrayConstructor(typeof(Sysimage.Fault.MalformedDiskArray), CreateArrayOf211);
   }

   static object Create211()
   {
      return new Sysimage.Fault.MalformedDisk();
   }

   static object CreateArrayOf211(int capacity)
   {
      return new Sysimage.Fault.MalformedDiskArray(capacity);
   }


   /// <summary>
   /// MissingConfigInfo also registers only its two factories, with no fields.
   /// </summary>
   static void Define212(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.MissingConfigInfo), Create212);
      r.AddArrayConstructor(typeof(Sysimage.Fault.MissingConfigInfoArray), CreateArrayOf212);
   }

   static object Create212()
   {
      return new Sysimage.Fault.MissingConfigInfo();
   }

   static object CreateArrayOf212(int capacity)
   {
      return new Sysimage.Fault.MissingConfigInfoArray(capacity);
   }


   /// <summary>
   /// NetworkShareConnectFailed has two string fields, "path" and "username". Both go into one list
   /// in that order before the list is passed to AddFields.
   /// </summary>
   static void Define213(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.NetworkShareConnectFailed);

      // Capacity 2 matches the two descriptors added below.
      __fields = new List<ReflectorFieldInfo>(2);

         _field = 
            new ReflectorFieldInfo(
               "path", 
               Get213__Path, 
               Set213__Path);
         __fields.Add(_field);

         // _field now points to a new descriptor. The "path" descriptor is already in the list, so
         // it is kept.
         _field = 
            new ReflectorFieldInfo(
               "username", 
               Get213__Username, 
               Set213__Username);
         __fields.Add(_field);
      // One AddFields call carries both descriptors for the type.
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.NetworkShareConnectFailed), Create213);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NetworkShareConnectFailedArray), CreateArrayOf213);
   }

   /// <summary>
   /// Reads Path after casting src to NetworkShareConnectFailed; a null src reaches the property
   /// only in release builds, where it throws.
   /// </summary>
   static object Get213__Path(Object src)
   {
      Sysimage.Fault.NetworkShareConnectFailed _tsrc = (Sysimage.Fault.NetworkShareConnectFailed)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Path;
   }

   /// <summary>
   /// Stores a string or null in Path; any other value type fails at the cast.
   /// </summary>
   static void Set213__Path(Object dst, Object fieldValue)
   {
      Sysimage.Fault.NetworkShareConnectFailed _tdst = (Sysimage.Fault.NetworkShareConnectFailed)dst;
      Debug.Assert(_tdst != null);
      _tdst.Path = (System.String)fieldValue;
   }

   /// <summary>
   /// Reads Username the same way Get213__Path reads Path.
   /// </summary>
   static object Get213__Username(Object src)
   {
      Sysimage.Fault.NetworkShareConnectFailed _tsrc = (Sysimage.Fault.NetworkShareConnectFailed)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Username;
   }

   /// <summary>
   /// Stores Username; a null fieldValue clears it to null rather than throwing.
   /// </summary>
   static void Set213__Username(Object dst, Object fieldValue)
   {
      Sysimage.Fault.NetworkShareConnectFailed _tdst = (Sysimage.Fault.NetworkShareConnectFailed)dst;
      Debug.Assert(_tdst != null);
      _tdst.Username = (System.String)fieldValue;
   }

   static object Create213()
   {
      return new Sysimage.Fault.NetworkShareConnectFailed();
   }

   static object CreateArrayOf213(int capacity)
   {
      return new Sysimage.Fault.NetworkShareConnectFailedArray(capacity);
   }


   /// <summary>
   /// NetworkShareNotFound registers the same two field names as NetworkShareConnectFailed. Its own
   /// accessors cast to NetworkShareNotFound, because each descriptor is attached to its own Type.
   /// </summary>
   static void Define214(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.NetworkShareNotFound);

      // Two slots, one for each of the descriptors below.
      __fields = new List<ReflectorFieldInfo>(2);

         _field = 
            new ReflectorFieldInfo(
               "path", 
               Get214__Path, 
               Set214__Path);
         __fields.Add(_field);

         _field = 
            new ReflectorFieldInfo(
               "username", 
               Get214__Username, 
               Set214__Username);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.NetworkShareNotFound), Create214);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NetworkShareNotFoundArray), CreateArrayOf214);
   }

   /// <summary>
   /// Casts to NetworkShareNotFound and returns Path.
   /// </summary>
   static object Get214__Path(Object src)
   {
      Sysimage.Fault.NetworkShareNotFound _tsrc = (Sysimage.Fault.NetworkShareNotFound)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Path;
   }

   /// <summary>
   /// Writes Path from a string or null.
   /// </summary>
   static void Set214__Path(Object dst, Object fieldValue)
   {
      Sysimage.Fault.NetworkShareNotFound _tdst = (Sysimage.Fault.NetworkShareNotFound)dst;
      Debug.Assert(_tdst != null);
      _tdst.Path = (System.String)fieldValue;
   }

   /// <summary>
   /// Casts to NetworkShareNotFound and returns Username.
   /// </summary>
   static object Get214__Username(Object src)
   {
      Sysimage.Fault.NetworkShareNotFound _tsrc = (Sysimage.Fault.NetworkShareNotFound)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Username;
   }

   /// <summary>
   /// Writes Username from a string or null.
   /// </summary>
   static void Set214__Username(Object dst, Object fieldValue)
   {
      Sysimage.Fault.NetworkShareNotFound _tdst = (Sysimage.Fault.NetworkShareNotFound)dst;
      Debug.Assert(_tdst != null);
      _tdst.Username = (System.String)fieldValue;
   }

   static object Create214()
   {
      return new Sysimage.Fault.NetworkShareNotFound();
   }

   static object CreateArrayOf214(int capacity)
   {
      return new Sysimage.Fault.NetworkShareNotFoundArray(capacity);
   }


   /// <summary>
   /// NfcConnectionFault has one field, "faultMsg", which reaches the FaultMsg property.
   /// </summary>
   static void Define215(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.NfcConnectionFault);

      __fields = new List<ReflectorFieldInfo>(1);

         _field = 
            new ReflectorFieldInfo(
               "faultMsg", 
               Get215__FaultMsg, 
               Set215__FaultMsg);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.NfcConnectionFault), Create215);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NfcConnectionFaultArray), CreateArrayOf215);
   }

   /// <summary>
   /// Returns FaultMsg; a src of another type throws InvalidCastException at the cast.
   /// </summary>
   static object Get215__FaultMsg(Object src)
   {
      Sysimage.Fault.NfcConnectionFault _tsrc = (Sysimage.Fault.NfcConnectionFault)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.FaultMsg;
   }

   /// <summary>
   /// Writes FaultMsg; the string cast lets null through unchanged.
   /// </summary>
   static void Set215__FaultMsg(Object dst, Object fieldValue)
   {
      Sysimage.Fault.NfcConnectionFault _tdst = (Sysimage.Fault.NfcConnectionFault)dst;
      Debug.Assert(_tdst != null);
      _tdst.FaultMsg = (System.String)fieldValue;
   }

   static object Create215()
   {
      return new Sysimage.Fault.NfcConnectionFault();
   }

   static object CreateArrayOf215(int capacity)
   {
      return new Sysimage.Fault.NfcConnectionFaultArray(capacity);
   }


   /// <summary>
   /// NoDefaultDatastore registers only its factories.
   /// </summary>
   static void Define216(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.NoDefaultDatastore), Create216);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NoDefaultDatastoreArray), CreateArrayOf216);
   }

   static object Create216()
   {
      return new Sysimage.Fault.NoDefaultDatastore();
   }

   static object CreateArrayOf216(int capacity)
   {
      return new Sysimage.Fault.NoDefaultDatastoreArray(capacity);
   }


   /// <summary>
   /// NoDefaultHost registers only its factories.
   /// </summary>
   static void Define217(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.NoDefaultHost), Create217);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NoDefaultHostArray), CreateArrayOf217);
   }

   static object Create217()
   {
      return new Sysimage.Fault.NoDefaultHost();
   }

   static object CreateArrayOf217(int capacity)
   {
      return new Sysimage.Fault.NoDefaultHostArray(capacity);
   }


   /// <summary>
   /// NoHostFound registers only its factories.
   /// </summary>
   static void Define218(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.NoHostFound), Create218);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NoHostFoundArray), CreateArrayOf218);
   }

   static object Create218()
   {
      return new Sysimage.Fault.NoHostFound();
   }

   static object CreateArrayOf218(int capacity)
   {
      return new Sysimage.Fault.NoHostFoundArray(capacity);
   }


   /// <summary>
   /// NoOperationsRequested registers only its factories.
   /// </summary>
   static void Define219(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.NoOperationsRequested), Create219);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NoOperationsRequestedArray), CreateArrayOf219);
   }

   static object Create219()
   {
      return new Sysimage.Fault.NoOperationsRequested();
   }

   static object CreateArrayOf219(int capacity)
   {
      return new Sysimage.Fault.NoOperationsRequestedArray(capacity);
   }


   /// <summary>
   /// NoPrerequisiteFault has one field, "name", which reaches the Name property.
   /// </summary>
   static void Define220(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.NoPrerequisiteFault);

      __fields = new List<ReflectorFieldInfo>(1);

         _field = 
            new ReflectorFieldInfo(
               "name", 
               Get220__Name, 
               Set220__Name);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.NoPrerequisiteFault), Create220);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NoPrerequisiteFaultArray), CreateArrayOf220);
   }

   /// <summary>
   /// Casts to NoPrerequisiteFault and returns Name.
   /// </summary>
   static object Get220__Name(Object src)
   {
      Sysimage.Fault.NoPrerequisiteFault _tsrc = (Sysimage.Fault.NoPrerequisiteFault)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Name;
   }

   /// <summary>
   /// Writes Name from a string or null.
   /// </summary>
   static void Set220__Name(Object dst, Object fieldValue)
   {
      Sysimage.Fault.NoPrerequisiteFault _tdst = (Sysimage.Fault.NoPrerequisiteFault)dst;
      Debug.Assert(_tdst != null);
      _tdst.Name = (System.String)fieldValue;
   }

   static object Create220()
   {
      return new Sysimage.Fault.NoPrerequisiteFault();
   }

   static object CreateArrayOf220(int capacity)
   {
      return new Sysimage.Fault.NoPrerequisiteFaultArray(capacity);
   }


   /// <summary>
   /// NonExistentOrUnreachableDisk has one field, "diskFile", which reaches DiskFile.
   /// </summary>
   static void Define221(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.NonExistentOrUnreachableDisk);

      __fields = new List<ReflectorFieldInfo>(1);

         _field = 
            new ReflectorFieldInfo(
               "diskFile", 
               Get221__DiskFile, 
               Set221__DiskFile);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.NonExistentOrUnreachableDisk), Create221);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NonExistentOrUnreachableDiskArray), CreateArrayOf221);
   }

   /// <summary>
   /// Returns DiskFile for the cast src.
   /// </summary>
   static object Get221__DiskFile(Object src)
   {
      Sysimage.Fault.NonExistentOrUnreachableDisk _tsrc = (Sysimage.Fault.NonExistentOrUnreachableDisk)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.DiskFile;
   }

   /// <summary>
   /// Writes DiskFile; non-string input throws at the cast.
   /// </summary>
   static void Set221__DiskFile(Object dst, Object fieldValue)
   {
      Sysimage.Fault.NonExistentOrUnreachableDisk _tdst = (Sysimage.Fault.NonExistentOrUnreachableDisk)dst;
      Debug.Assert(_tdst != null);
      _tdst.DiskFile = (System.String)fieldValue;
   }

   static object Create221()
   {
      return new Sysimage.Fault.NonExistentOrUnreachableDisk();
   }

   static object CreateArrayOf221(int capacity)
   {
      return new Sysimage.Fault.NonExistentOrUnreachableDiskArray(capacity);
   }


   /// <summary>
   /// NotMounted registers only its factories.
   /// </summary>
   static void Define222(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.NotMounted), Create222);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NotMountedArray), CreateArrayOf222);
   }

   static object Create222()
   {
      return new Sysimage.Fault.NotMounted();
   }

   static object CreateArrayOf222(int capacity)
   {
      return new Sysimage.Fault.NotMountedArray(capacity);
   }


   /// <summary>
   /// NotSupportedVolume registers only its factories.
   /// </summary>
   static void Define223(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.NotSupportedVolume), Create223);
      r.AddArrayConstructor(typeof(Sysimage.Fault.NotSupportedVolumeArray), CreateArrayOf223);
   }

   static object Create223()
   {
      return new Sysimage.Fault.NotSupportedVolume();
   }

   static object CreateArrayOf223(int capacity)
   {
      return new Sysimage.Fault.NotSupportedVolumeArray(capacity);
   }


   /// <summary>
   /// OsNotFound has one field, "why", which reaches the Why property.
   /// </summary>
   static void Define224(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.OsNotFound);

      __fields = new List<ReflectorFieldInfo>(1);

         _field = 
            new ReflectorFieldInfo(
               "why", 
               Get224__Why, 
               Set224__Why);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.OsNotFound), Create224);
      r.AddArrayConstructor(typeof(Sysimage.Fault.OsNotFoundArray), CreateArrayOf224);
   }

   /// <summary>
   /// Returns Why after casting src to OsNotFound.
   /// </summary>
   static object Get224__Why(Object src)
   {
      Sysimage.Fault.OsNotFound _tsrc = (Sysimage.Fault.OsNotFound)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Why;
   }

   /// <summary>
   /// Writes Why from a string or null.
   /// </summary>
   static void Set224__Why(Object dst, Object fieldValue)
   {
      Sysimage.Fault.OsNotFound _tdst = (Sysimage.Fault.OsNotFound)dst;
      Debug.Assert(_tdst != null);
      _tdst.Why = (System.String)fieldValue;
   }

   static object Create224()
   {
      return new Sysimage.Fault.OsNotFound();
   }

   static object CreateArrayOf224(int capacity)
   {
      return new Sysimage.Fault.OsNotFoundArray(capacity);
   }


   /// <summary>
   /// OsVersionNotFound registers only its factories.
   /// </summary>
   static void Define225(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.OsVersionNotFound), Create225);
      r.AddArrayConstructor(typeof(Sysimage.Fault.OsVersionNotFoundArray), CreateArrayOf225);
   }

   static object Create225()
   {
      return new Sysimage.Fault.OsVersionNotFound();
   }

   static object CreateArrayOf225(int capacity)
   {
      return new Sysimage.Fault.OsVersionNotFoundArray(capacity);
   }


   /// <summary>
   /// ParamValidationError has two fields. The "message" descriptor uses the Message_ accessors, so
   /// here the registered name and the property differ by more than case.
   /// </summary>
   static void Define226(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.ParamValidationError);

      __fields = new List<ReflectorFieldInfo>(2);

         _field = 
            new ReflectorFieldInfo(
               "fieldName", 
               Get226__FieldName, 
               Set226__FieldName);
         __fields.Add(_field);

         // "message" maps to Get226__Message_ and Set226__Message_. Renaming the Message_ property
         // means updating those two methods, not this string.
         _field = 
            new ReflectorFieldInfo(
               "message", 
               Get226__Message_, 
               Set226__Message_);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.ParamValidationError), Create226);
      r.AddArrayConstructor(typeof(Sysimage.Fault.ParamValidationErrorArray), CreateArrayOf226);
   }

   static object Get226__FieldName(Object src)
   {
      Sysimage.Fault.ParamValidationError _tsrc = (Sysimage.Fault.ParamValidationError)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.FieldName;
   }

   static void Set226__FieldName(Object dst, Object fieldValue)
   {
      Sysimage.Fault.ParamValidationError _tdst = (Sysimage.Fault.ParamValidationError)dst;
      Debug.Assert(_tdst != null);
      _tdst.FieldName = (System.String)fieldValue;
   }

   /// <summary>
   /// Returns Message_, which is registered under the name "message".
   /// </summary>
   static object Get226__Message_(Object src)
   {
      Sysimage.Fault.ParamValidationError _tsrc = (Sysimage.Fault.ParamValidationError)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Message_;
   }

   /// <summary>
   /// Writes Message_; a null fieldValue is stored as null.
   /// </summary>
   static void Set226__Message_(Object dst, Object fieldValue)
   {
      Sysimage.Fault.ParamValidationError _tdst = (Sysimage.Fault.ParamValidationError)dst;
      Debug.Assert(_tdst != null);
      _tdst.Message_ = (System.String)fieldValue;
   }

   static object Create226()
   {
      return new Sysimage.Fault.ParamValidationError();
   }

   static object CreateArrayOf226(int capacity)
   {
      return new Sysimage.Fault.ParamValidationErrorArray(capacity);
   }


   /// <summary>
   /// RawDiskNotSupported registers only its factories.
   /// </summary>
   static void Define227(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.RawDiskNotSupported), Create227);
      r.AddArrayConstructor(typeof(Sysimage.Fault.RawDiskNotSupportedArray), CreateArrayOf227);
   }

   static object Create227()
   {
      return new Sysimage.Fault.RawDiskNotSupported();
   }

   static object CreateArrayOf227(int capacity)
   {
      return new Sysimage.Fault.RawDiskNotSupportedArray(capacity);
   }


   /// <summary>
   /// ReconfigFault registers only its factories.
   /// </summary>
   static void Define228(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.ReconfigFault), Create228);
      r.AddArrayConstructor(typeof(Sysimage.Fault.ReconfigFaultArray), CreateArrayOf228);
   }

   static object Create228()
   {
      return new Sysimage.Fault.ReconfigFault();
   }

   static object CreateArrayOf228(int capacity)
   {
      return new Sysimage.Fault.ReconfigFaultArray(capacity);
   }


   /// <summary>
   /// ReconfigPreparationFault registers only its factories.
   /// </summary>
   static void Define229(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.ReconfigPreparationFault), Create229);
      r.AddArrayConstructor(typeof(Sysimage.Fault.ReconfigPreparationFaultArray), CreateArrayOf229);
   }

   static object Create229()
   {
      return new Sysimage.Fault.ReconfigPreparationFault();
   }

   static object CreateArrayOf229(int capacity)
   {
      return new Sysimage.Fault.ReconfigPreparationFaultArray(capacity);
   }


   /// <summary>
   /// SSLCertificateError has "why" and "thumbprint". The name "why" is also used for OsNotFound,
   /// but here it is attached to a different Type and has its own accessors.
   /// </summary>
   static void Define230(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.SSLCertificateError);

      // Two slots, one for each descriptor.
      __fields = new List<ReflectorFieldInfo>(2);

         _field = 
            new ReflectorFieldInfo(
               "why", 
               Get230__Why, 
               Set230__Why);
         __fields.Add(_field);

         _field = 
            new ReflectorFieldInfo(
               "thumbprint", 
               Get230__Thumbprint, 
               Set230__Thumbprint);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.SSLCertificateError), Create230);
      r.AddArrayConstructor(typeof(Sysimage.Fault.SSLCertificateErrorArray), CreateArrayOf230);
   }

   /// <summary>
   /// Casts to SSLCertificateError and returns Why.
   /// </summary>
   static object Get230__Why(Object src)
   {
      Sysimage.Fault.SSLCertificateError _tsrc = (Sysimage.Fault.SSLCertificateError)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Why;
   }

   /// <summary>
   /// Writes Why on an SSLCertificateError.
   /// </summary>
   static void Set230__Why(Object dst, Object fieldValue)
   {
      Sysimage.Fault.SSLCertificateError _tdst = (Sysimage.Fault.SSLCertificateError)dst;
      Debug.Assert(_tdst != null);
      _tdst.Why = (System.String)fieldValue;
   }

   /// <summary>
   /// Returns Thumbprint as an object.
   /// </summary>
   static object Get230__Thumbprint(Object src)
   {
      Sysimage.Fault.SSLCertificateError _tsrc = (Sysimage.Fault.SSLCertificateError)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Thumbprint;
   }

   /// <summary>
   /// Writes Thumbprint from a string or null.
   /// </summary>
   static void Set230__Thumbprint(Object dst, Object fieldValue)
   {
      Sysimage.Fault.SSLCertificateError _tdst = (Sysimage.Fault.SSLCertificateError)dst;
      Debug.Assert(_tdst != null);
      _tdst.Thumbprint = (System.String)fieldValue;
   }

   static object Create230()
   {
      return new Sysimage.Fault.SSLCertificateError();
   }

   static object CreateArrayOf230(int capacity)
   {
      return new Sysimage.Fault.SSLCertificateErrorArray(capacity);
   }


   /// <summary>
   /// ServiceNotRunning has one field, "service", which reaches the Service property.
   /// </summary>
   static void Define231(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.ServiceNotRunning);

      __fields = new List<ReflectorFieldInfo>(1);

         _field = 
            new ReflectorFieldInfo(
               "service", 
               Get231__Service, 
               Set231__Service);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.ServiceNotRunning), Create231);
      r.AddArrayConstructor(typeof(Sysimage.Fault.ServiceNotRunningArray), CreateArrayOf231);
   }

   /// <summary>
   /// Returns Service for the cast src.
   /// </summary>
   static object Get231__Service(Object src)
   {
      Sysimage.Fault.ServiceNotRunning _tsrc = (Sysimage.Fault.ServiceNotRunning)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.Service;
   }

   /// <summary>
   /// Writes Service; non-string input throws InvalidCastException.
   /// </summary>
   static void Set231__Service(Object dst, Object fieldValue)
   {
      Sysimage.Fault.ServiceNotRunning _tdst = (Sysimage.Fault.ServiceNotRunning)dst;
      Debug.Assert(_tdst != null);
      _tdst.Service = (System.String)fieldValue;
   }

   static object Create231()
   {
      return new Sysimage.Fault.ServiceNotRunning();
   }

   static object CreateArrayOf231(int capacity)
   {
      return new Sysimage.Fault.ServiceNotRunningArray(capacity);
   }


   /// <summary>
   /// SlaveNotFound registers only its factories.
   /// </summary>
   static void Define232(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.SlaveNotFound), Create232);
      r.AddArrayConstructor(typeof(Sysimage.Fault.SlaveNotFoundArray), CreateArrayOf232);
   }

   static object Create232()
   {
      return new Sysimage.Fault.SlaveNotFound();
   }

   static object CreateArrayOf232(int capacity)
   {
      return new Sysimage.Fault.SlaveNotFoundArray(capacity);
   }


   /// <summary>
   /// StringEncodingFault registers only its factories.
   /// </summary>
   static void Define233(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.StringEncodingFault), Create233);
      r.AddArrayConstructor(typeof(Sysimage.Fault.StringEncodingFaultArray), CreateArrayOf233);
   }

   static object Create233()
   {
      return new Sysimage.Fault.StringEncodingFault();
   }

   static object CreateArrayOf233(int capacity)
   {
      return new Sysimage.Fault.StringEncodingFaultArray(capacity);
   }


   /// <summary>
   /// SysCommandError has one field, "cmdName", which reaches CmdName.
   /// </summary>
   static void Define234(IReflector r)
   {
      ReflectorFieldInfo _field;

      List<ReflectorFieldInfo> __fields;
      Type _type = typeof(Sysimage.Fault.SysCommandError);

      __fields = new List<ReflectorFieldInfo>(1);

         _field = 
            new ReflectorFieldInfo(
               "cmdName", 
               Get234__CmdName, 
               Set234__CmdName);
         __fields.Add(_field);
      r.AddFields(_type, __fields);

      r.AddConstructor(typeof(Sysimage.Fault.SysCommandError), Create234);
      r.AddArrayConstructor(typeof(Sysimage.Fault.SysCommandErrorArray), CreateArrayOf234);
   }

   /// <summary>
   /// Returns CmdName after casting src to SysCommandError.
   /// </summary>
   static object Get234__CmdName(Object src)
   {
      Sysimage.Fault.SysCommandError _tsrc = (Sysimage.Fault.SysCommandError)src;
      Debug.Assert(_tsrc != null);

      return _tsrc.CmdName;
   }

   /// <summary>
   /// Writes CmdName from a string or null.
   /// </summary>
   static void Set234__CmdName(Object dst, Object fieldValue)
   {
      Sysimage.Fault.SysCommandError _tdst = (Sysimage.Fault.SysCommandError)dst;
      Debug.Assert(_tdst != null);
      _tdst.CmdName = (System.String)fieldValue;
   }

   static object Create234()
   {
      return new Sysimage.Fault.SysCommandError();
   }

   static object CreateArrayOf234(int capacity)
   {
      return new Sysimage.Fault.SysCommandErrorArray(capacity);
   }


   /// <summary>
   /// ThinProvisioningNotSupported registers only its factories.
   /// </summary>
   static void Define235(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.ThinProvisioningNotSupported), Create235);
      r.AddArrayConstructor(typeof(Sysimage.Fault.ThinProvisioningNotSupportedArray), CreateArrayOf235);
   }

   static object Create235()
   {
      return new Sysimage.Fault.ThinProvisioningNotSupported();
   }

   static object CreateArrayOf235(int capacity)
   {
      return new Sysimage.Fault.ThinProvisioningNotSupportedArray(capacity);
   }


   /// <summary>
   /// TooManyDisks registers only its factories.
   /// </summary>
   static void Define236(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.TooManyDisks), Create236);
      r.AddArrayConstructor(typeof(Sysimage.Fault.TooManyDisksArray), CreateArrayOf236);
   }

   static object Create236()
   {
      return new Sysimage.Fault.TooManyDisks();
   }

   static object CreateArrayOf236(int capacity)
   {
      return new Sysimage.Fault.TooManyDisksArray(capacity);
   }


   /// <summary>
   /// Windows2000RegistryNotReadable registers only its factories.
   /// </summary>
   static void Define237(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.Windows2000RegistryNotReadable), Create237);
      r.AddArrayConstructor(typeof(Sysimage.Fault.Windows2000RegistryNotReadableArray), CreateArrayOf237);
   }

   static object Create237()
   {
      return new Sysimage.Fault.Windows2000RegistryNotReadable();
   }

   static object CreateArrayOf237(int capacity)
   {
      return new Sysimage.Fault.Windows2000RegistryNotReadableArray(capacity);
   }


   /// <summary>
   /// Windows2003RegistryNotReadable registers no fields. It passes Create238 as the instance
   /// factory and CreateArrayOf238 as the array factory.
   /// </summary>
   static void Define238(IReflector r)
   {
      r.AddConstructor(typeof(Sysimage.Fault.Windows2003RegistryNotReadable), Create238);
      r.AddArrayConstructor(typeof(Sysimage.Fault.Windows2003RegistryNotReadableArray), CreateArrayOf238);
   }

   /// <summary>
   /// Returns a new Windows2003RegistryNotReadable on each call.
   /// </summary>
   static object Create238()
   {
      return new Sysimage.Fault.Windows2003RegistryNotReadable();
   }

}

}
