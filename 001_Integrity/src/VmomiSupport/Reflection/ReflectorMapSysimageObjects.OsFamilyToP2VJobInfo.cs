/*
 * Registers reflection metadata for a group of Sysimage data types with an IReflector, so each
 * type can be read, written and created through object-typed delegates. Each DefineNN method
 * builds a list of ReflectorFieldInfo entries, passes the list to AddFields for the type, then
 * registers a parameterless factory and an array factory that takes a capacity. Each entry pairs a
 * lower camel-case field name with a static getter and setter. The getters box the property value
 * into object, and the setters unbox or cast the incoming object back to the property's declared
 * type, so the runtime type handed to a setter must match exactly. Some types get only an array
 * factory, or only factories with no fields.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace VmomiSupport.Reflection
{
    public partial class ReflectorMapSysimageObjects : IReflectorDefinition
    {
        /// <summary>
        /// Registers only an array factory for OsFamilyArray. Unlike most of the DefineNN methods
        /// that follow, no field list and no single-element constructor are given here.
        /// </summary>
        private static void Define47(IReflector r)
        {
            r.AddArrayConstructor(typeof(Sysimage.OsInfo.OsFamilyArray), CreateArrayOf47);
        }

        /// <summary>
        /// Passes capacity straight through to the OsFamilyArray constructor. How zero or a
        /// negative value is treated is left to that constructor, since nothing is checked here.
        /// </summary>
        private static object CreateArrayOf47(int capacity)
        {
            return new Sysimage.OsInfo.OsFamilyArray(capacity);
        }

        /// <summary>
        /// Describes ExtendedOsInfo with eight field entries, then a factory for the type and one
        /// for its array type. The string passed first to each ReflectorFieldInfo is the name the
        /// entry is registered under. It is separate from the PascalCase property that the
        /// delegates touch, so the two are kept in step by hand.
        /// </summary>
        private static void Define48(IReflector r)
        {
            // Both locals start null and are reassigned. The single fieldInfo variable can be
            // reused for every entry because each entry is added to the list before the next one
            // is created.
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.ExtendedOsInfo);
            // A capacity of 8 matches the eight entries added below, so the list does not have to
            // grow. A new field needs a larger count here, though a count that is too small only
            // costs a resize.
            fieldInfos = new List<ReflectorFieldInfo>(8);
            fieldInfo = new ReflectorFieldInfo("multiProcessor", Get48__MultiProcessor, Set48__MultiProcessor);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("osIs64Bit", Get48__OsIs64Bit, Set48__OsIs64Bit);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("osFolder", Get48__OsFolder, Set48__OsFolder);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("bootPartition", Get48__BootPartition, Set48__BootPartition);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("bootDiskDeviceNumber", Get48__BootDiskDeviceNumber, Set48__BootDiskDeviceNumber);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("bootDiskSignature", Get48__BootDiskSignature, Set48__BootDiskSignature);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("vmxnetPresent", Get48__VmxnetPresent, Set48__VmxnetPresent);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("bootPartStartingSector", Get48__BootPartStartingSector, Set48__BootPartStartingSector);
            fieldInfos.Add(fieldInfo);
            // The whole list is handed over in one call after every entry is built, keyed by t,
            // which is typeof(ExtendedOsInfo).
            r.AddFields(t, fieldInfos);
            // Create48 is passed as a method group, so the delegate given to AddConstructor
            // returns a new ExtendedOsInfo from its parameterless constructor each time it is
            // invoked.
            r.AddConstructor(typeof(Sysimage.ExtendedOsInfo), Create48);
            r.AddArrayConstructor(typeof(Sysimage.ExtendedOsInfoArray), CreateArrayOf48);
        }

        /// <summary>
        /// The bool is boxed on return, so the caller gets a boxed bool and never null. A src that
        /// is not an ExtendedOsInfo throws InvalidCastException, and a null src throws
        /// NullReferenceException on the property read.
        /// </summary>
        private static object Get48__MultiProcessor(object src)
        {
            return ((Sysimage.ExtendedOsInfo)src).MultiProcessor;
        }

        /// <summary>
        /// The (bool) unbox needs fieldValue to be a boxed bool. Null throws
        /// NullReferenceException, and a boxed int or a string such as "true" throws
        /// InvalidCastException, because no conversion is attempted.
        /// </summary>
        private static void Set48__MultiProcessor(object dst, object fieldValue)
        {
            ((Sysimage.ExtendedOsInfo)dst).MultiProcessor = (bool)fieldValue;
        }

        private static object Get48__OsIs64Bit(object src)
        {
            return ((Sysimage.ExtendedOsInfo)src).OsIs64Bit;
        }

        private static void Set48__OsIs64Bit(object dst, object fieldValue)
        {
            ((Sysimage.ExtendedOsInfo)dst).OsIs64Bit = (bool)fieldValue;
        }

        private static object Get48__OsFolder(object src)
        {
            return ((Sysimage.ExtendedOsInfo)src).OsFolder;
        }

        /// <summary>
        /// The (string) cast lets null through, and null is then assigned to OsFolder. Any value
        /// that is not a string throws InvalidCastException.
        /// </summary>
        private static void Set48__OsFolder(object dst, object fieldValue)
        {
            ((Sysimage.ExtendedOsInfo)dst).OsFolder = (string)fieldValue;
        }

        private static object Get48__BootPartition(object src)
        {
            return ((Sysimage.ExtendedOsInfo)src).BootPartition;
        }

        /// <summary>
        /// The (int) unbox is exact. For example, (object)5 sets BootPartition to 5, but (object)5L
        /// or a boxed short throws InvalidCastException even though the number fits.
        /// </summary>
        private static void Set48__BootPartition(object dst, object fieldValue)
        {
            ((Sysimage.ExtendedOsInfo)dst).BootPartition = (int)fieldValue;
        }

        /// <summary>
        /// BootDiskDeviceNumber is int?, and boxing a nullable with no value yields null. An unset
        /// number therefore comes back as null, and a set one comes back as a plain boxed int, so 3
        /// is returned as (object)3 rather than as a boxed Nullable.
        /// </summary>
        private static object Get48__BootDiskDeviceNumber(object src)
        {
            return ((Sysimage.ExtendedOsInfo)src).BootDiskDeviceNumber;
        }

        /// <summary>
        /// Unboxing to int? accepts either null or a boxed int. For example, null leaves HasValue
        /// false and (object)7 stores 7, while a boxed long still throws InvalidCastException.
        /// </summary>
        private static void Set48__BootDiskDeviceNumber(object dst, object fieldValue)
        {
            ((Sysimage.ExtendedOsInfo)dst).BootDiskDeviceNumber = (Nullable<int>)fieldValue;
        }

        private static object Get48__BootDiskSignature(object src)
        {
            return ((Sysimage.ExtendedOsInfo)src).BootDiskSignature;
        }

        private static void Set48__BootDiskSignature(object dst, object fieldValue)
        {
            ((Sysimage.ExtendedOsInfo)dst).BootDiskSignature = (Nullable<int>)fieldValue;
        }

        private static object Get48__VmxnetPresent(object src)
        {
            return ((Sysimage.ExtendedOsInfo)src).VmxnetPresent;
        }

        /// <summary>
        /// This follows the same nullable rule as the int? setters: null leaves VmxnetPresent
        /// without a value, and a boxed true or false sets it.
        /// </summary>
        private static void Set48__VmxnetPresent(object dst, object fieldValue)
        {
            ((Sysimage.ExtendedOsInfo)dst).VmxnetPresent = (Nullable<bool>)fieldValue;
        }

        private static object Get48__BootPartStartingSector(object src)
        {
            return ((Sysimage.ExtendedOsInfo)src).BootPartStartingSector;
        }

        private static void Set48__BootPartStartingSector(object dst, object fieldValue)
        {
            ((Sysimage.ExtendedOsInfo)dst).BootPartStartingSector = (Nullable<int>)fieldValue;
        }

        private static object Create48()
        {
            return new Sysimage.ExtendedOsInfo();
        }
        /// <summary>
        /// Forwards the requested capacity to ExtendedOsInfoArray. It is registered as a pair with
        /// Create48, one factory for the element type and one for its array type.
        /// </summary>
        private static object CreateArrayOf48(int capacity)
        {
            return new Sysimage.ExtendedOsInfoArray(capacity);
        }

        /// <summary>
        /// WindowsOsInfo has one field, spLevel, so the list is sized 1 and holds a single entry.
        /// </summary>
        private static void Define49(IReflector r)
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.WindowsOsInfo);
            fieldInfos = new List<ReflectorFieldInfo>(1);
            fieldInfo = new ReflectorFieldInfo("spLevel", Get49__SpLevel, Set49__SpLevel);
            fieldInfos.Add(fieldInfo);
            r.AddFields(t, fieldInfos);
            r.AddConstructor(typeof(Sysimage.WindowsOsInfo), Create49);
            r.AddArrayConstructor(typeof(Sysimage.WindowsOsInfoArray), CreateArrayOf49);
        }

        private static object Get49__SpLevel(object src)
        {
            return ((Sysimage.WindowsOsInfo)src).SpLevel;
        }

        /// <summary>
        /// SpLevel is a plain int, so it cannot be cleared by passing null, which throws
        /// NullReferenceException on unboxing.
        /// </summary>
        private static void Set49__SpLevel(object dst, object fieldValue)
        {
            ((Sysimage.WindowsOsInfo)dst).SpLevel = (int)fieldValue;
        }

        private static object Create49()
        {
            return new Sysimage.WindowsOsInfo();
        }
        private static object CreateArrayOf49(int capacity)
        {
            return new Sysimage.WindowsOsInfoArray(capacity);
        }

        /// <summary>
        /// PosixOsInfo gets factories only. With no AddFields call, this method registers no field
        /// entries for it.
        /// </summary>
        private static void Define50(IReflector r)
        {
            r.AddConstructor(typeof(Sysimage.PosixOsInfo), Create50);
            r.AddArrayConstructor(typeof(Sysimage.PosixOsInfoArray), CreateArrayOf50);
        }

        private static object Create50()
        {
            return new Sysimage.PosixOsInfo();
        }
        private static object CreateArrayOf50(int capacity)
        {
            return new Sysimage.PosixOsInfoArray(capacity);
        }

        /// <summary>
        /// PostProcessingParams interleaves flags with object-valued fields: reconfigure is
        /// followed by reconfigParams, and customize by customization, then come the installTools
        /// and powerOnNewVM flags. Each setter writes one property on its own, so nothing here ties
        /// a flag to the field beside it.
        /// </summary>
        private static void Define51(IReflector r)
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.PostProcessingParams);
            fieldInfos = new List<ReflectorFieldInfo>(6);
            fieldInfo = new ReflectorFieldInfo("reconfigure", Get51__Reconfigure, Set51__Reconfigure);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("reconfigParams", Get51__ReconfigParams, Set51__ReconfigParams);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("customize", Get51__Customize, Set51__Customize);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("customization", Get51__Customization, Set51__Customization);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("installTools", Get51__InstallTools, Set51__InstallTools);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("powerOnNewVM", Get51__PowerOnNewVM, Set51__PowerOnNewVM);
            fieldInfos.Add(fieldInfo);
            r.AddFields(t, fieldInfos);
            r.AddConstructor(typeof(Sysimage.PostProcessingParams), Create51);
            r.AddArrayConstructor(typeof(Sysimage.PostProcessingParamsArray), CreateArrayOf51);
        }

        private static object Get51__Reconfigure(object src)
        {
            return ((Sysimage.PostProcessingParams)src).Reconfigure;
        }

        private static void Set51__Reconfigure(object dst, object fieldValue)
        {
            ((Sysimage.PostProcessingParams)dst).Reconfigure = (bool)fieldValue;
        }

        private static object Get51__ReconfigParams(object src)
        {
            return ((Sysimage.PostProcessingParams)src).ReconfigParams;
        }

        /// <summary>
        /// ReconfigParams is a reference type, so null passes the cast and is assigned, and an
        /// object of an unrelated type throws InvalidCastException. The bool flags around it reject
        /// null.
        /// </summary>
        private static void Set51__ReconfigParams(object dst, object fieldValue)
        {
            ((Sysimage.PostProcessingParams)dst).ReconfigParams = (Sysimage.ReconfigParams)fieldValue;
        }

        private static object Get51__Customize(object src)
        {
            return ((Sysimage.PostProcessingParams)src).Customize;
        }

        private static void Set51__Customize(object dst, object fieldValue)
        {
            ((Sysimage.PostProcessingParams)dst).Customize = (bool)fieldValue;
        }

        private static object Get51__Customization(object src)
        {
            return ((Sysimage.PostProcessingParams)src).Customization;
        }

        /// <summary>
        /// The customization type comes from the Vmomi.Vm.Customization namespace rather than
        /// Sysimage. The reference cast accepts that exact type, a subclass of it, or null.
        /// </summary>
        private static void Set51__Customization(object dst, object fieldValue)
        {
            ((Sysimage.PostProcessingParams)dst).Customization = (Vmomi.Vm.Customization.Specification)fieldValue;
        }

        private static object Get51__InstallTools(object src)
        {
            return ((Sysimage.PostProcessingParams)src).InstallTools;
        }

        private static void Set51__InstallTools(object dst, object fieldValue)
        {
            ((Sysimage.PostProcessingParams)dst).InstallTools = (bool)fieldValue;
        }

        private static object Get51__PowerOnNewVM(object src)
        {
            return ((Sysimage.PostProcessingParams)src).PowerOnNewVM;
        }

        private static void Set51__PowerOnNewVM(object dst, object fieldValue)
        {
            ((Sysimage.PostProcessingParams)dst).PowerOnNewVM = (bool)fieldValue;
        }

        private static object Create51()
        {
            return new Sysimage.PostProcessingParams();
        }
        private static object CreateArrayOf51(int capacity)
        {
            return new Sysimage.PostProcessingParamsArray(capacity);
        }

        /// <summary>
        /// Only an array factory for JobTypeArray is registered. Sysimage.JobType itself appears
        /// below as the type of the P2VJobSpec jobType field.
        /// </summary>
        private static void Define52(IReflector r)
        {
            r.AddArrayConstructor(typeof(Sysimage.JobTypeArray), CreateArrayOf52);
        }

        private static object CreateArrayOf52(int capacity)
        {
            return new Sysimage.JobTypeArray(capacity);
        }

        /// <summary>
        /// P2VJobSpec is a composite. The sourceComputerSpec, postProcessingParams, targetVMSpec
        /// and importParams fields hold objects, and postProcessingParams uses the
        /// PostProcessingParams type described in Define51. The installAgent and
        /// uninstallAgentOnSuccess fields are bool? and can be left without a value. The list
        /// capacity of 7 matches the seven entries.
        /// </summary>
        private static void Define53(IReflector r)
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.P2VJobSpec);
            fieldInfos = new List<ReflectorFieldInfo>(7);
            fieldInfo = new ReflectorFieldInfo("jobType", Get53__JobType, Set53__JobType);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("sourceComputerSpec", Get53__SourceComputerSpec, Set53__SourceComputerSpec);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("postProcessingParams", Get53__PostProcessingParams, Set53__PostProcessingParams);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("targetVMSpec", Get53__TargetVMSpec, Set53__TargetVMSpec);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("importParams", Get53__ImportParams, Set53__ImportParams);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("installAgent", Get53__InstallAgent, Set53__InstallAgent);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("uninstallAgentOnSuccess", Get53__UninstallAgentOnSuccess, Set53__UninstallAgentOnSuccess);
            fieldInfos.Add(fieldInfo);
            r.AddFields(t, fieldInfos);
            r.AddConstructor(typeof(Sysimage.P2VJobSpec), Create53);
            r.AddArrayConstructor(typeof(Sysimage.P2VJobSpecArray), CreateArrayOf53);
        }

        private static object Get53__JobType(object src)
        {
            return ((Sysimage.P2VJobSpec)src).JobType;
        }

        private static void Set53__JobType(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobSpec)dst).JobType = (Sysimage.JobType)fieldValue;
        }

        private static object Get53__SourceComputerSpec(object src)
        {
            return ((Sysimage.P2VJobSpec)src).SourceComputerSpec;
        }

        private static void Set53__SourceComputerSpec(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobSpec)dst).SourceComputerSpec = (Sysimage.SourceComputerSpec)fieldValue;
        }

        private static object Get53__PostProcessingParams(object src)
        {
            return ((Sysimage.P2VJobSpec)src).PostProcessingParams;
        }

        /// <summary>
        /// This setter expects a whole PostProcessingParams object, such as one returned by
        /// Create51, and accepts null as well.
        /// </summary>
        private static void Set53__PostProcessingParams(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobSpec)dst).PostProcessingParams = (Sysimage.PostProcessingParams)fieldValue;
        }

        private static object Get53__TargetVMSpec(object src)
        {
            return ((Sysimage.P2VJobSpec)src).TargetVMSpec;
        }

        private static void Set53__TargetVMSpec(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobSpec)dst).TargetVMSpec = (Sysimage.TargetVMSpec)fieldValue;
        }

        private static object Get53__ImportParams(object src)
        {
            return ((Sysimage.P2VJobSpec)src).ImportParams;
        }

        private static void Set53__ImportParams(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobSpec)dst).ImportParams = (Sysimage.ImportParams)fieldValue;
        }

        private static object Get53__InstallAgent(object src)
        {
            return ((Sysimage.P2VJobSpec)src).InstallAgent;
        }

        /// <summary>
        /// Unlike the plain bool setters in this file, this one accepts null, which leaves
        /// InstallAgent without a value, while a boxed bool sets it.
        /// </summary>
        private static void Set53__InstallAgent(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobSpec)dst).InstallAgent = (Nullable<bool>)fieldValue;
        }

        private static object Get53__UninstallAgentOnSuccess(object src)
        {
            return ((Sysimage.P2VJobSpec)src).UninstallAgentOnSuccess;
        }

        private static void Set53__UninstallAgentOnSuccess(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobSpec)dst).UninstallAgentOnSuccess = (Nullable<bool>)fieldValue;
        }

        private static object Create53()
        {
            return new Sysimage.P2VJobSpec();
        }
        private static object CreateArrayOf53(int capacity)
        {
            return new Sysimage.P2VJobSpecArray(capacity);
        }

        /// <summary>
        /// P2VEditableJobSpec registers jobID with type int. Define56 registers the same field name
        /// for P2VEditableScheduledJobSpec with type string, so the boxed value must suit the
        /// owning type: 12 works here, but "12" throws InvalidCastException.
        /// </summary>
        private static void Define54(IReflector r)
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.P2VEditableJobSpec);
            fieldInfos = new List<ReflectorFieldInfo>(1);
            fieldInfo = new ReflectorFieldInfo("jobID", Get54__JobID, Set54__JobID);
            fieldInfos.Add(fieldInfo);
            r.AddFields(t, fieldInfos);
            r.AddConstructor(typeof(Sysimage.P2VEditableJobSpec), Create54);
            r.AddArrayConstructor(typeof(Sysimage.P2VEditableJobSpecArray), CreateArrayOf54);
        }

        private static object Get54__JobID(object src)
        {
            return ((Sysimage.P2VEditableJobSpec)src).JobID;
        }

        /// <summary>
        /// The (int) unbox rejects both null and a string ID, so the value must already be a boxed
        /// int.
        /// </summary>
        private static void Set54__JobID(object dst, object fieldValue)
        {
            ((Sysimage.P2VEditableJobSpec)dst).JobID = (int)fieldValue;
        }

        private static object Create54()
        {
            return new Sysimage.P2VEditableJobSpec();
        }
        private static object CreateArrayOf54(int capacity)
        {
            return new Sysimage.P2VEditableJobSpecArray(capacity);
        }

        /// <summary>
        /// The single scheduledTaskSpec field holds a Vmomi.Scheduler.ScheduledTaskSpec, another
        /// type from outside the Sysimage namespace.
        /// </summary>
        private static void Define55(IReflector r)
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.P2VScheduledJobSpec);
            fieldInfos = new List<ReflectorFieldInfo>(1);
            fieldInfo = new ReflectorFieldInfo("scheduledTaskSpec", Get55__ScheduledTaskSpec, Set55__ScheduledTaskSpec);
            fieldInfos.Add(fieldInfo);
            r.AddFields(t, fieldInfos);
            r.AddConstructor(typeof(Sysimage.P2VScheduledJobSpec), Create55);
            r.AddArrayConstructor(typeof(Sysimage.P2VScheduledJobSpecArray), CreateArrayOf55);
        }

        private static object Get55__ScheduledTaskSpec(object src)
        {
            return ((Sysimage.P2VScheduledJobSpec)src).ScheduledTaskSpec;
        }

        /// <summary>
        /// The reference cast accepts null or a ScheduledTaskSpec instance, including a subclass.
        /// </summary>
        private static void Set55__ScheduledTaskSpec(object dst, object fieldValue)
        {
            ((Sysimage.P2VScheduledJobSpec)dst).ScheduledTaskSpec = (Vmomi.Scheduler.ScheduledTaskSpec)fieldValue;
        }

        private static object Create55()
        {
            return new Sysimage.P2VScheduledJobSpec();
        }
        private static object CreateArrayOf55(int capacity)
        {
            return new Sysimage.P2VScheduledJobSpecArray(capacity);
        }

        private static void Define56(IReflector r)
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.P2VEditableScheduledJobSpec);
            fieldInfos = new List<ReflectorFieldInfo>(1);
            fieldInfo = new ReflectorFieldInfo("jobID", Get56__JobID, Set56__JobID);
            fieldInfos.Add(fieldInfo);
            r.AddFields(t, fieldInfos);
            r.AddConstructor(typeof(Sysimage.P2VEditableScheduledJobSpec), Create56);
            r.AddArrayConstructor(typeof(Sysimage.P2VEditableScheduledJobSpecArray), CreateArrayOf56);
        }

        private static object Get56__JobID(object src)
        {
            return ((Sysimage.P2VEditableScheduledJobSpec)src).JobID;
        }

        /// <summary>
        /// The reference cast to string accepts null. A boxed int, the type that
        /// P2VEditableJobSpec.JobID expects, throws InvalidCastException here.
        /// </summary>
        private static void Set56__JobID(object dst, object fieldValue)
        {
            ((Sysimage.P2VEditableScheduledJobSpec)dst).JobID = (string)fieldValue;
        }

        private static object Create56()
        {
            return new Sysimage.P2VEditableScheduledJobSpec();
        }
        private static object CreateArrayOf56(int capacity)
        {
            return new Sysimage.P2VEditableScheduledJobSpecArray(capacity);
        }

        /// <summary>
        /// P2VJobState has seven fields: jobState of type JobState, three int fields
        /// (totalPercentComplete, currentStepComplete and errorCode), a TaskMessageArray of
        /// messages, and two DateTime? timestamps. The int fields reject null, while startTime and
        /// stopTime accept it.
        /// </summary>
        private static void Define57(IReflector r)
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.P2VJobState);
            fieldInfos = new List<ReflectorFieldInfo>(7);
            fieldInfo = new ReflectorFieldInfo("jobState", Get57__JobState, Set57__JobState);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("totalPercentComplete", Get57__TotalPercentComplete, Set57__TotalPercentComplete);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("currentStepComplete", Get57__CurrentStepComplete, Set57__CurrentStepComplete);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("errorCode", Get57__ErrorCode, Set57__ErrorCode);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("messages", Get57__Messages, Set57__Messages);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("startTime", Get57__StartTime, Set57__StartTime);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("stopTime", Get57__StopTime, Set57__StopTime);
            fieldInfos.Add(fieldInfo);
            r.AddFields(t, fieldInfos);
            r.AddConstructor(typeof(Sysimage.P2VJobState), Create57);
            r.AddArrayConstructor(typeof(Sysimage.P2VJobStateArray), CreateArrayOf57);
        }

        private static object Get57__JobState(object src)
        {
            return ((Sysimage.P2VJobState)src).JobState;
        }

        private static void Set57__JobState(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobState)dst).JobState = (Sysimage.JobState)fieldValue;
        }

        private static object Get57__TotalPercentComplete(object src)
        {
            return ((Sysimage.P2VJobState)src).TotalPercentComplete;
        }

        /// <summary>
        /// No range check is made, so any int, such as 150 or -1, is assigned exactly as given.
        /// </summary>
        private static void Set57__TotalPercentComplete(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobState)dst).TotalPercentComplete = (int)fieldValue;
        }

        private static object Get57__CurrentStepComplete(object src)
        {
            return ((Sysimage.P2VJobState)src).CurrentStepComplete;
        }

        private static void Set57__CurrentStepComplete(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobState)dst).CurrentStepComplete = (int)fieldValue;
        }

        private static object Get57__ErrorCode(object src)
        {
            return ((Sysimage.P2VJobState)src).ErrorCode;
        }

        private static void Set57__ErrorCode(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobState)dst).ErrorCode = (int)fieldValue;
        }

        private static object Get57__Messages(object src)
        {
            return ((Sysimage.P2VJobState)src).Messages;
        }

        /// <summary>
        /// The reference cast accepts a TaskMessageArray, a subclass of it, or null, and any other
        /// object throws InvalidCastException.
        /// </summary>
        private static void Set57__Messages(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobState)dst).Messages = (Sysimage.TaskMessageArray)fieldValue;
        }

        /// <summary>
        /// StartTime is DateTime?, so an unset value comes back as null and a set one comes back as
        /// a boxed DateTime.
        /// </summary>
        private static object Get57__StartTime(object src)
        {
            return ((Sysimage.P2VJobState)src).StartTime;
        }

        private static void Set57__StartTime(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobState)dst).StartTime = (Nullable<DateTime>)fieldValue;
        }

        private static object Get57__StopTime(object src)
        {
            return ((Sysimage.P2VJobState)src).StopTime;
        }

        /// <summary>
        /// Unboxing to DateTime? accepts null or a boxed DateTime. A timestamp held as a string is
        /// not parsed and throws InvalidCastException.
        /// </summary>
        private static void Set57__StopTime(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobState)dst).StopTime = (Nullable<DateTime>)fieldValue;
        }

        private static object Create57()
        {
            return new Sysimage.P2VJobState();
        }
        private static object CreateArrayOf57(int capacity)
        {
            return new Sysimage.P2VJobStateArray(capacity);
        }

        /// <summary>
        /// P2VVCTaskInfo has two string fields, taskId and taskUserName, and both setters accept
        /// null.
        /// </summary>
        private static void Define58(IReflector r)
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.P2VVCTaskInfo);
            fieldInfos = new List<ReflectorFieldInfo>(2);
            fieldInfo = new ReflectorFieldInfo("taskId", Get58__TaskId, Set58__TaskId);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("taskUserName", Get58__TaskUserName, Set58__TaskUserName);
            fieldInfos.Add(fieldInfo);
            r.AddFields(t, fieldInfos);
            r.AddConstructor(typeof(Sysimage.P2VVCTaskInfo), Create58);
            r.AddArrayConstructor(typeof(Sysimage.P2VVCTaskInfoArray), CreateArrayOf58);
        }

        private static object Get58__TaskId(object src)
        {
            return ((Sysimage.P2VVCTaskInfo)src).TaskId;
        }

        private static void Set58__TaskId(object dst, object fieldValue)
        {
            ((Sysimage.P2VVCTaskInfo)dst).TaskId = (string)fieldValue;
        }

        private static object Get58__TaskUserName(object src)
        {
            return ((Sysimage.P2VVCTaskInfo)src).TaskUserName;
        }

        private static void Set58__TaskUserName(object dst, object fieldValue)
        {
            ((Sysimage.P2VVCTaskInfo)dst).TaskUserName = (string)fieldValue;
        }

        private static object Create58()
        {
            return new Sysimage.P2VVCTaskInfo();
        }
        private static object CreateArrayOf58(int capacity)
        {
            return new Sysimage.P2VVCTaskInfoArray(capacity);
        }

        /// <summary>
        /// P2VJobInfo nests the types described in Define57 and Define58: jobState holds a
        /// P2VJobState and taskInfo holds a P2VVCTaskInfo. P2VJobState also has a jobState field,
        /// typed Sysimage.JobState, so the same name maps to different types depending on the
        /// owner.
        /// </summary>
        private static void Define59(IReflector r)
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fieldInfos = null;
            Type t = typeof(Sysimage.P2VJobInfo);
            fieldInfos = new List<ReflectorFieldInfo>(2);
            fieldInfo = new ReflectorFieldInfo("jobState", Get59__JobState, Set59__JobState);
            fieldInfos.Add(fieldInfo);
            fieldInfo = new ReflectorFieldInfo("taskInfo", Get59__TaskInfo, Set59__TaskInfo);
            fieldInfos.Add(fieldInfo);
            r.AddFields(t, fieldInfos);
            r.AddConstructor(typeof(Sysimage.P2VJobInfo), Create59);
            r.AddArrayConstructor(typeof(Sysimage.P2VJobInfoArray), CreateArrayOf59);
        }

        private static object Get59__JobState(object src)
        {
            return ((Sysimage.P2VJobInfo)src).JobState;
        }

        /// <summary>
        /// This setter expects a whole P2VJobState object, such as one built by Create57, rather
        /// than the Sysimage.JobState value stored in that object's own JobState property.
        /// </summary>
        private static void Set59__JobState(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobInfo)dst).JobState = (Sysimage.P2VJobState)fieldValue;
        }

        private static object Get59__TaskInfo(object src)
        {
            return ((Sysimage.P2VJobInfo)src).TaskInfo;
        }

        /// <summary>
        /// Accepts null or a P2VVCTaskInfo, such as one returned by Create58, and any other object
        /// throws InvalidCastException.
        /// </summary>
        private static void Set59__TaskInfo(object dst, object fieldValue)
        {
            ((Sysimage.P2VJobInfo)dst).TaskInfo = (Sysimage.P2VVCTaskInfo)fieldValue;
        }

    }
}
