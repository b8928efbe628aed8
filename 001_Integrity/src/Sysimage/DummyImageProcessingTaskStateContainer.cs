/*
 * Wraps a single ImageProcessingTask.State value in a DynamicData object, which is created through
 * NewInstance and read or written through State.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class DummyImageProcessingTaskStateContainer : Vmomi.DynamicData {
      
      /// <summary>
      /// This enum field has no initializer, so it starts at Queued, the first State member.
      /// </summary>
      protected ImageProcessingTask.State mState;
      
      public static DummyImageProcessingTaskStateContainer NewInstance() {
         return (DummyImageProcessingTaskStateContainer)DataObject.New(typeof(DummyImageProcessingTaskStateContainer));
      }
      
      [FilteredAsAttribute("state")]
      public ImageProcessingTask.State State {
         get { return mState; }
         set { mState = value; }
      }
   }
}
