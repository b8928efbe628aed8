/*
 * Declares a serializable fault that derives directly from UfaFault and carries the version1
 * attribute. It adds no fields, so its data is only the message and any inner exception, both held
 * by the base through the forwarding constructors.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  InsufficientMountPoints : UfaFault
   {
      #region Constructors
      protected internal InsufficientMountPoints()
      {
         
      }
      
      public InsufficientMountPoints(string message) :
         base(message)
      {
         
      }
      
      protected InsufficientMountPoints(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      /// <summary>
      /// This constructor is protected, so only the serialization runtime and subclasses invoke it.
      /// </summary>
      protected InsufficientMountPoints(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
