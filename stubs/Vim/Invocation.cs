// Stand-in: the outside runtime's method names, invocations and property paths.
using System;
using System.Threading;

namespace VirtualInfrastructure
{
   /// <summary>A method of a managed type: the declaring proxy type, its .NET name and its vmodl name.</summary>
   [Serializable]
   public sealed class MethodName
   {
      public MethodName(Type declaringType, string name, string vmodlName)
      {
         DeclaringType = declaringType;
         Name = name;
         VmodlName = vmodlName;
      }

      public Type DeclaringType { get; private set; }
      public string Name { get; private set; }
      public string VmodlName { get; private set; }

      private Type mReturnType;

      /// <summary>The declared result type of the method (of its blocking overload on the proxy); typeof(void) when none.</summary>
      public Type ReturnType
      {
         get
         {
            if (mReturnType == null)
            {
               Type rt = typeof(void);
               foreach (System.Reflection.MethodInfo m in DeclaringType.GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
               {
                  if (m.Name == Name && m.ReturnType != typeof(MethodInvocation))
                  {
                     rt = m.ReturnType;
                     break;
                  }
               }
               mReturnType = rt;
            }
            return mReturnType;
         }
      }

      /// <summary>The key of the SOAP method map: "Integrity.BaselineManager.Create".</summary>
      public string FullName
      {
         get { return DeclaringType.FullName.Replace('+', '.') + "." + Name; }
      }

      public override string ToString() { return FullName; }
   }

   /// <summary>Makes the MethodName objects of one managed type.</summary>
   public class MethodNameProvider
   {
      private readonly Type mType;

      public MethodNameProvider(Type type)
      {
         mType = type;
      }

      public MethodName this[string name, string vmodlName]
      {
         get { return new MethodName(mType, name, vmodlName); }
      }
   }

   /// <summary>A call in progress or done: its result or its fault.</summary>
   public abstract class Invocation
   {
      private readonly ManualResetEvent mDone = new ManualResetEvent(false);
      private object mReturnValue;
      private Exception mError;
      private bool mCompleted;

      public object ReturnValue
      {
         get { return mReturnValue; }
      }

      public Exception Error
      {
         get { return mError; }
      }

      public bool IsCompleted
      {
         get { return mCompleted; }
      }

      public ManagedObject Target { get; internal set; }

      /// <summary>Blocks until the call has completed; true when it did within the timeout.</summary>
      public bool Wait(int timeoutMs)
      {
         return mDone.WaitOne(timeoutMs);
      }

      internal void Complete(object returnValue, Exception error)
      {
         mReturnValue = returnValue;
         mError = error;
         mCompleted = true;
         mDone.Set();
      }
   }

   public class MethodInvocation : Invocation
   {
      public MethodName Method { get; internal set; }

      /// <summary>The declared result type of the method called.</summary>
      public Type ReturnType
      {
         get { return Method == null ? null : Method.ReturnType; }
      }
      public object[] Arguments { get; internal set; }
   }

   public class PropertyInvocation : Invocation
   {
      public PropertyPath Path { get; internal set; }
   }

   public delegate void MethodInvocationReturnHandler(MethodInvocation invocation);

   public delegate void PropertyInvocationReturnHandler(PropertyInvocation invocation);

   /// <summary>A property path below a managed or data type: the wire path ("info.state") and the value type.</summary>
   [Serializable]
   public partial class PropertyPath
   {
      public PropertyPath(Type provider, string path)
         : this(provider, path, null)
      {
      }

      public PropertyPath(Type provider, string path, Type valueType)
      {
         Provider = provider;
         Value = path ?? "";
         ValueType = valueType;
      }

      /// <summary>The type the path starts at.</summary>
      public Type Provider { get; private set; }

      /// <summary>The wire path string.</summary>
      public string Value { get; private set; }

      /// <summary>The type of the value at the path (null when the generated code does not say).</summary>
      public Type ValueType { get; private set; }

      public override string ToString() { return Value; }

      /// <summary>The first element ("summary" of "summary.config", "baseline[\"3\"]" of "baseline[\"3\"].spec").</summary>
      public PropertyPath Top
      {
         get
         {
            int dot = NextDot(Value, 0);
            return new PropertyPath(Provider, dot < 0 ? Value : Value.Substring(0, dot));
         }
      }

      /// <summary>The path below the first element ("config.name" of "summary.config.name"; "" when there is none).</summary>
      public PropertyPath NestedProperty
      {
         get
         {
            int dot = NextDot(Value, 0);
            return new PropertyPath(Provider, dot < 0 ? "" : Value.Substring(dot + 1), ValueType);
         }
      }

      /// <summary>The parent path: without the last key ("baseline" of "baseline[\"3\"]") or the last
      /// element ("summary" of "summary.config"); "" at the top.</summary>
      public PropertyPath Super
      {
         get
         {
            int open = LastKeyStart(Value);
            if (open >= 0)
               return new PropertyPath(Provider, Value.Substring(0, open));
            int cut = -1;
            for (int i = 0; (i = NextDot(Value, i)) >= 0; i++)
               cut = i;
            return new PropertyPath(Provider, cut < 0 ? "" : Value.Substring(0, cut));
         }
      }

      /// <summary>The key when the path ends with a keyed array element ("3" of "baseline[\"3\"]"), else null.</summary>
      public string ArrayKey
      {
         get
         {
            int open = LastKeyStart(Value);
            if (open < 0)
               return null;
            string k = Value.Substring(open + 1, Value.Length - open - 2);
            if (k.Length >= 2 && k[0] == '"' && k[k.Length - 1] == '"')
               k = k.Substring(1, k.Length - 2);
            return k;
         }
      }

      /// <summary>Index of the next '.' at or after start that is not inside a key, or -1.</summary>
      private static int NextDot(string path, int start)
      {
         bool inKey = false;
         for (int i = start; i < path.Length; i++)
         {
            char c = path[i];
            if (c == '[')
               inKey = true;
            else if (c == ']')
               inKey = false;
            else if (c == '.' && !inKey)
               return i;
         }
         return -1;
      }

      /// <summary>Index of the '[' of a key that ends the path, or -1.</summary>
      private static int LastKeyStart(string path)
      {
         if (!path.EndsWith("]"))
            return -1;
         bool inQuote = false;
         for (int i = path.Length - 2; i >= 0; i--)
         {
            if (path[i] == '"')
               inQuote = !inQuote;
            else if (path[i] == '[' && !inQuote)
               return i;
         }
         return -1;
      }

      /// <summary>Paths are equal (Equals and ==) when their wire strings are.</summary>
      public override bool Equals(object obj)
      {
         PropertyPath o = obj as PropertyPath;
         return o != null && o.Value == Value;
      }

      public override int GetHashCode() { return Value.GetHashCode(); }

      public static bool operator ==(PropertyPath a, PropertyPath b) { return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b)); }

      public static bool operator !=(PropertyPath a, PropertyPath b) { return !(a == b); }
   }
}

namespace VmomiSupport
{
   using VirtualInfrastructure;

   /// <summary>
   /// Base of the generated path builders (VmomiSupport.MetaTypes.*): a provider type and the path so
   /// far; each generated getter appends "." (the resolver) and a wire field name, or a key "[...]".
   /// </summary>
   public partial class PropertyContainer
   {
      protected Type _Provider;
      protected string _Path;
      protected string _Resolver;

      public PropertyContainer(Type provider, string path)
      {
         _Provider = provider;
         _Path = path ?? "";
         _Resolver = _Path.Length == 0 ? "" : ".";
      }

      /// <summary>The key segment of a keyed array element: ["key"].</summary>
      public static string QK(object key)
      {
         string k;
         if (key == null)
            k = "";
         else if (key is ManagedObject)
            k = ((ManagedObject)key).Suid;
         else if (key is Identifiable)
            k = ((Identifiable)key).Key;
         else
            k = Convert.ToString(key, System.Globalization.CultureInfo.InvariantCulture);
         return "[\"" + k + "\"]";
      }

      /// <summary>The type whose properties this container describes.</summary>
      protected virtual Type GetMyType()
      {
         return null;
      }

      public override string ToString() { return _Path; }

      public static implicit operator PropertyPath(PropertyContainer c)
      {
         return c == null ? null : new PropertyPath(c._Provider, c._Path, c.GetMyType());
      }
   }
}
