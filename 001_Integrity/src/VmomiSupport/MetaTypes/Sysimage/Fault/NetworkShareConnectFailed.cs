/*
 * Gives typed property paths for the Sysimage.Fault.NetworkShareConnectFailed fault. From the
 * static root, Path leads to the "path" field and Username leads to the "username" field, and both
 * are declared as strings.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class NetworkShareConnectFailed : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public NetworkShareConnectFailed(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.NetworkShareConnectFailed PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.NetworkShareConnectFailed(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// This Path property names the fault's "path" field and is separate from the inherited
        /// _Path string it extends.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Path {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "path", typeof(System.String));
            }
        }

        /// <summary>
        /// Built the same way as Path, with "username" appended after _Resolver.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Username {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "username", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.NetworkShareConnectFailed);
    }
}
