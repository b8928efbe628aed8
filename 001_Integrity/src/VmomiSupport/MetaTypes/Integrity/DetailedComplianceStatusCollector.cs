/*
 * Exposes the Integrity.DetailedComplianceStatusCollector type as property paths. Its static
 * constructor resolves five method names against the mirrored type, and Baseline builds an
 * integer-array path under the current _Path. The array class turns a key object into an indexed
 * path and exposes a length path. UpdateComplianceStatusCollector derives from this class and adds
 * its own names and fields.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity
{
   public class DetailedComplianceStatusCollector : StatusCollector
   {
      public DetailedComplianceStatusCollector(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.DetailedComplianceStatusCollector);
      public static DetailedComplianceStatusCollector PropertyPath
      {
         get
         {
            return new DetailedComplianceStatusCollector(MirroredType, "");   
         }
      }
      
		public static readonly VirtualInfrastructure.MethodName Dispose;
		
		public static readonly VirtualInfrastructure.MethodName MakeSticky;
		
		public static readonly VirtualInfrastructure.MethodName Remove;
		
		public static readonly VirtualInfrastructure.MethodName GetEntity;
		
		public static readonly VirtualInfrastructure.MethodName GetBaseline;
		
      
      /// <summary>
      /// The method names are bound to this class's own mirrored type. A derived class that needs
      /// the same names declares and resolves its own copies. As in the other collectors, Remove
      /// pairs "Remove" with lowercase "remove".
      /// </summary>
      static DetailedComplianceStatusCollector()
		{
		   VirtualInfrastructure.MethodNameProvider methodProvider = new VirtualInfrastructure.MethodNameProvider(MirroredType);
		   
            Dispose = methodProvider["Dispose", "Dispose"];
		   
            MakeSticky = methodProvider["MakeSticky", "MakeSticky"];
		   
            Remove = methodProvider["Remove", "remove"];
		   
            GetEntity = methodProvider["GetEntity", "GetEntity"];
		   
            GetBaseline = methodProvider["GetBaseline", "GetBaseline"];
		   
		}
		
	     
		public IntArray Baseline
		{
         get
         {
            // The path ends in "baseline" and is wrapped in an IntArray. It is not tagged with a
            // value type the way the PropertyPath leaves are.
            return new IntArray(this._Provider, this._Path + _Resolver + "baseline");
         }
      }
		
	   
   }

		public class DetailedComplianceStatusCollectorArray : PropertyContainer
		{
			public DetailedComplianceStatusCollectorArray(Type pt, string pp) : base(pt, pp) {}


			/// <summary>
			/// The whole collector key is passed to QK, and the result is added to _Path with no
			/// _Resolver.
			/// </summary>
			public Integrity.DetailedComplianceStatusCollector this[global::Integrity.DetailedComplianceStatusCollector key]
			{
				get
				{

					   return new DetailedComplianceStatusCollector(_Provider, _Path + PropertyContainer.QK(key));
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
