/*
 * Mirrors the Sysimage.Fault.InsufficientIdeAttachPoints fault as a path descriptor derived from
 * the InsufficientMassStorageBusAttachPoints descriptor. It adds no field accessors of its own and
 * only supplies its own mirrored type and static root.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class InsufficientIdeAttachPoints : VmomiSupport.MetaTypes.Sysimage.Fault.InsufficientMassStorageBusAttachPoints {
        #region Constructors

        public InsufficientIdeAttachPoints(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.InsufficientIdeAttachPoints PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.InsufficientIdeAttachPoints(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.InsufficientIdeAttachPoints);
    }
}
