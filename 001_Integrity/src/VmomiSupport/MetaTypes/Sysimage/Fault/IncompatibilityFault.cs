/*
 * Describes property paths for the Sysimage.Fault.IncompatibilityFault fault. Its Code accessor
 * leads to the "code" field, whose declared type is Sysimage.CompatibilityError rather than a
 * string, and that type travels with the path.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class IncompatibilityFault : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public IncompatibilityFault(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.IncompatibilityFault PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.IncompatibilityFault(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Returns a fresh path object on each read, and the last constructor argument fixes the
        /// field's declared type.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Code {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "code", typeof(global::Sysimage.CompatibilityError));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.IncompatibilityFault);
    }
}
