using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Scan task because prerequisite bundle was recalled.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchPrerequisiteRecalledFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Only this assembly and subclasses can call this; Reason is null afterwards.
      /// </summary>
      protected internal HostPatchPrerequisiteRecalledFailure() {}


      public HostPatchPrerequisiteRecalledFailure(string message) : base(message) { }

      protected HostPatchPrerequisiteRecalledFailure(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Runtime deserialization entry; the base handles the stream.
      /// </summary>
      protected HostPatchPrerequisiteRecalledFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

      #region Properties

      /// <summary>
      /// Protected, so subclasses can set it directly, bypassing the setter.
      /// </summary>
      protected string mReason;
      /// <summary>
      ///String expressing the reason why prerequisite bundle is recalled.
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("reason")]
      [VirtualInfrastructure.OptionalAttribute]
      public String Reason {
         // Optional; null means no reason given, and values are kept unchecked.
         get {
            return mReason;
         } set {
            mReason = value;
         }
      }


      #endregion
   }
}
