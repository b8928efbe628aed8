/*
 * Gives the session manager's property paths and its method names. The three getters append locale
 * field names to the path. The static constructor resolves seven MethodName values once per type,
 * through a MethodNameProvider built on the mirrored type.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      SessionManager
       : PropertyContainer
{
   public SessionManager(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static SessionManager PropertyPath
   {
      get
      {
         return new SessionManager(MirroredType, "");
      }
   }

   public PropertyPath Locale
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "locale", typeof(String));
      }
   }

   public StringArray MessageLocaleList
   {
      get
      {
         // Returns the StringArray wrapper rather than a plain PropertyPath, so the locale list
         // gets its own path type.
         return new StringArray(_Provider, _Path + _Resolver + "messageLocaleList");
      }
   }

   public PropertyPath DefaultLocale
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "defaultLocale", typeof(String));
      }
   }

   /// <summary>
   /// Static field initializers run before this body, so MirroredType is already set when the
   /// provider is built, even though it is declared below. Each indexer call pairs two spellings:
   /// the first four pass a lowercase second name, and the last three pass the same name twice.
   /// </summary>
   static SessionManager()
   {
      MethodNameProvider p = new MethodNameProvider(MirroredType);
      Login = p["Login", "login"];
      Logout = p["Logout", "logout"];
      SessionIsActive = p["SessionIsActive", "sessionIsActive"];
      LoginSuperUser = p["LoginSuperUser", "loginSuperUser"];
      GetLocale = p["GetLocale", "GetLocale"];
      GetMessageLocaleList = p["GetMessageLocaleList", "GetMessageLocaleList"];
      GetDefaultLocale = p["GetDefaultLocale", "GetDefaultLocale"];
   }

   private static readonly Type MirroredType = typeof(global::Integrity.SessionManager);
   /// <summary>
   /// These are assigned only in the static constructor. That constructor runs before any static
   /// member of the class is first used, so these are set before anyone reads them.
   /// </summary>
   public static readonly MethodName Login;
   public static readonly MethodName Logout;
   public static readonly MethodName SessionIsActive;
   public static readonly MethodName LoginSuperUser;
   public static readonly MethodName GetLocale;
   public static readonly MethodName GetMessageLocaleList;
   public static readonly MethodName GetDefaultLocale;
}
}
