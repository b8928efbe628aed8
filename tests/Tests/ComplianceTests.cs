/*
 * Drives the update plug-in's compliance features end to end inside a host session. Every test
 * builds a PluginHost, which does four things in order: installs a UI synchronization context,
 * copies (and optionally edits) the inventory into a temporary folder, starts the session on fresh
 * ports, and waits for the plug-in's host toolbar tools. Tests then show a tool for an object so
 * the plug-in picks its update server, and reach entities and server state through the plug-in's
 * own globals. Assertions cover providers, toolbar enablement, forms, and what the remediation
 * wizard leaves on the management server. Pump and PumpUntil turn the message loop so asynchronous
 * plug-in work finishes on the test thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using EvteTo.VIClient.Plugins2;
using Host;
using Integrity;
using VimIntegrityClient;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Common;
using VimIntegrityClient.EntityComplianceStatus;
using VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity;
using VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity;
using VimIntegrityClient.Remediation;
using VimIntegrityClient.Remediation.Data;
using VimIntegrityClient.Patches.Data;
using VimIntegrityClient.Remediation.RemediationWizard;
using VirtualInfrastructure;
using VpxClientCommon.Util;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>The compliance jobs through the loaded plug-in: a container's counts summed from its
   /// children's statuses, which entities the scan, stage and remediate commands are enabled for, a VM's
   /// tools status in its upgrade details, and the Remediate call the remediation wizard builds from its data.</summary>
   public class ComplianceTests
   {
      /// <summary>The host program's session (stand-in servers, login, VIApp, plug-in) on a free set of
      /// ports, with the plug-in's calls completing on this thread's message loop.</summary>
      private sealed class PluginHost : IDisposable
      {
         /// <summary>
         /// The context that was current before construction. Dispose puts it back so later tests
         /// on this thread do not inherit the UI context.
         /// </summary>
         private readonly SynchronizationContext mPrevious;
         /// <summary>
         /// Temporary folder unique to this instance. It holds the edited inventory copy and is
         /// deleted in Dispose.
         /// </summary>
         private readonly string mFolder;
         public readonly HostSession Session;

         public PluginHost(Func<string, string> editInventory, params string[] withheldPrivileges)
         {
            // Saved before the replacement below, because Dispose needs the earlier value.
            mPrevious = SynchronizationContext.Current;
            // Installed before HostSession.Start, so the session and plug-in start with this
            // context already current on the thread.
            SynchronizationContext.SetSynchronizationContext(new TestHost.UiContext());
            // A dialog would wait for a user: it is answered OK at once instead.
            DialogBox.AutoAnswer = delegate(DialogRequest r) { return DialogResult.OK; };

            // The Guid in "N" format gives 32 hex digits without hyphens, so repeated or parallel
            // runs get separate folders.
            mFolder = Path.Combine(Path.GetTempPath(), "compliance-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mFolder);
            string inventory = Path.Combine(mFolder, "inventory.xml");
            // The shared inventory is read from the data folder and written to the private copy. A
            // null editInventory copies it unchanged; otherwise the edited text is written, so a
            // test can alter entity states without touching the shared file.
            string text = File.ReadAllText(Path.Combine(DataFolder(), "inventory.xml"));
            File.WriteAllText(inventory, editInventory == null ? text : editInventory(text));

            HostSettings settings = new HostSettings();
            // Each of the three endpoints takes its own FreePort() result, so the management,
            // update SOAP and file upload URLs do not collide with each other or with other
            // sessions.
            settings.ManagementUrl = "http://127.0.0.1:" + FreePort() + "/sdk";
            settings.UserName = "administrator";
            settings.InventoryFile = inventory;
            settings.UpdateSoapUrl = "http://127.0.0.1:" + FreePort() + "/vci/sdk";
            settings.FileUploadUrl = "http://127.0.0.1:" + FreePort() + "/vci/fileupload";
            // Unlike the inventory, the repository file is used in place from the shared data
            // folder, without a copy.
            settings.RepositoryFile = Path.Combine(DataFolder(), "repository.xml");
            // With no extra arguments the params array is empty and no privilege is withheld. Each
            // name passed is one privilege the session will not grant.
            settings.WithheldPrivileges.AddRange(withheldPrivileges);
            Session = HostSession.Start(settings);

            // Tool() and Activate() look up host toolbar extensions, so construction waits until
            // at least one exists. PumpUntil fails the test with this message after 20 seconds.
            PumpUntil(() => Session.GetExtensions(ExtensionPoints.Toolbars.Host).Count > 0, "the plug-in registered no tools");
         }

         /// <summary>A reference to a management-server object, as the host hands it to the plug-in.</summary>
         public ManagedObjectReference MoRef(string id, string type)
         {
            // The reference carries the management server's UUID along with the id and type, as
            // the host builds it.
            return new HostMoRef(id, Session.ManagementServer.ServerUuid, type);
         }

         /// <summary>The host's tool extension at the point whose text is the given string resource.</summary>
         public Extension Tool(string point, string nameResource)
         {
            // Tools are matched by their display text from the plug-in's string resources, not by
            // an id. A missing resource yields null and then no match.
            string name = Resource(nameResource);
            // Single throws when zero or several extensions at the point carry this name.
            return Session.App.GetExtensions(point).Single(e => e.Name == name);
         }

         /// <summary>Shows the tool for the object as the host does, and reads whether the plug-in enabled it.</summary>
         public bool IsEnabled(Extension tool, ManagedObjectReference mo)
         {
            // Showing the tool gives the plug-in the chance to set the button state for this
            // object.
            Session.Activate(tool, mo);
            // Pump waits a fixed 20 turns of 5 ms, not for a condition, so the plug-in's enabling
            // must finish within about 100 ms plus processing.
            Pump();
            // The cast throws if the extension's content is not a Control.
            return ((Control)tool.Content).Enabled;
         }

         /// <summary>The plug-in's context of the update server it works with.</summary>
         public IntegrityServerContext Server
         {
            get
            {
               // Globals is looked up by its full name in the plug-in assembly, because the
               // property is reached by reflection rather than a typed reference.
               Type globals = typeof(UpdateManagerPlugin).Assembly.GetType("VimIntegrityClient.Common.Globals");
               // A public static property read with a null target. Activate asserts that it is set
               // once a tool has been shown.
               return (IntegrityServerContext)globals.GetProperty("ActiveVumServer", BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
            }
         }

         /// <summary>Makes the update server the active one, as the host's first selection of an object does.</summary>
         public void Activate(ManagedObjectReference mo)
         {
            // The enabled result is discarded; only the side effect of showing a tool for the
            // object matters here.
            IsEnabled(Tool(ExtensionPoints.Toolbars.Host, "Scan_RunScanButton"), mo);
            // Entity and every later Server access depend on this being non-null.
            Assert.NotNull(Server);
         }

         /// <summary>The entity as the plug-in's management-server service knows it.</summary>
         public T Entity<T>(string id) where T : Vmomi.ManagedEntity
         {
            // Resolves through Server, so it needs Activate first. Otherwise Server is null and
            // this throws NullReferenceException.
            return Server.VCServerContext.VcService.ManagedObjects.GetObject<T>(id);
         }

         public void Dispose()
         {
            // The session is disposed first, then the dialog auto-answer is cleared and the
            // thread's context restored, leaving no global state for the next test.
            Session.Dispose();
            DialogBox.AutoAnswer = null;
            SynchronizationContext.SetSynchronizationContext(mPrevious);
            try
            {
               // Deletes the folder recursively. An IOException, such as a file still held open,
               // is swallowed and leaves the folder in the temp path; other exceptions propagate.
               Directory.Delete(mFolder, true);
            }
            catch (IOException)
            {
            }
         }
      }

      private static string Resource(string name)
      {
         // Reads the plug-in assembly's string table. GetString returns null for an unknown name.
         ResourceManager strings = new ResourceManager("VimIntegrityClient.Resources.StringResources", typeof(UpdateManagerPlugin).Assembly);
         return strings.GetString(name);
      }

      private static string DataFolder()
      {
         // Starts at the test assembly's folder and climbs one parent at a time to the root; the
         // first ancestor containing stubs/Host/Data/inventory.xml wins. From repo/tests/bin/Debug
         // the loop tries Debug, bin, tests, then repo, and returns repo/stubs/Host/Data there.
         for (DirectoryInfo d = new DirectoryInfo(Path.GetDirectoryName(typeof(ComplianceTests).Assembly.Location)); d != null; d = d.Parent)
         {
            string data = Path.Combine(d.FullName, "stubs", "Host", "Data");
            if (File.Exists(Path.Combine(data, "inventory.xml")))
               return data;
         }
         // Reached only when no ancestor has the file. The message names the AppDomain base
         // directory, not the assembly folder the search began from.
         throw new DirectoryNotFoundException("stubs/Host/Data not found above " + AppDomain.CurrentDomain.BaseDirectory);
      }

      private static void Pump()
      {
         // Twenty iterations with a 5 ms sleep each, about 100 ms in all; used where there is no
         // observable completion to wait on.
         for (int i = 0; i < 20; i++)
         {
            Application.DoEvents();
            Thread.Sleep(5);
         }
      }

      private static void PumpUntil(Func<bool> done, string failure)
      {
         // Deadline of 20 seconds on the wall clock, checked before each turn of the loop.
         DateTime end = DateTime.Now.AddSeconds(20);
         while (!done() && DateTime.Now < end)
         {
            Application.DoEvents();
            Thread.Sleep(10);
         }
         // done() is checked once more after the loop, so a condition that becomes true exactly at
         // the deadline still passes.
         Assert.True(done(), failure);
      }

      private static ComplianceStatusManager.EntityBaselinesCompliance Compliance(Vmomi.ManagedEntity entity, int baseline,
                                                                                BaselineAttribute.BaselineType type,
                                                                                BaselineComplianceStatus.Status status)
      {
         // Builds one summary row: one entity, one baseline id, and its type and status stored as
         // enum names through ToString, the string form the provider reads.
         ComplianceStatusManager.EntityBaselinesCompliance c = new ComplianceStatusManager.EntityBaselinesCompliance();
         c.Entity = entity;
         c.BaselineId = new IntArray(new int[] { baseline });
         c.BaselineType = type.ToString();
         c.Status = status.ToString();
         return c;
      }

      /// <summary>
      /// A cluster's counts place each child host under the worst status among its baseline rows.
      /// </summary>
      [Fact]
      public void ContainerCountsEachChildByItsWorstBaselineStatus()
      {
         // Null leaves the inventory unchanged and withholds no privilege.
         using (PluginHost host = new PluginHost(null))
         {
            // Activating on the cluster sets the plug-in's server so Entity can resolve the hosts
            // below.
            host.Activate(host.MoRef("domain-c7", "ClusterComputeResource"));
            Vmomi.ManagedEntity host10 = host.Entity<Vmomi.HostSystem>("host-10");
            Vmomi.ManagedEntity host11 = host.Entity<Vmomi.HostSystem>("host-11");
            Vmomi.ManagedEntity host13 = host.Entity<Vmomi.HostSystem>("host-13");

            // Trace of the expected counts. Host-10 has Compliant and NotCompliant, worst
            // NotCompliant, giving NotCompliant = 1. Host-11 has Unknown and Incompatible, worst
            // Incompatible, giving NotCompatible = 1. Host-13 has only Unknown, giving Unknown =
            // 1. No host is wholly compliant, so Compliant = 0. The three counts add up to the
            // three children.
            ComplianceStatusManager.EntityBaselinesComplianceSummary summary = new ComplianceStatusManager.EntityBaselinesComplianceSummary();
            summary.BaselinesComplianceStatus = new ComplianceStatusManager.EntityBaselinesComplianceArray(new ComplianceStatusManager.EntityBaselinesCompliance[]
            {
               // Compliant patches but a missing upgrade: not compliant.
               Compliance(host10, 1, BaselineAttribute.BaselineType.Patch, BaselineComplianceStatus.Status.Compliant),
               Compliance(host10, 3, BaselineAttribute.BaselineType.Upgrade, BaselineComplianceStatus.Status.NotCompliant),
               // Incompatible outranks unknown.
               Compliance(host11, 1, BaselineAttribute.BaselineType.Patch, BaselineComplianceStatus.Status.Unknown),
               Compliance(host11, 2, BaselineAttribute.BaselineType.Extension, BaselineComplianceStatus.Status.Incompatible),
               Compliance(host13, 1, BaselineAttribute.BaselineType.Patch, BaselineComplianceStatus.Status.Unknown),
            });
            // Children are keyed by entity id; Add throws on a duplicate id.
            Dictionary<string, Vmomi.ManagedEntity> children = new Dictionary<string, Vmomi.ManagedEntity>();
            children.Add(host10.Id, host10);
            children.Add(host11.Id, host11);
            children.Add(host13.Id, host13);

            ContainerEntityComplianceStatusProvider provider = new ContainerEntityComplianceStatusProvider();
            // The provider is bound to the cluster entity before loading, the order the test
            // keeps.
            provider.SetManagedEntity(host.Entity<Vmomi.ClusterComputeResource>("domain-c7"));
            // Ids 1, 2 and 3 cover every baseline id used in the summary rows above.
            provider.LoadFromStatusSummary(children, summary, new List<int> { 1, 2, 3 });

            Assert.Equal(1, provider.NotCompliantEntities);
            Assert.Equal(1, provider.NotCompatibleEntities);
            Assert.Equal(1, provider.UnknownEntities);
            Assert.Equal(0, provider.CompliantEntities);

            // Choosing a status narrows the list, not the counts (the pie keeps every child).
            provider.SelectedStatuses = new List<ComplianceStatusSummaryList.EntityStatus> { ComplianceStatusSummaryList.EntityStatus.Unknown };
            // Only host-13 has Unknown as its worst status, so Single finds exactly one row.
            // Single throws on none or several.
            Assert.Equal(host13.Id, provider.EntitiesBindingList.Single().ManagedEntity.Id);
            Assert.Equal(1, provider.NotCompliantEntities);
            Assert.Equal(1, provider.UnknownEntities);
         }
      }

      [Fact]
      public void ScanStageAndRemediateAreEnabledByTheHostsConnectionThePrivilegesAndTheView()
      {
         // String.Replace changes every occurrence of this exact attribute sequence. The
         // assertions below rely on host-10 staying connected and host-13 ending up disconnected
         // after the edit.
         Func<string, string> disconnect = text => text.Replace(
            "productLineId=\"embeddedHost\" connectionState=\"connected\" powerState=\"poweredOn\" maintenance=\"false\"/>",
            "productLineId=\"embeddedHost\" connectionState=\"disconnected\" powerState=\"poweredOn\" maintenance=\"false\"/>");
         // This session uses the edited inventory and withholds no privilege.
         using (PluginHost host = new PluginHost(disconnect))
         {
            // A connected host with every privilege: all three enabled.
            ManagedObjectReference host10 = host.MoRef("host-10", "HostSystem");
            // The same scan extension is reused for both hosts. Each IsEnabled call activates it
            // again for the given object.
            Extension scan = host.Tool(ExtensionPoints.Toolbars.Host, "Scan_RunScanButton");
            Assert.True(host.IsEnabled(scan, host10));
            Assert.True(host.IsEnabled(host.Tool(ExtensionPoints.Toolbars.Host, "StagePatches_Button"), host10));
            Assert.True(host.IsEnabled(host.Tool(ExtensionPoints.Toolbars.Host, "Remediate_RemediateButton"), host10));

            // A disconnected host: all three disabled.
            ManagedObjectReference host13 = host.MoRef("host-13", "HostSystem");
            // Same tools, other host: the only difference from host-10 above is the connection
            // state set by the edit.
            Assert.False(host.IsEnabled(scan, host13));
            Assert.False(host.IsEnabled(host.Tool(ExtensionPoints.Toolbars.Host, "StagePatches_Button"), host13));
            Assert.False(host.IsEnabled(host.Tool(ExtensionPoints.Toolbars.Host, "Remediate_RemediateButton"), host13));

            // The VMs-only view: disabled for the connected host too.
            host.Session.App.Inventory.ViewStyle = InventoryStyles.VmsOnly;
            // The view style is changed on the running session, and the next activation of the
            // same tool on host-10 reads it.
            Assert.False(host.IsEnabled(scan, host10));
         }
         // A withheld privilege disables only its command.
         using (PluginHost host = new PluginHost(null, "VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate"))
         {
            // A fresh session with the unedited inventory and only the Remediate privilege
            // withheld. Remediate must be disabled while Scan stays enabled.
            ManagedObjectReference host10 = host.MoRef("host-10", "HostSystem");
            Assert.False(host.IsEnabled(host.Tool(ExtensionPoints.Toolbars.Host, "Remediate_RemediateButton"), host10));
            Assert.True(host.IsEnabled(host.Tool(ExtensionPoints.Toolbars.Host, "Scan_RunScanButton"), host10));
         }
      }

      /// <summary>
      /// A VM's upgrade details show its tools status once the tools baseline has been scanned.
      /// </summary>
      [Fact]
      public void AVmsToolsUpgradeDetailsShowItsToolsStatus()
      {
         using (PluginHost host = new PluginHost(null))
         {
            // Activation on the VM makes the server available for the baseline calls below.
            host.Activate(host.MoRef("vm-20", "VirtualMachine"));
            Integrity.BaselineManager baselines = host.Server.IntegrityContent.BaselineManager;
            // The tools baseline is found by its spec name; Single throws unless exactly one
            // matches. The IntArray holds just its key.
            IntArray tools = new IntArray(new int[] { baselines.GetBaseline().Cast<BaselineInfo>().Single(b => b.Spec.Name == "Guest Tools Upgrade to Match Host").Key });
            Vmomi.VirtualMachine vm = host.Entity<Vmomi.VirtualMachine>("vm-20");
            // Assignment has to come before the scan, so the scan has this baseline to check
            // against.
            baselines.AssignToEntity(vm, tools);
            host.Server.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { vm }), new Integrity.UpdateManager.ScanSpec());
            // The form below reads the baseline from the loader, so the test waits until the
            // loader has it under this key.
            PumpUntil(() => host.Server.BaselineLoader.AllBaselines.ContainsKey(tools[0]), "the baseline was not loaded");

            // The details of the VM's tools upgrade row in its compliance view; its tools are the hosts' own.
            using (UpgradeDetailsForm form = new UpgradeDetailsForm())
            {
               // Initialize runs before Show, so the form has its baseline ids and entity when it
               // first lays out.
               form.Initialize(tools, new LeafComplianceStatusPO(vm));
               form.Show();
               // Looked up by control name two levels down. The indexer returns null for an
               // unknown name, and the next line then throws.
               Control panel = form.Controls["mSummaryControl"].Controls["mTableLayoutPanel"];
               // The caption is found by its resource text, not its name; Single throws on none or
               // duplicates.
               Control caption = panel.Controls.Cast<Control>().Single(c => c.Text == Resource("UpgradeDetailsForm_VMUpgradeVMToolsStatus"));
               // Caption and value labels share a name apart from this part: a caption named
               // fooKeyLabelX pairs with the label whose name has valueLabel in place of keyLabel,
               // so keyLabel3 maps to valueLabel3.
               Control status = panel.Controls[caption.Name.Replace("keyLabel", "valueLabel")];
               // The value is filled after the form shows, so the test polls for the text rather
               // than reading it once.
               PumpUntil(() => status.Text == Resource("GuestInfo_ToolsStatus_ToolsOk"), "the tools status is not shown");
            }
         }
      }

      /// <summary>
      /// The remediation wizard installs the selected baselines' updates but leaves out the one
      /// unticked on its patch page.
      /// </summary>
      [Fact]
      public void RemediationInstallsTheSelectedBaselinesUpdatesButNotTheExcludedOnes()
      {
         using (PluginHost host = new PluginHost(null))
         {
            // Activation on host-11 sets the server used for the baseline lookups.
            host.Activate(host.MoRef("host-11", "HostSystem"));
            Integrity.BaselineManager baselines = host.Server.IntegrityContent.BaselineManager;
            BaselineInfo critical = baselines.GetBaseline().Cast<BaselineInfo>().Single(b => b.Spec.Name == "Critical Host Patches");
            BaselineInfo nonCritical = baselines.GetBaseline().Cast<BaselineInfo>().Single(b => b.Spec.Name == "Non-Critical Host Patches");

            Vmomi.ManagedEntity host11 = host.Entity<Vmomi.HostSystem>("host-11");
            // Precondition: the critical update is not yet installed, so the wait at the end shows
            // that remediation installed it.
            Assert.DoesNotContain("HS550-201312101-SG", host.Session.ManagementServer.GetInstalledUpdates("host-11"));
            // Both baselines are assigned in one call, so the scan below covers both.
            baselines.AssignToEntity(host11, new IntArray(new int[] { critical.Key, nonCritical.Key }));
            host.Server.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { host11 }), new Integrity.UpdateManager.ScanSpec());

            // Waits for the critical baseline's key; both baselines are then read from the loader
            // to build the wizard's list.
            PumpUntil(() => host.Server.BaselineLoader.AllBaselines.ContainsKey(critical.Key), "the baselines were not loaded");

            // Opened on both baselines; on the patch page the user unticks the non-critical update.
            using (RemediationWizardForm wizard = new RemediationWizardForm(host11, null, new BaselineInfoArray(new BaselineInfo[]
                                                                { host.Server.BaselineLoader.AllBaselines[critical.Key], host.Server.BaselineLoader.AllBaselines[nonCritical.Key] })))
            {
               wizard.Show();
               // NextButton gives the wizard's Next button. It becomes Finish on the last page,
               // which the loop below checks by its text.
               Button next = NextButton(wizard);
               PumpUntil(() => next.Enabled, "Next stays disabled");
               // One click moves from the first page to the patch page.
               next.PerformClick();
               // The patch page and its grid are private fields read by reflection; renaming
               // either field breaks these lines.
               PatchPage page = (PatchPage)typeof(RemediationWizardForm).GetField("mPatchPg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
               DataGridView grid = (DataGridView)typeof(PatchPage).GetField("mPatchGridViewEx", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
               // The grid fills asynchronously, so the test waits for the row before Single picks
               // it.
               PumpUntil(() => grid.Rows.Cast<DataGridViewRow>().Any(r => ((PatchPO)r.DataBoundItem).VendorId == "HS550-201310401-BG"), "the patch is not listed");
               DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((PatchPO)r.DataBoundItem).VendorId == "HS550-201310401-BG");
               // The display rectangle of column 0 in the row, clicked at its centre. For a 20×16
               // cell at (4, 30) the point is (14, 38).
               System.Drawing.Rectangle box = grid.GetCellDisplayRectangle(0, row.Index, false);
               MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0);
               // OnMouseDown, OnMouseUp and OnMouseClick are protected, so they are invoked by
               // reflection. Invoking Control's virtual method dispatches to DataGridView's
               // override, which handles the click as the grid would handle a user's click.
               typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
               typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
               typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
               // Gives the grid a fixed time to apply the toggled value before the page is left.
               Pump();
               // At most eight more Next clicks, stopping as soon as the button reads Finish.
               for (int i = 0; i < 8 && next.Text != "Finish"; i++)
               {
                  PumpUntil(() => next.Enabled, "Next stays disabled");
                  next.PerformClick();
               }
               // The Finish click needs the button enabled like the others; it starts the
               // remediation.
               PumpUntil(() => next.Enabled, "Finish stays disabled");
               next.PerformClick();
            }

            // Installation completes after the wizard closes, so the test polls the management
            // server's installed list for the critical update.
            PumpUntil(() => host.Session.ManagementServer.GetInstalledUpdates("host-11").Contains("HS550-201312101-SG"),
                      "the critical update was not installed");
            // Checked after the critical update is in, so the unticked update has had the same
            // time to appear.
            Assert.DoesNotContain("HS550-201310401-BG", host.Session.ManagementServer.GetInstalledUpdates("host-11"));
         }
      }
      /// <summary>
      /// The wizard, left with Next on every page, remediates the VM against the one baseline
      /// passed in.
      /// </summary>
      [Fact]
      public void TheWizardPagesRemediateTheVmAgainstThePreselectedBaseline()
      {
         using (PluginHost host = new PluginHost(null))
         {
            // The view style is set before the VM is activated.
            host.Session.App.Inventory.ViewStyle = InventoryStyles.HostsAndClustersAndVms;
            host.Activate(host.MoRef("vm-22", "VirtualMachine"));
            Integrity.BaselineManager baselines = host.Server.IntegrityContent.BaselineManager;
            int tools = baselines.GetBaseline().Cast<BaselineInfo>().Single(b => b.Spec.Name == "Guest Tools Upgrade to Match Host").Key;
            // The baseline is assigned to folder group-v3 and the folder is scanned, not the VM
            // itself; the wizard below is opened on vm-22.
            baselines.AssignToEntity(host.Entity<Vmomi.Folder>("group-v3"), new IntArray(new int[] { tools }));
            host.Server.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { host.Entity<Vmomi.Folder>("group-v3") }),
                                           new Integrity.UpdateManager.ScanSpec());
            PumpUntil(() => host.Server.BaselineLoader.AllBaselines.ContainsKey(tools), "the baseline was not loaded");
            // An int? so a missing version compares too; the final wait passes on any change,
            // including null to a value.
            int? before = host.Session.ManagementServer.GetEntity("vm-22").ToolsVersion;

            // Opened from the VM's compliance view with the baseline chosen there; every page is
            // left with Next as it comes, and the last one with Finish.
            using (RemediationWizardForm wizard = new RemediationWizardForm(host.Entity<Vmomi.VirtualMachine>("vm-22"), null,
                                                                             new BaselineInfoArray(new BaselineInfo[] { host.Server.BaselineLoader.AllBaselines[tools] })))
            {
               wizard.Show();
               Button next = NextButton(wizard);
               // At most six Next clicks before Finish. The loop ends early once the button text
               // is Finish.
               for (int i = 0; i < 6 && next.Text != "Finish"; i++)
               {
                  PumpUntil(() => next.Enabled, "Next stays disabled");
                  next.PerformClick();
               }
               PumpUntil(() => next.Enabled, "Finish stays disabled");
               next.PerformClick();
            }

            // Remediation runs after the wizard closes, so the test polls vm-22's tools version
            // until it differs from the value taken before.
            PumpUntil(() => host.Session.ManagementServer.GetEntity("vm-22").ToolsVersion != before, "the tools were not upgraded");
         }
      }
      /// <summary>
      /// The status form shows an entity whose patch is installed with the compliant text and
      /// image.
      /// </summary>
      [Fact]
      public void TheEntityStatusFormShowsAnEntityWithThePatchInstalledAsCompliant()
      {
         using (PluginHost host = new PluginHost(null))
         {
            host.Activate(host.MoRef("host-10", "HostSystem"));
            // The expected text comes from the loaded enum descriptions, so the form is only built
            // once they are up to date.
            PumpUntil(() => host.Server.EnumDescriptions.LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate, "the status texts were not loaded");
            using (PatchStatusForm form = new PatchStatusForm())
            {
               // One host mapped to Installed, with the host target type. The form lists exactly
               // this one entity, so Rows[0] below is it.
               form.Initialize("Patch", new Dictionary<Vmomi.ManagedEntity, ComplianceStatusManager.UpdateStatus>
                  { { host.Entity<Vmomi.HostSystem>("host-10"), ComplianceStatusManager.UpdateStatus.Installed } }, RemediationTargetType.Host, false);
               form.Show();
               // The grid is found by name anywhere in the form; the first row's bound item is
               // cast to EntityStatusPO for its Status.
               EvteTo.Presentation.GridViewEx.Data.TextWithImage status = ((EntityStatusPO)((DataGridView)form.Controls.Find("mContentGridViewEx", true).Single()).Rows[0].DataBoundItem).Status;

               // The expected text is the description the plug-in maps to Installed.
               Assert.Equal(host.Server.EnumDescriptions.PatchComplianceStatus.Val(ComplianceStatusManager.UpdateStatus.Installed), status.Text);
               // Turns an image into a comma-joined list of ARGB values in row-major order. Index
               // i maps to (i % width, i / width), so in a 12-pixel-wide image i = 13 is pixel (1,
               // 1). The Bitmap cast throws for other image types.
               Func<System.Drawing.Image, string> pixels = image => string.Join(",", Enumerable.Range(0, image.Width * image.Height)
                  .Select(i => ((System.Drawing.Bitmap)image).GetPixel(i % image.Width, i / image.Width).ToArgb()));
               // The reference image comes from the plug-in's image resources. Images of different
               // size or any differing pixel give unequal strings.
               Assert.Equal(pixels((System.Drawing.Image)new ResourceManager("VimIntegrityClient.Resources.ImageResources", typeof(UpdateManagerPlugin).Assembly)
                  .GetObject("compliant_12x")), pixels(status.Image));
            }
         }
      }

         /// <summary>
         /// The rollback page shows the snapshot name taken from the server's settings.
         /// </summary>
         [Fact]
      public void TheRollbackPageShowsTheSnapshotNameOfTheServersSettings()
      {
         using (PluginHost host = new PluginHost(null))
         {
            // Same setup as the VM remediation test: view style first, then activation on vm-22.
            host.Session.App.Inventory.ViewStyle = InventoryStyles.HostsAndClustersAndVms;
            host.Activate(host.MoRef("vm-22", "VirtualMachine"));
            Integrity.BaselineManager baselines = host.Server.IntegrityContent.BaselineManager;
            int tools = baselines.GetBaseline().Cast<BaselineInfo>().Single(b => b.Spec.Name == "Guest Tools Upgrade to Match Host").Key;
            // Assigned to folder group-v3 and scanned there, as in the previous wizard test.
            baselines.AssignToEntity(host.Entity<Vmomi.Folder>("group-v3"), new IntArray(new int[] { tools }));
            host.Server.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { host.Entity<Vmomi.Folder>("group-v3") }),
                                           new Integrity.UpdateManager.ScanSpec());
            // The wizard below reads this baseline from the loader.
            PumpUntil(() => host.Server.BaselineLoader.AllBaselines.ContainsKey(tools), "the baseline was not loaded");

            using (RemediationWizardForm wizard = new RemediationWizardForm(host.Entity<Vmomi.VirtualMachine>("vm-22"), null,
                                                                             new BaselineInfoArray(new BaselineInfo[] { host.Server.BaselineLoader.AllBaselines[tools] })))
            {
               // Showing the wizard creates its first page before Next is looked up.
               wizard.Show();
               Button next = NextButton(wizard);
               // Clicks Next until a control named mTextName exists anywhere in the wizard, or six
               // clicks have been made. Controls.Find with true searches all descendants.
               for (int i = 0; i < 6 && wizard.Controls.Find("mTextName", true).Length == 0; i++)
               {
                  PumpUntil(() => next.Enabled, "Next stays disabled");
                  next.PerformClick();
               }

               // The server's settings name the snapshot taken before remediation.
               Assert.Equal("Before remediation", wizard.Controls.Find("mTextName", true).Single().Text);
            }
         }
      }
   }
}
