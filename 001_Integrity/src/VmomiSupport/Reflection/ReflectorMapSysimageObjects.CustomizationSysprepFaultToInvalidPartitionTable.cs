/*
 * Registers a series of fault types from the Sysimage.Fault namespace with a reflector, so that
 * code holding only a Type and a field name can create, read and write instances without
 * compile-time knowledge of them. Each DefineNNN method takes the IReflector and, for types with
 * data, builds ReflectorFieldInfo entries that pair a lowerCamelCase field name with a static
 * getter and setter, then hands them over with AddFields. It then registers a parameterless
 * factory for the fault and a capacity-taking factory for its companion Array type. Getters,
 * setters and factories all deal in plain object and do their own downcasts. No state is kept:
 * every method is static and depends only on its arguments.
 */
namespace VmomiSupport.Reflection {
   using System;
   using System.Collections.Generic;

   public partial class ReflectorMapSysimageObjects : VirtualInfrastructure.IReflectorDefinition {
      /// <summary>
      /// Registers CustomizationSysprepFault with two fields. The external name "message" is bound
      /// to the property Message_, not to a property called Message, so the string and the delegate
      /// names are the only link between the two.
      /// </summary>
      private static void Define180(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    // This Type is the key that AddFields attaches the field list to. The constructor calls
	    // below spell out the same type again rather than reuse this local, so a change to one
	    // must be copied to the other or the fields and factories end up under different types.
	    Type type = typeof(global::Sysimage.Fault.CustomizationSysprepFault);

	    // The capacity of 2 matches the two entries added below. It is only a sizing hint: adding
	    // a third entry without changing it still works, because the list grows.
	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

	    // The string is the name the reflector will look up. Renaming it changes which incoming
	    // name reaches FieldName, while the property itself stays as it is.
	    field = new VirtualInfrastructure.ReflectorFieldInfo("fieldName", Get180__FieldName, Set180__FieldName);
	    fields.Add(field);
	    field = new VirtualInfrastructure.ReflectorFieldInfo("message", Get180__Message_, Set180__Message_);
	    fields.Add(field);


	    // All of this type's entries are passed in one call, and only once the list is complete.
	    r.AddFields(type, fields);

	    // Create180 is the parameterless factory for this fault. It returns a new default instance
	    // typed as object.
	    r.AddConstructor(typeof(global::Sysimage.Fault.CustomizationSysprepFault), Create180);
	    // The array is a separate type, CustomizationSysprepFaultArray, not
	    // CustomizationSysprepFault[]. Its factory receives an int capacity and passes it to that
	    // type's constructor.
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.CustomizationSysprepFaultArray), CreateArrayOf180);
	}

	/// <summary>
	/// Downcasts src before reading. An object of an unrelated type throws InvalidCastException,
	/// and a null src throws NullReferenceException at the property access.
	/// </summary>
	private static object Get180__FieldName(object src) {
	    return ((global::Sysimage.Fault.CustomizationSysprepFault)src).FieldName;
	}

	/// <summary>
	/// (string)fieldValue accepts null, so the field can be cleared through this setter. Any
	/// non-string value throws InvalidCastException before anything is assigned.
	/// </summary>
	private static void Set180__FieldName(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.CustomizationSysprepFault)dst).FieldName = (string)fieldValue;
	}

	/// <summary>
	/// Reads Message_, the property behind the "message" entry registered in Define180.
	/// </summary>
	private static object Get180__Message_(object src) {
	    return ((global::Sysimage.Fault.CustomizationSysprepFault)src).Message_;
	}

	/// <summary>
	/// Same rules as Set180__FieldName: null clears Message_, and any non-string value throws
	/// before assignment.
	/// </summary>
	private static void Set180__Message_(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.CustomizationSysprepFault)dst).Message_ = (string)fieldValue;
	}

	/// <summary>
	/// Each call builds a fresh instance. Nothing is cached or shared between callers.
	/// </summary>
	private static object Create180() {
	    return new global::Sysimage.Fault.CustomizationSysprepFault();
	}

	/// <summary>
	/// No range check is done here. A zero or negative capacity reaches the array type's
	/// constructor unchanged.
	/// </summary>
	private static object CreateArrayOf180(int capacity) {
	    return new global::Sysimage.Fault.CustomizationSysprepFaultArray(capacity);
	}

	/// <summary>
	/// DeviceAccessDenied has no fields in this registration. AddFields is never called for it;
	/// only the single and array factories are added.
	/// </summary>
	private static void Define181(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.DeviceAccessDenied);

	    r.AddConstructor(typeof(global::Sysimage.Fault.DeviceAccessDenied), Create181);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.DeviceAccessDeniedArray), CreateArrayOf181);
	}

	/// <summary>
	/// Returns a new DeviceAccessDenied on every call.
	/// </summary>
	private static object Create181() {
	    return new global::Sysimage.Fault.DeviceAccessDenied();
	}

	private static object CreateArrayOf181(int capacity) {
	    return new global::Sysimage.Fault.DeviceAccessDeniedArray(capacity);
	}

	/// <summary>
	/// Registers DiskLibConnectionFault with its one string field, "faultMsg", so the list is sized
	/// to 1.
	/// </summary>
	private static void Define182(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.DiskLibConnectionFault);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    // The external name "faultMsg" is bound to the FaultMsg property through Get182__FaultMsg
	    // and Set182__FaultMsg.
	    field = new VirtualInfrastructure.ReflectorFieldInfo("faultMsg", Get182__FaultMsg, Set182__FaultMsg);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.DiskLibConnectionFault), Create182);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.DiskLibConnectionFaultArray), CreateArrayOf182);
	}

	/// <summary>
	/// Returns the current FaultMsg string. This may be null if the setter was given null or the
	/// field was never set.
	/// </summary>
	private static object Get182__FaultMsg(object src) {
	    return ((global::Sysimage.Fault.DiskLibConnectionFault)src).FaultMsg;
	}

	/// <summary>
	/// A null fieldValue is stored as null, and a non-string value throws InvalidCastException.
	/// </summary>
	private static void Set182__FaultMsg(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.DiskLibConnectionFault)dst).FaultMsg = (string)fieldValue;
	}

	private static object Create182() {
	    return new global::Sysimage.Fault.DiskLibConnectionFault();
	}

	private static object CreateArrayOf182(int capacity) {
	    return new global::Sysimage.Fault.DiskLibConnectionFaultArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for DiskNotSigned, with no field list, in the same shape as
	/// Define181.
	/// </summary>
	private static void Define183(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.DiskNotSigned);

	    r.AddConstructor(typeof(global::Sysimage.Fault.DiskNotSigned), Create183);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.DiskNotSignedArray), CreateArrayOf183);
	}

	private static object Create183() {
	    return new global::Sysimage.Fault.DiskNotSigned();
	}

	private static object CreateArrayOf183(int capacity) {
	    return new global::Sysimage.Fault.DiskNotSignedArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for DynamicDiskCloneFault. Any field added to this type later
	/// needs a list, an AddFields call and a getter/setter pair, as in Define182.
	/// </summary>
	private static void Define184(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.DynamicDiskCloneFault);

	    r.AddConstructor(typeof(global::Sysimage.Fault.DynamicDiskCloneFault), Create184);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.DynamicDiskCloneFaultArray), CreateArrayOf184);
	}

	private static object Create184() {
	    return new global::Sysimage.Fault.DynamicDiskCloneFault();
	}

	private static object CreateArrayOf184(int capacity) {
	    return new global::Sysimage.Fault.DynamicDiskCloneFaultArray(capacity);
	}

	/// <summary>
	/// Registers factories for the fault type named Empty. It has no fields, so only construction
	/// is available through the reflector.
	/// </summary>
	private static void Define185(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.Empty);

	    r.AddConstructor(typeof(global::Sysimage.Fault.Empty), Create185);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.EmptyArray), CreateArrayOf185);
	}

	private static object Create185() {
	    return new global::Sysimage.Fault.Empty();
	}

	private static object CreateArrayOf185(int capacity) {
	    return new global::Sysimage.Fault.EmptyArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for GuestOsIdNotSupportedByProduct.
	/// </summary>
	private static void Define186(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.GuestOsIdNotSupportedByProduct);

	    r.AddConstructor(typeof(global::Sysimage.Fault.GuestOsIdNotSupportedByProduct), Create186);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.GuestOsIdNotSupportedByProductArray), CreateArrayOf186);
	}

	private static object Create186() {
	    return new global::Sysimage.Fault.GuestOsIdNotSupportedByProduct();
	}

	private static object CreateArrayOf186(int capacity) {
	    return new global::Sysimage.Fault.GuestOsIdNotSupportedByProductArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for GuidPartitionTableUnimplemented.
	/// </summary>
	private static void Define187(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.GuidPartitionTableUnimplemented);

	    r.AddConstructor(typeof(global::Sysimage.Fault.GuidPartitionTableUnimplemented), Create187);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.GuidPartitionTableUnimplementedArray), CreateArrayOf187);
	}

	private static object Create187() {
	    return new global::Sysimage.Fault.GuidPartitionTableUnimplemented();
	}

	private static object CreateArrayOf187(int capacity) {
	    return new global::Sysimage.Fault.GuidPartitionTableUnimplementedArray(capacity);
	}

	/// <summary>
	/// Registers ImageProcessingTaskFault with one string field, "reason", bound to the Reason
	/// property.
	/// </summary>
	private static void Define188(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.ImageProcessingTaskFault);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    field = new VirtualInfrastructure.ReflectorFieldInfo("reason", Get188__Reason, Set188__Reason);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.ImageProcessingTaskFault), Create188);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.ImageProcessingTaskFaultArray), CreateArrayOf188);
	}

	/// <summary>
	/// The cast makes this getter usable only with ImageProcessingTaskFault instances. Another type
	/// throws InvalidCastException.
	/// </summary>
	private static object Get188__Reason(object src) {
	    return ((global::Sysimage.Fault.ImageProcessingTaskFault)src).Reason;
	}

	private static void Set188__Reason(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.ImageProcessingTaskFault)dst).Reason = (string)fieldValue;
	}

	private static object Create188() {
	    return new global::Sysimage.Fault.ImageProcessingTaskFault();
	}

	private static object CreateArrayOf188(int capacity) {
	    return new global::Sysimage.Fault.ImageProcessingTaskFaultArray(capacity);
	}

	/// <summary>
	/// Registers ImpersonationError with one string field, "why", bound to the Why property.
	/// </summary>
	private static void Define189(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.ImpersonationError);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    field = new VirtualInfrastructure.ReflectorFieldInfo("why", Get189__Why, Set189__Why);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.ImpersonationError), Create189);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.ImpersonationErrorArray), CreateArrayOf189);
	}

	/// <summary>
	/// Reads Why after the downcast. A null src throws NullReferenceException.
	/// </summary>
	private static object Get189__Why(object src) {
	    return ((global::Sysimage.Fault.ImpersonationError)src).Why;
	}

	private static void Set189__Why(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.ImpersonationError)dst).Why = (string)fieldValue;
	}

	private static object Create189() {
	    return new global::Sysimage.Fault.ImpersonationError();
	}

	private static object CreateArrayOf189(int capacity) {
	    return new global::Sysimage.Fault.ImpersonationErrorArray(capacity);
	}

	/// <summary>
	/// Registers ImportSourceNoPermission with one string field, "sourceVm". Define191 to Define194
	/// register the same name on four other types. Each has its own getter and setter because each
	/// casts to a different concrete type.
	/// </summary>
	private static void Define190(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.ImportSourceNoPermission);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    // The name "sourceVm" is resolved per type: this entry applies only to
	    // ImportSourceNoPermission, through the Type passed to AddFields.
	    field = new VirtualInfrastructure.ReflectorFieldInfo("sourceVm", Get190__SourceVm, Set190__SourceVm);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.ImportSourceNoPermission), Create190);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.ImportSourceNoPermissionArray), CreateArrayOf190);
	}

	private static object Get190__SourceVm(object src) {
	    return ((global::Sysimage.Fault.ImportSourceNoPermission)src).SourceVm;
	}

	private static void Set190__SourceVm(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.ImportSourceNoPermission)dst).SourceVm = (string)fieldValue;
	}

	private static object Create190() {
	    return new global::Sysimage.Fault.ImportSourceNoPermission();
	}

	private static object CreateArrayOf190(int capacity) {
	    return new global::Sysimage.Fault.ImportSourceNoPermissionArray(capacity);
	}

	/// <summary>
	/// Same "sourceVm" registration as Define190, here for ImportSourceNotFound, with its own
	/// accessor pair.
	/// </summary>
	private static void Define191(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.ImportSourceNotFound);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    field = new VirtualInfrastructure.ReflectorFieldInfo("sourceVm", Get191__SourceVm, Set191__SourceVm);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.ImportSourceNotFound), Create191);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.ImportSourceNotFoundArray), CreateArrayOf191);
	}

	/// <summary>
	/// Casts to ImportSourceNotFound, not to ImportSourceNoPermission. Swapping in Get190__SourceVm
	/// here would make the cast fail unless the types are related.
	/// </summary>
	private static object Get191__SourceVm(object src) {
	    return ((global::Sysimage.Fault.ImportSourceNotFound)src).SourceVm;
	}

	private static void Set191__SourceVm(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.ImportSourceNotFound)dst).SourceVm = (string)fieldValue;
	}

	private static object Create191() {
	    return new global::Sysimage.Fault.ImportSourceNotFound();
	}

	private static object CreateArrayOf191(int capacity) {
	    return new global::Sysimage.Fault.ImportSourceNotFoundArray(capacity);
	}

	/// <summary>
	/// "sourceVm" registration for ImportSourceNotRecognized.
	/// </summary>
	private static void Define192(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.ImportSourceNotRecognized);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    field = new VirtualInfrastructure.ReflectorFieldInfo("sourceVm", Get192__SourceVm, Set192__SourceVm);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.ImportSourceNotRecognized), Create192);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.ImportSourceNotRecognizedArray), CreateArrayOf192);
	}

	private static object Get192__SourceVm(object src) {
	    return ((global::Sysimage.Fault.ImportSourceNotRecognized)src).SourceVm;
	}

	private static void Set192__SourceVm(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.ImportSourceNotRecognized)dst).SourceVm = (string)fieldValue;
	}

	private static object Create192() {
	    return new global::Sysimage.Fault.ImportSourceNotRecognized();
	}

	private static object CreateArrayOf192(int capacity) {
	    return new global::Sysimage.Fault.ImportSourceNotRecognizedArray(capacity);
	}

	/// <summary>
	/// "sourceVm" registration for ImportSourcePoweredOn.
	/// </summary>
	private static void Define193(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.ImportSourcePoweredOn);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    field = new VirtualInfrastructure.ReflectorFieldInfo("sourceVm", Get193__SourceVm, Set193__SourceVm);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.ImportSourcePoweredOn), Create193);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.ImportSourcePoweredOnArray), CreateArrayOf193);
	}

	private static object Get193__SourceVm(object src) {
	    return ((global::Sysimage.Fault.ImportSourcePoweredOn)src).SourceVm;
	}

	private static void Set193__SourceVm(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.ImportSourcePoweredOn)dst).SourceVm = (string)fieldValue;
	}

	private static object Create193() {
	    return new global::Sysimage.Fault.ImportSourcePoweredOn();
	}

	private static object CreateArrayOf193(int capacity) {
	    return new global::Sysimage.Fault.ImportSourcePoweredOnArray(capacity);
	}

	/// <summary>
	/// "sourceVm" registration for ImportSourceV2iPassword.
	/// </summary>
	private static void Define194(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.ImportSourceV2iPassword);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    field = new VirtualInfrastructure.ReflectorFieldInfo("sourceVm", Get194__SourceVm, Set194__SourceVm);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.ImportSourceV2iPassword), Create194);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.ImportSourceV2iPasswordArray), CreateArrayOf194);
	}

	/// <summary>
	/// Returns SourceVm from an ImportSourceV2iPassword. Any other type throws
	/// InvalidCastException.
	/// </summary>
	private static object Get194__SourceVm(object src) {
	    return ((global::Sysimage.Fault.ImportSourceV2iPassword)src).SourceVm;
	}

	private static void Set194__SourceVm(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.ImportSourceV2iPassword)dst).SourceVm = (string)fieldValue;
	}

	private static object Create194() {
	    return new global::Sysimage.Fault.ImportSourceV2iPassword();
	}

	private static object CreateArrayOf194(int capacity) {
	    return new global::Sysimage.Fault.ImportSourceV2iPasswordArray(capacity);
	}

	/// <summary>
	/// Registers IncompatibilityFault with its single field, "code". This is the first field in
	/// this set whose value is not a string; it is typed as Sysimage.CompatibilityError.
	/// </summary>
	private static void Define195(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.IncompatibilityFault);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    field = new VirtualInfrastructure.ReflectorFieldInfo("code", Get195__Code, Set195__Code);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.IncompatibilityFault), Create195);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.IncompatibilityFaultArray), CreateArrayOf195);
	}

	private static object Get195__Code(object src) {
	    return ((global::Sysimage.Fault.IncompatibilityFault)src).Code;
	}

	/// <summary>
	/// The cast requires fieldValue to be a CompatibilityError. A string or other unrelated value
	/// throws InvalidCastException, so callers must convert external data to that type before
	/// calling the setter.
	/// </summary>
	private static void Set195__Code(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.IncompatibilityFault)dst).Code = (global::Sysimage.CompatibilityError)fieldValue;
	}

	private static object Create195() {
	    return new global::Sysimage.Fault.IncompatibilityFault();
	}

	private static object CreateArrayOf195(int capacity) {
	    return new global::Sysimage.Fault.IncompatibilityFaultArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for InsufficientMassStorageBusAttachPoints.
	/// </summary>
	private static void Define196(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.InsufficientMassStorageBusAttachPoints);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InsufficientMassStorageBusAttachPoints), Create196);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InsufficientMassStorageBusAttachPointsArray), CreateArrayOf196);
	}

	private static object Create196() {
	    return new global::Sysimage.Fault.InsufficientMassStorageBusAttachPoints();
	}

	private static object CreateArrayOf196(int capacity) {
	    return new global::Sysimage.Fault.InsufficientMassStorageBusAttachPointsArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for InsufficientIdeAttachPoints.
	/// </summary>
	private static void Define197(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.InsufficientIdeAttachPoints);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InsufficientIdeAttachPoints), Create197);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InsufficientIdeAttachPointsArray), CreateArrayOf197);
	}

	private static object Create197() {
	    return new global::Sysimage.Fault.InsufficientIdeAttachPoints();
	}

	private static object CreateArrayOf197(int capacity) {
	    return new global::Sysimage.Fault.InsufficientIdeAttachPointsArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for NoAttachPointForCdromMigratedToIde.
	/// </summary>
	private static void Define198(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.NoAttachPointForCdromMigratedToIde);

	    r.AddConstructor(typeof(global::Sysimage.Fault.NoAttachPointForCdromMigratedToIde), Create198);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.NoAttachPointForCdromMigratedToIdeArray), CreateArrayOf198);
	}

	private static object Create198() {
	    return new global::Sysimage.Fault.NoAttachPointForCdromMigratedToIde();
	}

	private static object CreateArrayOf198(int capacity) {
	    return new global::Sysimage.Fault.NoAttachPointForCdromMigratedToIdeArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for InsufficientScsiAttachPoints.
	/// </summary>
	private static void Define199(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.InsufficientScsiAttachPoints);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InsufficientScsiAttachPoints), Create199);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InsufficientScsiAttachPointsArray), CreateArrayOf199);
	}

	private static object Create199() {
	    return new global::Sysimage.Fault.InsufficientScsiAttachPoints();
	}

	private static object CreateArrayOf199(int capacity) {
	    return new global::Sysimage.Fault.InsufficientScsiAttachPointsArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for NoAttachPointForDiskMigratedToScsi.
	/// </summary>
	private static void Define200(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.NoAttachPointForDiskMigratedToScsi);

	    r.AddConstructor(typeof(global::Sysimage.Fault.NoAttachPointForDiskMigratedToScsi), Create200);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.NoAttachPointForDiskMigratedToScsiArray), CreateArrayOf200);
	}

	private static object Create200() {
	    return new global::Sysimage.Fault.NoAttachPointForDiskMigratedToScsi();
	}

	private static object CreateArrayOf200(int capacity) {
	    return new global::Sysimage.Fault.NoAttachPointForDiskMigratedToScsiArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for InsufficientMountPoints.
	/// </summary>
	private static void Define201(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.InsufficientMountPoints);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InsufficientMountPoints), Create201);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InsufficientMountPointsArray), CreateArrayOf201);
	}

	private static object Create201() {
	    return new global::Sysimage.Fault.InsufficientMountPoints();
	}

	private static object CreateArrayOf201(int capacity) {
	    return new global::Sysimage.Fault.InsufficientMountPointsArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for InvalidConfigInfo.
	/// </summary>
	private static void Define202(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.InvalidConfigInfo);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InvalidConfigInfo), Create202);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InvalidConfigInfoArray), CreateArrayOf202);
	}

	private static object Create202() {
	    return new global::Sysimage.Fault.InvalidConfigInfo();
	}

	private static object CreateArrayOf202(int capacity) {
	    return new global::Sysimage.Fault.InvalidConfigInfoArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for InvalidLayout.
	/// </summary>
	private static void Define203(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.InvalidLayout);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InvalidLayout), Create203);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InvalidLayoutArray), CreateArrayOf203);
	}

	private static object Create203() {
	    return new global::Sysimage.Fault.InvalidLayout();
	}

	private static object CreateArrayOf203(int capacity) {
	    return new global::Sysimage.Fault.InvalidLayoutArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for InvalidP2VJobError. Its related types in Define205 to
	/// Define207 differ in which fields, if any, they register.
	/// </summary>
	private static void Define204(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.InvalidP2VJobError);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InvalidP2VJobError), Create204);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InvalidP2VJobErrorArray), CreateArrayOf204);
	}

	private static object Create204() {
	    return new global::Sysimage.Fault.InvalidP2VJobError();
	}

	private static object CreateArrayOf204(int capacity) {
	    return new global::Sysimage.Fault.InvalidP2VJobErrorArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for InvalidP2VJobParameterError.
	/// </summary>
	private static void Define205(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.InvalidP2VJobParameterError);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InvalidP2VJobParameterError), Create205);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InvalidP2VJobParameterErrorArray), CreateArrayOf205);
	}

	private static object Create205() {
	    return new global::Sysimage.Fault.InvalidP2VJobParameterError();
	}

	private static object CreateArrayOf205(int capacity) {
	    return new global::Sysimage.Fault.InvalidP2VJobParameterErrorArray(capacity);
	}

	/// <summary>
	/// Registers InvalidP2VJobStateError with two fields, "jobID" and "state", so the list is sized
	/// to 2. The name "jobID" maps to the property JobID, with the capital letters as written.
	/// </summary>
	private static void Define206(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.InvalidP2VJobStateError);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

	    field = new VirtualInfrastructure.ReflectorFieldInfo("jobID", Get206__JobID, Set206__JobID);
	    fields.Add(field);
	    field = new VirtualInfrastructure.ReflectorFieldInfo("state", Get206__State, Set206__State);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InvalidP2VJobStateError), Create206);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InvalidP2VJobStateErrorArray), CreateArrayOf206);
	}

	/// <summary>
	/// Reads JobID after the downcast and returns it as object.
	/// </summary>
	private static object Get206__JobID(object src) {
	    return ((global::Sysimage.Fault.InvalidP2VJobStateError)src).JobID;
	}

	/// <summary>
	/// (int)fieldValue is an unboxing conversion, so it needs a boxed int exactly. For example, a
	/// boxed long 5 throws InvalidCastException, even though 5 fits in an int. A null value throws
	/// NullReferenceException.
	/// </summary>
	private static void Set206__JobID(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.InvalidP2VJobStateError)dst).JobID = (int)fieldValue;
	}

	private static object Get206__State(object src) {
	    return ((global::Sysimage.Fault.InvalidP2VJobStateError)src).State;
	}

	/// <summary>
	/// The value must already be a Sysimage.JobState. Another type throws InvalidCastException
	/// before State changes.
	/// </summary>
	private static void Set206__State(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.InvalidP2VJobStateError)dst).State = (global::Sysimage.JobState)fieldValue;
	}

	private static object Create206() {
	    return new global::Sysimage.Fault.InvalidP2VJobStateError();
	}

	private static object CreateArrayOf206(int capacity) {
	    return new global::Sysimage.Fault.InvalidP2VJobStateErrorArray(capacity);
	}

	/// <summary>
	/// Registers InvalidP2VJobTypeError with only "jobID". Unlike Define206, there is no "state"
	/// entry.
	/// </summary>
	private static void Define207(VirtualInfrastructure.IReflector r) {
	    VirtualInfrastructure.ReflectorFieldInfo field;
	    List<VirtualInfrastructure.ReflectorFieldInfo> fields;

	    Type type = typeof(global::Sysimage.Fault.InvalidP2VJobTypeError);

	    fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

	    field = new VirtualInfrastructure.ReflectorFieldInfo("jobID", Get207__JobID, Set207__JobID);
	    fields.Add(field);


	    r.AddFields(type, fields);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InvalidP2VJobTypeError), Create207);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InvalidP2VJobTypeErrorArray), CreateArrayOf207);
	}

	private static object Get207__JobID(object src) {
	    return ((global::Sysimage.Fault.InvalidP2VJobTypeError)src).JobID;
	}

	/// <summary>
	/// Same unboxing rule as Set206__JobID: only a boxed int is accepted, and null throws
	/// NullReferenceException.
	/// </summary>
	private static void Set207__JobID(object dst, object fieldValue) {
	    ((global::Sysimage.Fault.InvalidP2VJobTypeError)dst).JobID = (int)fieldValue;
	}

	private static object Create207() {
	    return new global::Sysimage.Fault.InvalidP2VJobTypeError();
	}

	private static object CreateArrayOf207(int capacity) {
	    return new global::Sysimage.Fault.InvalidP2VJobTypeErrorArray(capacity);
	}

	/// <summary>
	/// Factory-only registration for InvalidPartitionTable, the last type in this run.
	/// </summary>
	private static void Define208(VirtualInfrastructure.IReflector r) {
	    Type type = typeof(global::Sysimage.Fault.InvalidPartitionTable);

	    r.AddConstructor(typeof(global::Sysimage.Fault.InvalidPartitionTable), Create208);
	    r.AddArrayConstructor(typeof(global::Sysimage.Fault.InvalidPartitionTableArray), CreateArrayOf208);
	}

	private static object Create208() {
	    return new global::Sysimage.Fault.InvalidPartitionTable();
	}

	/// <summary>
	/// Passes capacity straight to InvalidPartitionTableArray, with no check of its own.
	/// </summary>
	private static object CreateArrayOf208(int capacity) {
	    return new global::Sysimage.Fault.InvalidPartitionTableArray(capacity);
	}
   }
}
