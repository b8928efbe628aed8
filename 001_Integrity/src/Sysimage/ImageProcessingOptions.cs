/*
 * Declares a DynamicData options type with no fields of its own; NewInstance, its only declared
 * member, creates instances through DataObject.New.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class ImageProcessingOptions : Vmomi.DynamicData {
      
      public static ImageProcessingOptions NewInstance() {
         return (ImageProcessingOptions)DataObject.New(typeof(ImageProcessingOptions));
      }
   }
}
