/*
 * Defines a serializable fault that carries a CompatibilityError code and derives from UfaFault,
 * tagged with the sysimage version1 attribute. Each constructor only forwards its arguments to the
 * base; the code is supplied afterwards through the Code property.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  IncompatibilityFault : UfaFault
   {
      #region Protected Fields
      /// <summary>
      /// Backing store for Code. None of the constructors assign it, so it keeps its default value
      /// until a caller sets Code.
      /// </summary>
      protected CompatibilityError  mCode;

      #endregion

      #region Public Properties
      [FilteredAs("code")]
      public CompatibilityError  Code
      {
         get { return mCode; }
         set { mCode = value; }
      }

      #endregion

      #region Constructors
      protected internal IncompatibilityFault()
      {
         
      }
      
      public IncompatibilityFault(string message) :
         base(message)
      {
         
      }
      
      protected IncompatibilityFault(string message, Exception inner) :
         base(message, inner)
      {
         
      }
      
      protected IncompatibilityFault(SerializationInfo info, StreamingContext context) :
         base(info, context)
      {
         
      }
      
      #endregion
   }
}
