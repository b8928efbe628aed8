/*
 * Client-side binding for a SysMigration managed object with two remote operations,
 * CalculateStorageLayout and Clone. Each operation has an asynchronous overload and a synchronous
 * overload. The asynchronous one takes a MethodInvocationReturnHandler and returns a
 * MethodInvocation; the synchronous one returns the unmarshaled result cast to TargetStorageLayout
 * or ImageProcessingTask. Every overload packs its arguments into an object array in declaration
 * order and passes it to InvokeMethod together with that operation's entry from
 * VmomiSupport.MetaTypes. CalculateStorageLayout returns the same type that Clone takes as
 * targetStorageLayout, so one call's result can feed the other. Nested types supply the
 * MappingMode enum, the SourceVolumeInfo data object and typed arrays for both.
 */
namespace Sysimage {
   using Vmomi;
   using VmomiSupport;
   using System;
   
   /// The SysMigration managed object type public managed methods.
   /// <code>
   ///    TargetStorageLayout CalculateStorageLayout (
   ///       ObjectLocator sourceComputer,
   ///       Sysimage.SysMigration.MappingMode mappingMode,
   ///       string[] sourceDiskUniqueIds, /* optional */
   ///       Sysimage.SysMigration.SourceVolumeInfo[] sourceVolumes, /* optional */
   ///       DiskSpec[] targetDisks, /* optional */
   ///       string targetProductVersion,
   ///       DiskCreationOptions defaultCreationOptions,
   ///       System.Nullable<System.Int32> resizeRatio, /* optional */
   ///       System.Nullable<System.Int64> minVolumeSize) /* optional */
   ///    ImageProcessingTask Clone (
   ///       ObjectLocator sourceComputer,
   ///       VmSpec targetVMSpec,
   ///       TargetStorageLayout targetStorageLayout,
   ///       System.Nullable<System.Int32> maxBandwidth, /* optional */
   ///       bool clonePagefile,
   ///       bool updateBootIni,
   ///       bool updateDriveLetters,
   ///       bool clearDirtyBootFlag)
   /// </code>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class SysMigration : VirtualInfrastructure.ManagedObject {
       
       /// <summary>
       /// Typed list of MappingMode values. Each value is boxed to object when it is added or
       /// inserted and unboxed when it is read.
       /// </summary>
       [System.SerializableAttribute()]
       public class MappingModeArray : VirtualInfrastructure.ArrayObject {
           
           public MappingModeArray() {
           }
           
           public MappingModeArray(int capacity) : 
                   base(capacity) {
           }
           
           public MappingModeArray(Sysimage.SysMigration.MappingMode[] c) : 
                   base(((System.Collections.ICollection)(c))) {
           }
           
           public static implicit operator MappingModeArray(Sysimage.SysMigration.MappingMode[] rhs) {
               return new MappingModeArray(rhs);
           }
           
           public Sysimage.SysMigration.MappingMode this[int index] {
               get {
                   // This cast unboxes the stored object. Because MappingMode is a value type, a
                   // null element throws NullReferenceException rather than yielding SingleDisk.
                   return ((Sysimage.SysMigration.MappingMode)(base.GetElement(index)));
               }
           }
           
           public void Append(Sysimage.SysMigration.MappingMode item) {
               base.Append(((object)(item)));
           }
           
           public void Insert(int index, Sysimage.SysMigration.MappingMode val) {
               base.Insert(index, ((object)(val)));
           }
           
           public void Remove(Sysimage.SysMigration.MappingMode item) {
               base.Remove(((object)(item)));
           }
       }

       /// <summary>
       /// Nested data object that pairs a source volume's unique id with an optional target
       /// capacity. It is the element type of the optional sourceVolumes argument of
       /// CalculateStorageLayout.
       /// </summary>
       [System.SerializableAttribute()]
       [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
       public class SourceVolumeInfo : Vmomi.DynamicData {
           
           protected string mSourceVolumeUniqueId = "";
           
           /// <summary>
           /// Defaults to null rather than 0, so "no capacity given" stays distinct from a capacity
           /// of 0. A null value boxes to a null reference when the object is handed on.
           /// </summary>
           protected System.Nullable<long> mTargetVolumeCapacity = default(System.Nullable<long>);
           
           public SourceVolumeInfo() {
           }
           
           [VirtualInfrastructure.FilteredAsAttribute("sourceVolumeUniqueId")]
           public string SourceVolumeUniqueId {
               get {
                   return this.mSourceVolumeUniqueId;
               }
               set {
                   this.mSourceVolumeUniqueId = value;
               }
           }
           
           [VirtualInfrastructure.FilteredAsAttribute("targetVolumeCapacity")]
           [VirtualInfrastructure.OptionalAttribute()]
           public System.Nullable<long> TargetVolumeCapacity {
               get {
                   return this.mTargetVolumeCapacity;
               }
               set {
                   this.mTargetVolumeCapacity = value;
               }
           }
           
           public static SourceVolumeInfo NewInstance() {
               // The object from DataObject.New is cast to SourceVolumeInfo, so a result of
               // another type throws InvalidCastException.
               return ((SourceVolumeInfo)(VirtualInfrastructure.DataObject.New(typeof(SourceVolumeInfo))));
           }
       }
       
       /// The typed collection data class for the SourceVolumeInfo type.
       [System.SerializableAttribute()]
       public class SourceVolumeInfoArray : VirtualInfrastructure.ArrayObject {
           
           public SourceVolumeInfoArray() {
           }
           
           public SourceVolumeInfoArray(int capacity) : 
                   base(capacity) {
           }
           
           public SourceVolumeInfoArray(Sysimage.SysMigration.SourceVolumeInfo[] c) : 
                   base(((System.Collections.ICollection)(c))) {
           }
           
           public static implicit operator SourceVolumeInfoArray(Sysimage.SysMigration.SourceVolumeInfo[] rhs) {
               return new SourceVolumeInfoArray(rhs);
           }
           
           public Sysimage.SysMigration.SourceVolumeInfo this[int index] {
               get {
                   return ((Sysimage.SysMigration.SourceVolumeInfo)(base.GetElement(index)));
               }
           }
           
           public void Append(Sysimage.SysMigration.SourceVolumeInfo item) {
               base.Append(((object)(item)));
           }
           
           public void Insert(int index, Sysimage.SysMigration.SourceVolumeInfo val) {
               base.Insert(index, ((object)(val)));
           }
           
           public void Remove(Sysimage.SysMigration.SourceVolumeInfo item) {
               base.Remove(((object)(item)));
           }
       }

       /// <summary>
       /// The members have explicit values 0, 1 and 2, so default(MappingMode) and an unset
       /// MappingMode field are SingleDisk. The mappingMode argument is boxed with one of these
       /// values when it goes into the argument array.
       /// </summary>
       public enum MappingMode {
           
           SingleDisk = 0,
           
           VolumePerDisk = 1,
           
           DiskPerDisk = 2,
       }
       
       /// <param name="sourceDiskUniqueIds">Null, if not specified.</param>
       /// <param name="sourceVolumes">Null, if not specified.</param>
       /// <param name="targetDisks">Null, if not specified.</param>
       /// <param name="resizeRatio">Null, if not specified.</param>
       /// <param name="minVolumeSize">Null, if not specified.</param>
       [VirtualInfrastructure.AsyncAttribute()]
       public  VirtualInfrastructure.MethodInvocation  CalculateStorageLayout(ObjectLocator  sourceComputer, Sysimage.SysMigration.MappingMode  mappingMode, [VirtualInfrastructure.OptionalAttribute()] VirtualInfrastructure.StringArray  sourceDiskUniqueIds, [VirtualInfrastructure.OptionalAttribute()] Sysimage.SysMigration.SourceVolumeInfoArray  sourceVolumes, [VirtualInfrastructure.OptionalAttribute()] DiskSpecArray  targetDisks, System.String  targetProductVersion, DiskCreationOptions  defaultCreationOptions, [VirtualInfrastructure.OptionalAttribute()] System.Nullable<int>  resizeRatio, [VirtualInfrastructure.OptionalAttribute()] System.Nullable<long>  minVolumeSize, VirtualInfrastructure.MethodInvocationReturnHandler  h)
       {
           // The element order must match the parameter order listed in the code block above,
           // because the array is positional; swapping two entries would send values under the
           // wrong parameter. A null resizeRatio or minVolumeSize boxes to a null reference, just
           // like an omitted sourceDiskUniqueIds, sourceVolumes or targetDisks.
           object[] pVmomiArgs =  new object[] {sourceComputer,mappingMode,sourceDiskUniqueIds,sourceVolumes,targetDisks,targetProductVersion,defaultCreationOptions,resizeRatio,minVolumeSize};
           // Uses the same metadata entry as the synchronous overload but also passes h. It
           // returns InvokeMethod's MethodInvocation directly, so no TargetStorageLayout cast
           // happens in this method.
           return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.SysMigration.CalculateStorageLayout, pVmomiArgs);
       }
       
       /// <param name="sourceDiskUniqueIds">Null, if not specified.</param>
       /// <param name="sourceVolumes">Null, if not specified.</param>
       /// <param name="targetDisks">Null, if not specified.</param>
       /// <param name="resizeRatio">Null, if not specified.</param>
       /// <param name="minVolumeSize">Null, if not specified.</param>
       public  TargetStorageLayout  CalculateStorageLayout(ObjectLocator  sourceComputer, Sysimage.SysMigration.MappingMode  mappingMode, [VirtualInfrastructure.OptionalAttribute()] VirtualInfrastructure.StringArray  sourceDiskUniqueIds, [VirtualInfrastructure.OptionalAttribute()] Sysimage.SysMigration.SourceVolumeInfoArray  sourceVolumes, [VirtualInfrastructure.OptionalAttribute()] DiskSpecArray  targetDisks, System.String  targetProductVersion, DiskCreationOptions  defaultCreationOptions, [VirtualInfrastructure.OptionalAttribute()] System.Nullable<int>  resizeRatio, [VirtualInfrastructure.OptionalAttribute()] System.Nullable<long>  minVolumeSize)
       {
           object[] pVmomiArgs =  new object[] {sourceComputer,mappingMode,sourceDiskUniqueIds,sourceVolumes,targetDisks,targetProductVersion,defaultCreationOptions,resizeRatio,minVolumeSize};
           System.Object pUnmarshaledReturnVal;
           // InvokeMethod returns an untyped object. A null result passes through the cast as
           // null, and a result of another type throws InvalidCastException.
           pUnmarshaledReturnVal = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.SysMigration.CalculateStorageLayout, pVmomiArgs);
           return ((TargetStorageLayout)(pUnmarshaledReturnVal));
       }

       /// <param name="maxBandwidth">Null, if not specified.</param>
       [VirtualInfrastructure.AsyncAttribute()]
       public  VirtualInfrastructure.MethodInvocation  Clone(ObjectLocator  sourceComputer, VmSpec  targetVMSpec, TargetStorageLayout  targetStorageLayout, [VirtualInfrastructure.OptionalAttribute()] System.Nullable<int>  maxBandwidth, System.Boolean  clonePagefile, System.Boolean  updateBootIni, System.Boolean  updateDriveLetters, System.Boolean  clearDirtyBootFlag, VirtualInfrastructure.MethodInvocationReturnHandler  h)
       {
           // Eight arguments in the order of the Clone signature in the code block above. A null
           // maxBandwidth boxes to a null reference, while the four bool flags are always boxed as
           // true or false, because they have no optional form.
           object[] pVmomiArgs =  new object[] {sourceComputer,targetVMSpec,targetStorageLayout,maxBandwidth,clonePagefile,updateBootIni,updateDriveLetters,clearDirtyBootFlag};
           // Returns the MethodInvocation from InvokeMethod without casting anything to
           // ImageProcessingTask.
           return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.SysMigration.Clone, pVmomiArgs);
       }
       
       /// <param name="maxBandwidth">Null, if not specified.</param>
       public  ImageProcessingTask  Clone(ObjectLocator  sourceComputer, VmSpec  targetVMSpec, TargetStorageLayout  targetStorageLayout, [VirtualInfrastructure.OptionalAttribute()] System.Nullable<int>  maxBandwidth, System.Boolean  clonePagefile, System.Boolean  updateBootIni, System.Boolean  updateDriveLetters, System.Boolean  clearDirtyBootFlag)
       {
           object[] pVmomiArgs =  new object[] {sourceComputer,targetVMSpec,targetStorageLayout,maxBandwidth,clonePagefile,updateBootIni,updateDriveLetters,clearDirtyBootFlag};
           System.Object pUnmarshaledReturnVal;
           // The untyped result is cast to ImageProcessingTask on the next step. A null result
           // stays null, and any other type throws InvalidCastException.
           pUnmarshaledReturnVal = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.SysMigration.Clone, pVmomiArgs);
           return ((ImageProcessingTask)(pUnmarshaledReturnVal));
       }
       /// <summary>
       /// Protected internal, so only code in this assembly or a derived class can construct a
       /// SysMigration with new.
       /// </summary>
       protected internal SysMigration() {
       }
   }
   
   /// The typed collection data class for the SysMigration type.
   [System.SerializableAttribute()]
   public class SysMigrationArray : VirtualInfrastructure.ArrayObject {
       
       public SysMigrationArray() {
       }
       
       public SysMigrationArray(int capacity) : 
               base(capacity) {
       }
       
       public SysMigrationArray(SysMigration[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       /// <summary>
       /// Lets a SysMigration[] be used wherever a SysMigrationArray is expected, by handing the
       /// array to the base constructor as an ICollection.
       /// </summary>
       public static implicit operator SysMigrationArray(SysMigration[] rhs) {
           return new SysMigrationArray(rhs);
       }
       
       public SysMigration this[int index] {
           get {
               // SysMigration is a class, so a null element returns null. An element of another
               // type throws InvalidCastException.
               return ((SysMigration)(base.GetElement(index)));
           }
       }
       
       public void Append(SysMigration item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, SysMigration val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(SysMigration item) {
           base.Remove(((object)(item)));
       }
   }
}
