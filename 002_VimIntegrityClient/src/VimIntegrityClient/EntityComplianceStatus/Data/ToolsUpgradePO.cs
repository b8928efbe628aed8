/*
 * Holds data for two views: a tools-upgrade policy record that pairs a policy string with an id,
 * and a grid row object wrapping a managed entity. The record takes its id from a managed object
 * whenever one is assigned. The row computes its display name, icon and type text once, at
 * construction, and tracks whether its selection has been set since then, raising a change
 * notification for "Selected".
 */
namespace VimIntegrityClient.EntityComplianceStatus.Data {
   using System;
   using System.Drawing;
   using System.Windows.Forms;
   using VirtualInfrastructure;

   //------------------------------------------------------------------------
   // Class to hold the ToolsUpgradePolicy information for views or a VM.
   public class ToolsUpgradePolicyDataObject {
      // Member variables.
      string mToolsPolicy;
      string mId;
      ManagedObject mMoRef = null;

      public string ToolsPolicy {
         get {
            return mToolsPolicy;
         }
         set {
            mToolsPolicy = value;
         }
      }

      public string ID {
         get {
            return mId;
         }
         set {
            mId = value;
         }
      }

      public ManagedObject VM {
         get {
            return mMoRef;
         }
         set {
            mMoRef = value;
            // Assigning null leaves the previous id in place; a later ID assignment can make the
            // id differ from the VM's own Id.
            if (mMoRef != null) {
               mId = mMoRef.Id;
            }
         }
      }
   }
}

namespace VimIntegrityClient.EntityComplianceStatus {
   using System;
   using System.Drawing;
   using System.Windows.Forms;
   using VimIntegrityClient.Common;
   using VimIntegrityClient.Common.Utils;
   using EvteTo.Presentation.GridViewEx.Data;

   //-------------------------------------------------------------------------
   public class ToolsUpgradePO : POBase {
      private readonly TextWithImage mEntityName;
      private readonly String mEntityType;
      private Boolean mSelected;
      /// <summary>
      /// Set to true by every Selected assignment, even one that restores the original value, and
      /// never cleared afterwards.
      /// </summary>
      private Boolean mIsSelectedChanged;
      private readonly Vmomi.ManagedEntity mEntity;

      public Vmomi.ManagedEntity Entity {
         get { return mEntity; }
      }

      public TextWithImage EntityName {
         get {
            return mEntityName;
         }
      }

      public Boolean Selected {
         get {
            return mSelected;
         }
         set {
            mSelected = value;
            mIsSelectedChanged = true;
            RaisePropertyChanged("Selected");
         }
      }

      public Boolean IsSelectedChanged {
         get {
            return mIsSelectedChanged;
         }
      }

      public TextWithImage EntityType {
         get {
            // Builds a new image-less wrapper on each read around the type text captured in the
            // constructor.
            return new TextWithImage(mEntityType, null);
         }
      }

      //----------------------------------------------------------------------
      public ToolsUpgradePO(Vmomi.ManagedEntity entity, Boolean isSelected) {
         mEntity = entity;
         // The name and icon are snapshots; later changes to the entity do not show here.
         mEntityName = new TextWithImage(ManagedObjectUtils.GetManagedEntityName(entity),
                                         ImageUtils.GetEntityImage(entity));
         mEntityType = ManagedObjectUtils.GetEntityType(entity);
         // Assigns the field directly rather than through Selected, so IsSelectedChanged starts
         // false while listeners still get notified.
         mSelected = isSelected;
         mIsSelectedChanged = false;
         RaisePropertyChanged("Selected");
      }
   }
}
