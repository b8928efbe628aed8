/*
 * Builds paths and method names for the session manager object. A static constructor resolves each
 * operation's MethodName once through a MethodNameProvider over the mirrored type. The getters
 * extend the current path with a member name for each readable property. SessionManagerArray picks
 * one managed object in a collection by appending a key computed from it.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VirtualInfrastructure;

  public class SessionManager : PropertyContainer {
    public SessionManager(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.SessionManager);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static SessionManager PropertyPath {
      get {
        return new SessionManager(MirroredType, "");
      }
    }

    /// <summary>
    /// These static read-only handles are filled in by the static constructor, which C# runs before
    /// any of them can be read.
    /// </summary>
    public readonly static MethodName LoginDefault;
    public readonly static MethodName Login;
    public readonly static MethodName LoginSession;
    public readonly static MethodName Impersonate;
    public readonly static MethodName Logout;
    public readonly static MethodName SetLogTag;
    public readonly static MethodName GetCurrentUserName;
    public readonly static MethodName GetInterfaceVersion;
    public readonly static MethodName GetLocale;
    public readonly static MethodName GetMessageLocaleList;
    public readonly static MethodName GetDefaultLocale;
    static SessionManager() {
      LoginDefault = null;
      Login = null;
      LoginSession = null;
      Impersonate = null;
      Logout = null;
      SetLogTag = null;
      GetCurrentUserName = null;
      GetInterfaceVersion = null;
      GetLocale = null;
      GetMessageLocaleList = null;
      GetDefaultLocale = null;
      // One provider for the mirrored type serves all eleven lookups, and each indexer call passes
      // two spellings of the operation name.
      MethodNameProvider provider = new MethodNameProvider(MirroredType);
      LoginDefault = provider["LoginDefault", "loginDefault"];
      Login = provider["Login", "login"];
      LoginSession = provider["LoginSession", "loginSession"];
      Impersonate = provider["Impersonate", "impersonate"];
      Logout = provider["Logout", "logout"];
      SetLogTag = provider["SetLogTag", "setLogTag"];
      // From here on both spellings are identical, whereas each of the six entries above gives a
      // second spelling starting in lower case.
      GetCurrentUserName = provider["GetCurrentUserName", "GetCurrentUserName"];
      GetInterfaceVersion = provider["GetInterfaceVersion", "GetInterfaceVersion"];
      GetLocale = provider["GetLocale", "GetLocale"];
      GetMessageLocaleList = provider["GetMessageLocaleList", "GetMessageLocaleList"];
      GetDefaultLocale = provider["GetDefaultLocale", "GetDefaultLocale"];
    }
    
    public VirtualInfrastructure.PropertyPath CurrentUserName { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "currentUserName", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath InterfaceVersion { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "interfaceVersion", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath Locale { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "locale", typeof (System.String));
    }}

    /// <summary>
    /// Returns a StringArray wrapper on the extended path instead of a typed leaf path, unlike the
    /// other getters here.
    /// </summary>
    public StringArray MessageLocaleList { get {
      return new StringArray(_Provider, _Path + _Resolver + "messageLocaleList");
    }}

    public VirtualInfrastructure.PropertyPath DefaultLocale { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "defaultLocale", typeof (System.String));
    }}
  }
  /// <summary>
  /// Addresses session managers held in a collection property: the indexer selects one element by
  /// its managed-object key, and Length names the collection's length member.
  /// </summary>
  public class SessionManagerArray : PropertyContainer {
    public SessionManagerArray(Type pt, string pp) : base(pt, pp) {}
    public SessionManager this[global::Sysimage.SessionManager key] { get {
      // The QK segment is appended straight to the path with no _Resolver in front, unlike member
      // segments, and the key goes through a ManagedObject cast first.
      return new SessionManager(_Provider, _Path + PropertyContainer.QK((global::VirtualInfrastructure.ManagedObject)key));
    }}

    public VirtualInfrastructure.PropertyPath Length { get {
      // Uses the constructor overload without a value type, unlike the typed member getters.
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");
    }}
  }
}
