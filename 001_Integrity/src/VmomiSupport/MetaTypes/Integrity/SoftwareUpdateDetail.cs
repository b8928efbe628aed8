/*
 * Describes the detail record of a software update. Each getter appends a wire field name to the
 * current path. Single fields come back as a PropertyPath tagged with their value type, and list
 * fields come back as StringArray wrappers. SoftwareUpdate.Detail reaches these getters through a
 * wrapper, and ServicePackDetail reaches them through inheritance.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      SoftwareUpdateDetail
       : DynamicData
{
   public SoftwareUpdateDetail(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static SoftwareUpdateDetail PropertyPath
   {
      get
      {
         return new SoftwareUpdateDetail(MirroredType, "");
      }
   }

   public PropertyPath Status
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "status", typeof(Int32));
      }
   }

   public StringArray IdByVendor
   {
      get
      {
         // This field, AffectedComponent, BugtraqId and CveId use StringArray, while Description,
         // Vendor, BinaryPath and InstallFlags are single String paths.
         return new StringArray(_Provider, _Path + _Resolver + "idByVendor");
      }
   }

   public PropertyPath DetailsUrl
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "detailsUrl", typeof(String));
      }
   }

   public PropertyPath Description
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "description", typeof(String));
      }
   }

   public PropertyPath Vendor
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "vendor", typeof(String));
      }
   }

   public PropertyPath InstallSeparately
   {
      get
      {
         // A plain Boolean, not nullable, unlike the optional fields of SoftwareUpdateInfo such as
         // Recalled.
         return new PropertyPath(_Provider, _Path + _Resolver + "installSeparately", typeof(Boolean));
      }
   }

   public StringArray AffectedComponent
   {
      get
      {
         return new StringArray(_Provider, _Path + _Resolver + "affectedComponent");
      }
   }

   public PropertyPath BinaryPath
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "binaryPath", typeof(String));
      }
   }

   public PropertyPath InstallFlags
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "installFlags", typeof(String));
      }
   }

   public PropertyPath PatchSize
   {
      get
      {
         // Typed Nullable<Int32> rather than Int32 like Status, so the path records that a size
         // may be absent.
         return new PropertyPath(_Provider, _Path + _Resolver + "patchSize", typeof(Nullable<Int32>));
      }
   }

   public StringArray BugtraqId
   {
      get
      {
         return new StringArray(_Provider, _Path + _Resolver + "bugtraqId");
      }
   }

   public StringArray CveId
   {
      get
      {
         return new StringArray(_Provider, _Path + _Resolver + "cveId");
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.SoftwareUpdateDetail);
}
}
