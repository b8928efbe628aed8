/*
 * Reads four description arrays of the update manager (bundle types, installation impacts,
 * supported languages and vendors) through one multi-property retriever and turns each into a
 * dictionary keyed by description key. The names in PropertyDescriptors match the properties of
 * ElementDescriptionDataObject, which holds one array per list. After each add, remove or update,
 * the base method runs first. PopulateDescriptions then rebuilds every dictionary whose array on
 * the item is non-null.
 */
using System.Collections.Generic;
using Integrity;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
using VimIntegrityClient.Common;
using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.SyncCache
{
   /// <summary>
   /// Holds one array per description list. A null array leaves the matching dictionary in
   /// PopulateDescriptions as it was.
   /// </summary>
   public class ElementDescriptionDataObject
   {
      private VumElementDescriptionArray mBundleTypes;
      private VumElementDescriptionArray mInstallationImpacts;
      private VumElementDescriptionArray mLanguages;
      private VumElementDescriptionArray mVendors;

      public VumElementDescriptionArray BundleTypes
      {
         get { return mBundleTypes; }
         set { mBundleTypes = value; }
      }

      public VumElementDescriptionArray InstallationImpacts
      {
         get { return mInstallationImpacts; }
         set { mInstallationImpacts = value; }
      }

      public VumElementDescriptionArray Languages
      {
         get { return mLanguages; }
         set { mLanguages = value; }
      }

      public VumElementDescriptionArray Vendors
      {
         get { return mVendors; }
         set { mVendors = value; }
      }
   }

   public class PatchPropertiesLoader : MultiplePropertyRetriever<ElementDescriptionDataObject>
   {
      private readonly Dictionary<string, VumElementDescription> mPatchBundleTypes;

      private readonly Dictionary<string, VumElementDescription> mPatchInstallationImpacts;

      private readonly Dictionary<string, VumElementDescription> mPatchVendors;

      private readonly Dictionary<string, VumElementDescription> mPatchLocales;

      private readonly IntegrityServerContext mServerContext;

      public Dictionary<string, VumElementDescription> InstallationImpacts
      {
         get { return mPatchInstallationImpacts; }
      }

      public Dictionary<string, VumElementDescription> PatchBundleTypes
      {
         get { return mPatchBundleTypes; }
      }

      public Dictionary<string, VumElementDescription> PatchVendors
      {
         get { return mPatchVendors; }
      }

      public Dictionary<string, VumElementDescription> PatchLocales
      {
         get { return mPatchLocales; }
      }

      public PatchPropertiesLoader(IntegrityServerContext serverContext)
         : base(serverContext.VIService)
      {
         mServerContext = serverContext;
         mPatchInstallationImpacts = new Dictionary<string, VumElementDescription>();
         mPatchBundleTypes = new Dictionary<string, VumElementDescription>();
         mPatchLocales = new Dictionary<string, VumElementDescription>();
         mPatchVendors = new Dictionary<string, VumElementDescription>();
      }

      protected override void AddItem(ElementDescriptionDataObject item)
      {
         base.AddItem(item);
         PopulateDescriptions(item);
      }

      /// <summary>
      /// The dictionaries are rebuilt from the removed item itself, so they keep that item's
      /// descriptions and are not emptied.
      /// </summary>
      protected override void RemoveItem(ElementDescriptionDataObject item)
      {
         base.RemoveItem(item);
         PopulateDescriptions(item);
      }

      protected override void UpdateItem(ElementDescriptionDataObject oldItem, ElementDescriptionDataObject newItem)
      {
         base.UpdateItem(oldItem, newItem);
         PopulateDescriptions(newItem);
      }

      /// <summary>
      /// Each list is replaced whole, by clearing and then refilling. An empty but non-null array
      /// therefore empties its dictionary, and Add throws if one array holds the same key twice.
      /// </summary>
      private void PopulateDescriptions(ElementDescriptionDataObject item)
      {
         // Example: an item with only Vendors set rebuilds mPatchVendors and leaves the other
         // three dictionaries holding the previous item's entries.
         if (item.BundleTypes != null)
         {
            mPatchBundleTypes.Clear();
            foreach (VumElementDescription elementDescription in item.BundleTypes)
            {
               mPatchBundleTypes.Add(elementDescription.Key, elementDescription);
            }
         }
         if (item.InstallationImpacts != null)
         {
            mPatchInstallationImpacts.Clear();
            foreach (VumElementDescription elementDescription in item.InstallationImpacts)
            {
               mPatchInstallationImpacts.Add(elementDescription.Key, elementDescription);
            }
         }
         if (item.Languages != null)
         {
            mPatchLocales.Clear();
            foreach (VumElementDescription elementDescription in item.Languages)
            {
               mPatchLocales.Add(elementDescription.Key, elementDescription);
            }
         }
         if (item.Vendors != null)
         {
            mPatchVendors.Clear();
            foreach (VumElementDescription elementDescription in item.Vendors)
            {
               mPatchVendors.Add(elementDescription.Key, elementDescription);
            }
         }
      }

      protected override void ResetCollection()
      {
         mPatchBundleTypes.Clear();
         mPatchInstallationImpacts.Clear();
         mPatchLocales.Clear();
         mPatchVendors.Clear();
         base.ResetCollection();
      }

      /// <summary>
      /// A single owner, so all four descriptors are read from the update manager.
      /// </summary>
      protected override ManagedObject[] PropertyOwners
      {
         get { return new ManagedObject[] {mServerContext.UpdateManager}; }
      }

      protected override DAOPropertyDescriptor<ElementDescriptionDataObject>[] PropertyDescriptors
      {
         get
         {
            // Each descriptor pairs an ElementDescriptionDataObject property name with the server
            // property path that fills it.
            return new[]
                     {
                        new DAOPropertyDescriptor<ElementDescriptionDataObject>(
                           "BundleTypes", MetaTypes.Integrity.UpdateManager.PropertyPath.UpdateBundleTypes),
                        new DAOPropertyDescriptor<ElementDescriptionDataObject>(
                           "InstallationImpacts", MetaTypes.Integrity.UpdateManager.PropertyPath.UpdateInstallationImpacts),
                        new DAOPropertyDescriptor<ElementDescriptionDataObject>(
                           "Languages", MetaTypes.Integrity.UpdateManager.PropertyPath.SupportedUpdateLanguage),
                        new DAOPropertyDescriptor<ElementDescriptionDataObject>(
                           "Vendors", MetaTypes.Integrity.UpdateManager.PropertyPath.UpdateVendors),
                     };
         }
      }
   }
}
