/*
 * Describes a VCB source VM as an EvteToSourceVMSpec data object with a vmx file path, a catalog
 * file path and an optional network username and password, plus a typed array wrapper. It declares
 * its own VmxFilePath, NetworkUsername and NetworkPassword, the same names that HostedSourceVMSpec
 * uses. In place of the hosted spec's Password it has CatalogFilePath.
 */
namespace Sysimage {
   using System;
   
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class VCBSourceVMSpec : EvteToSourceVMSpec {
       
       /// <summary>
       /// Starts as "" rather than null, as mCatalogFilePath does. Neither path property is marked
       /// Optional.
       /// </summary>
       protected string mVmxFilePath = "";
       
       protected string mCatalogFilePath = "";
       
       /// <summary>
       /// The network credentials have no initializer and start null, which matches their Optional
       /// marking.
       /// </summary>
       protected string mNetworkUsername;
       
       protected string mNetworkPassword;
       
       public VCBSourceVMSpec() {
       }

       [VirtualInfrastructure.FilteredAsAttribute("vmxFilePath")]
       public string VmxFilePath {
           get {
               return this.mVmxFilePath;
           }
           set {
               this.mVmxFilePath = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("catalogFilePath")]
       public string CatalogFilePath {
           get {
               return this.mCatalogFilePath;
           }
           set {
               this.mCatalogFilePath = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("networkUsername")]
       [VirtualInfrastructure.OptionalAttribute()]
       public string NetworkUsername {
           get {
               return this.mNetworkUsername;
           }
           set {
               this.mNetworkUsername = value;
           }
       }
       
       [VirtualInfrastructure.FilteredAsAttribute("networkPassword")]
       [VirtualInfrastructure.OptionalAttribute()]
       public string NetworkPassword {
           get {
               return this.mNetworkPassword;
           }
           set {
               this.mNetworkPassword = value;
           }
       }
       
       public static VCBSourceVMSpec NewInstance() {
           // The object from DataObject.New is cast to VCBSourceVMSpec, so a result of another
           // type throws InvalidCastException.
           return ((VCBSourceVMSpec)(VirtualInfrastructure.DataObject.New(typeof(VCBSourceVMSpec))));
       }
   }
   
   /// The typed collection data class for the VCBSourceVMSpec type.
   [System.SerializableAttribute()]
   public class VCBSourceVMSpecArray : VirtualInfrastructure.ArrayObject {
       
       public VCBSourceVMSpecArray() {
       }
       
       public VCBSourceVMSpecArray(int capacity) : 
               base(capacity) {
       }
       
       public VCBSourceVMSpecArray(VCBSourceVMSpec[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       public static implicit operator VCBSourceVMSpecArray(VCBSourceVMSpec[] rhs) {
           return new VCBSourceVMSpecArray(rhs);
       }
       
       public VCBSourceVMSpec this[int index] {
           get {
               // VCBSourceVMSpec is a class, so a null element returns null and a mistyped element
               // throws InvalidCastException.
               return ((VCBSourceVMSpec)(base.GetElement(index)));
           }
       }
       
       public void Append(VCBSourceVMSpec item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, VCBSourceVMSpec val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(VCBSourceVMSpec item) {
           base.Remove(((object)(item)));
       }
   }
}
