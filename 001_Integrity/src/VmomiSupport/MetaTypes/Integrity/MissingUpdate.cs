/*
 * Exposes the Integrity.MissingUpdate type, a Vulnerability, as property paths. Reason and Update
 * return wrappers that can be navigated further, and RemediationStatus is an integer leaf.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity
{
   public class MissingUpdate : Integrity.Vulnerability
   {
      public MissingUpdate(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.MissingUpdate);
      public static MissingUpdate PropertyPath
      {
         get
         {
            return new MissingUpdate(MirroredType, "");   
         }
      }
      

		
	     
		public StringArray Reason
		{
         get
         {
            return new StringArray(this._Provider, this._Path + _Resolver + "reason");
         }
      }
		
	     
		public SoftwareUpdateInfo Update
		{
         get
         {
            return new SoftwareUpdateInfo(this._Provider, this._Path + _Resolver + "update");
         }
      }
		
	      
		public PropertyPath RemediationStatus
		
		{
         get
         {
            // Tagged as a non-nullable System.Int32.
            return new PropertyPath(this._Provider, this._Path + _Resolver + "remediationStatus", typeof(System.Int32));
         }
      }
		
	   
   }
}
