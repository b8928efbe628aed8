/*
 * Mirrors the Sysimage.Fault.NoDefaultDatastore fault as a property path descriptor under
 * UfaFault. It declares no fields and only supplies its mirrored type and static root.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class NoDefaultDatastore : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public NoDefaultDatastore(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        /// <summary>
        /// The root pairs MirroredType with an empty path and is rebuilt on every access.
        /// </summary>
        public static VmomiSupport.MetaTypes.Sysimage.Fault.NoDefaultDatastore PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.NoDefaultDatastore(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.NoDefaultDatastore);
    }
}
