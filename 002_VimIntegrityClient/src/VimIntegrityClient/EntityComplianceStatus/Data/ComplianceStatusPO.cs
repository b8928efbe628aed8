/*
 * Wraps one compliance grid row. A row is either a baseline group with its group compliance
 * status, a single baseline with its compliance status, or a "Show all..." placeholder that holds
 * only a name. The constructor that is called decides which fields are set, and the rest stay null
 * or empty. The server's status string is parsed into an enum, and the enum is paired with the
 * row's name and an icon through BaselineNameStatus or BaselineGroupNameStatus. Setting Status
 * raises a change notification for whichever of those two properties fits the row.
 */
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.EntityComplianceStatus.Data {
   /// <summary>
   /// An adapter of baseline compliance status provided by the vCenter.
   /// </summary>
   public class ComplianceStatusPO : POBase {
      #region Fields

      /// <summary>
      /// Parsed from the server's status string in the group and baseline constructors. The
      /// placeholder constructor leaves it at the enum's default value.
      /// </summary>
      private Integrity.BaselineComplianceStatus.Status mStatus;
      private Integrity.BaselineComplianceStatus mBaselineComplianceStatus;
      private Integrity.BaselineGroupComplianceStatus mGroupComplianceStatus;
      private readonly Integrity.BaselineGroupManager.BaselineGroupInfo mBaselineGroupInfo;
      private readonly Integrity.BaselineInfo mBaselineInfo;
      /// <summary>
      /// These stay empty unless a constructor assigns them. The Status setter tests the baseline
      /// name to decide which property to notify.
      /// </summary>
      private readonly string mBaselineGroupName = "";
      private readonly string mBaselineName = "";
      private readonly string mBaselineType = "";
      /// <summary>
      /// Set only by the placeholder constructor. ComplianceStatusList disables its detach commands
      /// when the selected row has this flag.
      /// </summary>
      private readonly bool mShowingAll;

      #endregion

      #region Properties

      public Integrity.BaselineGroupManager.BaselineGroupInfo BaselineGroupInfo {
         get {
            return mBaselineGroupInfo;
         }
      }

      public Integrity.BaselineInfo BaselineInfo {
         get {
            return mBaselineInfo;
         }
      }

      public Integrity.BaselineComplianceStatus BaselineComplianceStatus {
         get {
            return mBaselineComplianceStatus;
         }
      }

      public Integrity.BaselineGroupComplianceStatus GroupComplianceStatus {
         get {
            return mGroupComplianceStatus;
         }
      }

      public string BaselineName {
         get {
            return mBaselineName;
         }
      }

      public string BaselineGroupName {
         get {
            return mBaselineGroupName;
         }
      }

      public Integrity.BaselineComplianceStatus.Status Status {
         get {
            return mStatus;
         }
         // Notification is chosen by name. A row with a non-empty baseline name notifies
         // BaselineNameStatus; group rows and group placeholders notify BaselineGroupNameStatus.
         set {
            mStatus = value;

            if (!string.IsNullOrEmpty(mBaselineName)) {
               RaisePropertyChanged("BaselineNameStatus");
            } else {
               RaisePropertyChanged("BaselineGroupNameStatus");
            }
         }
      }

      /// <summary>
      /// Get whether the "Show all..." line
      /// </summary>
      public bool ShowingAll {
         get { 
            return mShowingAll;
         }
      }

      public TextWithImage BaselineGroupNameStatus {
         get {
            // Compliant, NotCompliant and Unknown each get their own icon, and Incompatible gets
            // the warning image. Any other value falls back to the unknown icon.
            switch (mStatus) {
               case Integrity.BaselineComplianceStatus.Status.Compliant:
                  return new TextWithImage(mBaselineGroupName, ImageResources.compliant_12x);
               case Integrity.BaselineComplianceStatus.Status.NotCompliant:
                  return new TextWithImage(mBaselineGroupName, ImageResources.non_compliant_12x);
               case Integrity.BaselineComplianceStatus.Status.Unknown:
                  return new TextWithImage(mBaselineGroupName, ImageResources.unknown_12x);
               case Integrity.BaselineComplianceStatus.Status.Incompatible:
                  return new TextWithImage(mBaselineGroupName, ImageResources.warning);
               default:
                  return new TextWithImage(mBaselineGroupName, ImageResources.unknown_12x);
            }
         }
      }

      public TextWithImage BaselineNameStatus {
         get {
            // Uses the same status-to-icon mapping as the group property, but with the baseline
            // name, so a NotCompliant baseline shows its name beside the non-compliant icon.
            switch (mStatus) {
               case Integrity.BaselineComplianceStatus.Status.Compliant:
                  return new TextWithImage(mBaselineName, ImageResources.compliant_12x);
               case Integrity.BaselineComplianceStatus.Status.NotCompliant:
                  return new TextWithImage(mBaselineName, ImageResources.non_compliant_12x);
               case Integrity.BaselineComplianceStatus.Status.Unknown:
                  return new TextWithImage(mBaselineName, ImageResources.unknown_12x);
               case Integrity.BaselineComplianceStatus.Status.Incompatible:
                  return new TextWithImage(mBaselineName, ImageResources.warning);
               default:
                  return new TextWithImage(mBaselineName, ImageResources.unknown_12x);
            }
         }
      }

      public TextWithImage BaselineType {
         get {
            // Group rows, placeholders and baseline rows built with null info all get an empty
            // TextWithImage.
            var textWithImage = new TextWithImage();

            if (mBaselineInfo != null) {

               textWithImage = new TextWithImage(mBaselineType, null);

            }

            return textWithImage;
         }
      }

      #endregion

      #region Constructors

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="name">name</param>
      /// <param name="forGroups">flag indicating whether the name is group name or baseline name</param>
      public ComplianceStatusPO(string name, bool forGroups) {
         if (forGroups) {
            mBaselineGroupName = name;
         } else {
            mBaselineName = name;
         }
         // Marks the row as the placeholder line, which ComplianceStatusList renders in italics at
         // the first row.
         mShowingAll = true;
      }

      /// <summary>
      /// Constructor for a baseline group.
      /// </summary>
      /// <param name="baselineGroupInfo">Baseline group information provided by the server</param>
      /// <param name="baselineGroupStatus">Compliance status of the group</param>
      public ComplianceStatusPO(Integrity.BaselineGroupManager.BaselineGroupInfo baselineGroupInfo, Integrity.BaselineGroupComplianceStatus baselineGroupStatus) {
         mBaselineGroupInfo = baselineGroupInfo;
         mGroupComplianceStatus = baselineGroupStatus;
         mBaselineGroupName = baselineGroupInfo.Name;
         // Group status is read from Status, while the baseline constructor reads Status_. Both
         // strings must parse into the same enum.
         mStatus = EnumUtils.ConvertStringToEnum<Integrity.BaselineComplianceStatus.Status>(baselineGroupStatus.Status);
      }

      /// <summary>
      /// Constructor for a baseline.
      /// </summary>
      /// <param name="baselineInfo">Baseline information</param>
      public ComplianceStatusPO(Integrity.BaselineInfo baselineInfo, Integrity.BaselineComplianceStatus baselineComplianceStatus) {
         mBaselineInfo = baselineInfo;
         // baselineComplianceStatus is dereferenced unconditionally, so it must not be null, while
         // baselineInfo may be null.
         mStatus = EnumUtils.ConvertStringToEnum<Integrity.BaselineComplianceStatus.Status>(baselineComplianceStatus.Status_);
         mBaselineComplianceStatus = baselineComplianceStatus;

         // With null baselineInfo, the name and type stay empty. The Status setter then notifies
         // BaselineGroupNameStatus, and BaselineType returns an empty value.
         if (baselineInfo != null) {
            // Set the name and the type of the baseline
            mBaselineName = baselineInfo.Spec.Name;
            mBaselineType = VUMUtils.GetBaselineType(baselineInfo);
         }
      }

      #endregion
   }
}
