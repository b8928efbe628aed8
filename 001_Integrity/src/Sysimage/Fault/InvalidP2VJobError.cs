/*
 * Declares a serializable fault that derives from P2VJobManagerError. It is a sibling of
 * InvalidP2VJobParameterError, so one catch on P2VJobManagerError covers both. It holds no fields
 * and forwards every constructor to the base.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  InvalidP2VJobError : P2VJobManagerError
   {
      #region Constructors
      protected internal InvalidP2VJobError()
      {
         
      }
      
      public InvalidP2VJobError(string message) :
         base(message)
      {
         
      }
      
      /// <summary>
      /// Protected wrapping form that records the original exception as the inner exception.
      /// </summary>
      protected InvalidP2VJobError(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected InvalidP2VJobError(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
