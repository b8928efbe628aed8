using System;

using Integrity;
using Vmomi;

using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Baseline.AttachBaseline
{
   /// <summary>
   /// Decides which baselines the attach dialog offers for an entity: those whose target type is
   /// one of the target types the dialog chose for the entity.
   /// </summary>
   public class AttachBaselineFilter
   {
      private SoftwareUpdateInfo.TargetType[] mBaselineTargetTypes = new SoftwareUpdateInfo.TargetType[0];
      private ManagedEntity mManagedEntity;

      /// <summary>
      /// The target types a baseline may have to pass; never null.
      /// </summary>
      public SoftwareUpdateInfo.TargetType[] BaselineTargetTypes
      {
         get { return mBaselineTargetTypes; }
         set { mBaselineTargetTypes = value ?? new SoftwareUpdateInfo.TargetType[0]; }
      }

      /// <summary>
      /// The entity the baselines would be attached to.
      /// </summary>
      public ManagedEntity ManagedEntity
      {
         get { return mManagedEntity; }
         set { mManagedEntity = value; }
      }

      public bool PassFilter(BaselineInfo baselineInfo)
      {
         if (baselineInfo == null || baselineInfo.Spec == null || baselineInfo.Spec.Attribute == null)
         {
            return false;
         }

         SoftwareUpdateInfo.TargetType targetType =
            EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType);
         return Array.IndexOf(mBaselineTargetTypes, targetType) != -1;
      }
   }
}
