// Stand-in: what the outside runtime's serializer does between client and server, done in process:
// arguments and results are copied field by field (through the reflector maps where the bindings
// register the type, else through the [FilteredAs] properties), so client and server never share
// an instance; managed objects in results are bound to the calling service.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace VirtualInfrastructure.Runtime
{
   public static class Marshaller
   {
      /// <summary>Copies a value for the server side (managed objects keep type and id, no service).</summary>
      public static object ToServer(object value)
      {
         return new Copier(null).Copy(value);
      }

      /// <summary>Copies a server value for the client; managed objects become the service's own instances.</summary>
      public static object ToClient(object value, VmomiSupport.Service service)
      {
         return new Copier(service).Copy(value);
      }

      /// <summary>A deep copy of a value on the same side (managed object references are kept).</summary>
      public static object Clone(object value)
      {
         return new Copier(null, true).Copy(value);
      }

      public static object[] ToServer(object[] args)
      {
         if (args == null)
            return new object[0];
         Copier c = new Copier(null);
         object[] r = new object[args.Length];
         for (int i = 0; i < args.Length; i++)
            r[i] = c.Copy(args[i]);
         return r;
      }

      private sealed class RefComparer : IEqualityComparer<object>
      {
         public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
         public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
      }

      private sealed class Copier
      {
         private readonly VmomiSupport.Service mService;
         private readonly bool mKeepManagedObjects;
         private readonly Dictionary<object, object> mDone = new Dictionary<object, object>(new RefComparer());

         public Copier(VmomiSupport.Service service)
            : this(service, false)
         {
         }

         public Copier(VmomiSupport.Service service, bool keepManagedObjects)
         {
            mService = service;
            mKeepManagedObjects = keepManagedObjects;
         }

         public object Copy(object value)
         {
            if (value == null)
               return null;
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || value is string || value is DateTime || value is decimal
                || value is TimeSpan || value is System.Guid || value is Uri || value is Type)
               return value;
            object done;
            if (mDone.TryGetValue(value, out done))
               return done;

            ManagedObject mo = value as ManagedObject;
            if (mo != null)
               return mKeepManagedObjects ? mo : CopyManagedObject(mo);

            ArrayObject ao = value as ArrayObject;
            if (ao != null)
            {
               ArrayObject copy = NewArray(t, ao.Count);
               mDone[value] = copy;
               foreach (object e in ao)
                  copy.Append(Copy(e));
               return copy;
            }

            Array arr = value as Array;
            if (arr != null)
            {
               Array copy = Array.CreateInstance(t.GetElementType(), arr.Length);
               mDone[value] = copy;
               for (int i = 0; i < arr.Length; i++)
                  copy.SetValue(Copy(arr.GetValue(i)), i);
               return copy;
            }

            if (value is DataObject || value is MethodFault || Reflector.Instance.GetFields(t) != null)
               return CopyData(value);

            // Anything else (plain framework objects) is passed as it is.
            return value;
         }

         private object CopyManagedObject(ManagedObject mo)
         {
            ManagedObject copy;
            if (mService != null)
            {
               copy = mService.ManagedObjects.Bind(mo.GetType(), mo.ServerUuid ?? mService.ServerUuid, mo.Id);
            }
            else
            {
               copy = (ManagedObject)(Reflector.Instance.Create(mo.GetType()) ?? Activator.CreateInstance(mo.GetType(), true));
               copy.Id = mo.Id;
               copy.ServerUuid = mo.ServerUuid;
            }
            mDone[mo] = copy;
            return copy;
         }

         private object CopyData(object value)
         {
            Type t = value.GetType();
            object copy = NewInstance(value);
            mDone[value] = copy;
            for (Type level = t; level != null && level != typeof(object) && level != typeof(Exception); level = level.BaseType)
            {
               List<ReflectorFieldInfo> fields = Reflector.Instance.GetFields(level);
               if (fields != null)
               {
                  foreach (ReflectorFieldInfo f in fields)
                     Set(f.Setter, copy, Copy(f.Getter(value)));
               }
               else
               {
                  foreach (PropertyInfo p in level.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                  {
                     if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length != 0
                         || !p.IsDefined(typeof(FilteredAsAttribute), true))
                        continue;
                     object v = Copy(p.GetValue(value, null));
                     try { p.SetValue(copy, v, null); }
                     catch (TargetInvocationException) { if (v != null) throw; }
                     catch (ArgumentException) { if (v != null) throw; }
                  }
               }
            }
            return copy;
         }

         private static void Set(ReflectorFieldSetter setter, object dst, object v)
         {
            try { setter(dst, v); }
            catch (NullReferenceException) { if (v != null) throw; }
            catch (InvalidCastException) { if (v != null) throw; }
         }

         /// <summary>A new empty array wrapper: the registered factory, else its (int) or () constructor.</summary>
         private static ArrayObject NewArray(Type t, int capacity)
         {
            object a = Reflector.Instance.CreateArray(t, capacity);
            if (a == null)
            {
               ConstructorInfo c = t.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null);
               a = c != null ? c.Invoke(new object[] { capacity }) : Activator.CreateInstance(t, true);
            }
            return (ArrayObject)a;
         }

         private static object NewInstance(object value)
         {
            Type t = value.GetType();
            Exception ex = value as Exception;
            if (ex != null)
            {
               ConstructorInfo c = t.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null);
               if (c != null)
                  return c.Invoke(new object[] { ex.Message });
            }
            return Reflector.Instance.Create(t) ?? Activator.CreateInstance(t, true);
         }
      }
   }
}
