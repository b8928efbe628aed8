/*
 * Lets a baseline row through only when its target type and its baseline type both pass the
 * filter's lists, and raises Changed whenever either list is replaced, so the rows can be filtered
 * again.
 */
using System;
using System.Collections.Generic;

using Integrity;
using EvteTo.Presentation.GridViewEx.Data;

using VimIntegrityClient.Baseline.Data;

namespace VimIntegrityClient.Baseline.NewBaselineGroupWizard
{
   /// <summary>
   /// Lets through the baseline rows (BaselineInfoPO) of the given target types and baseline
   /// types. An empty list of either kind lets every value of that kind through.
   /// </summary>
   public class BaselineTypeFilter : IFilter
   {
      /// <summary>
      /// Both lists start empty, so until a setter runs every BaselineInfoPO row passes.
      /// </summary>
      private List<SoftwareUpdateInfo.TargetType> mTargetTypes = new List<SoftwareUpdateInfo.TargetType>();
      private List<BaselineAttribute.BaselineType> mBaselineTypes = new List<BaselineAttribute.BaselineType>();

      public event EventHandler Changed;

      public bool IsActive
      {
         get { return true; }
      }

      public void SetTargetType(List<SoftwareUpdateInfo.TargetType> targetTypes)
      {
         // The list is copied, so later edits to the caller's list reach the filter only through
         // another call.
         mTargetTypes = new List<SoftwareUpdateInfo.TargetType>(targetTypes);
         RaiseChanged();
      }

      public void SetBaselineTypes(List<BaselineAttribute.BaselineType> baselineTypes)
      {
         mBaselineTypes = new List<BaselineAttribute.BaselineType>(baselineTypes);
         RaiseChanged();
      }

      public bool PassFilter(object obj)
      {
         BaselineInfoPO baseline = obj as BaselineInfoPO;
         if (baseline == null)
         {
            // Rows of any other type never pass.
            return false;
         }
         // For example, target types {HOST} and no baseline types let through every row whose
         // target type is HOST, whatever its baseline type.
         return (mTargetTypes.Count == 0 || mTargetTypes.Contains(baseline.TargetType)) &&
                (mBaselineTypes.Count == 0 || mBaselineTypes.Contains(baseline.BaselineType));
      }

      public void Dispose()
      {
      }

      private void RaiseChanged()
      {
         if (Changed != null)
         {
            Changed(this, EventArgs.Empty);
         }
      }
   }
}
