using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for ImageProcessingResults elements.
   /// </summary>
   [Serializable]
   public class ImageProcessingResultsArray : VirtualInfrastructure.ArrayObject {
      
      public ImageProcessingResultsArray() {
      }
      
      public ImageProcessingResultsArray(int capacity) : base(capacity) {
      }
      
      public ImageProcessingResultsArray(ImageProcessingResults[] c) : base(c) {
      }
      
      /// <summary>
      /// Wraps a plain array in a new instance through this implicit conversion.
      /// </summary>
      public static implicit operator ImageProcessingResultsArray(ImageProcessingResults[] rhs) {
         
         return new ImageProcessingResultsArray(rhs);
      }
      
      public ImageProcessingResults this[int index]
      {
         // Casts the stored element; a mismatched element throws InvalidCastException.
         get { return ((ImageProcessingResults)(GetElement(index))); }
      }
      
      public void Append(ImageProcessingResults item) {
         // The object cast routes this call to the base overload instead of recursing into this
         // method.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, ImageProcessingResults val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(ImageProcessingResults item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
