using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned by HostPatchManager if the patch could not be staged because potential installation cycles have been detected.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchCycleDetectedFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Reachable only inside this assembly and from subclasses; Cycle stays null until assigned.
      /// </summary>
      protected internal HostPatchCycleDetectedFailure() {}


      /// <summary>
      /// Public entry point; the message does not fill Cycle, which is set separately.
      /// </summary>
      public HostPatchCycleDetectedFailure(string message) : base(message) { }

      protected HostPatchCycleDetectedFailure(string message, Exception inner) : base(message, inner) { }

      protected HostPatchCycleDetectedFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

      #region Properties

      protected string mCycle;
      /// <summary>
      ///String expressing a cycle among patches that cannot be installed together.
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("cycle")]
      [VirtualInfrastructure.OptionalAttribute]
      public String Cycle {
         // Optional, so readers must accept null; the text is stored and returned unchecked.
         get {
            return mCycle;
         } set {
            mCycle = value;
         }
      }


      #endregion
   }
}
