/*
 * Provides two small helpers for data loaders. One is a typed accessor that reads and writes one
 * named property of T through delegates built once. The other is the event data passed when a
 * loader's status changes.
 */
using System;
using VirtualInfrastructure;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.DataLoaders {
   /// <summary>
   /// PropertyDescriptor for objects retrieved from DAO.
   /// Note that PropertySpec cannot be maintained for DAO objects.
   /// </summary>
   public class DAOPropertyDescriptor<T> {
      private readonly PropertyPath mPath;
      private readonly GetPropertyValueDelegate mGetDel;
      private readonly SetPropertyValueDelegate mSetDel;

      /// <summary>
      /// Both delegates are looked up once here from typeof(T) and the property name, so each later
      /// GetValue or SetValue is a single delegate call; the path is only stored.
      /// </summary>
      public DAOPropertyDescriptor(string propName, PropertyPath propPath) {
         mPath = propPath;
         mGetDel = PropertyAccessor.GetPropertyGetDelegate(typeof(T), propName);
         mSetDel = PropertyAccessor.GetPropertySetDelegate(typeof(T), propName);
      }

      public PropertyPath Path {
         get { return mPath; }
      }

      public object GetValue(T component) {
         return mGetDel(component);
      }

      public void SetValue(T component, object value) {
         mSetDel(component, value);
      }
   }

   public class LoaderStatusChangedEventArgs : EventArgs {
      public readonly LoaderStatus NewStatus;

      public LoaderStatusChangedEventArgs(LoaderStatus newStatus) {
         NewStatus = newStatus;
      }
   }

}
