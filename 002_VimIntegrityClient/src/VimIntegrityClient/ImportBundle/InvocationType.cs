/*
 * Lists two invocation types; Configuration is zero and therefore the default value.
 */
namespace VimIntegrityClient.ImportBundle {
	public enum InvocationType {
		Configuration,
		PatchRepository
	}
}
