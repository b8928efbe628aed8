using System;
using VirtualInfrastructure;

namespace Integrity {
   /// <summary>
   /// A managed object whose server-side resources can be released.
   /// </summary>
   [System.Serializable()]
   [VmodlVersionAttribute("integrity.version.version1")]
   public class Disposable
         : VirtualInfrastructure.ManagedObject
   {

      /// <summary>
      /// Releases the resources held for this object.
      /// </summary>
      [RequiresPrivilege("System.Read")]
      public void Dispose()
      {
         // Takes no arguments; the empty array still has to be passed so the call matches the
         // method metadata.
         object[] requestArgs = new object[] {
         };
         // This is a remote call, not IDisposable.Dispose, so a using block will not call it;
         // release the server object explicitly.
         InvokeMethod(VmomiSupport.MetaTypes.Integrity.Disposable.Dispose, requestArgs);
      }

      // Asynchronous method invocation
      [Async]
      [RequiresPrivilege("System.Read")]
      public MethodInvocation Dispose(MethodInvocationReturnHandler h)
      {
         object[] requestArgs = new object[] {
         };
         // Non-blocking release; the outcome reaches the handler.
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Disposable.Dispose, requestArgs);
      }

      /// <summary>
      /// Instructs the server not to clean up this object on its own.
      /// </summary>
      [RequiresPrivilege("System.Read")]
      public void MakeSticky()
      {
         // Takes no arguments, like Dispose.
         object[] requestArgs = new object[] {
         };
         // Once the object is sticky, the server no longer releases it by itself, so Dispose must
         // then be called.
         InvokeMethod(VmomiSupport.MetaTypes.Integrity.Disposable.MakeSticky, requestArgs);
      }

      // Asynchronous method invocation
      [RequiresPrivilege("System.Read")]
      [Async]
      public MethodInvocation MakeSticky(MethodInvocationReturnHandler h)
      {
         object[] requestArgs = new object[] {
         };
         // Non-blocking form of MakeSticky.
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Disposable.MakeSticky, requestArgs);
      }

      // VI SDK constructor
      protected internal Disposable() {}
   }
}
