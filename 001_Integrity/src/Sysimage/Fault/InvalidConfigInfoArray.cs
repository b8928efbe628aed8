using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class InvalidConfigInfoArray : VirtualInfrastructure.ArrayObject
   {
      public
      InvalidConfigInfoArray ()
      {
      }

      public
      InvalidConfigInfoArray(int capacity) : base(capacity)
      {
      }

      public
      InvalidConfigInfoArray(InvalidConfigInfo[] c) : base(c)
      {
      }

      public static implicit operator
      InvalidConfigInfoArray(InvalidConfigInfo[] rhs)
      {
         return new InvalidConfigInfoArray(rhs);
      }

      public InvalidConfigInfo
      this[int index] {
         get {
            return (InvalidConfigInfo)GetElement(index);
         }
      }

      public void
      Append(InvalidConfigInfo item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InvalidConfigInfo val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InvalidConfigInfo item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
