using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned by host patch manager because it could not get a valid boot time.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchNoBootTime : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Only this assembly and subclasses can call this; Host begins as null.
      /// </summary>
      protected internal HostPatchNoBootTime() {}


      public HostPatchNoBootTime(string message) : base(message) { }

      protected HostPatchNoBootTime(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Used when deserializing; the base type does the reading.
      /// </summary>
      protected HostPatchNoBootTime(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

      #region Properties

      protected string mHost;
      /// <summary>
      ///Host which boot time has been checked.
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("host")]
      [VirtualInfrastructure.OptionalAttribute]
      public String Host {
         // Host is a plain optional string, not an object reference; null is allowed.
         get {
            return mHost;
         } set {
            mHost = value;
         }
      }


      #endregion
   }
}
