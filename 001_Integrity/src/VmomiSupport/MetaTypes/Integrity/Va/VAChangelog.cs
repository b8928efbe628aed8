/*
 * Exposes the Integrity.Va.VAChangelog type as property paths. All eight members are string
 * leaves, each formed as _Path + _Resolver + the camel-case field name. For example, from the
 * root, Severity gives _Resolver + "severity". Nothing is cached, and nothing links the members to
 * one another.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity.Va
{
   public class VAChangelog : DynamicData
   {
      public VAChangelog(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.Va.VAChangelog);
      public static VAChangelog PropertyPath
      {
         get
         {
            return new VAChangelog(MirroredType, "");   
         }
      }
      

		
	      
		/// <summary>
		/// Every getter in this class follows this pattern. Only the field name changes, and the
		/// type tag is always System.String.
		/// </summary>
		public PropertyPath Description
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "description", typeof(System.String));
         }
      }
		
	      
		public PropertyPath Category
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "category", typeof(System.String));
         }
      }
		
	      
		public PropertyPath Severity
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "severity", typeof(System.String));
         }
      }
		
	      
		public PropertyPath IntroducedVersion
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "introducedVersion", typeof(System.String));
         }
      }
		
	      
		public PropertyPath ReferenceType
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "referenceType", typeof(System.String));
         }
      }
		
	      
		public PropertyPath ReferenceId
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "referenceId", typeof(System.String));
         }
      }
		
	      
		public PropertyPath ReferenceUrl
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "referenceUrl", typeof(System.String));
         }
      }
		
	      
		/// <summary>
		/// This field is tagged as a single string, not an array of strings.
		/// </summary>
		public PropertyPath AffectedVersions
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "affectedVersions", typeof(System.String));
         }
      }
		
	   
   }
}
