/*
 * Lists two remediation targets; VirtualMachine is zero and therefore the default value.
 */
namespace VimIntegrityClient.Remediation {
	public enum RemediationTargetType {
		VirtualMachine,
		Host
	}
}
