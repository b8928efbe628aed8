/*
 * Managed-object type with no remote methods of its own; it only nests the Options data class and
 * a typed array for it. Options holds one nullable flag marked [Optional]. A null flag is
 * different from false, so an unset option is not the same as a disabled one.
 */
using Vmomi;
using VirtualInfrastructure;
using VmomiSupport;
namespace Integrity {
   [System.Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeOptionManager : ManagedObject {
      [System.Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class Options : DynamicData {
         public static Options NewInstance() {
            return (Options) DataObject.New(typeof(Options));
         }
         [FilteredAs("ignore3rdPartyModules")]
         [Optional]
         public bool? Ignore3rdPartyModules {
            get { return this.mIgnore3rdPartyModules; }
            set { this.mIgnore3rdPartyModules = value; }
         }
         /// <summary>
         /// Initialising to default(bool?) gives the same null value as no initializer, so an
         /// Options object begins with the flag unset.
         /// </summary>
         protected bool? mIgnore3rdPartyModules = default(bool?);
         public Options () {}
      }
      [System.Serializable]
      public class OptionsArray : ArrayObject {
         public OptionsArray() {
         }
         public OptionsArray(int capacity) : base(capacity) {
         }
         public OptionsArray(HostUpgradeOptionManager.Options[] c) : base(c) {
         }
         public static implicit operator HostUpgradeOptionManager.OptionsArray( HostUpgradeOptionManager.Options[] rhs ) {
            return new HostUpgradeOptionManager.OptionsArray(rhs);
         }
         new public HostUpgradeOptionManager.Options this[int index] {
            // The typed getter casts the stored object back to Options, so a foreign element
            // throws InvalidCastException.
            get { return (HostUpgradeOptionManager.Options) this.GetElement(index); }
         }
         new public void Append( HostUpgradeOptionManager.Options item ) {
            this.Append( (System.Object) item);
         }
         new public void Insert( int index, HostUpgradeOptionManager.Options val ) {
            this.Insert( index, (System.Object) val);
         }
         new public void Remove( HostUpgradeOptionManager.Options item ) {
            this.Remove( (System.Object) item);
         }
      }
      /// <summary>
      /// Protected internal construction means only this assembly and subclasses can create the
      /// managed object.
      /// </summary>
      protected internal HostUpgradeOptionManager () {}
   }
   [System.Serializable]
   public class HostUpgradeOptionManagerArray : ArrayObject {
      public HostUpgradeOptionManagerArray() {
      }
      public HostUpgradeOptionManagerArray(int capacity) : base(capacity) {
      }
      public HostUpgradeOptionManagerArray(HostUpgradeOptionManager[] c) : base(c) {
      }
      /// <summary>
      /// Wraps a HostUpgradeOptionManager[] through the base constructor; the wrapper exposes only
      /// typed get, Append, Insert and Remove over it.
      /// </summary>
      public static implicit operator HostUpgradeOptionManagerArray( HostUpgradeOptionManager[] rhs ) {
         return new HostUpgradeOptionManagerArray(rhs);
      }
      new public HostUpgradeOptionManager this[int index] {
         get { return (HostUpgradeOptionManager) this.GetElement(index); }
      }
      new public void Append( HostUpgradeOptionManager item ) {
         this.Append( (System.Object) item);
      }
      new public void Insert( int index, HostUpgradeOptionManager val ) {
         this.Insert( index, (System.Object) val);
      }
      new public void Remove( HostUpgradeOptionManager item ) {
         this.Remove( (System.Object) item);
      }
   }
}
