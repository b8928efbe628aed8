/*
 * Lists four entity kinds plus entityNone, which is zero and therefore the default.
 */
namespace VimIntegrityClient.Common {
	public enum VUMEntityType {
		entityNone, 
		entityVapp,
		entityVA,
		entityHost,
		entityVM
	}
}
