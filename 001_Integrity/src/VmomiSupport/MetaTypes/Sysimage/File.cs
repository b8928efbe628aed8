/*
 * Describes the Sysimage File type for building property paths, beneath BlockDevice. It redeclares
 * the same six method-name handles that BlockDevice has. FileArray indexes its elements by a
 * Sysimage.File key.
 */
namespace VmomiSupport.MetaTypes.Sysimage
{
   using global::Sysimage;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class File : BlockDevice
   {
      private static System.Type MirroredType = typeof(global::Sysimage.File);
      public File(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      public static File PropertyPath { get { return new File(MirroredType, ""); } }
      /// <summary>
      /// These static fields hide the fields of the same names in BlockDevice. File.Read and the
      /// other handles therefore refer to values resolved here, not to the base class ones.
      /// </summary>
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
      static File() {
         // The provider is built from File's own mirrored type, not BlockDevice's, so the same
         // names are looked up against Sysimage.File.
         MethodNameProvider MethodNameProviderInstance = new MethodNameProvider(MirroredType);
         Dispose = MethodNameProviderInstance[ "Dispose" /* preferred */, "Dispose" /* legacy */];
         MakeSticky = MethodNameProviderInstance[ "MakeSticky" /* preferred */, "MakeSticky" /* legacy */];
         GetSize = MethodNameProviderInstance[ "GetSize" /* preferred */, "getSize" /* legacy */];
         Seek = MethodNameProviderInstance[ "Seek" /* preferred */, "seek" /* legacy */];
         Read = MethodNameProviderInstance[ "Read" /* preferred */, "read" /* legacy */];
         Write = MethodNameProviderInstance[ "Write" /* preferred */, "write" /* legacy */];
      }
   }

   public class FileArray
         : PropertyContainer
   {
      public FileArray(System.Type pt, string pp) : base(pt, pp) {}
      public File this[global::Sysimage.File key] { get { return new File(_Provider, _Path + QK(key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
