/*
 * Acts as the shared base for the IDE and SCSI attach-point faults and derives directly from
 * UfaFault. It adds no fields and forwards every constructor, so one catch on this type covers the
 * whole attach-point family.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  InsufficientMassStorageBusAttachPoints : UfaFault
   {
      #region Constructors
      /// <summary>
      /// Open only to this assembly and to subclasses. The derived attach-point faults call it
      /// implicitly from their own parameterless constructors.
      /// </summary>
      protected internal InsufficientMassStorageBusAttachPoints()
      {
         
      }
      
      public InsufficientMassStorageBusAttachPoints(string message) :
         base(message)
      {
         
      }
      
      protected InsufficientMassStorageBusAttachPoints(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected InsufficientMassStorageBusAttachPoints(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
