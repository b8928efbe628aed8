/*
 * Client-side proxy for a remote managed object that reads and sets an acceptance state for one
 * update, identified by an int. Each of its three operations comes as a blocking method and an
 * [Async] overload. Both forms put their arguments into an object array in parameter order and
 * pass it, with a MetaTypes descriptor, to the inherited InvokeMethod. The blocking form casts the
 * returned object to its result type, while the async form also takes a
 * MethodInvocationReturnHandler and returns the MethodInvocation. The nested enum and the array
 * classes give typed access to values used by these calls.
 */
using Vmomi;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
namespace Integrity {
   [System.Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class EulaManager : ManagedObject {
      [RequiresPrivilege("System.Read")]
      public StringArray RetrieveEulaDetails(
         int updateId
      ) {
         // Arguments are positional, so the array's order is the order the descriptor receives; a
         // new parameter must go into the same slot in both the blocking and async overloads.
         object[] _args = new object[] {
            updateId
         };
         object _result = this.InvokeMethod(MetaTypes.Integrity.EulaManager.RetrieveEulaDetails, _args);
         // This is a reference cast: a null result comes back as null, and an object of any other
         // type throws InvalidCastException.
         return (StringArray) _result;
      }
      [Async]
      [RequiresPrivilege("System.Read")]
      public MethodInvocation RetrieveEulaDetails(
         int updateId, MethodInvocationReturnHandler h
      ) {
         object[] _args = new object[] {
            updateId
         };
         return this.InvokeMethod(h, MetaTypes.Integrity.EulaManager.RetrieveEulaDetails, _args);
      }
      [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate")]
      public void SetEulaState(
         int updateId, 
         bool accepted
      ) {
         object[] _args = new object[] {
            updateId, accepted
         };
         // The value InvokeMethod returns is discarded, so the caller sees only whether the call
         // threw.
         this.InvokeMethod(MetaTypes.Integrity.EulaManager.SetEulaState,  _args);
      }
      [Async]
      [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate")]
      public MethodInvocation SetEulaState(
         int updateId, 
         bool accepted, MethodInvocationReturnHandler h
      ) {
         object[] _args = new object[] {
            updateId, accepted
         };
         // Async overloads repeat the blocking argument list and add the handler, which goes to
         // InvokeMethod separately and is not part of the argument array.
         return this.InvokeMethod(h, MetaTypes.Integrity.EulaManager.SetEulaState, _args);
      }
      [RequiresPrivilege("System.Read")]
      public EulaStatus GetEulaState(
         int updateId
      ) {
         object[] _args = new object[] {
            updateId
         };
         object _result = this.InvokeMethod(MetaTypes.Integrity.EulaManager.GetEulaState, _args);
         // EulaStatus is a value type, so this line unboxes: a null result throws
         // NullReferenceException instead of yielding a default status.
         return (EulaStatus) _result;
      }
      [RequiresPrivilege("System.Read")]
      [Async]
      public MethodInvocation GetEulaState(
         int updateId, MethodInvocationReturnHandler h
      ) {
         object[] _args = new object[] {
            updateId
         };
         return this.InvokeMethod(h, MetaTypes.Integrity.EulaManager.GetEulaState, _args);
      }
      /// <summary>
      /// Members take 0, 1 and 2 in declaration order, so default(EulaStatus) is
      /// EULA_NOTAPPLICABLE; reordering them changes the number behind each name.
      /// </summary>
      public enum EulaStatus {
         EULA_NOTAPPLICABLE,
         EULA_ACCEPTED,
         EULA_NOTACCEPTED,
      }
      [System.Serializable]
      public class EulaStatusArray : ArrayObject {
         public EulaStatusArray() {
         }
         public EulaStatusArray(int capacity) : base(capacity) {
         }
         public EulaStatusArray(EulaManager.EulaStatus[] c) : base(c) {
         }
         public static implicit operator EulaManager.EulaStatusArray( EulaManager.EulaStatus[] rhs ) {
            return new EulaManager.EulaStatusArray(rhs);
         }
         /// <summary>
         /// The indexer is read-only and casts each stored object back to EulaStatus, so an element
         /// added through the untyped base API with another type throws on read.
         /// </summary>
         new public EulaManager.EulaStatus this[int index] {
            get { return (EulaManager.EulaStatus) this.GetElement(index); }
         }
         new public void Append( EulaManager.EulaStatus item ) {
            // The cast to object makes overload resolution pick the base ArrayObject.Append
            // instead of recursing into this typed method; Insert and Remove below rely on the
            // same cast.
            this.Append( (System.Object) item);
         }
         new public void Insert( int index, EulaManager.EulaStatus val ) {
            this.Insert( index, (System.Object) val);
         }
         new public void Remove( EulaManager.EulaStatus item ) {
            this.Remove( (System.Object) item);
         }
      }
      /// <summary>
      /// Being protected internal, outside this assembly only derived classes can construct the
      /// proxy.
      /// </summary>
      protected internal EulaManager () {}
   }
   [System.Serializable]
   public class EulaManagerArray : ArrayObject {
      public EulaManagerArray() {
      }
      public EulaManagerArray(int capacity) : base(capacity) {
      }
      public EulaManagerArray(EulaManager[] c) : base(c) {
      }
      /// <summary>
      /// The conversion wraps a plain EulaManager[] through the base constructor, so a typed array
      /// can be passed wherever an EulaManagerArray is expected.
      /// </summary>
      public static implicit operator EulaManagerArray( EulaManager[] rhs ) {
         return new EulaManagerArray(rhs);
      }
      new public EulaManager this[int index] {
         get { return (EulaManager) this.GetElement(index); }
      }
      new public void Append( EulaManager item ) {
         this.Append( (System.Object) item);
      }
      new public void Insert( int index, EulaManager val ) {
         this.Insert( index, (System.Object) val);
      }
      new public void Remove( EulaManager item ) {
         this.Remove( (System.Object) item);
      }
   }
}
