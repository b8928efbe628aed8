/*
 * Exposes the Integrity.Va.VAUpgradeInfo type as property paths. Key is an integer leaf, and the
 * array class passes it to QK to address one element. ProductId returns a wrapper that can be
 * navigated further. The rest are leaves tagged with their value types, including a changelog
 * array and a EULA status. Each getter builds a new path from _Path and _Resolver.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity.Va
{
   public class VAUpgradeInfo : DynamicData
   {
      public VAUpgradeInfo(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.Va.VAUpgradeInfo);
      public static VAUpgradeInfo PropertyPath
      {
         get
         {
            return new VAUpgradeInfo(MirroredType, "");   
         }
      }
      

		
	      
		public PropertyPath Key
		
		{
         get
         {
            // This is the field that VAUpgradeInfoArray's indexer reads from a key object to
            // address an element.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "key", typeof(System.Int32));
         }
      }
		
	     
		public ProductId ProductId
		{
         get
         {
            return new ProductId(this._Provider, this._Path + _Resolver + "productId");
         }
      }
		
	      
		public PropertyPath VendorName
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "vendorName", typeof(System.String));
         }
      }
		
	      
		public PropertyPath ProductName
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "productName", typeof(System.String));
         }
      }
		
	      
		public PropertyPath Version
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "version", typeof(System.String));
         }
      }
		
	      
		public PropertyPath VersionString
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "versionString", typeof(System.String));
         }
      }
		
	      
		public PropertyPath ReleaseDate
		
		{
         get
         {
            // Tagged as a non-nullable DateTime, unlike UpgradeProduct.ReleaseDate.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "releaseDate", typeof(System.DateTime));
         }
      }
		
	      
		public PropertyPath Summary
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "summary", typeof(System.String));
         }
      }
		
	      
		public PropertyPath Contact
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "contact", typeof(System.String));
         }
      }
		
	      
		public PropertyPath ChangeLog
		
		{
         get
         {
            // The leaf holds the whole VAChangelogArray. To reach individual changelog fields
            // through paths, use the VAChangelog mirror.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "changeLog", typeof(global::Integrity.Va.VAChangelogArray));
         }
      }
		
	      
		public PropertyPath EulaStatus
		
		{
         get
         {
            // Tagged with the EulaStatus type nested in EulaManager.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "eulaStatus", typeof(global::Integrity.EulaManager.EulaStatus));
         }
      }
		
	   
   }

		public class VAUpgradeInfoArray : PropertyContainer
		{
			public VAUpgradeInfoArray(Type pt, string pp) : base(pt, pp) {}


			/// <summary>
			/// key.Key is passed to QK, and the result is added to _Path without _Resolver.
			/// </summary>
			public Integrity.Va.VAUpgradeInfo this[global::Integrity.Va.VAUpgradeInfo key]
			{
				get
				{

					   return new VAUpgradeInfo(_Provider, _Path + PropertyContainer.QK(key.Key));
				}
			}
			public PropertyPath Length
			{
				get
				{

					   return new PropertyPath(_Provider, _Path + _Resolver + "length");
				}
			}
		}
}
