/*
 * Maps the Sysimage.Fault.ImportSourceNotFound fault to a property path descriptor whose only own
 * accessor, SourceVm, points at the "sourceVm" string field.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class ImportSourceNotFound : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public ImportSourceNotFound(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        /// <summary>
        /// Every read returns a new root built from MirroredType and an empty path, not a cached
        /// instance.
        /// </summary>
        public static VmomiSupport.MetaTypes.Sysimage.Fault.ImportSourceNotFound PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.ImportSourceNotFound(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// The path string is _Path, then _Resolver, then "sourceVm", in that order.
        /// </summary>
        public VirtualInfrastructure.PropertyPath SourceVm {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "sourceVm", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.ImportSourceNotFound);
    }
}
