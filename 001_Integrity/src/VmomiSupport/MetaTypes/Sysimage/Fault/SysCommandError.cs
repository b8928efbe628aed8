/*
 * Describes property paths for the Sysimage.Fault.SysCommandError fault. CmdName extends a
 * descriptor's path to the "cmdName" field, declared as a string, starting from the static root.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class SysCommandError : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public SysCommandError(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.SysCommandError PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.SysCommandError(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Appends _Resolver and "cmdName" to _Path, keeps _Provider, and returns a new object on
        /// each read.
        /// </summary>
        public VirtualInfrastructure.PropertyPath CmdName {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "cmdName", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.SysCommandError);
    }
}
