/*
 * Holds the displayed values of one baseline (checked state, key, name, patch count, last-modified
 * date, baseline type and target type) as a POBase object. Each setter raises a property-changed
 * notification, by property name, only when the new value differs from the stored one. The
 * constructor writes the fields directly, so creating an instance raises no notifications. It also
 * records the starting checked state so IsCheckedChanged can tell whether the current choice
 * differs from it.
 */
namespace VimIntegrityClient.Patches.RepositoryView
{
   using System;
   using VimIntegrityClient.Common;

   public class BaselineData : POBase
   {
      private bool mIsChecked;
      /// <summary>
      /// Set only in the constructor and never touched by the Checked setter, so it stays the
      /// reference point for IsCheckedChanged.
      /// </summary>
      private readonly bool mInitialCheckedValue;
      private int mKey;
      private string mName;
      private int mNumPatches;
      private DateTime? mLastModifiedDate;
      private string mBaselineType;
      private string mTargetType;

      public bool Checked
      {
         get
         {
            return this.mIsChecked;
         }
         set
         {
            // The equality guard keeps a repeated assignment of the same value from raising a
            // notification.
            if ( this.mIsChecked != value )
            {
               this.mIsChecked = value;
               this.RaisePropertyChanged( "Checked" );
            }
         }
      }

      public bool IsCheckedChanged
      {
         get
         {
            // Compares with the starting value rather than counting toggles: constructed true,
            // then set false, then set true again gives false.
            return this.mInitialCheckedValue != this.mIsChecked;
         }
      }

      public int Key
      {
         get
         {
            return this.mKey;
         }
         set
         {
            if ( this.mKey != value )
            {
               this.mKey = value;
               this.RaisePropertyChanged( "Key" );
            }
         }
      }

      public string Name
      {
         get
         {
            return this.mName;
         }
         set
         {
            // String inequality compares contents, so assigning an equal string held in another
            // instance raises nothing.
            if ( this.mName != value )
            {
               this.mName = value;
               this.RaisePropertyChanged( "Name" );
            }
         }
      }

      public int NumPatches
      {
         get
         {
            return this.mNumPatches;
         }
         set
         {
            if ( this.mNumPatches != value )
            {
               this.mNumPatches = value;
               this.RaisePropertyChanged( "NumPatches" );
            }
         }
      }

      public DateTime? LastModifiedDate
      {
         get
         {
            return this.mLastModifiedDate;
         }
         set
         {
            // Lifted nullable comparison: null to null is no change, while null to a date, or a
            // date to null, counts as a change.
            if ( this.mLastModifiedDate != value )
            {
               this.mLastModifiedDate = value;
               this.RaisePropertyChanged( "LastModifiedDate" );
            }
         }
      }

      public string BaselineType
      {
         get
         {
            return this.mBaselineType;
         }
         set
         {
            if ( this.mBaselineType != value )
            {
               this.mBaselineType = value;
               this.RaisePropertyChanged( "BaselineType" );
            }
         }
      }

      public string TargetType
      {
         get
         {
            return this.mTargetType;
         }
         set
         {
            if ( this.mTargetType != value )
            {
               this.mTargetType = value;
               this.RaisePropertyChanged( "TargetType" );
            }
         }
      }

      public BaselineData( bool isChecked, int key, string name, int numPatches, DateTime? lastModifiedDate, string baselineType, string targetType )
      {
         this.mIsChecked = isChecked;
         // Both fields come from the same argument, so IsCheckedChanged starts out false.
         this.mInitialCheckedValue = isChecked;
         this.mKey = key;
         this.mName = name;
         this.mNumPatches = numPatches;
         this.mLastModifiedDate = lastModifiedDate;
         this.mBaselineType = baselineType;
         this.mTargetType = targetType;
      }
   }
}
