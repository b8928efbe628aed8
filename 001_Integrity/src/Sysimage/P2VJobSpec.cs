/*
 * Gathers everything one P2V job needs: its JobType, the source computer spec, post-processing
 * settings, an optional target VM configuration, optional import parameters and two optional agent
 * flags. P2VScheduledJobSpec and P2VEditableJobSpec derive from it, so any member added here
 * reaches both. Callers create it with NewInstance or the constructor and fill it through the
 * properties. P2VJobSpecArray holds several specs in ArrayObject.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Data Object representing the specification for a P2V job. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class P2VJobSpec : Vmomi.DynamicData {
   protected JobType mJobType;
   /// <summary>
   /// SourceComputerSpec and PostProcessingParams carry no OptionalAttribute, while TargetVMSpec,
   /// ImportParams and both agent flags do. All reference fields start null.
   /// </summary>
   protected SourceComputerSpec mSourceComputerSpec;
   protected PostProcessingParams mPostProcessingParams;
   protected TargetVMSpec mTargetVMSpec;
   protected ImportParams mImportParams;
   /// <summary>
   /// Nullable&lt;bool&gt; fields start with no value, so "not given" stays distinct from an
   /// explicit false for InstallAgent and UninstallAgentOnSuccess.
   /// </summary>
   protected System.Nullable<bool> mInstallAgent = new System.Nullable<bool>();
   protected System.Nullable<bool> mUninstallAgentOnSuccess = new System.Nullable<bool>();

   /// <summary>
   /// Creates the spec through DataObject.New and casts the result. Derived specs have their own
   /// NewInstance, so calling this one yields a plain P2VJobSpec.
   /// </summary>
   public static P2VJobSpec NewInstance() {
      return (P2VJobSpec) DataObject.New(typeof(P2VJobSpec));
   }

   /// <apidoc>
   ///    The type of the job. 
   /// </apidoc>
   [FilteredAsAttribute("jobType")]
   public JobType JobType {
      get {
         return mJobType;
      }
      set {
         mJobType = value;
      }
   }
   
   /// <apidoc>
   ///    Specification of the source computer. 
   /// </apidoc>
   [FilteredAsAttribute("sourceComputerSpec")]
   public SourceComputerSpec SourceComputerSpec {
      get {
         return mSourceComputerSpec;
      }
      set {
         mSourceComputerSpec = value;
      }
   }
   
   /// <apidoc>
   ///    Post-processing to be performed on the target VM once the imaging is done. 
   /// </apidoc>
   [FilteredAsAttribute("postProcessingParams")]
   public PostProcessingParams PostProcessingParams {
      get {
         return mPostProcessingParams;
      }
      set {
         mPostProcessingParams = value;
      }
   }
   
   /// <apidoc>
   ///    Configuration of the target VM. 
   /// </apidoc>
   [FilteredAsAttribute("targetVMSpec")]
   [OptionalAttribute]
   public TargetVMSpec TargetVMSpec {
      get {
         return mTargetVMSpec;
      }
      set {
         mTargetVMSpec = value;
      }
   }
   
   /// <apidoc>
   ///    Import parameters of the job. 
   /// </apidoc>
   [FilteredAsAttribute("importParams")]
   [OptionalAttribute]
   public ImportParams ImportParams {
      get {
         return mImportParams;
      }
      set {
         mImportParams = value;
      }
   }
   
   /// <apidoc>
   ///    Whether the agent is installed on the source machine. 
   /// </apidoc>
   [FilteredAsAttribute("installAgent")]
   [OptionalAttribute]
   public System.Nullable<bool> InstallAgent {
      get {
         return mInstallAgent;
      }
      set {
         mInstallAgent = value;
      }
   }
   
   /// <summary>
   /// Optional like InstallAgent. When nothing is assigned, HasValue is false rather than the value
   /// being false.
   /// </summary>
   [OptionalAttribute]
   [FilteredAsAttribute("uninstallAgentOnSuccess")]
   public System.Nullable<bool> UninstallAgentOnSuccess {
      get {
         return mUninstallAgentOnSuccess;
      }
      set {
         mUninstallAgentOnSuccess = value;
      }
   }

   public P2VJobSpec() {}
}

[System.Serializable]
public class P2VJobSpecArray : VirtualInfrastructure.ArrayObject {
   public P2VJobSpecArray() {}
   
   public P2VJobSpecArray(int capacity) : base(capacity) { }
   
   /// <summary>
   /// Converts the typed array to ICollection so that the base constructor taking a collection is
   /// used instead of the capacity overload.
   /// </summary>
   public P2VJobSpecArray(P2VJobSpec[] c) : base((ICollection) c) { }
   
   public static implicit operator P2VJobSpecArray(P2VJobSpec[] rhs) {
      return new P2VJobSpecArray(rhs);
   }
   
   public P2VJobSpec this[int index] {
      get {
         return (P2VJobSpec) GetElement(index);
      }
   }

   public void Append(P2VJobSpec item)
   {
      Append((object)item);
   }

   public void Insert(int index, P2VJobSpec val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(P2VJobSpec item)
   {
      Remove((object)item);
   }
}

}
