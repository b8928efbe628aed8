/*
 * Registers Integrity data types with an IReflector so that they can be created, and their fields
 * read and written, through untyped object references. Each DefineNN method takes the reflector
 * and calls up to three registrations: AddFields for types that have named fields, AddConstructor
 * for types with a parameterless factory, and AddArrayConstructor for the matching array type. It
 * passes static delegates defined right beside it. The getters cast the source to its concrete
 * type and return the property as object. The setters cast both target and value, so a wrong-typed
 * argument throws InvalidCastException at the moment of the call. Several types get only an array
 * factory and no element constructor or fields.
 */
using VirtualInfrastructure;
using Vmomi;

namespace VmomiSupport.Reflection {
   public partial class ReflectorMapIntegrityObjects : IReflectorDefinition {
      /// <summary>
      /// Registers only an array factory for PreRemediationPowerActionArray. No AddConstructor or
      /// AddFields call is made for the element type, so this registration gives the reflector a
      /// way to build arrays of it but not a single element.
      /// </summary>
      static void Define41(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.HostRemediationScheduleOption.PreRemediationPowerActionArray),
         CreateArrayOf41);
      }
      /// <summary>
      /// The capacity argument is handed straight to the array type's constructor with no check, so
      /// whatever that constructor does with zero or a negative number applies unchanged.
      /// </summary>
      static  object CreateArrayOf41(int capacity) {
         return new Integrity.HostRemediationScheduleOption.PreRemediationPowerActionArray(capacity);
      }


      /// <summary>
      /// DVSManager gets a parameterless factory and an array factory but no field list, so this
      /// method registers no named fields for it.
      /// </summary>
      static void Define42(IReflector r) {
         r.AddConstructor(typeof(Integrity.DVSManager), Create42);
         r.AddArrayConstructor(typeof(Integrity.DVSManagerArray),
         CreateArrayOf42);
      }
      /// <summary>
      /// Returns a fresh instance on every call. Nothing is cached or shared between calls, so each
      /// caller owns the object it receives.
      /// </summary>
      static  object Create42() {
         return new Integrity.DVSManager();
      }
      static  object CreateArrayOf42(int capacity) {
         return new Integrity.DVSManagerArray(capacity);
      }


      /// <summary>
      /// The first definition in this group that registers fields. It builds one ReflectorFieldInfo
      /// pairing a name with a getter and setter, then registers the field list, the constructor
      /// and the array constructor for DVSManager.Option.
      /// </summary>
      static void Define43(IReflector r) {
         // The string "feedURL" is the name the field is registered under. It differs in case from
         // the FeedURL property, so anything that looks the field up by name must use this exact
         // spelling.
         var var___FeedURL = new ReflectorFieldInfo("feedURL", Get43__FeedURL, Set43__FeedURL);
         // The list's initial capacity, 1, equals the number of entries added. If a field is
         // added, raise the number with it, although a wrong capacity only costs a resize.
         r.AddFields(typeof(Integrity.DVSManager.Option), new System.Collections.Generic.List<ReflectorFieldInfo>(1){var___FeedURL});
         r.AddConstructor(typeof(Integrity.DVSManager.Option), Create43);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.OptionArray),
         CreateArrayOf43);
      }
      /// <summary>
      /// Casts the untyped source to DVSManager.Option. An object of any other type throws
      /// InvalidCastException instead of returning null.
      /// </summary>
      static object Get43__FeedURL(object src) {return ((Integrity.DVSManager.Option)(src)).FeedURL;}
      /// <summary>
      /// A null fieldValue casts to a null string and is stored as is. A non-string value, such as
      /// a boxed int, throws InvalidCastException before the property is touched.
      /// </summary>
      static void Set43__FeedURL(object dst, object fieldValue) {((Integrity.DVSManager.Option)(dst)).FeedURL = (string)fieldValue;}
      static  object Create43() {
         return new Integrity.DVSManager.Option();
      }
      static  object CreateArrayOf43(int capacity) {
         return new Integrity.DVSManager.OptionArray(capacity);
      }


      /// <summary>
      /// ScanOption has no fields registered here, only the two factories. An instance made through
      /// the reflector therefore starts in whatever state its parameterless constructor leaves it.
      /// </summary>
      static void Define44(IReflector r) {
         r.AddConstructor(typeof(Integrity.DVSManager.ScanOption), Create44);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.ScanOptionArray),
         CreateArrayOf44);
      }
      static  object Create44() {
         return new Integrity.DVSManager.ScanOption();
      }
      static  object CreateArrayOf44(int capacity) {
         return new Integrity.DVSManager.ScanOptionArray(capacity);
      }


      /// <summary>
      /// Same shape as the Option definition but with two fields. Both ReflectorFieldInfo entries
      /// are built first and then passed together in a single AddFields call for ScanSpec.
      /// </summary>
      static void Define45(IReflector r) {
         var var___SoftwareUpdateUniqueId = new ReflectorFieldInfo("softwareUpdateUniqueId", Get45__SoftwareUpdateUniqueId, Set45__SoftwareUpdateUniqueId);
         var var___Option = new ReflectorFieldInfo("option", Get45__Option, Set45__Option);
         // Fields are passed in the order softwareUpdateUniqueId, then option, and the capacity 2
         // matches that count.
         r.AddFields(typeof(Integrity.DVSManager.ScanSpec), new System.Collections.Generic.List<ReflectorFieldInfo>(2){var___SoftwareUpdateUniqueId,var___Option});
         r.AddConstructor(typeof(Integrity.DVSManager.ScanSpec), Create45);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.ScanSpecArray),
         CreateArrayOf45);
      }
      static object Get45__SoftwareUpdateUniqueId(object src) {return ((Integrity.DVSManager.ScanSpec)(src)).SoftwareUpdateUniqueId;}
      /// <summary>
      /// The value must be a VirtualInfrastructure.StringArray or null. A plain string[] or a
      /// single string fails the cast with InvalidCastException.
      /// </summary>
      static void Set45__SoftwareUpdateUniqueId(object dst, object fieldValue) {((Integrity.DVSManager.ScanSpec)(dst)).SoftwareUpdateUniqueId = (VirtualInfrastructure.StringArray)fieldValue;}
      static object Get45__Option(object src) {return ((Integrity.DVSManager.ScanSpec)(src)).Option;}
      /// <summary>
      /// Accepts only a DVSManager.ScanOption, the type whose factories Define44 registers. A
      /// StagingOption or RemediateOption fails this cast even though the three spec types have the
      /// same two fields.
      /// </summary>
      static void Set45__Option(object dst, object fieldValue) {((Integrity.DVSManager.ScanSpec)(dst)).Option = (Integrity.DVSManager.ScanOption)fieldValue;}
      static  object Create45() {
         return new Integrity.DVSManager.ScanSpec();
      }
      static  object CreateArrayOf45(int capacity) {
         return new Integrity.DVSManager.ScanSpecArray(capacity);
      }


      /// <summary>
      /// Registers the factories for StagingOption, the type that StagingSpec's option setter in
      /// Define47 casts to.
      /// </summary>
      static void Define46(IReflector r) {
         r.AddConstructor(typeof(Integrity.DVSManager.StagingOption), Create46);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.StagingOptionArray),
         CreateArrayOf46);
      }
      static  object Create46() {
         return new Integrity.DVSManager.StagingOption();
      }
      static  object CreateArrayOf46(int capacity) {
         return new Integrity.DVSManager.StagingOptionArray(capacity);
      }


      /// <summary>
      /// Mirrors Define45 field for field, but for StagingSpec. Its getters and setters are
      /// separate methods because each one casts to its own concrete owner type.
      /// </summary>
      static void Define47(IReflector r) {
         var var___SoftwareUpdateUniqueId = new ReflectorFieldInfo("softwareUpdateUniqueId", Get47__SoftwareUpdateUniqueId, Set47__SoftwareUpdateUniqueId);
         var var___Option = new ReflectorFieldInfo("option", Get47__Option, Set47__Option);
         r.AddFields(typeof(Integrity.DVSManager.StagingSpec), new System.Collections.Generic.List<ReflectorFieldInfo>(2){var___SoftwareUpdateUniqueId,var___Option});
         r.AddConstructor(typeof(Integrity.DVSManager.StagingSpec), Create47);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.StagingSpecArray),
         CreateArrayOf47);
      }
      static object Get47__SoftwareUpdateUniqueId(object src) {return ((Integrity.DVSManager.StagingSpec)(src)).SoftwareUpdateUniqueId;}
      /// <summary>
      /// Because of the cast to StagingSpec, a ScanSpec passed as dst throws InvalidCastException,
      /// even though both types have a SoftwareUpdateUniqueId property of the same type.
      /// </summary>
      static void Set47__SoftwareUpdateUniqueId(object dst, object fieldValue) {((Integrity.DVSManager.StagingSpec)(dst)).SoftwareUpdateUniqueId = (VirtualInfrastructure.StringArray)fieldValue;}
      static object Get47__Option(object src) {return ((Integrity.DVSManager.StagingSpec)(src)).Option;}
      /// <summary>
      /// Accepts only a DVSManager.StagingOption, matching the type registered in Define46.
      /// </summary>
      static void Set47__Option(object dst, object fieldValue) {((Integrity.DVSManager.StagingSpec)(dst)).Option = (Integrity.DVSManager.StagingOption)fieldValue;}
      static  object Create47() {
         return new Integrity.DVSManager.StagingSpec();
      }
      static  object CreateArrayOf47(int capacity) {
         return new Integrity.DVSManager.StagingSpecArray(capacity);
      }


      /// <summary>
      /// Registers factories for RemediateOption, the type that RemediationSpec's option setter in
      /// Define49 casts to.
      /// </summary>
      static void Define48(IReflector r) {
         r.AddConstructor(typeof(Integrity.DVSManager.RemediateOption), Create48);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.RemediateOptionArray),
         CreateArrayOf48);
      }
      static  object Create48() {
         return new Integrity.DVSManager.RemediateOption();
      }
      static  object CreateArrayOf48(int capacity) {
         return new Integrity.DVSManager.RemediateOptionArray(capacity);
      }


      /// <summary>
      /// The third spec with the same two field names. Its option setter expects RemediateOption,
      /// so the Define45, Define47 and Define49 groups cannot take each other's option values.
      /// </summary>
      static void Define49(IReflector r) {
         var var___SoftwareUpdateUniqueId = new ReflectorFieldInfo("softwareUpdateUniqueId", Get49__SoftwareUpdateUniqueId, Set49__SoftwareUpdateUniqueId);
         var var___Option = new ReflectorFieldInfo("option", Get49__Option, Set49__Option);
         r.AddFields(typeof(Integrity.DVSManager.RemediationSpec), new System.Collections.Generic.List<ReflectorFieldInfo>(2){var___SoftwareUpdateUniqueId,var___Option});
         r.AddConstructor(typeof(Integrity.DVSManager.RemediationSpec), Create49);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.RemediationSpecArray),
         CreateArrayOf49);
      }
      static object Get49__SoftwareUpdateUniqueId(object src) {return ((Integrity.DVSManager.RemediationSpec)(src)).SoftwareUpdateUniqueId;}
      static void Set49__SoftwareUpdateUniqueId(object dst, object fieldValue) {((Integrity.DVSManager.RemediationSpec)(dst)).SoftwareUpdateUniqueId = (VirtualInfrastructure.StringArray)fieldValue;}
      static object Get49__Option(object src) {return ((Integrity.DVSManager.RemediationSpec)(src)).Option;}
      /// <summary>
      /// A ScanOption or StagingOption passed here fails the cast. Only RemediateOption or null is
      /// stored.
      /// </summary>
      static void Set49__Option(object dst, object fieldValue) {((Integrity.DVSManager.RemediationSpec)(dst)).Option = (Integrity.DVSManager.RemediateOption)fieldValue;}
      static  object Create49() {
         return new Integrity.DVSManager.RemediationSpec();
      }
      static  object CreateArrayOf49(int capacity) {
         return new Integrity.DVSManager.RemediationSpecArray(capacity);
      }


      /// <summary>
      /// UpdateStatus gets only an array factory. The element type has no constructor or fields
      /// registered in this method.
      /// </summary>
      static void Define50(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.DVSManager.UpdateStatusArray),
         CreateArrayOf50);
      }
      static  object CreateArrayOf50(int capacity) {
         return new Integrity.DVSManager.UpdateStatusArray(capacity);
      }


      /// <summary>
      /// As with UpdateStatus, only ResultArray can be built through this registration. No single
      /// Result factory is added.
      /// </summary>
      static void Define51(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.DVSManager.ResultArray),
         CreateArrayOf51);
      }
      static  object CreateArrayOf51(int capacity) {
         return new Integrity.DVSManager.ResultArray(capacity);
      }


      /// <summary>
      /// The largest field set in this group: five fields for UpdateComplianceStatus, four of them
      /// strings and one a MethodFault.
      /// </summary>
      static void Define52(IReflector r) {
         var var___SoftwareUpdateUniqueId = new ReflectorFieldInfo("softwareUpdateUniqueId", Get52__SoftwareUpdateUniqueId, Set52__SoftwareUpdateUniqueId);
         var var___Status = new ReflectorFieldInfo("status", Get52__Status, Set52__Status);
         var var___Result = new ReflectorFieldInfo("result", Get52__Result, Set52__Result);
         var var___Fault = new ReflectorFieldInfo("fault", Get52__Fault, Set52__Fault);
         var var___ReplacementUpdateUniqueId = new ReflectorFieldInfo("replacementUpdateUniqueId", Get52__ReplacementUpdateUniqueId, Set52__ReplacementUpdateUniqueId);
         // The capacity 5 matches the five entries, which are passed in the order
         // softwareUpdateUniqueId, status, result, fault, replacementUpdateUniqueId.
         r.AddFields(typeof(Integrity.DVSManager.UpdateComplianceStatus), new System.Collections.Generic.List<ReflectorFieldInfo>(5){var___SoftwareUpdateUniqueId,var___Status,var___Result,var___Fault,var___ReplacementUpdateUniqueId});
         r.AddConstructor(typeof(Integrity.DVSManager.UpdateComplianceStatus), Create52);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.UpdateComplianceStatusArray),
         CreateArrayOf52);
      }
      static object Get52__SoftwareUpdateUniqueId(object src) {return ((Integrity.DVSManager.UpdateComplianceStatus)(src)).SoftwareUpdateUniqueId;}
      /// <summary>
      /// Unlike the spec types, SoftwareUpdateUniqueId here is a single string, not a StringArray,
      /// so a StringArray value fails this cast.
      /// </summary>
      static void Set52__SoftwareUpdateUniqueId(object dst, object fieldValue) {((Integrity.DVSManager.UpdateComplianceStatus)(dst)).SoftwareUpdateUniqueId = (string)fieldValue;}
      static object Get52__Status(object src) {return ((Integrity.DVSManager.UpdateComplianceStatus)(src)).Status;}
      static void Set52__Status(object dst, object fieldValue) {((Integrity.DVSManager.UpdateComplianceStatus)(dst)).Status = (string)fieldValue;}
      static object Get52__Result(object src) {return ((Integrity.DVSManager.UpdateComplianceStatus)(src)).Result;}
      static void Set52__Result(object dst, object fieldValue) {((Integrity.DVSManager.UpdateComplianceStatus)(dst)).Result = (string)fieldValue;}
      static object Get52__Fault(object src) {return ((Integrity.DVSManager.UpdateComplianceStatus)(src)).Fault;}
      /// <summary>
      /// The fault must be a VirtualInfrastructure.MethodFault or a subclass of it. A null value
      /// clears the field.
      /// </summary>
      static void Set52__Fault(object dst, object fieldValue) {((Integrity.DVSManager.UpdateComplianceStatus)(dst)).Fault = (VirtualInfrastructure.MethodFault)fieldValue;}
      static object Get52__ReplacementUpdateUniqueId(object src) {return ((Integrity.DVSManager.UpdateComplianceStatus)(src)).ReplacementUpdateUniqueId;}
      static void Set52__ReplacementUpdateUniqueId(object dst, object fieldValue) {((Integrity.DVSManager.UpdateComplianceStatus)(dst)).ReplacementUpdateUniqueId = (string)fieldValue;}
      static  object Create52() {
         return new Integrity.DVSManager.UpdateComplianceStatus();
      }
      static  object CreateArrayOf52(int capacity) {
         return new Integrity.DVSManager.UpdateComplianceStatusArray(capacity);
      }


      /// <summary>
      /// Registers a group type that pairs an entity with a status field holding a whole
      /// UpdateComplianceStatusArray, the array type whose factory Define52 registers.
      /// </summary>
      static void Define53(IReflector r) {
         var var___Entity = new ReflectorFieldInfo("entity", Get53__Entity, Set53__Entity);
         var var___Status = new ReflectorFieldInfo("status", Get53__Status, Set53__Status);
         r.AddFields(typeof(Integrity.DVSManager.UpdateComplianceStatusGroup), new System.Collections.Generic.List<ReflectorFieldInfo>(2){var___Entity,var___Status});
         r.AddConstructor(typeof(Integrity.DVSManager.UpdateComplianceStatusGroup), Create53);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.UpdateComplianceStatusGroupArray),
         CreateArrayOf53);
      }
      static object Get53__Entity(object src) {return ((Integrity.DVSManager.UpdateComplianceStatusGroup)(src)).Entity;}
      /// <summary>
      /// The cast accepts a Vmomi.ManagedEntity, any subclass of it, or null. Any other object
      /// throws InvalidCastException.
      /// </summary>
      static void Set53__Entity(object dst, object fieldValue) {((Integrity.DVSManager.UpdateComplianceStatusGroup)(dst)).Entity = (Vmomi.ManagedEntity)fieldValue;}
      static object Get53__Status(object src) {return ((Integrity.DVSManager.UpdateComplianceStatusGroup)(src)).Status;}
      /// <summary>
      /// The status field takes the array type itself, not a single UpdateComplianceStatus. Passing
      /// one element instead of an array throws InvalidCastException.
      /// </summary>
      static void Set53__Status(object dst, object fieldValue) {((Integrity.DVSManager.UpdateComplianceStatusGroup)(dst)).Status = (Integrity.DVSManager.UpdateComplianceStatusArray)fieldValue;}
      static  object Create53() {
         return new Integrity.DVSManager.UpdateComplianceStatusGroup();
      }
      static  object CreateArrayOf53(int capacity) {
         return new Integrity.DVSManager.UpdateComplianceStatusGroupArray(capacity);
      }


      /// <summary>
      /// Both fields of UpdateComplianceStatusSpec are StringArray values, so their two setters
      /// follow the same cast rule.
      /// </summary>
      static void Define54(IReflector r) {
         var var___OperationId = new ReflectorFieldInfo("operationId", Get54__OperationId, Set54__OperationId);
         var var___SoftwareUpdateUniqueId = new ReflectorFieldInfo("softwareUpdateUniqueId", Get54__SoftwareUpdateUniqueId, Set54__SoftwareUpdateUniqueId);
         r.AddFields(typeof(Integrity.DVSManager.UpdateComplianceStatusSpec), new System.Collections.Generic.List<ReflectorFieldInfo>(2){var___OperationId,var___SoftwareUpdateUniqueId});
         r.AddConstructor(typeof(Integrity.DVSManager.UpdateComplianceStatusSpec), Create54);
         r.AddArrayConstructor(typeof(Integrity.DVSManager.UpdateComplianceStatusSpecArray),
         CreateArrayOf54);
      }
      static object Get54__OperationId(object src) {return ((Integrity.DVSManager.UpdateComplianceStatusSpec)(src)).OperationId;}
      /// <summary>
      /// operationId is typed as StringArray, unlike the single-string id fields registered for
      /// UpdateComplianceStatus and FileUploadSpec.
      /// </summary>
      static void Set54__OperationId(object dst, object fieldValue) {((Integrity.DVSManager.UpdateComplianceStatusSpec)(dst)).OperationId = (VirtualInfrastructure.StringArray)fieldValue;}
      static object Get54__SoftwareUpdateUniqueId(object src) {return ((Integrity.DVSManager.UpdateComplianceStatusSpec)(src)).SoftwareUpdateUniqueId;}
      static void Set54__SoftwareUpdateUniqueId(object dst, object fieldValue) {((Integrity.DVSManager.UpdateComplianceStatusSpec)(dst)).SoftwareUpdateUniqueId = (VirtualInfrastructure.StringArray)fieldValue;}
      static  object Create54() {
         return new Integrity.DVSManager.UpdateComplianceStatusSpec();
      }
      static  object CreateArrayOf54(int capacity) {
         return new Integrity.DVSManager.UpdateComplianceStatusSpecArray(capacity);
      }


      /// <summary>
      /// BasicComplianceStatus sits directly under Integrity rather than under DVSManager. Its key
      /// is the only value-type field registered in this group.
      /// </summary>
      static void Define55(IReflector r) {
         var var___Key = new ReflectorFieldInfo("key", Get55__Key, Set55__Key);
         var var___Status = new ReflectorFieldInfo("status", Get55__Status, Set55__Status);
         var var___Reason = new ReflectorFieldInfo("reason", Get55__Reason, Set55__Reason);
         r.AddFields(typeof(Integrity.BasicComplianceStatus), new System.Collections.Generic.List<ReflectorFieldInfo>(3){var___Key,var___Status,var___Reason});
         r.AddConstructor(typeof(Integrity.BasicComplianceStatus), Create55);
         r.AddArrayConstructor(typeof(Integrity.BasicComplianceStatusArray),
         CreateArrayOf55);
      }
      static object Get55__Key(object src) {return ((Integrity.BasicComplianceStatus)(src)).Key;}
      /// <summary>
      /// The (int) cast unboxes, so the object must be a boxed int exactly. Null throws
      /// NullReferenceException, and a boxed long or short throws InvalidCastException even when
      /// the number would fit. Get55__Key returns a new boxed copy of the int on each read.
      /// </summary>
      static void Set55__Key(object dst, object fieldValue) {((Integrity.BasicComplianceStatus)(dst)).Key = (int)fieldValue;}
      static object Get55__Status(object src) {return ((Integrity.BasicComplianceStatus)(src)).Status;}
      static void Set55__Status(object dst, object fieldValue) {((Integrity.BasicComplianceStatus)(dst)).Status = (string)fieldValue;}
      static object Get55__Reason(object src) {return ((Integrity.BasicComplianceStatus)(src)).Reason;}
      /// <summary>
      /// Reason takes a Vmomi.LocalizableMessageArray. A null is stored as null, and a single
      /// message rather than an array fails the cast.
      /// </summary>
      static void Set55__Reason(object dst, object fieldValue) {((Integrity.BasicComplianceStatus)(dst)).Reason = (Vmomi.LocalizableMessageArray)fieldValue;}
      static  object Create55() {
         return new Integrity.BasicComplianceStatus();
      }
      static  object CreateArrayOf55(int capacity) {
         return new Integrity.BasicComplianceStatusArray(capacity);
      }


      /// <summary>
      /// Disposable gets both a parameterless factory and an array factory but no field list.
      /// </summary>
      static void Define56(IReflector r) {
         r.AddConstructor(typeof(Integrity.Disposable), Create56);
         r.AddArrayConstructor(typeof(Integrity.DisposableArray),
         CreateArrayOf56);
      }
      static  object Create56() {
         return new Integrity.Disposable();
      }
      static  object CreateArrayOf56(int capacity) {
         return new Integrity.DisposableArray(capacity);
      }


      /// <summary>
      /// EulaManager, like DVSManager and FileUploadManager, registers constructors only and no
      /// named fields.
      /// </summary>
      static void Define57(IReflector r) {
         r.AddConstructor(typeof(Integrity.EulaManager), Create57);
         r.AddArrayConstructor(typeof(Integrity.EulaManagerArray),
         CreateArrayOf57);
      }
      static  object Create57() {
         return new Integrity.EulaManager();
      }
      static  object CreateArrayOf57(int capacity) {
         return new Integrity.EulaManagerArray(capacity);
      }


      /// <summary>
      /// Only the array form of EulaStatus is registered, so the reflector can build
      /// EulaStatusArray here but not a lone EulaStatus.
      /// </summary>
      static void Define58(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.EulaManager.EulaStatusArray),
         CreateArrayOf58);
      }
      static  object CreateArrayOf58(int capacity) {
         return new Integrity.EulaManager.EulaStatusArray(capacity);
      }


      /// <summary>
      /// Registers factories for FileUploadManager. The nested spec and response types it contains
      /// are registered in their own Define methods below.
      /// </summary>
      static void Define59(IReflector r) {
         r.AddConstructor(typeof(Integrity.FileUploadManager), Create59);
         r.AddArrayConstructor(typeof(Integrity.FileUploadManagerArray),
         CreateArrayOf59);
      }
      static  object Create59() {
         return new Integrity.FileUploadManager();
      }
      static  object CreateArrayOf59(int capacity) {
         return new Integrity.FileUploadManagerArray(capacity);
      }


      /// <summary>
      /// FileFunctionalType has only an array factory.
      /// </summary>
      static void Define60(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.FileUploadManager.FileFunctionalTypeArray),
         CreateArrayOf60);
      }
      static  object CreateArrayOf60(int capacity) {
         return new Integrity.FileUploadManager.FileFunctionalTypeArray(capacity);
      }


      /// <summary>
      /// OperationType likewise has only an array factory.
      /// </summary>
      static void Define61(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.FileUploadManager.OperationTypeArray),
         CreateArrayOf61);
      }
      static  object CreateArrayOf61(int capacity) {
         return new Integrity.FileUploadManager.OperationTypeArray(capacity);
      }


      /// <summary>
      /// FileUploadSpec registers four string fields. Each setter casts with (string), so every one
      /// of them accepts null and rejects values that are not strings.
      /// </summary>
      static void Define62(IReflector r) {
         var var___FileFunctionalType = new ReflectorFieldInfo("fileFunctionalType", Get62__FileFunctionalType, Set62__FileFunctionalType);
         var var___FilePath = new ReflectorFieldInfo("filePath", Get62__FilePath, Set62__FilePath);
         var var___OpType = new ReflectorFieldInfo("opType", Get62__OpType, Set62__OpType);
         var var___SessionId = new ReflectorFieldInfo("sessionId", Get62__SessionId, Set62__SessionId);
         // The fields are passed in the order fileFunctionalType, filePath, opType, sessionId, and
         // the capacity 4 matches that count.
         r.AddFields(typeof(Integrity.FileUploadManager.FileUploadSpec), new System.Collections.Generic.List<ReflectorFieldInfo>(4){var___FileFunctionalType,var___FilePath,var___OpType,var___SessionId});
         r.AddConstructor(typeof(Integrity.FileUploadManager.FileUploadSpec), Create62);
         r.AddArrayConstructor(typeof(Integrity.FileUploadManager.FileUploadSpecArray),
         CreateArrayOf62);
      }
      static object Get62__FileFunctionalType(object src) {return ((Integrity.FileUploadManager.FileUploadSpec)(src)).FileFunctionalType;}
      /// <summary>
      /// FileFunctionalType and OpType are plain strings here, even though FileFunctionalTypeArray
      /// and OperationTypeArray are registered in Define60 and Define61. These setters do not check
      /// the value against those types.
      /// </summary>
      static void Set62__FileFunctionalType(object dst, object fieldValue) {((Integrity.FileUploadManager.FileUploadSpec)(dst)).FileFunctionalType = (string)fieldValue;}
      static object Get62__FilePath(object src) {return ((Integrity.FileUploadManager.FileUploadSpec)(src)).FilePath;}
      static void Set62__FilePath(object dst, object fieldValue) {((Integrity.FileUploadManager.FileUploadSpec)(dst)).FilePath = (string)fieldValue;}
      static object Get62__OpType(object src) {return ((Integrity.FileUploadManager.FileUploadSpec)(src)).OpType;}
      static void Set62__OpType(object dst, object fieldValue) {((Integrity.FileUploadManager.FileUploadSpec)(dst)).OpType = (string)fieldValue;}
      static object Get62__SessionId(object src) {return ((Integrity.FileUploadManager.FileUploadSpec)(src)).SessionId;}
      static void Set62__SessionId(object dst, object fieldValue) {((Integrity.FileUploadManager.FileUploadSpec)(dst)).SessionId = (string)fieldValue;}
      static  object Create62() {
         return new Integrity.FileUploadManager.FileUploadSpec();
      }
      static  object CreateArrayOf62(int capacity) {
         return new Integrity.FileUploadManager.FileUploadSpecArray(capacity);
      }


      /// <summary>
      /// FileUploadResponse has three fields: type and sessionId are strings, and details is
      /// untyped.
      /// </summary>
      static void Define63(IReflector r) {
         var var___Type = new ReflectorFieldInfo("type", Get63__Type, Set63__Type);
         var var___SessionId = new ReflectorFieldInfo("sessionId", Get63__SessionId, Set63__SessionId);
         var var___Details = new ReflectorFieldInfo("details", Get63__Details, Set63__Details);
         r.AddFields(typeof(Integrity.FileUploadManager.FileUploadResponse), new System.Collections.Generic.List<ReflectorFieldInfo>(3){var___Type,var___SessionId,var___Details});
         r.AddConstructor(typeof(Integrity.FileUploadManager.FileUploadResponse), Create63);
         r.AddArrayConstructor(typeof(Integrity.FileUploadManager.FileUploadResponseArray),
         CreateArrayOf63);
      }
      static object Get63__Type(object src) {return ((Integrity.FileUploadManager.FileUploadResponse)(src)).Type;}
      static void Set63__Type(object dst, object fieldValue) {((Integrity.FileUploadManager.FileUploadResponse)(dst)).Type = (string)fieldValue;}
      static object Get63__SessionId(object src) {return ((Integrity.FileUploadManager.FileUploadResponse)(src)).SessionId;}
      static void Set63__SessionId(object dst, object fieldValue) {((Integrity.FileUploadManager.FileUploadResponse)(dst)).SessionId = (string)fieldValue;}
      static object Get63__Details(object src) {return ((Integrity.FileUploadManager.FileUploadResponse)(src)).Details;}
      /// <summary>
      /// No cast is applied, so any object of any type, including null, is stored in Details.
      /// Unlike the other setters, a wrongly typed value here is not caught at the moment it is
      /// set.
      /// </summary>
      static void Set63__Details(object dst, object fieldValue) {((Integrity.FileUploadManager.FileUploadResponse)(dst)).Details = fieldValue;}
      static  object Create63() {
         return new Integrity.FileUploadManager.FileUploadResponse();
      }
      /// <summary>
      /// The last array factory in this group. Like the others, it forwards capacity unchanged and
      /// returns the new array as object.
      /// </summary>
      static  object CreateArrayOf63(int capacity) {
         return new Integrity.FileUploadManager.FileUploadResponseArray(capacity);
      }
   }
}
