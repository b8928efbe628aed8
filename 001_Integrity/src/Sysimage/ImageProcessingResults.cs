/*
 * Holds the outcome of image processing as two optional values, a MethodFault error and a result
 * typed as plain object, both null until set.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class ImageProcessingResults : Vmomi.DynamicData {
      
      protected VirtualInfrastructure.MethodFault mError;
      /// <summary>
      /// The field is typed as object, so callers must cast the result to whatever type they
      /// expect.
      /// </summary>
      protected object mResult;
      
      public static ImageProcessingResults NewInstance() {
         return (ImageProcessingResults)DataObject.New(typeof(ImageProcessingResults));
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("error")]
      public VirtualInfrastructure.MethodFault Error {
         get { return mError; }
         set { mError = value; }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("result")]
      public object Result {
         get { return mResult; }
         set { mResult = value; }
      }
   }
}
