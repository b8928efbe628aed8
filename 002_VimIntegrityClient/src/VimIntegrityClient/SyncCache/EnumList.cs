using System;
using System.Collections.Specialized;
using Integrity;
using VimIntegrityClient.Common;
using System.Collections.Generic;

namespace VimIntegrityClient.SyncCache
{
   /// <summary>
   /// Stores and id and a UI string pair for an enum type
   /// </summary>
   /// <typeparam name="EnumType"></typeparam>
   public class EnumList<EnumType>
   {
      /// <summary>
      /// Forward and reverse maps are filled together in Init, so each label maps back to exactly
      /// one enum value.
      /// </summary>
      private Dictionary<EnumType, string> mList;
      private Dictionary<string, EnumType> mListReverse;
      private StringCollection mValues;
      private StringCollection mKeys;
      private EnumType mDefault;

      /// <summary>
      /// Limits the assert and trace to the first unknown label, so repeated lookups do not flood
      /// the log.
      /// </summary>
      private bool bAsserted = false;

      /// <summary>
      /// Constructor; will only process if EnumType is an Enum
      /// </summary>
      /// <param name="elements"></param>
      public EnumList( VumElementDescriptionArray elements )
      {
         if ( !typeof( EnumType ).IsEnum )
         {
            Log.Trace( "EnumType " + typeof( EnumType ) + "is not an enum" );
            // Checked at run time because the generic type cannot be constrained to Enum in this
            // language version.
            throw new ArgumentException( typeof( EnumType ) + " is not an Enum" );
         }

         Init( elements );
      }

      /// <summary>
      /// An unknown label returns the default value and does not throw.
      /// </summary>
      public EnumType GetEnumKey( string localizedValue )
      {
         if ( !mListReverse.ContainsKey( localizedValue ) )
         {
            if ( !bAsserted )
            {
               Log.Trace( "Unexpected value '" + localizedValue + "' provided for enum type " + typeof( EnumType ) );
               VpxDebug.Assert( false, "Unrecognized enum value string provided for " + typeof( EnumType ) );
               bAsserted = true;
            }
            
            // return the default value for this enum
            return mDefault;
         }

         return mListReverse[ localizedValue ];
      }

      /// <summary>
      /// Get associated Value from Key
      /// </summary>
      /// <param name="key"></param>
      /// <returns></returns>
      public string Val( EnumType key )
      {
         // Indexing throws KeyNotFoundException for a key that is not present; the null branch can
         // only run for a stored null label.
         if ( mList[ key ] != null )
         {
            return mList[ key ];
         }
         else
         {
            VpxDebug.Assert( false, "Unknown enum key" );
            return key.ToString();
         }
      }

      /// <summary>
      /// Return the Values collection 
      /// </summary>
      /// <returns>Strings</returns>
      public StringCollection Values()
      {
         return mValues;
      }

      /// <summary>
      /// Get the index of the given key, or -1 if it is unknown.
      /// </summary>
      public int IndexOf( string key )
      {
         // Matches the enum's member name and not its localised label.
         if ( mKeys.IndexOf( key ) >= 0 )
         {
            return mKeys.IndexOf( key );
         }
         else
         {
            VpxDebug.Assert( false, "Unknown index value" );
            return -1;
         }
      }

      private void Init( VumElementDescriptionArray elements )
      {
         mList = new Dictionary<EnumType, string>();
         mListReverse = new Dictionary<string, EnumType>();

         mValues = new StringCollection();
         mKeys = new StringCollection();

         foreach ( EnumType enumType in Enum.GetValues( typeof( EnumType ) ) )
         {
            // The check works only because the type is boxed for comparison; an enum value is
            // never null, so this runs on every pass and mDefault ends up as the last value.
            if ( mDefault == null )
            {
               // first item in the enum is assumed to be the default value, unless overridden by the subclass
               mDefault = enumType;
            }

            string descriptionLabel = enumType.ToString(); // default
            string ourEnumKey = enumType.ToString();

            // Look up enums in the imported list
            foreach ( VumElementDescription element in elements )
            {
               // Case-insensitive match between the server key and the enum member name; a member
               // the server does not list falls back to its own name.
               if ( element.Key.ToLower() == ourEnumKey.ToLower() )
               {
                  descriptionLabel = element.Label;  // the UI string
                  break;
               }
            }

            // Tuck away the results
            mList.Add( enumType, descriptionLabel );
            // Throws ArgumentException if two members end up with the same label, e.g. two server
            // keys that share a label.
            mListReverse.Add( descriptionLabel, enumType );
            mValues.Add( descriptionLabel );

            // List of keys should be in the same order, used for string conversions
            mKeys.Add( enumType.ToString() );
         }
      }
   }
}
