/*
 * Gives typed property paths into the Sysimage.Fault.InvalidP2VJobStateError fault, which sits
 * under P2VJobManagerError. From the static root, JobID reaches the "jobID" field, declared as a
 * 32-bit integer, and State reaches the "state" field, declared as Sysimage.JobState.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class InvalidP2VJobStateError : VmomiSupport.MetaTypes.Sysimage.Fault.P2VJobManagerError {
        #region Constructors

        public InvalidP2VJobStateError(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.InvalidP2VJobStateError PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.InvalidP2VJobStateError(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Each accessor builds a new path from _Provider and _Path + _Resolver + the field name.
        /// JobID and State differ only in the name they append and the type they declare.
        /// </summary>
        public VirtualInfrastructure.PropertyPath JobID {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "jobID", typeof(System.Int32));
            }
        }

        public VirtualInfrastructure.PropertyPath State {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "state", typeof(global::Sysimage.JobState));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.InvalidP2VJobStateError);
    }
}
