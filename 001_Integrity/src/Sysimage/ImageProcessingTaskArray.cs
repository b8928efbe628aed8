using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for ImageProcessingTask proxies.
   /// </summary>
   [Serializable]
   public class ImageProcessingTaskArray : VirtualInfrastructure.ArrayObject {
      
      public ImageProcessingTaskArray() {
      }
      
      public ImageProcessingTaskArray(int capacity) : base(capacity) {
      }
      
      public ImageProcessingTaskArray(ImageProcessingTask[] c) : base(c) {
      }
      
      /// <summary>
      /// This implicit conversion lets a plain task array be used where the wrapper is expected.
      /// </summary>
      public static implicit operator ImageProcessingTaskArray(ImageProcessingTask[] rhs) {
         
         return new ImageProcessingTaskArray(rhs);
      }
      
      public ImageProcessingTask this[int index]
      {
         // Throws InvalidCastException if the stored element is not an ImageProcessingTask.
         get { return ((ImageProcessingTask)(GetElement(index))); }
      }
      
      public void Append(ImageProcessingTask item) {
         // The cast to object selects the base Append, preventing infinite recursion.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, ImageProcessingTask val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(ImageProcessingTask item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
