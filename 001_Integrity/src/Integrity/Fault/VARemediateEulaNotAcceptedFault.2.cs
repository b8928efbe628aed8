/*
 * Extends VARemediationFault with three string details: vendor, product and target version. Each
 * is stored through a property that also marks the value as assigned.
 */
namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VARemediateEulaNotAcceptedFault</code> is thrown
   ///            when one or more vendor /// EULA's have not been accepted.
   ///             /// 
   /// </summary>
   public partial class VARemediateEulaNotAcceptedFault
      : Integrity.Fault.VARemediationFault
   {
      private string vendor;
      private string product;
      private string targetVersion;
      public string Vendor {
         get {
            return this.vendor;
         }
         set {
            // Any assignment, null included, sets vendorSpecified, so a vendor explicitly set to
            // null differs from one never touched.
            this.vendorSpecified = true;
            this.vendor = value;
         }
      }
      public string Product {
         get {
            return this.product;
         }
         set {
            this.productSpecified = true;
            this.product = value;
         }
      }
      public string TargetVersion {
         get {
            return this.targetVersion;
         }
         set {
            this.targetVersionSpecified = true;
            this.targetVersion = value;
         }
      }
      /// <summary>
      /// These flags start false and nothing here resets them.
      /// </summary>
      protected bool vendorSpecified = false;
      protected bool productSpecified = false;
      protected bool targetVersionSpecified = false;
   }
}
