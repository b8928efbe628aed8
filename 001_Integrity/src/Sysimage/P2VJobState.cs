namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Data object representing state of a Sysimage.P2VJob. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class P2VJobState : Vmomi.DynamicData {
   /// <summary>
   /// JobState has no initializer, so it takes the enum's zero value until it is set.
   /// </summary>
   protected JobState mJobState;
   /// <summary>
   /// -1 marks a progress or error value not yet reported, apart from a real 0, such as 0 percent
   /// or error code 0.
   /// </summary>
   protected int mTotalPercentComplete = -1;
   protected int mCurrentStepComplete = -1;
   protected int mErrorCode = -1;
   protected TaskMessageArray mMessages;
   /// <summary>
   /// Null start and stop times mean the job has not started or has not finished.
   /// </summary>
   protected System.Nullable<System.DateTime> mStartTime = new System.Nullable<System.DateTime>();
   protected System.Nullable<System.DateTime> mStopTime = new System.Nullable<System.DateTime>();

   /// <summary>
   /// Builds through the DataObject.New factory and casts the result to P2VJobState.
   /// </summary>
   public static P2VJobState NewInstance() {
      return (P2VJobState) DataObject.New(typeof(P2VJobState));
   }

   /// <apidoc>
   ///    The state of the job. 
   /// </apidoc>
   [FilteredAsAttribute("jobState")]
   public JobState JobState {
      get {
         return mJobState;
      }
      set {
         mJobState = value;
      }
   }
   
   /// <apidoc>
   ///    Total percentage of the job that is complete. 
   /// </apidoc>
   [FilteredAsAttribute("totalPercentComplete")]
   public int TotalPercentComplete {
      get {
         return mTotalPercentComplete;
      }
      set {
         mTotalPercentComplete = value;
      }
   }
   
   /// <apidoc>
   ///    The current step of the P2V Job. 
   /// </apidoc>
   [FilteredAsAttribute("currentStepComplete")]
   public int CurrentStepComplete {
      get {
         return mCurrentStepComplete;
      }
      set {
         mCurrentStepComplete = value;
      }
   }
   
   /// <apidoc>
   ///    The error code of the P2V Job. 
   /// </apidoc>
   [FilteredAsAttribute("errorCode")]
   public int ErrorCode {
      get {
         return mErrorCode;
      }
      set {
         mErrorCode = value;
      }
   }
   
   /// <apidoc>
   ///    Messages describing the state of the P2V Job. 
   /// </apidoc>
   [OptionalAttribute]
   [FilteredAsAttribute("messages")]
   public TaskMessageArray Messages {
      get {
         return mMessages;
      }
      set {
         mMessages = value;
      }
   }
   
   /// <apidoc>
   ///    Time the P2V Job begins running. 
   /// </apidoc>
   [FilteredAsAttribute("startTime")]
   [OptionalAttribute]
   public System.Nullable<System.DateTime> StartTime {
      get {
         return mStartTime;
      }
      set {
         mStartTime = value;
      }
   }
   
   /// <apidoc>
   ///    Time the P2V Job completes. 
   /// </apidoc>
   [FilteredAsAttribute("stopTime")]
   [OptionalAttribute]
   public System.Nullable<System.DateTime> StopTime {
      get {
         return mStopTime;
      }
      set {
         mStopTime = value;
      }
   }

   public P2VJobState() {}
}

/// <summary>
/// Typed P2VJobState list; members cast and defer to ArrayObject for storage and bounds.
/// </summary>
[System.Serializable]
public class P2VJobStateArray : VirtualInfrastructure.ArrayObject {
   public P2VJobStateArray() {}
   
   public P2VJobStateArray(int capacity) : base(capacity) { }
   
   public P2VJobStateArray(P2VJobState[] c) : base((ICollection) c) { }
   
   /// <summary>
   /// Each implicit conversion from P2VJobState[] wraps the array in a new P2VJobStateArray.
   /// </summary>
   public static implicit operator P2VJobStateArray(P2VJobState[] rhs) {
      return new P2VJobStateArray(rhs);
   }
   
   public P2VJobState this[int index] {
      get {
         return (P2VJobState) GetElement(index);
      }
   }

   public void Append(P2VJobState item)
   {
      Append((object)item);
   }

   public void Insert(int index, P2VJobState val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(P2VJobState item)
   {
      Remove((object)item);
   }
}

}
