/*
 * Registers a run of Sysimage data types with a VirtualInfrastructure.IReflector so it can build
 * them and read or write their fields through untyped delegates. Each numbered DefineNN method
 * hands the reflector a factory for a new instance and a factory for the matching typed array
 * sized by a capacity. Where the type has its own fields, it first passes a list of field
 * descriptors, each pairing a lower-camel wire name with a getter and a setter. The Get/Set
 * delegates cast the incoming object to the concrete Sysimage type and convert the value to the
 * property's declared type. Every member is static and keeps no state, so registration and later
 * calls do not depend on one another beyond DefineNN running before its delegates are used.
 */
using System;
using System.Collections.Generic;

namespace VmomiSupport.Reflection {
   public partial class ReflectorMapSysimageObjects : VirtualInfrastructure.IReflectorDefinition {

      /// <summary>
      /// Parameterless factory used as a ReflectorConstructor delegate; each call returns a new,
      /// separate P2VJobInfo boxed as object.
      /// </summary>
      private static object Create59() {
         return new Sysimage.P2VJobInfo();
      }

      /// <summary>
      /// Array factory matching the ReflectorArrayConstructor shape; capacity is passed straight to
      /// the P2VJobInfoArray constructor, which decides how it is used.
      /// </summary>
      private static object CreateArrayOf59(int capacity) {
         return new Sysimage.P2VJobInfoArray(capacity);
      }

      /// <summary>
      /// Registers only construction for P2VScheduledJobInfo: no field list is passed here, so the
      /// reflector gets no accessors from this entry for this type.
      /// </summary>
      private static void Define60(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.P2VScheduledJobInfo), new VirtualInfrastructure.ReflectorConstructor(Create60));
         r.AddArrayConstructor(typeof(Sysimage.P2VScheduledJobInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf60));
      }

      /// <summary>
      /// Like every CreateNN here, it takes no arguments, so any initial property values come from
      /// the Sysimage type's own constructor.
      /// </summary>
      private static object Create60() {
         return new Sysimage.P2VScheduledJobInfo();
      }

      /// <summary>
      /// Forwards the capacity requested by the reflector unchanged; no bounds check is made here,
      /// so a negative or huge value is handled only by the array type.
      /// </summary>
      private static object CreateArrayOf60(int capacity) {
         return new Sysimage.P2VScheduledJobInfoArray(capacity);
      }

      /// <summary>
      /// Constructor-only entry, the same shape as Define60; P2VJobManager and its array type are
      /// bound to Create61 and CreateArrayOf61.
      /// </summary>
      private static void Define61(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.P2VJobManager), new VirtualInfrastructure.ReflectorConstructor(Create61));
         r.AddArrayConstructor(typeof(Sysimage.P2VJobManagerArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf61));
      }

      private static object Create61() {
         return new Sysimage.P2VJobManager();
      }

      private static object CreateArrayOf61(int capacity) {
         return new Sysimage.P2VJobManagerArray(capacity);
      }

      /// <summary>
      /// Registers RegistryValue with its two fields, then its constructors; AddFields is called
      /// before AddConstructor and AddArrayConstructor, the order every field-bearing entry in this
      /// file follows.
      /// </summary>
      private static void Define62(VirtualInfrastructure.IReflector r) {
         // Both locals start as null and are reassigned below; fi is reused for each descriptor,
         // which is safe because each one is added to the list before fi is replaced.
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.RegistryValue);
         // Initial capacity 2 matches the two descriptors added below; the list keeps them in the
         // order added, name then size.
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         // The string "name" is the field's wire name, spelled lower-camel, while the delegates
         // reach the .NET property Name; renaming one without the other breaks the mapping.
         fi = new VirtualInfrastructure.ReflectorFieldInfo("name", new VirtualInfrastructure.ReflectorFieldGetter(Get62__Name), new VirtualInfrastructure.ReflectorFieldSetter(Set62__Name));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("size", new VirtualInfrastructure.ReflectorFieldGetter(Get62__Size), new VirtualInfrastructure.ReflectorFieldSetter(Set62__Size));
         fis.Add(fi);
         // The list is passed keyed by the Type captured in t, so the descriptors apply to
         // RegistryValue itself.
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.RegistryValue), new VirtualInfrastructure.ReflectorConstructor(Create62));
         r.AddArrayConstructor(typeof(Sysimage.RegistryValueArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf62));
      }

      /// <summary>
      /// Every getter takes the target as object and casts it; passing an object that is not a
      /// RegistryValue throws InvalidCastException, and passing null throws NullReferenceException
      /// on the property access.
      /// </summary>
      private static object Get62__Name(object src) {
         return ((Sysimage.RegistryValue)src).Name;
      }

      /// <summary>
      /// The (System.String) cast accepts null and stores it; any non-string value throws
      /// InvalidCastException before the property is touched.
      /// </summary>
      private static void Set62__Name(object dst, object fieldValue) {
         ((Sysimage.RegistryValue)dst).Name = (System.String)fieldValue;
      }

      /// <summary>
      /// Size is an Int32, so the returned object is a boxed int; for example a Size of 512 comes
      /// back as a boxed 512 that the caller must unbox.
      /// </summary>
      private static object Get62__Size(object src) {
         return ((Sysimage.RegistryValue)src).Size;
      }

      /// <summary>
      /// Unboxing to System.Int32 needs an exact boxed int: a null fieldValue throws
      /// NullReferenceException and a boxed long or short throws InvalidCastException, so callers
      /// must convert numbers first.
      /// </summary>
      private static void Set62__Size(object dst, object fieldValue) {
         ((Sysimage.RegistryValue)dst).Size = (System.Int32)fieldValue;
      }

      private static object Create62() {
         return new Sysimage.RegistryValue();
      }

      private static object CreateArrayOf62(int capacity) {
         return new Sysimage.RegistryValueArray(capacity);
      }

      /// <summary>
      /// One-field entry for RegistryStringValue; only "value" is declared here, and no fields of
      /// RegistryValue are repeated in this list.
      /// </summary>
      private static void Define63(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.RegistryStringValue);
         // Capacity 1 matches the single "value" descriptor added next.
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("value", new VirtualInfrastructure.ReflectorFieldGetter(Get63__Value), new VirtualInfrastructure.ReflectorFieldSetter(Set63__Value));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.RegistryStringValue), new VirtualInfrastructure.ReflectorConstructor(Create63));
         r.AddArrayConstructor(typeof(Sysimage.RegistryStringValueArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf63));
      }

      private static object Get63__Value(object src) {
         return ((Sysimage.RegistryStringValue)src).Value;
      }

      /// <summary>
      /// Value here is typed as string, so a null fieldValue clears it and a non-string input
      /// throws InvalidCastException.
      /// </summary>
      private static void Set63__Value(object dst, object fieldValue) {
         ((Sysimage.RegistryStringValue)dst).Value = (System.String)fieldValue;
      }

      private static object Create63() {
         return new Sysimage.RegistryStringValue();
      }

      private static object CreateArrayOf63(int capacity) {
         return new Sysimage.RegistryStringValueArray(capacity);
      }

      /// <summary>
      /// Constructor-only entry: RegistryExpandStringValue gets no field list of its own in this
      /// registration.
      /// </summary>
      private static void Define64(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.RegistryExpandStringValue), new VirtualInfrastructure.ReflectorConstructor(Create64));
         r.AddArrayConstructor(typeof(Sysimage.RegistryExpandStringValueArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf64));
      }

      private static object Create64() {
         return new Sysimage.RegistryExpandStringValue();
      }

      private static object CreateArrayOf64(int capacity) {
         return new Sysimage.RegistryExpandStringValueArray(capacity);
      }

      /// <summary>
      /// Registers RegistryMultiStringValue, whose "value" field holds a
      /// VirtualInfrastructure.StringArray rather than a single string.
      /// </summary>
      private static void Define65(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.RegistryMultiStringValue);
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("value", new VirtualInfrastructure.ReflectorFieldGetter(Get65__Value), new VirtualInfrastructure.ReflectorFieldSetter(Set65__Value));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.RegistryMultiStringValue), new VirtualInfrastructure.ReflectorConstructor(Create65));
         r.AddArrayConstructor(typeof(Sysimage.RegistryMultiStringValueArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf65));
      }

      /// <summary>
      /// Returns the StringArray reference held by the object; the getter makes no copy.
      /// </summary>
      private static object Get65__Value(object src) {
         return ((Sysimage.RegistryMultiStringValue)src).Value;
      }

      /// <summary>
      /// The cast requires a StringArray instance or null; a plain string[] or List&lt;string&gt;
      /// throws InvalidCastException because only reference conversions apply.
      /// </summary>
      private static void Set65__Value(object dst, object fieldValue) {
         ((Sysimage.RegistryMultiStringValue)dst).Value = (VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Create65() {
         return new Sysimage.RegistryMultiStringValue();
      }

      private static object CreateArrayOf65(int capacity) {
         return new Sysimage.RegistryMultiStringValueArray(capacity);
      }

      /// <summary>
      /// Registers RegistryDwordValue with one "value" field typed as Int32.
      /// </summary>
      private static void Define66(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.RegistryDwordValue);
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("value", new VirtualInfrastructure.ReflectorFieldGetter(Get66__Value), new VirtualInfrastructure.ReflectorFieldSetter(Set66__Value));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.RegistryDwordValue), new VirtualInfrastructure.ReflectorConstructor(Create66));
         r.AddArrayConstructor(typeof(Sysimage.RegistryDwordValueArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf66));
      }

      private static object Get66__Value(object src) {
         return ((Sysimage.RegistryDwordValue)src).Value;
      }

      /// <summary>
      /// Like Set62__Size, this unboxes to Int32, so a null fieldValue throws
      /// NullReferenceException rather than clearing the property.
      /// </summary>
      private static void Set66__Value(object dst, object fieldValue) {
         ((Sysimage.RegistryDwordValue)dst).Value = (System.Int32)fieldValue;
      }

      private static object Create66() {
         return new Sysimage.RegistryDwordValue();
      }

      private static object CreateArrayOf66(int capacity) {
         return new Sysimage.RegistryDwordValueArray(capacity);
      }

      /// <summary>
      /// Registers RegistryBinaryValue; unlike its name might suggest, the "value" accessor pair is
      /// typed as string in the setter below.
      /// </summary>
      private static void Define67(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.RegistryBinaryValue);
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("value", new VirtualInfrastructure.ReflectorFieldGetter(Get67__Value), new VirtualInfrastructure.ReflectorFieldSetter(Set67__Value));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.RegistryBinaryValue), new VirtualInfrastructure.ReflectorConstructor(Create67));
         r.AddArrayConstructor(typeof(Sysimage.RegistryBinaryValueArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf67));
      }

      private static object Get67__Value(object src) {
         return ((Sysimage.RegistryBinaryValue)src).Value;
      }

      /// <summary>
      /// Accepts only a string or null, so a byte[] passed as the value throws
      /// InvalidCastException.
      /// </summary>
      private static void Set67__Value(object dst, object fieldValue) {
         ((Sysimage.RegistryBinaryValue)dst).Value = (System.String)fieldValue;
      }

      private static object Create67() {
         return new Sysimage.RegistryBinaryValue();
      }

      private static object CreateArrayOf67(int capacity) {
         return new Sysimage.RegistryBinaryValueArray(capacity);
      }

      /// <summary>
      /// Constructor-only entry for RegistryOtherValue and its array type.
      /// </summary>
      private static void Define68(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.RegistryOtherValue), new VirtualInfrastructure.ReflectorConstructor(Create68));
         r.AddArrayConstructor(typeof(Sysimage.RegistryOtherValueArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf68));
      }

      private static object Create68() {
         return new Sysimage.RegistryOtherValue();
      }

      private static object CreateArrayOf68(int capacity) {
         return new Sysimage.RegistryOtherValueArray(capacity);
      }

      /// <summary>
      /// Registers RegistryKeyInfo with two StringArray fields, valueNames then subkeyNames, each
      /// with its own getter and setter pair.
      /// </summary>
      private static void Define69(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.RegistryKeyInfo);
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         // Each descriptor ties a wire name to delegates built from method groups; the wire name
         // "valueNames" and the property ValueNames differ only in the first letter's case.
         fi = new VirtualInfrastructure.ReflectorFieldInfo("valueNames", new VirtualInfrastructure.ReflectorFieldGetter(Get69__ValueNames), new VirtualInfrastructure.ReflectorFieldSetter(Set69__ValueNames));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("subkeyNames", new VirtualInfrastructure.ReflectorFieldGetter(Get69__SubkeyNames), new VirtualInfrastructure.ReflectorFieldSetter(Set69__SubkeyNames));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.RegistryKeyInfo), new VirtualInfrastructure.ReflectorConstructor(Create69));
         r.AddArrayConstructor(typeof(Sysimage.RegistryKeyInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf69));
      }

      private static object Get69__ValueNames(object src) {
         return ((Sysimage.RegistryKeyInfo)src).ValueNames;
      }

      /// <summary>
      /// Takes a StringArray or null; the object passed in is stored directly, with no copy made by
      /// this setter.
      /// </summary>
      private static void Set69__ValueNames(object dst, object fieldValue) {
         ((Sysimage.RegistryKeyInfo)dst).ValueNames = (VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Get69__SubkeyNames(object src) {
         return ((Sysimage.RegistryKeyInfo)src).SubkeyNames;
      }

      private static void Set69__SubkeyNames(object dst, object fieldValue) {
         ((Sysimage.RegistryKeyInfo)dst).SubkeyNames = (VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Create69() {
         return new Sysimage.RegistryKeyInfo();
      }

      private static object CreateArrayOf69(int capacity) {
         return new Sysimage.RegistryKeyInfoArray(capacity);
      }

      /// <summary>
      /// Constructor-only entry for RegistryHive, binding Create70 and CreateArrayOf70.
      /// </summary>
      private static void Define70(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.RegistryHive), new VirtualInfrastructure.ReflectorConstructor(Create70));
         r.AddArrayConstructor(typeof(Sysimage.RegistryHiveArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf70));
      }

      private static object Create70() {
         return new Sysimage.RegistryHive();
      }

      private static object CreateArrayOf70(int capacity) {
         return new Sysimage.RegistryHiveArray(capacity);
      }

      /// <summary>
      /// Constructor-only entry for SessionManager and SessionManagerArray.
      /// </summary>
      private static void Define71(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.SessionManager), new VirtualInfrastructure.ReflectorConstructor(Create71));
         r.AddArrayConstructor(typeof(Sysimage.SessionManagerArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf71));
      }

      private static object Create71() {
         return new Sysimage.SessionManager();
      }

      private static object CreateArrayOf71(int capacity) {
         return new Sysimage.SessionManagerArray(capacity);
      }

      /// <summary>
      /// Constructor-only entry for SourceComputerSpec; the field-bearing spec types registered
      /// after it each list only their own fields.
      /// </summary>
      private static void Define72(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.SourceComputerSpec), new VirtualInfrastructure.ReflectorConstructor(Create72));
         r.AddArrayConstructor(typeof(Sysimage.SourceComputerSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf72));
      }

      private static object Create72() {
         return new Sysimage.SourceComputerSpec();
      }

      private static object CreateArrayOf72(int capacity) {
         return new Sysimage.SourceComputerSpecArray(capacity);
      }

      /// <summary>
      /// Registers LiveSourceComputerSpec with four fields, host, port, username and password,
      /// added in that order.
      /// </summary>
      private static void Define73(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.LiveSourceComputerSpec);
         // Capacity 4 equals the four descriptors that follow, so the list is not regrown while it
         // is filled.
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(4);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("host", new VirtualInfrastructure.ReflectorFieldGetter(Get73__Host), new VirtualInfrastructure.ReflectorFieldSetter(Set73__Host));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("port", new VirtualInfrastructure.ReflectorFieldGetter(Get73__Port), new VirtualInfrastructure.ReflectorFieldSetter(Set73__Port));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("username", new VirtualInfrastructure.ReflectorFieldGetter(Get73__Username), new VirtualInfrastructure.ReflectorFieldSetter(Set73__Username));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("password", new VirtualInfrastructure.ReflectorFieldGetter(Get73__Password), new VirtualInfrastructure.ReflectorFieldSetter(Set73__Password));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.LiveSourceComputerSpec), new VirtualInfrastructure.ReflectorConstructor(Create73));
         r.AddArrayConstructor(typeof(Sysimage.LiveSourceComputerSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf73));
      }

      /// <summary>
      /// Host is typed as string; the getter returns the reference as held, including null.
      /// </summary>
      private static object Get73__Host(object src) {
         return ((Sysimage.LiveSourceComputerSpec)src).Host;
      }

      private static void Set73__Host(object dst, object fieldValue) {
         ((Sysimage.LiveSourceComputerSpec)dst).Host = (System.String)fieldValue;
      }

      /// <summary>
      /// Port is a Nullable&lt;Int32&gt;; boxing it gives a null reference when it has no value and
      /// a boxed int when it does, for example 443 comes back as a boxed int 443, not as a boxed
      /// int?.
      /// </summary>
      private static object Get73__Port(object src) {
         return ((Sysimage.LiveSourceComputerSpec)src).Port;
      }

      /// <summary>
      /// Casting to Nullable&lt;Int32&gt; accepts null, leaving Port without a value, and accepts a
      /// boxed int, so 443 becomes Port = 443; unlike the Int32 setters, null does not throw here.
      /// </summary>
      private static void Set73__Port(object dst, object fieldValue) {
         ((Sysimage.LiveSourceComputerSpec)dst).Port = (Nullable<System.Int32>)fieldValue;
      }

      /// <summary>
      /// Username is returned as the string the object holds, with no conversion.
      /// </summary>
      private static object Get73__Username(object src) {
         return ((Sysimage.LiveSourceComputerSpec)src).Username;
      }

      private static void Set73__Username(object dst, object fieldValue) {
         ((Sysimage.LiveSourceComputerSpec)dst).Username = (System.String)fieldValue;
      }

      private static object Get73__Password(object src) {
         return ((Sysimage.LiveSourceComputerSpec)src).Password;
      }

      /// <summary>
      /// Password is stored as the string passed in, or null, through the same cast rule as the
      /// other string setters.
      /// </summary>
      private static void Set73__Password(object dst, object fieldValue) {
         ((Sysimage.LiveSourceComputerSpec)dst).Password = (System.String)fieldValue;
      }

      private static object Create73() {
         return new Sysimage.LiveSourceComputerSpec();
      }

      private static object CreateArrayOf73(int capacity) {
         return new Sysimage.LiveSourceComputerSpecArray(capacity);
      }

      /// <summary>
      /// Constructor-only entry for SourceVMSpec; its field-bearing counterparts follow as Define75
      /// through Define81.
      /// </summary>
      private static void Define74(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.SourceVMSpec), new VirtualInfrastructure.ReflectorConstructor(Create74));
         r.AddArrayConstructor(typeof(Sysimage.SourceVMSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf74));
      }

      private static object Create74() {
         return new Sysimage.SourceVMSpec();
      }

      private static object CreateArrayOf74(int capacity) {
         return new Sysimage.SourceVMSpecArray(capacity);
      }

      /// <summary>
      /// Registers ForeignSourceVMSpec with two string fields, networkUsername and networkPassword.
      /// </summary>
      private static void Define75(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.ForeignSourceVMSpec);
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         // The wire name "networkUsername" maps to NetworkUsername; this name pair appears again
         // in Define80 and Define81, but each uses its own delegates that cast to its own type.
         fi = new VirtualInfrastructure.ReflectorFieldInfo("networkUsername", new VirtualInfrastructure.ReflectorFieldGetter(Get75__NetworkUsername), new VirtualInfrastructure.ReflectorFieldSetter(Set75__NetworkUsername));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("networkPassword", new VirtualInfrastructure.ReflectorFieldGetter(Get75__NetworkPassword), new VirtualInfrastructure.ReflectorFieldSetter(Set75__NetworkPassword));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.ForeignSourceVMSpec), new VirtualInfrastructure.ReflectorConstructor(Create75));
         r.AddArrayConstructor(typeof(Sysimage.ForeignSourceVMSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf75));
      }

      private static object Get75__NetworkUsername(object src) {
         return ((Sysimage.ForeignSourceVMSpec)src).NetworkUsername;
      }

      private static void Set75__NetworkUsername(object dst, object fieldValue) {
         ((Sysimage.ForeignSourceVMSpec)dst).NetworkUsername = (System.String)fieldValue;
      }

      private static object Get75__NetworkPassword(object src) {
         return ((Sysimage.ForeignSourceVMSpec)src).NetworkPassword;
      }

      private static void Set75__NetworkPassword(object dst, object fieldValue) {
         ((Sysimage.ForeignSourceVMSpec)dst).NetworkPassword = (System.String)fieldValue;
      }

      private static object Create75() {
         return new Sysimage.ForeignSourceVMSpec();
      }

      private static object CreateArrayOf75(int capacity) {
         return new Sysimage.ForeignSourceVMSpecArray(capacity);
      }

      /// <summary>
      /// Registers VPCSourceVMSpec with the single string field "vmcFilePath".
      /// </summary>
      private static void Define76(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.VPCSourceVMSpec);
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("vmcFilePath", new VirtualInfrastructure.ReflectorFieldGetter(Get76__VmcFilePath), new VirtualInfrastructure.ReflectorFieldSetter(Set76__VmcFilePath));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.VPCSourceVMSpec), new VirtualInfrastructure.ReflectorConstructor(Create76));
         r.AddArrayConstructor(typeof(Sysimage.VPCSourceVMSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf76));
      }

      private static object Get76__VmcFilePath(object src) {
         return ((Sysimage.VPCSourceVMSpec)src).VmcFilePath;
      }

      private static void Set76__VmcFilePath(object dst, object fieldValue) {
         ((Sysimage.VPCSourceVMSpec)dst).VmcFilePath = (System.String)fieldValue;
      }

      private static object Create76() {
         return new Sysimage.VPCSourceVMSpec();
      }

      private static object CreateArrayOf76(int capacity) {
         return new Sysimage.VPCSourceVMSpecArray(capacity);
      }

      /// <summary>
      /// Registers XenSourceVMSpec with the single string field "xenFilePath".
      /// </summary>
      private static void Define77(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.XenSourceVMSpec);
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("xenFilePath", new VirtualInfrastructure.ReflectorFieldGetter(Get77__XenFilePath), new VirtualInfrastructure.ReflectorFieldSetter(Set77__XenFilePath));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.XenSourceVMSpec), new VirtualInfrastructure.ReflectorConstructor(Create77));
         r.AddArrayConstructor(typeof(Sysimage.XenSourceVMSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf77));
      }

      private static object Get77__XenFilePath(object src) {
         return ((Sysimage.XenSourceVMSpec)src).XenFilePath;
      }

      private static void Set77__XenFilePath(object dst, object fieldValue) {
         ((Sysimage.XenSourceVMSpec)dst).XenFilePath = (System.String)fieldValue;
      }

      private static object Create77() {
         return new Sysimage.XenSourceVMSpec();
      }

      private static object CreateArrayOf77(int capacity) {
         return new Sysimage.XenSourceVMSpecArray(capacity);
      }

      /// <summary>
      /// Registers V2ISourceVMSpec with two string fields, v2iFilePath then password.
      /// </summary>
      private static void Define78(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.V2ISourceVMSpec);
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("v2iFilePath", new VirtualInfrastructure.ReflectorFieldGetter(Get78__V2iFilePath), new VirtualInfrastructure.ReflectorFieldSetter(Set78__V2iFilePath));
         fis.Add(fi);
         // The wire name "password" is also used by Define73 and Define80; because AddFields is
         // keyed by Type, the descriptor here applies only to V2ISourceVMSpec.
         fi = new VirtualInfrastructure.ReflectorFieldInfo("password", new VirtualInfrastructure.ReflectorFieldGetter(Get78__Password), new VirtualInfrastructure.ReflectorFieldSetter(Set78__Password));
         fis.Add(fi);
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.V2ISourceVMSpec), new VirtualInfrastructure.ReflectorConstructor(Create78));
         r.AddArrayConstructor(typeof(Sysimage.V2ISourceVMSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf78));
      }

      private static object Get78__V2iFilePath(object src) {
         return ((Sysimage.V2ISourceVMSpec)src).V2iFilePath;
      }

      private static void Set78__V2iFilePath(object dst, object fieldValue) {
         ((Sysimage.V2ISourceVMSpec)dst).V2iFilePath = (System.String)fieldValue;
      }

      private static object Get78__Password(object src) {
         return ((Sysimage.V2ISourceVMSpec)src).Password;
      }

      private static void Set78__Password(object dst, object fieldValue) {
         ((Sysimage.V2ISourceVMSpec)dst).Password = (System.String)fieldValue;
      }

      private static object Create78() {
         return new Sysimage.V2ISourceVMSpec();
      }

      private static object CreateArrayOf78(int capacity) {
         return new Sysimage.V2ISourceVMSpecArray(capacity);
      }

      /// <summary>
      /// Constructor-only entry for EvteToSourceVMSpec and its array type.
      /// </summary>
      private static void Define79(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.EvteToSourceVMSpec), new VirtualInfrastructure.ReflectorConstructor(Create79));
         r.AddArrayConstructor(typeof(Sysimage.EvteToSourceVMSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf79));
      }

      private static object Create79() {
         return new Sysimage.EvteToSourceVMSpec();
      }

      private static object CreateArrayOf79(int capacity) {
         return new Sysimage.EvteToSourceVMSpecArray(capacity);
      }

      /// <summary>
      /// Registers HostedSourceVMSpec with four string fields: vmxFilePath, password,
      /// networkUsername and networkPassword.
      /// </summary>
      private static void Define80(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.HostedSourceVMSpec);
         // Capacity 4 matches the four AddFields descriptors built next.
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(4);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("vmxFilePath", new VirtualInfrastructure.ReflectorFieldGetter(Get80__VmxFilePath), new VirtualInfrastructure.ReflectorFieldSetter(Set80__VmxFilePath));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("password", new VirtualInfrastructure.ReflectorFieldGetter(Get80__Password), new VirtualInfrastructure.ReflectorFieldSetter(Set80__Password));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("networkUsername", new VirtualInfrastructure.ReflectorFieldGetter(Get80__NetworkUsername), new VirtualInfrastructure.ReflectorFieldSetter(Set80__NetworkUsername));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("networkPassword", new VirtualInfrastructure.ReflectorFieldGetter(Get80__NetworkPassword), new VirtualInfrastructure.ReflectorFieldSetter(Set80__NetworkPassword));
         fis.Add(fi);
         // Fields are registered before the constructors, as in every other field-bearing DefineNN
         // here.
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.HostedSourceVMSpec), new VirtualInfrastructure.ReflectorConstructor(Create80));
         r.AddArrayConstructor(typeof(Sysimage.HostedSourceVMSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf80));
      }

      /// <summary>
      /// Casts to HostedSourceVMSpec; handing it a VCBSourceVMSpec, which has a property of the
      /// same name, still throws InvalidCastException because the cast names the concrete type.
      /// </summary>
      private static object Get80__VmxFilePath(object src) {
         return ((Sysimage.HostedSourceVMSpec)src).VmxFilePath;
      }

      private static void Set80__VmxFilePath(object dst, object fieldValue) {
         ((Sysimage.HostedSourceVMSpec)dst).VmxFilePath = (System.String)fieldValue;
      }

      private static object Get80__Password(object src) {
         return ((Sysimage.HostedSourceVMSpec)src).Password;
      }

      private static void Set80__Password(object dst, object fieldValue) {
         ((Sysimage.HostedSourceVMSpec)dst).Password = (System.String)fieldValue;
      }

      private static object Get80__NetworkUsername(object src) {
         return ((Sysimage.HostedSourceVMSpec)src).NetworkUsername;
      }

      private static void Set80__NetworkUsername(object dst, object fieldValue) {
         ((Sysimage.HostedSourceVMSpec)dst).NetworkUsername = (System.String)fieldValue;
      }

      private static object Get80__NetworkPassword(object src) {
         return ((Sysimage.HostedSourceVMSpec)src).NetworkPassword;
      }

      private static void Set80__NetworkPassword(object dst, object fieldValue) {
         ((Sysimage.HostedSourceVMSpec)dst).NetworkPassword = (System.String)fieldValue;
      }

      /// <summary>
      /// Factory bound by Define80 above; returns a new HostedSourceVMSpec with whatever defaults
      /// its constructor sets.
      /// </summary>
      private static object Create80() {
         return new Sysimage.HostedSourceVMSpec();
      }

      /// <summary>
      /// Array factory for HostedSourceVMSpecArray, passing the capacity through unchanged.
      /// </summary>
      private static object CreateArrayOf80(int capacity) {
         return new Sysimage.HostedSourceVMSpecArray(capacity);
      }

      /// <summary>
      /// Registers VCBSourceVMSpec with four string fields: vmxFilePath, catalogFilePath,
      /// networkUsername and networkPassword, in that order.
      /// </summary>
      private static void Define81(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fis = null;

         Type t = typeof(Sysimage.VCBSourceVMSpec);
         // Capacity 4 covers the four descriptors added next.
         fis = new List<VirtualInfrastructure.ReflectorFieldInfo>(4);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("vmxFilePath", new VirtualInfrastructure.ReflectorFieldGetter(Get81__VmxFilePath), new VirtualInfrastructure.ReflectorFieldSetter(Set81__VmxFilePath));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("catalogFilePath", new VirtualInfrastructure.ReflectorFieldGetter(Get81__CatalogFilePath), new VirtualInfrastructure.ReflectorFieldSetter(Set81__CatalogFilePath));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("networkUsername", new VirtualInfrastructure.ReflectorFieldGetter(Get81__NetworkUsername), new VirtualInfrastructure.ReflectorFieldSetter(Set81__NetworkUsername));
         fis.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("networkPassword", new VirtualInfrastructure.ReflectorFieldGetter(Get81__NetworkPassword), new VirtualInfrastructure.ReflectorFieldSetter(Set81__NetworkPassword));
         fis.Add(fi);
         // Passes the list of four descriptors to the reflector under typeof VCBSourceVMSpec
         // before the constructor and array constructor are bound.
         r.AddFields(t, fis);
         r.AddConstructor(typeof(Sysimage.VCBSourceVMSpec), new VirtualInfrastructure.ReflectorConstructor(Create81));
         r.AddArrayConstructor(typeof(Sysimage.VCBSourceVMSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf81));
      }

      private static object Get81__VmxFilePath(object src) {
         return ((Sysimage.VCBSourceVMSpec)src).VmxFilePath;
      }

      /// <summary>
      /// A null fieldValue clears VmxFilePath; a non-string value throws InvalidCastException.
      /// </summary>
      private static void Set81__VmxFilePath(object dst, object fieldValue) {
         ((Sysimage.VCBSourceVMSpec)dst).VmxFilePath = (System.String)fieldValue;
      }

      private static object Get81__CatalogFilePath(object src) {
         return ((Sysimage.VCBSourceVMSpec)src).CatalogFilePath;
      }

      /// <summary>
      /// Same cast rule as the other string setters: a string or null is stored, and anything else
      /// throws.
      /// </summary>
      private static void Set81__CatalogFilePath(object dst, object fieldValue) {
         ((Sysimage.VCBSourceVMSpec)dst).CatalogFilePath = (System.String)fieldValue;
      }

      private static object Get81__NetworkUsername(object src) {
         return ((Sysimage.VCBSourceVMSpec)src).NetworkUsername;
      }

      /// <summary>
      /// Writes NetworkUsername on a VCBSourceVMSpec target; the Define81 descriptor for
      /// "networkUsername" calls this through its ReflectorFieldSetter delegate.
      /// </summary>
      private static void Set81__NetworkUsername(object dst, object fieldValue) {
         ((Sysimage.VCBSourceVMSpec)dst).NetworkUsername = (System.String)fieldValue;
      }

   }
}
