/*
 * Mirrors the Sysimage.Fault.NoAttachPointForCdromMigratedToIde fault as a path descriptor three
 * levels below UfaFault, by way of InsufficientIdeAttachPoints and
 * InsufficientMassStorageBusAttachPoints. It adds no fields of its own.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class NoAttachPointForCdromMigratedToIde : VmomiSupport.MetaTypes.Sysimage.Fault.InsufficientIdeAttachPoints {
        #region Constructors

        public NoAttachPointForCdromMigratedToIde(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        /// <summary>
        /// Builds a root from MirroredType with an empty path on each read.
        /// </summary>
        public static VmomiSupport.MetaTypes.Sysimage.Fault.NoAttachPointForCdromMigratedToIde PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.NoAttachPointForCdromMigratedToIde(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.NoAttachPointForCdromMigratedToIde);
    }
}
