/*
 * Gives typed property paths into the Sysimage.Fault.InvalidP2VJobTypeError fault under
 * P2VJobManagerError. Unlike the state error it carries only JobID, which reaches the "jobID"
 * field declared as a 32-bit integer.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class InvalidP2VJobTypeError : VmomiSupport.MetaTypes.Sysimage.Fault.P2VJobManagerError {
        #region Constructors

        public InvalidP2VJobTypeError(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.InvalidP2VJobTypeError PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.InvalidP2VJobTypeError(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Returns a new path on each read, appending _Resolver and "jobID" to this instance's
        /// _Path under the same _Provider.
        /// </summary>
        public VirtualInfrastructure.PropertyPath JobID {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "jobID", typeof(System.Int32));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.InvalidP2VJobTypeError);
    }
}
