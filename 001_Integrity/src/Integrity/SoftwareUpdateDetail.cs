/*
 * Holds the per-update detail fields: a status, vendor ids, size, install options and lists of
 * related identifiers. Members marked optional start null, while required ones start with a value:
 * Status at -1, Description at the empty string and InstallSeparately at false. Each property is a
 * plain field read and write with no checks. The four StringArray members hold references, so
 * changes made through a returned array are seen by this object.
 */
using System;

namespace Integrity
{  
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class SoftwareUpdateDetail : Vmomi.DynamicData
   {
      /// <summary>
      /// -1 is the value before a status is assigned; the setter accepts any int.
      /// </summary>
      protected int       mStatus = -1;
      /// <summary>
      /// A list of strings here, unlike SoftwareUpdateInfo.IdByVendor, which is a single string;
      /// optional, so null until set.
      /// </summary>
      protected VirtualInfrastructure.StringArray  mIdByVendor;
      /// <summary>
      /// Starts empty because the member is required; a null assigned later is stored as is.
      /// </summary>
      protected string    mDescription = "";
      protected string    mDetailsUrl;
      protected string    mVendor;
      /// <summary>
      /// Nullable so an absent size (null) is distinct from a size of 0; reading Value while it is
      /// null throws InvalidOperationException, so check HasValue first.
      /// </summary>
      protected Nullable<int> 
                          mPatchSize = null;
      /// <summary>
      /// Required bool, so it always holds a value, false by default.
      /// </summary>
      protected bool      mInstallSeparately;
      protected VirtualInfrastructure.StringArray  mAffectedComponent;
      /// <summary>
      /// BinaryPath and InstallFlags are free strings, stored and returned without parsing.
      /// </summary>
      protected string    mBinaryPath;
      protected string    mInstallFlags;
      /// <summary>
      /// BugtraqId and CveId stay null, not empty, when no ids were set, so readers need a null
      /// check before indexing them.
      /// </summary>
      protected VirtualInfrastructure.StringArray  mBugtraqId;
      protected VirtualInfrastructure.StringArray  mCveId;
      
      public static SoftwareUpdateDetail 
         NewInstance()
      {
         // The cast throws InvalidCastException if New returns an object that is not a
         // SoftwareUpdateDetail.
         return (SoftwareUpdateDetail) New(typeof(SoftwareUpdateDetail));
      }
      
      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("status")]
      public int 
         Status
      {
         get
         {
            return mStatus;            
         }

         set
         {
            mStatus = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("idByVendor")]
      [VirtualInfrastructure.OptionalAttribute]
      public VirtualInfrastructure.StringArray 
         IdByVendor
      {
         get
         {
            return mIdByVendor;            
         }

         set
         {
            mIdByVendor = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("description")]
      public string 
         Description
      {
         get
         {
            return mDescription;            
         }

         set
         {
            mDescription = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("detailsUrl")]
      [VirtualInfrastructure.OptionalAttribute]
      public string 
         DetailsUrl
      {
         get
         {
            return mDetailsUrl;            
         }

         set
         {
            mDetailsUrl = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("vendor")]
      [VirtualInfrastructure.OptionalAttribute]
      public string 
         Vendor
      {
         get
         {
            return mVendor;            
         }

         set
         {
            mVendor = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("patchSize")]
      [VirtualInfrastructure.OptionalAttribute]
      public Nullable<int> 
         PatchSize
      {
         get
         {
            return mPatchSize;            
         }

         // Assigning null clears the size; a plain int converts implicitly to Nullable<int>.
         set
         {
            mPatchSize = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("installSeparately")]
      public bool 
         InstallSeparately
      {
         get
         {
            return mInstallSeparately;            
         }

         set
         {
            mInstallSeparately = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("affectedComponent")]
      [VirtualInfrastructure.OptionalAttribute]
      public VirtualInfrastructure.StringArray 
         AffectedComponent
      {
         get
         {
            return mAffectedComponent;            
         }

         set
         {
            mAffectedComponent = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("binaryPath")]
      [VirtualInfrastructure.OptionalAttribute]
      public string 
         BinaryPath
      {
         get
         {
            return mBinaryPath;            
         }

         set
         {
            mBinaryPath = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("installFlags")]
      [VirtualInfrastructure.OptionalAttribute]
      public string 
         InstallFlags
      {
         get
         {
            return mInstallFlags;            
         }

         set
         {
            mInstallFlags = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("bugtraqId")]
      [VirtualInfrastructure.OptionalAttribute]
      public VirtualInfrastructure.StringArray 
         BugtraqId
      {
         get
         {
            return mBugtraqId;            
         }

         set
         {
            mBugtraqId = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("cveId")]
      [VirtualInfrastructure.OptionalAttribute]
      public VirtualInfrastructure.StringArray 
         CveId
      {
         get
         {
            return mCveId;            
         }

         set
         {
            mCveId = value;            
         }
      }

   }
}
