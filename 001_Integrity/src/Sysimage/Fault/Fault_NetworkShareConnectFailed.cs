using System;
using VirtualInfrastructure;
namespace Sysimage.Fault {
   [System.Serializable()]
   #if !SYSIMAGE_VERSION_DEFAULT
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   #endif
   public class NetworkShareConnectFailed : UfaFault
   {
      [FilteredAs("path")]
      public string Path {
         get {
            return mPath;
         }
         set {
            mPath = value;
         }
      }

      [FilteredAs("username")]
      public string Username {
         get {
            return mUsername;
         }
         set {
            mUsername = value;
         }
      }

      protected string mPath = "";
      protected string mUsername = "";

      internal protected NetworkShareConnectFailed  ()
      {
      }

      public
      NetworkShareConnectFailed  (string message) : base(message)
      {
      }

      protected
      NetworkShareConnectFailed  (string message, System.Exception inner) :
      base(message, inner)
      {
      }

      protected
      NetworkShareConnectFailed  (System.Runtime.Serialization.SerializationInfo info,
                                  System.Runtime.Serialization.StreamingContext context) :
      base(info, context)
      {
      }
   }

   #if !SYSIMAGE_VERSION_DEFAULT
   [System.Serializable()]
   public class NetworkShareConnectFailedArray : VirtualInfrastructure.ArrayObject
   {
      public
      NetworkShareConnectFailedArray ()
      {
      }

      public
      NetworkShareConnectFailedArray(int capacity) : base(capacity)
      {
      }

      public
      NetworkShareConnectFailedArray(NetworkShareConnectFailed[] c) : base(c)
      {
      }

      public static implicit operator
      NetworkShareConnectFailedArray(NetworkShareConnectFailed[] rhs)
      {
         return new NetworkShareConnectFailedArray(rhs);
      }

      public NetworkShareConnectFailed
      this[int index] {
         get {
            return (NetworkShareConnectFailed)GetElement(index);
         }
      }

      public void
      Append(NetworkShareConnectFailed item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, NetworkShareConnectFailed val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(NetworkShareConnectFailed item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
