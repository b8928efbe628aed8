using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class InsufficientMountPointsArray : VirtualInfrastructure.ArrayObject
   {
      public
      InsufficientMountPointsArray ()
      {
      }

      public
      InsufficientMountPointsArray(int capacity) : base(capacity)
      {
      }

      public
      InsufficientMountPointsArray(InsufficientMountPoints[] c) : base(c)
      {
      }

      public static implicit operator
      InsufficientMountPointsArray(InsufficientMountPoints[] rhs)
      {
         return new InsufficientMountPointsArray(rhs);
      }

      public InsufficientMountPoints
      this[int index] {
         get {
            return (InsufficientMountPoints)GetElement(index);
         }
      }

      public void
      Append(InsufficientMountPoints item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InsufficientMountPoints val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InsufficientMountPoints item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
