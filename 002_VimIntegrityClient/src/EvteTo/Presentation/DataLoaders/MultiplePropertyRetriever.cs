/*
 * Turns property-collector filter updates into a collection of data objects, one per managed
 * object. CreateFilterSpec builds the filter from the subclass's descriptors and owners and
 * records each descriptor by its path. UpdatesReceived then sends each object update to the add,
 * modify or leave handler. Those handlers find the instance through mIdToInstance, keyed by the
 * object's string form, and apply each change through SetProperty. The path map is filled only in
 * CreateFilterSpec and cleared in RemoveFilter, so changes with no matching path are dropped.
 * UpToDate is raised once per batch, and only if at least one object update got past the
 * missing-property check.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using static Vmomi.Core.PropertyCollector;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.DataLoaders {
   public abstract class MultiplePropertyRetriever<DataObjectType> : PropertyRetrieverBase<DataObjectType> where DataObjectType : class, new() {
      /// <summary>
      /// GetElementIndexByKey reads this property by reflection to match elements of keyed arrays
      /// whose element type is not int, string or ManagedObject.
      /// </summary>
      const string IDENTIFIABLE_PROPERTY_NAME = "Key";

      /// <summary>
      /// Maps each requested property path to its descriptor. SetProperty uses it to send a change
      /// to a whole property, to a nested path under a property, or to one element of a keyed array
      /// property.
      /// </summary>
      readonly Dictionary<PropertyPath, DAOPropertyDescriptor<DataObjectType>> mPathToDescriptorMap;

      public MultiplePropertyRetriever(VmomiSupport.Service service)
         : base(service) {
         mPathToDescriptorMap = new Dictionary<PropertyPath, DAOPropertyDescriptor<DataObjectType>>();
      }

      protected abstract ManagedObject[] PropertyOwners { get; }

      protected abstract DAOPropertyDescriptor<DataObjectType>[] PropertyDescriptors { get; }

      /// <summary>
      /// When this returns null, each ObjectSpec gets an empty SelectSet, so only the owner objects
      /// themselves are collected; subclasses override it to follow references from the owners.
      /// </summary>
      protected virtual TraversalSpec TraversalSpec {
         get { return null; }
      }
      protected override void RemoveFilter() {
         // Cleared together with the filter so that a rebuilt filter maps only the current
         // descriptors.
         mPathToDescriptorMap.Clear();
         base.RemoveFilter();
      }
      protected override FilterSpec CreateFilterSpec() {
         var retval = FilterSpec.NewInstance();

         foreach (var prop in PropertyDescriptors) {
            retval.PropSet.Append(prop.Path.ToPropertySpec());
            // The PropSet gets one spec per descriptor, but for a repeated path the later
            // descriptor replaces the earlier one in the map.
            mPathToDescriptorMap[prop.Path] = prop;
         }

         foreach (var owner in PropertyOwners) {
            var objSpec = ObjectSpec.NewInstance();
            objSpec.Obj = owner;
            objSpec.SelectSet = new SelectionSpecArray();
            // The getter is read once per owner, and the result's Type is set to that owner's
            // runtime type before it is attached.
            var traversalSpec = TraversalSpec;
            if (traversalSpec != null) {
               traversalSpec.Type = owner.GetType();
               objSpec.SelectSet.Append(traversalSpec);
            }

            retval.ObjectSet.Append(objSpec);
         }
         return retval;
      }
      protected override void UpdatesReceived(FilterUpdateArray updates) {
         // The whole batch sits between BeginProcessUpdates and EndProcessUpdates, and the status
         // notification comes only after EndProcessUpdates.
         BeginProcessUpdates();
         bool needOnDataUpdated = false;

         foreach (FilterUpdate fUpd in updates) {
            // Updates from any filter other than the current one are skipped entirely.
            if (fUpd.Filter == mCurrentFilter) {
               foreach (PropertySpec propSpec in fUpd.Filter.GetSpec().PropSet) {
                  foreach (PropertyPath path in propSpec.PathSet) {
                     VimIntegrityClient.Common.Log.Trace(String.Format("Updates received for {0}.{1}", propSpec.Type.FullName, path.Value));
                  }
               }

               // If a filter update reports any missing object, none of its object updates are
               // applied.
               if (!HasMissingObjectErrors(fUpd.MissingSet)) {
                  foreach (ObjectUpdate obj in fUpd.ObjectSet) {
                     if (!HasMissingPropertyErrors(obj.MissingSet)) {
                        switch (obj.Kind_) {
                           case ObjectUpdate.Kind.Enter:
                              ObjectAdded(obj.Obj, obj.ChangeSet);
                              break;
                           case ObjectUpdate.Kind.Modify:
                              ObjectUpdated(obj.Obj, obj.ChangeSet);
                              break;
                           case ObjectUpdate.Kind.Leave:
                              ObjectRemoved(obj.Obj);
                              break;
                        }
                        // Set for every object update that passes the property check, including
                        // kinds the switch does not handle.
                        needOnDataUpdated = true;
                     }
                  }
               }
            }
         }
         EndProcessUpdates();
         if (needOnDataUpdated) {
             OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
      }
      /// <summary>
      /// Adds each missing-object fault to LastCallErrors and returns true if there was at least
      /// one. Failed is raised whenever LastCallErrors is non-empty, so faults left from earlier
      /// checks raise it again even when arr is empty.
      /// </summary>
      bool HasMissingObjectErrors(MissingObjectArray arr) {
         bool retval = false;
         foreach (MissingObject obj in arr) {
            LastCallErrors.Add(obj.Fault);
            retval = true;
         }
         if (LastCallErrors.Count > 0) {
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
         }
         return retval;
      }
      /// <summary>
      /// Same pattern as HasMissingObjectErrors, applied to the missing properties of one object
      /// update.
      /// </summary>
      bool HasMissingPropertyErrors(MissingPropertyArray arr) {
         bool retval = false;
         foreach (MissingProperty obj in arr) {
            LastCallErrors.Add(obj.Fault);
            retval = true;
         }
         if (LastCallErrors.Count > 0) {
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
         }
         return retval;
      }
      /// <summary>
      /// An Enter for an ID that is already tracked is treated as a modify, so a repeated Enter
      /// never adds a duplicate item.
      /// </summary>
      void ObjectAdded(ManagedObject value, ChangeArray changeSet) {
         string id = value.ToString();
         VimIntegrityClient.Common.Log.Trace(String.Format("Updates received for ID {0}",id));
         if (mIdToInstance.ContainsKey(id)) {
            ObjectUpdated(value, changeSet);
            return;
         }
         // The instance is registered under its ID, filled from the change set, and only then
         // handed to AddItem.
         DataObjectType instance = new DataObjectType();
         mIdToInstance.Add(id, instance);
         foreach (Change change in changeSet) {
            SetProperty(instance, change);
         }
         AddItem(instance);
      }
      /// <summary>
      /// A Leave for an ID that is not tracked is ignored.
      /// </summary>
      void ObjectRemoved(ManagedObject value) {
         string id = value.ToString();
         if (mIdToInstance.ContainsKey(id)) {
            DataObjectType instance = mIdToInstance[id];
            RemoveItem(instance);
            mIdToInstance.Remove(id);
         }
      }
      /// <summary>
      /// A Modify for an unknown ID becomes an add. Each of ObjectAdded and ObjectUpdated calls the
      /// other only on the branch where the other's check will pass, so they cannot loop.
      /// </summary>
      void ObjectUpdated(ManagedObject value, ChangeArray changeSet) {
         string id = value.ToString();
         if (mIdToInstance.ContainsKey(id)) {
            DataObjectType instance = mIdToInstance[id];
            foreach (Change change in changeSet) {
               SetProperty(instance, change);
            }
            // Changes are applied in place, so the same instance is passed as both the old and the
            // new value.
            UpdateItem(instance, instance);
         }
         else {
            ObjectAdded(value, changeSet);
         }
      }
      /// <summary>
      /// Tries three lookups in order. An exact path replaces the whole value. A registered Top
      /// path applies NestedProperty inside the current DataObject value. A Top element with an
      /// ArrayKey and a registered Super path edits one element of an array property.
      /// </summary>
      void SetProperty(DataObjectType obj, Change change) {
         DAOPropertyDescriptor<DataObjectType> descriptor;
         if (mPathToDescriptorMap.TryGetValue(change.Name, out descriptor)) {
            descriptor.SetValue(obj, change.Val);
         }
         else if (mPathToDescriptorMap.TryGetValue(change.Name.Top, out descriptor)) {
            PropertyPath path = change.Name.NestedProperty;
            DataObject currentValue = descriptor.GetValue(obj) as DataObject;
            // If the property is unset or is not a DataObject, the nested change is dropped.
            if (currentValue != null) {
               PropertyCollectorOps.ApplyChangeToDataObject(path, change.Val, currentValue);
            }
         }
         //if needed index on one of the values inside the array
         else if (change.Name.Top.ArrayKey != null && mPathToDescriptorMap.TryGetValue(change.Name.Super, out descriptor)) {
            ArrayObject arrayValue = descriptor.GetValue(obj) as ArrayObject;
            string key = change.Name.Top.ArrayKey;
            if (arrayValue != null) {
               switch (change.Op_) {
                  case Change.Op.Add:
                     // Add appends change.Val without checking the key.
                     arrayValue.List.Add(change.Val);
                     break;
                  case Change.Op.Remove:
                  case Change.Op.IndirectRemove:
                     // Remove and IndirectRemove both find the element by key; a key with no match
                     // gives -1, and nothing is removed.
                     int index = GetElementIndexByKey(arrayValue, key);
                     if (index != -1) {
                        arrayValue.Remove(arrayValue.GetElement(index));
                     }
                     break;
                  case Change.Op.Assign:
                     // Assign replaces the matched element in place; an unmatched key leaves the
                     // array unchanged.
                     int indexForAssign = GetElementIndexByKey(arrayValue, key);
                     if (indexForAssign != -1) {
                        arrayValue.SetElement(indexForAssign, change.Val);
                     }
                     break;
               }
            }
         }
      }

      // needed if changeSet contains operations on 'keyed' arrays e.g. vm.capability.perfCounterArray
      private int GetElementIndexByKey(ArrayObject array, string key) {
         // The string key is compared by element type. For example, with int elements the key "42"
         // becomes 42 and matches the position that holds 42.
         Type et = array.ElementType;
         if (et == typeof(int)) {
            // Convert.ToInt32 throws FormatException if the key is not numeric.
            int ikey = Convert.ToInt32(key);
            for (int pos = 0; pos < array.Count; pos++) {
               if ((int)array.GetElement(pos) == ikey) {
                  return pos;
               }
            }
         }
         else if (et == typeof(string)) {
            string skey = key;
            for (int pos = 0; pos < array.Count; pos++) {
               if (((string)array.GetElement(pos)) == skey) {
                  return pos;
               }
            }
         }
         else if (typeof(ManagedObject).IsAssignableFrom(et)) {
            for (int pos = 0; pos < array.Count; pos++) {
               ManagedObject mo = (ManagedObject)array.GetElement(pos);
               // Managed-object elements match on their Suid.
               if (mo.Suid == key) {
                  return pos;
               }
            }
         }
         else {
            // Other element types match on the ToString of their Key property; a type with no Key
            // property never matches. For example, an element whose Key is 7 matches the key "7".
            PropertyInfo propertyInfo = et.GetProperty(IDENTIFIABLE_PROPERTY_NAME);
            GetPropertyValueDelegate propertyGetDelegate = PropertyAccessor.GetPropertyGetDelegate(et, IDENTIFIABLE_PROPERTY_NAME);
            if (propertyInfo != null) {
               for (int pos = 0; pos < array.Count; pos++) {
                  object val = array.GetElement(pos);
                  if (propertyGetDelegate(val).ToString() == key) {
                     return pos;
                  }
               }
            }
         }

         // Callers treat -1 as no match and leave the array as it is.
         return -1;
      }
   }
}
