using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for ImageProcessingOptions elements.
   /// </summary>
   [Serializable]
   public class ImageProcessingOptionsArray : VirtualInfrastructure.ArrayObject {
      
      public ImageProcessingOptionsArray() {
      }
      
      public ImageProcessingOptionsArray(int capacity) : base(capacity) {
      }
      
      public ImageProcessingOptionsArray(ImageProcessingOptions[] c) : base(c) {
      }
      
      /// <summary>
      /// Wraps a plain options array in a new instance.
      /// </summary>
      public static implicit operator ImageProcessingOptionsArray(ImageProcessingOptions[] rhs) {
         
         return new ImageProcessingOptionsArray(rhs);
      }
      
      public ImageProcessingOptions this[int index]
      {
         // The cast fails with InvalidCastException for an element of another type.
         get { return ((ImageProcessingOptions)(GetElement(index))); }
      }
      
      public void Append(ImageProcessingOptions item) {
         // The object cast sends this call to the base method instead of recursing.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, ImageProcessingOptions val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(ImageProcessingOptions item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
