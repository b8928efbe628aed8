/*
 * Describes property paths for the Sysimage.Fault.NoPrerequisiteFault fault. Its Name accessor
 * extends the current path to the "name" field, declared as a string, starting from the static
 * root or any descriptor.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class NoPrerequisiteFault : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public NoPrerequisiteFault(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.NoPrerequisiteFault PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.NoPrerequisiteFault(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// Returns a new path made of _Path, _Resolver and "name" under the same _Provider.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Name {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "name", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.NoPrerequisiteFault);
    }
}
