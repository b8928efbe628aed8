/*
 * Holds one hotfix record as a serializable data object: an identifier, a name hint, an installer
 * path, a network username and password, and a HotfixType value. HotfixInfoArray, its typed list,
 * is the type of Prerequisites.Hotfixes. Every string field starts as "" and none is marked
 * Optional. The source VM specs differ here, because their network credentials start null and are
 * marked Optional.
 */
namespace Sysimage {
   using System;
   
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class HotfixInfo : Vmomi.DynamicData {
       
       protected string mIdentifier = "";
       
       protected string mNameHint = "";
       
       protected string mInstallerPath = "";
       
       protected string mNetworkUsername = "";
       
       protected string mNetworkPassword = "";
       
       /// <summary>
       /// Has no initializer, so it holds default(HotfixType) until Type is assigned, even though
       /// the property is not marked Optional.
       /// </summary>
       protected HotfixType mType;
       
       public HotfixInfo() {
       }

       [VirtualInfrastructure.FilteredAsAttribute("identifier")]
       public string Identifier {
           get {
               return this.mIdentifier;
           }
           set {
               this.mIdentifier = value;
           }
       }

       [VirtualInfrastructure.FilteredAsAttribute("nameHint")]
       public string NameHint {
           get {
               return this.mNameHint;
           }
           set {
               this.mNameHint = value;
           }
       }

       [VirtualInfrastructure.FilteredAsAttribute("installerPath")]
       public string InstallerPath {
           get {
               return this.mInstallerPath;
           }
           set {
               this.mInstallerPath = value;
           }
       }

       [VirtualInfrastructure.FilteredAsAttribute("networkUsername")]
       public string NetworkUsername {
           get {
               return this.mNetworkUsername;
           }
           set {
               this.mNetworkUsername = value;
           }
       }

       [VirtualInfrastructure.FilteredAsAttribute("networkPassword")]
       public string NetworkPassword {
           get {
               return this.mNetworkPassword;
           }
           set {
               this.mNetworkPassword = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("type")]
       public HotfixType Type {
           get {
               return this.mType;
           }
           set {
               this.mType = value;
           }
       }
       
       public static HotfixInfo NewInstance() {
           // The object from DataObject.New is cast to HotfixInfo, so a result of another type
           // would throw InvalidCastException here.
           return ((HotfixInfo)(VirtualInfrastructure.DataObject.New(typeof(HotfixInfo))));
       }
   }
   
   /// The typed collection data class for the HotfixInfo type.
   [System.SerializableAttribute()]
   public class HotfixInfoArray : VirtualInfrastructure.ArrayObject {
       
       public HotfixInfoArray() {
       }
       
       public HotfixInfoArray(int capacity) : 
               base(capacity) {
       }
       
       public HotfixInfoArray(HotfixInfo[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       /// <summary>
       /// Lets a HotfixInfo[] be assigned directly wherever a HotfixInfoArray is expected, such as
       /// Prerequisites.Hotfixes. The array is handed to the base constructor as an ICollection.
       /// </summary>
       public static implicit operator HotfixInfoArray(HotfixInfo[] rhs) {
           return new HotfixInfoArray(rhs);
       }
       
       public HotfixInfo this[int index] {
           get {
               // Append and Insert store elements as object, so this cast is what restores the
               // element type. An element of another type, put in through the base class, would
               // throw InvalidCastException here.
               return ((HotfixInfo)(base.GetElement(index)));
           }
       }
       
       public void Append(HotfixInfo item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, HotfixInfo val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(HotfixInfo item) {
           base.Remove(((object)(item)));
       }
   }
}
