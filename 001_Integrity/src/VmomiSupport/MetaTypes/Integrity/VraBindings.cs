/*
 * Mirrors Integrity server types as typed property-path builders. Each class pairs a mirrored
 * runtime type with a path string, and its getters return new builders whose path is the current
 * path, the base class's resolver and a wire field name. Navigation starts from a static
 * PropertyPath root with an empty path and goes down through nested getters; each step allocates a
 * fresh object, so instances share no mutable state. Array mirrors extend the path with a key from
 * QK, with no resolver, and also offer a length path. Manager mirrors also publish MethodName
 * fields, filled once per type in a static constructor from a MethodNameProvider bound to the
 * mirrored type.
 */
namespace VmomiSupport.MetaTypes.Integrity
{
   using System;
   using VirtualInfrastructure;
   using VmomiSupport.MetaTypes.Vmomi;

   /**
    * This mirrored type represents the <c>Integrity.DVSManager</c> type.
    */
   public class DVSManager : PropertyContainer
   {
      /// <summary>
      /// Each mirror keeps its own private MirroredType, and GetMyType returns it so the base class
      /// can tell which server type the current path denotes. The nested classes below declare a
      /// field with the same name, which hides this one inside them, so each nested mirror reports
      /// its own type.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.DVSManager);

      /// <summary>
      /// Passes the type and path straight to the base without checks, so whatever path string
      /// arrives is kept as given and extended by the getters.
      /// </summary>
      public DVSManager(Type pt, string pp) : base (pt, pp)
      {
      }

      /// <summary>
      /// Overridden in every non-array mirror so that a builder reached through a getter reports
      /// the specific mirrored type rather than the base's.
      /// </summary>
      protected override Type GetMyType()
      {
         return MirroredType;
      }

      /// <summary>
      /// Hides the base's static PropertyPath so that navigation starts typed as DVSManager. Each
      /// read builds a new root with an empty path, so a first-level child path is just the
      /// resolver followed by the field name.
      /// </summary>
      public new static DVSManager PropertyPath
      {
         get { return new DVSManager(MirroredType, ""); }
      }

      /// <summary>
      /// The type initializer runs once, before the first use of DVSManager, and only this
      /// constructor writes the readonly MethodName fields.
      /// </summary>
      static DVSManager()
      {
         Scan = null;
         Stage = null;
         Remediate = null;
         GetUpdateComplianceStatus = null;
         
         // The provider is bound to MirroredType, so every lookup below resolves against
         // Integrity.DVSManager and not against this mirror class.
         MethodNameProvider provider = new MethodNameProvider(MirroredType);
         
         // Each lookup passes the C# method name and then the wire name; for DVSManager the two
         // differ only in the case of the first letter.
         Scan = provider["Scan", "scan"];
         Stage = provider["Stage", "stage"];
         Remediate = provider["Remediate", "remediate"];
         GetUpdateComplianceStatus = provider["GetUpdateComplianceStatus", "getUpdateComplianceStatus"];
      }

      /// <summary>
      /// Handles for the four DVSManager operations. They are static and readonly, so every caller
      /// sees the instances set by the static constructor.
      /// </summary>
      public static readonly MethodName Scan;
      public static readonly MethodName Stage;
      public static readonly MethodName Remediate;
      public static readonly MethodName GetUpdateComplianceStatus;

      /// <summary>
      /// Common base for the scan, staging and remediate option mirrors. FeedURL is defined once
      /// here and inherited, while each subclass overrides GetMyType so that the path reports the
      /// more specific option type.
      /// </summary>
      public class Option : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.Option);

         public Option(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static Option PropertyPath
         {
            get { return new Option(MirroredType, ""); }
         }

         /// <summary>
         /// A string-typed leaf path. Reached as ScanSpec.PropertyPath.Option.FeedURL, the path is
         /// built in two steps: first the resolver plus "option", then the resolver plus "feedURL"
         /// appended to that.
         /// </summary>
         public PropertyPath FeedURL
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "feedURL", typeof(string)); }
         }

      }

      /// <summary>
      /// Adds no fields of its own. Its purpose is to carry the Integrity.DVSManager.ScanOption
      /// type through GetMyType while inheriting FeedURL from Option.
      /// </summary>
      public class ScanOption : Option
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.ScanOption);

         public ScanOption(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static ScanOption PropertyPath
         {
            get { return new ScanOption(MirroredType, ""); }
         }

      }

      /// <summary>
      /// ScanSpec, StagingSpec and RemediationSpec share one shape, a list of update ids plus an
      /// option. They differ only in the option mirror that their Option getter returns.
      /// </summary>
      public class ScanSpec : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.ScanSpec);

         public ScanSpec(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static ScanSpec PropertyPath
         {
            get { return new ScanSpec(MirroredType, ""); }
         }

         /// <summary>
         /// Returns a StringArray mirror rather than a leaf path, so the caller can keep navigating
         /// into the id list instead of stopping at the whole field.
         /// </summary>
         public StringArray SoftwareUpdateUniqueId
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "softwareUpdateUniqueId"); }
         }

         /// <summary>
         /// Returns the ScanOption mirror, not the plain Option base, so GetMyType on the result
         /// names the scan-specific option type while FeedURL stays reachable through inheritance.
         /// </summary>
         public ScanOption Option
         {
            get { return new ScanOption(_Provider, _Path + _Resolver + "option"); }
         }

      }

      /// <summary>
      /// Like ScanOption, this adds nothing beyond its own mirrored type for GetMyType.
      /// </summary>
      public class StagingOption : Option
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.StagingOption);

         public StagingOption(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static StagingOption PropertyPath
         {
            get { return new StagingOption(MirroredType, ""); }
         }

      }

      /// <summary>
      /// Mirrors the staging request; it has the same field names as ScanSpec, with the wire names
      /// "softwareUpdateUniqueId" and "option".
      /// </summary>
      public class StagingSpec : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.StagingSpec);

         public StagingSpec(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static StagingSpec PropertyPath
         {
            get { return new StagingSpec(MirroredType, ""); }
         }

         /// <summary>
         /// A string-array mirror under "softwareUpdateUniqueId", built the same way as in
         /// ScanSpec.
         /// </summary>
         public StringArray SoftwareUpdateUniqueId
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "softwareUpdateUniqueId"); }
         }

         /// <summary>
         /// Typed as StagingOption so that the path below "option" reports the staging option type.
         /// </summary>
         public StagingOption Option
         {
            get { return new StagingOption(_Provider, _Path + _Resolver + "option"); }
         }

      }

      /// <summary>
      /// Carries only the Integrity.DVSManager.RemediateOption type; its fields come from Option.
      /// </summary>
      public class RemediateOption : Option
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.RemediateOption);

         public RemediateOption(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static RemediateOption PropertyPath
         {
            get { return new RemediateOption(MirroredType, ""); }
         }

      }

      /// <summary>
      /// Mirrors the remediation request with the same two fields as the scan and staging specs.
      /// </summary>
      public class RemediationSpec : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.RemediationSpec);

         public RemediationSpec(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static RemediationSpec PropertyPath
         {
            get { return new RemediationSpec(MirroredType, ""); }
         }

         /// <summary>
         /// The id list sits under the same wire name used by the other two specs.
         /// </summary>
         public StringArray SoftwareUpdateUniqueId
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "softwareUpdateUniqueId"); }
         }

         /// <summary>
         /// Returns a RemediateOption mirror, so FeedURL reached from here is reported under the
         /// remediate option type.
         /// </summary>
         public RemediateOption Option
         {
            get { return new RemediateOption(_Provider, _Path + _Resolver + "option"); }
         }

      }

      /// <summary>
      /// Mirrors one per-update compliance result. Most fields are string leaves, while Fault
      /// returns a MethodFault mirror so that callers can go further into the fault's own fields.
      /// </summary>
      public class UpdateComplianceStatus : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.UpdateComplianceStatus);

         public UpdateComplianceStatus(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static UpdateComplianceStatus PropertyPath
         {
            get { return new UpdateComplianceStatus(MirroredType, ""); }
         }

         /// <summary>
         /// A leaf path for the update id. Unlike the specs above, this is a single string, not a
         /// StringArray.
         /// </summary>
         public PropertyPath SoftwareUpdateUniqueId
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "softwareUpdateUniqueId", typeof(string)); }
         }

         public PropertyPath Status
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "status", typeof(string)); }
         }

         public PropertyPath Result
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "result", typeof(string)); }
         }

         /// <summary>
         /// Returns a mirror rather than a leaf, so a path such as the resolver plus "fault" can be
         /// extended with MethodFault's own getters.
         /// </summary>
         public global::VmomiSupport.MetaTypes.Vmomi.MethodFault Fault
         {
            get { return new global::VmomiSupport.MetaTypes.Vmomi.MethodFault(_Provider, _Path + _Resolver + "fault"); }
         }

         /// <summary>
         /// A string leaf under "replacementUpdateUniqueId", built like the other leaves from the
         /// current path and the resolver.
         /// </summary>
         public PropertyPath ReplacementUpdateUniqueId
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "replacementUpdateUniqueId", typeof(string)); }
         }

      }

      /// <summary>
      /// Groups the compliance results for one managed entity.
      /// </summary>
      public class UpdateComplianceStatusGroup : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.UpdateComplianceStatusGroup);

         public UpdateComplianceStatusGroup(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static UpdateComplianceStatusGroup PropertyPath
         {
            get { return new UpdateComplianceStatusGroup(MirroredType, ""); }
         }

         /// <summary>
         /// Returns the ManagedEntity mirror, so the entity's own fields can be addressed below
         /// "entity".
         /// </summary>
         public global::VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity
         {
            get { return new global::VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity"); }
         }

         /// <summary>
         /// A leaf PropertyPath that carries the server's UpdateComplianceStatusArray type. It
         /// addresses the whole status list as one value and, unlike the StringArray getters, does
         /// not return an indexable mirror.
         /// </summary>
         public PropertyPath Status
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "status", typeof(global::Integrity.DVSManager.UpdateComplianceStatusArray)); }
         }

      }

      /// <summary>
      /// A request for compliance status that names both operations and updates, each as a
      /// string-array mirror.
      /// </summary>
      public class UpdateComplianceStatusSpec : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.DVSManager.UpdateComplianceStatusSpec);

         public UpdateComplianceStatusSpec(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static UpdateComplianceStatusSpec PropertyPath
         {
            get { return new UpdateComplianceStatusSpec(MirroredType, ""); }
         }

         /// <summary>
         /// A string-array mirror under "operationId". It is built exactly like
         /// SoftwareUpdateUniqueId below, with only the wire name differing.
         /// </summary>
         public StringArray OperationId
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "operationId"); }
         }

         public StringArray SoftwareUpdateUniqueId
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "softwareUpdateUniqueId"); }
         }

      }

   }

   /**
    * This mirrored type represents the <c>Integrity.DVSManager[]</c> type.
    */
   public class DVSManagerArray : PropertyContainer
   {

      /// <summary>
      /// Array mirrors define no MirroredType, GetMyType override or static root. They are reached
      /// through a parent getter, or built directly from a type and a path.
      /// </summary>
      public DVSManagerArray(Type pt, string pp) : base (pt, pp)
      {
      }

      /// <summary>
      /// Appends QK of the key directly to the array's path with no resolver between them, so an
      /// element path is the array path followed immediately by the key text that QK returns. The
      /// element is then a full DVSManager mirror.
      /// </summary>
      public DVSManager this[global::Integrity.DVSManager key]
      {
         get { return new DVSManager(_Provider, _Path + global::VmomiSupport.PropertyContainer.QK(key)); }
      }

      /// <summary>
      /// Built without a type argument, unlike the typed leaf paths elsewhere. The path is the
      /// array path, the resolver and "length".
      /// </summary>
      public PropertyPath Length
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.BasicComplianceStatus</c> type.
    */
   public class BasicComplianceStatus : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      /// <summary>
      /// Mirrors a generic compliance result made of an integer key, a status string and a list of
      /// reason messages.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.BasicComplianceStatus);

      public BasicComplianceStatus(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static BasicComplianceStatus PropertyPath
      {
         get { return new BasicComplianceStatus(MirroredType, ""); }
      }

      /// <summary>
      /// Typed int. This is the value that BasicComplianceStatusArray uses to build element paths.
      /// </summary>
      public PropertyPath Key
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "key", typeof(int)); }
      }

      public PropertyPath Status
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "status", typeof(string)); }
      }

      /// <summary>
      /// Returns a LocalizableMessageArray mirror under "reason", so individual messages can be
      /// addressed beneath it.
      /// </summary>
      public global::VmomiSupport.MetaTypes.Vmomi.LocalizableMessageArray Reason
      {
         get { return new global::VmomiSupport.MetaTypes.Vmomi.LocalizableMessageArray(_Provider, _Path + _Resolver + "reason"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.BasicComplianceStatus[]</c> type.
    */
   public class BasicComplianceStatusArray : PropertyContainer
   {

      /// <summary>
      /// Like the other array mirrors, it has no type of its own and takes the type and path as
      /// given.
      /// </summary>
      public BasicComplianceStatusArray(Type pt, string pp) : base (pt, pp)
      {
      }

      /// <summary>
      /// Builds the element path from the element's Key field rather than from the object itself.
      /// Two statuses with the same Key therefore map to the same path, and a null key fails when
      /// key.Key is read.
      /// </summary>
      public BasicComplianceStatus this[global::Integrity.BasicComplianceStatus key]
      {
         get { return new BasicComplianceStatus(_Provider, _Path + global::VmomiSupport.PropertyContainer.QK(key.Key)); }
      }

      /// <summary>
      /// The same untyped length path as in the other array mirrors.
      /// </summary>
      public PropertyPath Length
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.Disposable</c> type.
    */
   public class Disposable : PropertyContainer
   {
      /// <summary>
      /// Mirrors Integrity.Disposable. This type exposes only method handles and no data fields.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.Disposable);

      public Disposable(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static Disposable PropertyPath
      {
         get { return new Disposable(MirroredType, ""); }
      }

      /// <summary>
      /// Runs once per type. Here both the C# name and the wire name keep their leading capital,
      /// unlike the lowercase wire names used by DVSManager and EulaManager.
      /// </summary>
      static Disposable()
      {
         Dispose = null;
         MakeSticky = null;
         
         MethodNameProvider provider = new MethodNameProvider(MirroredType);
         
         Dispose = provider["Dispose", "Dispose"];
         MakeSticky = provider["MakeSticky", "MakeSticky"];
      }

      /// <summary>
      /// Both handles are read-only after type initialization and are shared by every user of
      /// Disposable.
      /// </summary>
      public static readonly MethodName Dispose;
      public static readonly MethodName MakeSticky;
   }

   /**
    * This mirrored type represents the <c>Integrity.Disposable[]</c> type.
    */
   public class DisposableArray : PropertyContainer
   {

      /// <summary>
      /// The same array pattern as DVSManagerArray, applied to Disposable.
      /// </summary>
      public DisposableArray(Type pt, string pp) : base (pt, pp)
      {
      }

      /// <summary>
      /// The key is passed to QK as a whole; only BasicComplianceStatusArray indexes by a field of
      /// the key.
      /// </summary>
      public Disposable this[global::Integrity.Disposable key]
      {
         get { return new Disposable(_Provider, _Path + global::VmomiSupport.PropertyContainer.QK(key)); }
      }

      public PropertyPath Length
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.EulaManager</c> type.
    */
   public class EulaManager : PropertyContainer
   {
      /// <summary>
      /// Mirrors the EULA manager, which has three operations and no data fields.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.EulaManager);

      public EulaManager(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static EulaManager PropertyPath
      {
         get { return new EulaManager(MirroredType, ""); }
      }

      /// <summary>
      /// Fills the three EULA handles from a provider bound to Integrity.EulaManager, using
      /// lowercase-initial wire names.
      /// </summary>
      static EulaManager()
      {
         RetrieveEulaDetails = null;
         SetEulaState = null;
         GetEulaState = null;
         
         MethodNameProvider provider = new MethodNameProvider(MirroredType);
         
         RetrieveEulaDetails = provider["RetrieveEulaDetails", "retrieveEulaDetails"];
         SetEulaState = provider["SetEulaState", "setEulaState"];
         GetEulaState = provider["GetEulaState", "getEulaState"];
      }

      public static readonly MethodName RetrieveEulaDetails;
      public static readonly MethodName SetEulaState;
      public static readonly MethodName GetEulaState;
   }

   /**
    * This mirrored type represents the <c>Integrity.EulaManager[]</c> type.
    */
   public class EulaManagerArray : PropertyContainer
   {

      /// <summary>
      /// The array wrapper for EulaManager.
      /// </summary>
      public EulaManagerArray(Type pt, string pp) : base (pt, pp)
      {
      }

      /// <summary>
      /// An element path is the array path plus QK(key), with no resolver.
      /// </summary>
      public EulaManager this[global::Integrity.EulaManager key]
      {
         get { return new EulaManager(_Provider, _Path + global::VmomiSupport.PropertyContainer.QK(key)); }
      }

      public PropertyPath Length
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.FileUploadManager</c> type.
    */
   public class FileUploadManager : PropertyContainer
   {
      /// <summary>
      /// Mirrors the file upload manager. Besides the ImportFile handle, it nests the request and
      /// response shapes of that operation.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.FileUploadManager);

      public FileUploadManager(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static FileUploadManager PropertyPath
      {
         get { return new FileUploadManager(MirroredType, ""); }
      }

      /// <summary>
      /// Only one handle is registered, and its C# and wire names are the same string.
      /// </summary>
      static FileUploadManager()
      {
         ImportFile = null;
         
         MethodNameProvider provider = new MethodNameProvider(MirroredType);
         
         ImportFile = provider["ImportFile", "ImportFile"];
      }

      public static readonly MethodName ImportFile;

      /// <summary>
      /// The upload request, made of four string leaves under camel-case wire names.
      /// </summary>
      public class FileUploadSpec : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.FileUploadManager.FileUploadSpec);

         public FileUploadSpec(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static FileUploadSpec PropertyPath
         {
            get { return new FileUploadSpec(MirroredType, ""); }
         }

         /// <summary>
         /// A string leaf; the base resolver sits between the current path and
         /// "fileFunctionalType".
         /// </summary>
         public PropertyPath FileFunctionalType
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "fileFunctionalType", typeof(string)); }
         }

         public PropertyPath FilePath
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "filePath", typeof(string)); }
         }

         public PropertyPath OpType
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "opType", typeof(string)); }
         }

         /// <summary>
         /// The request and the response both expose a SessionId leaf under the same wire name
         /// "sessionId".
         /// </summary>
         public PropertyPath SessionId
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "sessionId", typeof(string)); }
         }

      }

      /// <summary>
      /// The upload reply, with a string type, a session id and an untyped details value.
      /// </summary>
      public class FileUploadResponse : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.FileUploadManager.FileUploadResponse);

         public FileUploadResponse(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static FileUploadResponse PropertyPath
         {
            get { return new FileUploadResponse(MirroredType, ""); }
         }

         /// <summary>
         /// This property named Type returns a PropertyPath under the wire name "type", not a
         /// System.Type.
         /// </summary>
         public PropertyPath Type
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "type", typeof(string)); }
         }

         public PropertyPath SessionId
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "sessionId", typeof(string)); }
         }

         /// <summary>
         /// Typed as object, so the path carries no more specific value type for whatever the
         /// server puts in "details".
         /// </summary>
         public PropertyPath Details
         {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "details", typeof(object)); }
         }

      }

   }

   /**
    * This mirrored type represents the <c>Integrity.FileUploadManager[]</c> type.
    */
   public class FileUploadManagerArray : PropertyContainer
   {

      public FileUploadManagerArray(Type pt, string pp) : base (pt, pp)
      {
      }

      public FileUploadManager this[global::Integrity.FileUploadManager key]
      {
         get { return new FileUploadManager(_Provider, _Path + global::VmomiSupport.PropertyContainer.QK(key)); }
      }

      public PropertyPath Length
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.PatchBundleDetail</c> type.
    */
   public class PatchBundleDetail : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      /// <summary>
      /// Mirrors a patch bundle as a description plus a list of software updates.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.PatchBundleDetail);

      public PatchBundleDetail(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static PatchBundleDetail PropertyPath
      {
         get { return new PatchBundleDetail(MirroredType, ""); }
      }

      public PropertyPath Description
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "description", typeof(string)); }
      }

      /// <summary>
      /// Returns a SoftwareUpdateInfoArray mirror, so individual updates in the bundle can be
      /// addressed below "updates".
      /// </summary>
      public SoftwareUpdateInfoArray Updates
      {
         get { return new SoftwareUpdateInfoArray(_Provider, _Path + _Resolver + "updates"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.HostUpgradeOptionManager</c> type.
    */
   public class HostUpgradeOptionManager : PropertyContainer
   {
      /// <summary>
      /// Mirrors Integrity.HostUpgradeOptionManager; the data it carries is the nested Options
      /// type.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.HostUpgradeOptionManager);

      public HostUpgradeOptionManager(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static HostUpgradeOptionManager PropertyPath
      {
         get { return new HostUpgradeOptionManager(MirroredType, ""); }
      }

      static HostUpgradeOptionManager()
      {
         
         MethodNameProvider provider = new MethodNameProvider(MirroredType);
         
      }

      /// <summary>
      /// Host upgrade options. The single field is a nullable flag.
      /// </summary>
      public class Options : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static Type MirroredType = typeof(global::Integrity.HostUpgradeOptionManager.Options);

         public Options(Type pt, string pp) : base (pt, pp)
         {
         }

         protected override Type GetMyType()
         {
            return MirroredType;
         }

         public new static Options PropertyPath
         {
            get { return new Options(MirroredType, ""); }
         }

         public PropertyPath Ignore3rdPartyModules
         {
            // Typed bool?, so the path's value type allows "not set" as well as true and false.
            get { return new PropertyPath(_Provider, _Path + _Resolver + "ignore3rdPartyModules", typeof(bool?)); }
         }

      }

   }

   /**
    * This mirrored type represents the <c>Integrity.HostUpgradeOptionManager[]</c> type.
    */
   public class HostUpgradeOptionManagerArray : PropertyContainer
   {

      /// <summary>
      /// The array wrapper for HostUpgradeOptionManager.
      /// </summary>
      public HostUpgradeOptionManagerArray(Type pt, string pp) : base (pt, pp)
      {
      }

      /// <summary>
      /// Keys elements with QK(key) appended straight to the path.
      /// </summary>
      public HostUpgradeOptionManager this[global::Integrity.HostUpgradeOptionManager key]
      {
         get { return new HostUpgradeOptionManager(_Provider, _Path + global::VmomiSupport.PropertyContainer.QK(key)); }
      }

      public PropertyPath Length
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.IntegrityDescription</c> type.
    */
   public class IntegrityDescription : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      /// <summary>
      /// Every getter here returns a VumElementDescriptionArray mirror under a distinct wire name,
      /// so each description list is navigated further rather than read as a single leaf.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.IntegrityDescription);

      public IntegrityDescription(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static IntegrityDescription PropertyPath
      {
         get { return new IntegrityDescription(MirroredType, ""); }
      }

      /// <summary>
      /// Wire name "reasonCode". The other thirteen getters follow the same pattern with their own
      /// wire names.
      /// </summary>
      public VumElementDescriptionArray ReasonCode
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "reasonCode"); }
      }

      public VumElementDescriptionArray ComplianceStatus
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "complianceStatus"); }
      }

      public VumElementDescriptionArray ContentType
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "contentType"); }
      }

      public VumElementDescriptionArray UpdateStatus
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "updateStatus"); }
      }

      public VumElementDescriptionArray ImpactLevel
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "impactLevel"); }
      }

      public VumElementDescriptionArray HostUpdateCategory
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "hostUpdateCategory"); }
      }

      public VumElementDescriptionArray GuestActionTime
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "guestActionTime"); }
      }

      public VumElementDescriptionArray HostFailureAction
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "hostFailureAction"); }
      }

      public VumElementDescriptionArray PreRemediationPowerAction
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "preRemediationPowerAction"); }
      }

      public VumElementDescriptionArray UpdateType
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "updateType"); }
      }

      public VumElementDescriptionArray UpdateTargetType
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "updateTargetType"); }
      }

      public VumElementDescriptionArray BaselineType
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "baselineType"); }
      }

      public VumElementDescriptionArray BaselineAttribute
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "baselineAttribute"); }
      }

      public VumElementDescriptionArray AcceptanceLevel
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "acceptanceLevel"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.NewUpdateConfigSpec</c> type.
    */
   public class NewUpdateConfigSpec : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      /// <summary>
      /// The spec for new-update configuration. Enabled is a plain bool, while UseSmartDownload is
      /// nullable.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.NewUpdateConfigSpec);

      public NewUpdateConfigSpec(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static NewUpdateConfigSpec PropertyPath
      {
         get { return new NewUpdateConfigSpec(MirroredType, ""); }
      }

      /// <summary>
      /// Typed bool, not bool?, so this path's value type has no unset state.
      /// </summary>
      public PropertyPath Enabled
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "enabled", typeof(bool)); }
      }

      public PropertyPath Name
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "name", typeof(string)); }
      }

      public PropertyPath Description
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "description", typeof(string)); }
      }

      /// <summary>
      /// Returns the base Scheduler mirror, so only ActiveTime and ExpireTime are reachable from
      /// it. Minute, RunAt and Interval belong to the subclasses.
      /// </summary>
      public Scheduler NewUpdateScheduler
      {
         get { return new Scheduler(_Provider, _Path + _Resolver + "newUpdateScheduler"); }
      }

      public PropertyPath UseSmartDownload
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "useSmartDownload", typeof(bool?)); }
      }

      /// <summary>
      /// Typed as a single string leaf, not as an array mirror.
      /// </summary>
      public PropertyPath EmailNotificationList
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "emailNotificationList", typeof(string)); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.PlatformInfo</c> type.
    */
   public class PlatformInfo : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      /// <summary>
      /// Mirrors platform details as four string leaves.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.PlatformInfo);

      public PlatformInfo(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static PlatformInfo PropertyPath
      {
         get { return new PlatformInfo(MirroredType, ""); }
      }

      public PropertyPath Family
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "family", typeof(string)); }
      }

      public PropertyPath DisplayName
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "displayName", typeof(string)); }
      }

      /// <summary>
      /// A string leaf under "version", built from the current path and the resolver.
      /// </summary>
      public PropertyPath Version
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "version", typeof(string)); }
      }

      public PropertyPath Locale
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "locale", typeof(string)); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.ScheduledTaskManager</c> type.
    */
   public class ScheduledTaskManager : PropertyContainer
   {
      /// <summary>
      /// Mirrors the scheduled task manager, which has three method handles and no data fields.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.ScheduledTaskManager);

      public ScheduledTaskManager(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static ScheduledTaskManager PropertyPath
      {
         get { return new ScheduledTaskManager(MirroredType, ""); }
      }

      /// <summary>
      /// Uses the same name pattern as DVSManager, a capitalized C# name and a lowercase-initial
      /// wire name.
      /// </summary>
      static ScheduledTaskManager()
      {
         Create = null;
         Get = null;
         Reconfigure = null;
         
         MethodNameProvider provider = new MethodNameProvider(MirroredType);
         
         Create = provider["Create", "create"];
         Get = provider["Get", "get"];
         Reconfigure = provider["Reconfigure", "reconfigure"];
      }

      public static readonly MethodName Create;
      public static readonly MethodName Get;
      public static readonly MethodName Reconfigure;
   }

   /**
    * This mirrored type represents the <c>Integrity.ScheduledTaskManager[]</c> type.
    */
   public class ScheduledTaskManagerArray : PropertyContainer
   {

      /// <summary>
      /// The array wrapper for ScheduledTaskManager.
      /// </summary>
      public ScheduledTaskManagerArray(Type pt, string pp) : base (pt, pp)
      {
      }

      /// <summary>
      /// An element path is the array path followed directly by QK(key).
      /// </summary>
      public ScheduledTaskManager this[global::Integrity.ScheduledTaskManager key]
      {
         get { return new ScheduledTaskManager(_Provider, _Path + global::VmomiSupport.PropertyContainer.QK(key)); }
      }

      public PropertyPath Length
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.Scheduler</c> type.
    */
   public class Scheduler : global::VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      /// <summary>
      /// Base scheduler mirror. Its two nullable time fields are inherited by the after-startup,
      /// once and recurrent variants below.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.Scheduler);

      public Scheduler(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static Scheduler PropertyPath
      {
         get { return new Scheduler(MirroredType, ""); }
      }

      /// <summary>
      /// Typed DateTime?, so the value may be absent. ExpireTime is built the same way.
      /// </summary>
      public PropertyPath ActiveTime
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "activeTime", typeof(DateTime?)); }
      }

      public PropertyPath ExpireTime
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "expireTime", typeof(DateTime?)); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.AfterStartupScheduler</c> type.
    * @SeeAlso	Integrity.Scheduler
    */
   public class AfterStartupScheduler : Scheduler
   {
      /// <summary>
      /// A scheduler variant that adds a Minute field. It overrides GetMyType so that paths report
      /// Integrity.AfterStartupScheduler.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.AfterStartupScheduler);

      public AfterStartupScheduler(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static AfterStartupScheduler PropertyPath
      {
         get { return new AfterStartupScheduler(MirroredType, ""); }
      }

      /// <summary>
      /// Typed int, not nullable, unlike the DateTime? fields it inherits.
      /// </summary>
      public PropertyPath Minute
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "minute", typeof(int)); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.OnceScheduler</c> type.
    * @SeeAlso	Integrity.Scheduler
    */
   public class OnceScheduler : Scheduler
   {
      /// <summary>
      /// A one-shot scheduler variant. It adds RunAt on top of the inherited time window.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.OnceScheduler);

      public OnceScheduler(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static OnceScheduler PropertyPath
      {
         get { return new OnceScheduler(MirroredType, ""); }
      }

      /// <summary>
      /// A nullable DateTime leaf under "runAt".
      /// </summary>
      public PropertyPath RunAt
      {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "runAt", typeof(DateTime?)); }
      }

   }

   /**
    * This mirrored type represents the <c>Integrity.RecurrentScheduler</c> type.
    * @SeeAlso	Integrity.Scheduler
    */
   public class RecurrentScheduler : Scheduler
   {
      /// <summary>
      /// A recurring scheduler variant that adds an integer Interval to the base time window.
      /// </summary>
      private static Type MirroredType = typeof(global::Integrity.RecurrentScheduler);

      public RecurrentScheduler(Type pt, string pp) : base (pt, pp)
      {
      }

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public new static RecurrentScheduler PropertyPath
      {
         get { return new RecurrentScheduler(MirroredType, ""); }
      }

      public PropertyPath Interval
      {
         // A non-nullable int leaf under "interval", appended to the current path after the
         // resolver.
         get { return new PropertyPath(_Provider, _Path + _Resolver + "interval", typeof(int)); }
      }

   }

}
