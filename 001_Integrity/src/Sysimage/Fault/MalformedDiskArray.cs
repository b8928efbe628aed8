using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class MalformedDiskArray : VirtualInfrastructure.ArrayObject
   {
      public
      MalformedDiskArray ()
      {
      }

      public
      MalformedDiskArray(int capacity) : base(capacity)
      {
      }

      public
      MalformedDiskArray(MalformedDisk[] c) : base(c)
      {
      }

      public static implicit operator
      MalformedDiskArray(MalformedDisk[] rhs)
      {
         return new MalformedDiskArray(rhs);
      }

      public MalformedDisk
      this[int index] {
         get {
            return (MalformedDisk)GetElement(index);
         }
      }

      public void
      Append(MalformedDisk item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, MalformedDisk val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(MalformedDisk item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
