/*
 * Turns a frequency choice and its inputs into one of six management-server scheduler kinds, and
 * turns a scheduler back into those inputs. InitializeForPeriods fills the frequency list from a
 * flag mask, and the selected entry decides which panels show and which inputs count. The
 * TaskScheduler getter rebuilds a new scheduler from the controls on each read. The setter clamps
 * the scheduler's values into the controls' ranges, then selects its period. ValidateData and
 * GetNextRunSummary read the same controls, so they always reflect the current selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Resources;
using Vmomi.Scheduler;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// Lets the user pick when a scheduled task runs: once at a given time, after the server starts,
   /// or every N hours, days, weeks or months. TaskScheduler reads the choice as a management
   /// server scheduler object, or shows an existing one.
   /// </summary>
   public partial class TaskScheduleControl : UserControl
   {
      /// <summary>
      /// A run-once time is proposed this far ahead of now, so it is still in the future when the
      /// wizard finishes.
      /// </summary>
      private const int RUN_ONCE_DELAY_MINUTES = 5;

      /// <summary>
      /// The default mask leaves out AfterStartup, so the constructor's list offers it only after
      /// InitializeForPeriods is called with that flag.
      /// </summary>
      private TaskScheduleTimePeriods mPeriods = TaskScheduleTimePeriods.Once | TaskScheduleTimePeriods.Hourly |
                                                 TaskScheduleTimePeriods.Daily | TaskScheduleTimePeriods.Weekly |
                                                 TaskScheduleTimePeriods.Monthly;

      public TaskScheduleControl()
      {
         InitializeComponent();
         InitializeForPeriods(mPeriods);
      }

      /// <summary>
      /// Offers only the given periods in the frequency list; the first one is selected.
      /// </summary>
      public void InitializeForPeriods(TaskScheduleTimePeriods periods)
      {
         mPeriods = periods;
         mFrequencyCombo.Items.Clear();
         // Enum.GetValues returns values sorted by their numeric value, so the list follows the
         // enum's order whatever order the flags were combined in.
         foreach (TaskScheduleTimePeriods period in Enum.GetValues(typeof(TaskScheduleTimePeriods)))
         {
            if ((periods & period) == period)
            {
               mFrequencyCombo.Items.Add(new PeriodItem(period));
            }
         }
         // An empty mask leaves the list empty; SelectedPeriod then reads as Once.
         if (mFrequencyCombo.Items.Count > 0)
         {
            mFrequencyCombo.SelectedIndex = 0;
         }
      }

      /// <summary>
      /// Moves the run-once time forward when it is no longer ahead of now.
      /// </summary>
      public void SetRunOnceTime()
      {
         // The time only moves forward. With now at 10:00, a picker at 10:02 becomes 10:05, while
         // 11:00 is kept.
         DateTime earliest = DateTime.Now.AddMinutes(RUN_ONCE_DELAY_MINUTES);
         if (mRunOncePicker.Value < earliest)
         {
            mRunOncePicker.Value = earliest;
         }
      }

      /// <summary>
      /// The frequency chosen, as the text of the list entry.
      /// </summary>
      [Browsable(false)]
      public string FrequencyDescription
      {
         get { return GetPeriodText(SelectedPeriod); }
      }

      /// <summary>
      /// The scheduler built from the controls, or shown in them. Setting null keeps the controls.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public TaskScheduler TaskScheduler
      {
         get { return BuildScheduler(); }
         set
         {
            if (value != null)
            {
               ShowScheduler(value);
            }
         }
      }

      /// <summary>
      /// A run-once time must lie in the future and a weekly schedule needs at least one day.
      /// </summary>
      public PageValidationResult ValidateData()
      {
         TaskScheduleTimePeriods period = SelectedPeriod;
         // Equal to now already counts as past; the check uses local time, as the picker does.
         if (period == TaskScheduleTimePeriods.Once && mRunOncePicker.Value <= DateTime.Now)
         {
            VpxClientCommon.Util.DialogBox.ShowError(StringResources.TaskScheduleControl_RunOnceInPastError, StringResources.ErrorCaption);
            return PageValidationResult.InvalidData;
         }
         if (period == TaskScheduleTimePeriods.Weekly && GetCheckedWeekdays() == 0)
         {
            VpxClientCommon.Util.DialogBox.ShowError(StringResources.TaskScheduleControl_NoWeekdayError, StringResources.ErrorCaption);
            return PageValidationResult.InvalidData;
         }
         return PageValidationResult.OK;
      }

      /// <summary>
      /// The next time the schedule runs as text; a schedule that runs after start-up has no time.
      /// </summary>
      public string GetNextRunSummary()
      {
         // Null also comes back for a weekly schedule with no day checked, which shows the same
         // unknown text.
         DateTime? nextRun = GetNextRunTime(DateTime.Now);
         return nextRun.HasValue ? nextRun.Value.ToString() : StringResources.TaskScheduler_RunTimeUnknown;
      }

      #region Private methods

      private TaskScheduleTimePeriods SelectedPeriod
      {
         get
         {
            PeriodItem item = mFrequencyCombo.SelectedItem as PeriodItem;
            // With nothing selected, every reader treats the control as run-once.
            return item != null ? item.Period : TaskScheduleTimePeriods.Once;
         }
      }

      private static string GetPeriodText(TaskScheduleTimePeriods period)
      {
         switch (period)
         {
            case TaskScheduleTimePeriods.AfterStartup:
               return StringResources.TaskScheduler_AfterStartup;
            case TaskScheduleTimePeriods.Hourly:
               return StringResources.TaskScheduler_Hourly;
            case TaskScheduleTimePeriods.Daily:
               return StringResources.TaskScheduler_Daily;
            case TaskScheduleTimePeriods.Weekly:
               return StringResources.TaskScheduler_Weekly;
            case TaskScheduleTimePeriods.Monthly:
               return StringResources.TaskScheduler_Monthly;
            // Once and any value not listed above share the run-once text.
            default:
               return StringResources.TaskScheduler_Once;
         }
      }

      private CheckBox[] WeekdayBoxes
      {
         // The order Sunday to Saturday matches DayOfWeek numbering (Sunday is 0), which
         // GetNextRunTime relies on when it indexes this array. A new array is built on each read.
         get { return new CheckBox[] { mSundayBox, mMondayBox, mTuesdayBox, mWednesdayBox, mThursdayBox, mFridayBox, mSaturdayBox }; }
      }

      private int GetCheckedWeekdays()
      {
         int count = 0;
         foreach (CheckBox box in WeekdayBoxes)
         {
            if (box.Checked)
            {
               count++;
            }
         }
         return count;
      }

      private TaskScheduler BuildScheduler()
      {
         int hour = mTimePicker.Value.Hour;
         int minute = mTimePicker.Value.Minute;
         // Interval and the time picker's hour and minute are read for every period. Hourly takes
         // its minute from mMinuteUpDown instead of the time picker, and after-startup and
         // run-once ignore the interval.
         int interval = (int)mIntervalUpDown.Value;

         switch (SelectedPeriod)
         {
            case TaskScheduleTimePeriods.AfterStartup:
               AfterStartupTaskScheduler afterStartup = new AfterStartupTaskScheduler();
               // The delay up-down's value goes into Minute.
               afterStartup.Minute = (int)mDelayUpDown.Value;
               return afterStartup;

            case TaskScheduleTimePeriods.Hourly:
               HourlyTaskScheduler hourly = new HourlyTaskScheduler();
               hourly.Interval = interval;
               hourly.Minute = (int)mMinuteUpDown.Value;
               return hourly;

            case TaskScheduleTimePeriods.Daily:
               DailyTaskScheduler daily = new DailyTaskScheduler();
               daily.Interval = interval;
               daily.Hour = hour;
               daily.Minute = minute;
               return daily;

            case TaskScheduleTimePeriods.Weekly:
               WeeklyTaskScheduler weekly = new WeeklyTaskScheduler();
               weekly.Interval = interval;
               weekly.Hour = hour;
               weekly.Minute = minute;
               weekly.Sunday = mSundayBox.Checked;
               weekly.Monday = mMondayBox.Checked;
               weekly.Tuesday = mTuesdayBox.Checked;
               weekly.Wednesday = mWednesdayBox.Checked;
               weekly.Thursday = mThursdayBox.Checked;
               weekly.Friday = mFridayBox.Checked;
               weekly.Saturday = mSaturdayBox.Checked;
               return weekly;

            case TaskScheduleTimePeriods.Monthly:
               MonthlyByDayTaskScheduler monthly = new MonthlyByDayTaskScheduler();
               monthly.Interval = interval;
               monthly.Hour = hour;
               monthly.Minute = minute;
               monthly.Day = (int)mDayUpDown.Value;
               return monthly;

            default:
               // Any period not matched above, Once included, builds a one-time scheduler.
               OnceTaskScheduler once = new OnceTaskScheduler();
               // The server keeps times in UTC.
               once.RunAt = mRunOncePicker.Value.ToUniversalTime();
               return once;
         }
      }

      /// <summary>
      /// Checks run from the most derived scheduler type down, as a weekly scheduler is also a
      /// daily and an hourly one.
      /// </summary>
      private void ShowScheduler(TaskScheduler scheduler)
      {
         if (scheduler is MonthlyByDayTaskScheduler)
         {
            MonthlyByDayTaskScheduler monthly = (MonthlyByDayTaskScheduler)scheduler;
            // NumericUpDown.Value throws outside Minimum..Maximum, so a stored day beyond the
            // range is pinned to the nearest bound before it is shown.
            mDayUpDown.Value = Math.Max(mDayUpDown.Minimum, Math.Min(mDayUpDown.Maximum, monthly.Day));
            ShowRecurrence(TaskScheduleTimePeriods.Monthly, monthly.Interval, monthly.Hour, monthly.Minute);
         }
         else if (scheduler is WeeklyTaskScheduler)
         {
            WeeklyTaskScheduler weekly = (WeeklyTaskScheduler)scheduler;
            mSundayBox.Checked = weekly.Sunday;
            mMondayBox.Checked = weekly.Monday;
            mTuesdayBox.Checked = weekly.Tuesday;
            mWednesdayBox.Checked = weekly.Wednesday;
            mThursdayBox.Checked = weekly.Thursday;
            mFridayBox.Checked = weekly.Friday;
            mSaturdayBox.Checked = weekly.Saturday;
            ShowRecurrence(TaskScheduleTimePeriods.Weekly, weekly.Interval, weekly.Hour, weekly.Minute);
         }
         else if (scheduler is DailyTaskScheduler)
         {
            DailyTaskScheduler daily = (DailyTaskScheduler)scheduler;
            ShowRecurrence(TaskScheduleTimePeriods.Daily, daily.Interval, daily.Hour, daily.Minute);
         }
         else if (scheduler is HourlyTaskScheduler)
         {
            HourlyTaskScheduler hourly = (HourlyTaskScheduler)scheduler;
            mMinuteUpDown.Value = Math.Max(0, Math.Min(59, hourly.Minute));
            // Hourly has no time of day, so the time picker is reset to midnight. Its minute lives
            // only in mMinuteUpDown.
            ShowRecurrence(TaskScheduleTimePeriods.Hourly, hourly.Interval, 0, 0);
         }
         else if (scheduler is AfterStartupTaskScheduler)
         {
            mDelayUpDown.Value = Math.Max(mDelayUpDown.Minimum, Math.Min(mDelayUpDown.Maximum, ((AfterStartupTaskScheduler)scheduler).Minute));
            SelectPeriod(TaskScheduleTimePeriods.AfterStartup);
         }
         else if (scheduler is OnceTaskScheduler)
         {
            OnceTaskScheduler once = (OnceTaskScheduler)scheduler;
            // Without RunAt the picker keeps its current value. A time outside the picker's
            // MinDate..MaxDate is skipped, because DateTimePicker.Value throws on it.
            if (once.RunAt.HasValue)
            {
               DateTime runAt = once.RunAt.Value.ToLocalTime();
               if (runAt >= mRunOncePicker.MinDate && runAt <= mRunOncePicker.MaxDate)
               {
                  mRunOncePicker.Value = runAt;
               }
            }
            SelectPeriod(TaskScheduleTimePeriods.Once);
         }
      }

      private void ShowRecurrence(TaskScheduleTimePeriods period, int interval, int hour, int minute)
      {
         mIntervalUpDown.Value = Math.Max(mIntervalUpDown.Minimum, Math.Min(mIntervalUpDown.Maximum, interval));
         // Only the time of day of this value is used. Hour 25 and minute 70 would show as 23:59
         // today.
         mTimePicker.Value = DateTime.Today.AddHours(Math.Max(0, Math.Min(23, hour))).AddMinutes(Math.Max(0, Math.Min(59, minute)));
         SelectPeriod(period);
      }

      /// <summary>
      /// If the period is not among the offered entries, the selection stays unchanged. The getter
      /// then builds the previously selected kind.
      /// </summary>
      private void SelectPeriod(TaskScheduleTimePeriods period)
      {
         foreach (PeriodItem item in mFrequencyCombo.Items)
         {
            if (item.Period == period)
            {
               mFrequencyCombo.SelectedItem = item;
               return;
            }
         }
      }

      /// <summary>
      /// The first run after "from" as local time; null for a schedule that runs after start-up.
      /// </summary>
      private DateTime? GetNextRunTime(DateTime from)
      {
         // Today at the picker's time of day, the starting point for the daily, weekly and monthly
         // cases.
         DateTime time = from.Date.AddHours(mTimePicker.Value.Hour).AddMinutes(mTimePicker.Value.Minute);
         switch (SelectedPeriod)
         {
            case TaskScheduleTimePeriods.AfterStartup:
               return null;

            case TaskScheduleTimePeriods.Hourly:
               DateTime hourly = from.Date.AddHours(from.Hour).AddMinutes((int)mMinuteUpDown.Value);
               // From 10:40 with minute 15, the candidate 10:15 is not after now, so 11:15 is
               // returned.
               return hourly > from ? hourly : hourly.AddHours(1);

            case TaskScheduleTimePeriods.Daily:
               // From 18:00 with a time of 09:00, the result is 09:00 tomorrow.
               return time > from ? time : time.AddDays(1);

            case TaskScheduleTimePeriods.Weekly:
               CheckBox[] days = WeekdayBoxes;
               // Eight candidates cover today and the same weekday a week later. With only Monday
               // checked, from Monday 10:00 and a time of 09:00, today's 09:00 is past, so day 7
               // gives next Monday 09:00.
               for (int i = 0; i < 8; i++)
               {
                  DateTime candidate = time.AddDays(i);
                  if (candidate > from && days[(int)candidate.DayOfWeek].Checked)
                  {
                     return candidate;
                  }
               }
               return null;

            case TaskScheduleTimePeriods.Monthly:
               int day = (int)mDayUpDown.Value;
               DateTime month = new DateTime(from.Year, from.Month, 1);
               // Thirteen months from the current one are tried. Months shorter than the chosen
               // day are skipped: day 31 seen from 10 February skips February and gives 31 March.
               for (int i = 0; i < 13; i++)
               {
                  DateTime candidateMonth = month.AddMonths(i);
                  if (day <= DateTime.DaysInMonth(candidateMonth.Year, candidateMonth.Month))
                  {
                     // Day 1 of the month plus day − 1 days, plus the picker's time of day.
                     DateTime candidate = candidateMonth.AddDays(day - 1).Add(time - time.Date);
                     if (candidate > from)
                     {
                        return candidate;
                     }
                  }
               }
               return null;

            default:
               // Run-once returns the picker's local value as it stands, even if it is already
               // past.
               return mRunOncePicker.Value;
         }
      }

      /// <summary>
      /// Shows only the inputs that the chosen frequency uses.
      /// </summary>
      private void OnFrequencyComboSelectedIndexChanged(object sender, EventArgs e)
      {
         TaskScheduleTimePeriods period = SelectedPeriod;
         // Recurrent periods all show an interval; hourly shows a minute input where the others
         // show a time of day.
         bool recurrent = period == TaskScheduleTimePeriods.Hourly || period == TaskScheduleTimePeriods.Daily ||
                          period == TaskScheduleTimePeriods.Weekly || period == TaskScheduleTimePeriods.Monthly;

         mRunOncePanel.Visible = period == TaskScheduleTimePeriods.Once;
         mDelayPanel.Visible = period == TaskScheduleTimePeriods.AfterStartup;
         mIntervalPanel.Visible = recurrent;
         mMinutePanel.Visible = period == TaskScheduleTimePeriods.Hourly;
         mTimePanel.Visible = recurrent && period != TaskScheduleTimePeriods.Hourly;
         mWeekdaysPanel.Visible = period == TaskScheduleTimePeriods.Weekly;
         mDayPanel.Visible = period == TaskScheduleTimePeriods.Monthly;
         // The unit label beside the interval reuses the frequency's list text.
         mIntervalUnitLabel.Text = GetPeriodText(period);
      }

      /// <summary>
      /// Entry of the frequency list.
      /// </summary>
      private class PeriodItem
      {
         public readonly TaskScheduleTimePeriods Period;

         public PeriodItem(TaskScheduleTimePeriods period)
         {
            Period = period;
         }

         /// <summary>
         /// The combo box shows each entry through ToString, as no display member is set on it
         /// here.
         /// </summary>
         public override string ToString()
         {
            return GetPeriodText(Period);
         }
      }

      #endregion
   }
}
