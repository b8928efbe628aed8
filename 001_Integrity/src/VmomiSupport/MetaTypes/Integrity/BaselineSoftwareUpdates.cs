/*
 * Builds typed property-path descriptors for Integrity.BaselineSoftwareUpdates. PropertyPath
 * returns a root with an empty path. Each accessor makes a new descriptor whose path is the
 * current path, then _Resolver, then a wire name such as "query". Query yields a nested
 * SearchSpec, so that type's own accessors can extend the path further.
 */
namespace VmomiSupport.MetaTypes.Integrity {

	public class BaselineSoftwareUpdates : VmomiSupport.MetaTypes.Vmomi.DynamicData {

		public BaselineSoftwareUpdates(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new BaselineSoftwareUpdates PropertyPath {
			get {
				return new BaselineSoftwareUpdates(MirroredType, "");
			}
		}

		public UpdateManager.SearchSpec Query {
			get {
				return new UpdateManager.SearchSpec(_Provider, _Path + _Resolver + "query");
			}
		}

		public IntArray UpdateId {
			get {
				return new IntArray(_Provider, _Path + _Resolver + "updateId");
			}
		}

		public IntArray ExcludedUpdateId {
			get {
				return new IntArray(_Provider, _Path + _Resolver + "excludedUpdateId");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.BaselineSoftwareUpdates);
	}
}
