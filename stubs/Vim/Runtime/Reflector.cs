// Stand-in: the outside runtime's reflector, filled from the generated ReflectorMap* definitions;
// the marshaller reads and writes data object fields through it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace VirtualInfrastructure.Runtime
{
   public class Reflector : IReflector
   {
      public static readonly Reflector Instance = new Reflector();

      private readonly Dictionary<Type, List<ReflectorFieldInfo>> mFields = new Dictionary<Type, List<ReflectorFieldInfo>>();
      private readonly Dictionary<Type, ReflectorConstructor> mConstructors = new Dictionary<Type, ReflectorConstructor>();
      private readonly Dictionary<Type, ReflectorArrayConstructor> mArrayConstructors = new Dictionary<Type, ReflectorArrayConstructor>();
      private readonly HashSet<Assembly> mLoaded = new HashSet<Assembly>();

      public void AddFields(Type type, List<ReflectorFieldInfo> fields)
      {
         lock (this) { mFields[type] = fields; }
      }

      public void AddConstructor(Type type, ReflectorConstructor constructor)
      {
         lock (this) { mConstructors[type] = constructor; }
      }

      public void AddArrayConstructor(Type arrayType, ReflectorArrayConstructor constructor)
      {
         lock (this) { mArrayConstructors[arrayType] = constructor; }
      }

      /// <summary>Runs every IReflectorDefinition of the assembly once.</summary>
      public void Load(Assembly assembly)
      {
         lock (this)
         {
            if (!mLoaded.Add(assembly))
               return;
         }
         foreach (IReflectorDefinition d in SoapMaps.Instances<IReflectorDefinition>(assembly))
            d.Define(this);
      }

      /// <summary>The registered wire fields of exactly this type, or null.</summary>
      public List<ReflectorFieldInfo> GetFields(Type type)
      {
         lock (this) { List<ReflectorFieldInfo> l; return mFields.TryGetValue(type, out l) ? l : null; }
      }

      /// <summary>A new instance from the registered factory, or null when none is registered.</summary>
      public object Create(Type type)
      {
         ReflectorConstructor c;
         lock (this) { mConstructors.TryGetValue(type, out c); }
         return c == null ? null : c();
      }

      /// <summary>A new array wrapper from the registered factory, or null when none is registered.</summary>
      public object CreateArray(Type arrayType, int capacity)
      {
         ReflectorArrayConstructor c;
         lock (this) { mArrayConstructors.TryGetValue(arrayType, out c); }
         return c == null ? null : c(capacity);
      }
   }
}
