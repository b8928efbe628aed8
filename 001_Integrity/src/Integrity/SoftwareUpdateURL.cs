/*
 * Describes one update download source: its address, a description, whether it is system defined
 * or enabled, and which kinds of updates it supplies. The kinds are held as strings in UrlTypes,
 * while the nested URLType enum and its array wrapper give the named kinds as numbered values.
 * Properties store and return values without checks.
 */
using System;

namespace Integrity
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class SoftwareUpdateURL : Vmomi.DynamicData
   {
      /// <summary>
      /// Nine members numbered 0 to 8, so (URLType)8 is Unknown; adding a member before Unknown
      /// would renumber it.
      /// </summary>
      public enum URLType
      {
         VMWindowsPatches,
         VMUnixPatches,
         ESX3xHostPatches,
         ESX4xHostPatches,
         ThirdPartyHostPatches,
         VAUpgrades,
         ThirdPartyVAUpgrades,
         IntranetPatchSource,
         Unknown,
      }
      
      /// <summary>
      /// The same boxing wrapper as the enum arrays in SoftwareUpdateInfo: Append, Insert and
      /// Remove box URLType values, and the indexer unboxes them.
      /// </summary>
      [System.Serializable]
      public class URLTypeArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Class Constructor
         /// </summary>
         public URLTypeArray()
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="capacity">
         /// The initial array capacity
         /// </param>
         public URLTypeArray(int capacity)
         : base(capacity)
         {
         }
   
         /// <summary>
         /// Class Constructor
         /// </summary>
         /// <param name="c">
         /// The array to copy from
         /// </param>
         public URLTypeArray(URLType[] c)
         : base(c)
         {
         }
         
         public static implicit operator URLTypeArray (URLType[] rhs)
         {
            return new URLTypeArray(rhs);
         }
   
         /// <summary>
         /// Indexer
         /// </summary>
         public new URLType this[int index]
         {
            get
            { 
               // A null element, or one that is not a boxed URLType, makes this cast throw.
               return (URLType) GetElement(index); 
            }
         }
         
         public void Append(URLType item)
         {
            base.Append(item);
         }
         
         public void Insert(int index, URLType val)
         {
            base.Insert(index, val);
         }
         
         public void Remove(URLType item)
         {
            base.Remove(item);
         }
      }
      
      /// <summary>
      /// Url and Description are required and start empty; mUrlTypes has no optional marker yet
      /// starts null, so readers get null until it is set.
      /// </summary>
      protected string    mUrl = "";
      protected string    mDescription = "";
      /// <summary>
      /// Both bools start false, so a new instance is neither system defined nor enabled until they
      /// are set.
      /// </summary>
      protected bool      mSystemDefined;
      /// <summary>
      /// Holds type names as strings; no check ties them to URLType.
      /// </summary>
      protected VirtualInfrastructure.StringArray 
                          mUrlTypes;
      protected bool      mEnabled;
      
      public static SoftwareUpdateURL 
         NewInstance()
      {
         // The cast throws InvalidCastException if New returns an object that is not a
         // SoftwareUpdateURL.
         return (SoftwareUpdateURL) New(typeof(SoftwareUpdateURL));
      }
      
      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("url")]
      public string 
         Url
      {
         get
         {
            return mUrl;            
         }

         set
         {
            mUrl = value;            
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
      [VirtualInfrastructure.FilteredAsAttribute("systemDefined")]
      public bool 
         SystemDefined
      {
         get
         {
            return mSystemDefined;            
         }

         set
         {
            mSystemDefined = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("urlTypes")]
      public VirtualInfrastructure.StringArray 
         UrlTypes
      {
         get
         {
            return mUrlTypes;            
         }

         set
         {
            mUrlTypes = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("enabled")]
      public bool 
         Enabled
      {
         get
         {
            return mEnabled;            
         }

         set
         {
            mEnabled = value;            
         }
      }

   }
}
