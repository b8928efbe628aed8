/*
 * Declares the most specific fault in the chain InsufficientMassStorageBusAttachPoints, then
 * InsufficientScsiAttachPoints, then this type. Handlers at either of those levels also catch it.
 * It adds no fields, and each constructor forwards to InsufficientScsiAttachPoints.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  NoAttachPointForDiskMigratedToScsi : InsufficientScsiAttachPoints
   {
      #region Constructors
      /// <summary>
      /// Open only to this assembly and subclasses. It reaches the base parameterless constructor
      /// implicitly.
      /// </summary>
      protected internal NoAttachPointForDiskMigratedToScsi()
      {
         
      }
      
      public NoAttachPointForDiskMigratedToScsi(string message) :
         base(message)
      {
         
      }
      
      protected NoAttachPointForDiskMigratedToScsi(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected NoAttachPointForDiskMigratedToScsi(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
