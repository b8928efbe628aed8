/*
 * Bundles an OsInfo, an optional SystemFileInfoArray and an optional HotfixInfoArray into one
 * serializable data object, with PrerequisitesArray as its typed list.
 * SysReconfig.GetPrerequisites returns this type. SysReconfigOptions can carry an instance in its
 * Prerequisites property. The array wrapper is declared before the class it wraps, which C# allows
 * within a namespace.
 */
namespace Sysimage {
   using System;
   
   /// The typed collection data class for the Prerequisites type.
   [System.SerializableAttribute()]
   public class PrerequisitesArray : VirtualInfrastructure.ArrayObject {
       
       public PrerequisitesArray() {
       }
       
       public PrerequisitesArray(int capacity) : 
               base(capacity) {
       }
       
       public PrerequisitesArray(Prerequisites[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       public static implicit operator PrerequisitesArray(Prerequisites[] rhs) {
           return new PrerequisitesArray(rhs);
       }
       
       public Prerequisites this[int index] {
           get {
               // Prerequisites is a class, so a null element comes back as null. An element of
               // another type throws InvalidCastException.
               return ((Prerequisites)(base.GetElement(index)));
           }
       }
       
       public void Append(Prerequisites item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, Prerequisites val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(Prerequisites item) {
           base.Remove(((object)(item)));
       }
   }
   
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class Prerequisites : Vmomi.DynamicData {
       
       /// <summary>
       /// All three fields start null. OsInfo is the only one not marked Optional, while Files and
       /// Hotfixes may be left unset.
       /// </summary>
       protected OsInfo mOsInfo;
       
       protected SystemFileInfoArray mFiles;
       
       protected HotfixInfoArray mHotfixes;
       
       public Prerequisites() {
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("osInfo")]
       public OsInfo OsInfo {
           get {
               return this.mOsInfo;
           }
           set {
               this.mOsInfo = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("files")]
       [VirtualInfrastructure.OptionalAttribute()]
       public SystemFileInfoArray Files {
           get {
               return this.mFiles;
           }
           set {
               this.mFiles = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("hotfixes")]
       [VirtualInfrastructure.OptionalAttribute()]
       public HotfixInfoArray Hotfixes {
           get {
               return this.mHotfixes;
           }
           set {
               this.mHotfixes = value;
           }
       }
       
       public static Prerequisites NewInstance() {
           // The object from DataObject.New is cast to Prerequisites, so a result of another type
           // throws InvalidCastException here.
           return ((Prerequisites)(VirtualInfrastructure.DataObject.New(typeof(Prerequisites))));
       }
   }
}
