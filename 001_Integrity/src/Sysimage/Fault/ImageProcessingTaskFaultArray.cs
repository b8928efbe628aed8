/*
 * Strongly typed list of ImageProcessingTaskFault over VirtualInfrastructure.ArrayObject, letting
 * callers read faults back without casting.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class ImageProcessingTaskFaultArray : VirtualInfrastructure.ArrayObject {
      public ImageProcessingTaskFaultArray()
         : base() {
      }
      public ImageProcessingTaskFaultArray(int capacity)
         : base(capacity) {
      }
      public ImageProcessingTaskFaultArray(ImageProcessingTaskFault[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// An ImageProcessingTaskFault[] converts implicitly; a new wrapper is built on each
      /// conversion via the ICollection constructor.
      /// </summary>
      public static implicit operator ImageProcessingTaskFaultArray(ImageProcessingTaskFault[] rhs) {
         return new ImageProcessingTaskFaultArray(rhs);
      }

      /// <summary>
      /// Getter only, so replacing an element takes Remove then Insert; a wrongly typed element
      /// makes the cast throw InvalidCastException.
      /// </summary>
      public ImageProcessingTaskFault this[int index] {
         get {
            return (ImageProcessingTaskFault)this.GetElement(index);
         }
      }

      public void Append(ImageProcessingTaskFault item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, ImageProcessingTaskFault val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(ImageProcessingTaskFault item) {
         base.Remove((System.Object)item);
      }
   }
}
