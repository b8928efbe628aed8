/*
 * Checks, with xUnit, how the client's baseline data classes turn wizard input into server specs
 * and back, and how the baseline name check answers. The first three tests build the data objects
 * directly and need no running host. Baseline makes minimal BaselineInfo entries, and Ids and
 * Texts copy IntArray and StringArray contents into plain arrays so Assert.Equal can compare them
 * element by element. The name-check tests touch static state: one starts the plug-in through
 * TestHost.WithPlugin and reads the active update server from Globals, the other sets
 * DialogBox.AutoAnswer and resets it in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using EvteTo.VIClient.Plugins2;
using Host;
using Integrity;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VirtualInfrastructure;
using VpxClientCommon.Util;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>
   /// The rules the baseline jobs rest on, through the client's own classes: the new-baseline
   /// wizard's data turned into the spec BaselineManager.Create gets, the baseline group wizard's
   /// data in edit mode, and the baseline name check (against the stand-in servers, started as the
   /// host program starts them).
   /// </summary>
   public class BaselineTests
   {
      /// <summary>
      /// Copies the ids in enumeration order into an int array, because Assert.Equal compares
      /// arrays element by element and order counts; an IntArray holding 11 then 12 gives { 11, 12
      /// }.
      /// </summary>
      private static int[] Ids(IntArray ids)
      {
         List<int> list = new List<int>();
         foreach (int id in ids)
         {
            list.Add(id);
         }
         return list.ToArray();
      }

      /// <summary>
      /// Same copy as Ids, for StringArray, so query criteria can be compared as string arrays.
      /// </summary>
      private static string[] Texts(StringArray texts)
      {
         List<string> list = new List<string>();
         foreach (string text in texts)
         {
            list.Add(text);
         }
         return list.ToArray();
      }

      /// <summary>
      /// Builds a host-targeted baseline with only key, name and type set; the type's enum name
      /// becomes the attribute string, so Patch gives "Patch", which is what the group wizard data
      /// is expected to sort on in the edit test.
      /// </summary>
      private static BaselineInfo Baseline(int key, string name, BaselineAttribute.BaselineType type)
      {
         BaselineInfo info = new BaselineInfo();
         info.Key = key;
         info.Spec = new BaselineSpec();
         info.Spec.Name = name;
         info.Spec.Attribute = new BaselineAttribute();
         info.Spec.Attribute.TargetType = SoftwareUpdateInfo.TargetType.HOST.ToString();
         info.Spec.Attribute.Type = type.ToString();
         return info;
      }

      [Fact]
      public void FixedPatchBaselineSpecNamesThePickedPatchesAndNoQuery()
      {
         BaselineWizardData data = new BaselineWizardData();
         // Leading and trailing spaces are deliberate: the spec's Name is expected trimmed to
         // "Critical host patches".
         data.BaselineName = "  Critical host patches ";
         data.BaselineDescription = "monthly";
         data.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
         data.IsFixedBaseline = true;
         // A fixed baseline: the picked ids are expected in Updates.UpdateId, and Updates.Query is
         // expected to be null.
         data.FixedIncludedPatchIds = new IntArray(new int[] { 11, 12 });

         UpdateBaselineSpec spec = Assert.IsType<UpdateBaselineSpec>(data.CreateBaselineSpec());

         Assert.Equal("Critical host patches", spec.Name);
         Assert.Equal("monthly", spec.Description);
         Assert.Equal("HOST", spec.Attribute.TargetType);
         Assert.Equal("Patch", spec.Attribute.Type);
         Assert.Equal(new int[] { 11, 12 }, Ids(spec.Updates.UpdateId));
         Assert.Null(spec.Updates.Query);
      }

      [Fact]
      public void DynamicPatchBaselineSpecCarriesTheCriteriaForItsTarget()
      {
         BaselineWizardData data = new BaselineWizardData();
         data.BaselineName = "Vendor patches";
         data.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
         data.IsFixedBaseline = false;
         // A dynamic baseline: the vendor and severity criteria are expected to reach
         // Updates.Query unchanged, while the included and excluded ids go to UpdateId and
         // ExcludedUpdateId.
         data.SearchSpec.Vendor.Append("Example Vendor");
         data.SearchSpec.Severity.Append("Critical");
         data.SearchSpec.SearchPhrases = "ignored";
         data.DynamicIncludedPatchIds = new IntArray(new int[] { 7 });
         data.ExcludedPatchIds = new IntArray(new int[] { 9 });

         UpdateBaselineSpec spec = Assert.IsType<UpdateBaselineSpec>(data.CreateBaselineSpec());

         Assert.Equal(new string[] { "Example Vendor" }, Texts(spec.Updates.Query.Vendor));
         Assert.Equal(new string[] { "Critical" }, Texts(spec.Updates.Query.Severity));
         // The test never sets the query's TargetType; "HOST" is expected to come from
         // SetBaselineTargetAndType.
         Assert.Equal(new string[] { "HOST" }, Texts(spec.Updates.Query.TargetType));
         // SearchPhrases was set to "ignored", yet the spec is expected to carry an empty string.
         Assert.Equal(string.Empty, spec.Updates.Query.SearchPhrases);
         Assert.Equal(new int[] { 7 }, Ids(spec.Updates.UpdateId));
         Assert.Equal(new int[] { 9 }, Ids(spec.Updates.ExcludedUpdateId));
      }

      [Fact]
      public void GroupWizardDataEditsAGroupAndWritesItBack()
      {
         Dictionary<int, BaselineInfo> all = new Dictionary<int, BaselineInfo>();
         all.Add(1, Baseline(1, "patches", BaselineAttribute.BaselineType.Patch));
         all.Add(2, Baseline(2, "drivers", BaselineAttribute.BaselineType.Extension));
         all.Add(3, Baseline(3, "upgrade", BaselineAttribute.BaselineType.Upgrade));
         BaselineGroupManager.BaselineGroupInfo group = new BaselineGroupManager.BaselineGroupInfo();
         group.Key = 40;
         group.Name = "Hosts";
         group.Description = "all hosts";
         group.TargetType = "HOST";
         // Id 99 has no entry in all, and the write-back below expects only ids 3 and 2, so
         // unknown ids are expected to be dropped.
         group.Baseline = new IntArray(new int[] { 1, 2, 3, 99 });

         // Built from an existing group, the data is expected to be in edit mode, keep the
         // original name and put each known baseline in the collection for its type.
         BaselineGroupWizardData data = new BaselineGroupWizardData(group, all);

         Assert.True(data.IsInEditMode);
         Assert.Equal("Hosts", data.OriginalGroupName);
         Assert.Equal(SoftwareUpdateInfo.TargetType.HOST, data.TargetType);
         Assert.Equal(new int[] { 1 }, new List<int>(data.PatchBaselines.Keys).ToArray());
         Assert.Equal(new int[] { 2 }, new List<int>(data.ExtensionBaselines.Keys).ToArray());
         // Assert.Same: the upgrade list must hold the very BaselineInfo object from all, not a
         // copy.
         Assert.Same(all[3], data.UpgradeBaselines[0]);

         data.GroupName = " Hosts (edited) ";
         // Replacing the patch baselines with an empty dictionary is what drops id 1 on
         // write-back.
         data.PatchBaselines = new Dictionary<int, BaselineInfo>();
         data.CopyToBaselineGroupInfo(group);

         Assert.Equal("Hosts (edited)", group.Name);
         Assert.Equal("all hosts", group.Description);
         Assert.Equal("HOST", group.TargetType);
         // Written back, the ids are expected with the upgrade baseline before the extension one
         // (3, then 2), the name trimmed, and description, target type and key unchanged.
         Assert.Equal(new int[] { 3, 2 }, Ids(group.Baseline));
         Assert.Equal(40, group.Key);
      }

      [Fact]
      public void NameCheckRefusesATakenNameWhateverItsCase()
      {
         WithPlugin(Settings(), session =>
         {
            // Showing a host's compliance view activates the update server of the host's server.
            InventoryItem host = session.GetInventory(InventoryStyles.HostsAndClusters).Find("Host");
            // Assert.Single also checks that exactly one extension is registered for the host's
            // view point.
            session.ShowView(Assert.Single(session.GetExtensions(host.ViewPoint)), host.MoRef);
            // The name check runs only once the server is connected and its baseline loader
            // reports UpToDate, so it compares against the loaded baselines.
            Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                       Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines");

            // Names compare without case.
            Assert.False(VUMUtils.ValidateBaselineName("vm hardware upgrade to match host"));
            // A different name is expected to pass the check.
            Assert.True(VUMUtils.ValidateBaselineName("Monthly host patches"));
         });
      }

      /// <summary>
      /// A whitespace-only name and a name containing a slash are each expected to be refused with
      /// an error dialog.
      /// </summary>
      [Theory]
      [InlineData("   ")]
      [InlineData("hosts/critical")]
      public void BaselineNameCheckRefusesEmptyNamesAndSlashes(string name)
      {
         // The check is expected to show an error dialog; AutoAnswer answers it with OK, and the
         // icon it was shown with is read back from DialogBox.LastDialog.
         DialogBox.AutoAnswer = request => DialogResult.OK;
         try
         {
            Assert.False(VUMUtils.ValidateBaselineName(name));
            Assert.Equal(MessageBoxIcon.Error, DialogBox.LastDialog.Icon);
         }
         finally
         {
            // Reset in finally, since AutoAnswer is static and would otherwise go on answering
            // dialogs in later tests, even after a failed assertion.
            DialogBox.AutoAnswer = null;
         }
      }
   }
}
