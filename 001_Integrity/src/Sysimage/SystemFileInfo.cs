/*
 * Records one file as a path name, a version string and an integer HotfixIndex in a serializable
 * data object. Its typed list, SystemFileInfoArray, is the type of Prerequisites.Files.
 */
namespace Sysimage {
   using System;
   
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class SystemFileInfo : Vmomi.DynamicData {
       
       /// <summary>
       /// Starts as "" rather than null, as mVersion does, and neither property is marked Optional.
       /// </summary>
       protected string mPathName = "";
       
       /// <summary>
       /// Starts at -1 rather than 0. That value is below every valid zero-based index, so a new
       /// object cannot be mistaken for one whose HotfixIndex was set to 0.
       /// </summary>
       protected int mHotfixIndex = -1;
       
       protected string mVersion = "";
       
       public SystemFileInfo() {
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("pathName")]
       public string PathName {
           get {
               return this.mPathName;
           }
           set {
               this.mPathName = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("hotfixIndex")]
       public int HotfixIndex {
           get {
               return this.mHotfixIndex;
           }
           set {
               this.mHotfixIndex = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("version")]
       public string Version {
           get {
               return this.mVersion;
           }
           set {
               this.mVersion = value;
           }
       }
       
       public static SystemFileInfo NewInstance() {
           // The object from DataObject.New is cast to SystemFileInfo, so a result of another type
           // throws InvalidCastException.
           return ((SystemFileInfo)(VirtualInfrastructure.DataObject.New(typeof(SystemFileInfo))));
       }
   }
   
   /// The typed collection data class for the SystemFileInfo type.
   [System.SerializableAttribute()]
   public class SystemFileInfoArray : VirtualInfrastructure.ArrayObject {
       
       public SystemFileInfoArray() {
       }
       
       public SystemFileInfoArray(int capacity) : 
               base(capacity) {
       }
       
       public SystemFileInfoArray(SystemFileInfo[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       public static implicit operator SystemFileInfoArray(SystemFileInfo[] rhs) {
           return new SystemFileInfoArray(rhs);
       }
       
       public SystemFileInfo this[int index] {
           get {
               // SystemFileInfo is a class, so a null element returns null. An element of another
               // type throws InvalidCastException.
               return ((SystemFileInfo)(base.GetElement(index)));
           }
       }
       
       public void Append(SystemFileInfo item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, SystemFileInfo val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(SystemFileInfo item) {
           base.Remove(((object)(item)));
       }
   }
}
