/*
 * Remediation fault naming a vendor, a product and a target version as three string properties,
 * with message, inner-exception and deserialization constructors.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute, VmodlVersionAttribute("integrity.version.version1")]
   public class VARemediateEulaNotAcceptedFault : Integrity.Fault.RemediateFailure
   {
      /// <summary>
      /// All three strings start empty rather than null; initializers run before the base
      /// constructor, so this holds for every constructor, deserialization included.
      /// </summary>
      protected string mVendor = "";
      [FilteredAsAttribute("vendor")]
      public string Vendor
      {
         get { return mVendor; }
         set { mVendor = (string)(value); }
      }
      protected string mProduct = "";
      [FilteredAsAttribute("product")]
      public string Product
      {
         get { return mProduct; }
         set { mProduct = (string)(value); }
      }
      protected string mTargetVersion = "";
      [FilteredAsAttribute("targetVersion")]
      public string TargetVersion
      {
         get { return mTargetVersion; }
         set { mTargetVersion = (string)(value); }
      }
      protected internal VARemediateEulaNotAcceptedFault()
         : base()
      {
      }

      public VARemediateEulaNotAcceptedFault(string message)
         : base(message) {}

      protected VARemediateEulaNotAcceptedFault(string message, Exception inner)
         : base(message, inner) {}

      /// <summary>
      /// Nothing is read from info for Vendor, Product or TargetVersion in this constructor itself;
      /// it passes both arguments to the base.
      /// </summary>
      protected VARemediateEulaNotAcceptedFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {}
   }
}
