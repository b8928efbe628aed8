namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Data Object that represents the post-processing of the destination VM of a P2V Job: reconfiguration, customization, 
///    EvteTo Tools installation and power on. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class PostProcessingParams : Vmomi.DynamicData {
   /// <summary>
   /// Each flag pairs with an optional parameter object, Reconfigure with ReconfigParams and
   /// Customize with Customization; nothing here checks that the parameters are set when the flag
   /// is true.
   /// </summary>
   protected bool mReconfigure;
   protected ReconfigParams mReconfigParams;
   protected bool mCustomize;
   protected Vmomi.Vm.Customization.Specification mCustomization;
   /// <summary>
   /// InstallTools and PowerOnNewVM default to false, so post-processing does nothing unless they
   /// are set.
   /// </summary>
   protected bool mInstallTools;
   protected bool mPowerOnNewVM;

   /// <summary>
   /// Builds through the DataObject.New factory and casts the result to PostProcessingParams.
   /// </summary>
   public static PostProcessingParams NewInstance() {
      return (PostProcessingParams) DataObject.New(typeof(PostProcessingParams));
   }

   /// <apidoc>
   ///    Whether the destination VM is reconfigured with the reconfig parameters. 
   /// </apidoc>
   [FilteredAsAttribute("reconfigure")]
   public bool Reconfigure {
      get {
         return mReconfigure;
      }
      set {
         mReconfigure = value;
      }
   }
   
   /// <apidoc>
   ///    The reconfiguration parameters used to reconfigure the target VM. 
   /// </apidoc>
   [FilteredAsAttribute("reconfigParams")]
   [OptionalAttribute]
   public ReconfigParams ReconfigParams {
      get {
         return mReconfigParams;
      }
      set {
         mReconfigParams = value;
      }
   }
   
   /// <apidoc>
   ///    Whether the destination VM is customized. 
   /// </apidoc>
   [FilteredAsAttribute("customize")]
   public bool Customize {
      get {
         return mCustomize;
      }
      set {
         mCustomize = value;
      }
   }
   
   /// <apidoc>
   ///    The customization specification applied to the target VM. 
   /// </apidoc>
   [OptionalAttribute]
   [FilteredAsAttribute("customization")]
   public Vmomi.Vm.Customization.Specification Customization {
      get {
         return mCustomization;
      }
      set {
         mCustomization = value;
      }
   }
   
   /// <apidoc>
   ///    Whether EvteTo Tools is installed on the destination VM. 
   /// </apidoc>
   [FilteredAsAttribute("installTools")]
   public bool InstallTools {
      get {
         return mInstallTools;
      }
      set {
         mInstallTools = value;
      }
   }
   
   /// <apidoc>
   ///    Whether the target VM is powered on after the P2V Job. 
   /// </apidoc>
   [FilteredAsAttribute("powerOnNewVM")]
   public bool PowerOnNewVM {
      get {
         return mPowerOnNewVM;
      }
      set {
         mPowerOnNewVM = value;
      }
   }

   public PostProcessingParams() {}
}

/// <summary>
/// Typed PostProcessingParams list; members cast and defer to ArrayObject for storage and bounds.
/// </summary>
[System.Serializable]
public class PostProcessingParamsArray : VirtualInfrastructure.ArrayObject {
   public PostProcessingParamsArray() {}
   
   public PostProcessingParamsArray(int capacity) : base(capacity) { }
   
   public PostProcessingParamsArray(PostProcessingParams[] c) : base((ICollection) c) { }
   
   /// <summary>
   /// Each implicit conversion from PostProcessingParams[] wraps the array in a new
   /// PostProcessingParamsArray.
   /// </summary>
   public static implicit operator PostProcessingParamsArray(PostProcessingParams[] rhs) {
      return new PostProcessingParamsArray(rhs);
   }
   
   public PostProcessingParams this[int index] {
      get {
         return (PostProcessingParams) GetElement(index);
      }
   }

   public void Append(PostProcessingParams item)
   {
      Append((object)item);
   }

   public void Insert(int index, PostProcessingParams val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(PostProcessingParams item)
   {
      Remove((object)item);
   }
}

}
