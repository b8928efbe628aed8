/*
 * Declares a serializable UfaFault subtype tagged with the version1 attribute. It has no fields,
 * so the message and inner exception kept by the base are all it carries.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  MalformedDisk : UfaFault
   {
      #region Constructors
      protected internal MalformedDisk()
      {
         
      }
      
      public MalformedDisk(string message) :
         base(message)
      {
         
      }
      
      protected MalformedDisk(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      /// <summary>
      /// The serialization runtime calls this when it rebuilds the fault; with no fields of its
      /// own, it defers entirely to the base.
      /// </summary>
      protected MalformedDisk(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
