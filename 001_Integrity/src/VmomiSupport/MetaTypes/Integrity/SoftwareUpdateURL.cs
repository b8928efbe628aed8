/*
 * Describes an update source entry: a URL, a description, two Boolean flags and a list of URL
 * types. Each is reached by appending the resolver and its wire field name to the current path.
 * URLTestResult repeats the url and urlTypes names with the same value types.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      SoftwareUpdateURL
       : DynamicData
{
   public SoftwareUpdateURL(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static SoftwareUpdateURL PropertyPath
   {
      get
      {
         return new SoftwareUpdateURL(MirroredType, "");
      }
   }

   public PropertyPath Url
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "url", typeof(String));
      }
   }

   public PropertyPath Description
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "description", typeof(String));
      }
   }

   public PropertyPath SystemDefined
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "systemDefined", typeof(Boolean));
      }
   }

   public StringArray UrlTypes
   {
      get
      {
         // A StringArray wrapper, because the field holds several types. Every other getter here
         // returns a plain typed PropertyPath.
         return new StringArray(_Provider, _Path + _Resolver + "urlTypes");
      }
   }

   public PropertyPath Enabled
   {
      get
      {
         // Typed Boolean rather than Nullable<Boolean>, like SystemDefined.
         return new PropertyPath(_Provider, _Path + _Resolver + "enabled", typeof(Boolean));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.SoftwareUpdateURL);
}
}
