/*
 * Declares privilege identifiers as public static PrivilegeId fields, grouped in nested classes so
 * callers can name them as, for example, VcIntegrity.Updates.Scan. Each field is built once,
 * during its class's type initialization, from a dotted string whose leading segments repeat the
 * enclosing class path.
 */
using System.Xml.Serialization;

namespace VmomiSupport {
namespace PrivilegeIds {

/// <summary>The privilege ID group for VcIntegrity.
/// </summary>
public class VcIntegrity {
   /// <summary>
   /// Strings in these groups start with VcIntegrity and the group name, then a longer qualified
   /// name ending in the field's own name.
   /// </summary>
   public class General {
      public static PrivilegeId Configure = new PrivilegeId("VcIntegrity.General.com.evteto.vcIntegrity.Configure");
   }
   public class FileUpload {
      public static PrivilegeId ImportFile = new PrivilegeId("VcIntegrity.FileUpload.com.evteto.vcIntegrity.ImportFile");
   }
   public class Updates {
      public static PrivilegeId Scan = new PrivilegeId("VcIntegrity.Updates.com.evteto.vcIntegrity.Scan");
      public static PrivilegeId Remediate = new PrivilegeId("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate");
      public static PrivilegeId Stage = new PrivilegeId("VcIntegrity.Updates.com.evteto.vcIntegrity.Stage");
      public static PrivilegeId ViewStatus = new PrivilegeId("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus");
   }
   public class Baseline {
      public static PrivilegeId ManageBaselines = new PrivilegeId("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines");
      public static PrivilegeId AssignBaselines = new PrivilegeId("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines");
   }
}
/// <summary>
/// Here the string is only the group and field name, with no qualified middle part.
/// </summary>
public class ScheduledTask {
   public static PrivilegeId Create = new PrivilegeId("ScheduledTask.Create");
   public static PrivilegeId Delete = new PrivilegeId("ScheduledTask.Delete");
   public static PrivilegeId Run = new PrivilegeId("ScheduledTask.Run");
   public static PrivilegeId Edit = new PrivilegeId("ScheduledTask.Edit");
}
/// <summary>
/// Inside this namespace, the simple name System resolves to this class rather than the framework
/// namespace, so framework types referenced here need global::System.
/// </summary>
public class System {
   public static PrivilegeId Anonymous = new PrivilegeId("System.Anonymous");
   public static PrivilegeId View = new PrivilegeId("System.View");
   public static PrivilegeId Read = new PrivilegeId("System.Read");
}
}} ///<<<namespace
