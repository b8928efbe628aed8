using System;
using System.Collections.Generic;
using System.Linq;
using VimIntegrityClient.Common.Utils;
using Integrity;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace VimIntegrityClient.Settings
{
   /// <summary>
   /// This class represents a patch source entry used in Patch Sources Table 
   /// (eg, Host Update Settings panel of the HostUpdate Settings dialog)
   /// </summary>
   public class PatchSourcePO : POBase
   {
      // Member fields
      private string mDescription;
      private string mUrl;

      private List<string> mUrlTypes;     // SoftwareUpdateURL.URLType 
      private bool mEnabled;
      private readonly bool mSystemDefined;
      private PatchSourceConnectivity mConnectivityStatus;

      // member fields of initial values. Used to check whether 
      // changes have been made by users.
      private bool mInitiallyEnabled;
      private string mInitialUrl;
      private string mInitialDescription;

      public string ConnectivityDisplayText
      {
         get
         {
            var textToDisplay = String.Empty;
            switch (mConnectivityStatus)
            {
               case PatchSourceConnectivity.Validating:
                  textToDisplay = StringResources.Settings_PatchSourcePOConnectivity_Validating;
                  break;

               case PatchSourceConnectivity.ErrorValidating:
                  textToDisplay = StringResources.Settings_PatchSourcePOConnectivity_ErrorValidating;
                  break;

               case PatchSourceConnectivity.Connected:
                  textToDisplay = StringResources.Settings_PatchSourcePOConnectivity_Connected;
                  break;

               case PatchSourceConnectivity.NotConnected:
                  textToDisplay = StringResources.Settings_PatchSourcePOConnectivity_NotConnected;
                  break;
            }
            return textToDisplay;
         }
      }

      public PatchSourceConnectivity ConnectivityStatus
      {
         get { return mConnectivityStatus; }
         set
         {
            if (mConnectivityStatus == value)
            {
               return;
            }

            // Raising ConnectivityDisplayText as well keeps bound text in step, because that
            // property is derived from the status.
            mConnectivityStatus = value;
            RaisePropertyChanged("ConnectivityStatus");
            RaisePropertyChanged("ConnectivityDisplayText");
         }
      }

      /// <summary>
      /// Indicates whether the Enabled property has changed
      /// </summary>
      public bool IsEnabledModified
      {
         get { return mInitiallyEnabled != mEnabled; }
      }

      /// <summary>
      /// Indicates whether the Url property has changed
      /// </summary>
      public bool IsUrlModified
      {
         get
         {
            return (String.Compare(mUrl, mInitialUrl, true) != 0);
         }
      }

      /// <summary>
      /// Indicates whether the Description property has changed
      /// </summary>
      public bool IsDescriptionModified
      {
         get
         {
            // Also case-insensitive, so a description edited only in letter case is not reported
            // as modified.
            return (String.Compare(mDescription, mInitialDescription, true) != 0);
         }
      }

      /// <summary>
      /// Gets the initial value of the URL property
      /// </summary>
      public string InitialUrl
      {
         get { return mInitialUrl; }
      }

      /// <summary>
      /// Gets the initial value of the Enabled property
      /// </summary>
      public bool InitiallyEnabled
      {
         get { return mInitiallyEnabled; }
      }

      /// <summary>
      /// Gets/Sets whether the PatchServer can be scanned against for applicable updates
      /// </summary>
      public bool Enabled
      {
         get { return mEnabled; }
         set
         {
            if (mEnabled == value)
            {
               return;
            }

            mEnabled = value;
            RaisePropertyChanged("Enabled");
         }
      }

      /// <summary> 
      /// Gets the types of components that the PatchServer can scan against for
      /// updates to. Returns a comma-delimited string of component names,
      /// such as VM, ESX, VA, Unknown
      /// </summary>
      public string Component
      {
         get
         {
            // Get distinct component names 
            var urlTypeArray = ConvertToUrlTypes(mUrlTypes);
            string componentNames = String.Empty;
            var distinctComponentNames = new Set<string>();
            // The loop keeps the first-seen order of component names and drops repeats. For
            // example, ESX3xHostPatches, ESX4xHostPatches and VMUnixPatches give the ESX text, then ", ", then the VM
            // text. A type with no case leaves componentName empty, and that empty name is
            // appended once like any other.
            foreach (SoftwareUpdateURL.URLType urlType in urlTypeArray)
            {
               var componentName = String.Empty;

               switch (urlType)
               {
                  case SoftwareUpdateURL.URLType.ESX3xHostPatches:
                  case SoftwareUpdateURL.URLType.ESX4xHostPatches:
                  case SoftwareUpdateURL.URLType.ThirdPartyHostPatches:
                     componentName = StringResources.Settings_PatchSourceComponent_ESX;
                     break;

                  case SoftwareUpdateURL.URLType.VMUnixPatches:
                     componentName = StringResources.Settings_PatchSourceComponent_VM;
                     break;

                  case SoftwareUpdateURL.URLType.VMWindowsPatches:
                     componentName = StringResources.Settings_PatchSourceComponent_VM;
                     break;

                  case SoftwareUpdateURL.URLType.VAUpgrades:
                  case SoftwareUpdateURL.URLType.ThirdPartyVAUpgrades:
                     componentName = StringResources.Settings_PatchSourceComponent_VA;
                     break;

                  case SoftwareUpdateURL.URLType.Unknown:
                     componentName = StringResources.Settings_PatchSourceComponent_Unknown;
                     break;
               }

               if (!distinctComponentNames.Contains(componentName))
               {
                  // The first name is used as-is and later names are joined with ", ". A leading
                  // empty name (an unmapped type) leaves componentNames still empty, so the next
                  // name starts fresh without a separator.
                  componentNames = (componentNames == String.Empty)
                     ? componentName
                     : String.Format("{0}, {1}", componentNames, componentName);
                  distinctComponentNames.Add(componentName);
               }
            }
            return componentNames;
         }
      }

      /// <summary>
      /// Gets the types of PatchServer Components that the patch server supports scanning
      /// against. Returns a comma-delimited string of component types,
      /// such as Custom, Linux
      /// </summary>
      public string Type
      {
         get
         {
            // Get distinct component types
            var urlTypeArray = ConvertToUrlTypes(mUrlTypes);
            string types = String.Empty;
            var distinctTypes = new Set<string>();
            // The same grouping rules as Component apply, but the types map to different buckets.
            // ThirdPartyHostPatches and ThirdPartyVAUpgrades count as Custom, while ESX3xHostPatches, ESX4xHostPatches and VAUpgrades
            // count as EvteTo.
            foreach (SoftwareUpdateURL.URLType urlType in urlTypeArray)
            {
               var componentType = String.Empty;

               switch (urlType)
               {
                  case SoftwareUpdateURL.URLType.ESX3xHostPatches:
                  case SoftwareUpdateURL.URLType.ESX4xHostPatches:
                  case SoftwareUpdateURL.URLType.VAUpgrades:
                     componentType = StringResources.Settings_PatchSourceType_EvteTo;
                     break;

                  case SoftwareUpdateURL.URLType.VMUnixPatches:
                     componentType = StringResources.Settings_PatchSourceType_Linux;
                     break;

                  case SoftwareUpdateURL.URLType.VMWindowsPatches:
                     componentType = StringResources.Settings_PatchSourceType_Windows;
                     break;

                  case SoftwareUpdateURL.URLType.ThirdPartyHostPatches:
                  case SoftwareUpdateURL.URLType.ThirdPartyVAUpgrades:
                     componentType = StringResources.Settings_PatchSourceType_Custom;
                     break;

                  case SoftwareUpdateURL.URLType.Unknown:
                     componentType = StringResources.Settings_PatchSourceType_Unknown;
                     break;
               }

               if (!distinctTypes.Contains(componentType))
               {
                  // Joins distinct type names in first-seen order. For example, VMUnixPatches
                  // then VMWindowsPatches gives the Linux text, then ", ", then the Windows text.
                  types = (types == String.Empty) ? componentType : String.Format("{0}, {1}", types, componentType);
                  distinctTypes.Add(componentType);
               }
            }
            return types;
         }
      }

      /// <summary>
      /// Indicates whether this is a system defined source (eg., Global Patch Source). 
      /// SystemDefined sources cannot be deleted from the Patch Sources Table.
      /// </summary>
      public bool SystemDefined
      {
         get { return mSystemDefined; }
      }

      /// <summary>
      /// Gets/sets URL of the patch source
      /// </summary>
      public string Url
      {
         get { return mUrl; }
         set
         {
            if (mUrl == value)
            {
               return;
            }

            mUrl = value;
            RaisePropertyChanged("Url");
         }
      }

      /// <summary>
      /// Gets/sets the description of this patch source
      /// </summary>
      public string Description
      {
         get { return mDescription; }
         set
         {
            // Unlike Url and Enabled, there is no equality check here, so assigning the same
            // description still raises PropertyChanged.
            mDescription = value;
            RaisePropertyChanged("Description");
         }
      }

      /// <summary>
      /// Constructor used when a VirtualCenter is present and the patch source is being
      /// edited.
      /// </summary>
      /// <param name="patchSource">Patch source data object out of which the POBase will receive its info</param>
      public PatchSourcePO(SoftwareUpdateURL patchSource)
      {
         // Every new source starts as Validating until a connectivity result is assigned through
         // ConnectivityStatus.
         mConnectivityStatus = PatchSourceConnectivity.Validating;
         mUrl = patchSource.Url;
         mInitialUrl = mUrl;
         mSystemDefined = patchSource.SystemDefined;
         mDescription = patchSource.Description;
         mInitialDescription = mDescription;
         mEnabled = patchSource.Enabled;
         mInitiallyEnabled = mEnabled;
         // Only Url, Description and Enabled get initial copies for change tracking.
         // System-defined state and URL types are not tracked as edits.
         mUrlTypes = ConvertToArray(patchSource.UrlTypes);
      }

      /// <summary>
      /// Constructor used prior to Triumph when a patch source just has a URL 
      /// and a description.
      /// </summary>
      /// <param name="description">Patch source description</param>
      /// <param name="sourceURL">Patch source URL</param>
      public PatchSourcePO(string description, string sourceURL)
      {
         mConnectivityStatus = PatchSourceConnectivity.Validating;
         mDescription = description;
         mInitialDescription = mDescription;
         mUrl = sourceURL;
         mInitialUrl = sourceURL;
         mSystemDefined = false;
         mEnabled = true;
         mInitiallyEnabled = true;
         // A source built from a description and URL has no known type, so it is tagged UNKNOWN
         // and Component and Type show their Unknown text.
         InitializeWithUrlType(SoftwareUpdateURL.URLType.Unknown);
      }

      /// <summary>
      /// Constructor used when a VirtualCenter is not present and just the URL is present 
      /// to work with.
      /// </summary>
      /// <param name="url">Patch source URL</param>
      public PatchSourcePO(string url)
      {
         mConnectivityStatus = PatchSourceConnectivity.Validating;
         mDescription = String.Empty;
         mInitialDescription = mDescription;
         mUrl = url;
         mInitialUrl = url;
         mSystemDefined = false;
         mEnabled = true;
         mInitiallyEnabled = true;
         // A source built from a URL alone is tagged IntranetPatchSource. The Component and Type
         // switches have no case for that value, so both produce an empty name for it.
         InitializeWithUrlType(SoftwareUpdateURL.URLType.IntranetPatchSource);
      }

      /// <summary>
      /// Obtain the information as a SoftwareUpdateURL data object
      /// </summary>
      /// <returns>PatchSourcePO info in SoftwareUpdateURL form</returns>
      public Integrity.SoftwareUpdateURL ToSoftwareUpdateURL()
      {
         return new SoftwareUpdateURL
                   {
                      SystemDefined = mSystemDefined,
                      Enabled = mEnabled,
                      UrlTypes = mUrlTypes.ToArray(),
                      Url = mUrl,
                      Description = mDescription
                   };
      }

      /// <summary>
      /// Sets the PatchSourcePO initial values to the current values. Useful for
      /// checking whether changes have been made.
      /// </summary>
      public void ResetInitialValues()
      {
         // Call this after the current values are saved. Afterwards, all three Is...Modified
         // properties report false until the next edit.
         mInitialUrl = mUrl;
         mInitiallyEnabled = mEnabled;
         mInitialDescription = mDescription;
      }

      /// <summary>
      /// Sets the URL types based on the input. If passed in urlTypes is empty, 
      /// it initializes the urlTypes as UNKNOWN. 
      /// </summary>
      /// <param name="urlTypes">The list of URL types</param>
      public void SetUrlTypes(StringArray urlTypes)
      {
         // If a URL type is not given, then it defaults to UNKNOWN
         if (urlTypes.Count > 0)
         {
            mUrlTypes = ConvertToArray(urlTypes);
         }
         else
         {
            InitializeWithUrlType(SoftwareUpdateURL.URLType.Unknown);
         }

         // Type and Component are computed from mUrlTypes, so bound views must be told to re-read
         // both after the list changes.
         RaisePropertyChanged("Type");
         RaisePropertyChanged("Component");
      }

      /// <summary>
      /// Initializes with the given URL type.
      /// </summary>
      /// <param name="urlType">A URL type.</param>
      private void InitializeWithUrlType(SoftwareUpdateURL.URLType urlType)
      {
         var urlTypeString = EnumUtils.ConvertEnumToString<SoftwareUpdateURL.URLType>(urlType);
         mUrlTypes = new List<string>();
         // This replaces any existing list with a fresh one holding exactly one entry, and it does
         // not raise PropertyChanged itself.
         mUrlTypes.Add(urlTypeString);
      }

      /// <summary> 
      /// Converts the StringArray to List of strings 
      /// </summary> 
      private static List<string> ConvertToArray(StringArray stringArray)
      {
         var strList = new List<string>();
         foreach (string str in stringArray)
         {
            strList.Add(str);
         }
         return strList;
      }

      /// <summary>
      /// Converts the List of strings to a List of SoftwareUpdateURL.URLType
      /// </summary>
      /// <param name="urlTypes">The list of URL types</param>
      /// <returns>A list of enums of type SoftwareUpdateURL.URLType</returns>
      private static List<SoftwareUpdateURL.URLType> ConvertToUrlTypes(List<string> urlTypes)
      {
         var urlTypeArray = new List<SoftwareUpdateURL.URLType>();
         // Strings are parsed back into enum values, and repeats are dropped while the first-seen
         // order is kept. This collapses duplicate entries before the display strings are built.
         foreach (var urlType in urlTypes)
         {
            var sdkUrlType = EnumUtils.ConvertStringToEnum<SoftwareUpdateURL.URLType>(urlType);
            if (!urlTypeArray.Contains(sdkUrlType))
            {
               urlTypeArray.Add(sdkUrlType);
            }
         }
         return urlTypeArray;
      }
   }
}
