// Stand-in: how the outside runtime sends a proxy call to the server behind its service and hands the
// result back (blocking, or to a handler on the caller's SynchronizationContext).
using System;
using System.Reflection;
using System.Threading;

namespace VirtualInfrastructure.Runtime
{
   public static class Dispatcher
   {
      /// <summary>How long a handler waits after the async call has returned (the time a reply takes
      /// to come back over the wire).</summary>
      public static int ReplyDelayMs = 50;

      private static VmomiSupport.Service ServiceOf(ManagedObject mo)
      {
         VmomiSupport.Service s = mo.Service;
         if (s == null)
            throw new InvalidOperationException("The managed object " + mo + " is not bound to a service.");
         if (s.IsDisposed)
            throw new ObjectDisposedException("Service");
         if (s.ConnectionInfo != null)
            s.Reach();
         if (s.Server == null)
            throw new InvalidOperationException("The service is not connected.");
         return s;
      }

      /// <summary>The SOAP operation name of a method: the bindings' method map, else the .NET name.</summary>
      public static string WireName(VmomiSupport.Service service, MethodName method)
      {
         return service.MethodMap.Lookup(method.FullName) ?? method.Name;
      }

      public static object Invoke(ManagedObject mo, MethodName method, object[] args)
      {
         VmomiSupport.Service service = ServiceOf(mo);
         string wire = WireName(service, method);
         object result;
         try
         {
            result = service.Server.Invoke(mo.GetType().FullName, mo.Id, wire, Marshaller.ToServer(args));
         }
         catch (Exception e)
         {
            throw Fault(e, service);
         }
         return Marshaller.ToClient(result, service);
      }

      public static object GetProperty(ManagedObject mo, PropertyPath path)
      {
         VmomiSupport.Service service = ServiceOf(mo);
         object result;
         try
         {
            result = service.Server.GetProperty(mo.GetType().FullName, mo.Id, path.Value);
         }
         catch (Exception e)
         {
            throw Fault(e, service);
         }
         return Marshaller.ToClient(result, service);
      }

      /// <summary>The exception the caller gets for one thrown by the server: the same fault type,
      /// copied for the client (managed objects in it bound to the service).</summary>
      private static Exception Fault(Exception e, VmomiSupport.Service service)
      {
         while (e is TargetInvocationException && e.InnerException != null)
            e = e.InnerException;
         if (e is MethodFault)
         {
            try
            {
               return (Exception)Marshaller.ToClient(e, service);
            }
            catch (Exception)
            {
               return e;
            }
         }
         return e;
      }

      public static MethodInvocation BeginInvoke(ManagedObject mo, MethodInvocationReturnHandler handler, MethodName method, object[] args)
      {
         MethodInvocation inv = new MethodInvocation();
         inv.Target = mo;
         inv.Method = method;
         inv.Arguments = args;
         Start(inv, delegate { return Invoke(mo, method, args); }, delegate { if (handler != null) handler(inv); });
         return inv;
      }

      public static PropertyInvocation BeginGetProperty(ManagedObject mo, PropertyInvocationReturnHandler handler, PropertyPath path)
      {
         PropertyInvocation inv = new PropertyInvocation();
         inv.Target = mo;
         inv.Path = path;
         Start(inv, delegate { return GetProperty(mo, path); }, delegate { if (handler != null) handler(inv); });
         return inv;
      }

      /// <summary>
      /// Runs the call on a worker thread; the handler runs only after Start's caller has returned the
      /// invocation: posted to the caller's SynchronizationContext when it has one, else on the worker.
      /// </summary>
      private static void Start(Invocation inv, Func<object> call, Action deliver)
      {
         SynchronizationContext ctx = SynchronizationContext.Current;
         ManualResetEvent returned = new ManualResetEvent(false);
         ThreadPool.QueueUserWorkItem(delegate
         {
            object result = null;
            Exception error = null;
            try
            {
               result = call();
            }
            catch (Exception e)
            {
               error = e;
            }
            inv.Complete(result, error);
            returned.WaitOne();
            returned.Close();
            // A context that is no UI thread (a test runner's) runs a post at once: both ways wait.
            Thread.Sleep(ReplyDelayMs);
            if (ctx != null)
            {
               ctx.Post(delegate { deliver(); }, null);
            }
            else
            {
               try
               {
                  deliver();
               }
               catch (Exception e)
               {
                  // A handler failing on a worker thread must not end the process.
                  VirtualInfrastructure.Utils.Log.Trace(e);
               }
            }
         });
         returned.Set();
      }
   }
}
