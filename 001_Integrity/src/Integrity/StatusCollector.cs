/*
 * Exposes a status collector through two operations: reading its entity property and calling
 * Remove. Each is offered in a blocking form and in an asynchronous form that takes a return
 * handler. All four go through the inherited InvokePropertyGet and InvokeMethod helpers, keyed by
 * constants from VmomiSupport.MetaTypes.
 */
using System;

namespace Integrity
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class StatusCollector : Disposable
   {
      #region " Client Code "
      /// <summary>
      /// Client Call routine
      /// </summary>
      [VirtualInfrastructure.PropertyAccessorAttribute("entity")]
      public Vmomi.ManagedEntity 
         GetEntity()
      {
         // The path constant is cast to PropertyPath for the call; the returned object is then
         // cast to ManagedEntity, which gives null for a null result and throws
         // InvalidCastException for any other type.
         object invRet = InvokePropertyGet((VirtualInfrastructure.PropertyPath) VmomiSupport.MetaTypes.Integrity.StatusCollector.PropertyPath.Entity);
         return (Vmomi.ManagedEntity)(invRet);
      }
      #endregion
      
      #region " Client Code "
      /// <summary>
      /// Client Call routine
      /// </summary>
      [VirtualInfrastructure.PropertyAccessorAttribute("entity")]
      [VirtualInfrastructure.Async]
      public VirtualInfrastructure.PropertyInvocation 
         GetEntity(VirtualInfrastructure.PropertyInvocationReturnHandler h)
      {
          // Returns a PropertyInvocation instead of the entity; the handler h is handed to the
          // helper with the same path as the blocking form.
          return InvokePropertyGet(h, (VirtualInfrastructure.PropertyPath) VmomiSupport.MetaTypes.Integrity.StatusCollector.PropertyPath.Entity);
      }
      #endregion
      
      #region " Client Code "
      /// <summary>
      /// Client Call routine
      /// </summary>
      [VirtualInfrastructure.RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")]
      public void Remove()
      {
         // Remove takes no arguments, so an empty argument array is passed rather than null.
         object[] a = new object[0];
         InvokeMethod(VmomiSupport.MetaTypes.Integrity.StatusCollector.Remove, a);
         
         return;
      }
      #endregion
      
      #region " Client Code "
      /// <summary>
      /// Client Call routine
      /// </summary>
      [VirtualInfrastructure.RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")]
      [VirtualInfrastructure.Async]
      public VirtualInfrastructure.MethodInvocation 
         Remove(VirtualInfrastructure.MethodInvocationReturnHandler h)
      {
         object[] a = new object[0];
         // Same empty argument array as the blocking form, plus the handler; the MethodInvocation
         // is returned to the caller.
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.StatusCollector.Remove, a);
      }
      #endregion
      
      /// <summary>
      /// protected internal limits construction to this assembly and to subclasses.
      /// </summary>
      protected internal StatusCollector()
      : base()
      {
      }
   }
}
