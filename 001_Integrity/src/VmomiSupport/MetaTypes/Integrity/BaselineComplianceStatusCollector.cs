/*
 * Exposes the Integrity.BaselineComplianceStatusCollector type as a set of chainable property
 * paths and holds no field values of its own. The static PropertyPath getter returns a root
 * instance whose path is empty. Status and GroupStatus each add _Resolver and a field name to the
 * current _Path and wrap the result in the matching typed array object, so each step of navigation
 * lengthens one string. The static constructor resolves six method names against the mirrored type
 * one time. The companion array class indexes by a key object and exposes a length path.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity
{
   public class BaselineComplianceStatusCollector : StatusCollector
   {
      public BaselineComplianceStatusCollector(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      /// <summary>
      /// Static field initializers run before the static constructor body, so this type is already
      /// set when the constructor below uses it to resolve method names.
      /// </summary>
      static Type MirroredType = typeof (global::Integrity.BaselineComplianceStatusCollector);
      public static BaselineComplianceStatusCollector PropertyPath
      {
         get
         {
            return new BaselineComplianceStatusCollector(MirroredType, "");   
         }
      }
      
		public static readonly VirtualInfrastructure.MethodName Dispose;
		
		public static readonly VirtualInfrastructure.MethodName MakeSticky;
		
		public static readonly VirtualInfrastructure.MethodName Remove;
		
		public static readonly VirtualInfrastructure.MethodName GetEntity;
		
		public static readonly VirtualInfrastructure.MethodName GetStatus;
		
		public static readonly VirtualInfrastructure.MethodName GetGroupStatus;
		
      
      /// <summary>
      /// Runs once for the type and is the only place the readonly method-name fields are assigned.
      /// In every other pair the second argument repeats the first, but for Remove it is lowercase
      /// "remove".
      /// </summary>
      static BaselineComplianceStatusCollector()
		{
		   VirtualInfrastructure.MethodNameProvider methodProvider = new VirtualInfrastructure.MethodNameProvider(MirroredType);
		   
            Dispose = methodProvider["Dispose", "Dispose"];
		   
            MakeSticky = methodProvider["MakeSticky", "MakeSticky"];
		   
            Remove = methodProvider["Remove", "remove"];
		   
            GetEntity = methodProvider["GetEntity", "GetEntity"];
		   
            GetStatus = methodProvider["GetStatus", "GetStatus"];
		   
            GetGroupStatus = methodProvider["GetGroupStatus", "GetGroupStatus"];
		   
		}
		
	      
		public BaselineComplianceStatusArray Status
     
		{
         get
         {
            // Each get builds a new object and caches nothing. From the root path "" the result
            // path is _Resolver + "status", and from any path P it is P + _Resolver + "status".
            return new BaselineComplianceStatusArray(this._Provider, this._Path + _Resolver + "status");
         }
      }
		
	      
		public BaselineGroupComplianceStatusArray GroupStatus
     
		{
         get
         {
            return new BaselineGroupComplianceStatusArray(this._Provider, this._Path + _Resolver + "groupStatus");
         }
      }
		
	   
   }

		public class BaselineComplianceStatusCollectorArray : PropertyContainer
		{
			public BaselineComplianceStatusCollectorArray(Type pt, string pp) : base(pt, pp) {}


			/// <summary>
			/// The global:: prefix is needed on the key type because a plain Integrity here
			/// resolves to this mirror namespace. The indexer passes the whole key to QK and adds
			/// the result directly to _Path, with no _Resolver in between.
			/// </summary>
			public Integrity.BaselineComplianceStatusCollector this[global::Integrity.BaselineComplianceStatusCollector key]
			{
				get
				{

					   return new BaselineComplianceStatusCollector(_Provider, _Path + PropertyContainer.QK(key));
				}
			}
			/// <summary>
			/// Uses the same _Resolver joining as the property getters, giving _Path + _Resolver +
			/// "length".
			/// </summary>
			public PropertyPath Length
			{
				get
				{

					   return new PropertyPath(_Provider, _Path + _Resolver + "length");
				}
			}
		}
}
