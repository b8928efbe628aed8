/*
 * Client-side binding for a SysReconfig managed object, an ImageProcessor subtype, with one remote
 * operation, GetPrerequisites. The asynchronous form hands a return handler to InvokeMethod. The
 * synchronous form casts the unmarshaled result to Prerequisites. Both forms send the single comp
 * argument with the same VmomiSupport.MetaTypes entry, and SysReconfigArray is the typed list.
 */
namespace Sysimage {
   using Vmomi;
   using VmomiSupport;
   using System;
   
   /// The SysReconfig managed object type public managed methods.
   /// <code>
   ///    Sysimage.Prerequisites GetPrerequisites (
   ///       ObjectLocator comp)
   /// </code>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class SysReconfig : ImageProcessor {
       
       /// <param name="comp">Cannot be null.</param>
       [VirtualInfrastructure.AsyncAttribute()]
       public  VirtualInfrastructure.MethodInvocation  GetPrerequisites(ObjectLocator  comp, VirtualInfrastructure.MethodInvocationReturnHandler  h)
       {
           // A one-element array, because the operation takes only comp. No null check happens
           // here before the array is sent.
           object[] pVmomiArgs =  new object[] {comp};
           return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.SysReconfig.GetPrerequisites, pVmomiArgs);
       }
       
       /// <param name="comp">Cannot be null.</param>
       public  Prerequisites  GetPrerequisites(ObjectLocator  comp)
       {
           object[] pVmomiArgs =  new object[] {comp};
           System.Object pUnmarshaledReturnVal;
           pUnmarshaledReturnVal = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.SysReconfig.GetPrerequisites, pVmomiArgs);
           // A null result stays null and another type throws InvalidCastException. The returned
           // Prerequisites can be assigned to SysReconfigOptions.Prerequisites.
           return ((Prerequisites)(pUnmarshaledReturnVal));
       }
       /// <summary>
       /// Protected internal, so only this assembly or derived classes can construct a SysReconfig
       /// directly.
       /// </summary>
       protected internal SysReconfig() {
       }
   }
   
   /// The typed collection data class for the SysReconfig type.
   [System.SerializableAttribute()]
   public class SysReconfigArray : VirtualInfrastructure.ArrayObject {
       
       public SysReconfigArray() {
       }
       
       public SysReconfigArray(int capacity) : 
               base(capacity) {
       }
       
       public SysReconfigArray(SysReconfig[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       public static implicit operator SysReconfigArray(SysReconfig[] rhs) {
           return new SysReconfigArray(rhs);
       }
       
       public SysReconfig this[int index] {
           get {
               return ((SysReconfig)(base.GetElement(index)));
           }
       }
       
       public void Append(SysReconfig item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, SysReconfig val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(SysReconfig item) {
           base.Remove(((object)(item)));
       }
   }
}
