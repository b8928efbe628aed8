/*
 * A UfaFault subtype with one extra string, Platform; its four constructors each pass straight to
 * the matching base constructor and set nothing else.
 */
using System;
using System.Runtime.Serialization;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class CredentialsRequired : UfaFault {
      [VirtualInfrastructure.FilteredAsAttribute("platform")]
      public string Platform {
         get {
            return this.mPlatform;
         }
         set {
            this.mPlatform = value;
         }
      }
      /// <summary>
      /// Starts as "" so a fault whose Platform was never set reads empty rather than null; the
      /// setter stores null unchecked.
      /// </summary>
      protected string mPlatform = "";
      protected internal CredentialsRequired()
         : base() {
      }
      public CredentialsRequired(System.String message)
         : base(message) {
      }
      protected CredentialsRequired(System.String message, System.Exception inner)
         : base(message, inner) {
      }
      protected CredentialsRequired(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {
      }
   }
}
