/*
 * Declares a VcIntegrityFault subtype that records three strings: the virtual machine, the host it
 * left and the host it was bound for. Each string is set through its property after construction.
 * The constructors only forward their arguments to the base.
 */
namespace Integrity.Fault {

   /// <summary>
   /// Moving the virtual machine between hosts failed.
   /// </summary>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VmMigrationFault: Integrity.Fault.VcIntegrityFault {

      /// <summary>
      /// Null until Vm is set, since no constructor assigns it.
      /// </summary>
      protected string mVm;
      [VirtualInfrastructure.FilteredAsAttribute("vm")]
      public string Vm {
         get {
            return this.mVm;
         }
         set {
            this.mVm = value;
         }
      }

      /// <summary>
      /// Names the host the move started from. It is kept apart from mDestinationHost, so the two
      /// can be read separately.
      /// </summary>
      protected string mSourceHost;
      [VirtualInfrastructure.FilteredAsAttribute("sourceHost")]
      public string SourceHost {
         get {
            return this.mSourceHost;
         }
         set {
            this.mSourceHost = value;
         }
      }

      /// <summary>
      /// Nothing here checks that the destination differs from the source or that either one is
      /// non-null.
      /// </summary>
      protected string mDestinationHost;
      [VirtualInfrastructure.FilteredAsAttribute("destinationHost")]
      public string DestinationHost {
         get {
            return this.mDestinationHost;
         }
         set {
            this.mDestinationHost = value;
         }
      }

      protected internal VmMigrationFault() {
      }

      public VmMigrationFault(string message) : base(message) {
      }

      protected VmMigrationFault(string message, System.Exception inner) : base(message, inner) {
      }

      protected VmMigrationFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
