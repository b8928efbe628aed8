/*
 * Lets the user enter a duration in one of two layouts: a single number with a unit chosen from a
 * combo box (the simple panel), or separate hours, minutes and seconds fields (the advanced
 * panel). The Value getter reads whichever panel CurrentMode shows. The setter checks the duration
 * against the second limits and fills a panel, and in AutoMode it first picks the simple layout
 * when the duration fits a single unit. Changing the unit recomputes the number field's limits
 * from the second limits. ValueChanged is raised when the simple number field or the selected unit
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Controls
{
   public partial class TimeSpanPicker : UserControl
   {
      #region Constants and enums

      /// <summary>
      /// Seconds per minute. It also serves as the step factor between adjacent units when a value
      /// is moved to a smaller unit.
      /// </summary>
      private const int SECONDS_TO_MINUTES_DIVISOR = 60;
      /// <summary>
      /// Seconds per hour, 3600.
      /// </summary>
      private const int SECONDS_TO_HOURS_DIVISOR = 60 * SECONDS_TO_MINUTES_DIVISOR;

      public enum DisplayMode
      {
         Simple = 1,
         Advanced,
         AutoMode
      }

      /// <summary>
      /// The order Seconds &lt; Minutes &lt; Hours matters, because DisplayInSimpleMode steps to
      /// the next smaller unit by decrementing the enum value.
      /// </summary>
      public enum DisplayIntervalType
      {
         Seconds,
         Minutes,
         Hours
      }

      #endregion

      #region Event handling

      public event EventHandler ValueChanged;

      #endregion

      #region Members

      /// <summary>
      /// The layout the caller asked for, which may be AutoMode.
      /// </summary>
      private DisplayMode mDisplayMode = DisplayMode.Simple;
      /// <summary>
      /// The layout actually in effect. It is only ever Simple or Advanced once SetTimeSpan has
      /// resolved AutoMode, but it holds AutoMode straight after Mode is set to it, and that case
      /// shows the simple panel.
      /// </summary>
      private DisplayMode mCurrentMode = DisplayMode.Simple;
      private DisplayIntervalType[] mIntervalTypes;
      /// <summary>
      /// 360000 seconds, that is, 100 hours.
      /// </summary>
      private int mMaxSeconds = ( 60 * 60 ) * 100;
      private int mMinSeconds;

      #endregion Members

      #region Properties

      /// <summary>
      /// Convert.ToInt32 on a double rounds to the nearest integer with ties to even, so 1.5
      /// seconds would give 2.
      /// </summary>
      public int TotalSeconds
      {
         get { return Convert.ToInt32( this.GetTimeSpan().TotalSeconds ); }
      }

      /// <summary>
      /// Rounded, not truncated: 90 s gives 1.5, which rounds to 2, while 150 s gives 2.5, which
      /// rounds to 2.
      /// </summary>
      public int TotalMinutes
      {
         get { return Convert.ToInt32( this.GetTimeSpan().TotalMinutes ); }
      }

      public TimeSpan Value
      {
         get { return this.GetTimeSpan(); }
         set { this.SetTimeSpan( value ); }
      }

      public DisplayMode Mode
      {
         get { return this.mDisplayMode; }
         // The setter acts only on a real change, and it resets the effective layout to the new
         // mode. The numbers already entered are not carried over to the other panel.
         set
         {
            if ( this.mDisplayMode != value )
            {
               this.mDisplayMode = value;
               this.CurrentMode = value;
            }
         }
      }

      /// <summary>
      /// The array must hold at least one type, because binding reads its first element as the
      /// fallback selection.
      /// </summary>
      public DisplayIntervalType[] IntervalTypes
      {
         get { return this.mIntervalTypes; }
         set
         {
            this.mIntervalTypes = value;
            BindIntervalComboBox();
         }
      }

      private DisplayMode CurrentMode
      {
         get { return this.mCurrentMode; }
         set
         {
            this.mCurrentMode = value;
            this.SetVisiblePanel();
         }
      }

      public int MinimumTimeInSeconds
      {
         get { return this.mMinSeconds; }
         set
         {
            this.mMinSeconds = value;
            UpdateMinMaxTimeValues();
         }
      }

      public int MaximumTimeInSeconds
      {
         get { return this.mMaxSeconds; }
         set
         {
            this.mMaxSeconds = value;
            UpdateMinMaxTimeValues();
         }
      }

      /// <summary>
      /// Assumes the combo box has a selected item.
      /// </summary>
      public DisplayIntervalType CurrentDisplayedIntervalType
      {
         get { return ( (ComboItem)this.mComboTimeIntervals.SelectedItem ).IntervalType; }
      }

      #endregion

      #region Constructors

      /// <summary>
      /// The advanced panel starts hidden, and the default offers all three units. The handlers are
      /// hooked before the first binding, so selection changes made by binding reach
      /// OnComboTimeIntervals_SelectedIndexChanged.
      /// </summary>
      public TimeSpanPicker()
      {
         InitializeComponent();

         this.mPnlAdvanced.Visible = false;

         this.mNumValues.ValueChanged += new EventHandler( OnControlValueChanged );
         this.mComboTimeIntervals.SelectedIndexChanged += new EventHandler( OnComboTimeIntervals_SelectedIndexChanged );

         this.mIntervalTypes = new DisplayIntervalType[] { DisplayIntervalType.Seconds,
                                                           DisplayIntervalType.Minutes,
                                                           DisplayIntervalType.Hours };
         BindIntervalComboBox();
      }

      /// <summary>
      /// Rebuilds the combo list from mIntervalTypes in array order and keeps the previously
      /// selected unit when it is still offered. With nothing selected yet, the first offered type
      /// is the target. If the target is not in the new list, selectedItem stays null and the combo
      /// keeps the binding's own selection. With duplicate types, the last matching item becomes
      /// the selected one.
      /// </summary>
      private void BindIntervalComboBox()
      {
         List<ComboItem> items = new List<ComboItem>();

         var selectedType = this.mIntervalTypes[0];
         if ( mComboTimeIntervals.SelectedItem != null )
         {
            selectedType = ( (ComboItem)mComboTimeIntervals.SelectedItem ).IntervalType;
         }

         ComboItem selectedItem = null;

         foreach (var itemType in this.mIntervalTypes)
         {
            ComboItem newItem;
            switch ( itemType )
            {
               case DisplayIntervalType.Seconds:
                  newItem = new ComboItem( itemType,
                                           StringResources.TimeSpanPicker_SecondsText );
                  break;

               case DisplayIntervalType.Minutes:
                  newItem = new ComboItem( itemType,
                                           StringResources.TimeSpanPicker_MinutesText );
                  break;

               case DisplayIntervalType.Hours:
                  newItem = new ComboItem( itemType,
                                           StringResources.TimeSpanPicker_HoursText );
                  break;

               default:
                  throw new NotImplementedException( "TimeSpanPicker does not support interval type " + itemType );
            }

            items.Add( newItem );
            if ( itemType == selectedType )
            {
               selectedItem = newItem;
            }
         }

         this.mComboTimeIntervals.DataSource = items;
         if ( selectedItem != null )
         {
            this.mComboTimeIntervals.SelectedItem = selectedItem;
         }
      }

      #endregion

      #region Private methods

      /// <summary>
      /// In the simple layout, the single number is scaled by the selected unit, so 5 with Minutes
      /// gives 0:05:00. An unmatched unit leaves the zero TimeSpan.
      /// </summary>
      private TimeSpan GetTimeSpan()
      {
         TimeSpan timeSpan = new TimeSpan();

         if ( this.CurrentMode == DisplayMode.Advanced )
         {
            timeSpan = new TimeSpan( (int)this.mNumHours.Value,
                                    (int)this.mNumMinutes.Value,
                                    (int)this.mNumSeconds.Value );
         }
         else
         {
            ComboItem comboItem = (ComboItem)this.mComboTimeIntervals.Items[this.mComboTimeIntervals.SelectedIndex];
            DisplayIntervalType intervalType = comboItem.IntervalType;

            switch ( intervalType )
            {
               case DisplayIntervalType.Seconds:
                  timeSpan = new TimeSpan( 0, 0, (int)this.mNumValues.Value );
                  break;

               case DisplayIntervalType.Minutes:
                  timeSpan = new TimeSpan( 0, (int)this.mNumValues.Value, 0 );
                  break;

               case DisplayIntervalType.Hours:
                  timeSpan = new TimeSpan( (int)this.mNumValues.Value, 0, 0 );
                  break;
            }
         }

         return timeSpan;
      }

      /// <summary>
      /// The bounds are inclusive and in seconds. The switch reads CurrentMode, so AutoMode decides
      /// the layout on the first call only. After that, CurrentMode is Simple or Advanced and later
      /// calls keep that layout.
      /// </summary>
      private void SetTimeSpan( TimeSpan timeSpan )
      {
         if ( timeSpan.TotalSeconds < this.mMinSeconds || timeSpan.TotalSeconds > this.mMaxSeconds )
         {
            throw new ArgumentOutOfRangeException( "timeSpan", "The value must be between MinimunTimeInSeconds and MaximumTimeInSeconds." );
         }

         switch ( this.CurrentMode )
         {
            case DisplayMode.AutoMode:
               if ( CheckIfPossibleToDisplayInSimpleMode( timeSpan ) )
               {
                  this.CurrentMode = DisplayMode.Simple;
                  this.DisplayInSimpleMode( timeSpan );
               }
               else
               {
                  this.CurrentMode = DisplayMode.Advanced;
                  this.DisplayInAdvancedMode( timeSpan );
               }
               break;

            case DisplayMode.Advanced:
               this.DisplayInAdvancedMode( timeSpan );
               break;

            case DisplayMode.Simple:
               this.DisplayInSimpleMode( timeSpan );
               break;
         }
      }

      /// <summary>
      /// True for whole hours (including days), whole minutes under an hour, or seconds under a
      /// minute. For example, 2:00:00, 0:45:00, 0:00:30 and zero all pass. 1:30:00 fails because
      /// both hours and minutes are set, and 0:01:30 fails because both minutes and seconds are
      /// set.
      /// </summary>
      private bool CheckIfPossibleToDisplayInSimpleMode( TimeSpan timeSpan )
      {
         bool result = false;
         if ( timeSpan.Seconds == 0 )
         {
            if ( timeSpan.Minutes == 0 )
            {
               result = true;
            }
            else if ( timeSpan.Days == 0 && timeSpan.Hours == 0 )
            {
               result = true;
            }
         }
         else if ( timeSpan.Minutes == 0 && timeSpan.Hours == 0 && timeSpan.Days == 0 )
         {
            result = true;
         }

         return result;
      }

      /// <summary>
      /// The unit is the smallest non-zero component, and the value is the whole duration in that
      /// unit. So 0:01:30 becomes 90 seconds, 1:30:00 becomes 90 minutes, and zero becomes 0 hours.
      /// This also handles durations that CheckIfPossibleToDisplayInSimpleMode rejects.
      /// </summary>
      private void DisplayInSimpleMode( TimeSpan timeSpan )
      {
         decimal value;
         DisplayIntervalType intervalType;

         if ( timeSpan.Seconds > 0 )
         {
            value = Convert.ToDecimal( timeSpan.TotalSeconds );
            intervalType = DisplayIntervalType.Seconds;
         }
         else if ( timeSpan.Minutes > 0 )
         {
            value = Convert.ToDecimal( timeSpan.TotalMinutes );
            intervalType = DisplayIntervalType.Minutes;
         }
         else
         {
            value = Convert.ToDecimal( timeSpan.TotalHours );
            intervalType = DisplayIntervalType.Hours;
         }

         // A unit that is not offered is replaced by the next smaller one that is.
         while ( Array.IndexOf( this.mIntervalTypes, intervalType ) < 0 && intervalType != DisplayIntervalType.Seconds )
         {
            // Each step down multiplies by 60. For example, 2 hours with Hours not offered becomes
            // 120 minutes, or 7200 seconds if Minutes is missing too.
            intervalType--;
            value *= SECONDS_TO_MINUTES_DIVISOR;
         }
         if ( Array.IndexOf( this.mIntervalTypes, intervalType ) < 0 )
         {
            // No offered unit can show the value (e.g. 45 s without seconds), so it is shown in the
            // advanced layout, as AutoMode does; later values then follow that layout too.
            this.CurrentMode = DisplayMode.Advanced;
            this.DisplayInAdvancedMode( timeSpan );
            return;
         }

         // The unit is selected before the value is assigned, so a selection change first sets the
         // number field's limits for that unit.
         SelectComboItemByType( intervalType );
         this.mNumValues.Value = value;
      }

      /// <summary>
      /// Linear search over the bound items. If no item matches, the current selection is left
      /// unchanged.
      /// </summary>
      private void SelectComboItemByType( DisplayIntervalType type )
      {
         for ( int i = 0; i < this.mComboTimeIntervals.Items.Count; i++ )
         {
            ComboItem item = (ComboItem)this.mComboTimeIntervals.Items[i];
            if ( item.IntervalType == type )
            {
               this.mComboTimeIntervals.SelectedIndex = i;
               break;
            }
         }
      }

      private void DisplayInAdvancedMode( TimeSpan timeSpan )
      {
         // Days are folded into hours, so 1 day 2 h shows as 26. Minutes and seconds are always
         // 0–59, which fits their designer maxima.
         this.mNumHours.Value = (decimal)( timeSpan.Hours + ( timeSpan.Days * 24 ) );
         this.mNumMinutes.Value = (decimal)timeSpan.Minutes;
         this.mNumSeconds.Value = (decimal)timeSpan.Seconds;
      }

      /// <summary>
      /// AutoMode falls into the else branch and shows the simple panel.
      /// </summary>
      private void SetVisiblePanel()
      {
         if ( this.CurrentMode == DisplayMode.Advanced )
         {
            this.mPnlAdvanced.Visible = true;
            this.mPnlSimple.Visible = false;
         }
         else
         {
            this.mPnlAdvanced.Visible = false;
            this.mPnlSimple.Visible = true;
         }
      }

      private void RaiseValueChanged()
      {
         // Copying the delegate means a handler removed between the check and the call cannot
         // leave a null to invoke.
         EventHandler handler = this.ValueChanged;
         if ( handler != null )
         {
            handler( this, EventArgs.Empty );
         }
      }

      /// <summary>
      /// Converts the second limits to the selected unit, rounding the minimum up and the maximum
      /// down, so every whole number the field accepts stays inside the limits. For example, with a
      /// minimum of 90 s and a maximum of 360000 s, minutes allow 2–6000 and hours allow 1–100. The
      /// advanced fields are not adjusted.
      /// </summary>
      private void UpdateMinMaxTimeValues()
      {
         ComboItem item = (ComboItem)this.mComboTimeIntervals.SelectedItem;
         switch ( item.IntervalType )
         {
            case DisplayIntervalType.Seconds:
               this.mNumValues.Minimum = this.mMinSeconds;
               this.mNumValues.Maximum = this.mMaxSeconds;
               break;

            case DisplayIntervalType.Minutes:
               int minMins = (int)Math.Ceiling( this.mMinSeconds / (double)SECONDS_TO_MINUTES_DIVISOR );
               int maxMins = (int)Math.Floor( this.mMaxSeconds / (double)SECONDS_TO_MINUTES_DIVISOR );
               this.mNumValues.Minimum = minMins;
               this.mNumValues.Maximum = maxMins;
               break;

            case DisplayIntervalType.Hours:
               int minHours = (int)Math.Ceiling( this.mMinSeconds / (double)SECONDS_TO_HOURS_DIVISOR );
               int maxHours = (int)Math.Floor( this.mMaxSeconds / (double)SECONDS_TO_HOURS_DIVISOR );
               this.mNumValues.Minimum = minHours;
               this.mNumValues.Maximum = maxHours;
               break;
         }
      }

      #endregion

      #region Events

      private void OnControlValueChanged( object sender, EventArgs e )
      {
         this.RaiseValueChanged();
      }

      /// <summary>
      /// The number is not converted when the unit changes, so 5 minutes becomes 5 hours. Only the
      /// limits are refreshed, and then listeners are told of the new value.
      /// </summary>
      private void OnComboTimeIntervals_SelectedIndexChanged( object sender, EventArgs e )
      {
         this.UpdateMinMaxTimeValues();
         this.RaiseValueChanged();
      }

      private void OnLoad( object sender, EventArgs e )
      {
         // Reapplies the visibility for a CurrentMode that may have been set before the control
         // loaded.
         this.SetVisiblePanel();
      }

      #endregion

      /// <summary>
      /// Pairs a unit with its display text. The combo box shows ToString because no DisplayMember
      /// is set.
      /// </summary>
      private class ComboItem
      {
         public readonly DisplayIntervalType IntervalType;
         private readonly string mText;

         public ComboItem( DisplayIntervalType type, string text )
         {
            this.IntervalType = type;
            this.mText = text;
         }

         public override string ToString()
         {
            return this.mText;
         }
      }
   }
}
