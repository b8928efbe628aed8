/*
 * Describes the summary record of a software update. Every getter joins _Path, _Resolver and a
 * wire field name into a new object tagged with the field's value type. NotificationInfo inherits
 * all of these, and SoftwareUpdateInfoArray returns this wrapper for each element.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      SoftwareUpdateInfo
       : DynamicData
{
   public SoftwareUpdateInfo(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static SoftwareUpdateInfo PropertyPath
   {
      get
      {
         return new SoftwareUpdateInfo(MirroredType, "");
      }
   }

   /// <summary>
   /// SoftwareUpdateInfoArray addresses elements by the Key member of a
   /// global::Integrity.SoftwareUpdateInfo item, not through this path.
   /// </summary>
   public PropertyPath Key
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "key", typeof(Int32));
      }
   }

   public PropertyPath IdByVendor
   {
      get
      {
         // Here idByVendor is a single String, whereas SoftwareUpdateDetail exposes a field of the
         // same name as a StringArray.
         return new PropertyPath(_Provider, _Path + _Resolver + "idByVendor", typeof(String));
      }
   }

   public PropertyPath ReleaseDate
   {
      get
      {
         // Nullable<DateTime>, as is LastUpdateTime. Recalled is likewise Nullable<Boolean>.
         return new PropertyPath(_Provider, _Path + _Resolver + "releaseDate", typeof(Nullable<DateTime>));
      }
   }

   public PropertyPath Title
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "title", typeof(String));
      }
   }

   public PropertyPath Language
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "language", typeof(String));
      }
   }

   public PropertyPath UpdateType_
   {
      get
      {
         // The trailing underscore exists only on the C# name; the appended wire name is
         // "updateType". TargetType_ and HostUpdateCategory_ follow the same rule.
         return new PropertyPath(_Provider, _Path + _Resolver + "updateType", typeof(String));
      }
   }

   public PropertyPath Severity
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "severity", typeof(String));
      }
   }

   public PropertyPath Os
   {
      get
      {
         // Returns a plain PropertyPath tagged with the whole PlatformInfoArray type. Unlike
         // InstallationImpact, it offers no wrapper for going further into elements.
         return new PropertyPath(_Provider, _Path + _Resolver + "os", typeof(global::Integrity.PlatformInfoArray));
      }
   }

   public PropertyPath TargetType_
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "targetType", typeof(String));
      }
   }

   public PropertyPath BundleType
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "bundleType", typeof(String));
      }
   }

   public StringArray InstallationImpact
   {
      get
      {
         return new StringArray(_Provider, _Path + _Resolver + "installationImpact");
      }
   }

   public PropertyPath LastUpdateTime
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "lastUpdateTime", typeof(Nullable<DateTime>));
      }
   }

   public PropertyPath Vendor
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "vendor", typeof(String));
      }
   }

   public PropertyPath Recalled
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "recalled", typeof(Nullable<Boolean>));
      }
   }

   public PropertyPath HostUpdateCategory_
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "hostUpdateCategory", typeof(String));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.SoftwareUpdateInfo);
}
}
