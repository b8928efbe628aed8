/*
 * Gives typed property paths for the Sysimage.Fault.NonExistentOrUnreachableDisk fault. DiskFile
 * extends a descriptor's path to the "diskFile" field, declared as a string, and the static
 * PropertyPath provides the empty-path root to start from.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class NonExistentOrUnreachableDisk : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public NonExistentOrUnreachableDisk(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.NonExistentOrUnreachableDisk PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.NonExistentOrUnreachableDisk(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Builds a fresh path on each read by appending _Resolver and "diskFile" to _Path.
        /// </summary>
        public VirtualInfrastructure.PropertyPath DiskFile {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "diskFile", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.NonExistentOrUnreachableDisk);
    }
}
