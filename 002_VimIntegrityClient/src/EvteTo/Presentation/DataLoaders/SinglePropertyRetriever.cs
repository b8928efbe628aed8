using System;
using System.Reflection;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using static Vmomi.Core.PropertyCollector;
using Log = VimIntegrityClient.Common.Log;

namespace EvteTo.Presentation.DataLoaders {
   /// <summary>
   /// Loader that watches a single property of one managed object and turns its changes into item
   /// events, keyed by each item's id.
   /// </summary>
   public abstract class SinglePropertyRetriever<DataObjectType> : PropertyRetrieverBase<DataObjectType>
      where DataObjectType : class {
      #region Members

      private readonly PropertyInfo mKeyPropInfo;

      #endregion

      #region Constructors

      public SinglePropertyRetriever(VmomiSupport.Service service) : base(service) {
         // Null when the type has no public Key property. GetObjectId then falls back to ToString.
         mKeyPropInfo = typeof(DataObjectType).GetProperty("Key");
      }

      #endregion

      #region Class methods

      /// <summary>
      /// A change whose value is a whole array replaces the contents: the list is reset and every
      /// element is added. Assigning no value to the whole property (an empty or unset array) empties
      /// the list. Any other change is applied to one element, found by the array key in the change
      /// name. Operations not listed in the switch are ignored.
      /// </summary>
      protected virtual void ProcessChange(Change change) {
         if (change.Val is ArrayObject) {
            ResetCollection();
            foreach (DataObjectType o in (ArrayObject) change.Val) {
               ObjectAdded(o);
            }
         } else if (change.Val == null && change.Op_ == Change.Op.Assign && change.Name.ArrayKey == null) {
            ResetCollection();
         } else {
            String dataObjId = change.Name.ArrayKey;
            switch (change.Op_) {
               case Change.Op.Add:
                  ObjectAdded(change.Val as DataObjectType);
                  break;
               case Change.Op.Assign:
                  ObjectUpdated(change.Val as DataObjectType);
                  break;
               case Change.Op.IndirectRemove:
               case Change.Op.Remove:
                  ObjectRemoved(dataObjId);
                  break;
            }
         }
      }

      #endregion

      #region Abstract members

      protected abstract ManagedObject PropertyOwner { get; }

      protected abstract PropertyPath PropertyPath { get; }

      #endregion

      #region Overrides

      protected override FilterSpec CreateFilterSpec() {
         FilterSpec spec = FilterSpec.NewInstance();
         spec.PropSet.Append(PropertyCollectorOps.ToPropertySpec(PropertyPath));
         ObjectSpec objSpec = ObjectSpec.NewInstance();
         objSpec.Obj = PropertyOwner;
         spec.ObjectSet.Append(objSpec);
         return spec;
      }

      /// <summary>
      /// Only updates for the current filter are applied. Those for a filter already replaced are
      /// skipped. Any missing object or missing property reports Failed and stops UpToDate from
      /// being reported. Changes are still applied after a failure.
      /// </summary>
      protected override void UpdatesReceived(FilterUpdateArray updates) {
         BeginProcessUpdates();
         Boolean updateSuccess = false;
         foreach (FilterUpdate filterUpdate in updates) {
            if (filterUpdate.Filter == mCurrentFilter) {
               foreach (PropertySpec propSpec in filterUpdate.Filter.GetSpec().PropSet) {
                  foreach (PropertyPath path in propSpec.PathSet) {
                     Log.Trace(
                        String.Format("Updates received for {0}.{1}", propSpec.Type.FullName, path.Value)
                     );
                  }
               }

               updateSuccess = true;
               foreach (MissingObject missingObj in filterUpdate.MissingSet) {
                  LastCallErrors.Add(missingObj.Fault);
                  updateSuccess = false;
               }
               if (LastCallErrors.Count > 0) {
                  OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
               }

               foreach (ObjectUpdate objUp in filterUpdate.ObjectSet) {
                  if (objUp.Obj == PropertyOwner) {
                     foreach (MissingProperty missingProp in objUp.MissingSet) {
                        LastCallErrors.Add(missingProp.Fault);
                        updateSuccess = false;
                     }
                     if (LastCallErrors.Count > 0) {
                        OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
                     }

                     foreach (Change change in objUp.ChangeSet) {
                        ProcessChange(change);
                     }
                  }
               }
            }
         }

         EndProcessUpdates();

         // Stays false when no update matched the current filter, so a batch that applies nothing
         // does not report UpToDate.
         if (updateSuccess) {
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Adding an id that is already present is ignored, so duplicate add notifications do not put
      /// two copies in the list.
      /// </summary>
      private void ObjectAdded(DataObjectType value) {
         String objId = GetObjectId(value);
         if (!mIdToInstance.ContainsKey(objId)) {
            mIdToInstance.Add(objId, value);
            AddItem(value);
            Log.Trace(String.Format(" SinglePropertyRetriver::ObjectAdded id={0}, value = {1} - ADDED",
                                    objId, value.ToString()));

         } else {
            Log.Trace(String.Format(" SinglePropertyRetriver::ObjectAdded id={0} already present",
                                    objId));
         }
      }

      /// <summary>
      /// An id that is not known is ignored.
      /// </summary>
      private void ObjectRemoved(String id) {
         id = GetObjectIdForRemoving(id);

         if (mIdToInstance.ContainsKey(id)) {
            DataObjectType value = mIdToInstance[id];
            RemoveItem(value);
            mIdToInstance.Remove(id);
         }
      }

      /// <summary>
      /// Assigning to an id that is not yet known adds it, so an assign can arrive before any add.
      /// </summary>
      private void ObjectUpdated(DataObjectType value) {
         String objId = GetObjectId(value);
         if (mIdToInstance.ContainsKey(objId)) {
            DataObjectType prevValue = mIdToInstance[objId];
            mIdToInstance[objId] = value;
            UpdateItem(prevValue, value);
         } else {
            mIdToInstance.Add(objId, value);
            AddItem(value);
         }
      }

      #endregion

      #region Virtual methods

      /// <summary>
      /// A null value gives an empty id, so all null values share a single map entry.
      /// </summary>
      protected virtual String GetObjectId(Object value) {
         // Get the business object's id
         if (value != null) {
            if (value is Identifiable) {
               // Entity identified using a report key
               return ((Identifiable)value).Key;
            } else if (value is ManagedObject) {
               // Entity identified using the object suid
               return ((ManagedObject)value).Suid;
            } else if (mKeyPropInfo != null) {
               // If we can get the key property, then use the key value...
               return mKeyPropInfo.GetValue(value, null).ToString();
            } else {
               return value.ToString();
            }
         } else {
            return "";
         }
      }

      /// <summary>
      /// Hook for subclasses whose remove keys differ from the ids stored by GetObjectId. The base
      /// version uses the key unchanged.
      /// </summary>
      protected virtual String GetObjectIdForRemoving(String key) {
         // Called when we are removing objects
         // In this case, if we get an object suid, we need
         // to find the appropriate report key, since this is the
         // one we use to identify objects in this DataLoader
         return key;
      }

      #endregion
   }
}
