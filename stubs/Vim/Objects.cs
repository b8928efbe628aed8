// Stand-in: the outside runtime's object bases (managed object proxy base, data objects, arrays, faults).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace VirtualInfrastructure
{
   /// <summary>
   /// Base of every managed object proxy: identity (server uuid, type, id) plus the service it talks
   /// through. Calls go to the stand-in server behind that service.
   /// </summary>
   [Serializable]
   public partial class ManagedObject
   {
      private string mId;
      private string mServerUuid;
      [NonSerialized]
      private VmomiSupport.Service mService;

      public ManagedObject()
      {
      }

      public string Id
      {
         get { return mId; }
         set { mId = value; }
      }

      public string ServerUuid
      {
         get { return mServerUuid; }
         set { mServerUuid = value; }
      }

      public VmomiSupport.Service Service
      {
         get { return mService; }
         set { mService = value; }
      }

      /// <summary>The SOAP type name (from the SOAP name map; the class name otherwise).</summary>
      public virtual string WsdlTypeName
      {
         get { return Runtime.SoapTypeNames.Get(GetType()); }
      }

      /// <summary>Id unique within one server: type and id.</summary>
      public string Suid
      {
         get { return WsdlTypeName + ":" + mId; }
      }

      /// <summary>Id unique across servers (the key of Service.ManagedObjects).</summary>
      public string Guid
      {
         get { return ToGuid(mServerUuid, WsdlTypeName, mId); }
      }

      public static string ToGuid(string serverUuid, string wsdlTypeName, string id)
      {
         return serverUuid + "/" + wsdlTypeName + ":" + id;
      }

      public object InvokeMethod(MethodName method, object[] args)
      {
         return Runtime.Dispatcher.Invoke(this, method, args);
      }

      public MethodInvocation InvokeMethod(MethodInvocationReturnHandler handler, MethodName method, object[] args)
      {
         return Runtime.Dispatcher.BeginInvoke(this, handler, method, args);
      }

      public object InvokePropertyGet(PropertyPath path)
      {
         return Runtime.Dispatcher.GetProperty(this, path);
      }

      public PropertyInvocation InvokePropertyGet(PropertyInvocationReturnHandler handler, PropertyPath path)
      {
         return Runtime.Dispatcher.BeginGetProperty(this, handler, path);
      }

      public override bool Equals(object obj)
      {
         ManagedObject o = obj as ManagedObject;
         if (o == null)
            return false;
         if (ReferenceEquals(o, this))
            return true;
         return o.GetType() == GetType() && o.mId == mId && o.mServerUuid == mServerUuid;
      }

      public override int GetHashCode()
      {
         return (mId == null ? 0 : mId.GetHashCode()) ^ GetType().GetHashCode();
      }

      public override string ToString()
      {
         return WsdlTypeName + ":" + mId;
      }
   }

   /// <summary>Base of the data objects; New creates an instance of a data type.</summary>
   [Serializable]
   public partial class DataObject
   {
      public static object New(Type type)
      {
         object o = Runtime.Reflector.Instance.Create(type);
         return o ?? Activator.CreateInstance(type, true);
      }

      /// <summary>A deep copy of the data (managed object references are shared, not copied).</summary>
      public object ValueClone()
      {
         return Runtime.Marshaller.Clone(this);
      }
   }

   /// <summary>An object with a key (kept arrays are searched by it).</summary>
   public interface Identifiable
   {
      string Key { get; }
   }

   /// <summary>Base of the typed array wrappers, backed by an ArrayList.</summary>
   [Serializable]
   public partial class ArrayObject : ICollection
   {
      protected ArrayList mList;

      public ArrayObject()
      {
         mList = new ArrayList();
      }

      public ArrayObject(int capacity)
      {
         mList = new ArrayList(capacity < 0 ? 0 : capacity);
      }

      public ArrayObject(ICollection c)
      {
         mList = c == null ? new ArrayList() : new ArrayList(c);
      }

      public int Count
      {
         get { return mList.Count; }
      }

      /// <summary>The backing list.</summary>
      public ArrayList List
      {
         get { return mList; }
      }

      public object this[int index]
      {
         get { return mList[index]; }
         set { mList[index] = value; }
      }

      public object GetElement(int index)
      {
         return mList[index];
      }

      public void SetElement(int index, object value)
      {
         mList[index] = value;
      }

      public void Append(object item)
      {
         mList.Add(item);
      }

      public void Insert(int index, object item)
      {
         mList.Insert(index, item);
      }

      public void Remove(object item)
      {
         mList.Remove(item);
      }

      public void RemoveAt(int index)
      {
         mList.RemoveAt(index);
      }

      public void Clear()
      {
         mList.Clear();
      }

      public bool Contains(object item)
      {
         return mList.Contains(item);
      }

      public int IndexOf(object item)
      {
         return mList.IndexOf(item);
      }

      /// <summary>The element type, read from the typed indexer of the wrapper class.</summary>
      public Type ElementType
      {
         get { return GetElementType(GetType()); }
      }

      private static readonly Dictionary<Type, Type> sElementTypes = new Dictionary<Type, Type>();

      public static Type GetElementType(Type arrayType)
      {
         lock (sElementTypes)
         {
            Type et;
            if (sElementTypes.TryGetValue(arrayType, out et))
               return et;
            et = typeof(object);
            for (Type t = arrayType; t != null && t != typeof(ArrayObject); t = t.BaseType)
            {
               PropertyInfo found = null;
               foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
               {
                  ParameterInfo[] ps = p.GetIndexParameters();
                  if (ps.Length == 1 && ps[0].ParameterType == typeof(int) && p.PropertyType != typeof(object))
                     found = p;
               }
               if (found != null)
               {
                  et = found.PropertyType;
                  break;
               }
            }
            sElementTypes[arrayType] = et;
            return et;
         }
      }

      /// <summary>A deep copy of the array and its data elements (managed object references are shared).</summary>
      public object ValueClone()
      {
         return Runtime.Marshaller.Clone(this);
      }

      /// <summary>True when both arrays hold equal elements, in any order.</summary>
      public bool IsEquivalent(ArrayObject other)
      {
         if (other == null || other.Count != Count)
            return false;
         ArrayList rest = new ArrayList(other.mList);
         foreach (object e in mList)
         {
            int i = rest.IndexOf(e);
            if (i < 0)
               return false;
            rest.RemoveAt(i);
         }
         return true;
      }

      /// <summary>The elements as an array of the element type.</summary>
      public Array ToArray()
      {
         return mList.ToArray(ElementType);
      }

      public IEnumerator GetEnumerator()
      {
         return mList.GetEnumerator();
      }

      public void CopyTo(Array array, int index)
      {
         mList.CopyTo(array, index);
      }

      public bool IsSynchronized
      {
         get { return false; }
      }

      public object SyncRoot
      {
         get { return mList.SyncRoot; }
      }
   }

   [Serializable]
   public partial class IntArray : ArrayObject
   {
      public IntArray() { }
      public IntArray(int capacity) : base(capacity) { }
      public IntArray(int[] c) : base(c) { }
      public IntArray(ICollection c) : base(c) { }
      public static implicit operator IntArray(int[] rhs) { return rhs == null ? null : new IntArray(rhs); }
      public new int this[int index] { get { return (int)GetElement(index); } set { SetElement(index, value); } }
      public void Append(int item) { base.Append(item); }
      public void Insert(int index, int val) { base.Insert(index, val); }
      public void Remove(int item) { base.Remove(item); }
      public new int[] ToArray() { return (int[])base.ToArray(); }
   }

   [Serializable]
   public partial class LongArray : ArrayObject
   {
      public LongArray() { }
      public LongArray(int capacity) : base(capacity) { }
      public LongArray(long[] c) : base(c) { }
      public LongArray(ICollection c) : base(c) { }
      public static implicit operator LongArray(long[] rhs) { return rhs == null ? null : new LongArray(rhs); }
      public new long this[int index] { get { return (long)GetElement(index); } set { SetElement(index, value); } }
      public void Append(long item) { base.Append(item); }
      public void Insert(int index, long val) { base.Insert(index, val); }
      public void Remove(long item) { base.Remove(item); }
      public new long[] ToArray() { return (long[])base.ToArray(); }
   }

   [Serializable]
   public partial class SbyteArray : ArrayObject
   {
      public SbyteArray() { }
      public SbyteArray(int capacity) : base(capacity) { }
      public SbyteArray(sbyte[] c) : base(c) { }
      public SbyteArray(ICollection c) : base(c) { }
      public static implicit operator SbyteArray(sbyte[] rhs) { return rhs == null ? null : new SbyteArray(rhs); }
      public new sbyte this[int index] { get { return (sbyte)GetElement(index); } set { SetElement(index, value); } }
      public void Append(sbyte item) { base.Append(item); }
      public void Insert(int index, sbyte val) { base.Insert(index, val); }
      public void Remove(sbyte item) { base.Remove(item); }
      public new sbyte[] ToArray() { return (sbyte[])base.ToArray(); }
   }

   [Serializable]
   public partial class StringArray : ArrayObject
   {
      public StringArray() { }
      public StringArray(int capacity) : base(capacity) { }
      public StringArray(string[] c) : base(c) { }
      public StringArray(ICollection c) : base(c) { }
      public static implicit operator StringArray(string[] rhs) { return rhs == null ? null : new StringArray(rhs); }
      public new string this[int index] { get { return (string)GetElement(index); } set { SetElement(index, value); } }
      public void Append(string item) { base.Append(item); }
      public void Insert(int index, string val) { base.Insert(index, val); }
      public void Remove(string item) { base.Remove(item); }
      public new string[] ToArray() { return (string[])base.ToArray(); }
   }

   [Serializable]
   public partial class TypeArray : ArrayObject
   {
      public TypeArray() { }
      public TypeArray(int capacity) : base(capacity) { }
      public TypeArray(Type[] c) : base(c) { }
      public TypeArray(ICollection c) : base(c) { }
      public static implicit operator TypeArray(Type[] rhs) { return rhs == null ? null : new TypeArray(rhs); }
      public new Type this[int index] { get { return (Type)GetElement(index); } set { SetElement(index, value); } }
      public void Append(Type item) { base.Append(item); }
      public void Insert(int index, Type val) { base.Insert(index, val); }
      public void Remove(Type item) { base.Remove(item); }
      public new Type[] ToArray() { return (Type[])base.ToArray(); }
   }

   [Serializable]
   public partial class PropertyPathArray : ArrayObject
   {
      public PropertyPathArray() { }
      public PropertyPathArray(int capacity) : base(capacity) { }
      public PropertyPathArray(PropertyPath[] c) : base(c) { }
      public PropertyPathArray(ICollection c) : base(c) { }
      public static implicit operator PropertyPathArray(PropertyPath[] rhs) { return rhs == null ? null : new PropertyPathArray(rhs); }
      public new PropertyPath this[int index] { get { return (PropertyPath)GetElement(index); } set { SetElement(index, value); } }
      public void Append(PropertyPath item) { base.Append(item); }
      public void Insert(int index, PropertyPath val) { base.Insert(index, val); }
      public void Remove(PropertyPath item) { base.Remove(item); }
      public new PropertyPath[] ToArray() { return (PropertyPath[])base.ToArray(); }
   }

   [Serializable]
   public partial class ManagedObjectArray : ArrayObject
   {
      public ManagedObjectArray() { }
      public ManagedObjectArray(int capacity) : base(capacity) { }
      public ManagedObjectArray(ManagedObject[] c) : base(c) { }
      public ManagedObjectArray(ICollection c) : base(c) { }
      public static implicit operator ManagedObjectArray(ManagedObject[] rhs) { return rhs == null ? null : new ManagedObjectArray(rhs); }
      public new ManagedObject this[int index] { get { return (ManagedObject)GetElement(index); } set { SetElement(index, value); } }
      public void Append(ManagedObject item) { base.Append(item); }
      public void Insert(int index, ManagedObject val) { base.Insert(index, val); }
      public void Remove(ManagedObject item) { base.Remove(item); }
      public new ManagedObject[] ToArray() { return (ManagedObject[])base.ToArray(); }
   }

   /// <summary>Base of all faults a server method can raise.</summary>
   [Serializable]
   public partial class MethodFault : Exception
   {
      public MethodFault() { }
      public MethodFault(string message) : base(message) { }
      public MethodFault(string message, Exception inner) : base(message, inner) { }
      protected MethodFault(SerializationInfo info, StreamingContext context) : base(info, context) { }
   }

   /// <summary>Faults any method can raise (not declared per method).</summary>
   [Serializable]
   public partial class RuntimeFault : MethodFault
   {
      public RuntimeFault() { }
      public RuntimeFault(string message) : base(message) { }
      public RuntimeFault(string message, Exception inner) : base(message, inner) { }
      protected RuntimeFault(SerializationInfo info, StreamingContext context) : base(info, context) { }
   }
}

namespace Vmomi
{
   /// <summary>Base of the vmodl data objects.</summary>
   [Serializable]
   public partial class DynamicData : VirtualInfrastructure.DataObject
   {
   }
}
