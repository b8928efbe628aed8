/*
 * Describes one software update in summary form: identity, dates, text labels, classification and
 * the platforms it applies to. Five nested enums list values for update type, impact level, target
 * type, target component and host update category, and each has an array wrapper that boxes enum
 * values into ArrayObject and unboxes them on read. The classification properties themselves are
 * strings, not enum values, so converting between an enum member and the stored text is left to
 * the caller. Required members start at -1 or the empty string, and optional ones start null.
 */
using System;

namespace Integrity
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class SoftwareUpdateInfo : Vmomi.DynamicData
   {
      /// <summary>
      /// Members take implicit values from 0: Other is 0, OperatingSystem 1 and Security 2, so
      /// (UpdateType)2 gives Security; inserting a member before the end would renumber the ones
      /// after it.
      /// </summary>
      public enum UpdateType
      {
         Other,
         OperatingSystem,
         Security,
      }
      
      /// <summary>
      /// Keeps elements as boxed UpdateType values inside ArrayObject; the other four nested array
      /// classes repeat this pattern for their own enums.
      /// </summary>
      [System.Serializable]
      public class UpdateTypeArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Class Constructor
         /// </summary>
         public UpdateTypeArray()
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="capacity">
         /// The initial array capacity
         /// </param>
         public UpdateTypeArray(int capacity)
         : base(capacity)
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="c">
         /// The array to copy from
         /// </param>
         public UpdateTypeArray(UpdateType[] c)
         : base(c)
         {
         }
         
         /// <summary>
         /// Lets an UpdateType[] be passed where an UpdateTypeArray is expected, by building a new
         /// wrapper through the constructor that takes an array.
         /// </summary>
         public static implicit operator UpdateTypeArray (UpdateType[] rhs)
         {
            return new UpdateTypeArray(rhs);
         }
   
         /// <summary>
         /// Indexer
         /// </summary>
         public new UpdateType this[int index]
         {
            // Only a getter is declared, and it hides the base indexer with new, so through this
            // type elements can be read by index but not assigned.
            get
            { 
               // An unboxing cast: it succeeds when the stored element is a boxed UpdateType,
               // throws InvalidCastException for an unrelated type and NullReferenceException for
               // a null element.
               return (UpdateType) GetElement(index); 
            }
         }
         
         /// <summary>
         /// Boxes the value before handing it to the base list; Insert and Remove below do the
         /// same.
         /// </summary>
         public void Append(UpdateType item)
         {
            base.Append(item);
         }
         
         public void Insert(int index, UpdateType val)
         {
            base.Insert(index, val);
         }
         
         public void Remove(UpdateType item)
         {
            base.Remove(item);
         }
      }
      
      /// <summary>
      /// Numbered from Low at 0 to Critical at 3, so (ImpactLevel)3 is Critical; the language also
      /// allows casting an int outside 0 to 3, which gives an unnamed value.
      /// </summary>
      public enum ImpactLevel
      {
         Low,
         Moderate,
         Important,
         Critical,
      }
      
      [System.Serializable]
      public class ImpactLevelArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Class Constructor
         /// </summary>
         public ImpactLevelArray()
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="capacity">
         /// The initial array capacity
         /// </param>
         public ImpactLevelArray(int capacity)
         : base(capacity)
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="c">
         /// The array to copy from
         /// </param>
         public ImpactLevelArray(ImpactLevel[] c)
         : base(c)
         {
         }
         
         public static implicit operator ImpactLevelArray (ImpactLevel[] rhs)
         {
            return new ImpactLevelArray(rhs);
         }
   
         /// <summary>
         /// Indexer
         /// </summary>
         public new ImpactLevel this[int index]
         {
            get
            { 
               // Same unboxing read as in UpdateTypeArray; an element added as a different enum
               // type fails here.
               return (ImpactLevel) GetElement(index); 
            }
         }
         
         public void Append(ImpactLevel item)
         {
            base.Append(item);
         }
         
         public void Insert(int index, ImpactLevel val)
         {
            base.Insert(index, val);
         }
         
         public void Remove(ImpactLevel item)
         {
            base.Remove(item);
         }
      }
      
      /// <summary>
      /// VM is 0, HOST 1 and VA 2; these names match the prefixes used in TargetComponent.
      /// </summary>
      public enum TargetType
      {
         VM,
         HOST,
         VA,
      }
      
      [System.Serializable]
      public class TargetTypeArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Class Constructor
         /// </summary>
         public TargetTypeArray()
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="capacity">
         /// The initial array capacity
         /// </param>
         public TargetTypeArray(int capacity)
         : base(capacity)
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="c">
         /// The array to copy from
         /// </param>
         public TargetTypeArray(TargetType[] c)
         : base(c)
         {
         }
         
         public static implicit operator TargetTypeArray (TargetType[] rhs)
         {
            return new TargetTypeArray(rhs);
         }
   
         /// <summary>
         /// Indexer
         /// </summary>
         public new TargetType this[int index]
         {
            get
            { 
               return (TargetType) GetElement(index); 
            }
         }
         
         public void Append(TargetType item)
         {
            base.Append(item);
         }
         
         public void Insert(int index, TargetType val)
         {
            base.Insert(index, val);
         }
         
         public void Remove(TargetType item)
         {
            base.Remove(item);
         }
      }
      
      /// <summary>
      /// Six members numbered 0 to 5; nothing in the type makes a component's prefix agree with a
      /// TargetType value chosen elsewhere.
      /// </summary>
      public enum TargetComponent
      {
         HOST_GENERAL,
         HOST_THIRDPARTY,
         VM_GENERAL,
         VM_TOOLS,
         VM_HARDWAREVERSION,
         VA_GENERAL,
      }
      
      [System.Serializable]
      public class TargetComponentArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Class Constructor
         /// </summary>
         public TargetComponentArray()
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="capacity">
         /// The initial array capacity
         /// </param>
         public TargetComponentArray(int capacity)
         : base(capacity)
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="c">
         /// The array to copy from
         /// </param>
         public TargetComponentArray(TargetComponent[] c)
         : base(c)
         {
         }
         
         public static implicit operator TargetComponentArray (TargetComponent[] rhs)
         {
            return new TargetComponentArray(rhs);
         }
   
         /// <summary>
         /// Indexer
         /// </summary>
         public new TargetComponent this[int index]
         {
            get
            { 
               return (TargetComponent) GetElement(index); 
            }
         }
         
         public void Append(TargetComponent item)
         {
            base.Append(item);
         }
         
         public void Insert(int index, TargetComponent val)
         {
            base.Insert(index, val);
         }
         
         public void Remove(TargetComponent item)
         {
            base.Remove(item);
         }
      }
      
      /// <summary>
      /// Seven members numbered 0 to 6, SecurityFix at 0 and Misc at 6; the HostUpdateCategory_
      /// property below is a string, not this enum.
      /// </summary>
      public enum HostUpdateCategory
      {
         SecurityFix,
         BugFix,
         Enhancement,
         Recall,
         RecallFix,
         Info,
         Misc,
      }
      
      [System.Serializable]
      public class HostUpdateCategoryArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Class Constructor
         /// </summary>
         public HostUpdateCategoryArray()
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="capacity">
         /// The initial array capacity
         /// </param>
         public HostUpdateCategoryArray(int capacity)
         : base(capacity)
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="c">
         /// The array to copy from
         /// </param>
         public HostUpdateCategoryArray(HostUpdateCategory[] c)
         : base(c)
         {
         }
         
         public static implicit operator HostUpdateCategoryArray (HostUpdateCategory[] rhs)
         {
            return new HostUpdateCategoryArray(rhs);
         }
   
         /// <summary>
         /// Indexer
         /// </summary>
         public new HostUpdateCategory this[int index]
         {
            get
            { 
               return (HostUpdateCategory) GetElement(index); 
            }
         }
         
         public void Append(HostUpdateCategory item)
         {
            base.Append(item);
         }
         
         public void Insert(int index, HostUpdateCategory val)
         {
            base.Insert(index, val);
         }
         
         public void Remove(HostUpdateCategory item)
         {
            base.Remove(item);
         }
      }
      
      /// <summary>
      /// -1 is the value before a key is assigned; the setter accepts any int, and nothing here
      /// checks that keys are unique across instances.
      /// </summary>
      protected int       mKey = -1;
      /// <summary>
      /// A single string here, whereas SoftwareUpdateDetail.IdByVendor is a StringArray.
      /// </summary>
      protected string    mIdByVendor;
      /// <summary>
      /// Nullable so a missing date reads as null rather than as DateTime.MinValue.
      /// </summary>
      protected Nullable<System.DateTime> 
                          mReleaseDate = null;
      protected string    mTitle = "";
      protected string    mLanguage = "";
      /// <summary>
      /// Backs the UpdateType_ property, whose trailing underscore is needed because C# forbids a
      /// member with the same name as the nested UpdateType enum; TargetType_ and
      /// HostUpdateCategory_ follow the same rule.
      /// </summary>
      protected string    mUpdateType_ = "";
      /// <summary>
      /// A plain string; no check limits it to the names of any enum.
      /// </summary>
      protected string    mSeverity = "";
      /// <summary>
      /// Optional list of PlatformInfo entries, null until set.
      /// </summary>
      protected PlatformInfoArray 
                          mOs;
      /// <summary>
      /// Required, so it starts empty rather than null; the setter does not check the string
      /// against TargetType.
      /// </summary>
      protected string    mTargetType_ = "";
      protected string    mBundleType;
      protected VirtualInfrastructure.StringArray 
                          mInstallationImpact;
      /// <summary>
      /// Nullable for the same reason as mReleaseDate.
      /// </summary>
      protected Nullable<System.DateTime> 
                          mLastUpdateTime = null;
      protected string    mVendor;
      /// <summary>
      /// Three states: null when never set, true or false; GetValueOrDefault() would fold null into
      /// false.
      /// </summary>
      protected Nullable<bool> 
                          mRecalled = null;
      /// <summary>
      /// Optional, so unlike mUpdateType_ and mTargetType_ it starts null instead of empty.
      /// </summary>
      protected string    mHostUpdateCategory_;
      
      public static SoftwareUpdateInfo 
         NewInstance()
      {
         // The cast throws InvalidCastException if New returns an object that is not a
         // SoftwareUpdateInfo; NotificationInfo hides this method with its own.
         return (SoftwareUpdateInfo) New(typeof(SoftwareUpdateInfo));
      }
      
      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("key")]
      public int 
         Key
      {
         get
         {
            return mKey;            
         }

         set
         {
            mKey = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("idByVendor")]
      [VirtualInfrastructure.OptionalAttribute]
      public string 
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
      [VirtualInfrastructure.FilteredAsAttribute("releaseDate")]
      [VirtualInfrastructure.OptionalAttribute]
      public Nullable<System.DateTime> 
         ReleaseDate
      {
         get
         {
            return mReleaseDate;            
         }

         set
         {
            mReleaseDate = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("title")]
      public string 
         Title
      {
         get
         {
            return mTitle;            
         }

         set
         {
            mTitle = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("language")]
      public string 
         Language
      {
         get
         {
            return mLanguage;            
         }

         set
         {
            mLanguage = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("updateType")]
      public string 
         UpdateType_
      {
         get
         {
            return mUpdateType_;            
         }

         // Stores the value unchecked: null, or a string that names no UpdateType member, is kept
         // as is.
         set
         {
            mUpdateType_ = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("severity")]
      public string 
         Severity
      {
         get
         {
            return mSeverity;            
         }

         set
         {
            mSeverity = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("os")]
      [VirtualInfrastructure.OptionalAttribute]
      public PlatformInfoArray 
         Os
      {
         get
         {
            return mOs;            
         }

         // Stores the caller's array reference, so later changes to that array show through this
         // object.
         set
         {
            mOs = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("targetType")]
      public string 
         TargetType_
      {
         get
         {
            return mTargetType_;            
         }

         set
         {
            mTargetType_ = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("bundleType")]
      [VirtualInfrastructure.OptionalAttribute]
      public string 
         BundleType
      {
         get
         {
            return mBundleType;            
         }

         set
         {
            mBundleType = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("installationImpact")]
      [VirtualInfrastructure.OptionalAttribute]
      public VirtualInfrastructure.StringArray 
         InstallationImpact
      {
         get
         {
            return mInstallationImpact;            
         }

         set
         {
            mInstallationImpact = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("lastUpdateTime")]
      [VirtualInfrastructure.OptionalAttribute]
      public Nullable<System.DateTime> 
         LastUpdateTime
      {
         get
         {
            return mLastUpdateTime;            
         }

         set
         {
            mLastUpdateTime = value;            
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
      [VirtualInfrastructure.FilteredAsAttribute("recalled")]
      [VirtualInfrastructure.OptionalAttribute]
      public Nullable<bool> 
         Recalled
      {
         get
         {
            return mRecalled;            
         }

         set
         {
            mRecalled = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("hostUpdateCategory")]
      [VirtualInfrastructure.OptionalAttribute]
      public string 
         HostUpdateCategory_
      {
         get
         {
            return mHostUpdateCategory_;            
         }

         set
         {
            mHostUpdateCategory_ = value;            
         }
      }

   }
}
