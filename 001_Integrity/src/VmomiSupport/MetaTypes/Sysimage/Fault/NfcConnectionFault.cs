/*
 * Describes property paths for the Sysimage.Fault.NfcConnectionFault fault. FaultMsg leads from
 * the root, or from any descriptor instance, to the "faultMsg" field, declared as a string.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class NfcConnectionFault : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public NfcConnectionFault(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        /// <summary>
        /// The root uses an empty path string.
        /// </summary>
        public static VmomiSupport.MetaTypes.Sysimage.Fault.NfcConnectionFault PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.NfcConnectionFault(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Appends _Resolver and "faultMsg" to _Path and keeps the current _Provider, yielding a
        /// new object on each read.
        /// </summary>
        public VirtualInfrastructure.PropertyPath FaultMsg {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "faultMsg", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.NfcConnectionFault);
    }
}
