/*
 * Mirrors the Sysimage.Fault.WriteError fault as a path descriptor derived from the IoError
 * descriptor. It adds no fields but inherits FileName, so paths to "fileName" work from its root
 * too.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class WriteError : VmomiSupport.MetaTypes.Sysimage.Fault.IoError {
        #region Constructors

        public WriteError(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        /// <summary>
        /// Each read gives a fresh root with an empty path.
        /// </summary>
        public static VmomiSupport.MetaTypes.Sysimage.Fault.WriteError PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.WriteError(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.WriteError);
    }
}
