// Stand-in: the outside runtime's reflector contract that the generated ReflectorMap* classes fill.
using System;
using System.Collections.Generic;

namespace VirtualInfrastructure
{
   public delegate object ReflectorFieldGetter(object src);

   public delegate void ReflectorFieldSetter(object dst, object fieldValue);

   public delegate object ReflectorConstructor();

   public delegate object ReflectorArrayConstructor(int capacity);

   /// <summary>One wire field of a type with its accessors.</summary>
   public class ReflectorFieldInfo
   {
      public ReflectorFieldInfo(string name, ReflectorFieldGetter getter, ReflectorFieldSetter setter)
      {
         Name = name;
         Getter = getter;
         Setter = setter;
      }

      public string Name { get; private set; }
      public ReflectorFieldGetter Getter { get; private set; }
      public ReflectorFieldSetter Setter { get; private set; }
   }

   /// <summary>Receives the field lists and factories of the generated types.</summary>
   public interface IReflector
   {
      void AddFields(Type type, List<ReflectorFieldInfo> fields);
      void AddConstructor(Type type, ReflectorConstructor constructor);
      void AddArrayConstructor(Type arrayType, ReflectorArrayConstructor constructor);
   }

   /// <summary>A generated map that registers its types with a reflector.</summary>
   public interface IReflectorDefinition
   {
      void Define(IReflector reflector);
   }
}
