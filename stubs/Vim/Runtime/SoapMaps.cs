// Stand-in: how the outside runtime keeps the SOAP type and method names of the generated bindings.
using System;
using System.Collections.Generic;
using System.Reflection;
using VirtualInfrastructure.Soap.Interfaces;

namespace VirtualInfrastructure.Runtime
{
   /// <summary>"Namespace.Type.Method" → SOAP operation name, as the bindings' ISoapMappingInitializer fills it.</summary>
   public class SoapMethodMap : ISoapMethodMap
   {
      private readonly Dictionary<string, string> mMethods = new Dictionary<string, string>();

      public void AddMethod(string methodName, string soapName)
      {
         lock (mMethods) { mMethods[methodName] = soapName; }
      }

      /// <summary>The wire name of the method, or null when the map has none.</summary>
      public string Lookup(string methodName)
      {
         lock (mMethods) { string s; return mMethods.TryGetValue(methodName, out s) ? s : null; }
      }

      public int Count
      {
         get { lock (mMethods) { return mMethods.Count; } }
      }
   }

   /// <summary>CLR type → SOAP type name; every entry also goes to the process-wide SoapTypeNames.</summary>
   public class SoapNameMap : ISoapNameMap
   {
      private readonly Dictionary<Type, string> mTypes = new Dictionary<Type, string>();

      public void AddTypeMap(Type type, string soapName)
      {
         lock (mTypes) { mTypes[type] = soapName; }
         SoapTypeNames.Add(type, soapName);
      }

      public string Lookup(Type type)
      {
         lock (mTypes) { string s; return mTypes.TryGetValue(type, out s) ? s : null; }
      }
   }

   /// <summary>Process-wide SOAP type names (ManagedObject.WsdlTypeName); the class name when none is mapped.</summary>
   public static class SoapTypeNames
   {
      private static readonly Dictionary<Type, string> sNames = new Dictionary<Type, string>();
      private static readonly Dictionary<string, Type> sTypes = new Dictionary<string, Type>();

      public static void Add(Type type, string soapName)
      {
         lock (sNames)
         {
            sNames[type] = soapName;
            sTypes[soapName] = type;
         }
      }

      public static string Get(Type type)
      {
         lock (sNames)
         {
            string s;
            return sNames.TryGetValue(type, out s) ? s : type.Name;
         }
      }

      /// <summary>The type mapped to a SOAP name, or null.</summary>
      public static Type Find(string soapName)
      {
         lock (sNames) { Type t; return sTypes.TryGetValue(soapName, out t) ? t : null; }
      }
   }

   /// <summary>Runs the ISoapMappingInitializer types of a bindings assembly into the maps.</summary>
   public static class SoapMaps
   {
      public static void Fill(Assembly vmodlAssembly, ISoapNameMap names, ISoapMethodMap methods)
      {
         foreach (ISoapMappingInitializer init in Instances<ISoapMappingInitializer>(vmodlAssembly))
         {
            init.FillNameMap(names);
            init.FillMethodMap(methods);
         }
      }

      /// <summary>One instance of each concrete type of the assembly implementing T: its static
      /// Instance field or property when it has one, else a new one.</summary>
      public static List<T> Instances<T>(Assembly assembly) where T : class
      {
         List<T> result = new List<T>();
         Type[] types;
         try { types = assembly.GetTypes(); }
         catch (ReflectionTypeLoadException e) { types = e.Types; }
         foreach (Type t in types)
         {
            if (t == null || t.IsAbstract || t.IsInterface || !typeof(T).IsAssignableFrom(t))
               continue;
            const BindingFlags bf = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
            object inst = null;
            FieldInfo f = t.GetField("Instance", bf);
            if (f != null)
               inst = f.GetValue(null);
            PropertyInfo p = inst == null ? t.GetProperty("Instance", bf) : null;
            if (p != null)
               inst = p.GetValue(null, null);
            if (inst == null && t.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null) != null)
               inst = Activator.CreateInstance(t, true);
            if (inst is T)
               result.Add((T)inst);
         }
         return result;
      }
   }
}
