namespace EvteTo.Presentation.GridViewEx.Data
{
   using System;
   using System.Collections.Generic;
   using System.Reflection;

   /// <summary>
   /// Hands out getter and setter delegates for a public instance property named by a string.
   /// Delegates are cached per type and property name, so repeated lookups are cheap.
   /// </summary>
   public static class PropertyAccessor
   {
      /// <summary>
      /// Returns a delegate reading the named property of instances of type, or null when the
      /// type has no readable public property of that name.
      /// </summary>
      public static GetPropertyValueDelegate GetPropertyGetDelegate(Type type, string propertyName)
      {
         string key = MakeKey(type, propertyName);
         lock (mGetters)
         {
            GetPropertyValueDelegate getter;
            if (!mGetters.TryGetValue(key, out getter))
            {
               PropertyInfo property = FindProperty(type, propertyName);
               if (property != null && property.CanRead && property.GetIndexParameters().Length == 0)
               {
                  getter = delegate(object instance) { return property.GetValue(instance, null); };
               }
               mGetters[key] = getter;
            }
            return getter;
         }
      }

      /// <summary>
      /// Returns a delegate writing the named property of instances of type, or null when the
      /// type has no writable public property of that name.
      /// </summary>
      public static SetPropertyValueDelegate GetPropertySetDelegate(Type type, string propertyName)
      {
         string key = MakeKey(type, propertyName);
         lock (mSetters)
         {
            SetPropertyValueDelegate setter;
            if (!mSetters.TryGetValue(key, out setter))
            {
               PropertyInfo property = FindProperty(type, propertyName);
               if (property != null && property.CanWrite && property.GetIndexParameters().Length == 0)
               {
                  setter = delegate(object instance, object value) { property.SetValue(instance, value, null); };
               }
               mSetters[key] = setter;
            }
            return setter;
         }
      }

      private static string MakeKey(Type type, string propertyName)
      {
         return type.AssemblyQualifiedName + "|" + propertyName;
      }

      /// <summary>
      /// The most derived declaration wins when a property is redeclared with new.
      /// </summary>
      private static PropertyInfo FindProperty(Type type, string propertyName)
      {
         if (type == null || string.IsNullOrEmpty(propertyName))
         {
            return null;
         }
         for (Type t = type; t != null; t = t.BaseType)
         {
            PropertyInfo property = t.GetProperty(propertyName,
               BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (property != null)
            {
               return property;
            }
         }
         // Interfaces declare their properties separately from their base interfaces.
         foreach (Type i in type.GetInterfaces())
         {
            PropertyInfo property = i.GetProperty(propertyName);
            if (property != null)
            {
               return property;
            }
         }
         return null;
      }

      private static readonly Dictionary<string, GetPropertyValueDelegate> mGetters =
         new Dictionary<string, GetPropertyValueDelegate>();
      private static readonly Dictionary<string, SetPropertyValueDelegate> mSetters =
         new Dictionary<string, SetPropertyValueDelegate>();
   }
}
