/*
 * Declares a serializable subtype of InsufficientMassStorageBusAttachPoints that adds no state of
 * its own. Handlers written for the mass-storage base also catch it, and each constructor only
 * forwards its arguments.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  InsufficientScsiAttachPoints : InsufficientMassStorageBusAttachPoints
   {
      #region Constructors
      /// <summary>
      /// Open only within the assembly or from subclasses such as
      /// NoAttachPointForDiskMigratedToScsi, whose parameterless constructor calls this one
      /// implicitly.
      /// </summary>
      protected internal InsufficientScsiAttachPoints()
      {
         
      }
      
      public InsufficientScsiAttachPoints(string message) :
         base(message)
      {
         
      }
      
      protected InsufficientScsiAttachPoints(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected InsufficientScsiAttachPoints(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
