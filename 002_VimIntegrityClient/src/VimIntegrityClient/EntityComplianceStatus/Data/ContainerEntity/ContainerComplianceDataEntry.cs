/*
 * Holds one row of container compliance data: the baseline group and baseline names kept by the
 * base entry, plus the id and display name of a managed entity, and decides whether the row
 * matches a text filter.
 */
using System;
using static Integrity.BaselineGroupManager;
using Vmomi;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity
{
   //data entry for ContainerDataProvider
   public class ContainerComplianceDataEntry : BaseComplianceDataEntry
   {
      private readonly string mEntityId;
      public string EntityId
      {
         get { return mEntityId; }
      }

      private readonly string mEntityName;
      public string EntityName
      {
         get { return mEntityName; }
      }

      public ContainerComplianceDataEntry(BaselineGroupInfo group, Integrity.BaselineInfo baseline, ManagedEntity entity)
         : base(group, baseline)
      {
         // With a null entity both id and name stay null, so the entity name never takes part in
         // matching.
         if (entity != null)
         {
            mEntityId = entity.Id; ;
            mEntityName = ManagedObjectUtils.GetManagedEntityName(entity);
         }
      }

      /// <summary>
      /// Only the stored names are lowercased, so filterText has to arrive in lower case to match;
      /// an empty filter matches every row.
      /// </summary>
      public override bool MatchesText(string filterText)
      {
         bool baselineGroupMatches = mBaselineGroupName == null ? false : mBaselineGroupName.ToLower().Contains(filterText);
         bool baselineMatches = mBaselineName == null ? false : mBaselineName.ToLower().Contains(filterText);
         bool entityNameMatches = String.IsNullOrEmpty(mEntityId) ? false : mEntityName.ToLower().Contains(filterText);
         return (filterText == String.Empty
            || baselineGroupMatches
            || baselineMatches
            || entityNameMatches
         );
      }
   }
}
