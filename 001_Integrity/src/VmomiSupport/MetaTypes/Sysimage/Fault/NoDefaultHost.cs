/*
 * Mirrors the Sysimage.Fault.NoDefaultHost fault as a field-less property path descriptor under
 * UfaFault, with a static root and its own mirrored type.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class NoDefaultHost : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public NoDefaultHost(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        /// <summary>
        /// Returns the type in MirroredType so the descriptor reports the fault it mirrors.
        /// </summary>
        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.NoDefaultHost PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.NoDefaultHost(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.NoDefaultHost);
    }
}
