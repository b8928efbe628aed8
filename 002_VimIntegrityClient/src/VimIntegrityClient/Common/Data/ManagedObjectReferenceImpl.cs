/*
 * Settable implementation of ManagedObjectReference that holds a type name, an id and a server
 * uuid. It does no validation, and all three values stay null until they are assigned.
 */
using System;
using EvteTo.VIClient.Plugins2;

namespace VimIntegrityClient.Common.Data {

   public class ManagedObjectReferenceImpl : ManagedObjectReference {

      private string mId;
      private string mServerUuid;
      private string mWsdlTypeName;

      public String WsdlTypeName {
         get {
            return mWsdlTypeName;
         }
         set {
            mWsdlTypeName = value;
         }
      }

      public String Id {
         get {
            return mId;
         }
         set {
            mId = value;
         }
      }

      public String ServerUuid {
         get {
            return mServerUuid;
         }
         set {
            mServerUuid = value;
         }
      }

      public ManagedObjectReferenceImpl() {

      }

   }
}
