/*
 * Client-side proxy for a managed image processor that exposes one operation, ProcessComputer,
 * through the base InvokeMethod. The blocking form returns an ImageProcessingTask. The
 * asynchronous form takes a return handler and returns the pending MethodInvocation.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class ImageProcessor : VirtualInfrastructure.ManagedObject {
      
      public ImageProcessingTask ProcessComputer(ObjectLocator comp, ImageProcessingOptions options) {
         object[] parameters;
         // Arguments go in the order of this method's parameters, comp at index 0 and options at
         // index 1; the blocking result is then cast to ImageProcessingTask.
         object[] objArray = new object[2];
         objArray[0] = comp;
         objArray[1] = options;
         parameters = objArray;
         object invokeResult = base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.ImageProcessor.ProcessComputer, parameters);
         return (ImageProcessingTask)(invokeResult);
      }
      /// <summary>
      /// Asynchronous method
      /// </summary>
      [AsyncAttribute]
      public MethodInvocation ProcessComputer(ObjectLocator comp, ImageProcessingOptions options, MethodInvocationReturnHandler h) {
         object[] parameters;
         object[] objArray = new object[2];
         objArray[0] = comp;
         objArray[1] = options;
         parameters = objArray;
         return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.ImageProcessor.ProcessComputer, parameters);
      }
      
      protected internal ImageProcessor() {
      }
   }
}
