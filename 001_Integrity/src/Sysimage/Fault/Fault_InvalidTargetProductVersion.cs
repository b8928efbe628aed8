using System;
using VirtualInfrastructure;
namespace Sysimage.Fault {
   [System.Serializable()]
   #if !SYSIMAGE_VERSION_DEFAULT
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   #endif
   public class InvalidTargetProductVersion : UfaFault
   {
      [FilteredAs("targetProductVersion")]
      public string TargetProductVersion {
         get {
            return mTargetProductVersion;
         }
         set {
            mTargetProductVersion = value;
         }
      }

      protected string mTargetProductVersion = "";

      internal protected InvalidTargetProductVersion  ()
      {
      }

      public
      InvalidTargetProductVersion  (string message) : base(message)
      {
      }

      protected
      InvalidTargetProductVersion  (string message, System.Exception inner) :
      base(message, inner)
      {
      }

      protected
      InvalidTargetProductVersion  (System.Runtime.Serialization.SerializationInfo info,
                                    System.Runtime.Serialization.StreamingContext context) :
      base(info, context)
      {
      }
   }

   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class InvalidTargetProductVersionArray : VirtualInfrastructure.ArrayObject
   {
      public
      InvalidTargetProductVersionArray ()
      {
      }

      public
      InvalidTargetProductVersionArray(int capacity) : base(capacity)
      {
      }

      public
      InvalidTargetProductVersionArray(InvalidTargetProductVersion[] c) : base(c)
      {
      }

      public static implicit operator
      InvalidTargetProductVersionArray(InvalidTargetProductVersion[] rhs)
      {
         return new InvalidTargetProductVersionArray(rhs);
      }

      public InvalidTargetProductVersion
      this[int index] {
         get {
            return (InvalidTargetProductVersion)GetElement(index);
         }
      }

      public void
      Append(InvalidTargetProductVersion item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InvalidTargetProductVersion val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InvalidTargetProductVersion item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
