/*
 * Mirrors the Sysimage.Fault.Windows2003RegistryNotReadable fault as a path descriptor derived
 * from WindowsRegistryNotReadable. It adds no fields of its own, so any accessors come from that
 * base.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class Windows2003RegistryNotReadable : VmomiSupport.MetaTypes.Sysimage.Fault.WindowsRegistryNotReadable {
        #region Constructors

        public Windows2003RegistryNotReadable(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        /// <summary>
        /// Builds a new root from MirroredType and an empty path on each read.
        /// </summary>
        public static VmomiSupport.MetaTypes.Sysimage.Fault.Windows2003RegistryNotReadable PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.Windows2003RegistryNotReadable(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.Windows2003RegistryNotReadable);
    }
}
