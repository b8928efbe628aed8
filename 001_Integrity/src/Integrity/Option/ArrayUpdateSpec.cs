/*
 * Defines a data object that says how one array value is changed, plus typed array wrappers for it
 * and for its Operation enum. Instances come from NewInstance through DataObject.New, not a public
 * constructor. FilteredAs maps Operation_ and RemoveKey to the wire names "operation" and
 * "removeKey". Both wrapper classes keep their elements as objects in ArrayObject and cast them
 * back when read.
 */
namespace Integrity.Option {
   using System;
   using VirtualInfrastructure;

   /// <summary>
   /// Says how an array value is changed: added to, removed from (by RemoveKey) or edited.
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class ArrayUpdateSpec : Vmomi.DynamicData {

      public static ArrayUpdateSpec NewInstance() {
         // Creation goes through DataObject.New with the runtime type, and the result is cast
         // back, so the cast throws if that factory returns another type.
         return (ArrayUpdateSpec) DataObject.New(typeof(ArrayUpdateSpec));
      }

      /// <summary>
      /// Wire values "add", "remove", "edit", in this order.
      /// </summary>
      public enum Operation {
         Add,
         Remove,
         Edit,
      }

      protected ArrayUpdateSpec.Operation mOperation;
      /// <summary>
      /// Typed as object so a key of any kind can be carried, and it stays null unless set, which
      /// fits the Optional marking on RemoveKey.
      /// </summary>
      protected object mRemoveKey;

      /// <summary>
      /// The trailing underscore keeps the property apart from the nested type Operation.
      /// </summary>
      [FilteredAs("operation")]
      public ArrayUpdateSpec.Operation Operation_ {
         get { return mOperation; }
         set { mOperation = value; }
      }

      [FilteredAs("removeKey")]
      [Optional]
      public object RemoveKey {
         get { return mRemoveKey; }
         set { mRemoveKey = value; }
      }

      [Serializable]
      public class OperationArray : ArrayObject {
         public OperationArray() {}
         public OperationArray(int capacity) : base(capacity) {}
         public OperationArray(ArrayUpdateSpec.Operation[] c) : base(c) {}

         public static implicit operator OperationArray(ArrayUpdateSpec.Operation[] rhs) {
            return new OperationArray(rhs);
         }

         public ArrayUpdateSpec.Operation this[int index] {
            // Reading an element that is not an Operation throws InvalidCastException on unboxing.
            get { return (ArrayUpdateSpec.Operation) GetElement(index); }
         }

         public void Append(ArrayUpdateSpec.Operation item) {
            // The cast to object selects the base Append overload, so the enum is boxed instead of
            // this method calling itself.
            Append((object) item);
         }

         public void Insert(int index, ArrayUpdateSpec.Operation val) {
            Insert(index, (object) val);
         }

         public void Remove(ArrayUpdateSpec.Operation item) {
            Remove((object) item);
         }
      }
   }

   /// <summary>
   /// A typed wrapper; the indexer casts each element to ArrayUpdateSpec.
   /// </summary>
   [Serializable]
   public class ArrayUpdateSpecArray : ArrayObject {
      public ArrayUpdateSpecArray() {}
      public ArrayUpdateSpecArray(int capacity) : base(capacity) {}
      public ArrayUpdateSpecArray(ArrayUpdateSpec[] c) : base(c) {}

      public static implicit operator ArrayUpdateSpecArray(ArrayUpdateSpec[] rhs) {
         return new ArrayUpdateSpecArray(rhs);
      }

      public ArrayUpdateSpec this[int index] {
         get { return (ArrayUpdateSpec) GetElement(index); }
      }

      public void Append(ArrayUpdateSpec item) {
         base.Append(item);
      }

      public void Insert(int index, ArrayUpdateSpec val) {
         base.Insert(index, val);
      }

      public void Remove(ArrayUpdateSpec item) {
         base.Remove(item);
      }
   }
}
