/*
 * Mirrors the option manager's update URL list into a dictionary keyed by URL and tracks which
 * entry is the intranet patch source. GetObjectId identifies items by URL, the same key the
 * dictionary uses. The add, update and remove overrides keep both the dictionary and
 * mIntranetPatchSource in step before passing on to the base retriever.
 */
using System.Collections.Generic;
using Integrity;
using Integrity.Option;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.SyncCache
{
   public class PatchSourcesCollector : IntegritySinglePropertyRetriever<SoftwareUpdateURL>
   {
      private readonly Dictionary<string, SoftwareUpdateURL> mUpdateUrls;

      /// <summary>
      /// The most recently added qualifying item. It is null when none qualifies, and after a
      /// reset.
      /// </summary>
      private SoftwareUpdateURL mIntranetPatchSource;

      private readonly OptionManager mOptionManager;


      public SoftwareUpdateURL IntranetPatchSource
      {
         get { return mIntranetPatchSource; }
      }

      public Dictionary<string, SoftwareUpdateURL> UpdateUrls
      {
         get { return mUpdateUrls; }
      }

      protected override ManagedObject PropertyOwner
      {
         get { return mOptionManager; }
      }

      protected override PropertyPath PropertyPath
      {
         get { return MetaTypes.Integrity.Option.OptionManager.PropertyPath.UpdateURLs; }
      }

      public PatchSourcesCollector(IntegrityServerContext serverContext)
         : base(serverContext)
      {
         mUpdateUrls = new Dictionary<string, SoftwareUpdateURL>();
         mOptionManager = serverContext.IntegrityContent.OptionManager;
      }

      protected override string GetObjectId(object obj)
      {
         var update = obj as SoftwareUpdateURL;
         if (update != null)
         {
            return update.Url;
         }
         return base.GetObjectId(obj);
      }


      protected override void ResetCollection()
      {
         mUpdateUrls.Clear();
         mIntranetPatchSource = null;
         base.ResetCollection();
      }

      protected override void AddItem(SoftwareUpdateURL item)
      {
         if (IsIntranetPatchSource(item))
         {
            mIntranetPatchSource = item;
         }
         mUpdateUrls.Add(item.Url, item);
         base.AddItem(item);
      }

      protected override void UpdateItem(SoftwareUpdateURL oldValue, SoftwareUpdateURL newValue)
      {
         // The old value decides. A replacement of the intranet source takes its place even if it
         // no longer qualifies, and a value that becomes intranet through an update is not picked
         // up.
         if (IsIntranetPatchSource(oldValue))
         {
            mIntranetPatchSource = newValue;
         }
         // Remove followed by Add handles a changed URL. Add throws if the new URL is already held
         // by another entry.
         mUpdateUrls.Remove(oldValue.Url);
         mUpdateUrls.Add(newValue.Url, newValue);
         base.UpdateItem(oldValue, newValue);

      }

      protected override void RemoveItem(SoftwareUpdateURL item)
      {
         if (IsIntranetPatchSource(item))
         {
            mIntranetPatchSource = null;
         }
         mUpdateUrls.Remove(item.Url);
         base.RemoveItem(item);
      }


      /// <summary>
      /// True only when exactly one URL type is listed and it converts to IntranetPatchSource. An
      /// item listing IntranetPatchSource together with a second type gives false.
      /// </summary>
      public static bool IsIntranetPatchSource(SoftwareUpdateURL item)
      {
         var isInternal = false;
         if (item.UrlTypes.Count == 1)
         {
            var name = EnumUtils.ConvertStringToEnum<SoftwareUpdateURL.URLType>(item.UrlTypes[0]);
            if (name == SoftwareUpdateURL.URLType.IntranetPatchSource)
            {
               isInternal = true;
            }
         }
         return isInternal;
      }
   }
}
