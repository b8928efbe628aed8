/*
 * Supplies factory methods for Sysimage types to an IReflector. Each DefineN call gives the
 * reflector two delegates: one builds a new instance of a type, and the other builds that type's
 * array class at a requested capacity. The delegates point at the static CreateN and
 * CreateArrayOfN methods, so nothing is built until the reflector invokes them.
 */
namespace VmomiSupport.Reflection
{
   // Reflector definitions for all Sysimage types.
   public partial class ReflectorMapSysimageObjects : VirtualInfrastructure.IReflectorDefinition
   {
      // int -> object[]
      private static object CreateArrayOf238(
         int capacity
         )
      {
         return new Sysimage.Fault.Windows2003RegistryNotReadableArray(capacity);
      }

      /// <summary>
      /// Built once during static initialization and typed as the interface, so callers reach these
      /// definitions through IReflectorDefinition.
      /// </summary>
      public static readonly VirtualInfrastructure.IReflectorDefinition Instance = new ReflectorMapSysimageObjects();

      private static void Define239(
         VirtualInfrastructure.IReflector r
         )
      {
         // Registers the single-object factory for WriteError; the next call registers the
         // capacity-taking factory for WriteErrorArray, so the reflector can build either from its
         // Type.
         r.AddConstructor(typeof(Sysimage.Fault.WriteError), new VirtualInfrastructure.ReflectorConstructor(Create239));
         r.AddArrayConstructor(typeof(Sysimage.Fault.WriteErrorArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf239));
      }

      private static object Create239()
      {
         return new Sysimage.Fault.WriteError();
      }

      // int -> object[]
      private static object CreateArrayOf239(
         int capacity
         )
      {
         // The capacity goes straight to the array constructor; a request for 4 yields new
         // WriteErrorArray(4).
         return new Sysimage.Fault.WriteErrorArray(capacity);
      }

      private static void Define240(
         VirtualInfrastructure.IReflector r
         )
      {
         // Registers Computer in the same way, as a plain object factory plus an array factory.
         r.AddConstructor(typeof(Sysimage.Computer), new VirtualInfrastructure.ReflectorConstructor(Create240));
         r.AddArrayConstructor(typeof(Sysimage.ComputerArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf240));
      }

      private static object Create240()
      {
         return new Sysimage.Computer();
      }

      // int -> object[]
      private static object CreateArrayOf240(
         int capacity
         )
      {
         return new Sysimage.ComputerArray(capacity);
      }

      private static void Define241(
         VirtualInfrastructure.IReflector r
         )
      {
         // Registers FileCreateError and its array type through the same pair of calls.
         r.AddConstructor(typeof(Sysimage.Fault.FileCreateError), new VirtualInfrastructure.ReflectorConstructor(Create241));
         r.AddArrayConstructor(typeof(Sysimage.Fault.FileCreateErrorArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf241));
      }

      private static object Create241()
      {
         return new Sysimage.Fault.FileCreateError();
      }

      // int -> object[]
      private static object CreateArrayOf241(
         int capacity
         )
      {
         return new Sysimage.Fault.FileCreateErrorArray(capacity);
      }

      private static void Define242(
         VirtualInfrastructure.IReflector r
         )
      {
         // Registers FileOpenError and FileOpenErrorArray, again with one object factory and one
         // array factory.
         r.AddConstructor(typeof(Sysimage.Fault.FileOpenError), new VirtualInfrastructure.ReflectorConstructor(Create242));
         r.AddArrayConstructor(typeof(Sysimage.Fault.FileOpenErrorArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf242));
      }

      private static object Create242()
      {
         return new Sysimage.Fault.FileOpenError();
      }

      // int -> object[]
      private static object CreateArrayOf242(
         int capacity
         )
      {
         return new Sysimage.Fault.FileOpenErrorArray(capacity);
      }
   }
}
