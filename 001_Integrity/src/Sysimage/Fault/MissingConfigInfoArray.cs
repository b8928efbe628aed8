using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class MissingConfigInfoArray : VirtualInfrastructure.ArrayObject
   {
      public
      MissingConfigInfoArray ()
      {
      }

      public
      MissingConfigInfoArray(int capacity) : base(capacity)
      {
      }

      public
      MissingConfigInfoArray(MissingConfigInfo[] c) : base(c)
      {
      }

      public static implicit operator
      MissingConfigInfoArray(MissingConfigInfo[] rhs)
      {
         return new MissingConfigInfoArray(rhs);
      }

      public MissingConfigInfo
      this[int index] {
         get {
            return (MissingConfigInfo)GetElement(index);
         }
      }

      public void
      Append(MissingConfigInfo item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, MissingConfigInfo val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(MissingConfigInfo item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
