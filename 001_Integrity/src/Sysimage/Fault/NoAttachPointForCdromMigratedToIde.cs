/*
 * Declares the most specific fault in the chain InsufficientMassStorageBusAttachPoints, then
 * InsufficientIdeAttachPoints, then this type. A catch at either of those levels also catches it.
 * It adds no fields, and each constructor forwards to InsufficientIdeAttachPoints.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  NoAttachPointForCdromMigratedToIde : InsufficientIdeAttachPoints
   {
      #region Constructors
      /// <summary>
      /// Open only to this assembly and subclasses. It calls the parameterless base constructor
      /// implicitly.
      /// </summary>
      protected internal NoAttachPointForCdromMigratedToIde()
      {
         
      }
      
      public NoAttachPointForCdromMigratedToIde(string message) :
         base(message)
      {
         
      }
      
      protected NoAttachPointForCdromMigratedToIde(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected NoAttachPointForCdromMigratedToIde(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
