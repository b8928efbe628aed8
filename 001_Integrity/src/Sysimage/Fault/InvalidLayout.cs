/*
 * Declares a serializable UfaFault subtype that carries the version1 attribute. It defines no
 * fields, so the message and inner exception held by the base are its entire state.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  InvalidLayout : UfaFault
   {
      #region Constructors
      protected internal InvalidLayout()
      {
         
      }
      
      /// <summary>
      /// The only public constructor; the message is passed unchanged to UfaFault.
      /// </summary>
      public InvalidLayout(string message) :
         base(message)
      {
         
      }
      
      protected InvalidLayout(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected InvalidLayout(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
