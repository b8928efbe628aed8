using System;
namespace Sysimage.Fault {
   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class ImportSourceV2iPasswordArray : VirtualInfrastructure.ArrayObject
   {
      public
      ImportSourceV2iPasswordArray ()
      {
      }

      public
      ImportSourceV2iPasswordArray(int capacity) : base(capacity)
      {
      }

      public
      ImportSourceV2iPasswordArray(ImportSourceV2iPassword[] c) : base(c)
      {
      }

      public static implicit operator
      ImportSourceV2iPasswordArray(ImportSourceV2iPassword[] rhs)
      {
         return new ImportSourceV2iPasswordArray(rhs);
      }

      public ImportSourceV2iPassword
      this[int index] {
         get {
            return (ImportSourceV2iPassword)GetElement(index);
         }
      }

      public void
      Append(ImportSourceV2iPassword item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, ImportSourceV2iPassword val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(ImportSourceV2iPassword item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
