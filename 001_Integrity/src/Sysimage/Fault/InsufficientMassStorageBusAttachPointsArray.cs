using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class InsufficientMassStorageBusAttachPointsArray : VirtualInfrastructure.ArrayObject
   {
      public
      InsufficientMassStorageBusAttachPointsArray ()
      {
      }

      public
      InsufficientMassStorageBusAttachPointsArray(int capacity) : base(capacity)
      {
      }

      public
      InsufficientMassStorageBusAttachPointsArray(InsufficientMassStorageBusAttachPoints[] c) : base(c)
      {
      }

      public static implicit operator
      InsufficientMassStorageBusAttachPointsArray(InsufficientMassStorageBusAttachPoints[] rhs)
      {
         return new InsufficientMassStorageBusAttachPointsArray(rhs);
      }

      public InsufficientMassStorageBusAttachPoints
      this[int index] {
         get {
            return (InsufficientMassStorageBusAttachPoints)GetElement(index);
         }
      }

      public void
      Append(InsufficientMassStorageBusAttachPoints item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InsufficientMassStorageBusAttachPoints val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InsufficientMassStorageBusAttachPoints item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
