/*
 * Mirrors the Sysimage.Fault.InsufficientMassStorageBusAttachPoints fault as a path descriptor
 * over UfaFault, with no field accessors of its own. The IDE and SCSI attach point descriptors
 * derive from it and inherit what it carries.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class InsufficientMassStorageBusAttachPoints : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public InsufficientMassStorageBusAttachPoints(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        /// <summary>
        /// Gives a root descriptor with an empty path string.
        /// </summary>
        public static VmomiSupport.MetaTypes.Sysimage.Fault.InsufficientMassStorageBusAttachPoints PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.InsufficientMassStorageBusAttachPoints(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.InsufficientMassStorageBusAttachPoints);
    }
}
