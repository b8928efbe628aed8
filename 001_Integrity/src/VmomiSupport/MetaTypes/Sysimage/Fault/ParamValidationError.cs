/*
 * Gives typed property paths for the Sysimage.Fault.ParamValidationError fault. From the static
 * root, FieldName reaches the "fieldName" string field and Message_ reaches the "message" string
 * field.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class ParamValidationError : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public ParamValidationError(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.ParamValidationError PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.ParamValidationError(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Appends _Resolver and "fieldName" to _Path and returns a new object on each read.
        /// </summary>
        public VirtualInfrastructure.PropertyPath FieldName {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "fieldName", typeof(System.String));
            }
        }

        /// <summary>
        /// The C# name carries a trailing underscore, but the appended field name is plain
        /// "message", so the path reads _Path + _Resolver + "message".
        /// </summary>
        public VirtualInfrastructure.PropertyPath Message_ {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "message", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.ParamValidationError);
    }
}
