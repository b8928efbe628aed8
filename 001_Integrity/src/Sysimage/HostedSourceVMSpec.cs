/*
 * Describes a hosted source VM as an EvteToSourceVMSpec data object. It holds a vmx file path, an
 * optional password and an optional network username and password, and it comes with a typed array
 * wrapper. New instances come from NewInstance, which asks DataObject.New for the type. The array
 * stores elements as object and casts them back when read through its indexer.
 */
namespace Sysimage {
   using System;
   
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class HostedSourceVMSpec : EvteToSourceVMSpec {
       
       /// <summary>
       /// Starts as an empty string, not null, so a new object reads "" here; this property is not
       /// marked Optional. The other three fields have no initializer and start null, which matches
       /// their Optional marking.
       /// </summary>
       protected string mVmxFilePath = "";
       
       protected string mPassword;
       
       protected string mNetworkUsername;
       
       protected string mNetworkPassword;
       
       public HostedSourceVMSpec() {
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
       
       [VirtualInfrastructure.FilteredAsAttribute("password")]
       [VirtualInfrastructure.OptionalAttribute()]
       public string Password {
           get {
               return this.mPassword;
           }
           set {
               this.mPassword = value;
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
       
       public static HostedSourceVMSpec NewInstance() {
           // DataObject.New is given the runtime type and returns an object that is cast here. A
           // non-null result of any other type would throw InvalidCastException rather than return
           // a wrong object.
           return ((HostedSourceVMSpec)(VirtualInfrastructure.DataObject.New(typeof(HostedSourceVMSpec))));
       }
   }
   
   /// The typed collection data class for the HostedSourceVMSpec type.
   [System.SerializableAttribute()]
   public class HostedSourceVMSpecArray : VirtualInfrastructure.ArrayObject {
       
       public HostedSourceVMSpecArray() {
       }
       
       public HostedSourceVMSpecArray(int capacity) : 
               base(capacity) {
       }
       
       public HostedSourceVMSpecArray(HostedSourceVMSpec[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       public static implicit operator HostedSourceVMSpecArray(HostedSourceVMSpec[] rhs) {
           return new HostedSourceVMSpecArray(rhs);
       }
       
       public HostedSourceVMSpec this[int index] {
           get {
               // HostedSourceVMSpec is a class, so a null element comes back as null instead of
               // throwing during the cast.
               return ((HostedSourceVMSpec)(base.GetElement(index)));
           }
       }
       
       public void Append(HostedSourceVMSpec item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, HostedSourceVMSpec val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(HostedSourceVMSpec item) {
           base.Remove(((object)(item)));
       }
   }
}
