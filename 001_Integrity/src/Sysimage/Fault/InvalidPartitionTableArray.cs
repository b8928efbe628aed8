using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class InvalidPartitionTableArray : VirtualInfrastructure.ArrayObject
   {
      public
      InvalidPartitionTableArray ()
      {
      }

      public
      InvalidPartitionTableArray(int capacity) : base(capacity)
      {
      }

      public
      InvalidPartitionTableArray(InvalidPartitionTable[] c) : base(c)
      {
      }

      public static implicit operator
      InvalidPartitionTableArray(InvalidPartitionTable[] rhs)
      {
         return new InvalidPartitionTableArray(rhs);
      }

      public InvalidPartitionTable
      this[int index] {
         get {
            return (InvalidPartitionTable)GetElement(index);
         }
      }

      public void
      Append(InvalidPartitionTable item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InvalidPartitionTable val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InvalidPartitionTable item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
