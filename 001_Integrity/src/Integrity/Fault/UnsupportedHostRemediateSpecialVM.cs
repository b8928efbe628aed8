/*
 * Defines a serializable fault that refers to two managed entities, a general entity and a VM,
 * both as ManagedEntity references rather than strings. Both are optional and set through
 * properties after construction.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class UnsupportedHostRemediateSpecialVM: Integrity.Fault.VcIntegrityFault {


      /// <summary>
      /// Entity reference left null by every constructor, so it carries data only if the thrower
      /// assigns Entity.
      /// </summary>
      protected Vmomi.ManagedEntity mEntity;

      [VirtualInfrastructure.FilteredAsAttribute("entity")]
      [VirtualInfrastructure.OptionalAttribute]
      public Vmomi.ManagedEntity Entity {
         get {
            return this.mEntity;
         }
         set {
            this.mEntity = value;
         }
      }

      /// <summary>
      /// Typed as ManagedEntity, not as a narrower VM type, so any managed entity can be stored
      /// here.
      /// </summary>
      protected Vmomi.ManagedEntity mVm;

      [VirtualInfrastructure.OptionalAttribute]
      [VirtualInfrastructure.FilteredAsAttribute("vm")]
      public Vmomi.ManagedEntity Vm {
         get {
            return this.mVm;
         }
         set {
            this.mVm = value;
         }
      }

      /// <summary>
      /// Sets no fields, so both references start null.
      /// </summary>
      protected internal UnsupportedHostRemediateSpecialVM() {
      }

      public UnsupportedHostRemediateSpecialVM(string message) : base(message) {

      }

      protected UnsupportedHostRemediateSpecialVM(string message, System.Exception inner) : base(message, inner) {

      }

      protected UnsupportedHostRemediateSpecialVM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
