/*
 * Describes the fields of Integrity.BaselineAttribute as typed query paths: PropertyPath starts at
 * that type's root with an empty path, and each getter appends the field's wire name to the
 * current path.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Integrity {
	using VmomiTypes = VmomiSupport.MetaTypes.Integrity;

	public class BaselineAttribute : VmomiSupport.MetaTypes.Vmomi.DynamicData {
		static private System.Type MirroredType = typeof(global::Integrity.BaselineAttribute);
		public BaselineAttribute(System.Type pt, string pp) : base(pt, pp) { }

		protected override System.Type GetMyType()
		{
			return(MirroredType);
		}

		public new static BaselineAttribute PropertyPath
		{
			get
			{
				return(new BaselineAttribute(MirroredType, ""));
			}
		}

		public VirtualInfrastructure.PropertyPath TargetType
		{
			get
			{
				// Each access builds a new path object; from the root this is "" + _Resolver +
				// "targetType", typed as string.
				return(new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver +  "targetType", typeof(string)));
			}
		}

		public VirtualInfrastructure.PropertyPath TargetComponent
		{
			get
			{
				return(new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver +  "targetComponent", typeof(string)));
			}
		}

		public VirtualInfrastructure.PropertyPath Type
		{
			get
			{
				return(new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver +  "type", typeof(string)));
			}
		}

		public StringArray ExtraAttribute
		{
			get
			{
				// The extraAttribute field is returned as a StringArray path rather than a
				// single-value PropertyPath.
				return(new StringArray(_Provider, _Path + _Resolver + "extraAttribute"));
			}
		}
	}
}
