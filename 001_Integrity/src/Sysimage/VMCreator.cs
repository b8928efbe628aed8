/*
 * Acts as a client proxy for a managed object that remaps a VM's devices, creates a VM and
 * destroys one. Each operation has a blocking overload that returns its cast result and an [Async]
 * overload that takes a MethodInvocationReturnHandler and returns a MethodInvocation. Both
 * overloads pack their arguments into an object array and pass it, with the method's descriptor
 * from VmomiSupport.MetaTypes, to the inherited InvokeMethod, so the array position carries the
 * parameter order.
 */
namespace Sysimage
{
using System;
using System.Linq;
using System.Collections.Generic;

[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class VMCreator : VirtualInfrastructure.ManagedObject {

   /// <summary>
   /// Protected internal, so only code in this assembly or a subclass can construct one.
   /// </summary>
   protected internal VMCreator()
   { }

   public Sysimage.DeviceMappingResult RemapDevices(Vmomi.Vm.ConfigInfo sourceConfig, Sysimage.VMOptions options)
   {
      System.Object[] _args;
      System.Object _result;
      // Slot 0 holds sourceConfig and slot 1 holds options; swapping them would send each value in
      // the other's place.
      var tmp0 = new System.Object[2];
      tmp0[0] = (System.Object) sourceConfig;
tmp0[1] = (System.Object) options;
      _args = tmp0;
      _result = this.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMCreator.RemapDevices, _args);
      // The cast throws InvalidCastException if the invocation yields another type, while a null
      // result passes through as null.
      return (Sysimage.DeviceMappingResult) _result;
   }

   [VirtualInfrastructure.Async]
   public VirtualInfrastructure.MethodInvocation RemapDevices(Vmomi.Vm.ConfigInfo sourceConfig, Sysimage.VMOptions options, VirtualInfrastructure.MethodInvocationReturnHandler h)
   {
      System.Object[] _args;
      var tmp0 = new System.Object[2];
      tmp0[0] = (System.Object) sourceConfig;
      tmp0[1] = (System.Object) options;
      _args = tmp0;
      // The handler h receives the outcome; this overload returns the invocation object, not a
      // DeviceMappingResult.
      return this.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMCreator.RemapDevices, _args);
   }

   public Sysimage.VmSpec CreateVM(Sysimage.VMOptions options)
   {
      System.Object[] _args;
      System.Object _result;
      var tmp0 = new System.Object[1];
      tmp0[0] = (System.Object) options;
      _args = tmp0;
      _result = this.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMCreator.CreateVM, _args);
      // Same cast rule as RemapDevices: a result of another type throws InvalidCastException and
      // null passes through.
      return (Sysimage.VmSpec) _result;
   }

   [VirtualInfrastructure.Async]
   public VirtualInfrastructure.MethodInvocation CreateVM(Sysimage.VMOptions options, VirtualInfrastructure.MethodInvocationReturnHandler h)
   {
      System.Object[] _args;
      var tmp0 = new System.Object[1];
      tmp0[0] = (System.Object) options;
      _args = tmp0;
      return this.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMCreator.CreateVM, _args);
   }

   /// <summary>
   /// Takes a EvteToSourceVMSpec, not the VmSpec that CreateVM returns, and gives back no result.
   /// </summary>
   public void DestroyVM(Sysimage.EvteToSourceVMSpec vmSpec)
   {
      System.Object[] _args;
      var tmp0 = new System.Object[1];
      tmp0[0] = (System.Object) vmSpec;
      _args = tmp0;
      // Any value the invocation returns is discarded.
      this.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMCreator.DestroyVM, _args);
   }

   [VirtualInfrastructure.Async]
   public VirtualInfrastructure.MethodInvocation DestroyVM(Sysimage.EvteToSourceVMSpec vmSpec, VirtualInfrastructure.MethodInvocationReturnHandler h)
   {
      System.Object[] _args;
      var tmp0 = new System.Object[1];
      tmp0[0] = (System.Object) vmSpec;
      _args = tmp0;
      return this.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMCreator.DestroyVM, _args);
   }
}

[System.Serializable]
public class VMCreatorArray : VirtualInfrastructure.ArrayObject {

   public VMCreatorArray()
   { }

   public VMCreatorArray(int capacity) : base(capacity)
   { }

   public VMCreatorArray(Sysimage.VMCreator[] c) : base(c)
   { }

   public static implicit operator VMCreatorArray(Sysimage.VMCreator[] rhs) {
      return new VMCreatorArray(rhs);
   }

   /// <summary>
   /// Casts each stored element back to VMCreator.
   /// </summary>
   public new Sysimage.VMCreator this[int index] {
      get { return (Sysimage.VMCreator) base.GetElement(index); }
   }

   public void Append(Sysimage.VMCreator item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.VMCreator val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.VMCreator item) {
      base.Remove(item);
   }

}

} // end namespace Sysimage
