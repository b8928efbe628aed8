/*
 * Gives typed property paths for the Sysimage.Fault.SSLCertificateError fault. From the static
 * root, Why reaches the "why" field and Thumbprint reaches the "thumbprint" field, and both are
 * declared as strings.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class SSLCertificateError : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public SSLCertificateError(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.SSLCertificateError PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.SSLCertificateError(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Builds a new path from _Path, _Resolver and "why" under the same _Provider.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Why {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "why", typeof(System.String));
            }
        }

        /// <summary>
        /// Matches Why except for the field name it appends.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Thumbprint {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "thumbprint", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.SSLCertificateError);
    }
}
