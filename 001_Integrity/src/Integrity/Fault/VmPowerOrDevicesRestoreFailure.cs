/*
 * Declares a VcIntegrityFault subtype that carries one string, Cluster, set through its property
 * after construction. Its constructors only pass the message, inner exception or serialization
 * data to the base.
 */
namespace Integrity.Fault {

   /// <summary>
   /// Restoring power states or devices of the virtual machines in Cluster failed.
   /// </summary>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VmPowerOrDevicesRestoreFailure: Integrity.Fault.VcIntegrityFault {

      /// <summary>
      /// Null until Cluster is set. No constructor fills it, so a thrower that skips the setter
      /// leaves it empty.
      /// </summary>
      protected string mCluster;
      [VirtualInfrastructure.FilteredAsAttribute("cluster")]
      public string Cluster {
         get {
            return this.mCluster;
         }
         set {
            this.mCluster = value;
         }
      }

      protected internal VmPowerOrDevicesRestoreFailure() {
      }

      public VmPowerOrDevicesRestoreFailure(string message) : base(message) {
      }

      protected VmPowerOrDevicesRestoreFailure(string message, System.Exception inner) : base(message, inner) {
      }

      protected VmPowerOrDevicesRestoreFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
