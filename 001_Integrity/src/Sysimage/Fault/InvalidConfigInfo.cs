/*
 * Declares a serializable fault that derives from UfaFault and is tagged with the version1
 * attribute. It adds no fields, and each constructor hands its arguments straight to the base.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  InvalidConfigInfo : UfaFault
   {
      #region Constructors
      protected internal InvalidConfigInfo()
      {
         
      }
      
      public InvalidConfigInfo(string message) :
         base(message)
      {
         
      }
      
      /// <summary>
      /// Keeps the causing exception as the inner exception. Because it is protected, outside code
      /// can construct this fault only with a message.
      /// </summary>
      protected InvalidConfigInfo(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected InvalidConfigInfo(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
