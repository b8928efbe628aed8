using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class InsufficientScsiAttachPointsArray : VirtualInfrastructure.ArrayObject
   {
      public
      InsufficientScsiAttachPointsArray ()
      {
      }

      public
      InsufficientScsiAttachPointsArray(int capacity) : base(capacity)
      {
      }

      public
      InsufficientScsiAttachPointsArray(InsufficientScsiAttachPoints[] c) : base(c)
      {
      }

      public static implicit operator
      InsufficientScsiAttachPointsArray(InsufficientScsiAttachPoints[] rhs)
      {
         return new InsufficientScsiAttachPointsArray(rhs);
      }

      public InsufficientScsiAttachPoints
      this[int index] {
         get {
            return (InsufficientScsiAttachPoints)GetElement(index);
         }
      }

      public void
      Append(InsufficientScsiAttachPoints item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InsufficientScsiAttachPoints val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InsufficientScsiAttachPoints item)
      {
         base.Remove(item);
      }
   }


   [System.Serializable()]
   public class NoAttachPointForDiskMigratedToScsiArray : VirtualInfrastructure.ArrayObject
   {
      public
      NoAttachPointForDiskMigratedToScsiArray ()
      {
      }

      public
      NoAttachPointForDiskMigratedToScsiArray(int capacity) : base(capacity)
      {
      }

      public
      NoAttachPointForDiskMigratedToScsiArray(NoAttachPointForDiskMigratedToScsi[] c) : base(c)
      {
      }

      public static implicit operator
      NoAttachPointForDiskMigratedToScsiArray(NoAttachPointForDiskMigratedToScsi[] rhs)
      {
         return new NoAttachPointForDiskMigratedToScsiArray(rhs);
      }

      public NoAttachPointForDiskMigratedToScsi
      this[int index] {
         get {
            return (NoAttachPointForDiskMigratedToScsi)GetElement(index);
         }
      }

      public void
      Append(NoAttachPointForDiskMigratedToScsi item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, NoAttachPointForDiskMigratedToScsi val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(NoAttachPointForDiskMigratedToScsi item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
