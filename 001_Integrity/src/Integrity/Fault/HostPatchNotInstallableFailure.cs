using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Scan or Stage task because patches are not installable.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchNotInstallableFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Only this assembly and subclasses can create an empty instance; Patches is null then.
      /// </summary>
      protected internal HostPatchNotInstallableFailure() {}


      /// <summary>
      /// Patches is independent of the message and must be assigned separately.
      /// </summary>
      public HostPatchNotInstallableFailure(string message) : base(message) { }

      protected HostPatchNotInstallableFailure(string message, Exception inner) : base(message, inner) { }

      protected HostPatchNotInstallableFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

      #region Properties

      protected string mPatches;
      /// <summary>
      ///String expressing the patches that cannot be installed.
      /// </summary>
      [VirtualInfrastructure.OptionalAttribute]
      [VirtualInfrastructure.FilteredAsAttribute("patches")]
      public String Patches {
         // One optional string for all affected patches, not a collection; null is allowed.
         get {
            return mPatches;
         } set {
            mPatches = value;
         }
      }


      #endregion
   }
}
