/*
 * Describes property paths for the Sysimage.Fault.IoError fault, whose FileName accessor leads to
 * the "fileName" string field. WriteError derives from this class and so inherits FileName.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class IoError : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public IoError(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.IoError PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.IoError(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Builds the path by appending _Resolver and "fileName" to _Path, making a new object on
        /// each read.
        /// </summary>
        public VirtualInfrastructure.PropertyPath FileName {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "fileName", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.IoError);
    }
}
