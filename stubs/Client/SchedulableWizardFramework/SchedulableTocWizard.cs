// Stand-in: the outside client framework's wizard for scheduled tasks
// (VpxClientCommon.SchedulableWizardFramework.SchedulableTocWizard), called members only. It adds a schedule page and a
// notification page after the wizard's own pages (before its summary page) and, on Finish, fills a scheduled-task spec
// (name, description, schedule, notification, and the method action the subclass sets) for the caller to create or
// reconfigure the task with.
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClientCommon.WizardFramework;
using VpxClientCommon.Util;
using Vmomi.Scheduler;

namespace VpxClientCommon.SchedulableWizardFramework
{
   /// <summary>
   /// Setting ScheduledTaskSpec to a spec fills the schedule and notification pages right away, so
   /// a spec set before the wizard runs decides what those pages start with. DoFinish first calls
   /// SetTaskAction and SetTaskManagedEntity, which subclasses override to set mMethodAction and
   /// mManagedEntity. It then builds a new spec from the two pages, stores it in place of any spec
   /// set earlier, and only then calls the base DoFinish. AddFrameworkPages keeps a flag, so the
   /// two pages are threaded into the chain once. They go after the last page of the wizard's own,
   /// ahead of a closing TocSummaryPage if there is one.
   /// </summary>
   public class SchedulableTocWizard : TocWizard
   {
      protected TocWzPage mPageSchedule;
      protected TocWzPage mPageNotification;
      protected Vmomi.Action.MethodAction mMethodAction;
      protected Vmomi.ManagedEntity mManagedEntity;
      protected ScheduledTaskSpec mScheduledTaskSpec;

      private bool mFrameworkPagesAdded;

      public SchedulableTocWizard()
      {
         mPageSchedule = new SchedulePage(this);
         mPageNotification = new NotificationPage(this);
      }

      /// <summary>The task spec: set it before running to edit an existing task (the pages are filled from it); after
      /// Finish it is a new spec made from the pages.</summary>
      public ScheduledTaskSpec ScheduledTaskSpec
      {
         get { return mScheduledTaskSpec; }
         set
         {
            mScheduledTaskSpec = value;
            if (value != null)
            {
               InitFromScheduledTaskSpec();
            }
         }
      }

      /// <summary>The entity the task runs on (set on Finish by SetTaskManagedEntity).</summary>
      public Vmomi.ManagedEntity ManagedEntity
      {
         get { return mManagedEntity; }
      }

      /// <summary>Sets mMethodAction, the method the task runs.</summary>
      protected virtual void SetTaskAction()
      {
      }

      /// <summary>Sets mManagedEntity, the entity the task runs on.</summary>
      protected virtual void SetTaskManagedEntity()
      {
      }

      /// <summary>Fills the schedule and notification pages from mScheduledTaskSpec.</summary>
      protected virtual void InitFromScheduledTaskSpec()
      {
         ((SchedulePage)mPageSchedule).LoadFrom(mScheduledTaskSpec);
         ((NotificationPage)mPageNotification).Addresses = mScheduledTaskSpec.Notification;
      }

      public override void DoFinish()
      {
         SetTaskAction();
         SetTaskManagedEntity();
         ScheduledTaskSpec spec = new ScheduledTaskSpec();
         ((SchedulePage)mPageSchedule).SaveTo(spec);
         spec.Notification = ((NotificationPage)mPageNotification).Addresses;
         spec.Action = mMethodAction;
         mScheduledTaskSpec = spec;
         base.DoFinish();
      }

      /// <summary>Puts the schedule and notification pages after the wizard's pages, before a closing summary page.</summary>
      internal override void AddFrameworkPages()
      {
         if (mFrameworkPagesAdded)
         {
            return;
         }
         mFrameworkPagesAdded = true;

         System.Collections.Generic.List<TocWzPage> chain = mPages.Chain();
         TocWzPage last = chain.Count > 0 ? chain[chain.Count - 1] : null;
         TocWzPage before = last is TocSummaryPage ? mPages.PreviousOf(last) : last;

         mPages.AddPage(mPageSchedule);
         mPages.AddPage(mPageNotification);
         if (before == null)
         {
            mPages.Initialize();
         }
         else
         {
            mPages.Rethread(before, mPageSchedule);
         }
         mPages.Rethread(mPageSchedule, mPageNotification);
         mPages.Rethread(mPageNotification, last is TocSummaryPage ? last : null);
      }
   }

   /// <summary>Task name and description, and when the task runs: once, daily, weekly or monthly.</summary>
   internal class SchedulePage : TocWzPage
   {
      private readonly TextBox mName = new TextBox();
      private readonly TextBox mDescription = new TextBox();
      private readonly RadioButton mOnce = new RadioButton();
      private readonly RadioButton mDaily = new RadioButton();
      private readonly RadioButton mWeekly = new RadioButton();
      private readonly RadioButton mMonthly = new RadioButton();
      private readonly DateTimePicker mStart = new DateTimePicker();
      private readonly ComboBox mWeekDay = new ComboBox();
      private readonly NumericUpDown mMonthDay = new NumericUpDown();

      public SchedulePage(TocWizard owner) : base(owner)
      {
         mTitle = "Schedule";
         mSubtitle = "Name the task and choose when it runs.";
         mTocEntry = "Schedule";

         TableLayoutPanel t = new TableLayoutPanel();
         t.Dock = DockStyle.Fill;
         t.ColumnCount = 2;
         t.AutoSize = true;
         t.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
         t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

         mName.Dock = DockStyle.Fill;
         mDescription.Dock = DockStyle.Fill;
         mDescription.Multiline = true;
         mDescription.Height = 48;
         mOnce.Text = "Once, at the start time";
         mDaily.Text = "Daily, at the start time";
         mWeekly.Text = "Weekly, on";
         mMonthly.Text = "Monthly, on day";
         mOnce.AutoSize = mDaily.AutoSize = mWeekly.AutoSize = mMonthly.AutoSize = true;
         mOnce.Checked = true;
         mStart.Format = DateTimePickerFormat.Custom;
         mStart.CustomFormat = "yyyy-MM-dd HH:mm";
         mStart.Value = DateTime.Now.AddHours(1);
         mWeekDay.DropDownStyle = ComboBoxStyle.DropDownList;
         foreach (DayOfWeek d in Enum.GetValues(typeof(DayOfWeek)))
         {
            mWeekDay.Items.Add(d);
         }
         mWeekDay.SelectedItem = DateTime.Now.DayOfWeek;
         mMonthDay.Minimum = 1;
         mMonthDay.Maximum = 31;
         mMonthDay.Value = DateTime.Now.Day;

         t.Controls.Add(new Label { Text = "Task name:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
         t.Controls.Add(mName, 1, 0);
         t.Controls.Add(new Label { Text = "Description:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
         t.Controls.Add(mDescription, 1, 1);
         t.Controls.Add(new Label { Text = "Start time:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
         t.Controls.Add(mStart, 1, 2);
         t.Controls.Add(mOnce, 0, 3);
         t.Controls.Add(mDaily, 0, 4);
         t.Controls.Add(mWeekly, 0, 5);
         t.Controls.Add(mWeekDay, 1, 5);
         t.Controls.Add(mMonthly, 0, 6);
         t.Controls.Add(mMonthDay, 1, 6);
         Controls.Add(t);
      }

      public override PageValidationResult ValidateData()
      {
         if (mName.Text.Trim().Length == 0)
         {
            DialogBox.ShowError("Enter a name for the task.", "Schedule");
            return PageValidationResult.InvalidData;
         }
         return PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = "Task name";
         mSummaryValue = mName.Text;
         base.AddSummaryItems(list);
         mSummaryOption = "Schedule";
         mSummaryValue = Describe();
         base.AddSummaryItems(list);
      }

      private string Describe()
      {
         string time = mStart.Value.ToString("HH:mm");
         if (mDaily.Checked)
         {
            return "Daily at " + time;
         }
         if (mWeekly.Checked)
         {
            return "Weekly on " + mWeekDay.SelectedItem + " at " + time;
         }
         if (mMonthly.Checked)
         {
            return "Monthly on day " + mMonthDay.Value + " at " + time;
         }
         return "Once at " + mStart.Value.ToString("yyyy-MM-dd HH:mm");
      }

      public void LoadFrom(ScheduledTaskSpec spec)
      {
         mName.Text = spec.Name ?? string.Empty;
         mDescription.Text = spec.Description ?? string.Empty;
         TaskScheduler s = spec.Scheduler;
         DailyTaskScheduler daily = s as DailyTaskScheduler;
         if (daily != null)
         {
            DateTime now = DateTime.Now;
            mStart.Value = new DateTime(now.Year, now.Month, now.Day, daily.Hour, daily.Minute, 0);
         }
         else if (s is OnceTaskScheduler && ((OnceTaskScheduler)s).RunAt.HasValue)
         {
            mStart.Value = ((OnceTaskScheduler)s).RunAt.Value.ToLocalTime();
         }

         if (s is WeeklyTaskScheduler)
         {
            WeeklyTaskScheduler w = (WeeklyTaskScheduler)s;
            mWeekly.Checked = true;
            bool[] days = { w.Sunday, w.Monday, w.Tuesday, w.Wednesday, w.Thursday, w.Friday, w.Saturday };
            int i = Array.IndexOf(days, true);
            mWeekDay.SelectedItem = (DayOfWeek)(i < 0 ? 0 : i);
         }
         else if (s is MonthlyByDayTaskScheduler)
         {
            mMonthly.Checked = true;
            mMonthDay.Value = Math.Max(1, Math.Min(31, ((MonthlyByDayTaskScheduler)s).Day));
         }
         else if (daily != null)
         {
            mDaily.Checked = true;
         }
         else
         {
            mOnce.Checked = true;
         }
      }

      public void SaveTo(ScheduledTaskSpec spec)
      {
         spec.Name = mName.Text.Trim();
         spec.Description = mDescription.Text;
         spec.Enabled = true;
         DateTime start = mStart.Value;
         if (mOnce.Checked)
         {
            OnceTaskScheduler once = new OnceTaskScheduler();
            once.RunAt = start.ToUniversalTime();
            spec.Scheduler = once;
            return;
         }
         DailyTaskScheduler s;
         if (mWeekly.Checked)
         {
            WeeklyTaskScheduler w = new WeeklyTaskScheduler();
            DayOfWeek d = mWeekDay.SelectedItem is DayOfWeek ? (DayOfWeek)mWeekDay.SelectedItem : start.DayOfWeek;
            w.Sunday = d == DayOfWeek.Sunday;
            w.Monday = d == DayOfWeek.Monday;
            w.Tuesday = d == DayOfWeek.Tuesday;
            w.Wednesday = d == DayOfWeek.Wednesday;
            w.Thursday = d == DayOfWeek.Thursday;
            w.Friday = d == DayOfWeek.Friday;
            w.Saturday = d == DayOfWeek.Saturday;
            s = w;
         }
         else if (mMonthly.Checked)
         {
            MonthlyByDayTaskScheduler m = new MonthlyByDayTaskScheduler();
            m.Day = (int)mMonthDay.Value;
            s = m;
         }
         else
         {
            s = new DailyTaskScheduler();
         }
         s.Interval = 1;
         s.Hour = start.Hour;
         s.Minute = start.Minute;
         s.ActiveTime = start.ToUniversalTime();
         spec.Scheduler = s;
      }
   }

   /// <summary>E-mail addresses notified when the task runs (comma separated).</summary>
   internal class NotificationPage : TocWzPage
   {
      private readonly TextBox mAddresses = new TextBox();

      public NotificationPage(TocWizard owner) : base(owner)
      {
         mTitle = "Notification";
         mSubtitle = "Enter the e-mail addresses to notify when the task runs (optional).";
         mTocEntry = "Notification";

         Label label = new Label();
         label.Text = "E-mail addresses (separated by commas):";
         label.AutoSize = true;
         label.Dock = DockStyle.Top;
         mAddresses.Dock = DockStyle.Top;
         Controls.Add(mAddresses);
         Controls.Add(label);
      }

      public string Addresses
      {
         get { return mAddresses.Text.Trim().Length == 0 ? null : mAddresses.Text.Trim(); }
         set { mAddresses.Text = value ?? string.Empty; }
      }

      public override PageValidationResult ValidateData()
      {
         if (Addresses != null)
         {
            foreach (string a in Addresses.Split(','))
            {
               string address = a.Trim();
               int at = address.IndexOf('@');
               if (at <= 0 || at == address.Length - 1)
               {
                  DialogBox.ShowError("Not an e-mail address: " + address, "Notification");
                  return PageValidationResult.InvalidData;
               }
            }
         }
         return PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = "Notification";
         mSummaryValue = Addresses ?? "None";
         base.AddSummaryItems(list);
      }
   }
}
