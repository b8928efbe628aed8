using System;
using VirtualInfrastructure;
namespace Sysimage.Fault {
   [System.Serializable()]
   #if !SYSIMAGE_VERSION_DEFAULT
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   #endif
   public class IoError : UfaFault
   {
      [FilteredAs("fileName")]
      public string FileName {
         get {
            return mFileName;
         }
         set {
            mFileName = value;
         }
      }

      protected string mFileName = "";

      internal protected IoError  ()
      {
      }

      public
      IoError  (string message) : base(message)
      {
      }

      protected
      IoError  (string message, System.Exception inner) :
      base(message, inner)
      {
      }

      protected
      IoError  (System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) :
      base(info, context)
      {
      }
   }

   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class IoErrorArray : VirtualInfrastructure.ArrayObject
   {
      public
      IoErrorArray ()
      {
      }

      public
      IoErrorArray(int capacity) : base(capacity)
      {
      }

      public
      IoErrorArray(IoError[] c) : base(c)
      {
      }

      public static implicit operator
      IoErrorArray(IoError[] rhs)
      {
         return new IoErrorArray(rhs);
      }

      public IoError
      this[int index] {
         get {
            return (IoError)GetElement(index);
         }
      }

      public void
      Append(IoError item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, IoError val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(IoError item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
