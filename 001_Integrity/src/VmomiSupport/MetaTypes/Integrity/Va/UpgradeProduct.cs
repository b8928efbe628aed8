/*
 * Exposes the Integrity.Va.UpgradeProduct type as property paths, extending the UpgradeProduct
 * nested in UpgradeProductManager. ProductId returns a wrapper that can be navigated further, and
 * the other members are typed leaf paths. The array class indexes elements by key.Key.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity.Va
{
   public class UpgradeProduct : UpgradeProductManager.UpgradeProduct
   {
      public UpgradeProduct(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.Va.UpgradeProduct);
      public static UpgradeProduct PropertyPath
      {
         get
         {
            return new UpgradeProduct(MirroredType, "");   
         }
      }
      

		
     
		public ProductId ProductId
		{
         get
         {
            return new ProductId(this._Provider, this._Path + _Resolver + "productId");
         }
      }
		
	      
		public PropertyPath Updates
		
		{
         get
         {
            // The leaf is tagged with the whole SoftwareUpdateArray type, so one read through this
            // path yields the full array.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "updates", typeof(global::Integrity.SoftwareUpdateArray));
         }
      }
		
	      
		public PropertyPath Severity
		
		{
         get
         {
            return new PropertyPath(this._Provider, this._Path + _Resolver + "severity", typeof(System.String));
         }
      }
		
	      
		public PropertyPath ContainsNewSecurityUpdate
		
		{
         get
         {
            // Tagged as Nullable<Boolean>, so a read value may be null when the field is absent.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "containsNewSecurityUpdate", typeof(System.Nullable<System.Boolean>));
         }
      }
		
	      
		public PropertyPath ReleaseDate
		
		{
         get
         {
            // Nullable here, whereas VAUpgradeInfo.ReleaseDate is tagged as a plain DateTime.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "releaseDate", typeof(System.Nullable<System.DateTime>));
         }
      }
		
	   
   }

		public class UpgradeProductArray : PropertyContainer
		{
			public UpgradeProductArray(Type pt, string pp) : base(pt, pp) {}


			public Integrity.Va.UpgradeProduct this[global::Integrity.Va.UpgradeProduct key]
			{
				get
				{

					   // Reads key.Key, so a null key fails before any path is built.
					   return new UpgradeProduct(_Provider, _Path + PropertyContainer.QK(key.Key));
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
