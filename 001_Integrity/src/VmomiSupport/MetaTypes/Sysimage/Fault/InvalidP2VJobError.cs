/*
 * Mirrors the Sysimage.Fault.InvalidP2VJobError fault as a path descriptor under
 * P2VJobManagerError. It adds no fields, only its own mirrored type and static root.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class InvalidP2VJobError : VmomiSupport.MetaTypes.Sysimage.Fault.P2VJobManagerError {
        #region Constructors

        public InvalidP2VJobError(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        /// <summary>
        /// Creates a root descriptor with an empty path on each access.
        /// </summary>
        public static VmomiSupport.MetaTypes.Sysimage.Fault.InvalidP2VJobError PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.InvalidP2VJobError(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.InvalidP2VJobError);
    }
}
