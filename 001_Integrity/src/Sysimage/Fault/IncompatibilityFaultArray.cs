using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class IncompatibilityFaultArray : VirtualInfrastructure.ArrayObject
   {
      public
      IncompatibilityFaultArray()
      {
      }

      public
      IncompatibilityFaultArray(int capacity) : base(capacity)
      {
      }

      public
      IncompatibilityFaultArray(IncompatibilityFault[] c) : base(c)
      {
      }

      public static implicit operator
      IncompatibilityFaultArray(IncompatibilityFault[] rhs)
      {
         return new IncompatibilityFaultArray(rhs);
      }

      public IncompatibilityFault
      this[int index] {
         get {
            return (IncompatibilityFault)GetElement(index);
         }
      }

      public void
      Append(IncompatibilityFault item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, IncompatibilityFault val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(IncompatibilityFault item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
