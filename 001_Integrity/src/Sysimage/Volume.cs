/*
 * Client-side proxy for a remote Volume managed object: it forwards every property read and
 * operation rather than computing anything locally. Property getters pass a path constant from
 * VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath to InvokePropertyGet and cast the returned
 * object. Operations pack their arguments into an object array and pass it, together with the
 * matching method constant, to InvokeMethod. Each member has a blocking form that returns the cast
 * result and an Async overload that also takes a return handler and hands back the invocation
 * object from the base. The class holds no fields, so all state lives behind the ManagedObject
 * base.
 */
namespace Sysimage {
   using System;
   using System.Security.Permissions;
   using System.Runtime.Remoting.Contexts;
   using VirtualInfrastructure;
   using VmomiSupport;
   using VMODL_String = System.String;

    [Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
   public  class Volume : ManagedObject {
      [PropertyAccessor("fsType")]
      public System.String GetFsType() {
          // Blocking read: the base returns the value as object, and the cast below throws
          // InvalidCastException if the remote value is not a string.
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.FsType);
          return (System.String)result;
      }

      [PropertyAccessor("fsType"), Async]
      public PropertyInvocation GetFsType(PropertyInvocationReturnHandler h) {
          // Non-blocking form of the same read: the handler goes to the base with the same path,
          // and the PropertyInvocation it returns is passed back uncast.
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.FsType);
      }

      [PropertyAccessor("label")]
      public System.String GetLabel() {
          // Same pattern as fsType: a null reply casts to a null string, so an absent label reads
          // as null, not as an empty string.
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.Label);
          return (System.String)result;
      }

      [PropertyAccessor("label"), Async]
      public PropertyInvocation GetLabel(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.Label);
      }

      [PropertyAccessor("flags")]
      public FsFlags GetFlags() {
          // Unlike most getters here, the path constant is explicitly cast to PropertyPath before
          // the call; the same cast appears for partition and in both async forms.
          Object result = InvokePropertyGet((PropertyPath) VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.Flags);
          return (FsFlags)result;
      }

      [PropertyAccessor("flags"), Async]
      public PropertyInvocation GetFlags(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, (PropertyPath) VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.Flags);
      }

      [PropertyAccessor("volumeType")]
      public VolumeType GetVolumeType() {
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.VolumeType);
          return (VolumeType)result;
      }

      [PropertyAccessor("volumeType"), Async]
      public PropertyInvocation GetVolumeType(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.VolumeType);
      }

      /// <summary>
      /// Carries the Optional attribute, as layoutInfo, windowsUniqueId and deviceName do; the
      /// getter adds no null handling of its own, so whatever the base returns is cast and passed
      /// on.
      /// </summary>
      [PropertyAccessor("partition"), Optional]
      public LegacyPartition GetPartition() {
          Object result = InvokePropertyGet((PropertyPath) VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.Partition);
          return (LegacyPartition)result;
      }

      [PropertyAccessor("partition"), Async, Optional]
      public PropertyInvocation GetPartition(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, (PropertyPath) VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.Partition);
      }

      [PropertyAccessor("capacity")]
      public System.Int64 GetCapacity() {
          // Unboxing to Int64 needs the boxed value to be exactly Int64: a boxed Int32 such as 512
          // would throw InvalidCastException, and a null reply would throw NullReferenceException.
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.Capacity);
          return (System.Int64)result;
      }

      [PropertyAccessor("capacity"), Async]
      public PropertyInvocation GetCapacity(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.Capacity);
      }

      [PropertyAccessor("spaceUsed")]
      public System.Int64 GetSpaceUsed() {
          // Same unboxing rule as capacity: only a boxed Int64 passes, and any other numeric type
          // or null throws.
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.SpaceUsed);
          return (System.Int64)result;
      }

      [PropertyAccessor("spaceUsed"), Async]
      public PropertyInvocation GetSpaceUsed(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.SpaceUsed);
      }

      [PropertyAccessor("layoutInfo"), Optional]
      public VolumeLayoutInfoArray GetLayoutInfo() {
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.LayoutInfo);
          return (VolumeLayoutInfoArray)result;
      }

      [PropertyAccessor("layoutInfo"), Async, Optional]
      public PropertyInvocation GetLayoutInfo(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.LayoutInfo);
      }

      [PropertyAccessor("uniqueId")]
      public System.String GetUniqueId() {
          // uniqueId is read as a string, while windowsUniqueId below is a separate optional
          // property typed as SbyteArray.
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.UniqueId);
          return (System.String)result;
      }

      [PropertyAccessor("uniqueId"), Async]
      public PropertyInvocation GetUniqueId(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.UniqueId);
      }

      [PropertyAccessor("windowsUniqueId"), Optional]
      public SbyteArray GetWindowsUniqueId() {
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.WindowsUniqueId);
          return (SbyteArray)result;
      }

      [PropertyAccessor("windowsUniqueId"), Async, Optional]
      public PropertyInvocation GetWindowsUniqueId(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.WindowsUniqueId);
      }

      [PropertyAccessor("needSnapshotForCloning")]
      public System.Boolean IsNeedSnapshotForCloning() {
          // Unboxing to Boolean means a null reply throws NullReferenceException rather than
          // reading as false.
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.NeedSnapshotForCloning);
          return (System.Boolean)result;
      }

      [PropertyAccessor("needSnapshotForCloning"), Async]
      public PropertyInvocation IsNeedSnapshotForCloning(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.NeedSnapshotForCloning);
      }

      [PropertyAccessor("deviceName"), Optional]
      public System.String GetDeviceName() {
          Object result = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.DeviceName);
          return (System.String)result;
      }

      [PropertyAccessor("deviceName"), Async, Optional]
      public PropertyInvocation GetDeviceName(PropertyInvocationReturnHandler h) {
          return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Volume.PropertyPath.DeviceName);
      }

      public File OpenFile(System.String path, File.AccessMode access, File.CreationMode creation) {
          // Arguments travel only by position in this array, so swapping entries changes which
          // value each remote parameter receives.
          object[] invokeParams = new object[] {path, access, creation, };
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.OpenFile, invokeParams);
          return (File)result;
      }

      [Async]
      public MethodInvocation OpenFile(System.String path, File.AccessMode access, File.CreationMode creation, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {path, access, creation, };
          // Builds the same argument array as the blocking form, but returns the MethodInvocation
          // from the base instead of a File.
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.OpenFile, invokeParams);
      }

      /// <summary>
      /// vol carries the Optional attribute and stays in the array even when null, so destination
      /// and flag keep the third and fourth slots.
      /// </summary>
      public void CopyOneFile(System.String source, [Optional]
                  Volume vol, System.String destination, FileOpFlags flag) {
          object[] invokeParams = new object[] {source, vol, destination, flag, };
          InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.CopyOneFile, invokeParams);
      }

      [Async]
      public MethodInvocation CopyOneFile(System.String source, [Optional]
                  Volume vol, System.String destination, FileOpFlags flag, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {source, vol, destination, flag, };
          // The handler is passed beside the array rather than inside it, so argument positions
          // match the blocking overload exactly.
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.CopyOneFile, invokeParams);
      }

      public void DeleteOneFile(System.String path, FileOpFlags flag) {
          object[] invokeParams = new object[] {path, flag, };
          InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.DeleteOneFile, invokeParams);
      }

      [Async]
      public MethodInvocation DeleteOneFile(System.String path, FileOpFlags flag, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {path, flag, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.DeleteOneFile, invokeParams);
      }

      /// <summary>
      /// Packs its arguments in the same source, vol, destination, flag order as CopyOneFile, and a
      /// null vol still takes the second slot.
      /// </summary>
      public void MoveOneFile(System.String source, [Optional]
                  Volume vol, System.String destination, FileOpFlags flag) {
          object[] invokeParams = new object[] {source, vol, destination, flag, };
          InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.MoveOneFile, invokeParams);
      }

      [Async]
      public MethodInvocation MoveOneFile(System.String source, [Optional]
                  Volume vol, System.String destination, FileOpFlags flag, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {source, vol, destination, flag, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.MoveOneFile, invokeParams);
      }

      public ImageProcessingTask Format([Optional]
                  System.String fsType, [Optional]
                  System.String volumeLabel, [Optional]
                  System.Nullable<Int32> targetOsVersion, [Optional]
                  System.Nullable<Int32> allocationSizeInBytes, [Optional]
                  System.Nullable<System.Boolean> compress, [Optional]
                  System.Nullable<System.Boolean> quickFormat) {
          // Boxing each Nullable puts either the plain value or a null reference into the array: a
          // targetOsVersion of 5 becomes a boxed Int32 5, while an unset quickFormat becomes null
          // in the sixth slot.
          object[] invokeParams = new object[] {fsType, volumeLabel, targetOsVersion, allocationSizeInBytes, compress, quickFormat, };
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.Format, invokeParams);
          return (ImageProcessingTask)result;
      }

      /// <summary>
      /// The async Format keeps the six optional values in the same slots and adds only the
      /// handler, which stays outside the array.
      /// </summary>
      [Async]
      public MethodInvocation Format([Optional]
                  System.String fsType, [Optional]
                  System.String volumeLabel, [Optional]
                  System.Nullable<Int32> targetOsVersion, [Optional]
                  System.Nullable<Int32> allocationSizeInBytes, [Optional]
                  System.Nullable<System.Boolean> compress, [Optional]
                  System.Nullable<System.Boolean> quickFormat, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {fsType, volumeLabel, targetOsVersion, allocationSizeInBytes, compress, quickFormat, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.Format, invokeParams);
      }

      /// <summary>
      /// Like Format, this returns an ImageProcessingTask rather than a plain result, and it sends
      /// dest and options in that order.
      /// </summary>
      public ImageProcessingTask CloneTo(Volume dest, VolumeCloningOptions options) {
          object[] invokeParams = new object[] {dest, options, };
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.CloneTo, invokeParams);
          return (ImageProcessingTask)result;
      }

      [Async]
      public MethodInvocation CloneTo(Volume dest, VolumeCloningOptions options, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {dest, options, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.CloneTo, invokeParams);
      }

      public FileInfoArray ListDirectory(System.String path) {
          object[] invokeParams = new object[] {path, };
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.ListDirectory, invokeParams);
          // The contents for path come back as one FileInfoArray; a reply of any other type makes
          // the cast throw InvalidCastException.
          return (FileInfoArray)result;
      }

      [Async]
      public MethodInvocation ListDirectory(System.String path, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {path, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.ListDirectory, invokeParams);
      }

      public System.Boolean CheckFileExists(System.String path) {
          object[] invokeParams = new object[] {path, };
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.CheckFileExists, invokeParams);
          // The Boolean is unboxed from the reply, so a null reply throws NullReferenceException
          // instead of meaning the file is absent.
          return (System.Boolean)result;
      }

      [Async]
      public MethodInvocation CheckFileExists(System.String path, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {path, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.CheckFileExists, invokeParams);
      }

      public VolumeDisposer CreateSnapshot(SnapshotCreationOptions options) {
          object[] invokeParams = new object[] {options, };
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.CreateSnapshot, invokeParams);
          // The snapshot result is typed as VolumeDisposer, not as Volume.
          return (VolumeDisposer)result;
      }

      [Async]
      public MethodInvocation CreateSnapshot(SnapshotCreationOptions options, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {options, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.CreateSnapshot, invokeParams);
      }

      public FileVersionInfoArray GetFileVersion(System.String path) {
          object[] invokeParams = new object[] {path, };
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.GetFileVersion, invokeParams);
          // The reply is typed as an array, FileVersionInfoArray, rather than as a single record.
          return (FileVersionInfoArray)result;
      }

      [Async]
      public MethodInvocation GetFileVersion(System.String path, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {path, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.GetFileVersion, invokeParams);
      }

      public System.String GetPathInGuest() {
          // Calls with no arguments still pass an empty array rather than null; Mount, Unmount and
          // Export use the same pattern.
          object[] invokeParams = new object [] {};
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.GetPathInGuest, invokeParams);
          return (System.String)result;
      }

      [Async]
      public MethodInvocation GetPathInGuest(MethodInvocationReturnHandler h) {
          object[] invokeParams = new object [] {};
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.GetPathInGuest, invokeParams);
      }

      /// <summary>
      /// Mount and Unmount are separate remote calls with no shared state here, because this proxy
      /// does not record whether the volume is mounted.
      /// </summary>
      public System.String Mount() {
          object[] invokeParams = new object [] {};
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.Mount, invokeParams);
          return (System.String)result;
      }

      [Async]
      public MethodInvocation Mount(MethodInvocationReturnHandler h) {
          object[] invokeParams = new object [] {};
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.Mount, invokeParams);
      }

      public void Unmount() {
          object[] invokeParams = new object [] {};
          InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.Unmount, invokeParams);
      }

      [Async]
      public MethodInvocation Unmount(MethodInvocationReturnHandler h) {
          object[] invokeParams = new object [] {};
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.Unmount, invokeParams);
      }

      public ExportInfo Export() {
          object[] invokeParams = new object [] {};
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.Export, invokeParams);
          return (ExportInfo)result;
      }

      [Async]
      public MethodInvocation Export(MethodInvocationReturnHandler h) {
          object[] invokeParams = new object [] {};
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.Export, invokeParams);
      }

      public void PutFile(System.String localSrc, System.String destination) {
          // The local path is the first argument here (localSrc) but the second in GetFile
          // (localDestination), so each array keeps its own method's order.
          object[] invokeParams = new object[] {localSrc, destination, };
          InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.PutFile, invokeParams);
      }

      [Async]
      public MethodInvocation PutFile(System.String localSrc, System.String destination, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {localSrc, destination, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.PutFile, invokeParams);
      }

      public void GetFile(System.String src, System.String localDestination) {
          object[] invokeParams = new object[] {src, localDestination, };
          InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.GetFile, invokeParams);
      }

      [Async]
      public MethodInvocation GetFile(System.String src, System.String localDestination, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {src, localDestination, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.GetFile, invokeParams);
      }

      public RegistryHive OpenRegistry(System.String path, System.Boolean writeAccess) {
          // writeAccess is boxed as a Boolean into the second slot, after path.
          object[] invokeParams = new object[] {path, writeAccess, };
          object result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.OpenRegistry, invokeParams);
          return (RegistryHive)result;
      }

      [Async]
      public MethodInvocation OpenRegistry(System.String path, System.Boolean writeAccess, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {path, writeAccess, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.OpenRegistry, invokeParams);
      }

      public void AdjustBootSector(Int32 heads, Int32 sectors, Int32 startingSector) {
          // heads, sectors and startingSector are boxed as Int32 values in that order; nothing
          // checks their ranges here, so a zero or negative value is sent as given.
          object[] invokeParams = new object[] {heads, sectors, startingSector, };
          InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Volume.AdjustBootSector, invokeParams);
      }

      [Async]
      public MethodInvocation AdjustBootSector(Int32 heads, Int32 sectors, Int32 startingSector, MethodInvocationReturnHandler h) {
          object[] invokeParams = new object[] {heads, sectors, startingSector, };
          return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Volume.AdjustBootSector, invokeParams);
      }

      /// <summary>
      /// protected internal means only code in this assembly or a subclass can call this
      /// constructor.
      /// </summary>
      protected internal Volume() {
      }
   }
}
