/*
 * Exposes the Integrity.UpdateComplianceStatusCollector type as property paths. It extends
 * DetailedComplianceStatusCollector, so Baseline is inherited. It adds Status and StatusReport,
 * each built by adding _Resolver and a field name to _Path. Its static constructor resolves seven
 * method names against its own mirrored type. The array class indexes by the whole key object and
 * exposes a length path.
 */
using System;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity
{
   public class UpdateComplianceStatusCollector : Integrity.DetailedComplianceStatusCollector
   {
      public UpdateComplianceStatusCollector(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      static Type MirroredType = typeof (global::Integrity.UpdateComplianceStatusCollector);
      public static UpdateComplianceStatusCollector PropertyPath
      {
         get
         {
            return new UpdateComplianceStatusCollector(MirroredType, "");   
         }
      }
      
		/// <summary>
		/// These static fields hide the same-named statics of the base class. As a result,
		/// UpdateComplianceStatusCollector.Dispose and the others are resolved against this class's
		/// mirrored type, not the base class's.
		/// </summary>
		public static readonly VirtualInfrastructure.MethodName Dispose;
		
		public static readonly VirtualInfrastructure.MethodName MakeSticky;
		
		public static readonly VirtualInfrastructure.MethodName Remove;
		
		public static readonly VirtualInfrastructure.MethodName GetEntity;
		
		public static readonly VirtualInfrastructure.MethodName GetBaseline;
		
		public static readonly VirtualInfrastructure.MethodName GetStatus;
		
		public static readonly VirtualInfrastructure.MethodName GetStatusReport;
		
      
      /// <summary>
      /// Resolves the five names shared with the base class again, plus GetStatus and
      /// GetStatusReport. Remove keeps the lowercase second argument.
      /// </summary>
      static UpdateComplianceStatusCollector()
		{
		   VirtualInfrastructure.MethodNameProvider methodProvider = new VirtualInfrastructure.MethodNameProvider(MirroredType);
		   
            Dispose = methodProvider["Dispose", "Dispose"];
		   
            MakeSticky = methodProvider["MakeSticky", "MakeSticky"];
		   
            Remove = methodProvider["Remove", "remove"];
		   
            GetEntity = methodProvider["GetEntity", "GetEntity"];
		   
            GetBaseline = methodProvider["GetBaseline", "GetBaseline"];
		   
            GetStatus = methodProvider["GetStatus", "GetStatus"];
		   
            GetStatusReport = methodProvider["GetStatusReport", "GetStatusReport"];
		   
		}
		
	     
		public UpdateComplianceStatusArray Status
		{
         get
         {
            // This Status is declared only in this class, because the base collector has no status
            // field.
            return new UpdateComplianceStatusArray(this._Provider, this._Path + _Resolver + "status");
         }
      }
		
	     
		/// <summary>
		/// A single report wrapper rather than an array, with the path ending in "statusReport".
		/// </summary>
		public UpdateComplianceStatusReport StatusReport
		{
         get
         {
            return new UpdateComplianceStatusReport(this._Provider, this._Path + _Resolver + "statusReport");
         }
      }
		
	   
   }

		public class UpdateComplianceStatusCollectorArray : PropertyContainer
		{
			public UpdateComplianceStatusCollectorArray(Type pt, string pp) : base(pt, pp) {}


			/// <summary>
			/// Passes the whole key to QK, as DetailedComplianceStatusCollectorArray does, not
			/// key.Key.
			/// </summary>
			public Integrity.UpdateComplianceStatusCollector this[global::Integrity.UpdateComplianceStatusCollector key]
			{
				get
				{

					   return new UpdateComplianceStatusCollector(_Provider, _Path + PropertyContainer.QK(key));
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
