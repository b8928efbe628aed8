using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using Integrity;
using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Patches.Data;
using EvteTo.Presentation;

namespace VimIntegrityClient.Patches.RepositoryView
{
   /// <summary>
   /// Dialog for including a patch in baselines.
   /// </summary>
   public partial class IncludePatchForm : Form
   {
      //List of all static and dynamic baselines
      private readonly List<UpdateBaselineInfo> mBaselines = new List<UpdateBaselineInfo>();

      //Baselines which already contain the patch, queried from the server
      private BaselineManager.UpdateBaselinesGroupArray mIncludedBaselines;

      //Rows shown in the baselines grid
      private readonly SortableBindingList<BaselineData> mBaselineList = new SortableBindingList<BaselineData>();

      //PatchPO of the patch to include
      private readonly PatchPO mPatchPO;

      //Control which shows status messsages
      private readonly OnTopStatusControl mStatusControl;

      /// <summary>
      /// Constructor.
      /// </summary>
      public IncludePatchForm(PatchPO patch)
      {
         Log.Trace("Include patch form is shown for patch " + patch.PatchName);
         InitializeComponent();

         this.Icon = ImageResources.PluginIcon;

         mPatchPO = patch;

         Integrity.SoftwareUpdateInfo pinfo = Globals.ActiveVumServer.HostPatchLoader.Patches[mPatchPO.Key];
         if(SyncCache.HostPatchLoader.IsExtension(pinfo))
            mSubTitleLabel.Text = String.Format(StringResources.IncludePatchForm_Extension_SubLabelText, mPatchPO.PatchName);
         else
            mSubTitleLabel.Text = String.Format(StringResources.IncludePatchForm_Patch_SubLabelText, mPatchPO.PatchName);

         //collect all baseline from the baseline loader
         foreach (UpdateBaselineInfo baseline in Globals.ActiveVumServer.BaselineLoader.PatchBaselines.Values)
         {
            mBaselines.Add(baseline);
         }

         // Extension baselines are offered only when the update is an extension.
         if(SyncCache.HostPatchLoader.IsExtension(pinfo))
         {
            foreach (UpdateBaselineInfo extensionBaseline in Globals.ActiveVumServer.BaselineLoader.ExtensionBaselines.Values)
            {
               mBaselines.Add(extensionBaseline);
            }
         }

         mBaselinesGridViewEx.DataSource = mBaselineList;

         mStatusControl = new OnTopStatusControl();
         mStatusControl.Loaders = new ILoader[] {Globals.ActiveVumServer.BaselineLoader, Globals.ActiveVumServer.EnumDescriptions};
         mStatusControl.TargetControl = mBaselinesGridViewEx;

         //If loader is not up to date, register a delegate
         if (Globals.ActiveVumServer.BaselineLoader.LoaderStatus != LoaderStatus.UpToDate || Globals.ActiveVumServer.EnumDescriptions.LoaderStatus != LoaderStatus.UpToDate)
         {
            // Every status change repopulates the list. The check inside PopulateBaselines decides
            // whether rows appear.
            Globals.ActiveVumServer.BaselineLoader.LoaderStatusChanged += Baselines_LoaderStatusChanged;
            Globals.ActiveVumServer.EnumDescriptions.LoaderStatusChanged += Baselines_LoaderStatusChanged;
         }
         else
         {
            PopulateBaselines();
         }
      }

      /// <summary>
      /// Event handler for listening the baseline loader status changes.
      /// </summary>
      private void Baselines_LoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs eventArgs)
      {
         PopulateBaselines();
      }

      /// <summary>
      /// Populate baseline list.
      /// </summary>
      private void PopulateBaselines()
      {

         mBaselineList.Clear();
         // Clear runs before events are suppressed, so the grid still sees the emptying. The rows
         // added below are announced only after the flag is restored.
         mBaselineList.RaiseListChangedEventsEx = false; //no need to listen to list change events

         // Names and type texts need both loaders. While either is not up to date, the list stays
         // empty.
         if (Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate && Globals.ActiveVumServer.EnumDescriptions.LoaderStatus == LoaderStatus.UpToDate)
         {
            IntArray baselines = new IntArray();
            baselines.Append(mPatchPO.Key);

            foreach (UpdateBaselineInfo baselineInfo in mBaselines)
            {
               // Built-in baselines are never listed, so they are never changed here.
               if (baselineInfo.Builtin)
               {
                  continue;
               }

               //get only the baselines for the patch's target type
               var type = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType);
               // Only baselines for the patch's target type are shown.
               if (type != mPatchPO.TargetType)
               {
                  continue;
               }

               // The server is queried once, on the first matching baseline, with an array holding
               // only the patch key. If nothing matches, no query is made. The result stays cached
               // across later repopulations.
               if (mIncludedBaselines == null)
               {
                  mIncludedBaselines = Globals.ActiveVumServer.BaselineManager.QueryBaselinesForUpdate(baselines);
               }

               // The date stays null when the baseline has no update time.
               DateTime? lastModifiedTime = null;
               string baselineType = Globals.ActiveVumServer.EnumDescriptions.ContentType.Val(EnumUtils.ConvertStringToEnum<BaselineInfo.ContentType>(baselineInfo.ContentType_));
               if (baselineInfo.LastUpdateTime != null)
               {
                  lastModifiedTime = baselineInfo.LastUpdateTime;
               }

               bool isIncluded = false;
               foreach (BaselineManager.UpdateBaselinesGroup groupInfo in mIncludedBaselines)
               {
                  if (groupInfo.Baseline.Contains(baselineInfo.Key))
                  {
                     isIncluded = true;
                     break;
                  }
               }
               string targetType = VUMUtils.GetBaselineTargetType(baselineInfo);
               BaselineData baselineData = new BaselineData(isIncluded, baselineInfo.Key, baselineInfo.Spec.Name,
                                                            baselineInfo.NumberOfUpdates, lastModifiedTime,
                                                            baselineType, targetType);
               mBaselineList.Add(baselineData);
            }
         }

         mBaselineList.RaiseListChangedEventsEx = true; //okay listen to list change events
      }

      /// <summary>
      /// This method updates a baseline and stores it on the server.
      /// </summary>
      private void UpdateBaseline(UpdateBaselineInfo baselineInfo, bool include, bool isDynamic)
      {
         //make sure the spec is populated
         UpdateBaselineSpec spec = (UpdateBaselineSpec)baselineInfo.Spec;
         // A spec without its update lists is fetched again from the server by key. baselineInfo
         // is replaced, so Set below stores the fetched object.
         if (spec.Updates == null)
         {
            IntArray keys = new IntArray();
            keys.Append(baselineInfo.Key);
            var baselineInfoArray = Globals.ActiveVumServer.BaselineManager.Get(keys);
            baselineInfo = (UpdateBaselineInfo)baselineInfoArray[0];
            spec = (UpdateBaselineSpec)baselineInfo.Spec;
         }

         //now update it
         if (include)
         {
            // A dynamic baseline keeps a list of excluded updates. The key is taken off that list
            // first so the update is not both listed and excluded.
            if (isDynamic && spec.Updates.ExcludedUpdateId.Contains(mPatchPO.Key))
            {
               spec.Updates.ExcludedUpdateId.Remove(mPatchPO.Key);
            }
            spec.Updates.UpdateId.Append(mPatchPO.Key);
         }
         else
         {
            if (spec.Updates.UpdateId.Contains(mPatchPO.Key))
            {
               spec.Updates.UpdateId.Remove(mPatchPO.Key);
            }
            // For a dynamic baseline, an unticked update is also recorded as excluded, not only
            // dropped from the update list.
            if (isDynamic)
            {
               spec.Updates.ExcludedUpdateId.Append(mPatchPO.Key);
            }
         }

         //..and store the changes in "backend"
         Log.Trace(String.Format("Changes to baseline {0} are stored on server", baselineInfo.Spec.Name));
         Globals.ActiveVumServer.BaselineManager.Set(baselineInfo);
      }

      /// <summary>
      /// Handles pressing of the OK button.
      /// </summary>
      private void OnOkButtonClick(object sender, EventArgs e)
      {
         //only store the checkbox changes; not everything in the baseline list
         foreach (BaselineData baselineData in mBaselineList)
         {
            // Rows whose tick was not changed cause no server call. If a Set call throws, the
            // remaining rows are not saved and Close is not reached.
            if (baselineData.IsCheckedChanged)
            {
               BaselineInfo baselineInfo = Globals.ActiveVumServer.BaselineLoader.AllBaselines[baselineData.Key];

               //is dynamic?
               var type = EnumUtils.ConvertStringToEnum<BaselineInfo.ContentType>(baselineInfo.ContentType_);
               // Only patch and upgrade-and-patch content types count as dynamic. Every other type
               // only has its update list changed.
               bool isDynamic = (type == BaselineInfo.ContentType.DYNAMIC || type == BaselineInfo.ContentType.BOTH);

               UpdateBaseline((UpdateBaselineInfo)baselineInfo, baselineData.Checked, isDynamic);
            }
         }
         Close();
      }

      /// <summary>
      /// Handles pressing of the Cancel button.
      /// </summary>
      private void OnCancelButtonClick(object sender, EventArgs e)
      {
         Close();
      }

   }
}
