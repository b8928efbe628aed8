/*
 * Declares a serializable fault that derives from ComConfigError rather than directly from
 * UfaFault, so ComConfigError handlers catch it. It adds no fields, and every constructor forwards
 * its arguments to that base.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  InvalidPartitionTable : ComConfigError
   {
      #region Constructors
      protected internal InvalidPartitionTable()
      {
         
      }
      
      public InvalidPartitionTable(string message) :
         base(message)
      {
         
      }
      
      protected InvalidPartitionTable(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      /// <summary>
      /// Deserialization constructor; the base restores any stored state.
      /// </summary>
      protected InvalidPartitionTable(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
