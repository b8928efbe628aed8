/*
 * Declares a serializable fault that derives from UfaFault and carries the version1 attribute. It
 * adds no fields, and each constructor passes its arguments straight to the base.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  MissingConfigInfo : UfaFault
   {
      #region Constructors
      protected internal MissingConfigInfo()
      {
         
      }
      
      public MissingConfigInfo(string message) :
         base(message)
      {
         
      }
      
      /// <summary>
      /// Protected, so only subclasses can attach an inner exception when they create this fault.
      /// </summary>
      protected MissingConfigInfo(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected MissingConfigInfo(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
