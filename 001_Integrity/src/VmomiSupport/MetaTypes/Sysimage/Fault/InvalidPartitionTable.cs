/*
 * Mirrors the Sysimage.Fault.InvalidPartitionTable fault as a path descriptor derived from
 * ComConfigError rather than directly from UfaFault. It declares no fields of its own.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class InvalidPartitionTable : VmomiSupport.MetaTypes.Sysimage.Fault.ComConfigError {
        #region Constructors

        public InvalidPartitionTable(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        /// <summary>
        /// Returns a fresh root built from MirroredType with an empty path.
        /// </summary>
        public static VmomiSupport.MetaTypes.Sysimage.Fault.InvalidPartitionTable PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.InvalidPartitionTable(
                    MirroredType, "");
            }
        }
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.InvalidPartitionTable);
    }
}
