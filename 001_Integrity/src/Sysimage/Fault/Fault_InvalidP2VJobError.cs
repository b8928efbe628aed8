using System;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
   [System.Serializable()]
   #if !SYSIMAGE_VERSION_DEFAULT
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   #endif
   public class InvalidP2VJobStateError : P2VJobManagerError
   {
      #region Data Members

      [FilteredAs("jobID")]
      public int JobID {
         get {
            return mJobID;
         }
         set {
            mJobID = value;
         }
      }

      [FilteredAs("state")]
      public JobState State {
         get {
            return mState;
         }
         set {
            mState = value;
         }
      }

      protected int mJobID = -1;
      protected JobState mState;

      #endregion

      #region Constructor

      internal protected InvalidP2VJobStateError  ()
      {
      }

      public
      InvalidP2VJobStateError  (string message) : base(message)
      {
      }

      protected
      InvalidP2VJobStateError  (string message, System.Exception inner) :
      base(message, inner)
      {
      }

      protected
      InvalidP2VJobStateError  (System.Runtime.Serialization.SerializationInfo info,
                                System.Runtime.Serialization.StreamingContext context) :
      base(info, context)
      {
      }

      #endregion
   }


   [System.Serializable()]
   #if !SYSIMAGE_VERSION_DEFAULT
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   #endif
   public class InvalidP2VJobTypeError : P2VJobManagerError
   {
      #region Data Members

      [FilteredAs("jobID")]
      public int JobID {
         get {
            return mJobID;
         }
         set {
            mJobID = value;
         }
      }

      protected int mJobID = -1;

      #endregion

      #region Constructor

      internal protected InvalidP2VJobTypeError  ()
      {
      }

      public
      InvalidP2VJobTypeError  (string message) : base(message)
      {
      }

      protected
      InvalidP2VJobTypeError  (string message, System.Exception inner) :
      base(message, inner)
      {
      }

      protected
      InvalidP2VJobTypeError  (System.Runtime.Serialization.SerializationInfo info,
                               System.Runtime.Serialization.StreamingContext context) :
      base(info, context)
      {
      }

      #endregion
   }

   #if !SYSIMAGE_VERSION_DEFAULT

   [System.Serializable()]
   public class InvalidP2VJobErrorArray : VirtualInfrastructure.ArrayObject
   {
      public
      InvalidP2VJobErrorArray ()
      {
      }

      public
      InvalidP2VJobErrorArray(int capacity) : base(capacity)
      {
      }

      public
      InvalidP2VJobErrorArray(InvalidP2VJobError[] c) : base(c)
      {
      }

      public static implicit operator
      InvalidP2VJobErrorArray(InvalidP2VJobError[] rhs)
      {
         return new InvalidP2VJobErrorArray(rhs);
      }

      public InvalidP2VJobError
      this[int index] {
         get {
            return (InvalidP2VJobError)GetElement(index);
         }
      }

      public void
      Append(InvalidP2VJobError item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InvalidP2VJobError val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InvalidP2VJobError item)
      {
         base.Remove(item);
      }
   }


   [System.Serializable()]
   public class InvalidP2VJobParameterErrorArray : VirtualInfrastructure.ArrayObject
   {
      public
      InvalidP2VJobParameterErrorArray ()
      {
      }

      public
      InvalidP2VJobParameterErrorArray(int capacity) : base(capacity)
      {
      }

      public
      InvalidP2VJobParameterErrorArray(InvalidP2VJobParameterError[] c) : base(c)
      {
      }

      public static implicit operator
      InvalidP2VJobParameterErrorArray(InvalidP2VJobParameterError[] rhs)
      {
         return new InvalidP2VJobParameterErrorArray(rhs);
      }

      public InvalidP2VJobParameterError
      this[int index] {
         get {
            return (InvalidP2VJobParameterError)GetElement(index);
         }
      }

      public void
      Append(InvalidP2VJobParameterError item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InvalidP2VJobParameterError val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InvalidP2VJobParameterError item)
      {
         base.Remove(item);
      }
   }



   [System.Serializable()]
   public class InvalidP2VJobStateErrorArray : VirtualInfrastructure.ArrayObject
   {
      public
      InvalidP2VJobStateErrorArray ()
      {
      }

      public
      InvalidP2VJobStateErrorArray(int capacity) : base(capacity)
      {
      }

      public
      InvalidP2VJobStateErrorArray(InvalidP2VJobStateError[] c) : base(c)
      {
      }

      public static implicit operator
      InvalidP2VJobStateErrorArray(InvalidP2VJobStateError[] rhs)
      {
         return new InvalidP2VJobStateErrorArray(rhs);
      }

      public InvalidP2VJobStateError
      this[int index] {
         get {
            return (InvalidP2VJobStateError)GetElement(index);
         }
      }

      public void
      Append(InvalidP2VJobStateError item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InvalidP2VJobStateError val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InvalidP2VJobStateError item)
      {
         base.Remove(item);
      }
   }


   [System.Serializable()]
   public class InvalidP2VJobTypeErrorArray : VirtualInfrastructure.ArrayObject
   {
      public
      InvalidP2VJobTypeErrorArray ()
      {
      }

      public
      InvalidP2VJobTypeErrorArray(int capacity) : base(capacity)
      {
      }

      public
      InvalidP2VJobTypeErrorArray(InvalidP2VJobTypeError[] c) : base(c)
      {
      }

      public static implicit operator
      InvalidP2VJobTypeErrorArray(InvalidP2VJobTypeError[] rhs)
      {
         return new InvalidP2VJobTypeErrorArray(rhs);
      }

      public InvalidP2VJobTypeError
      this[int index] {
         get {
            return (InvalidP2VJobTypeError)GetElement(index);
         }
      }

      public void
      Append(InvalidP2VJobTypeError item)
      {
         base.Append(item);
      }

      public void
      Insert(int index, InvalidP2VJobTypeError val)
      {
         base.Insert(index, val);
      }

      public void
      Remove(InvalidP2VJobTypeError item)
      {
         base.Remove(item);
      }
   }
   #endif // ! SYSIMAGE_VERSION_DEFAULT
}
