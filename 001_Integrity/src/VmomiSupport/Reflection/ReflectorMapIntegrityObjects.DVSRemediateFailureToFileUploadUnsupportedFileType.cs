/*
 * Makes a series of Integrity.Fault types available to an IReflector through untyped delegates, so
 * that instances can be created and some fields read or written without compile-time knowledge of
 * the type. Each DefineN method receives the reflector r. For a type with data fields, it builds a
 * list that pairs a field-name string with a getter and a setter, and passes that list to
 * r.AddFields. It then passes r a parameterless factory and a capacity-taking array factory. The
 * accessor and factory methods keep no state: each one casts or creates its concrete type itself.
 * The number in each method name ties one DefineN to its own Get, Set, Create and CreateArrayOf
 * methods.
 */
using System;
using System.Collections.Generic;


namespace VmomiSupport.Reflection
{
   public partial class ReflectorMapIntegrityObjects : VirtualInfrastructure.IReflectorDefinition
   {
      /// <summary>
      /// Wires DVSRemediateFailure into r with a single field, reason. The steps are: build the
      /// field list, hand it over with the type, then hand over the element and array factories.
      /// Every DefineN that has fields repeats this shape with its own number.
      /// </summary>
      static void Define185(VirtualInfrastructure.IReflector r)
      {
         // Both locals start as null and are always assigned before they are read. finfo is reused
         // for each field, which is safe because flist.Add has already stored the previous
         // reference before finfo is reassigned.
         VirtualInfrastructure.ReflectorFieldInfo finfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flist = null;

         // dataType and the typeof in AddConstructor below must name the same type. If one changes
         // without the other, fields are described for one type while a different type is
         // constructed.
         Type dataType = typeof(global::Integrity.Fault.DVSRemediateFailure);
         // The capacity of 1 matches the single field added below. Capacity only presizes the
         // List, so a wrong number costs a resize, not an error.
         flist = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         // The string "reason" is passed exactly as written and is not derived from the C#
         // property Reason. Renaming the property leaves this name unchanged, and the reverse is
         // also true. The two delegates are the only link to the property.
         finfo = new VirtualInfrastructure.ReflectorFieldInfo("reason", new VirtualInfrastructure.ReflectorFieldGetter(Get185__Reason), new VirtualInfrastructure.ReflectorFieldSetter(Set185__Reason));
         flist.Add(finfo);
         // AddFields runs only after the list holds every field for the type, so r receives the
         // complete set in one call.
         r.AddFields(dataType, flist);
         // Create185 fits the parameterless ReflectorConstructor delegate, so r gets a way to
         // build an empty DVSRemediateFailure without knowing its type at compile time.
         r.AddConstructor(typeof(global::Integrity.Fault.DVSRemediateFailure), new VirtualInfrastructure.ReflectorConstructor(Create185));
         // The array factory is keyed by the separate DVSRemediateFailureArray type, not by an
         // array of the element type. CreateArrayOf185 builds that collection type.
         r.AddArrayConstructor(typeof(global::Integrity.Fault.DVSRemediateFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf185));
      }
      /// <summary>
      /// Casts src to DVSRemediateFailure and returns Reason as object; a null Reason comes back as
      /// null. A null src throws NullReferenceException, and an object of an unrelated type throws
      /// InvalidCastException.
      /// </summary>
      static object Get185__Reason(object src)
      {
         return ((global::Integrity.Fault.DVSRemediateFailure)src).Reason;
      }
      /// <summary>
      /// The (string) cast accepts null, which stores a null Reason. Any non-string value throws
      /// InvalidCastException before the assignment, so dst is left unchanged.
      /// </summary>
      static void Set185__Reason(object dst, object fieldValue)
      {
         ((global::Integrity.Fault.DVSRemediateFailure)dst).Reason = (string)fieldValue;
      }
      /// <summary>
      /// Returns a new instance on every call. Nothing is cached or shared between the objects it
      /// creates.
      /// </summary>
      static object Create185()
      {
         return new global::Integrity.Fault.DVSRemediateFailure();
      }
      /// <summary>
      /// capacity is passed to the DVSRemediateFailureArray constructor unchanged. This method does
      /// no range check, so a zero or negative value is handled only by that constructor.
      /// </summary>
      static object CreateArrayOf185(int capacity)
      {
         return new global::Integrity.Fault.DVSRemediateFailureArray(capacity);
      }

      /// <summary>
      /// Same shape as Define185, for DVSScanFailure with one reason field. Its accessors and
      /// factories carry the number 186, so a mismatched number would wire this type to another
      /// type's casts.
      /// </summary>
      static void Define186(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo finfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flist = null;

         // This is the type whose fields the list below describes. It must stay the same type as
         // the one passed to AddConstructor.
         Type dataType = typeof(global::Integrity.Fault.DVSScanFailure);
         flist = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         // The field name is again "reason". It is the same string as in Define185 but is supplied
         // with a different type, DVSScanFailure, and different accessors.
         finfo = new VirtualInfrastructure.ReflectorFieldInfo("reason", new VirtualInfrastructure.ReflectorFieldGetter(Get186__Reason), new VirtualInfrastructure.ReflectorFieldSetter(Set186__Reason));
         flist.Add(finfo);
         r.AddFields(dataType, flist);
         r.AddConstructor(typeof(global::Integrity.Fault.DVSScanFailure), new VirtualInfrastructure.ReflectorConstructor(Create186));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.DVSScanFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf186));
      }
      /// <summary>
      /// Reads Reason from a DVSScanFailure. Passing an instance of DVSRemediateFailure would reach
      /// this cast and fail unless that type derives from DVSScanFailure.
      /// </summary>
      static object Get186__Reason(object src)
      {
         return ((global::Integrity.Fault.DVSScanFailure)src).Reason;
      }
      /// <summary>
      /// A null fieldValue clears Reason. A non-string value throws InvalidCastException and leaves
      /// dst as it was.
      /// </summary>
      static void Set186__Reason(object dst, object fieldValue)
      {
         ((global::Integrity.Fault.DVSScanFailure)dst).Reason = (string)fieldValue;
      }
      /// <summary>
      /// Creates a new DVSScanFailure on every call, leaving Reason at whatever the type's
      /// parameterless constructor sets.
      /// </summary>
      static object Create186()
      {
         return new global::Integrity.Fault.DVSScanFailure();
      }
      /// <summary>
      /// The capacity is forwarded unchanged to the DVSScanFailureArray constructor.
      /// </summary>
      static object CreateArrayOf186(int capacity)
      {
         return new global::Integrity.Fault.DVSScanFailureArray(capacity);
      }

      /// <summary>
      /// Same single-field shape for DVSStageFailure, with its accessors and factories numbered
      /// 187.
      /// </summary>
      static void Define187(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo finfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flist = null;

         Type dataType = typeof(global::Integrity.Fault.DVSStageFailure);
         flist = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         // Get187__Reason and Set187__Reason are paired under the name "reason". Both cast to
         // DVSStageFailure, so the delegate pair and dataType must describe the same type.
         finfo = new VirtualInfrastructure.ReflectorFieldInfo("reason", new VirtualInfrastructure.ReflectorFieldGetter(Get187__Reason), new VirtualInfrastructure.ReflectorFieldSetter(Set187__Reason));
         flist.Add(finfo);
         r.AddFields(dataType, flist);
         r.AddConstructor(typeof(global::Integrity.Fault.DVSStageFailure), new VirtualInfrastructure.ReflectorConstructor(Create187));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.DVSStageFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf187));
      }
      /// <summary>
      /// Returns the Reason string of a DVSStageFailure boxed as object. A null src throws
      /// NullReferenceException.
      /// </summary>
      static object Get187__Reason(object src)
      {
         return ((global::Integrity.Fault.DVSStageFailure)src).Reason;
      }
      /// <summary>
      /// Stores a string or null in Reason. Any other runtime type throws InvalidCastException at
      /// the cast.
      /// </summary>
      static void Set187__Reason(object dst, object fieldValue)
      {
         ((global::Integrity.Fault.DVSStageFailure)dst).Reason = (string)fieldValue;
      }
      /// <summary>
      /// Each call produces a separate DVSStageFailure.
      /// </summary>
      static object Create187()
      {
         return new global::Integrity.Fault.DVSStageFailure();
      }
      /// <summary>
      /// Forwards capacity unchanged to DVSStageFailureArray.
      /// </summary>
      static object CreateArrayOf187(int capacity)
      {
         return new global::Integrity.Fault.DVSStageFailureArray(capacity);
      }

      /// <summary>
      /// Wires DVSUpdateDownloadFailure with three fields: site, errorCode and errorDesc. The three
      /// entries go into one list and reach r in that order through a single AddFields call.
      /// </summary>
      static void Define188(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo finfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flist = null;

         Type dataType = typeof(global::Integrity.Fault.DVSUpdateDownloadFailure);
         // The capacity of 3 matches the three Add calls below. If a field is added without
         // raising this number, the List only grows; nothing fails.
         flist = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         // The "site" entry pairs the name with Get188__Site and Set188__Site. Both accessors cast
         // to DVSUpdateDownloadFailure, which is the same type as dataType.
         finfo = new VirtualInfrastructure.ReflectorFieldInfo("site", new VirtualInfrastructure.ReflectorFieldGetter(Get188__Site), new VirtualInfrastructure.ReflectorFieldSetter(Set188__Site));
         flist.Add(finfo);
         // errorCode is the one non-string field here. Its accessors box and unbox a Nullable<int>
         // rather than passing a reference type through.
         finfo = new VirtualInfrastructure.ReflectorFieldInfo("errorCode", new VirtualInfrastructure.ReflectorFieldGetter(Get188__ErrorCode), new VirtualInfrastructure.ReflectorFieldSetter(Set188__ErrorCode));
         flist.Add(finfo);
         // errorDesc is a string field like site, with its own getter and setter pair.
         finfo = new VirtualInfrastructure.ReflectorFieldInfo("errorDesc", new VirtualInfrastructure.ReflectorFieldGetter(Get188__ErrorDesc), new VirtualInfrastructure.ReflectorFieldSetter(Set188__ErrorDesc));
         flist.Add(finfo);
         // Passes all three entries at once. The list order is site, errorCode, errorDesc, as the
         // Add calls placed them.
         r.AddFields(dataType, flist);
         // Create188 gives r an empty DVSUpdateDownloadFailure, whose fields can then be filled
         // through the three setters above.
         r.AddConstructor(typeof(global::Integrity.Fault.DVSUpdateDownloadFailure), new VirtualInfrastructure.ReflectorConstructor(Create188));
         // The array factory is keyed by DVSUpdateDownloadFailureArray and not by the element
         // type.
         r.AddArrayConstructor(typeof(global::Integrity.Fault.DVSUpdateDownloadFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf188));
      }
      /// <summary>
      /// Returns Site as object. A null src throws NullReferenceException, and a src of an
      /// unrelated type throws InvalidCastException.
      /// </summary>
      static object Get188__Site(object src)
      {
         return ((global::Integrity.Fault.DVSUpdateDownloadFailure)src).Site;
      }
      /// <summary>
      /// The (string) cast lets null through to clear Site. A non-string value throws
      /// InvalidCastException before Site is touched.
      /// </summary>
      static void Set188__Site(object dst, object fieldValue)
      {
         ((global::Integrity.Fault.DVSUpdateDownloadFailure)dst).Site = (string)fieldValue;
      }
      /// <summary>
      /// Boxing a Nullable&lt;int&gt; follows the language rule. If ErrorCode holds 404, the result
      /// is a boxed int 404. If ErrorCode has no value, the result is null, not a boxed empty
      /// Nullable.
      /// </summary>
      static object Get188__ErrorCode(object src)
      {
         return ((global::Integrity.Fault.DVSUpdateDownloadFailure)src).ErrorCode;
      }
      /// <summary>
      /// Unboxing to Nullable&lt;int&gt; accepts null, which leaves ErrorCode without a value, or a
      /// boxed int such as 7, which stores 7. A boxed long such as 7L throws InvalidCastException,
      /// because unboxing requires the exact underlying type.
      /// </summary>
      static void Set188__ErrorCode(object dst, object fieldValue)
      {
         ((global::Integrity.Fault.DVSUpdateDownloadFailure)dst).ErrorCode = (Nullable<int>)fieldValue;
      }
      /// <summary>
      /// Returns ErrorDesc as object, or null when it is unset.
      /// </summary>
      static object Get188__ErrorDesc(object src)
      {
         return ((global::Integrity.Fault.DVSUpdateDownloadFailure)src).ErrorDesc;
      }
      /// <summary>
      /// A null value clears ErrorDesc. Any non-string value throws InvalidCastException, and dst
      /// is left unchanged.
      /// </summary>
      static void Set188__ErrorDesc(object dst, object fieldValue)
      {
         ((global::Integrity.Fault.DVSUpdateDownloadFailure)dst).ErrorDesc = (string)fieldValue;
      }
      /// <summary>
      /// Returns a new DVSUpdateDownloadFailure on each call. Site, ErrorCode and ErrorDesc start
      /// at whatever its parameterless constructor sets.
      /// </summary>
      static object Create188()
      {
         return new global::Integrity.Fault.DVSUpdateDownloadFailure();
      }
      /// <summary>
      /// Passes capacity straight to DVSUpdateDownloadFailureArray, with no range check here.
      /// </summary>
      static object CreateArrayOf188(int capacity)
      {
         return new global::Integrity.Fault.DVSUpdateDownloadFailureArray(capacity);
      }

      /// <summary>
      /// EnterMaintenanceModeFailure gets no field list. AddFields is never called for it, so this
      /// method passes r only the two factories. The remaining methods through Define222 have this
      /// shape, except Define218.
      /// </summary>
      static void Define189(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EnterMaintenanceModeFailure), new VirtualInfrastructure.ReflectorConstructor(Create189));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EnterMaintenanceModeFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf189));
      }
      /// <summary>
      /// Creates one EnterMaintenanceModeFailure per call and keeps no reference to it.
      /// </summary>
      static object Create189()
      {
         return new global::Integrity.Fault.EnterMaintenanceModeFailure();
      }
      /// <summary>
      /// Forwards capacity unchanged to EnterMaintenanceModeFailureArray.
      /// </summary>
      static object CreateArrayOf189(int capacity)
      {
         return new global::Integrity.Fault.EnterMaintenanceModeFailureArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorBundleDownloadFault. No field accessors are supplied.
      /// </summary>
      static void Define190(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorBundleDownloadFault), new VirtualInfrastructure.ReflectorConstructor(Create190));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorBundleDownloadFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf190));
      }
      /// <summary>
      /// Returns a new EsxupdateErrorBundleDownloadFault on each call.
      /// </summary>
      static object Create190()
      {
         return new global::Integrity.Fault.EsxupdateErrorBundleDownloadFault();
      }
      static object CreateArrayOf190(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorBundleDownloadFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorBundleFormatFault. The element and array types are
      /// passed separately.
      /// </summary>
      static void Define191(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorBundleFormatFault), new VirtualInfrastructure.ReflectorConstructor(Create191));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorBundleFormatFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf191));
      }
      static object Create191()
      {
         return new global::Integrity.Fault.EsxupdateErrorBundleFormatFault();
      }
      static object CreateArrayOf191(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorBundleFormatFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorConfigFault. No AddFields call is made.
      /// </summary>
      static void Define192(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorConfigFault), new VirtualInfrastructure.ReflectorConstructor(Create192));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorConfigFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf192));
      }
      static object Create192()
      {
         return new global::Integrity.Fault.EsxupdateErrorConfigFault();
      }
      static object CreateArrayOf192(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorConfigFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorDatabaseFormatFault, numbered 193 throughout.
      /// </summary>
      static void Define193(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorDatabaseFormatFault), new VirtualInfrastructure.ReflectorConstructor(Create193));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorDatabaseFormatFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf193));
      }
      static object Create193()
      {
         return new global::Integrity.Fault.EsxupdateErrorDatabaseFormatFault();
      }
      static object CreateArrayOf193(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorDatabaseFormatFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorDatabaseIOFault. The Create194 and CreateArrayOf194
      /// names must match the number here.
      /// </summary>
      static void Define194(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorDatabaseIOFault), new VirtualInfrastructure.ReflectorConstructor(Create194));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorDatabaseIOFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf194));
      }
      static object Create194()
      {
         return new global::Integrity.Fault.EsxupdateErrorDatabaseIOFault();
      }
      static object CreateArrayOf194(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorDatabaseIOFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorDependencyFault.
      /// </summary>
      static void Define195(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorDependencyFault), new VirtualInfrastructure.ReflectorConstructor(Create195));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorDependencyFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf195));
      }
      static object Create195()
      {
         return new global::Integrity.Fault.EsxupdateErrorDependencyFault();
      }
      /// <summary>
      /// Forwards capacity unchanged; like the other array factories, this method does no check of
      /// its own.
      /// </summary>
      static object CreateArrayOf195(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorDependencyFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorFileIOFault.
      /// </summary>
      static void Define196(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorFileIOFault), new VirtualInfrastructure.ReflectorConstructor(Create196));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorFileIOFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf196));
      }
      static object Create196()
      {
         return new global::Integrity.Fault.EsxupdateErrorFileIOFault();
      }
      static object CreateArrayOf196(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorFileIOFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorInvalidOptionFault.
      /// </summary>
      static void Define197(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorInvalidOptionFault), new VirtualInfrastructure.ReflectorConstructor(Create197));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorInvalidOptionFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf197));
      }
      static object Create197()
      {
         return new global::Integrity.Fault.EsxupdateErrorInvalidOptionFault();
      }
      static object CreateArrayOf197(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorInvalidOptionFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorLockingFault.
      /// </summary>
      static void Define198(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorLockingFault), new VirtualInfrastructure.ReflectorConstructor(Create198));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorLockingFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf198));
      }
      static object Create198()
      {
         return new global::Integrity.Fault.EsxupdateErrorLockingFault();
      }
      static object CreateArrayOf198(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorLockingFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorMaintenanceModeFault. Despite the similar name, its
      /// factories are distinct from those of EnterMaintenanceModeFailure in Define189.
      /// </summary>
      static void Define199(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorMaintenanceModeFault), new VirtualInfrastructure.ReflectorConstructor(Create199));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorMaintenanceModeFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf199));
      }
      static object Create199()
      {
         return new global::Integrity.Fault.EsxupdateErrorMaintenanceModeFault();
      }
      static object CreateArrayOf199(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorMaintenanceModeFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorMetadataDownloadFault.
      /// </summary>
      static void Define200(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorMetadataDownloadFault), new VirtualInfrastructure.ReflectorConstructor(Create200));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorMetadataDownloadFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf200));
      }
      static object Create200()
      {
         return new global::Integrity.Fault.EsxupdateErrorMetadataDownloadFault();
      }
      static object CreateArrayOf200(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorMetadataDownloadFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorMetadataFormatFault.
      /// </summary>
      static void Define201(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorMetadataFormatFault), new VirtualInfrastructure.ReflectorConstructor(Create201));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorMetadataFormatFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf201));
      }
      static object Create201()
      {
         return new global::Integrity.Fault.EsxupdateErrorMetadataFormatFault();
      }
      static object CreateArrayOf201(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorMetadataFormatFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorNoMatchFault.
      /// </summary>
      static void Define202(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorNoMatchFault), new VirtualInfrastructure.ReflectorConstructor(Create202));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorNoMatchFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf202));
      }
      static object Create202()
      {
         return new global::Integrity.Fault.EsxupdateErrorNoMatchFault();
      }
      static object CreateArrayOf202(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorNoMatchFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorNotRootErrorFault.
      /// </summary>
      static void Define203(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorNotRootErrorFault), new VirtualInfrastructure.ReflectorConstructor(Create203));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorNotRootErrorFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf203));
      }
      static object Create203()
      {
         return new global::Integrity.Fault.EsxupdateErrorNotRootErrorFault();
      }
      static object CreateArrayOf203(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorNotRootErrorFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorPackageManagerFault.
      /// </summary>
      static void Define204(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorPackageManagerFault), new VirtualInfrastructure.ReflectorConstructor(Create204));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorPackageManagerFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf204));
      }
      static object Create204()
      {
         return new global::Integrity.Fault.EsxupdateErrorPackageManagerFault();
      }
      static object CreateArrayOf204(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorPackageManagerFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorPostScriptFault.
      /// </summary>
      static void Define205(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorPostScriptFault), new VirtualInfrastructure.ReflectorConstructor(Create205));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorPostScriptFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf205));
      }
      static object Create205()
      {
         return new global::Integrity.Fault.EsxupdateErrorPostScriptFault();
      }
      static object CreateArrayOf205(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorPostScriptFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorUnhandledExceptionFault.
      /// </summary>
      static void Define206(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorUnhandledExceptionFault), new VirtualInfrastructure.ReflectorConstructor(Create206));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorUnhandledExceptionFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf206));
      }
      static object Create206()
      {
         return new global::Integrity.Fault.EsxupdateErrorUnhandledExceptionFault();
      }
      static object CreateArrayOf206(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorUnhandledExceptionFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorUnsatisfiedDependenciesFault. This is a different type
      /// from EsxupdateErrorDependencyFault in Define195.
      /// </summary>
      static void Define207(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorUnsatisfiedDependenciesFault), new VirtualInfrastructure.ReflectorConstructor(Create207));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorUnsatisfiedDependenciesFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf207));
      }
      static object Create207()
      {
         return new global::Integrity.Fault.EsxupdateErrorUnsatisfiedDependenciesFault();
      }
      static object CreateArrayOf207(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorUnsatisfiedDependenciesFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorUnsupportedCommandFault.
      /// </summary>
      static void Define208(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorUnsupportedCommandFault), new VirtualInfrastructure.ReflectorConstructor(Create208));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorUnsupportedCommandFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf208));
      }
      static object Create208()
      {
         return new global::Integrity.Fault.EsxupdateErrorUnsupportedCommandFault();
      }
      static object CreateArrayOf208(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorUnsupportedCommandFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorVibDownloadFault.
      /// </summary>
      static void Define209(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibDownloadFault), new VirtualInfrastructure.ReflectorConstructor(Create209));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibDownloadFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf209));
      }
      static object Create209()
      {
         return new global::Integrity.Fault.EsxupdateErrorVibDownloadFault();
      }
      static object CreateArrayOf209(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorVibDownloadFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorVibFormatFault.
      /// </summary>
      static void Define210(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibFormatFault), new VirtualInfrastructure.ReflectorConstructor(Create210));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibFormatFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf210));
      }
      static object Create210()
      {
         return new global::Integrity.Fault.EsxupdateErrorVibFormatFault();
      }
      static object CreateArrayOf210(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorVibFormatFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorVibIOFault.
      /// </summary>
      static void Define211(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibIOFault), new VirtualInfrastructure.ReflectorConstructor(Create211));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibIOFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf211));
      }
      static object Create211()
      {
         return new global::Integrity.Fault.EsxupdateErrorVibIOFault();
      }
      static object CreateArrayOf211(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorVibIOFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorVibSigDigestFault. It begins a run of four VibSig types,
      /// each with its own numbered factories.
      /// </summary>
      static void Define212(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigDigestFault), new VirtualInfrastructure.ReflectorConstructor(Create212));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigDigestFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf212));
      }
      static object Create212()
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigDigestFault();
      }
      static object CreateArrayOf212(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigDigestFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorVibSigFormatFault.
      /// </summary>
      static void Define213(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigFormatFault), new VirtualInfrastructure.ReflectorConstructor(Create213));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigFormatFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf213));
      }
      static object Create213()
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigFormatFault();
      }
      static object CreateArrayOf213(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigFormatFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorVibSigInvalidFault.
      /// </summary>
      static void Define214(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigInvalidFault), new VirtualInfrastructure.ReflectorConstructor(Create214));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigInvalidFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf214));
      }
      static object Create214()
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigInvalidFault();
      }
      static object CreateArrayOf214(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigInvalidFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorVibSigMissingFault.
      /// </summary>
      static void Define215(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigMissingFault), new VirtualInfrastructure.ReflectorConstructor(Create215));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigMissingFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf215));
      }
      static object Create215()
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigMissingFault();
      }
      static object CreateArrayOf215(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigMissingFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorVibSigVersionFault.
      /// </summary>
      static void Define216(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigVersionFault), new VirtualInfrastructure.ReflectorConstructor(Create216));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVibSigVersionFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf216));
      }
      static object Create216()
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigVersionFault();
      }
      static object CreateArrayOf216(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorVibSigVersionFaultArray(capacity);
      }

      /// <summary>
      /// Factories only, for EsxupdateErrorVisorSetupFault. This is the last of the Esxupdate types
      /// here.
      /// </summary>
      static void Define217(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVisorSetupFault), new VirtualInfrastructure.ReflectorConstructor(Create217));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.EsxupdateErrorVisorSetupFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf217));
      }
      static object Create217()
      {
         return new global::Integrity.Fault.EsxupdateErrorVisorSetupFault();
      }
      static object CreateArrayOf217(int capacity)
      {
         return new global::Integrity.Fault.EsxupdateErrorVisorSetupFaultArray(capacity);
      }

      /// <summary>
      /// FileDownloadFailure is the one type after Define188 that gets a field list. It has a
      /// single filePath field, built the same way as in Define185.
      /// </summary>
      static void Define218(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo finfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> flist = null;

         Type dataType = typeof(global::Integrity.Fault.FileDownloadFailure);
         // The capacity of 1 matches the single filePath entry.
         flist = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         // The name "filePath" is passed as written, separately from the C# property FilePath. The
         // getter and setter are the link between them.
         finfo = new VirtualInfrastructure.ReflectorFieldInfo("filePath", new VirtualInfrastructure.ReflectorFieldGetter(Get218__FilePath), new VirtualInfrastructure.ReflectorFieldSetter(Set218__FilePath));
         flist.Add(finfo);
         // The field list is passed before the factories, in the same order as in the other
         // DefineN methods that have fields.
         r.AddFields(dataType, flist);
         r.AddConstructor(typeof(global::Integrity.Fault.FileDownloadFailure), new VirtualInfrastructure.ReflectorConstructor(Create218));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.FileDownloadFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf218));
      }
      /// <summary>
      /// Returns FilePath as object, or null when it is unset. A null src throws
      /// NullReferenceException.
      /// </summary>
      static object Get218__FilePath(object src)
      {
         return ((global::Integrity.Fault.FileDownloadFailure)src).FilePath;
      }
      /// <summary>
      /// A null value clears FilePath. A non-string value throws InvalidCastException, and dst is
      /// left unchanged.
      /// </summary>
      static void Set218__FilePath(object dst, object fieldValue)
      {
         ((global::Integrity.Fault.FileDownloadFailure)dst).FilePath = (string)fieldValue;
      }
      /// <summary>
      /// Creates a new FileDownloadFailure on each call.
      /// </summary>
      static object Create218()
      {
         return new global::Integrity.Fault.FileDownloadFailure();
      }
      /// <summary>
      /// Forwards capacity unchanged to FileDownloadFailureArray.
      /// </summary>
      static object CreateArrayOf218(int capacity)
      {
         return new global::Integrity.Fault.FileDownloadFailureArray(capacity);
      }

      /// <summary>
      /// Factories only, for FileUploadInvalidPackage. It begins four FileUpload types that get no
      /// field accessors.
      /// </summary>
      static void Define219(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.FileUploadInvalidPackage), new VirtualInfrastructure.ReflectorConstructor(Create219));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.FileUploadInvalidPackageArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf219));
      }
      static object Create219()
      {
         return new global::Integrity.Fault.FileUploadInvalidPackage();
      }
      static object CreateArrayOf219(int capacity)
      {
         return new global::Integrity.Fault.FileUploadInvalidPackageArray(capacity);
      }

      /// <summary>
      /// Factories only, for FileUploadNoSessionMatch.
      /// </summary>
      static void Define220(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.FileUploadNoSessionMatch), new VirtualInfrastructure.ReflectorConstructor(Create220));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.FileUploadNoSessionMatchArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf220));
      }
      static object Create220()
      {
         return new global::Integrity.Fault.FileUploadNoSessionMatch();
      }
      static object CreateArrayOf220(int capacity)
      {
         return new global::Integrity.Fault.FileUploadNoSessionMatchArray(capacity);
      }

      /// <summary>
      /// Factories only, for FileUploadNotEnoughSpace.
      /// </summary>
      static void Define221(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.FileUploadNotEnoughSpace), new VirtualInfrastructure.ReflectorConstructor(Create221));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.FileUploadNotEnoughSpaceArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf221));
      }
      static object Create221()
      {
         return new global::Integrity.Fault.FileUploadNotEnoughSpace();
      }
      static object CreateArrayOf221(int capacity)
      {
         return new global::Integrity.Fault.FileUploadNotEnoughSpaceArray(capacity);
      }

      /// <summary>
      /// Factories only, for FileUploadUnsupportedFileType. This is the last DefineN here, numbered
      /// 222.
      /// </summary>
      static void Define222(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.Fault.FileUploadUnsupportedFileType), new VirtualInfrastructure.ReflectorConstructor(Create222));
         r.AddArrayConstructor(typeof(global::Integrity.Fault.FileUploadUnsupportedFileTypeArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf222));
      }
      /// <summary>
      /// Returns a new FileUploadUnsupportedFileType on each call.
      /// </summary>
      static object Create222()
      {
         return new global::Integrity.Fault.FileUploadUnsupportedFileType();
      }
      /// <summary>
      /// Forwards capacity unchanged to FileUploadUnsupportedFileTypeArray. This method does no
      /// range check.
      /// </summary>
      static object CreateArrayOf222(int capacity)
      {
         return new global::Integrity.Fault.FileUploadUnsupportedFileTypeArray(capacity);
      }
  }
}
