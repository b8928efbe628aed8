/*
 * Gives typed access to a sysimage interface. The RegistryHive and SessionManager methods never do
 * the work themselves: each packs its arguments into an object array and passes it to the
 * inherited InvokeMethod or InvokePropertyGet, along with a descriptor from
 * VmomiSupport.MetaTypes. The SourceComputerSpec classes form an inheritance chain of plain data
 * holders that describe a live computer or a VM image as a source. Each operation has two
 * overloads: one casts the returned object to the declared type, and one marked Async takes a
 * return handler and returns the invocation object. No member here checks call order, such as
 * logging in before using a registry hive.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
namespace Sysimage {
}
namespace Sysimage {
/// <summary>
/// Registry operations on a hive object derived from Disposable. The protected internal constructor
/// means outside callers cannot create one with new; they receive instances from elsewhere in the
/// assembly or from subclasses. The class holds no fields, so every method's result comes entirely
/// from InvokeMethod.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class RegistryHive
: Disposable
{

   // For internal use only.
   protected internal RegistryHive() { }

/// <summary>
/// Sends the key path as the only argument and casts whatever InvokeMethod returns to
/// RegistryKeyInfo. If the returned object is of another type, the cast throws InvalidCastException
/// here rather than inside InvokeMethod.
/// </summary>
public RegistryKeyInfo QueryKey(string path
            )

 {
   // These two locals end up holding the same array reference; assigning an array variable copies
   // the reference, not the elements.
   Object[] _invokeArgs_0_;
   Object _retval_0_;

      // Arguments are positional, so slot 0 must stay the path to match the QueryKey descriptor's
      // parameter order.
      Object[] _invokeArgs = new Object[] { path
             };
      _invokeArgs_0_ = _invokeArgs;
   // The descriptor selects the operation; if a method body is copied and this reference is not
   // changed, the arguments go to the wrong operation with no compile error.
   _retval_0_ = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.QueryKey,
                             _invokeArgs_0_);
   return (RegistryKeyInfo) _retval_0_;

}

/// <summary>
/// Async form of QueryKey. It builds the same one-element array, passes the handler h ahead of the
/// descriptor, and returns the MethodInvocation from InvokeMethod. No cast to RegistryKeyInfo
/// happens in this overload.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation QueryKey(string path, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { path
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.QueryKey,
                             _invokeArgs_0_);
}



/// <summary>
/// The bool ignoreNotFoundError is boxed into slot 1 after the path. InvokeMethod's return value is
/// discarded because the method is void.
/// </summary>
public void DeleteKey(string path
            , bool ignoreNotFoundError
            )

 {
   Object[] _invokeArgs_0_;
      Object[] _invokeArgs = new Object[] { path
             , ignoreNotFoundError
             };
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.DeleteKey,
                             _invokeArgs_0_);

}

/// <summary>
/// Async form of DeleteKey with the same two-slot argument order, path then the boxed bool.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation DeleteKey(string path, bool ignoreNotFoundError, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { path
             , ignoreNotFoundError
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.DeleteKey,
                             _invokeArgs_0_);
}



/// <summary>
/// Sends only the path; the result of InvokeMethod is ignored.
/// </summary>
public void CreateKey(string path
            )

 {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { path
             };
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.CreateKey,
                             _invokeArgs_0_);

}

/// <summary>
/// Async form of CreateKey; returns the invocation instead of discarding it.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation CreateKey(string path, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { path
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.CreateKey,
                             _invokeArgs_0_);
}



/// <summary>
/// Path goes in slot 0 and data in slot 1. Both are strings, so the compiler would not catch the
/// two being swapped; keep this order in step with the RestoreKey descriptor.
/// </summary>
public void RestoreKey(string path
            , string data
            )

 {
   Object[] _invokeArgs_0_;
      Object[] _invokeArgs = new Object[] { path
             , data
             };
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.RestoreKey,
                             _invokeArgs_0_);

}

/// <summary>
/// Async form of RestoreKey with the same path-then-data order.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation RestoreKey(string path, string data, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { path
             , data
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.RestoreKey,
                             _invokeArgs_0_);
}



/// <summary>
/// Returns the result cast to string. A null result passes the cast as null, while a non-string
/// result throws InvalidCastException.
/// </summary>
public string SaveKey(string path
            )

 {
   Object[] _invokeArgs_0_;
   Object _retval_0_;

      Object[] _invokeArgs = new Object[] { path
             };
      _invokeArgs_0_ = _invokeArgs;
   _retval_0_ = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.SaveKey,
                             _invokeArgs_0_);
   return (string) _retval_0_;

}

/// <summary>
/// Async form of SaveKey; the string cast is not applied here.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation SaveKey(string path, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { path
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.SaveKey,
                             _invokeArgs_0_);
}



/// <summary>
/// keyPath goes in slot 0 and valueName in slot 1; as with RestoreKey, both are strings and a swap
/// would still compile. The result is cast to RegistryValue.
/// </summary>
public RegistryValue ReadValue(string keyPath
            , string valueName
            )

 {
   Object[] _invokeArgs_0_;
   Object _retval_0_;

      Object[] _invokeArgs = new Object[] { keyPath
             , valueName
             };
      _invokeArgs_0_ = _invokeArgs;
   _retval_0_ = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.ReadValue,
                             _invokeArgs_0_);
   return (RegistryValue) _retval_0_;

}

/// <summary>
/// Async form of ReadValue, with the same keyPath-then-valueName order.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation ReadValue(string keyPath, string valueName, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { keyPath
             , valueName
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.ReadValue,
                             _invokeArgs_0_);
}



/// <summary>
/// Three positional slots: keyPath, valueName, then the RegistryValue to store.
/// </summary>
public void WriteValue(string keyPath
            , string valueName
            , RegistryValue val
            )

 {
   Object[] _invokeArgs_0_;
      Object[] _invokeArgs = new Object[] { keyPath
             , valueName
             , val
             };
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.WriteValue,
                             _invokeArgs_0_);

}

/// <summary>
/// Async form of WriteValue; the handler comes after the three value arguments in the signature but
/// before the descriptor in the InvokeMethod call.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation WriteValue(string keyPath, string valueName, RegistryValue val, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { keyPath
             , valueName
             , val
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.WriteValue,
                             _invokeArgs_0_);
}



/// <summary>
/// Three slots: keyPath, valueName, then ignoreNotFoundError boxed as a bool.
/// </summary>
public void DeleteValue(string keyPath
            , string valueName
            , bool ignoreNotFoundError
            )

 {
   Object[] _invokeArgs_0_;
      Object[] _invokeArgs = new Object[] { keyPath
             , valueName
             , ignoreNotFoundError
             };
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.DeleteValue,
                             _invokeArgs_0_);

}

/// <summary>
/// Async form of DeleteValue with the same three-slot order.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation DeleteValue(string keyPath, string valueName, bool ignoreNotFoundError, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { keyPath
             , valueName
             , ignoreNotFoundError
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.DeleteValue,
                             _invokeArgs_0_);
}



/// <summary>
/// Passes an empty array rather than null when there are no arguments, and casts the result to
/// string, so a null result comes back as null.
/// </summary>
public string GetRootKeyPath(
            )

 {
   Object[] _invokeArgs_0_;
   Object _retval_0_;

      Object[] _invokeArgs = new Object[] {};
      _invokeArgs_0_ = _invokeArgs;
   _retval_0_ = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.GetRootKeyPath,
                             _invokeArgs_0_);
   return (string) _retval_0_;

}

/// <summary>
/// Async form of GetRootKeyPath, also with an empty argument array.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation GetRootKeyPath(VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] {};
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.GetRootKeyPath,
                             _invokeArgs_0_);
}



/// <summary>
/// majorOsVersion is boxed as a long (Int64) in slot 0, and volumeMappings goes in slot 1.
/// </summary>
public void PreserveDriveLetters(long majorOsVersion
            , VolumeMappingArray volumeMappings
            )

 {
   Object[] _invokeArgs_0_;
      Object[] _invokeArgs = new Object[] { majorOsVersion
             , volumeMappings
             };
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.RegistryHive.PreserveDriveLetters,
                             _invokeArgs_0_);

}

/// <summary>
/// Async form of PreserveDriveLetters with the same long-then-mappings order.
/// </summary>
[Async]
        public VirtualInfrastructure.MethodInvocation PreserveDriveLetters(long majorOsVersion, VolumeMappingArray volumeMappings, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { majorOsVersion
             , volumeMappings
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.RegistryHive.PreserveDriveLetters,
                             _invokeArgs_0_);
}


}

}namespace Sysimage {

/// <summary>
/// Typed wrapper over ArrayObject that holds RegistryHive elements. Unlike RegistryHive itself, it
/// carries no VmodlVersion attribute.
/// </summary>
[Serializable]
public class RegistryHiveArray
: VirtualInfrastructure.ArrayObject
{

   public RegistryHiveArray() {}
   /// <summary>
   /// Passes the capacity straight to ArrayObject; any range check on it happens there.
   /// </summary>
   public RegistryHiveArray(int capacity) : base(capacity) { }
   public RegistryHiveArray(RegistryHive[] c) : base(c) { }

   /// <summary>
   /// Lets a RegistryHive[] be used wherever a RegistryHiveArray is expected. Each conversion
   /// builds a new wrapper through the array constructor.
   /// </summary>
   public static implicit operator RegistryHiveArray(RegistryHive[] rhs) {
      return new RegistryHiveArray(rhs);
   }

   /// <summary>
   /// The indexer is read-only and casts each element. An element of another type throws
   /// InvalidCastException, and index checks are left to GetElement.
   /// </summary>
   public RegistryHive this[int index] {
      get { return (RegistryHive) GetElement(index); }
   }

   /// <summary>
   /// The base prefix is required: an unqualified Append(item) would bind to this same overload and
   /// recurse until the stack overflows.
   /// </summary>
   public void Append(RegistryHive item) {
      base.Append(item);
   }

   /// <summary>
   /// Forwards to the base Insert; the base prefix prevents self-recursion, as in Append.
   /// </summary>
   public void Insert(int index, RegistryHive val) {
      base.Insert(index, val);
   }

   /// <summary>
   /// Forwards to the base Remove; what happens when the item is absent is decided there.
   /// </summary>
   public void Remove(RegistryHive item) {
      base.Remove(item);
   }
   
}

}
namespace Sysimage {



/// <summary>
/// Session operations on a ManagedObject. The property getters keep nothing in the object: each
/// call goes through InvokePropertyGet with a PropertyPath descriptor, so repeated calls make
/// repeated requests.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class SessionManager
: VirtualInfrastructure.ManagedObject
{

   // For internal use only.
   protected internal SessionManager() { }


   #region VMODL Properties

   #region currentUserName
      /// <summary>
      /// Reads currentUserName through InvokePropertyGet and casts it to string. A null value
      /// passes the cast as null.
      /// </summary>
      [PropertyAccessorAttribute("currentUserName")]
      [RequiresPrivilege("System.Anonymous")]
        public string GetCurrentUserName() {
         Object _retval_ = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.CurrentUserName);
         return (string) _retval_;
      }
/// <summary>
/// Async form of the currentUserName getter. It returns a PropertyInvocation, not a
/// MethodInvocation like the operations do.
/// </summary>
[Async]
      [PropertyAccessorAttribute("currentUserName")]
      [RequiresPrivilege("System.Anonymous")]
        public PropertyInvocation GetCurrentUserName(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h,
                                  VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.CurrentUserName);
      }
   #endregion

   #region interfaceVersion
      /// <summary>
      /// Reads interfaceVersion the same way and casts it to string.
      /// </summary>
      [PropertyAccessorAttribute("interfaceVersion")]
      [RequiresPrivilege("System.Anonymous")]
        public string GetInterfaceVersion() {
         Object _retval_ = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.InterfaceVersion);
         return (string) _retval_;
      }
[Async]
      [PropertyAccessorAttribute("interfaceVersion")]
      [RequiresPrivilege("System.Anonymous")]
        public PropertyInvocation GetInterfaceVersion(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h,
                                  VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.InterfaceVersion);
      }
   #endregion

   #region locale
      /// <summary>
      /// Reads locale through its own PropertyPath entry, which is separate from defaultLocale
      /// below.
      /// </summary>
      [PropertyAccessorAttribute("locale")]
      [RequiresPrivilege("System.Anonymous")]
        public string GetLocale() {
         Object _retval_ = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.Locale);
         return (string) _retval_;
      }
[Async]
      [PropertyAccessorAttribute("locale")]
      [RequiresPrivilege("System.Anonymous")]
        public PropertyInvocation GetLocale(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h,
                                  VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.Locale);
      }
   #endregion

   #region messageLocaleList
      /// <summary>
      /// messageLocaleList is marked Optional, so callers should allow for an absent value when
      /// casting to StringArray.
      /// </summary>
      [Optional]
      [PropertyAccessorAttribute("messageLocaleList")]
      [RequiresPrivilege("System.Anonymous")]
        public StringArray GetMessageLocaleList() {
         Object _retval_ = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.MessageLocaleList);
         return (StringArray) _retval_;
      }
[Async]
      [Optional]
      [PropertyAccessorAttribute("messageLocaleList")]
      [RequiresPrivilege("System.Anonymous")]
        public PropertyInvocation GetMessageLocaleList(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h,
                                  VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.MessageLocaleList);
      }
   #endregion

   #region defaultLocale
      /// <summary>
      /// Reads defaultLocale; it has its own descriptor and is not derived from the locale getter.
      /// </summary>
      [PropertyAccessorAttribute("defaultLocale")]
      [RequiresPrivilege("System.Anonymous")]
        public string GetDefaultLocale() {
         Object _retval_ = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.DefaultLocale);
         return (string) _retval_;
      }
[Async]
      [PropertyAccessorAttribute("defaultLocale")]
      [RequiresPrivilege("System.Anonymous")]
        public PropertyInvocation GetDefaultLocale(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h,
                                  VmomiSupport.MetaTypes.Sysimage.SessionManager.PropertyPath.DefaultLocale);
      }
   #endregion

   #endregion


/// <summary>
/// Takes no credentials and sends an empty argument array.
/// </summary>
[RequiresPrivilege("System.Anonymous")]
public void LoginDefault()

 {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] {};
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.SessionManager.LoginDefault,
                             _invokeArgs_0_);

}

[Async]
[RequiresPrivilege("System.Anonymous")]
        public VirtualInfrastructure.MethodInvocation LoginDefault(VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] {};
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.SessionManager.LoginDefault,
                             _invokeArgs_0_);
}



/// <summary>
/// userName goes in slot 0 and password in slot 1. Both are strings, so a swap compiles. The
/// password stays a plain string in the argument array until InvokeMethod receives it.
/// </summary>
[RequiresPrivilege("System.Anonymous")]
public void Login(string userName
            , string password
            )

 {
   Object[] _invokeArgs_0_;
      Object[] _invokeArgs = new Object[] { userName
             , password
             };
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.SessionManager.Login,
                             _invokeArgs_0_);

}

[Async]
[RequiresPrivilege("System.Anonymous")]
        public VirtualInfrastructure.MethodInvocation Login(string userName, string password, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { userName
             , password
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.SessionManager.Login,
                             _invokeArgs_0_);
}



/// <summary>
/// locale is marked Optional and may be null, but it still occupies slot 2, so the positions of
/// userName and sessionId never shift.
/// </summary>
[RequiresPrivilege("System.Anonymous")]
public void LoginSession(string userName
            , string sessionId
            , [Optional] string locale
            )

 {
   Object[] _invokeArgs_0_;
      Object[] _invokeArgs = new Object[] { userName
             , sessionId
             , locale
             };
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.SessionManager.LoginSession,
                             _invokeArgs_0_);

}

/// <summary>
/// Async form of LoginSession; even when locale is null, the array still has three entries.
/// </summary>
[Async]
[RequiresPrivilege("System.Anonymous")]
        public VirtualInfrastructure.MethodInvocation LoginSession(string userName, string sessionId, [Optional] string locale, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { userName
             , sessionId
             , locale
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.SessionManager.LoginSession,
                             _invokeArgs_0_);
}



/// <summary>
/// Sends an empty argument array; nothing is returned or stored locally.
/// </summary>
[RequiresPrivilege("System.Anonymous")]
public void Impersonate(
            )

 {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] {};
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.SessionManager.Impersonate,
                             _invokeArgs_0_);

}

[Async]
[RequiresPrivilege("System.Anonymous")]
        public VirtualInfrastructure.MethodInvocation Impersonate(VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] {};
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.SessionManager.Impersonate,
                             _invokeArgs_0_);
}



  /// <summary>
  /// Logout is the only SessionManager member, in either overload, without
  /// RequiresPrivilege("System.Anonymous").
  /// </summary>
  public void Logout(
            )

 {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] {};
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.SessionManager.Logout,
                             _invokeArgs_0_);

}

[Async]
        public VirtualInfrastructure.MethodInvocation Logout(VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] {};
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.SessionManager.Logout,
                             _invokeArgs_0_);
}



/// <summary>
/// Sends the tag as the only argument; nothing is returned.
/// </summary>
[RequiresPrivilege("System.Anonymous")]
public void SetLogTag(string tag
            )

 {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { tag
             };
      _invokeArgs_0_ = _invokeArgs;
   InvokeMethod(VmomiSupport.MetaTypes.Sysimage.SessionManager.SetLogTag,
                             _invokeArgs_0_);

}

[Async]
[RequiresPrivilege("System.Anonymous")]
        public VirtualInfrastructure.MethodInvocation SetLogTag(string tag, VirtualInfrastructure.MethodInvocationReturnHandler h) {
   Object[] _invokeArgs_0_;

      Object[] _invokeArgs = new Object[] { tag
             };
      _invokeArgs_0_ = _invokeArgs;
   return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.SessionManager.SetLogTag,
                             _invokeArgs_0_);
}



}

}namespace Sysimage {

/// <summary>
/// Same typed ArrayObject wrapper pattern as RegistryHiveArray, for SessionManager elements,
/// including the base-prefixed forwarding that avoids recursion.
/// </summary>
[Serializable]
public class SessionManagerArray
: VirtualInfrastructure.ArrayObject
{

   public SessionManagerArray() {}
   public SessionManagerArray(int capacity) : base(capacity) { }
   public SessionManagerArray(SessionManager[] c) : base(c) { }

   public static implicit operator SessionManagerArray(SessionManager[] rhs) {
      return new SessionManagerArray(rhs);
   }

   public SessionManager this[int index] {
      get { return (SessionManager) GetElement(index); }
   }

   public void Append(SessionManager item) {
      base.Append(item);
   }

   public void Insert(int index, SessionManager val) {
      base.Insert(index, val);
   }

   public void Remove(SessionManager item) {
      base.Remove(item);
   }
   
}

}
namespace Sysimage {



/// <summary>
/// Root of the source-description hierarchy, derived from Vmomi.DynamicData. It declares no fields;
/// subclasses add them.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class SourceComputerSpec
: Vmomi.DynamicData
{

   /// <summary>
   /// Creates the object through DataObject.New with the exact type and casts the result.
   /// Subclasses hide this static with new, so the declared type used at the call site decides
   /// which class gets created.
   /// </summary>
   public static SourceComputerSpec NewInstance() {
      return (SourceComputerSpec) DataObject.New(typeof(SourceComputerSpec));
   }

}

}namespace Sysimage {

/// <summary>
/// Typed ArrayObject wrapper for SourceComputerSpec. Because subclasses derive from
/// SourceComputerSpec, subclass instances can also be stored and read back as SourceComputerSpec.
/// </summary>
[Serializable]
public class SourceComputerSpecArray
: VirtualInfrastructure.ArrayObject
{

   public SourceComputerSpecArray() {}
   public SourceComputerSpecArray(int capacity) : base(capacity) { }
   public SourceComputerSpecArray(SourceComputerSpec[] c) : base(c) { }

   public static implicit operator SourceComputerSpecArray(SourceComputerSpec[] rhs) {
      return new SourceComputerSpecArray(rhs);
   }

   public SourceComputerSpec this[int index] {
      get { return (SourceComputerSpec) GetElement(index); }
   }

   public void Append(SourceComputerSpec item) {
      base.Append(item);
   }

   public void Insert(int index, SourceComputerSpec val) {
      base.Insert(index, val);
   }

   public void Remove(SourceComputerSpec item) {
      base.Remove(item);
   }
   
}

}
namespace Sysimage {



/// <summary>
/// Describes a running computer reached over the network. Host is the only field not marked
/// Optional, and it starts as an empty string rather than null.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class LiveSourceComputerSpec
: SourceComputerSpec
{

   /// <summary>
   /// Hides the base NewInstance so that calling it through LiveSourceComputerSpec returns this
   /// type directly.
   /// </summary>
   public static new LiveSourceComputerSpec NewInstance() {
      return (LiveSourceComputerSpec) DataObject.New(typeof(LiveSourceComputerSpec));
   }


      /// <summary>
      /// Defaults to an empty string, so an unset host reads as "" rather than null.
      /// </summary>
      protected string mHost = "";
      /// <summary>
      /// The FilteredAs string is separate from the property name; renaming the C# property leaves
      /// "host" unchanged.
      /// </summary>
      [FilteredAs("host")]
         public string Host { get { return mHost; } set { mHost = value; } }
      /// <summary>
      /// Nullable, so null means no port was given, which is different from port 0.
      /// </summary>
      protected Nullable<int> mPort = null;
      [FilteredAs("port")]
      [Optional]
         public Nullable<int> Port { get { return mPort; } set { mPort = value; } }
      /// <summary>
      /// Optional, with no initializer, so it stays null until set.
      /// </summary>
      protected string mUsername;
      [FilteredAs("username")]
      [Optional]
         public string Username { get { return mUsername; } set { mUsername = value; } }
      /// <summary>
      /// Optional plain-string password, null until set. It is a separate field from the Password
      /// on V2ISourceVMSpec, since neither class derives from the other.
      /// </summary>
      protected string mPassword;
      [FilteredAs("password")]
      [Optional]
         public string Password { get { return mPassword; } set { mPassword = value; } }
}

}namespace Sysimage {

/// <summary>
/// Typed ArrayObject wrapper for LiveSourceComputerSpec, following the same pattern as the other
/// wrappers.
/// </summary>
[Serializable]
public class LiveSourceComputerSpecArray
: VirtualInfrastructure.ArrayObject
{

   public LiveSourceComputerSpecArray() {}
   public LiveSourceComputerSpecArray(int capacity) : base(capacity) { }
   public LiveSourceComputerSpecArray(LiveSourceComputerSpec[] c) : base(c) { }

   public static implicit operator LiveSourceComputerSpecArray(LiveSourceComputerSpec[] rhs) {
      return new LiveSourceComputerSpecArray(rhs);
   }

   public LiveSourceComputerSpec this[int index] {
      get { return (LiveSourceComputerSpec) GetElement(index); }
   }

   public void Append(LiveSourceComputerSpec item) {
      base.Append(item);
   }

   public void Insert(int index, LiveSourceComputerSpec val) {
      base.Insert(index, val);
   }

   public void Remove(LiveSourceComputerSpec item) {
      base.Remove(item);
   }
   
}

}
namespace Sysimage {



/// <summary>
/// Intermediate VM spec with no fields of its own. Both the foreign VM specs and
/// EvteToSourceVMSpec derive from it.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class SourceVMSpec
: SourceComputerSpec
{

   /// <summary>
   /// Hides SourceComputerSpec.NewInstance so that calling it through SourceVMSpec creates a
   /// SourceVMSpec.
   /// </summary>
   public static new SourceVMSpec NewInstance() {
      return (SourceVMSpec) DataObject.New(typeof(SourceVMSpec));
   }


}

}namespace Sysimage {

/// <summary>
/// Typed ArrayObject wrapper for SourceVMSpec.
/// </summary>
[Serializable]
public class SourceVMSpecArray
: VirtualInfrastructure.ArrayObject
{

   public SourceVMSpecArray() {}
   public SourceVMSpecArray(int capacity) : base(capacity) { }
   public SourceVMSpecArray(SourceVMSpec[] c) : base(c) { }

   public static implicit operator SourceVMSpecArray(SourceVMSpec[] rhs) {
      return new SourceVMSpecArray(rhs);
   }

   public SourceVMSpec this[int index] {
      get { return (SourceVMSpec) GetElement(index); }
   }

   public void Append(SourceVMSpec item) {
      base.Append(item);
   }

   public void Insert(int index, SourceVMSpec val) {
      base.Insert(index, val);
   }

   public void Remove(SourceVMSpec item) {
      base.Remove(item);
   }
   
}

}
namespace Sysimage {



/// <summary>
/// Adds optional network credentials that VPCSourceVMSpec, XenSourceVMSpec and V2ISourceVMSpec
/// inherit. Both fields stay null unless set.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class ForeignSourceVMSpec
: SourceVMSpec
{

   public static new ForeignSourceVMSpec NewInstance() {
      return (ForeignSourceVMSpec) DataObject.New(typeof(ForeignSourceVMSpec));
   }


      protected string mNetworkUsername;
      [FilteredAs("networkUsername")]
      [Optional]
         public string NetworkUsername { get { return mNetworkUsername; } set { mNetworkUsername = value; } }
      protected string mNetworkPassword;
      [FilteredAs("networkPassword")]
      [Optional]
         public string NetworkPassword { get { return mNetworkPassword; } set { mNetworkPassword = value; } }
}

}namespace Sysimage {

/// <summary>
/// Typed ArrayObject wrapper for ForeignSourceVMSpec.
/// </summary>
[Serializable]
public class ForeignSourceVMSpecArray
: VirtualInfrastructure.ArrayObject
{

   public ForeignSourceVMSpecArray() {}
   public ForeignSourceVMSpecArray(int capacity) : base(capacity) { }
   public ForeignSourceVMSpecArray(ForeignSourceVMSpec[] c) : base(c) { }

   public static implicit operator ForeignSourceVMSpecArray(ForeignSourceVMSpec[] rhs) {
      return new ForeignSourceVMSpecArray(rhs);
   }

   public ForeignSourceVMSpec this[int index] {
      get { return (ForeignSourceVMSpec) GetElement(index); }
   }

   public void Append(ForeignSourceVMSpec item) {
      base.Append(item);
   }

   public void Insert(int index, ForeignSourceVMSpec val) {
      base.Insert(index, val);
   }

   public void Remove(ForeignSourceVMSpec item) {
      base.Remove(item);
   }
   
}

}
namespace Sysimage {



/// <summary>
/// Adds a required VmcFilePath on top of the inherited network credentials. It defaults to an empty
/// string rather than null.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class VPCSourceVMSpec
: ForeignSourceVMSpec
{

   /// <summary>
   /// Hides the ForeignSourceVMSpec factory so that calling it through VPCSourceVMSpec creates this
   /// type.
   /// </summary>
   public static new VPCSourceVMSpec NewInstance() {
      return (VPCSourceVMSpec) DataObject.New(typeof(VPCSourceVMSpec));
   }


      protected string mVmcFilePath = "";
      [FilteredAs("vmcFilePath")]
         public string VmcFilePath { get { return mVmcFilePath; } set { mVmcFilePath = value; } }
}

}namespace Sysimage {

/// <summary>
/// Typed ArrayObject wrapper for VPCSourceVMSpec.
/// </summary>
[Serializable]
public class VPCSourceVMSpecArray
: VirtualInfrastructure.ArrayObject
{

   public VPCSourceVMSpecArray() {}
   public VPCSourceVMSpecArray(int capacity) : base(capacity) { }
   public VPCSourceVMSpecArray(VPCSourceVMSpec[] c) : base(c) { }

   public static implicit operator VPCSourceVMSpecArray(VPCSourceVMSpec[] rhs) {
      return new VPCSourceVMSpecArray(rhs);
   }

   public VPCSourceVMSpec this[int index] {
      get { return (VPCSourceVMSpec) GetElement(index); }
   }

   public void Append(VPCSourceVMSpec item) {
      base.Append(item);
   }

   public void Insert(int index, VPCSourceVMSpec val) {
      base.Insert(index, val);
   }

   public void Remove(VPCSourceVMSpec item) {
      base.Remove(item);
   }
   
}

}
namespace Sysimage {



/// <summary>
/// Adds a required XenFilePath on top of the inherited network credentials. Like the other required
/// paths, it defaults to an empty string.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class XenSourceVMSpec
: ForeignSourceVMSpec
{

   public static new XenSourceVMSpec NewInstance() {
      return (XenSourceVMSpec) DataObject.New(typeof(XenSourceVMSpec));
   }


      protected string mXenFilePath = "";
      [FilteredAs("xenFilePath")]
         public string XenFilePath { get { return mXenFilePath; } set { mXenFilePath = value; } }
}

}namespace Sysimage {

/// <summary>
/// Typed ArrayObject wrapper for XenSourceVMSpec.
/// </summary>
[Serializable]
public class XenSourceVMSpecArray
: VirtualInfrastructure.ArrayObject
{

   public XenSourceVMSpecArray() {}
   public XenSourceVMSpecArray(int capacity) : base(capacity) { }
   public XenSourceVMSpecArray(XenSourceVMSpec[] c) : base(c) { }

   public static implicit operator XenSourceVMSpecArray(XenSourceVMSpec[] rhs) {
      return new XenSourceVMSpecArray(rhs);
   }

   public XenSourceVMSpec this[int index] {
      get { return (XenSourceVMSpec) GetElement(index); }
   }

   public void Append(XenSourceVMSpec item) {
      base.Append(item);
   }

   public void Insert(int index, XenSourceVMSpec val) {
      base.Insert(index, val);
   }

   public void Remove(XenSourceVMSpec item) {
      base.Remove(item);
   }
   
}

}
namespace Sysimage {



/// <summary>
/// Adds a required V2iFilePath and an optional Password. That Password is a separate field from the
/// inherited NetworkPassword, and both can be set independently.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class V2ISourceVMSpec
: ForeignSourceVMSpec
{

   public static new V2ISourceVMSpec NewInstance() {
      return (V2ISourceVMSpec) DataObject.New(typeof(V2ISourceVMSpec));
   }


      protected string mV2iFilePath = "";
      [FilteredAs("v2iFilePath")]
         public string V2iFilePath { get { return mV2iFilePath; } set { mV2iFilePath = value; } }
      /// <summary>
      /// Optional, null until set, and unrelated to mNetworkPassword in the base class.
      /// </summary>
      protected string mPassword;
      [FilteredAs("password")]
      [Optional]
         public string Password { get { return mPassword; } set { mPassword = value; } }
}

}namespace Sysimage {

/// <summary>
/// Typed ArrayObject wrapper for V2ISourceVMSpec.
/// </summary>
[Serializable]
public class V2ISourceVMSpecArray
: VirtualInfrastructure.ArrayObject
{

   public V2ISourceVMSpecArray() {}
   public V2ISourceVMSpecArray(int capacity) : base(capacity) { }
   public V2ISourceVMSpecArray(V2ISourceVMSpec[] c) : base(c) { }

   public static implicit operator V2ISourceVMSpecArray(V2ISourceVMSpec[] rhs) {
      return new V2ISourceVMSpecArray(rhs);
   }

   public V2ISourceVMSpec this[int index] {
      get { return (V2ISourceVMSpec) GetElement(index); }
   }

   public void Append(V2ISourceVMSpec item) {
      base.Append(item);
   }

   public void Insert(int index, V2ISourceVMSpec val) {
      base.Insert(index, val);
   }

   public void Remove(V2ISourceVMSpec item) {
      base.Remove(item);
   }
   
}

}
namespace Sysimage {



/// <summary>
/// Adds no fields to SourceVMSpec; it only gives its own NewInstance, so the type itself is what
/// tells it apart from the other specs.
/// </summary>
[Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class EvteToSourceVMSpec
: SourceVMSpec
{

   public static new EvteToSourceVMSpec NewInstance() {
      return (EvteToSourceVMSpec) DataObject.New(typeof(EvteToSourceVMSpec));
   }


}

}


#pragma warning restore 436
