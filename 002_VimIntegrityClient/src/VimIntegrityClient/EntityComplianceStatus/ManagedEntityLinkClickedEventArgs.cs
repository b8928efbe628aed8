using System;


namespace VimIntegrityClient.EntityComplianceStatus {
   /// <summary>
   /// Set of arguments for the <see cref="ContainerEntitiesComplianceStatusList.ManagedEntityLinkClickedEventHandler"/><seealso
   /// cref="System.EventHandler"/>.
   /// </summary>
   public class ManagedEntityLinkClickedEventArgs : EventArgs {
      #region Member variables

      /// <summary>
      /// Set once at construction and never changed afterwards. It may be null if the clicked item
      /// had no entity.
      /// </summary>
      readonly Vmomi.ManagedEntity mEntity;

      #endregion

      #region Constructors

      public ManagedEntityLinkClickedEventArgs(Vmomi.ManagedEntity entity) {
         mEntity = entity;
      }

      #endregion

      #region Properties

      /// <summary>
      /// The <see cref="Vmomi.ManagedEntity"/> that was clicked on.
      /// </summary>
      public Vmomi.ManagedEntity Entity {
         get {
            return mEntity;
         }
      }

      #endregion
   }
}
