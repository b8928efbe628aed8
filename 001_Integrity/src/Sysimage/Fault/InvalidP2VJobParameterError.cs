/*
 * Declares a serializable P2VJobManagerError subtype that sits beside InvalidP2VJobError under the
 * same base, so handlers can tell the two apart by type alone. It adds no state, and its
 * constructors only forward their arguments.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  InvalidP2VJobParameterError : P2VJobManagerError
   {
      #region Constructors
      /// <summary>
      /// Limited to this assembly and to subclasses. It leaves the message to whatever the base
      /// constructor supplies by default.
      /// </summary>
      protected internal InvalidP2VJobParameterError()
      {
         
      }
      
      public InvalidP2VJobParameterError(string message) :
         base(message)
      {
         
      }
      
      protected InvalidP2VJobParameterError(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected InvalidP2VJobParameterError(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
