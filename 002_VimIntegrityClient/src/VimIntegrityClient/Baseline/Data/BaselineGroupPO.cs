using Integrity;
using VirtualInfrastructure;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Baseline.Data
{
   /// <summary>
   /// One baseline group as a grid row: its name, the keys of its baselines and its target as
   /// text.
   /// </summary>
   public class BaselineGroupPO : POBase
   {
      private readonly BaselineGroupManager.BaselineGroupInfo mBaselineGroupInfo;

      public BaselineGroupPO(BaselineGroupManager.BaselineGroupInfo baselineGroupInfo)
      {
         mBaselineGroupInfo = baselineGroupInfo;
      }

      public BaselineGroupManager.BaselineGroupInfo BaselineGroupInfo
      {
         get { return mBaselineGroupInfo; }
      }

      public string Name
      {
         get { return mBaselineGroupInfo.Name; }
      }

      /// <summary>
      /// Keys of the baselines in the group; never null.
      /// </summary>
      public IntArray Baselines
      {
         get { return mBaselineGroupInfo.Baseline ?? new IntArray(); }
      }

      /// <summary>
      /// The kind of entity the group applies to: host, VM or virtual appliance.
      /// </summary>
      public string TargetTypeString
      {
         get
         {
            SoftwareUpdateInfo.TargetType targetType = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(mBaselineGroupInfo.TargetType);
            switch (targetType)
            {
               case SoftwareUpdateInfo.TargetType.HOST:
                  return StringResources.EntityComplianceStatusPO_HOSTType;
               case SoftwareUpdateInfo.TargetType.VA:
                  return StringResources.EntityComplianceStatusPO_VAType;
               default:
                  return StringResources.EntityComplianceStatusPO_VMType;
            }
         }
      }

      public override string ToString()
      {
         return Name;
      }
   }
}
