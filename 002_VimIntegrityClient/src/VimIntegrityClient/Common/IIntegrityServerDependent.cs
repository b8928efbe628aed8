/*
 * Declares a single method through which implementers are handed an IntegrityServerContext.
 */
namespace VimIntegrityClient.Common {
	public interface IIntegrityServerDependent {
		void SetIntegrityServer(IntegrityServerContext context);
	}
}
