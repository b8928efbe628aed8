/*
 * Describes the Sysimage DiskSet type so that property paths can be built against it. The static
 * constructor resolves the Dispose, MakeSticky, GetDisks and GetVolumes method-name handles once.
 * DiskSetArray indexes its elements by a Sysimage.DiskSet key.
 */
namespace VmomiSupport.MetaTypes.Sysimage
{
   using global::Sysimage;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class DiskSet : Disposable
   {
      private static System.Type MirroredType = typeof(global::Sysimage.DiskSet);
      public DiskSet(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      public static DiskSet PropertyPath { get { return new DiskSet(MirroredType, ""); } }
      public static readonly
         MethodName Dispose = null;
      public static readonly
         MethodName MakeSticky = null;
      public static readonly
         MethodName GetDisks = null;
      public static readonly
         MethodName GetVolumes = null;
      static DiskSet() {
         // The provider is built from MirroredType and is used only inside this constructor. The
         // readonly fields start as null and hold their handles once type initialization finishes.
         MethodNameProvider MethodNameProviderInstance = new MethodNameProvider(MirroredType);
         Dispose = MethodNameProviderInstance[ "Dispose" /* preferred */, "Dispose" /* legacy */];
         MakeSticky = MethodNameProviderInstance[ "MakeSticky" /* preferred */, "MakeSticky" /* legacy */];
         GetDisks = MethodNameProviderInstance[ "GetDisks" /* preferred */, "getDisks" /* legacy */];
         GetVolumes = MethodNameProviderInstance[ "GetVolumes" /* preferred */, "getVolumes" /* legacy */];
      }
   }

   public class DiskSetArray
         : PropertyContainer
   {
      public DiskSetArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// The element path appends QK(key) straight to _Path with no _Resolver between them, whereas
      /// Length adds _Resolver before "length".
      /// </summary>
      public DiskSet this[global::Sysimage.DiskSet key] { get { return new DiskSet(_Provider, _Path + QK(key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
