/*
 * A serializable fault type that derives from VcIntegrityFault and adds no state of its own; each
 * constructor passes its arguments straight to the base class.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault
{
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class VciDVSFault : VcIntegrityFault
   {
      internal protected VciDVSFault() {}
      public VciDVSFault(string message) : base(message) {}
      protected VciDVSFault(string message, Exception inner) : base(message, inner) {}
      /// <summary>
      /// The serializer calls this constructor when rebuilding the fault, and the base class
      /// restores all of the state.
      /// </summary>
      protected VciDVSFault(SerializationInfo info, StreamingContext context) : base(info, context) {}
   }

}
