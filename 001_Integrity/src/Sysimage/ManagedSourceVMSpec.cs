/*
 * Describes a managed source VM as an EvteToSourceVMSpec data object that carries a
 * LoginCredentials value and a VmMoId string, with a typed array wrapper alongside. The hosted and
 * VCB specs keep a username and password as separate strings. This spec keeps its credentials in a
 * single LoginCredentials object.
 */
namespace Sysimage {
   using System;
   
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class ManagedSourceVMSpec : EvteToSourceVMSpec {
       
       /// <summary>
       /// Has no initializer, so it stays null until Creds is set, although the property is not
       /// marked Optional.
       /// </summary>
       protected LoginCredentials mCreds;
       
       /// <summary>
       /// Starts as "" rather than null, so VmMoId reads as an empty string on a new object.
       /// </summary>
       protected string mVmMoId = "";
       
       public ManagedSourceVMSpec() {
       }
      
       [VirtualInfrastructure.FilteredAsAttribute("creds")]
       public LoginCredentials Creds {
           get {
               return this.mCreds;
           }
           set {
               this.mCreds = value;
           }
       }

       [VirtualInfrastructure.FilteredAsAttribute("vmMoId")]
       public string VmMoId {
           get {
               return this.mVmMoId;
           }
           set {
               this.mVmMoId = value;
           }
       }
       
       public static ManagedSourceVMSpec NewInstance() {
           // DataObject.New is given the type and its object result is cast. A result of another
           // type would throw InvalidCastException instead of returning a mistyped spec.
           return ((ManagedSourceVMSpec)(VirtualInfrastructure.DataObject.New(typeof(ManagedSourceVMSpec))));
       }
   }
   
   /// The typed collection data class for the ManagedSourceVMSpec type.
   [System.SerializableAttribute()]
   public class ManagedSourceVMSpecArray : VirtualInfrastructure.ArrayObject {
       
       public ManagedSourceVMSpecArray() {
       }
       
       public ManagedSourceVMSpecArray(int capacity) : 
               base(capacity) {
       }
       
       public ManagedSourceVMSpecArray(ManagedSourceVMSpec[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       public static implicit operator ManagedSourceVMSpecArray(ManagedSourceVMSpec[] rhs) {
           return new ManagedSourceVMSpecArray(rhs);
       }
       
       public ManagedSourceVMSpec this[int index] {
           get {
               return ((ManagedSourceVMSpec)(base.GetElement(index)));
           }
       }
       
       public void Append(ManagedSourceVMSpec item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, ManagedSourceVMSpec val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(ManagedSourceVMSpec item) {
           base.Remove(((object)(item)));
       }
   }
}
