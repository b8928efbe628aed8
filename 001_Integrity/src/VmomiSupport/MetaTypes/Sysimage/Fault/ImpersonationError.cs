/*
 * Describes the Sysimage.Fault.ImpersonationError fault as typed property paths. The static
 * PropertyPath gives a root with an empty path string, and Why extends a descriptor's path to the
 * "why" field, declared as a string.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class ImpersonationError : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public ImpersonationError(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        /// <summary>
        /// Reports the mirrored fault type kept in MirroredType instead of this descriptor class.
        /// </summary>
        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.ImpersonationError PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.ImpersonationError(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Each read builds a new path from _Path, then _Resolver, then "why".
        /// </summary>
        public VirtualInfrastructure.PropertyPath Why {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "why", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.ImpersonationError);
    }
}
