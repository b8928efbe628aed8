/*
 * Adds no fields to VcIntegrityFault, so the class name alone carries the meaning and handlers
 * distinguish this failure only by its type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Stage task because esx file(s) download failed.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchEsxFileDownloadFailure : VcIntegrityFault { 

      #region Constructors

      protected internal HostPatchEsxFileDownloadFailure() {}


      /// <summary>
      /// Only public constructor, so code outside the assembly and its subclasses must supply a
      /// message to raise this fault.
      /// </summary>
      public HostPatchEsxFileDownloadFailure(string message) : base(message) { }

      protected HostPatchEsxFileDownloadFailure(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Hands everything to the base; this class declares no fields of its own to read back.
      /// </summary>
      protected HostPatchEsxFileDownloadFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
