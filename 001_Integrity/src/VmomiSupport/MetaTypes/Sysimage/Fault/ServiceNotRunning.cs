/*
 * Describes property paths for the Sysimage.Fault.ServiceNotRunning fault. Service extends the
 * root, or any descriptor, to the "service" field, declared as a string.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class ServiceNotRunning : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public ServiceNotRunning(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.ServiceNotRunning PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.ServiceNotRunning(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Each read returns a new path made of _Path, then _Resolver, then "service".
        /// </summary>
        public VirtualInfrastructure.PropertyPath Service {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "service", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.ServiceNotRunning);
    }
}
