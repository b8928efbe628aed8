/*
 * Registers data and fault types with an IReflector, so generic code can build instances, build
 * typed arrays of a given capacity, and read or write named fields through delegates instead of
 * through compile-time types. Methods that share a number belong to one type. A DefineN method
 * fills a List of ReflectorFieldInfo entries, each pairing a string field name with a getter and a
 * setter, hands the list to AddFields, and then registers the single-object and array factories.
 * Every getter and setter casts its untyped target to the concrete type, so a wrong target type
 * throws InvalidCastException.
 */
using System;
using Integrity;
using VirtualInfrastructure;
using Core = Vmomi.Core;
using Fault = Integrity.Fault;
using Option = Integrity.Option;

namespace VmomiSupport.Reflection
{
	using System.Collections.Generic;

	public partial class ReflectorMapIntegrityObjects : IReflectorDefinition
	{

		#region VUMTaskManager

		#region VUMTaskManager.VUMTaskInfo
		
		/// <summary>
		/// Stores fieldValue into VcTask after a direct cast to Vmomi.Task. A value of any other
		/// type throws InvalidCastException before the assignment runs, so the target keeps its old
		/// value.
		/// </summary>
		private static void Set123__VcTask(object dst, object fieldValue)
		{
		     ((VUMTaskManager.VUMTaskInfo)dst).VcTask = (Vmomi.Task) fieldValue;
		}

		/// <summary>
		/// Returns Result as a plain object. The getters need this object return type so that one
		/// delegate shape fits every field.
		/// </summary>
		private static object Get123__Result(object src)
		{
		     return ((VUMTaskManager.VUMTaskInfo)src).Result;
		}

		/// <summary>
		/// Unlike the other setters in this class, this one stores fieldValue with no cast. Result
		/// therefore takes any object, and nothing here checks its type.
		/// </summary>
		private static void Set123__Result(object dst, object fieldValue)
		{
		     ((VUMTaskManager.VUMTaskInfo)dst).Result = fieldValue;
		}

		/// <summary>
		/// Hands back the stored MethodFault unchanged. Nothing here wraps or copies it.
		/// </summary>
		private static object Get123__Error(object src)
		{
		     return ((VUMTaskManager.VUMTaskInfo)src).Error;
		}

		/// <summary>
		/// The cast to MethodFault makes a value that is not a MethodFault fail here, before it
		/// reaches Error.
		/// </summary>
		private static void Set123__Error(object dst, object fieldValue)
		{
		     ((VUMTaskManager.VUMTaskInfo)dst).Error = (MethodFault) fieldValue;
		}

		/// <summary>
		/// Returns a new, empty VUMTaskInfo typed as object. This matches the parameterless factory
		/// shape that AddConstructor receives elsewhere in this class.
		/// </summary>
		private static object Create123() 
		{ 
		   return new VUMTaskManager.VUMTaskInfo();
		}

		/// <summary>
		/// The capacity goes straight to the VUMTaskInfoArray constructor; this method adds no
		/// checks or adjustment of its own.
		/// </summary>
		private static object CreateArrayOf123(int capacity) 
		{ 
		   return new VUMTaskManager.VUMTaskInfoArray(capacity); 
		}
		
		#endregion VUMTaskManager.VUMTaskInfo

		#endregion VUMTaskManager

		#region Integrity

		#region VcIntegrity

		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define124(IReflector r)
		{
			// VcIntegrity gets factories only. This method never calls AddFields, so it registers
			// no field accessors for the type.
			r.AddConstructor(typeof (VcIntegrity), Create124);
			// The array factory is keyed by the array wrapper type VcIntegrityArray, not by
			// VcIntegrity itself.
			r.AddArrayConstructor(typeof (VcIntegrityArray), CreateArrayOf124);
		}

		/// <summary>
		/// Creates the VcIntegrity instance.
		/// </summary>
		/// <returns></returns>
		private static object Create124()
		{
			return new VcIntegrity();
		}

		/// <summary>
		/// Creates the array of VcIntegrity instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf124(int capacity)
		{
			return new VcIntegrityArray(capacity);
		}

		#endregion VcIntegrity

		#region VcIntegrity.InternetConnectionResult

		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define125(IReflector r)
		{
			// Declared once and reassigned for each entry below. Each new ReflectorFieldInfo is
			// added to the list before the variable is overwritten, so no entry is lost.
			ReflectorFieldInfo fieldInfo;
			List<ReflectorFieldInfo> fields;
			
			// The Type object keys the field list passed to AddFields further down.
			Type type = typeof (VcIntegrity.InternetConnectionResult);
			
			// The initial capacity 3 equals the number of entries added below. It is only a
			// starting size, so a fourth entry would still fit by growing the list.
			fields = new List<ReflectorFieldInfo>(3);
			// Each entry pairs a lower-camel field name, such as "url", with delegates that read
			// and write the matching Pascal-case property, Url.
			fieldInfo = new ReflectorFieldInfo("url", Get125__Url, Set125__Url);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("success", Get125__Success, Set125__Success);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("errMessage", Get125__ErrMessage, Set125__ErrMessage);
			fields.Add(fieldInfo);
			
			// The list is passed only after all three entries are in it, so AddFields receives the
			// complete field set in one call.
			r.AddFields(type, fields);
		
			r.AddConstructor(typeof (VcIntegrity.InternetConnectionResult), Create125);
			// The array factory is keyed by InternetConnectionResultArray, so the two factories
			// cover the single type and its array wrapper separately.
			r.AddArrayConstructor(typeof (VcIntegrity.InternetConnectionResultArray), CreateArrayOf125);
		}

		private static object Get125__Url(object src)
		{
		     return ((VcIntegrity.InternetConnectionResult)src).Url;
		}

		private static void Set125__Url(object dst, object fieldValue)
		{
		     ((VcIntegrity.InternetConnectionResult)dst).Url = (string) fieldValue;
		}

		/// <summary>
		/// Success is a bool, so returning it as object boxes it. Callers receive a boxed bool,
		/// never the bare value type.
		/// </summary>
		private static object Get125__Success(object src)
		{
		     return ((VcIntegrity.InternetConnectionResult)src).Success;
		}

		/// <summary>
		/// The (bool) cast unboxes fieldValue. A boxed true or false succeeds, null throws
		/// NullReferenceException, and any other boxed type throws InvalidCastException, even an
		/// int 1.
		/// </summary>
		private static void Set125__Success(object dst, object fieldValue)
		{
		     ((VcIntegrity.InternetConnectionResult)dst).Success = (bool) fieldValue;
		}

		private static object Get125__ErrMessage(object src)
		{
		     return ((VcIntegrity.InternetConnectionResult)src).ErrMessage;
		}

		/// <summary>
		/// ErrMessage is cast as a string like Url, so a null fieldValue is stored as null rather
		/// than rejected.
		/// </summary>
		private static void Set125__ErrMessage(object dst, object fieldValue)
		{
		     ((VcIntegrity.InternetConnectionResult)dst).ErrMessage = (string) fieldValue;
		}

		/// <summary>
		/// Creates the VcIntegrity.InternetConnectionResult instance.
		/// </summary>
		/// <returns></returns>
		private static object Create125()
		{
			return new VcIntegrity.InternetConnectionResult();
		}

		/// <summary>
		/// Creates the array of VcIntegrity.InternetConnectionResult instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf125(int capacity)
		{
			return new VcIntegrity.InternetConnectionResultArray(capacity);
		}

		#endregion VcIntegrity.InternetConnectionResult

		#region VcIntegrityContent

		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define126(IReflector r)
		{
		    ReflectorFieldInfo fieldInfo;
			List<ReflectorFieldInfo> fields;
			
			Type type = typeof (VcIntegrityContent);
			// The initial capacity 16 equals the sixteen entries added below, one for each manager
			// or info property of VcIntegrityContent.
			fields = new List<ReflectorFieldInfo>(16);
			// Each name below maps to one typed property. The matching setter casts to that
			// property's exact type, so "taskManager", for example, must be given a
			// VUMTaskManager.
			fieldInfo = new ReflectorFieldInfo("propertyCollector", Get126__PropertyCollector, Set126__PropertyCollector);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("baselineManager", Get126__BaselineManager, Set126__BaselineManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("complianceStatusManager", Get126__ComplianceStatusManager, Set126__ComplianceStatusManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("sessionManager", Get126__SessionManager, Set126__SessionManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("scheduledTaskManager", Get126__ScheduledTaskManager, Set126__ScheduledTaskManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("updateManager", Get126__UpdateManager, Set126__UpdateManager);
			fields.Add(fieldInfo);
			// This entry is the only one in this list whose property is not named as a manager;
			// its setter casts to Vmomi.AboutInfo.
			fieldInfo = new ReflectorFieldInfo("about", Get126__About, Set126__About);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("optionManager", Get126__OptionManager, Set126__OptionManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("baselineGroupManager", Get126__BaselineGroupManager, Set126__BaselineGroupManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("upgradeProductManager", Get126__UpgradeProductManager, Set126__UpgradeProductManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("upgradeReleaseManager", Get126__UpgradeReleaseManager, Set126__UpgradeReleaseManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("virtApplianceManager", Get126__VirtApplianceManager, Set126__VirtApplianceManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("fileUploadManager", Get126__FileUploadManager, Set126__FileUploadManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("taskManager", Get126__TaskManager, Set126__TaskManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("hostUpgradeOptionManager", Get126__HostUpgradeOptionManager, Set126__HostUpgradeOptionManager);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("eulaManager", Get126__EulaManager, Set126__EulaManager);
			fields.Add(fieldInfo);
			
			// AddFields runs only once the list holds all sixteen entries.
			r.AddFields(type, fields);
		
			r.AddConstructor(typeof (VcIntegrityContent), Create126);
			r.AddArrayConstructor(typeof (VcIntegrityContentArray), CreateArrayOf126);
		}

		private static object Get126__PropertyCollector(object src)
		{
		     return ((VcIntegrityContent)src).PropertyCollector;
		}

		/// <summary>
		/// Core is the using alias for Vmomi.Core, so this cast targets
		/// Vmomi.Core.PropertyCollector and not any local PropertyCollector type.
		/// </summary>
		private static void Set126__PropertyCollector(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).PropertyCollector = (Core.PropertyCollector) fieldValue;
		}

		private static object Get126__BaselineManager(object src)
		{
		     return ((VcIntegrityContent)src).BaselineManager;
		}

		private static void Set126__BaselineManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).BaselineManager = (BaselineManager) fieldValue;
		}

		private static object Get126__ComplianceStatusManager(object src)
		{
		     return ((VcIntegrityContent)src).ComplianceStatusManager;
		}

		private static void Set126__ComplianceStatusManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).ComplianceStatusManager = (ComplianceStatusManager) fieldValue;
		}

		private static object Get126__SessionManager(object src)
		{
		     return ((VcIntegrityContent)src).SessionManager;
		}

		private static void Set126__SessionManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).SessionManager = (SessionManager) fieldValue;
		}

		private static object Get126__ScheduledTaskManager(object src)
		{
		     return ((VcIntegrityContent)src).ScheduledTaskManager;
		}

		private static void Set126__ScheduledTaskManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).ScheduledTaskManager = (ScheduledTaskManager) fieldValue;
		}

		private static object Get126__UpdateManager(object src)
		{
		     return ((VcIntegrityContent)src).UpdateManager;
		}

		private static void Set126__UpdateManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).UpdateManager = (UpdateManager) fieldValue;
		}

		private static object Get126__About(object src)
		{
		     return ((VcIntegrityContent)src).About;
		}

		/// <summary>
		/// This cast targets Vmomi.AboutInfo by its namespace-qualified name, unlike the
		/// neighbouring setters, which use names from the imported namespaces.
		/// </summary>
		private static void Set126__About(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).About = (Vmomi.AboutInfo) fieldValue;
		}

		private static object Get126__OptionManager(object src)
		{
		     return ((VcIntegrityContent)src).OptionManager;
		}

		/// <summary>
		/// Option is the using alias for Integrity.Option, so the cast targets
		/// Integrity.Option.OptionManager.
		/// </summary>
		private static void Set126__OptionManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).OptionManager = (Option.OptionManager) fieldValue;
		}

		private static object Get126__BaselineGroupManager(object src)
		{
		     return ((VcIntegrityContent)src).BaselineGroupManager;
		}

		private static void Set126__BaselineGroupManager(object dst, object fieldValue)
		{
			((VcIntegrityContent)dst).BaselineGroupManager = (BaselineGroupManager) fieldValue;
		}

		private static object Get126__UpgradeProductManager(object src)
		{
		     return ((VcIntegrityContent)src).UpgradeProductManager;
		}

		private static void Set126__UpgradeProductManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).UpgradeProductManager = (UpgradeProductManager) fieldValue;
		}

		private static object Get126__UpgradeReleaseManager(object src)
		{
		     return ((VcIntegrityContent)src).UpgradeReleaseManager;
		}

		private static void Set126__UpgradeReleaseManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).UpgradeReleaseManager = (UpgradeReleaseManager) fieldValue;
		}

		private static object Get126__VirtApplianceManager(object src)
		{
		     return ((VcIntegrityContent)src).VirtApplianceManager;
		}

		private static void Set126__VirtApplianceManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).VirtApplianceManager = (VirtApplianceManager) fieldValue;
		}

		private static object Get126__FileUploadManager(object src)
		{
		     return ((VcIntegrityContent)src).FileUploadManager;
		}

		private static void Set126__FileUploadManager(object dst, object fieldValue)
		{
			((VcIntegrityContent)dst).FileUploadManager = (FileUploadManager) fieldValue;
		}

		private static object Get126__TaskManager(object src)
		{
		     return ((VcIntegrityContent)src).TaskManager;
		}

		/// <summary>
		/// TaskManager is typed VUMTaskManager, which is the outer type of the VUMTaskInfo whose
		/// accessors appear at the top of this class.
		/// </summary>
		private static void Set126__TaskManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).TaskManager = (VUMTaskManager) fieldValue;
		}

		private static object Get126__HostUpgradeOptionManager(object src)
		{
		     return ((VcIntegrityContent)src).HostUpgradeOptionManager;
		}

		private static void Set126__HostUpgradeOptionManager(object dst, object fieldValue)
		{
		     ((VcIntegrityContent)dst).HostUpgradeOptionManager = (HostUpgradeOptionManager) fieldValue;
		}

		private static object Get126__EulaManager(object src)
		{
		     return ((VcIntegrityContent)src).EulaManager;
		}

		/// <summary>
		/// The cast to EulaManager fails with InvalidCastException for a value of any other type,
		/// leaving the previous EulaManager in place.
		/// </summary>
		private static void Set126__EulaManager(object dst, object fieldValue)
		{
			((VcIntegrityContent)dst).EulaManager = (EulaManager) fieldValue;
		}

		/// <summary>
		/// Creates the VcIntegrityContent instance.
		/// </summary>
		/// <returns></returns>
		private static object Create126()
		{
			return new VcIntegrityContent();
		}

		/// <summary>
		/// Creates the array of VcIntegrityContent instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf126(int capacity)
		{
			return new VcIntegrityContentArray(capacity);
		}

		#endregion VcIntegrityContent

		#region VcIntegrityInternalContent

		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define127(IReflector r)
		{
			ReflectorFieldInfo fieldInfo;
			List<ReflectorFieldInfo> fields;
			
			Type type = typeof (VcIntegrityInternalContent);
			// VcIntegrityInternalContent exposes a single field here, so the list is sized for one
			// entry.
			fields = new List<ReflectorFieldInfo>(1);
			fieldInfo = new ReflectorFieldInfo("dvsManager", Get127__DvsManager, Set127__DvsManager);
			fields.Add(fieldInfo);
			
			r.AddFields(type, fields);
			
			r.AddConstructor(typeof (VcIntegrityInternalContent), Create127);
			r.AddArrayConstructor(typeof (VcIntegrityInternalContentArray), CreateArrayOf127);
		}

		private static object Get127__DvsManager(object src)
		{
		     return ((VcIntegrityInternalContent)src).DvsManager;
		}

		/// <summary>
		/// The cast to DVSManager means only that type, or null, can be stored in DvsManager.
		/// </summary>
		private static void Set127__DvsManager(object dst, object fieldValue)
		{
		     ((VcIntegrityInternalContent)dst).DvsManager = (DVSManager) fieldValue;
		}

		/// <summary>
		/// Creates the VcIntegrityInternalContent instance.
		/// </summary>
		/// <returns></returns>
		private static object Create127()
		{
			return new VcIntegrityInternalContent();
		}

		/// <summary>
		/// Creates the array of VcIntegrityInternalContent instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf127(int capacity)
		{
			return new VcIntegrityInternalContentArray(capacity);
		}

		#endregion VcIntegrityInternalContent

		#region VirtApplianceInfo

		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define128(IReflector r)
		{
			ReflectorFieldInfo fieldInfo;
			List<ReflectorFieldInfo> fields;
			
			Type type = typeof (VirtApplianceInfo);
			// The initial capacity 7 equals the seven entries below. Each of their setters casts
			// to string, so every field of VirtApplianceInfo is handled as text.
			fields = new List<ReflectorFieldInfo>(7);
			fieldInfo = new ReflectorFieldInfo("vendorUuid", Get128__VendorUuid, Set128__VendorUuid);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("productRid", Get128__ProductRid, Set128__ProductRid);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("vendorName", Get128__VendorName, Set128__VendorName);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("productName", Get128__ProductName, Set128__ProductName);
			fields.Add(fieldInfo);
			// "version" and "versionString" are registered as two separate fields, each with its
			// own string accessors, so setting one never changes the other.
			fieldInfo = new ReflectorFieldInfo("version", Get128__Version, Set128__Version);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("versionString", Get128__VersionString, Set128__VersionString);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("serialNumber", Get128__SerialNumber, Set128__SerialNumber);
			fields.Add(fieldInfo);
			
			r.AddFields(type, fields);

			r.AddConstructor(typeof (VirtApplianceInfo), Create128);
			r.AddArrayConstructor(typeof (VirtApplianceInfoArray), CreateArrayOf128);
		}

		private static object Get128__VendorUuid(object src)
		{
		     return ((VirtApplianceInfo)src).VendorUuid;
		}

		private static void Set128__VendorUuid(object dst, object fieldValue)
		{
		     ((VirtApplianceInfo)dst).VendorUuid = (string) fieldValue;
		}

		private static object Get128__ProductRid(object src)
		{
		     return ((VirtApplianceInfo)src).ProductRid;
		}

		private static void Set128__ProductRid(object dst, object fieldValue)
		{
		     ((VirtApplianceInfo)dst).ProductRid = (string) fieldValue;
		}

		private static object Get128__VendorName(object src)
		{
		     return ((VirtApplianceInfo)src).VendorName;
		}

		private static void Set128__VendorName(object dst, object fieldValue)
		{
		     ((VirtApplianceInfo)dst).VendorName = (string) fieldValue;
		}

		private static object Get128__ProductName(object src)
		{
		     return ((VirtApplianceInfo)src).ProductName;
		}

		private static void Set128__ProductName(object dst, object fieldValue)
		{
		     ((VirtApplianceInfo)dst).ProductName = (string) fieldValue;
		}

		private static object Get128__Version(object src)
		{
		     return ((VirtApplianceInfo)src).Version;
		}

		/// <summary>
		/// Version is cast to string like the other fields, so a number passed in boxed form throws
		/// InvalidCastException instead of being converted.
		/// </summary>
		private static void Set128__Version(object dst, object fieldValue)
		{
		     ((VirtApplianceInfo)dst).Version = (string) fieldValue;
		}

		private static object Get128__VersionString(object src)
		{
		     return ((VirtApplianceInfo)src).VersionString;
		}

		private static void Set128__VersionString(object dst, object fieldValue)
		{
		     ((VirtApplianceInfo)dst).VersionString = (string) fieldValue;
		}

		private static object Get128__SerialNumber(object src)
		{
		     return ((VirtApplianceInfo)src).SerialNumber;
		}

		private static void Set128__SerialNumber(object dst, object fieldValue)
		{
		     ((VirtApplianceInfo)dst).SerialNumber = (string) fieldValue;
		}

		/// <summary>
		/// Creates the VirtApplianceInfo instance.
		/// </summary>
		/// <returns></returns>
		private static object Create128()
		{
			return new VirtApplianceInfo();
		}

		/// <summary>
		/// Creates the array of VirtApplianceInfo instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf128(int capacity)
		{
			return new VirtApplianceInfoArray(capacity);
		}

		#endregion VirtApplianceInfo

		#region VirtApplianceManager

		/// <summary>
		/// VirtApplianceManager is registered with factories only. There is no field list, so the
		/// reflector gets no accessors for this type from here.
		/// </summary>
		private static void Define129(IReflector r)
		{
			r.AddConstructor(typeof (VirtApplianceManager), Create129);
			r.AddArrayConstructor(typeof (VirtApplianceManagerArray), CreateArrayOf129);
		}

		private static object Create129()
		{
			return new VirtApplianceManager();
		}

		private static object CreateArrayOf129(int capacity)
		{
			// The capacity is passed straight to VirtApplianceManagerArray unchanged.
			return new VirtApplianceManagerArray(capacity);
		}

		#endregion VirtApplianceManager

		#region Vulnerability

		/// <summary>
		/// Vulnerability follows the same factories-only pattern as VirtApplianceManager: it has no
		/// AddFields call and no accessors.
		/// </summary>
		private static void Define130(IReflector r)
		{
			r.AddConstructor(typeof (Vulnerability), Create130);
			r.AddArrayConstructor(typeof (VulnerabilityArray), CreateArrayOf130);
		}
		
		private static object Create130() 
		{
			return new Vulnerability();
		}

		private static object CreateArrayOf130(int capacity) 
		{
			return new VulnerabilityArray(capacity); 
		}

		#endregion Vulnerability

		#region VumElementDescription

		private static void Define131(IReflector r)
		{
			ReflectorFieldInfo fieldInfo;
			List<ReflectorFieldInfo> fields;
			
			Type type = typeof (VumElementDescription);
			
			// The initial capacity 3 equals the label, summary and key entries that follow.
			fields = new List<ReflectorFieldInfo>(3);
			fieldInfo = new ReflectorFieldInfo("label", Get131__Label, Set131__Label);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("summary", Get131__Summary, Set131__Summary);
			fields.Add(fieldInfo);
			// "key" is added last, after label and summary; all three carry string values.
			fieldInfo = new ReflectorFieldInfo("key", Get131__Key, Set131__Key);
			fields.Add(fieldInfo);

			// The field list is registered before the two factories, which is the same order the
			// other Define methods here follow.
			r.AddFields(type, fields);
			r.AddConstructor(typeof (VumElementDescription), Create131);
			r.AddArrayConstructor(typeof (VumElementDescriptionArray), CreateArrayOf131);
		}

		private static object Get131__Label(object src)
		{
		     return ((VumElementDescription)src).Label;
		}

		private static void Set131__Label(object dst, object fieldValue)
		{
		     ((VumElementDescription)dst).Label = (string) fieldValue;
		}

		private static object Get131__Summary(object src)
		{
		     return ((VumElementDescription)src).Summary;
		}

		private static void Set131__Summary(object dst, object fieldValue)
		{
		     ((VumElementDescription)dst).Summary = (string) fieldValue;
		}

		private static object Get131__Key(object src)
		{
		     return ((VumElementDescription)src).Key;
		}

		/// <summary>
		/// The cast to string means a non-string key fails here and is never stored.
		/// </summary>
		private static void Set131__Key(object dst, object fieldValue)
		{
		     ((VumElementDescription)dst).Key = (string) fieldValue;
		}

		/// <summary>
		/// Creates the VumElementDescription instance.
		/// </summary>
		/// <returns></returns>
		private static object Create131()
		{
			return new VumElementDescription();
		}

		/// <summary>
		/// Creates the array of VumElementDescription instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf131(int capacity)
		{
			return new VumElementDescriptionArray(capacity);
		}

		#endregion VumElementDescription

		#region Fault.LicenseExpired

		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define132(IReflector r)
		{
			// Fault is the using alias for Integrity.Fault. This fault type is registered with
			// factories only and has no field accessors.
			r.AddConstructor(typeof (Fault.LicenseExpired), Create132);
			r.AddArrayConstructor(typeof (Fault.LicenseExpiredArray), CreateArrayOf132);
		}

		/// <summary>
		/// Creates the Fault.LicenseExpired instance.
		/// </summary>
		/// <returns></returns>
		private static object Create132()
		{
			return new Fault.LicenseExpired();
		}

		/// <summary>
		/// Creates the array of Fault.LicenseExpired instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf132(int capacity)
		{
			// The array factory builds a Fault.LicenseExpiredArray of the requested capacity.
			return new Fault.LicenseExpiredArray(capacity);
		}

		#endregion Fault.LicenseExpired
		
		#region Fault.NoLicense

		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define133(IReflector r)
		{
			// Like LicenseExpired, NoLicense gets constructors but no AddFields call.
			r.AddConstructor(typeof (Fault.NoLicense), Create133);
			r.AddArrayConstructor(typeof (Fault.NoLicenseArray), CreateArrayOf133);
		}

		/// <summary>
		/// Creates the Fault.NoLicense instance.
		/// </summary>
		/// <returns></returns>
		private static object Create133()
		{
			return new Fault.NoLicense();
		}

		/// <summary>
		/// Creates the array of Fault.NoLicense instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf133(int capacity)
		{
			return new Fault.NoLicenseArray(capacity);
		}

		#endregion Fault.NoLicense

		#region Fault.NoVcConnection

		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define134(IReflector r)
		{
			ReflectorFieldInfo fieldInfo;
			List<ReflectorFieldInfo> fields;
			
			Type type = typeof (Fault.NoVcConnection);
			// NoVcConnection carries one registered field, vcServer, so the list is sized for one
			// entry.
			fields = new List<ReflectorFieldInfo>(1);
			fieldInfo = new ReflectorFieldInfo("vcServer", Get134__VcServer, Set134__VcServer);
			fields.Add(fieldInfo);
			
			r.AddFields(type, fields);
			r.AddConstructor(typeof (Fault.NoVcConnection), Create134);
			r.AddArrayConstructor(typeof (Fault.NoVcConnectionArray), CreateArrayOf134);
		}

		private static object Get134__VcServer(object src)
		{
		     return ((Fault.NoVcConnection)src).VcServer;
		}

		/// <summary>
		/// VcServer is stored as a string after a cast, so a value of any other type throws instead
		/// of being converted.
		/// </summary>
		private static void Set134__VcServer(object dst, object fieldValue)
		{
		     ((Fault.NoVcConnection)dst).VcServer = (string) fieldValue;
		}

		/// <summary>
		/// Creates the Fault.NoVcConnection instance.
		/// </summary>
		/// <returns></returns>
		private static object Create134()
		{
			return new Fault.NoVcConnection();
		}

		/// <summary>
		/// Creates the array of Fault.NoVcConnection instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf134(int capacity)
		{
			return new Fault.NoVcConnectionArray(capacity);
		}

		#endregion Fault.NoVcConnection

		#region Fault.VcIntegrityFault
		
		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define135(IReflector r)
		{
			// VcIntegrityFault is registered with constructors only, with no fields.
			r.AddConstructor(typeof (Fault.VcIntegrityFault), Create135);
			r.AddArrayConstructor(typeof (Fault.VcIntegrityFaultArray), CreateArrayOf135);
		}

		/// <summary>
		/// Creates the Fault.VcIntegrityFault instance.
		/// </summary>
		/// <returns></returns>
		private static object Create135()
		{
			return new Fault.VcIntegrityFault();
		}

		/// <summary>
		/// Creates the array of Fault.VcIntegrityFault instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf135(int capacity)
		{
			return new Fault.VcIntegrityFaultArray(capacity);
		}


		#endregion Fault.VcIntegrityFault

		#region Fault.VciDVSFault
		
		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define136(IReflector r)
		{
			// VciDVSFault follows the same constructors-only registration as the other field-less
			// faults in this class.
			r.AddConstructor(typeof (Fault.VciDVSFault), Create136);
			r.AddArrayConstructor(typeof (Fault.VciDVSFaultArray), CreateArrayOf136);
		}

		/// <summary>
		/// Creates the Fault.VciDVSFault instance.
		/// </summary>
		/// <returns></returns>
		private static object Create136()
		{
			return new Fault.VciDVSFault();
		}

		/// <summary>
		/// Creates the array of Fault.VciDVSFault instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf136(int capacity)
		{
			// The capacity is passed directly to VciDVSFaultArray.
			return new Fault.VciDVSFaultArray(capacity);
		}

		#endregion Fault.VciDVSFault

		#region Fault.VmFtDisabledFault
		
		/// <summary>
		/// Defines the specified vMomi type.
		/// </summary>
		/// <param name="r">The r.</param>
		private static void Define137(IReflector r)
		{
			ReflectorFieldInfo fieldInfo;
			List<ReflectorFieldInfo> fields;
			
			Type type = typeof (Fault.VmFtDisabledFault);
			// The initial capacity 2 equals the "vm" and "host" entries added below.
			fields = new List<ReflectorFieldInfo>(2);
			// Both fields of this fault are registered as strings, not as object references; their
			// setters cast fieldValue to string.
			fieldInfo = new ReflectorFieldInfo("vm", Get137__Vm, Set137__Vm);
			fields.Add(fieldInfo);
			fieldInfo = new ReflectorFieldInfo("host", Get137__Host, Set137__Host);
			fields.Add(fieldInfo);
			
			// AddFields receives both entries in one call, and then the instance and array
			// factories are registered.
			r.AddFields(type, fields);
			r.AddConstructor(typeof (Fault.VmFtDisabledFault), Create137);
			r.AddArrayConstructor(typeof (Fault.VmFtDisabledFaultArray), CreateArrayOf137);
		}

		private static object Get137__Vm(object src)
		{
		     return ((Fault.VmFtDisabledFault)src).Vm;
		}

		/// <summary>
		/// Vm is cast to string, so it holds text and not a managed-object reference.
		/// </summary>
		private static void Set137__Vm(object dst, object fieldValue)
		{
		     ((Fault.VmFtDisabledFault)dst).Vm = (string) fieldValue;
		}

		private static object Get137__Host(object src)
		{
		     return ((Fault.VmFtDisabledFault)src).Host;
		}

		/// <summary>
		/// Host, like Vm, is cast to string, and a null fieldValue is stored as null.
		/// </summary>
		private static void Set137__Host(object dst, object fieldValue)
		{
		     ((Fault.VmFtDisabledFault)dst).Host = (string) fieldValue;
		}

		/// <summary>
		/// Creates the Fault.VmFtDisabledFault instance.
		/// </summary>
		/// <returns></returns>
		private static object Create137()
		{
			// Returns a fresh Fault.VmFtDisabledFault with no fields set.
			return new Fault.VmFtDisabledFault();
		}

		/// <summary>
		/// Creates the array of Fault.VmFtDisabledFault instances.
		/// </summary>
		/// <returns></returns>
		private static object CreateArrayOf137(int capacity)
		{
			// Builds a Fault.VmFtDisabledFaultArray of the requested capacity, with no checks
			// added here.
			return new Fault.VmFtDisabledFaultArray(capacity);
		}

		#endregion Fault.VmFtDisabledFault

		#endregion Integrity
	}
}
