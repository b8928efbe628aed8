/*
 * Exposes a remote managed object's properties and methods as typed C# calls, along with the data
 * objects and array wrappers those calls return. Each method on VcIntegrity packs its arguments
 * into an object array in declared order and passes it, with a MetaTypes descriptor, to the
 * inherited InvokeMethod. Each property getter passes only a property path to InvokePropertyGet.
 * The plain overload casts the returned object to the declared type, while the overload taking a
 * return handler hands back the invocation object uncast. RetrieveVcIntegrityContent yields a
 * VcIntegrityContent whose properties reference many manager objects, and each data class pairs
 * protected fields with tagged get/set properties, a DataObject.New factory and a typed
 * ArrayObject wrapper.
 */
using System;
using System.ComponentModel;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;

namespace Integrity {
   /// <summary>
   /// Holds no local state: every member delegates to the inherited invoke helpers, keyed by
   /// MetaTypes descriptors. Changing a descriptor or a cast therefore changes what is requested or
   /// how the answer is read, with no compile-time check that the two match.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VcIntegrity : VirtualInfrastructure.ManagedObject
   {
      /// <summary>
      /// Reads the "description" property by path and casts the result. A null result passes
      /// through as null, but a non-null object of another type makes the cast throw
      /// InvalidCastException.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("description")]
      public IntegrityDescription GetDescription()
      {
         return (IntegrityDescription) (InvokePropertyGet(MetaTypes.Integrity.VcIntegrity.PropertyPath.Description));
      }
      /// <summary>
      /// Uses the same path and privilege as the plain getter but returns the PropertyInvocation
      /// from the helper without casting, so no IntegrityDescription is available from this return
      /// value.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [Async]
      [PropertyAccessor("description")]
      public PropertyInvocation GetDescription(PropertyInvocationReturnHandler h)
      {
         return InvokePropertyGet(h, MetaTypes.Integrity.VcIntegrity.PropertyPath.Description);
      }

      /// <summary>
      /// The config getters require System.Read, a different privilege from the System.View on
      /// description. Keep both overloads of a pair on the same privilege when editing, or sync and
      /// async callers would need different rights.
      /// </summary>
      [PropertyAccessor("config")]
      [RequiresPrivilege("System.Read")]
      public ConfigSpec GetConfig()
      {
         return (ConfigSpec) (InvokePropertyGet(MetaTypes.Integrity.VcIntegrity.PropertyPath.Config));
      }
      /// <summary>
      /// Handler variant of GetConfig: same path and privilege, and the invocation object is
      /// returned uncast.
      /// </summary>
      [PropertyAccessor("config")]
      [RequiresPrivilege("System.Read")]
      [Async]
      public PropertyInvocation GetConfig(PropertyInvocationReturnHandler h)
      {
         return InvokePropertyGet(h, MetaTypes.Integrity.VcIntegrity.PropertyPath.Config);
      }

      /// <summary>
      /// Reads "newUpdateConfig" by its own property path; the cast target is NewUpdateConfigSpec.
      /// </summary>
      [RequiresPrivilege("System.Read")]
      [PropertyAccessor("newUpdateConfig")]
      public NewUpdateConfigSpec GetNewUpdateConfig()
      {
         return (NewUpdateConfigSpec) (InvokePropertyGet(MetaTypes.Integrity.VcIntegrity.PropertyPath.NewUpdateConfig));
      }
      /// <summary>
      /// Handler variant of GetNewUpdateConfig with the same path and privilege.
      /// </summary>
      [Async]
      [PropertyAccessor("newUpdateConfig")]
      [RequiresPrivilege("System.Read")]
      public PropertyInvocation GetNewUpdateConfig(PropertyInvocationReturnHandler h)
      {
         return InvokePropertyGet(h, MetaTypes.Integrity.VcIntegrity.PropertyPath.NewUpdateConfig);
      }

      /// <summary>
      /// Returns the same NewUpdateConfigSpec type as newUpdateConfig, and only the property path
      /// tells the two apart. Swapping the paths would silently return the other setting, because
      /// the cast would still succeed.
      /// </summary>
      [RequiresPrivilege("System.Read")]
      [PropertyAccessor("newNotificationConfig")]
      public NewUpdateConfigSpec GetNewNotificationConfig()
      {
         return (NewUpdateConfigSpec) (InvokePropertyGet(MetaTypes.Integrity.VcIntegrity.PropertyPath.NewNotificationConfig));
      }
      /// <summary>
      /// Handler variant of GetNewNotificationConfig; the attribute order differs from the
      /// neighbouring methods, but the set of attributes is the same.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.Read")]
      [PropertyAccessor("newNotificationConfig")]
      public PropertyInvocation GetNewNotificationConfig(PropertyInvocationReturnHandler h)
      {
         return InvokePropertyGet(h, MetaTypes.Integrity.VcIntegrity.PropertyPath.NewNotificationConfig);
      }

      /// <summary>
      /// Wraps config in a one-element array whose slot 0 must line up with the first parameter of
      /// the SetConfig descriptor. The invoke result is discarded because the method is void.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void SetConfig(ConfigSpec config)
      {
         object[] parameters = {config};

         InvokeMethod(MetaTypes.Integrity.VcIntegrity.SetConfig, parameters);
      }
      /// <summary>
      /// Builds the same one-slot array as the plain overload. The handler goes to InvokeMethod as
      /// its own argument and is never placed in the parameters array.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation SetConfig(ConfigSpec config,
          MethodInvocationReturnHandler h)
      {
         object[] parameters = {config};

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.SetConfig, parameters);
      }

      /// <summary>
      /// Same layout as SetConfig but with the SetNewUpdateConfig descriptor. Passing the wrong
      /// descriptor would still compile, because both setters take a NewUpdateConfigSpec.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void SetNewUpdateConfig(NewUpdateConfigSpec config)
      {
         object[] parameters = {config};

         InvokeMethod(MetaTypes.Integrity.VcIntegrity.SetNewUpdateConfig, parameters);
      }
      /// <summary>
      /// Handler variant of SetNewUpdateConfig: one-slot array plus the handler.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation SetNewUpdateConfig(NewUpdateConfigSpec config,
          MethodInvocationReturnHandler h)
      {
         object[] parameters = {config};

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.SetNewUpdateConfig, parameters);
      }

      /// <summary>
      /// Takes the same spec type as SetNewUpdateConfig, so the SetNewNotificationConfig descriptor
      /// is the only thing that routes the value to the notification setting.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void SetNewNotificationConfig(NewUpdateConfigSpec config)
      {
         object[] parameters = {config};

         InvokeMethod(MetaTypes.Integrity.VcIntegrity.SetNewNotificationConfig, parameters);
      }
      /// <summary>
      /// Handler variant of SetNewNotificationConfig with the same one-slot layout.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation SetNewNotificationConfig(NewUpdateConfigSpec config,
          MethodInvocationReturnHandler h)
      {
         object[] parameters = {config};

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.SetNewNotificationConfig, parameters);
      }

      /// <summary>
      /// A zero-length array marks a call with no arguments. The returned VcIntegrityContent is the
      /// entry point to the manager references listed on that class, and the method is marked
      /// System.Anonymous.
      /// </summary>
      [RequiresPrivilege("System.Anonymous")]
      public VcIntegrityContent RetrieveVcIntegrityContent()
      {
         object[] parameters = new object[0];

         object result = InvokeMethod(MetaTypes.Integrity.VcIntegrity.RetrieveVcIntegrityContent, parameters);

         return (VcIntegrityContent) (result);
      }
      /// <summary>
      /// Handler variant; the content object is not available from this return value.
      /// </summary>
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      public MethodInvocation RetrieveVcIntegrityContent(MethodInvocationReturnHandler h)
      {
         object[] parameters = new object[0];

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.RetrieveVcIntegrityContent, parameters);
      }

      /// <summary>
      /// Same no-argument pattern as RetrieveVcIntegrityContent but with its own descriptor, cast
      /// to VcIntegrityInternalContent, whose only member is a DVS manager reference.
      /// </summary>
      [RequiresPrivilege("System.Anonymous")]
      public VcIntegrityInternalContent RetrieveVcIntegrityInternalContent()
      {
         object[] parameters = new object[0];

         object result = InvokeMethod(MetaTypes.Integrity.VcIntegrity.RetrieveVcIntegrityInternalContent, parameters);

         return (VcIntegrityInternalContent) (result);
      }
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      public MethodInvocation RetrieveVcIntegrityInternalContent(MethodInvocationReturnHandler h)
      {
         object[] parameters = new object[0];

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.RetrieveVcIntegrityInternalContent, parameters);
      }

      /// <summary>
      /// The cast here is an unboxing, so the result must be a boxed DateTime. Unlike the
      /// reference-type casts elsewhere, which let null through, a null result throws
      /// NullReferenceException and any other boxed type throws InvalidCastException.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public DateTime CurrentTime()
      {
         object[] parameters = new object[0];

         object result = InvokeMethod(MetaTypes.Integrity.VcIntegrity.CurrentTime, parameters);

         return (DateTime) (result);
      }
      /// <summary>
      /// Handler variant of CurrentTime; no unboxing happens here, so the type rules above do not
      /// apply to this return.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation CurrentTime(MethodInvocationReturnHandler h)
      {
         object[] parameters = new object[0];

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.CurrentTime, parameters);
      }

      /// <summary>
      /// Returns the remote answer as a raw string, with no parsing or validation in this method.
      /// </summary>
      [RequiresPrivilege("System.Anonymous")]
      public string RetrieveScoreBoardData()
      {
         object[] parameters = new object[0];

         object result = InvokeMethod(MetaTypes.Integrity.VcIntegrity.RetrieveScoreBoardData, parameters);

         return (string) (result);
      }
      /// <summary>
      /// Handler variant of RetrieveScoreBoardData.
      /// </summary>
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      public MethodInvocation RetrieveScoreBoardData(MethodInvocationReturnHandler h)
      {
         object[] parameters = new object[0];

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.RetrieveScoreBoardData, parameters);
      }

      ///<remarks>
      /// urls can be empty
      ///</remarks>
      [RequiresPrivilege("System.Anonymous")]
      public InternetConnectionResultArray TestInternetConnection(string proxyinfo, [Optional]StringArray urls)
      {
         // Puts proxyinfo in slot 0 and urls in slot 1. A null urls still occupies slot 1, so the
         // array length stays two and the positions keep matching the descriptor's parameter
         // order.
         object[] parameters = {proxyinfo, urls};

         // The result is cast to InternetConnectionResultArray; its elements are typed
         // InternetConnectionResult entries read through that wrapper's indexer.
         object result = InvokeMethod(MetaTypes.Integrity.VcIntegrity.TestInternetConnection, parameters);

         return (InternetConnectionResultArray) (result);
      }
      ///<remarks>
      /// urls can be empty
      ///</remarks>
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      public MethodInvocation TestInternetConnection(string proxyinfo, [Optional]StringArray urls,
          MethodInvocationReturnHandler h)
      {
         // Uses the same two-slot layout as the plain overload, with the handler passed
         // separately.
         object[] parameters = {proxyinfo, urls};

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.TestInternetConnection, parameters);
      }

      /// <summary>
      /// Returns the remote list cast to StringArray; nothing here checks the format of the
      /// strings.
      /// </summary>
      [RequiresPrivilege("System.Anonymous")]
      public StringArray RetrieveHostIPAddresses()
      {
         object[] parameters = new object[0];

         object result = InvokeMethod(MetaTypes.Integrity.VcIntegrity.RetrieveHostIPAddresses, parameters);

         return (StringArray) (result);
      }
      /// <summary>
      /// Handler variant of RetrieveHostIPAddresses.
      /// </summary>
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      public MethodInvocation RetrieveHostIPAddresses(MethodInvocationReturnHandler h)
      {
         object[] parameters = new object[0];

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.RetrieveHostIPAddresses, parameters);
      }

      /// <summary>
      /// Returns a string under System.View, the same privilege as CurrentTime and description,
      /// rather than the System.Anonymous used by the Retrieve methods.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public string Diagnose()
      {
         object[] parameters = new object[0];

         object result = InvokeMethod(MetaTypes.Integrity.VcIntegrity.Diagnose, parameters);

         return (string) (result);
      }
      /// <summary>
      /// Handler variant of Diagnose.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation Diagnose(MethodInvocationReturnHandler h)
      {
         object[] parameters = new object[0];

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.Diagnose, parameters);
      }

      /// <summary>
      /// Passes no arguments and discards the invoke result, so this call itself gives no value
      /// back to read.
      /// </summary>
      [RequiresPrivilege("System.Anonymous")]
      public void RefreshConfig()
      {
         object[] parameters = new object[0];

         InvokeMethod(MetaTypes.Integrity.VcIntegrity.RefreshConfig, parameters);
      }
      /// <summary>
      /// Handler variant of RefreshConfig; the returned MethodInvocation is the only thing the
      /// caller receives.
      /// </summary>
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      public MethodInvocation RefreshConfig(MethodInvocationReturnHandler h)
      {
         object[] parameters = new object[0];

         return InvokeMethod(h, MetaTypes.Integrity.VcIntegrity.RefreshConfig, parameters);
      }

      /// <summary>
      /// Limits direct construction to this assembly and to derived types, so outside code cannot
      /// create a proxy with new.
      /// </summary>
      protected internal VcIntegrity() {}

      /// <summary>
      /// One entry of the TestInternetConnection result, carrying a URL, a success flag and an
      /// optional error message.
      /// </summary>
      [Serializable]
      [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
      public class InternetConnectionResult : Vmomi.DynamicData
      {
         [FilteredAs("url")]
         public string Url
         {
            get
            {
               return mUrl;
            }
            set
            {
               mUrl = value;
            }
         }

         /// <summary>
         /// mUrl starts as "", so Url is non-null on a fresh instance. mSuccess defaults to false
         /// and mErrMessage to null, which fits its Optional mark.
         /// </summary>
         protected string mUrl = "";
         protected bool mSuccess;
         protected string mErrMessage;
         /// <summary>
         /// Creates the object through DataObject.New with this type and casts the result; if the
         /// factory produced another type, the cast would throw.
         /// </summary>
         public static InternetConnectionResult NewInstance()
         {
            return (InternetConnectionResult)(DataObject.New(typeof(InternetConnectionResult)));
         }


         [FilteredAs("success")]
         public bool Success
         {
            get
            {
               return mSuccess;
            }
            set
            {
               mSuccess = value;
            }
         }


         [FilteredAs("errMessage")]
         [Optional]
         public string ErrMessage
         {
            get
            {
               return mErrMessage;
            }
            set
            {
               mErrMessage = value;
            }
         }


         /// <summary>
         /// Leaves the field initializers as the only defaults: Url "", Success false, ErrMessage
         /// null.
         /// </summary>
         public InternetConnectionResult()
         {
         }
      }


      /// <summary>
      /// Typed view over ArrayObject for InternetConnectionResult; the storage belongs to the base
      /// class.
      /// </summary>
      [Serializable]
      public class InternetConnectionResultArray : ArrayObject
      {
         public InternetConnectionResultArray()
         {
         }
         public InternetConnectionResultArray(int capacity) : base(capacity)
         {
         }
         public InternetConnectionResultArray(InternetConnectionResult[] c) : base(c)
         {
         }

         /// <summary>
         /// Lets a plain array stand where the wrapper is expected, for example assigning new[] {
         /// r1, r2 } to an InternetConnectionResultArray variable, by passing the array to the base
         /// constructor.
         /// </summary>
         public static implicit operator InternetConnectionResultArray(InternetConnectionResult[] rhs)
         {
            return new InternetConnectionResultArray(rhs);
         }

         /// <summary>
         /// Read-only indexer: it casts whatever GetElement returns, so changes go through Append,
         /// Insert or Remove.
         /// </summary>
         public InternetConnectionResult this[int index]
         {
            get
            {
               return (InternetConnectionResult) (GetElement(index));
            }
         }

         /// <summary>
         /// The Object cast makes overload resolution pick the base class's untyped Append. Without
         /// it, the call would bind to this method again and recurse until the stack overflows.
         /// </summary>
         public void Append(InternetConnectionResult item)
         {
            Append((Object) item);
         }
         /// <summary>
         /// Same Object cast as Append, for the same overload-resolution reason.
         /// </summary>
         public void Insert(int index, InternetConnectionResult val)
         {
            Insert(index, (Object) val);
         }
         /// <summary>
         /// Same Object cast again, so the base class's untyped Remove runs.
         /// </summary>
         public void Remove(InternetConnectionResult item)
         {
            Remove((Object) item);
         }
      }
   }
    /// <summary>
    /// Typed ArrayObject wrapper for VcIntegrity references, built on the same pattern, including
    /// the Object casts that avoid self-recursion.
    /// </summary>
    [Serializable]
    public class VcIntegrityArray : ArrayObject
    {
        public VcIntegrityArray()
        {
        }
        public VcIntegrityArray(int capacity) : base(capacity)
        {
        }
        public VcIntegrityArray(VcIntegrity[] c) : base(c)
        {
        }

        public static implicit operator VcIntegrityArray(VcIntegrity[] rhs)
        {
            return new VcIntegrityArray(rhs);
        }

        public VcIntegrity this[int index]
        {
            get
            {
                return (VcIntegrity) (GetElement(index));
            }
        }

        public void Append(VcIntegrity item)
        {
            Append((Object) item);
        }
        public void Insert(int index, VcIntegrity val)
        {
            Insert(index, (Object) val);
        }
        public void Remove(VcIntegrity item)
        {
            Remove((Object) item);
        }
    }
   /// <summary>
   /// Returned by RetrieveVcIntegrityContent; each property holds a reference to one manager
   /// object, plus the property collector and about info.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VcIntegrityContent : Vmomi.DynamicData
   {
      /// <summary>
      /// All sixteen reference fields have no initializer and start as null until set through the
      /// properties.
      /// </summary>
      protected Vmomi.Core.PropertyCollector mPropertyCollector;
      protected BaselineManager mBaselineManager;
      protected ComplianceStatusManager mComplianceStatusManager;
      protected SessionManager mSessionManager;
      protected ScheduledTaskManager mScheduledTaskManager;
      protected UpdateManager mUpdateManager;
      protected Vmomi.AboutInfo mAbout;
      protected Integrity.Option.OptionManager mOptionManager;
      protected BaselineGroupManager mBaselineGroupManager;
      protected UpgradeProductManager mUpgradeProductManager;
      protected UpgradeReleaseManager mUpgradeReleaseManager;
      protected VirtApplianceManager mVirtApplianceManager;
      protected FileUploadManager mFileUploadManager;
      protected VUMTaskManager mTaskManager;
      protected HostUpgradeOptionManager mHostUpgradeOptionManager;
      protected EulaManager mEulaManager;
      /// <summary>
      /// DataObject.New factory, cast to VcIntegrityContent; all fields are null on the new
      /// instance.
      /// </summary>
      public static VcIntegrityContent NewInstance()
      {
         return (VcIntegrityContent)(DataObject.New(typeof(VcIntegrityContent)));
      }


      /// <summary>
      /// PropertyCollector and About are the only two properties not marked Optional. The other
      /// fourteen are marked Optional, so callers should test them for null before use.
      /// </summary>
      [FilteredAs("propertyCollector")]
      public Vmomi.Core.PropertyCollector PropertyCollector
      {
         get
         {
            return mPropertyCollector;
         }
         set
         {
            mPropertyCollector = value;
         }
      }


      [FilteredAs("baselineManager")]
      [Optional]
      public BaselineManager BaselineManager
      {
         get
         {
            return mBaselineManager;
         }
         set
         {
            mBaselineManager = value;
         }
      }


      [FilteredAs("complianceStatusManager")]
      [Optional]
      public ComplianceStatusManager ComplianceStatusManager
      {
         get
         {
            return mComplianceStatusManager;
         }
         set
         {
            mComplianceStatusManager = value;
         }
      }


      [Optional]
      [FilteredAs("sessionManager")]
      public SessionManager SessionManager
      {
         get
         {
            return mSessionManager;
         }
         set
         {
            mSessionManager = value;
         }
      }


      [Optional]
      [FilteredAs("scheduledTaskManager")]
      public ScheduledTaskManager ScheduledTaskManager
      {
         get
         {
            return mScheduledTaskManager;
         }
         set
         {
            mScheduledTaskManager = value;
         }
      }


      [FilteredAs("updateManager")]
      [Optional]
      public UpdateManager UpdateManager
      {
         get
         {
            return mUpdateManager;
         }
         set
         {
            mUpdateManager = value;
         }
      }


      /// <summary>
      /// Along with PropertyCollector, this is one of the two members without the Optional mark.
      /// </summary>
      [FilteredAs("about")]
      public Vmomi.AboutInfo About
      {
         get
         {
            return mAbout;
         }
         set
         {
            mAbout = value;
         }
      }


      [Optional]
      [FilteredAs("optionManager")]
      public Integrity.Option.OptionManager OptionManager
      {
         get
         {
            return mOptionManager;
         }
         set
         {
            mOptionManager = value;
         }
      }


      [FilteredAs("baselineGroupManager")]
      [Optional]
      public BaselineGroupManager BaselineGroupManager
      {
         get
         {
            return mBaselineGroupManager;
         }
         set
         {
            mBaselineGroupManager = value;
         }
      }


      [Optional]
      [FilteredAs("upgradeProductManager")]
      public UpgradeProductManager UpgradeProductManager
      {
         get
         {
            return mUpgradeProductManager;
         }
         set
         {
            mUpgradeProductManager = value;
         }
      }


      [FilteredAs("upgradeReleaseManager")]
      [Optional]
      public UpgradeReleaseManager UpgradeReleaseManager
      {
         get
         {
            return mUpgradeReleaseManager;
         }
         set
         {
            mUpgradeReleaseManager = value;
         }
      }


      [Optional]
      [FilteredAs("virtApplianceManager")]
      public VirtApplianceManager VirtApplianceManager
      {
         get
         {
            return mVirtApplianceManager;
         }
         set
         {
            mVirtApplianceManager = value;
         }
      }


      [Optional]
      [FilteredAs("fileUploadManager")]
      public FileUploadManager FileUploadManager
      {
         get
         {
            return mFileUploadManager;
         }
         set
         {
            mFileUploadManager = value;
         }
      }


      /// <summary>
      /// The type is VUMTaskManager but the tag is "taskManager", so look up this member by its
      /// tag, not by its type name.
      /// </summary>
      [FilteredAs("taskManager")]
      [Optional]
      public VUMTaskManager TaskManager
      {
         get
         {
            return mTaskManager;
         }
         set
         {
            mTaskManager = value;
         }
      }


      [FilteredAs("hostUpgradeOptionManager")]
      [Optional]
      public HostUpgradeOptionManager HostUpgradeOptionManager
      {
         get
         {
            return mHostUpgradeOptionManager;
         }
         set
         {
            mHostUpgradeOptionManager = value;
         }
      }


      [Optional]
      [FilteredAs("eulaManager")]
      public EulaManager EulaManager
      {
         get
         {
            return mEulaManager;
         }
         set
         {
            mEulaManager = value;
         }
      }

      /// <summary>
      /// Fields stay null; nothing is filled in at construction.
      /// </summary>
      public VcIntegrityContent() {}
    }
    /// <summary>
    /// Typed ArrayObject wrapper for VcIntegrityContent, following the same casting pattern.
    /// </summary>
    [Serializable]
    public class VcIntegrityContentArray : ArrayObject
    {
        public VcIntegrityContentArray()
        {
        }
        public VcIntegrityContentArray(int capacity) : base(capacity)
        {
        }
        public VcIntegrityContentArray(VcIntegrityContent[] c) : base(c)
        {
        }

        public static implicit operator VcIntegrityContentArray(VcIntegrityContent[] rhs)
        {
            return new VcIntegrityContentArray(rhs);
        }

        public VcIntegrityContent this[int index]
        {
            get
            {
                return (VcIntegrityContent) (GetElement(index));
            }
        }

        public void Append(VcIntegrityContent item)
        {
            Append((Object) item);
        }
        public void Insert(int index, VcIntegrityContent val)
        {
            Insert(index, (Object) val);
        }
        public void Remove(VcIntegrityContent item)
        {
            Remove((Object) item);
        }
    }
   /// <summary>
   /// Returned by RetrieveVcIntegrityInternalContent and holding only the optional DVS manager
   /// reference, which is null by default.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VcIntegrityInternalContent : Vmomi.DynamicData
   {
      protected DVSManager mDvsManager;
      public static VcIntegrityInternalContent NewInstance()
      {
         return (VcIntegrityInternalContent)(DataObject.New(typeof(VcIntegrityInternalContent)));
      }


      [Optional]
      [FilteredAs("dvsManager")]
      public DVSManager DvsManager
      {
         get
         {
            return mDvsManager;
         }
         set
         {
            mDvsManager = value;
         }
      }

      public VcIntegrityInternalContent() {}
   }
    /// <summary>
    /// Typed ArrayObject wrapper for VcIntegrityInternalContent.
    /// </summary>
    [Serializable]
    public class VcIntegrityInternalContentArray : ArrayObject
    {
        public VcIntegrityInternalContentArray()
        {
        }
        public VcIntegrityInternalContentArray(int capacity) : base(capacity)
        {
        }
        public VcIntegrityInternalContentArray(VcIntegrityInternalContent[] c) : base(c)
        {
        }

        public static implicit operator VcIntegrityInternalContentArray(VcIntegrityInternalContent[] rhs)
        {
            return new VcIntegrityInternalContentArray(rhs);
        }

        public VcIntegrityInternalContent this[int index]
        {
            get
            {
                return (VcIntegrityInternalContent) (GetElement(index));
            }
        }

        public void Append(VcIntegrityInternalContent item)
        {
            Append((Object) item);
        }
        public void Insert(int index, VcIntegrityInternalContent val)
        {
            Insert(index, (Object) val);
        }
        public void Remove(VcIntegrityInternalContent item)
        {
            Remove((Object) item);
        }
    }
   /// <summary>
   /// Seven string descriptors, all initialized to "" and none marked Optional, so a fresh instance
   /// holds empty strings rather than nulls.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VirtApplianceInfo : Vmomi.DynamicData
   {
      protected string mVendorUuid = "";
      protected string mProductRid = "";
      protected string mVendorName = "";
      protected string mProductName = "";
      protected string mVersion = "";
      protected string mVersionString = "";
      protected string mSerialNumber = "";
      public static VirtApplianceInfo NewInstance()
      {
         return (VirtApplianceInfo)(DataObject.New(typeof(VirtApplianceInfo)));
      }


      [FilteredAs("vendorUuid")]
      public string VendorUuid
      {
         get
         {
            return mVendorUuid;
         }
         set
         {
            mVendorUuid = value;
         }
      }


      [FilteredAs("productRid")]
      public string ProductRid
      {
         get
         {
            return mProductRid;
         }
         set
         {
            mProductRid = value;
         }
      }


      [FilteredAs("vendorName")]
      public string VendorName
      {
         get
         {
            return mVendorName;
         }
         set
         {
            mVendorName = value;
         }
      }


      [FilteredAs("productName")]
      public string ProductName
      {
         get
         {
            return mProductName;
         }
         set
         {
            mProductName = value;
         }
      }


      /// <summary>
      /// Version and VersionString are independent strings; nothing in this class keeps them
      /// consistent with each other.
      /// </summary>
      [FilteredAs("version")]
      public string Version
      {
         get
         {
            return mVersion;
         }
         set
         {
            mVersion = value;
         }
      }


      [FilteredAs("versionString")]
      public string VersionString
      {
         get
         {
            return mVersionString;
         }
         set
         {
            mVersionString = value;
         }
      }


      [FilteredAs("serialNumber")]
      public string SerialNumber
      {
         get
         {
            return mSerialNumber;
         }
         set
         {
            mSerialNumber = value;
         }
      }

      /// <summary>
      /// Leaves every field at its "" initializer.
      /// </summary>
      public VirtApplianceInfo() {}
   }
    /// <summary>
    /// Typed ArrayObject wrapper for VirtApplianceInfo, with the same Object casts in Append,
    /// Insert and Remove.
    /// </summary>
    [Serializable]
    public class VirtApplianceInfoArray : ArrayObject
    {
        public VirtApplianceInfoArray()
        {
        }
        public VirtApplianceInfoArray(int capacity) : base(capacity)
        {
        }
        public VirtApplianceInfoArray(VirtApplianceInfo[] c) : base(c)
        {
        }

        public static implicit operator VirtApplianceInfoArray(VirtApplianceInfo[] rhs)
        {
            return new VirtApplianceInfoArray(rhs);
        }

        public VirtApplianceInfo this[int index]
        {
            get
            {
                return (VirtApplianceInfo) (GetElement(index));
            }
        }

        public void Append(VirtApplianceInfo item)
        {
            Append((Object) item);
        }
        public void Insert(int index, VirtApplianceInfo val)
        {
            Insert(index, (Object) val);
        }
        public void Remove(VirtApplianceInfo item)
        {
            Remove((Object) item);
        }
    }
}
