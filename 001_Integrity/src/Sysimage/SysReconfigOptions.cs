/*
 * Extends ImageProcessingOptions with a target product version string, an InstallSVGA flag, an
 * optional VolumeMappingArray and an optional Prerequisites. The Prerequisites property has the
 * type that SysReconfig.GetPrerequisites returns, so that call's result can be stored here.
 * SysReconfigOptionsArray is the typed list.
 */
namespace Sysimage {
   using System;
   
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class SysReconfigOptions : ImageProcessingOptions {
       
       /// <summary>
       /// Starts as "" rather than null and is not marked Optional.
       /// </summary>
       protected string mTargetProductVersion = "";
       
       /// <summary>
       /// An uninitialized bool, so InstallSVGA is false until it is set.
       /// </summary>
       protected bool mInstallSVGA;
       
       /// <summary>
       /// Starts null, as does mPrerequisites. Both properties are marked Optional, so both may
       /// stay unset.
       /// </summary>
       protected VolumeMappingArray mVolumeMapping;
       
       protected Prerequisites mPrerequisites;
       
       public SysReconfigOptions() {
       }

       [VirtualInfrastructure.FilteredAsAttribute("targetProductVersion")]
       public string TargetProductVersion {
           get {
               return this.mTargetProductVersion;
           }
           set {
               this.mTargetProductVersion = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("installSVGA")]
       public bool InstallSVGA {
           get {
               return this.mInstallSVGA;
           }
           set {
               this.mInstallSVGA = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("volumeMapping")]
       [VirtualInfrastructure.OptionalAttribute()]
       public VolumeMappingArray VolumeMapping {
           get {
               return this.mVolumeMapping;
           }
           set {
               this.mVolumeMapping = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("prerequisites")]
       [VirtualInfrastructure.OptionalAttribute()]
       public Prerequisites Prerequisites {
           get {
               return this.mPrerequisites;
           }
           set {
               this.mPrerequisites = value;
           }
       }
       
       public static SysReconfigOptions NewInstance() {
           // The object from DataObject.New is cast to SysReconfigOptions, so a result of another
           // type throws InvalidCastException.
           return ((SysReconfigOptions)(VirtualInfrastructure.DataObject.New(typeof(SysReconfigOptions))));
       }
   }
   
   /// The typed collection data class for the SysReconfigOptions type.
   [System.SerializableAttribute()]
   public class SysReconfigOptionsArray : VirtualInfrastructure.ArrayObject {
       
       public SysReconfigOptionsArray() {
       }
       
       public SysReconfigOptionsArray(int capacity) : 
               base(capacity) {
       }
       
       public SysReconfigOptionsArray(SysReconfigOptions[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       public static implicit operator SysReconfigOptionsArray(SysReconfigOptions[] rhs) {
           return new SysReconfigOptionsArray(rhs);
       }
       
       public SysReconfigOptions this[int index] {
           get {
               // SysReconfigOptions is a class, so a null element returns null and a mistyped
               // element throws InvalidCastException.
               return ((SysReconfigOptions)(base.GetElement(index)));
           }
       }
       
       public void Append(SysReconfigOptions item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, SysReconfigOptions val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(SysReconfigOptions item) {
           base.Remove(((object)(item)));
       }
   }
}
