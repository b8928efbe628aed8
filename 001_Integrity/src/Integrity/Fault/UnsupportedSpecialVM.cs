/*
 * Defines a serializable fault that holds one optional ManagedEntity reference. The reference is
 * assigned through the Entity property after construction.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class UnsupportedSpecialVM: Integrity.Fault.VcIntegrityFault {


      /// <summary>
      /// Stays null unless Entity is set, since no constructor here accepts or assigns an entity.
      /// </summary>
      protected Vmomi.ManagedEntity mEntity;

      [VirtualInfrastructure.OptionalAttribute]
      [VirtualInfrastructure.FilteredAsAttribute("entity")]
      public Vmomi.ManagedEntity Entity {
         get {
            return this.mEntity;
         }
         set {
            this.mEntity = value;
         }
      }

      protected internal UnsupportedSpecialVM() {
      }

      /// <summary>
      /// Only the message reaches the base; the entity must be attached separately.
      /// </summary>
      public UnsupportedSpecialVM(string message) : base(message) {

      }

      protected UnsupportedSpecialVM(string message, System.Exception inner) : base(message, inner) {

      }

      protected UnsupportedSpecialVM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
