/*
 * Lists four compliance view kinds; VA is zero and therefore the default value.
 */
namespace VimIntegrityClient.EntityComplianceStatus {
  public enum ComplianceViewType {
    VA,
    VM,
    VMVA,
    Host
  }
}
