using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for ImageProcessingTaskEvent elements.
   /// </summary>
   [Serializable]
   public class ImageProcessingTaskEventArray : VirtualInfrastructure.ArrayObject {
      
      public ImageProcessingTaskEventArray() {
      }
      
      public ImageProcessingTaskEventArray(int capacity) : base(capacity) {
      }
      
      public ImageProcessingTaskEventArray(ImageProcessingTaskEvent[] c) : base(c) {
      }
      
      /// <summary>
      /// The implicit conversion creates a new wrapper around the given array.
      /// </summary>
      public static implicit operator ImageProcessingTaskEventArray(ImageProcessingTaskEvent[] rhs) {
         
         return new ImageProcessingTaskEventArray(rhs);
      }
      
      public ImageProcessingTaskEvent this[int index]
      {
         // A wrongly typed element makes this cast throw InvalidCastException.
         get { return ((ImageProcessingTaskEvent)(GetElement(index))); }
      }
      
      public void Append(ImageProcessingTaskEvent item) {
         // The object cast makes this call bind to the base method rather than to this overload,
         // which would recurse.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, ImageProcessingTaskEvent val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(ImageProcessingTaskEvent item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
