using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for ImageProcessor proxies.
   /// </summary>
   [Serializable]
   public class ImageProcessorArray : VirtualInfrastructure.ArrayObject {
      
      public ImageProcessorArray() {
      }
      
      public ImageProcessorArray(int capacity) : base(capacity) {
      }
      
      public ImageProcessorArray(ImageProcessor[] c) : base(c) {
      }
      
      /// <summary>
      /// The implicit conversion builds a new wrapper around the array.
      /// </summary>
      public static implicit operator ImageProcessorArray(ImageProcessor[] rhs) {
         
         return new ImageProcessorArray(rhs);
      }
      
      public ImageProcessor this[int index]
      {
         // Throws InvalidCastException if the element is not an ImageProcessor.
         get { return ((ImageProcessor)(GetElement(index))); }
      }
      
      public void Append(ImageProcessor item) {
         // The cast avoids self-recursion by selecting Append(object).
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, ImageProcessor val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(ImageProcessor item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
