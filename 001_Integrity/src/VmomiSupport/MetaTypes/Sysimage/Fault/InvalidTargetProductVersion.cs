/*
 * Provides typed property paths for the Sysimage.Fault.InvalidTargetProductVersion fault. The
 * static PropertyPath gives the root, and TargetProductVersion extends a descriptor's path to the
 * "targetProductVersion" field, declared as a string.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault {
    public class InvalidTargetProductVersion : VmomiSupport.MetaTypes.Sysimage.Fault.UfaFault {
        #region Constructors

        public InvalidTargetProductVersion(System.Type pt, string pp) : base(pt, pp) {
        }
#endregion

#region IMirroredType interface

        protected override System.Type GetMyType() {
            return MirroredType;
        }
#endregion

        public static VmomiSupport.MetaTypes.Sysimage.Fault.InvalidTargetProductVersion PropertyPath {
            get {
                return new VmomiSupport.MetaTypes.Sysimage.Fault.InvalidTargetProductVersion(
                    MirroredType, "");
            }
        }

#region Properties

        /// <summary>
        /// The C# name and the field name differ only in the case of the first letter, and the path
        /// uses the lower camel form.
        /// </summary>
        public VirtualInfrastructure.PropertyPath TargetProductVersion {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider
                    , _Path
                      + _Resolver + "targetProductVersion", typeof(System.String));
            }
        }

#endregion
        private static System.Type MirroredType = typeof(global::Sysimage.Fault.InvalidTargetProductVersion);
    }
}
