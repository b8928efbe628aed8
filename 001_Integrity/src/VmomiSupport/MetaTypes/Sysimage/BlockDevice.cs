/*
 * Describes the Sysimage BlockDevice type so that property paths can be built against it. Each
 * node holds a provider type and a path string, and the static PropertyPath property starts a root
 * node with an empty path. The static constructor resolves six method-name handles against the
 * mirrored type. BlockDeviceArray reaches one element by adding a key fragment to the array path,
 * or adds "length" for the count.
 */
namespace VmomiSupport.MetaTypes.Sysimage
{
   using global::Sysimage;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class BlockDevice : Disposable
   {
      /// <summary>
      /// Static field initializers run before the static constructor body, so this field is already
      /// set when the MethodNameProvider below reads it.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.BlockDevice);
      public BlockDevice(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      public static BlockDevice PropertyPath { get { return new BlockDevice(MirroredType, ""); } }
      public static readonly
         MethodName Dispose = null;
      public static readonly
         MethodName MakeSticky = null;
      public static readonly
         MethodName GetSize = null;
      public static readonly
         MethodName Seek = null;
      public static readonly
         MethodName Read = null;
      public static readonly
         MethodName Write = null;
      static BlockDevice() {
         MethodNameProvider MethodNameProviderInstance = new MethodNameProvider(MirroredType);
         // Each lookup passes a preferred and a legacy spelling. Where the two differ, only the
         // case of the first letter changes, as with GetSize and getSize.
         Dispose = MethodNameProviderInstance[ "Dispose" /* preferred */, "Dispose" /* legacy */];
         MakeSticky = MethodNameProviderInstance[ "MakeSticky" /* preferred */, "MakeSticky" /* legacy */];
         GetSize = MethodNameProviderInstance[ "GetSize" /* preferred */, "getSize" /* legacy */];
         Seek = MethodNameProviderInstance[ "Seek" /* preferred */, "seek" /* legacy */];
         Read = MethodNameProviderInstance[ "Read" /* preferred */, "read" /* legacy */];
         Write = MethodNameProviderInstance[ "Write" /* preferred */, "write" /* legacy */];
      }
   }

   public class BlockDeviceArray
         : PropertyContainer
   {
      public BlockDeviceArray(System.Type pt, string pp) : base(pt, pp) {}
      public BlockDevice this[global::Sysimage.BlockDevice key] { get { return new BlockDevice(_Provider, _Path + QK(key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
