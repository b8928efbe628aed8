/*
 * Describes a session record with three String paths, for key, user name and locale. Each is
 * joined to the current path with _Resolver. UserSessionArray addresses its elements through the
 * Key member of an item.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      UserSession
       : DynamicData
{
   public UserSession(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static UserSession PropertyPath
   {
      get
      {
         return new UserSession(MirroredType, "");
      }
   }

   public PropertyPath Key
   {
      get
      {
         // String here, while the key path in SoftwareUpdateInfo is Int32.
         return new PropertyPath(_Provider, _Path + _Resolver + "key", typeof(String));
      }
   }

   public PropertyPath UserName
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "userName", typeof(String));
      }
   }

   public PropertyPath Locale
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "locale", typeof(String));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.UserSession);
}
}
