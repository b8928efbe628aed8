/*
 * Mirrors the Sysimage.Fault.NotSupportedVolume fault as a field-less property path descriptor
 * under UfaFault.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class NotSupportedVolume : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        /// <summary>
        /// Forwards the type and path to the base unchanged, and the static root supplies
        /// MirroredType and an empty string.
        /// </summary>
        public NotSupportedVolume(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.NotSupportedVolume PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.NotSupportedVolume(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.NotSupportedVolume);
    }
}
