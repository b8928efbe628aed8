using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Scan task because the current host patch vendor string is invalid.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchInvalidVendorCode : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Assembly- and subclass-only; Vendor stays null until assigned.
      /// </summary>
      protected internal HostPatchInvalidVendorCode() {}


      /// <summary>
      /// Vendor is not taken from the message; assign it after construction.
      /// </summary>
      public HostPatchInvalidVendorCode(string message) : base(message) { }

      protected HostPatchInvalidVendorCode(string message, Exception inner) : base(message, inner) { }

      protected HostPatchInvalidVendorCode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

      #region Properties

      /// <summary>
      /// Protected field, so subclasses may bypass the property setter.
      /// </summary>
      protected string mVendor;
      /// <summary>
      ///String expressing the invalid vendor.
      /// </summary>
      [VirtualInfrastructure.OptionalAttribute]
      [VirtualInfrastructure.FilteredAsAttribute("vendor")]
      public String Vendor {
         // Optional, may be null; stored without checking.
         get {
            return mVendor;
         } set {
            mVendor = value;
         }
      }


      #endregion
   }
}
