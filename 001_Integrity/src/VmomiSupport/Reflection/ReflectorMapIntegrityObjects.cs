/*
 * Registers reflection data for a set of Integrity data types with an IReflector so the reflector
 * can read and write their fields and create instances and arrays of them through plain delegates.
 * Define is the entry point and passes the same IReflector to each numbered DefineN in turn. A
 * DefineN with fields builds a list of ReflectorFieldInfo entries, each pairing a wire name with a
 * getter and setter delegate, and hands the list to r.AddFields. It then registers a parameterless
 * factory and an array factory. The class holds no state: all helpers are static and work only on
 * their arguments and locals, so r is the only thing carried from step to step.
 */
namespace VmomiSupport.Reflection
{
   using System;
   using System.Collections.Generic;

   using VirtualInfrastructure;

   public partial class ReflectorMapIntegrityObjects : IReflectorDefinition
   {

      /// <summary>
      /// Being private, this constructor stops outside code from writing new
      /// ReflectorMapIntegrityObjects(); any instance on which Define is called has to be made from
      /// inside the class.
      /// </summary>
      private ReflectorMapIntegrityObjects()
      {
      }

      /// <summary>
      /// Implements IReflectorDefinition by running every numbered registration step against r.
      /// Nothing is returned. If a step throws, for example through a failing cast inside AddFields
      /// handling, the later steps do not run, and r keeps whatever the earlier steps already
      /// added.
      /// </summary>
      public void Define(IReflector r)
      {
         // The steps run in ascending number, each exactly once, and all use the same r. A step
         // that registers a type's fields does not depend on a later step, so any ordering rule
         // comes only from how r handles its Add calls.
         Define1(r);
         Define2(r);
         Define3(r);
         Define4(r);
         Define5(r);
         Define6(r);
         Define7(r);
         Define8(r);
         Define9(r);
         Define10(r);
         Define11(r);
         Define12(r);
         Define13(r);
         Define14(r);
         Define15(r);
         Define16(r);
         Define17(r);
         Define18(r);
         Define19(r);
         Define20(r);
         Define21(r);
         Define22(r);
         Define23(r);
         Define24(r);
         Define25(r);
         Define26(r);
         Define27(r);
         Define28(r);
         Define29(r);
         Define30(r);
         Define31(r);
         Define32(r);
         Define33(r);
         Define34(r);
         Define35(r);
         Define36(r);
         Define37(r);
         Define38(r);
         Define39(r);
         Define40(r);
         Define41(r);
         Define42(r);
         Define43(r);
         Define44(r);
         Define45(r);
         Define46(r);
         Define47(r);
         Define48(r);
         Define49(r);
         Define50(r);
         Define51(r);
         Define52(r);
         Define53(r);
         Define54(r);
         Define55(r);
         Define56(r);
         Define57(r);
         Define58(r);
         Define59(r);
         Define60(r);
         Define61(r);
         Define62(r);
         Define63(r);
         Define64(r);
         Define65(r);
         Define66(r);
         Define67(r);
         Define68(r);
         Define69(r);
         Define70(r);
         Define71(r);
         Define72(r);
         Define73(r);
         Define74(r);
         Define75(r);
         Define76(r);
         Define77(r);
         Define78(r);
         Define79(r);
         Define80(r);
         Define81(r);
         Define82(r);
         Define83(r);
         Define84(r);
         Define85(r);
         Define86(r);
         Define87(r);
         Define88(r);
         Define89(r);
         Define90(r);
         Define91(r);
         Define92(r);
         Define93(r);
         Define94(r);
         Define95(r);
         Define96(r);
         Define97(r);
         Define98(r);
         Define99(r);
         Define100(r);
         Define101(r);
         Define102(r);
         Define103(r);
         Define104(r);
         Define105(r);
         Define106(r);
         Define107(r);
         Define108(r);
         Define109(r);
         Define110(r);
         Define111(r);
         Define112(r);
         Define113(r);
         Define114(r);
         Define115(r);
         Define116(r);
         Define117(r);
         Define118(r);
         Define119(r);
         Define120(r);
         Define121(r);
         Define122(r);
         Define123(r);
         Define124(r);
         Define125(r);
         Define126(r);
         Define127(r);
         Define128(r);
         Define129(r);
         Define130(r);
         Define131(r);
         Define132(r);
         Define133(r);
         Define134(r);
         Define135(r);
         Define136(r);
         Define137(r);
         Define138(r);
         Define139(r);
         Define140(r);
         Define141(r);
         Define142(r);
         Define143(r);
         Define144(r);
         Define145(r);
         Define146(r);
         Define147(r);
         Define148(r);
         Define149(r);
         Define150(r);
         Define151(r);
         Define152(r);
         Define153(r);
         Define154(r);
         Define155(r);
         Define156(r);
         Define157(r);
         Define158(r);
         Define159(r);
         Define160(r);
         Define161(r);
         Define162(r);
         Define163(r);
         Define164(r);
         Define165(r);
         Define166(r);
         Define167(r);
         Define168(r);
         Define169(r);
         Define170(r);
         Define171(r);
         Define172(r);
         Define173(r);
         Define174(r);
         Define175(r);
         Define176(r);
         Define177(r);
         Define178(r);
         Define179(r);
         Define180(r);
         Define181(r);
         Define182(r);
         Define183(r);
         Define184(r);
         Define185(r);
         Define186(r);
         Define187(r);
         Define188(r);
         Define189(r);
         Define190(r);
         Define191(r);
         Define192(r);
         Define193(r);
         Define194(r);
         Define195(r);
         Define196(r);
         Define197(r);
         Define198(r);
         Define199(r);
         Define200(r);
         Define201(r);
         Define202(r);
         Define203(r);
         Define204(r);
         Define205(r);
         Define206(r);
         Define207(r);
         Define208(r);
         Define209(r);
         Define210(r);
         Define211(r);
         Define212(r);
         Define213(r);
         Define214(r);
         Define215(r);
         Define216(r);
         Define217(r);
         Define218(r);
         Define219(r);
         Define220(r);
         Define221(r);
         Define222(r);
         Define223(r);
         Define224(r);
         Define225(r);
         Define226(r);
         Define227(r);
         Define228(r);
         Define229(r);
         Define230(r);
         Define231(r);
         Define232(r);
         Define233(r);
         Define234(r);
         Define235(r);
         Define236(r);
         Define237(r);
         Define238(r);
         Define239(r);
         Define240(r);
         Define241(r);
         Define242(r);
         Define243(r);
         Define244(r);
         Define245(r);
         Define246(r);
         Define247(r);
         Define248(r);
         Define249(r);
         Define250(r);
         Define251(r);
         Define252(r);
         Define253(r);
         Define254(r);
         Define255(r);
         Define256(r);
         Define257(r);
         Define258(r);
         Define259(r);
         Define260(r);
         Define261(r);
         Define262(r);
         Define263(r);
         Define264(r);
         Define265(r);
         Define266(r);
         Define267(r);
         Define268(r);
         Define269(r);
         Define270(r);
         Define271(r);
         Define272(r);
         Define273(r);
         Define274(r);
         Define275(r);
         Define276(r);
         Define277(r);
         Define278(r);
         Define279(r);
         Define280(r);
         Define281(r);
         Define282(r);
         Define283(r);
         Define284(r);
         Define285(r);
         Define286(r);
         Define287(r);
         Define288(r);
         Define289(r);
         Define290(r);
         Define291(r);
         Define292(r);
         Define293(r);
         Define294(r);
         Define295(r);
         Define296(r);
         Define297(r);
         Define298(r);
         Define299(r);
         Define300(r);
         Define301(r);
         Define302(r);
         Define303(r);
         Define304(r);
         Define305(r);
         Define306(r);
         Define307(r);
         Define308(r);
         Define309(r);
         Define310(r);
         Define311(r);
         Define312(r);
         Define313(r);
         Define314(r);
         Define315(r);
         Define316(r);
         Define317(r);
         Define318(r);
         Define319(r);
         Define320(r);
         Define321(r);
         Define322(r);
         Define323(r);
         Define324(r);
         Define325(r);
         Define326(r);
         Define327(r);
         Define328(r);
         Define329(r);
         Define330(r);
         Define331(r);
         Define332(r);
         Define333(r);
         Define334(r);
         Define335(r);
         Define336(r);
         Define337(r);
         Define338(r);
         Define339(r);
         Define340(r);
         Define341(r);
         Define342(r);
         Define343(r);
         Define344(r);
         Define345(r);
         Define346(r);
         Define347(r);
         Define348(r);
         Define349(r);
         Define350(r);
         Define351(r);
         Define352(r);
         Define353(r);
      }


      /// <summary>
      /// Registers BaselineAttribute in three parts. First come its four fields, keyed by wire
      /// name. Then comes a factory that builds an empty instance. Last comes a factory for
      /// BaselineAttributeArray, which is a distinct type that holds BaselineAttribute items. Every
      /// later step with fields repeats this pattern, so adding a field to a type means adding one
      /// ReflectorFieldInfo entry and one getter/setter pair with matching casts.
      /// </summary>
      private static void Define1(IReflector r)
      {
         // fi is reused for each entry, and each new ReflectorFieldInfo replaces the previous
         // value after that value has been added to the list. The null start values only satisfy
         // definite assignment.
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fields = null;
         Type t = typeof(global::Integrity.BaselineAttribute);
         // The capacity of 4 matches the four Add calls that follow. It is only a starting size,
         // so adding a fifth entry still works because the list grows, but the number should be
         // kept in step with the entries.
         fields = new List<ReflectorFieldInfo>(4);
         // The first argument is the camelCase wire name, and the delegates reach the PascalCase
         // property. For example, "targetType" reaches TargetType. The string is matched by r, not
         // by the compiler, so a typo here compiles but names a different field.
         fi = new ReflectorFieldInfo("targetType", new ReflectorFieldGetter(Get1__TargetType), new ReflectorFieldSetter(Set1__TargetType));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("targetComponent", new ReflectorFieldGetter(Get1__TargetComponent), new ReflectorFieldSetter(Set1__TargetComponent));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("type", new ReflectorFieldGetter(Get1__Type), new ReflectorFieldSetter(Set1__Type));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("extraAttribute", new ReflectorFieldGetter(Get1__ExtraAttribute), new ReflectorFieldSetter(Set1__ExtraAttribute));
         fields.Add(fi);
         // Hands the element type and the completed list to r. This method makes no further use of
         // the list after this call.
         r.AddFields(t, fields);
         // The method group Create1 is wrapped in a ReflectorConstructor delegate, so r can build
         // a BaselineAttribute without knowing its type at compile time.
         r.AddConstructor(typeof(global::Integrity.BaselineAttribute), new ReflectorConstructor(Create1));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineAttributeArray), new ReflectorArrayConstructor(CreateArrayOf1));
      }

      /// <summary>
      /// The getter casts the untyped source to BaselineAttribute. If src is another type, the cast
      /// throws InvalidCastException. If src is null, reading the property throws
      /// NullReferenceException.
      /// </summary>
      private static object Get1__TargetType(object src)
      {
         return ((global::Integrity.BaselineAttribute)src).TargetType;
      }
      /// <summary>
      /// A cast to string lets null through unchanged and sets TargetType to null. Any non-string
      /// value throws InvalidCastException before the property is touched.
      /// </summary>
      private static void Set1__TargetType(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineAttribute)dst).TargetType = (string)fieldValue;
      }
      private static object Get1__TargetComponent(object src)
      {
         return ((global::Integrity.BaselineAttribute)src).TargetComponent;
      }
      private static void Set1__TargetComponent(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineAttribute)dst).TargetComponent = (string)fieldValue;
      }
      private static object Get1__Type(object src)
      {
         return ((global::Integrity.BaselineAttribute)src).Type;
      }
      private static void Set1__Type(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineAttribute)dst).Type = (string)fieldValue;
      }
      private static object Get1__ExtraAttribute(object src)
      {
         return ((global::Integrity.BaselineAttribute)src).ExtraAttribute;
      }
      /// <summary>
      /// ExtraAttribute holds a whole VirtualInfrastructure.StringArray and not a single string, so
      /// the caller has to pass that array type. Passing a plain string[] fails the cast.
      /// </summary>
      private static void Set1__ExtraAttribute(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineAttribute)dst).ExtraAttribute = (global::VirtualInfrastructure.StringArray)fieldValue;
      }

      /// <summary>
      /// Builds an element with its parameterless constructor. Any field values are filled in
      /// afterwards through the setters registered above.
      /// </summary>
      private static object Create1()
      {
         return new global::Integrity.BaselineAttribute();
      }

      /// <summary>
      /// The capacity r requests is passed unchanged to the BaselineAttributeArray constructor.
      /// This method neither checks nor adjusts it.
      /// </summary>
      private static object CreateArrayOf1(int capacity)
      {
         return new global::Integrity.BaselineAttributeArray(capacity);
      }
      /// <summary>
      /// For BaselineAttribute.BaselineTypeArray only an array factory is registered. No fields and
      /// no element constructor are added for it in this step.
      /// </summary>
      private static void Define2(IReflector r)
      {
         r.AddArrayConstructor(typeof(global::Integrity.BaselineAttribute.BaselineTypeArray), new ReflectorArrayConstructor(CreateArrayOf2));
      }
      private static object CreateArrayOf2(int capacity)
      {
         return new global::Integrity.BaselineAttribute.BaselineTypeArray(capacity);
      }

      /// <summary>
      /// As in the previous step, the nested AttributeArray gets only an array factory, with no
      /// field list and no element constructor.
      /// </summary>
      private static void Define3(IReflector r)
      {
         r.AddArrayConstructor(typeof(global::Integrity.BaselineAttribute.AttributeArray), new ReflectorArrayConstructor(CreateArrayOf3));
      }
      private static object CreateArrayOf3(int capacity)
      {
         return new global::Integrity.BaselineAttribute.AttributeArray(capacity);
      }
      /// <summary>
      /// BaselineGroupManager gets an element factory and an array factory but no AddFields call.
      /// Reading or writing fields on it through r therefore depends on nothing registered here.
      /// </summary>
      private static void Define4(IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.BaselineGroupManager), new ReflectorConstructor(Create4));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineGroupManagerArray), new ReflectorArrayConstructor(CreateArrayOf4));
      }

      private static object Create4()
      {
         return new global::Integrity.BaselineGroupManager();
      }

      private static object CreateArrayOf4(int capacity)
      {
         return new global::Integrity.BaselineGroupManagerArray(capacity);
      }

      /// <summary>
      /// Registers the nested BaselineGroupSpec with four fields. Three of them are strings, and
      /// "baseline" is an IntArray. It also registers its factory and the BaselineGroupSpecArray
      /// factory.
      /// </summary>
      private static void Define5(IReflector r)
      {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fields = null;
         Type t = typeof(global::Integrity.BaselineGroupManager.BaselineGroupSpec);
         fields = new List<ReflectorFieldInfo>(4);
         fi = new ReflectorFieldInfo("name", new ReflectorFieldGetter(Get5__Name), new ReflectorFieldSetter(Set5__Name));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("description", new ReflectorFieldGetter(Get5__Description), new ReflectorFieldSetter(Set5__Description));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("targetType", new ReflectorFieldGetter(Get5__TargetType), new ReflectorFieldSetter(Set5__TargetType));
         fields.Add(fi);
         // "baseline" is bound to the Baseline property, which holds an IntArray of ints and not a
         // single value.
         fi = new ReflectorFieldInfo("baseline", new ReflectorFieldGetter(Get5__Baseline), new ReflectorFieldSetter(Set5__Baseline));
         fields.Add(fi);
         r.AddFields(t, fields);
         r.AddConstructor(typeof(global::Integrity.BaselineGroupManager.BaselineGroupSpec), new ReflectorConstructor(Create5));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineGroupManager.BaselineGroupSpecArray), new ReflectorArrayConstructor(CreateArrayOf5));
      }

      private static object Get5__Name(object src)
      {
         return ((global::Integrity.BaselineGroupManager.BaselineGroupSpec)src).Name;
      }
      private static void Set5__Name(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.BaselineGroupSpec)dst).Name = (string)fieldValue;
      }
      private static object Get5__Description(object src)
      {
         return ((global::Integrity.BaselineGroupManager.BaselineGroupSpec)src).Description;
      }
      private static void Set5__Description(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.BaselineGroupSpec)dst).Description = (string)fieldValue;
      }
      private static object Get5__TargetType(object src)
      {
         return ((global::Integrity.BaselineGroupManager.BaselineGroupSpec)src).TargetType;
      }
      private static void Set5__TargetType(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.BaselineGroupSpec)dst).TargetType = (string)fieldValue;
      }
      private static object Get5__Baseline(object src)
      {
         return ((global::Integrity.BaselineGroupManager.BaselineGroupSpec)src).Baseline;
      }
      /// <summary>
      /// The value has to be a VirtualInfrastructure.IntArray. A null passes the cast and clears
      /// the property.
      /// </summary>
      private static void Set5__Baseline(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.BaselineGroupSpec)dst).Baseline = (global::VirtualInfrastructure.IntArray)fieldValue;
      }

      private static object Create5()
      {
         return new global::Integrity.BaselineGroupManager.BaselineGroupSpec();
      }

      private static object CreateArrayOf5(int capacity)
      {
         return new global::Integrity.BaselineGroupManager.BaselineGroupSpecArray(capacity);
      }

      /// <summary>
      /// Registers BaselineGroupInfo with two int fields and one nullable DateTime field. The
      /// setters below therefore treat null differently for each field.
      /// </summary>
      private static void Define6(IReflector r)
      {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fields = null;
         Type t = typeof(global::Integrity.BaselineGroupManager.BaselineGroupInfo);
         fields = new List<ReflectorFieldInfo>(3);
         fi = new ReflectorFieldInfo("key", new ReflectorFieldGetter(Get6__Key), new ReflectorFieldSetter(Set6__Key));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("versionNumber", new ReflectorFieldGetter(Get6__VersionNumber), new ReflectorFieldSetter(Set6__VersionNumber));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("lastUpdateTime", new ReflectorFieldGetter(Get6__LastUpdateTime), new ReflectorFieldSetter(Set6__LastUpdateTime));
         fields.Add(fi);
         r.AddFields(t, fields);
         r.AddConstructor(typeof(global::Integrity.BaselineGroupManager.BaselineGroupInfo), new ReflectorConstructor(Create6));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineGroupManager.BaselineGroupInfoArray), new ReflectorArrayConstructor(CreateArrayOf6));
      }

      private static object Get6__Key(object src)
      {
         return ((global::Integrity.BaselineGroupManager.BaselineGroupInfo)src).Key;
      }
      /// <summary>
      /// (int)fieldValue is an unboxing, which demands an exact boxed int. Null throws
      /// NullReferenceException. A boxed long 5 throws InvalidCastException even though 5 would fit
      /// in an int.
      /// </summary>
      private static void Set6__Key(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.BaselineGroupInfo)dst).Key = (int)fieldValue;
      }
      private static object Get6__VersionNumber(object src)
      {
         return ((global::Integrity.BaselineGroupManager.BaselineGroupInfo)src).VersionNumber;
      }
      private static void Set6__VersionNumber(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.BaselineGroupInfo)dst).VersionNumber = (int)fieldValue;
      }
      /// <summary>
      /// LastUpdateTime is a DateTime?. Boxing one that has no value gives null, so the getter
      /// returns either a boxed DateTime or null.
      /// </summary>
      private static object Get6__LastUpdateTime(object src)
      {
         return ((global::Integrity.BaselineGroupManager.BaselineGroupInfo)src).LastUpdateTime;
      }
      /// <summary>
      /// Unlike the int setters, a cast to DateTime? accepts null and leaves the property without a
      /// value. A boxed DateTime is accepted as well.
      /// </summary>
      private static void Set6__LastUpdateTime(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.BaselineGroupInfo)dst).LastUpdateTime = (DateTime?)fieldValue;
      }

      private static object Create6()
      {
         return new global::Integrity.BaselineGroupManager.BaselineGroupInfo();
      }

      private static object CreateArrayOf6(int capacity)
      {
         return new global::Integrity.BaselineGroupManager.BaselineGroupInfoArray(capacity);
      }

      /// <summary>
      /// Registers BaselineGroupManager.TargetBaselineGroup, which pairs one entity with the
      /// IntArray of group ids. Its simple name is shared with another nested type that is
      /// registered in step 13.
      /// </summary>
      private static void Define7(IReflector r)
      {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fields = null;
         Type t = typeof(global::Integrity.BaselineGroupManager.TargetBaselineGroup);
         fields = new List<ReflectorFieldInfo>(2);
         fi = new ReflectorFieldInfo("entity", new ReflectorFieldGetter(Get7__Entity), new ReflectorFieldSetter(Set7__Entity));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("groupId", new ReflectorFieldGetter(Get7__GroupId), new ReflectorFieldSetter(Set7__GroupId));
         fields.Add(fi);
         r.AddFields(t, fields);
         r.AddConstructor(typeof(global::Integrity.BaselineGroupManager.TargetBaselineGroup), new ReflectorConstructor(Create7));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineGroupManager.TargetBaselineGroupArray), new ReflectorArrayConstructor(CreateArrayOf7));
      }

      private static object Get7__Entity(object src)
      {
         return ((global::Integrity.BaselineGroupManager.TargetBaselineGroup)src).Entity;
      }
      /// <summary>
      /// A cast to Vmomi.ManagedEntity also accepts instances of any class derived from it. Null
      /// clears the property.
      /// </summary>
      private static void Set7__Entity(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.TargetBaselineGroup)dst).Entity = (global::Vmomi.ManagedEntity)fieldValue;
      }
      private static object Get7__GroupId(object src)
      {
         return ((global::Integrity.BaselineGroupManager.TargetBaselineGroup)src).GroupId;
      }
      /// <summary>
      /// GroupId is stored as an IntArray, so many group ids go with the single Entity set above.
      /// </summary>
      private static void Set7__GroupId(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.TargetBaselineGroup)dst).GroupId = (global::VirtualInfrastructure.IntArray)fieldValue;
      }

      private static object Create7()
      {
         return new global::Integrity.BaselineGroupManager.TargetBaselineGroup();
      }

      private static object CreateArrayOf7(int capacity)
      {
         return new global::Integrity.BaselineGroupManager.TargetBaselineGroupArray(capacity);
      }

      /// <summary>
      /// Registers AssignedEntityGroup. Compared with TargetBaselineGroup the shape is reversed:
      /// here one int group goes with an array of entities.
      /// </summary>
      private static void Define8(IReflector r)
      {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fields = null;
         Type t = typeof(global::Integrity.BaselineGroupManager.AssignedEntityGroup);
         fields = new List<ReflectorFieldInfo>(2);
         fi = new ReflectorFieldInfo("group", new ReflectorFieldGetter(Get8__Group), new ReflectorFieldSetter(Set8__Group));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("entity", new ReflectorFieldGetter(Get8__Entity), new ReflectorFieldSetter(Set8__Entity));
         fields.Add(fi);
         r.AddFields(t, fields);
         r.AddConstructor(typeof(global::Integrity.BaselineGroupManager.AssignedEntityGroup), new ReflectorConstructor(Create8));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineGroupManager.AssignedEntityGroupArray), new ReflectorArrayConstructor(CreateArrayOf8));
      }

      private static object Get8__Group(object src)
      {
         return ((global::Integrity.BaselineGroupManager.AssignedEntityGroup)src).Group;
      }
      /// <summary>
      /// Unboxing to int again means that null or a boxed non-int value throws instead of being
      /// converted.
      /// </summary>
      private static void Set8__Group(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.AssignedEntityGroup)dst).Group = (int)fieldValue;
      }
      private static object Get8__Entity(object src)
      {
         return ((global::Integrity.BaselineGroupManager.AssignedEntityGroup)src).Entity;
      }
      /// <summary>
      /// Entity here is a Vmomi.ManagedEntityArray. The field has the same wire name as in
      /// TargetBaselineGroup, but the casts differ, so the two getter/setter pairs cannot be
      /// swapped.
      /// </summary>
      private static void Set8__Entity(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineGroupManager.AssignedEntityGroup)dst).Entity = (global::Vmomi.ManagedEntityArray)fieldValue;
      }

      private static object Create8()
      {
         return new global::Integrity.BaselineGroupManager.AssignedEntityGroup();
      }

      private static object CreateArrayOf8(int capacity)
      {
         return new global::Integrity.BaselineGroupManager.AssignedEntityGroupArray(capacity);
      }

      /// <summary>
      /// Registers BaselineInfo with six fields: a nested BaselineSpec, two ints, a nullable
      /// DateTime, a string and a bool. The capacity of 6 below matches these six entries.
      /// </summary>
      private static void Define9(IReflector r)
      {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fields = null;
         Type t = typeof(global::Integrity.BaselineInfo);
         fields = new List<ReflectorFieldInfo>(6);
         fi = new ReflectorFieldInfo("spec", new ReflectorFieldGetter(Get9__Spec), new ReflectorFieldSetter(Set9__Spec));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("key", new ReflectorFieldGetter(Get9__Key), new ReflectorFieldSetter(Set9__Key));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("versionNumber", new ReflectorFieldGetter(Get9__VersionNumber), new ReflectorFieldSetter(Set9__VersionNumber));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("lastUpdateTime", new ReflectorFieldGetter(Get9__LastUpdateTime), new ReflectorFieldSetter(Set9__LastUpdateTime));
         fields.Add(fi);
         // The wire name "contentType" is bound to the property ContentType_. Here the string name
         // and the property name differ by more than case, so a rename must keep the two in step
         // by hand.
         fi = new ReflectorFieldInfo("contentType", new ReflectorFieldGetter(Get9__ContentType_), new ReflectorFieldSetter(Set9__ContentType_));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("builtin", new ReflectorFieldGetter(Get9__Builtin), new ReflectorFieldSetter(Set9__Builtin));
         fields.Add(fi);
         r.AddFields(t, fields);
         r.AddConstructor(typeof(global::Integrity.BaselineInfo), new ReflectorConstructor(Create9));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineInfoArray), new ReflectorArrayConstructor(CreateArrayOf9));
      }

      private static object Get9__Spec(object src)
      {
         return ((global::Integrity.BaselineInfo)src).Spec;
      }
      /// <summary>
      /// Spec holds an Integrity.BaselineSpec object. A cast to that class accepts derived
      /// instances and null, and any other type throws.
      /// </summary>
      private static void Set9__Spec(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineInfo)dst).Spec = (global::Integrity.BaselineSpec)fieldValue;
      }
      private static object Get9__Key(object src)
      {
         return ((global::Integrity.BaselineInfo)src).Key;
      }
      private static void Set9__Key(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineInfo)dst).Key = (int)fieldValue;
      }
      private static object Get9__VersionNumber(object src)
      {
         return ((global::Integrity.BaselineInfo)src).VersionNumber;
      }
      private static void Set9__VersionNumber(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineInfo)dst).VersionNumber = (int)fieldValue;
      }
      private static object Get9__LastUpdateTime(object src)
      {
         return ((global::Integrity.BaselineInfo)src).LastUpdateTime;
      }
      private static void Set9__LastUpdateTime(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineInfo)dst).LastUpdateTime = (DateTime?)fieldValue;
      }
      private static object Get9__ContentType_(object src)
      {
         return ((global::Integrity.BaselineInfo)src).ContentType_;
      }
      private static void Set9__ContentType_(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineInfo)dst).ContentType_ = (string)fieldValue;
      }
      private static object Get9__Builtin(object src)
      {
         return ((global::Integrity.BaselineInfo)src).Builtin;
      }
      /// <summary>
      /// A cast to bool is an unboxing, so null throws NullReferenceException. The nullable bool?
      /// setters in step 12 accept null instead.
      /// </summary>
      private static void Set9__Builtin(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineInfo)dst).Builtin = (bool)fieldValue;
      }

      private static object Create9()
      {
         return new global::Integrity.BaselineInfo();
      }

      private static object CreateArrayOf9(int capacity)
      {
         return new global::Integrity.BaselineInfoArray(capacity);
      }
      /// <summary>
      /// ContentTypeArray, nested in BaselineInfo, gets only an array factory, the same pattern as
      /// steps 2 and 3.
      /// </summary>
      private static void Define10(IReflector r)
      {
         r.AddArrayConstructor(typeof(global::Integrity.BaselineInfo.ContentTypeArray), new ReflectorArrayConstructor(CreateArrayOf10));
      }
      private static object CreateArrayOf10(int capacity)
      {
         return new global::Integrity.BaselineInfo.ContentTypeArray(capacity);
      }

      /// <summary>
      /// Like step 4, BaselineManager gets element and array factories but no field list.
      /// </summary>
      private static void Define11(IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.BaselineManager), new ReflectorConstructor(Create11));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineManagerArray), new ReflectorArrayConstructor(CreateArrayOf11));
      }

      private static object Create11()
      {
         return new global::Integrity.BaselineManager();
      }

      private static object CreateArrayOf11(int capacity)
      {
         return new global::Integrity.BaselineManagerArray(capacity);
      }

      /// <summary>
      /// Registers BaselinesSearchSpec with three bool? fields. Each one can be true, false or
      /// unset, and unset is read and written as null.
      /// </summary>
      private static void Define12(IReflector r)
      {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fields = null;
         Type t = typeof(global::Integrity.BaselineManager.BaselinesSearchSpec);
         fields = new List<ReflectorFieldInfo>(3);
         fi = new ReflectorFieldInfo("inheritFromParent", new ReflectorFieldGetter(Get12__InheritFromParent), new ReflectorFieldSetter(Set12__InheritFromParent));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("includeChild", new ReflectorFieldGetter(Get12__IncludeChild), new ReflectorFieldSetter(Set12__IncludeChild));
         fields.Add(fi);
         fi = new ReflectorFieldInfo("includeBaselineGroup", new ReflectorFieldGetter(Get12__IncludeBaselineGroup), new ReflectorFieldSetter(Set12__IncludeBaselineGroup));
         fields.Add(fi);
         r.AddFields(t, fields);
         r.AddConstructor(typeof(global::Integrity.BaselineManager.BaselinesSearchSpec), new ReflectorConstructor(Create12));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineManager.BaselinesSearchSpecArray), new ReflectorArrayConstructor(CreateArrayOf12));
      }

      private static object Get12__InheritFromParent(object src)
      {
         return ((global::Integrity.BaselineManager.BaselinesSearchSpec)src).InheritFromParent;
      }
      /// <summary>
      /// A cast to bool? accepts null, a boxed bool, or a boxed bool? that has a value. A boxed int
      /// 1 throws InvalidCastException rather than becoming true.
      /// </summary>
      private static void Set12__InheritFromParent(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineManager.BaselinesSearchSpec)dst).InheritFromParent = (bool?)fieldValue;
      }
      private static object Get12__IncludeChild(object src)
      {
         return ((global::Integrity.BaselineManager.BaselinesSearchSpec)src).IncludeChild;
      }
      private static void Set12__IncludeChild(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineManager.BaselinesSearchSpec)dst).IncludeChild = (bool?)fieldValue;
      }
      private static object Get12__IncludeBaselineGroup(object src)
      {
         return ((global::Integrity.BaselineManager.BaselinesSearchSpec)src).IncludeBaselineGroup;
      }
      private static void Set12__IncludeBaselineGroup(object dst, object fieldValue)
      {
         ((global::Integrity.BaselineManager.BaselinesSearchSpec)dst).IncludeBaselineGroup = (bool?)fieldValue;
      }

      private static object Create12()
      {
         return new global::Integrity.BaselineManager.BaselinesSearchSpec();
      }

      private static object CreateArrayOf12(int capacity)
      {
         return new global::Integrity.BaselineManager.BaselinesSearchSpecArray(capacity);
      }

      /// <summary>
      /// This step registers BaselineManager.TargetBaselineGroup, which has the same simple name as
      /// the type in step 7 but a different outer type. Full global:: qualification keeps the two
      /// registrations apart, and mixing them up would make the casts throw at run time.
      /// </summary>
      private static void Define13(IReflector r)
      {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fields = null;
         Type t = typeof(global::Integrity.BaselineManager.TargetBaselineGroup);
         fields = new List<ReflectorFieldInfo>(2);
         fi = new ReflectorFieldInfo("entity", new ReflectorFieldGetter(Get13__Entity), new ReflectorFieldSetter(Set13__Entity));
         fields.Add(fi);
         // In this type the id list is named "baselineId" and not "groupId" as in step 7's type,
         // so code that reads it through r needs the wire name of the matching outer type.
         fi = new ReflectorFieldInfo("baselineId", new ReflectorFieldGetter(Get13__BaselineId), new ReflectorFieldSetter(Set13__BaselineId));
         fields.Add(fi);
         r.AddFields(t, fields);
         r.AddConstructor(typeof(global::Integrity.BaselineManager.TargetBaselineGroup), new ReflectorConstructor(Create13));
         r.AddArrayConstructor(typeof(global::Integrity.BaselineManager.TargetBaselineGroupArray), new ReflectorArrayConstructor(CreateArrayOf13));
      }

      /// <summary>
      /// The cast targets the BaselineManager variant. A BaselineGroupManager.TargetBaselineGroup
      /// passed here throws InvalidCastException even though it also has an Entity property.
      /// </summary>
      private static object Get13__Entity(object src)
      {
         return ((global::Integrity.BaselineManager.TargetBaselineGroup)src).Entity;
      }
    }
}
