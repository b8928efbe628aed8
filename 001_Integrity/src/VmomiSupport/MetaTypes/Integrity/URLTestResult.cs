/*
 * Describes the outcome of testing an update URL: the URL, a Boolean result, the URL types and a
 * reason. Each is reached by appending its field name to the current path with _Resolver.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      URLTestResult
       : DynamicData
{
   public URLTestResult(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static URLTestResult PropertyPath
   {
      get
      {
         return new URLTestResult(MirroredType, "");
      }
   }

   public PropertyPath Url
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "url", typeof(String));
      }
   }

   public PropertyPath TestResult
   {
      get
      {
         // Typed Boolean rather than Nullable<Boolean>.
         return new PropertyPath(_Provider, _Path + _Resolver + "testResult", typeof(Boolean));
      }
   }

   public StringArray UrlTypes
   {
      get
      {
         return new StringArray(_Provider, _Path + _Resolver + "urlTypes");
      }
   }

   public LocalizableMessage Reason
   {
      get
      {
         // Returns the LocalizableMessage wrapper instead of a plain PropertyPath, so the reason's
         // path carries that wrapper type.
         return new LocalizableMessage(_Provider, _Path + _Resolver + "reason");
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.URLTestResult);
}
}
