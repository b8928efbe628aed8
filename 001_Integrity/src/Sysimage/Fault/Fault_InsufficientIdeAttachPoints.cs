using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class InsufficientIdeAttachPointsArray : VirtualInfrastructure.ArrayObject
   {
      public
      InsufficientIdeAttachPointsArray ()
      {
      }

      public
      InsufficientIdeAttachPointsArray(int capacity) : base(capacity)
      {
      }

      public
      InsufficientIdeAttachPointsArray(InsufficientIdeAttachPoints[] c) : base(c)
      {
      }

      public static implicit operator
      InsufficientIdeAttachPointsArray(InsufficientIdeAttachPoints[] rhs)
      {
         return new InsufficientIdeAttachPointsArray(rhs);
      }

      public InsufficientIdeAttachPoints
      this[int index] {
         get {
            return (InsufficientIdeAttachPoints)GetElement(index);
         }
      }

      public void
      Append(InsufficientIdeAttachPoints item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InsufficientIdeAttachPoints val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InsufficientIdeAttachPoints item)
      {
         base.Remove(item);
      }
   }


   [System.Serializable()]
   public class NoAttachPointForCdromMigratedToIdeArray : VirtualInfrastructure.ArrayObject
   {
      public
      NoAttachPointForCdromMigratedToIdeArray ()
      {
      }

      public
      NoAttachPointForCdromMigratedToIdeArray(int capacity) : base(capacity)
      {
      }

      public
      NoAttachPointForCdromMigratedToIdeArray(NoAttachPointForCdromMigratedToIde[] c) : base(c)
      {
      }

      public static implicit operator
      NoAttachPointForCdromMigratedToIdeArray(NoAttachPointForCdromMigratedToIde[] rhs)
      {
         return new NoAttachPointForCdromMigratedToIdeArray(rhs);
      }

      public NoAttachPointForCdromMigratedToIde
      this[int index] {
         get {
            return (NoAttachPointForCdromMigratedToIde)GetElement(index);
         }
      }

      public void
      Append(NoAttachPointForCdromMigratedToIde item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, NoAttachPointForCdromMigratedToIde val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(NoAttachPointForCdromMigratedToIde item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
