// Stand-in: the outside runtime's vmodl attributes and privilege ids (declarative only; read by reflection).
using System;

namespace VirtualInfrastructure
{
   [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
   public sealed class VmodlVersionAttribute : Attribute
   {
      public VmodlVersionAttribute(string version) { Version = version; }
      public string Version { get; private set; }
   }

   /// <summary>The wire (vmodl) name of a data object property.</summary>
   [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
   public sealed class FilteredAsAttribute : Attribute
   {
      public FilteredAsAttribute(string name) { Name = name; }
      public string Name { get; private set; }
   }

   [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
   public sealed class OptionalAttribute : Attribute
   {
   }

   [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
   public sealed class RequiresPrivilegeAttribute : Attribute
   {
      public RequiresPrivilegeAttribute(string privilege) { Privilege = privilege; }
      public string Privilege { get; private set; }
   }

   /// <summary>Marks a proxy method that reads the named property of its managed object.</summary>
   [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
   public sealed class PropertyAccessorAttribute : Attribute
   {
      public PropertyAccessorAttribute(string property) { Property = property; }
      public string Property { get; private set; }
   }

   [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
   public sealed class AsyncAttribute : Attribute
   {
   }

   [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
   public sealed class VmodlNamespaceAttribute : Attribute
   {
      public VmodlNamespaceAttribute(string name) { Name = name; }
      public string Name { get; private set; }
   }
}

namespace VmomiSupport
{
   /// <summary>A privilege name, as the generated PrivilegeIds tables declare them.</summary>
   [Serializable]
   public class PrivilegeId
   {
      public PrivilegeId(string name) { Name = name; }
      public string Name { get; private set; }
      public override string ToString() { return Name; }
      public override bool Equals(object obj) { PrivilegeId o = obj as PrivilegeId; return o != null && o.Name == Name; }
      public override int GetHashCode() { return Name == null ? 0 : Name.GetHashCode(); }
   }
}
