using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class InvalidLayoutArray : VirtualInfrastructure.ArrayObject
   {
      public
      InvalidLayoutArray ()
      {
      }

      public
      InvalidLayoutArray(int capacity) : base(capacity)
      {
      }

      public
      InvalidLayoutArray(InvalidLayout[] c) : base(c)
      {
      }

      public static implicit operator
      InvalidLayoutArray(InvalidLayout[] rhs)
      {
         return new InvalidLayoutArray(rhs);
      }

      public InvalidLayout
      this[int index] {
         get {
            return (InvalidLayout)GetElement(index);
         }
      }

      public void
      Append(InvalidLayout item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InvalidLayout val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InvalidLayout item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
