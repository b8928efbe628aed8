/*
 * Mirrors the Sysimage.Fault.NoAttachPointForDiskMigratedToScsi fault as a path descriptor below
 * InsufficientScsiAttachPoints, which in turn derives from the mass storage bus descriptor. It
 * adds no fields of its own.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class NoAttachPointForDiskMigratedToScsi : VmomiSupport.MetaTypes.Sysimage.Fault.InsufficientScsiAttachPoints {
        #region Constructors

        public NoAttachPointForDiskMigratedToScsi(System.Type pt, string pp) : base(pt, pp) {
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
        public static VmomiSupport.MetaTypes.Sysimage.Fault.NoAttachPointForDiskMigratedToScsi PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.NoAttachPointForDiskMigratedToScsi(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.NoAttachPointForDiskMigratedToScsi);
    }
}
