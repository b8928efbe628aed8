/*
 * Abstract grid row for an inventory entity, built from an entity compliance status. The
 * constructor captures the managed entity and builds its display name and icon once. Subclasses
 * supply the Patches and Extensions cells and refresh the row through UpdateEntity and
 * UpdateForNoneSelectedBaselines. Version and Selected raise PropertyChanged so bound views can
 * redraw.
 */
using System;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Common;
using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient.Remediation {
   /// <summary>
   /// Base class for PackageViewGroupPO and StagePackageViewEntityPO
   /// </summary>
   public abstract class BaseEntityPO : POBase {
      protected readonly TextWithImage mEntityName;

      protected string mVersion;
      /// <summary>
      /// The patch and extension counts are never assigned in this class; they stay at zero until a
      /// subclass sets them.
      /// </summary>
      protected int mStagedPatchesCount;
      protected int mNotCompliantPatchesCount;
      protected int mStagedExtensionsCount;
      protected int mNotCompliantExtensionsCount;
      protected bool mSelected;

      protected readonly Vmomi.ManagedEntity mEntity;

      #region Properties
      /// <summary>
      /// Entity name, e.g. host name or cluster name
      /// </summary>
      public TextWithImage EntityName {
         get {
            return mEntityName;
         }
      }

      /// <summary>
      /// Version like 4.1.0 Cluster
      /// </summary>
      public string Version {
         get {
            return mVersion;
         }

         set {
            // PropertyChanged fires only on a real change; assigning the same string again is
            // silent.
            if (value != mVersion) {
               mVersion = value;
               RaisePropertyChanged("Version");
            }
         }
      }

      public abstract TextWithImage Patches {
         get;
      }

      public abstract TextWithImage Extensions {
         get;
      }

      public bool Selected {
         get {
            return mSelected;
         }

         set {
            // Unlike Version, Selected raises PropertyChanged on every assignment, even when the
            // value is unchanged.
            mSelected = value;
            RaisePropertyChanged("Selected");
         }
      }

      /// <summary>
      /// Managed entity
      /// </summary>
      public Vmomi.ManagedEntity ManagedEntity {
         get {
            return mEntity;
         }
      }

      public BaseEntityPO(Integrity.ComplianceStatusManager.EntityComplianceStatus entityStatus) {
         mEntity = entityStatus.Entity;
         // The name and icon are computed once from the entity; nothing in this class recomputes
         // them afterwards.
         mEntityName = new TextWithImage(ManagedObjectUtils.GetManagedEntityName(mEntity),
                                  ImageUtils.GetEntityImage(mEntity));
      }
      #endregion

      #region Update
      /// <summary>
      /// Subclass hook that refreshes the row's state from a newer compliance status.
      /// </summary>
      public abstract void UpdateEntity(Integrity.ComplianceStatusManager.EntityComplianceStatus entityStatus);

      /// <summary>
      /// It should be called after all ConfigurationBaselines are add/removed
      /// </summary>
      public abstract void UpdateForNoneSelectedBaselines();
      #endregion
   }
}
