/*
 * Typed list of DummyImageProcessingTaskStateContainer items built on ArrayObject. The
 * constructors and an implicit conversion from a plain array build it, the indexer casts each
 * stored element back, and Append, Insert and Remove pass items to the object-typed base methods.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   public class DummyImageProcessingTaskStateContainerArray : VirtualInfrastructure.ArrayObject {
      
      public DummyImageProcessingTaskStateContainerArray() {
      }
      
      public DummyImageProcessingTaskStateContainerArray(int capacity) : base(capacity) {
      }
      
      public DummyImageProcessingTaskStateContainerArray(DummyImageProcessingTaskStateContainer[] c) : base(c) {
      }
      
      /// <summary>
      /// Lets a DummyImageProcessingTaskStateContainer[] be passed wherever this array type is
      /// expected; each conversion builds a new wrapper.
      /// </summary>
      public static implicit operator DummyImageProcessingTaskStateContainerArray(DummyImageProcessingTaskStateContainer[] rhs) {
         
         return new DummyImageProcessingTaskStateContainerArray(rhs);
      }
      
      public DummyImageProcessingTaskStateContainer this[int index]
      {
         // The cast assumes every stored element is a DummyImageProcessingTaskStateContainer; an
         // element of any other type throws InvalidCastException.
         get { return ((DummyImageProcessingTaskStateContainer)(GetElement(index))); }
      }
      
      public void Append(DummyImageProcessingTaskStateContainer item) {
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, DummyImageProcessingTaskStateContainer val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(DummyImageProcessingTaskStateContainer item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
