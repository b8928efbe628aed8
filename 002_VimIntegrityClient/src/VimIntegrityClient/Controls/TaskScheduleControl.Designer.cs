namespace VimIntegrityClient.Controls
{
   partial class TaskScheduleControl
   {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose( bool disposing )
      {
         if ( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code

      private void InitializeComponent()
      {
         this.mMainPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.mFrequencyPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.mRunOncePanel = new System.Windows.Forms.FlowLayoutPanel();
         this.mDelayPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.mIntervalPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.mMinutePanel = new System.Windows.Forms.FlowLayoutPanel();
         this.mTimePanel = new System.Windows.Forms.FlowLayoutPanel();
         this.mWeekdaysPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.mDayPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.mFrequencyLabel = new System.Windows.Forms.Label();
         this.mRunOnceLabel = new System.Windows.Forms.Label();
         this.mDelayLabel = new System.Windows.Forms.Label();
         this.mIntervalLabel = new System.Windows.Forms.Label();
         this.mIntervalUnitLabel = new System.Windows.Forms.Label();
         this.mMinuteLabel = new System.Windows.Forms.Label();
         this.mTimeLabel = new System.Windows.Forms.Label();
         this.mDayLabel = new System.Windows.Forms.Label();
         this.mFrequencyCombo = new System.Windows.Forms.ComboBox();
         this.mRunOncePicker = new System.Windows.Forms.DateTimePicker();
         this.mTimePicker = new System.Windows.Forms.DateTimePicker();
         this.mDelayUpDown = new System.Windows.Forms.NumericUpDown();
         this.mIntervalUpDown = new System.Windows.Forms.NumericUpDown();
         this.mMinuteUpDown = new System.Windows.Forms.NumericUpDown();
         this.mDayUpDown = new System.Windows.Forms.NumericUpDown();
         this.mSundayBox = new System.Windows.Forms.CheckBox();
         this.mMondayBox = new System.Windows.Forms.CheckBox();
         this.mTuesdayBox = new System.Windows.Forms.CheckBox();
         this.mWednesdayBox = new System.Windows.Forms.CheckBox();
         this.mThursdayBox = new System.Windows.Forms.CheckBox();
         this.mFridayBox = new System.Windows.Forms.CheckBox();
         this.mSaturdayBox = new System.Windows.Forms.CheckBox();
         this.mMainPanel.SuspendLayout();
         this.mFrequencyPanel.SuspendLayout();
         this.mRunOncePanel.SuspendLayout();
         this.mDelayPanel.SuspendLayout();
         this.mIntervalPanel.SuspendLayout();
         this.mMinutePanel.SuspendLayout();
         this.mTimePanel.SuspendLayout();
         this.mWeekdaysPanel.SuspendLayout();
         this.mDayPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mDelayUpDown)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mIntervalUpDown)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mMinuteUpDown)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mDayUpDown)).BeginInit();
         this.SuspendLayout();
         // 
         // mMainPanel
         // 
         this.mMainPanel.Controls.Add(this.mFrequencyPanel);
         this.mMainPanel.Controls.Add(this.mRunOncePanel);
         this.mMainPanel.Controls.Add(this.mDelayPanel);
         this.mMainPanel.Controls.Add(this.mIntervalPanel);
         this.mMainPanel.Controls.Add(this.mMinutePanel);
         this.mMainPanel.Controls.Add(this.mTimePanel);
         this.mMainPanel.Controls.Add(this.mWeekdaysPanel);
         this.mMainPanel.Controls.Add(this.mDayPanel);
         this.mMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mMainPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
         this.mMainPanel.Name = "mMainPanel";
         this.mMainPanel.WrapContents = false;
         // 
         // mFrequencyPanel
         // 
         this.mFrequencyPanel.AutoSize = true;
         this.mFrequencyPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.mFrequencyPanel.Controls.Add(this.mFrequencyLabel);
         this.mFrequencyPanel.Controls.Add(this.mFrequencyCombo);
         this.mFrequencyPanel.Name = "mFrequencyPanel";
         // 
         // mRunOncePanel
         // 
         this.mRunOncePanel.AutoSize = true;
         this.mRunOncePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.mRunOncePanel.Controls.Add(this.mRunOnceLabel);
         this.mRunOncePanel.Controls.Add(this.mRunOncePicker);
         this.mRunOncePanel.Name = "mRunOncePanel";
         // 
         // mDelayPanel
         // 
         this.mDelayPanel.AutoSize = true;
         this.mDelayPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.mDelayPanel.Controls.Add(this.mDelayLabel);
         this.mDelayPanel.Controls.Add(this.mDelayUpDown);
         this.mDelayPanel.Name = "mDelayPanel";
         // 
         // mIntervalPanel
         // 
         this.mIntervalPanel.AutoSize = true;
         this.mIntervalPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.mIntervalPanel.Controls.Add(this.mIntervalLabel);
         this.mIntervalPanel.Controls.Add(this.mIntervalUpDown);
         this.mIntervalPanel.Controls.Add(this.mIntervalUnitLabel);
         this.mIntervalPanel.Name = "mIntervalPanel";
         // 
         // mMinutePanel
         // 
         this.mMinutePanel.AutoSize = true;
         this.mMinutePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.mMinutePanel.Controls.Add(this.mMinuteLabel);
         this.mMinutePanel.Controls.Add(this.mMinuteUpDown);
         this.mMinutePanel.Name = "mMinutePanel";
         // 
         // mTimePanel
         // 
         this.mTimePanel.AutoSize = true;
         this.mTimePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.mTimePanel.Controls.Add(this.mTimeLabel);
         this.mTimePanel.Controls.Add(this.mTimePicker);
         this.mTimePanel.Name = "mTimePanel";
         // 
         // mWeekdaysPanel
         // 
         this.mWeekdaysPanel.AutoSize = true;
         this.mWeekdaysPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.mWeekdaysPanel.Controls.Add(this.mSundayBox);
         this.mWeekdaysPanel.Controls.Add(this.mMondayBox);
         this.mWeekdaysPanel.Controls.Add(this.mTuesdayBox);
         this.mWeekdaysPanel.Controls.Add(this.mWednesdayBox);
         this.mWeekdaysPanel.Controls.Add(this.mThursdayBox);
         this.mWeekdaysPanel.Controls.Add(this.mFridayBox);
         this.mWeekdaysPanel.Controls.Add(this.mSaturdayBox);
         this.mWeekdaysPanel.Name = "mWeekdaysPanel";
         // 
         // mDayPanel
         // 
         this.mDayPanel.AutoSize = true;
         this.mDayPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.mDayPanel.Controls.Add(this.mDayLabel);
         this.mDayPanel.Controls.Add(this.mDayUpDown);
         this.mDayPanel.Name = "mDayPanel";
         // 
         // mFrequencyLabel
         // 
         this.mFrequencyLabel.AutoSize = true;
         this.mFrequencyLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
         this.mFrequencyLabel.Name = "mFrequencyLabel";
         this.mFrequencyLabel.Text = "Frequency:";
         // 
         // mRunOnceLabel
         // 
         this.mRunOnceLabel.AutoSize = true;
         this.mRunOnceLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
         this.mRunOnceLabel.Name = "mRunOnceLabel";
         this.mRunOnceLabel.Text = "Run at:";
         // 
         // mDelayLabel
         // 
         this.mDelayLabel.AutoSize = true;
         this.mDelayLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
         this.mDelayLabel.Name = "mDelayLabel";
         this.mDelayLabel.Text = "Minutes after start-up:";
         // 
         // mIntervalLabel
         // 
         this.mIntervalLabel.AutoSize = true;
         this.mIntervalLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
         this.mIntervalLabel.Name = "mIntervalLabel";
         this.mIntervalLabel.Text = "Every:";
         // 
         // mIntervalUnitLabel
         // 
         this.mIntervalUnitLabel.AutoSize = true;
         this.mIntervalUnitLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
         this.mIntervalUnitLabel.Name = "mIntervalUnitLabel";
         this.mIntervalUnitLabel.Text = "";
         // 
         // mMinuteLabel
         // 
         this.mMinuteLabel.AutoSize = true;
         this.mMinuteLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
         this.mMinuteLabel.Name = "mMinuteLabel";
         this.mMinuteLabel.Text = "At minute:";
         // 
         // mTimeLabel
         // 
         this.mTimeLabel.AutoSize = true;
         this.mTimeLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
         this.mTimeLabel.Name = "mTimeLabel";
         this.mTimeLabel.Text = "At time:";
         // 
         // mDayLabel
         // 
         this.mDayLabel.AutoSize = true;
         this.mDayLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
         this.mDayLabel.Name = "mDayLabel";
         this.mDayLabel.Text = "On day of month:";
         // 
         // mFrequencyCombo
         // 
         this.mFrequencyCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mFrequencyCombo.Name = "mFrequencyCombo";
         this.mFrequencyCombo.Size = new System.Drawing.Size(160, 21);
         this.mFrequencyCombo.SelectedIndexChanged += new System.EventHandler(this.OnFrequencyComboSelectedIndexChanged);
         // 
         // mRunOncePicker
         // 
         this.mRunOncePicker.CustomFormat = "g";
         this.mRunOncePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.mRunOncePicker.Name = "mRunOncePicker";
         this.mRunOncePicker.Size = new System.Drawing.Size(180, 20);
         // 
         // mTimePicker
         // 
         this.mTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
         this.mTimePicker.Name = "mTimePicker";
         this.mTimePicker.ShowUpDown = true;
         this.mTimePicker.Size = new System.Drawing.Size(100, 20);
         // 
         // mDelayUpDown
         // 
         this.mDelayUpDown.Maximum = new decimal(new int[] { 1440, 0, 0, 0});
         this.mDelayUpDown.Minimum = new decimal(new int[] { 0, 0, 0, 0});
         this.mDelayUpDown.Name = "mDelayUpDown";
         this.mDelayUpDown.Size = new System.Drawing.Size(60, 20);
         this.mDelayUpDown.Value = new decimal(new int[] { 5, 0, 0, 0});
         // 
         // mIntervalUpDown
         // 
         this.mIntervalUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0});
         this.mIntervalUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
         this.mIntervalUpDown.Name = "mIntervalUpDown";
         this.mIntervalUpDown.Size = new System.Drawing.Size(60, 20);
         this.mIntervalUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
         // 
         // mMinuteUpDown
         // 
         this.mMinuteUpDown.Maximum = new decimal(new int[] { 59, 0, 0, 0});
         this.mMinuteUpDown.Minimum = new decimal(new int[] { 0, 0, 0, 0});
         this.mMinuteUpDown.Name = "mMinuteUpDown";
         this.mMinuteUpDown.Size = new System.Drawing.Size(60, 20);
         this.mMinuteUpDown.Value = new decimal(new int[] { 0, 0, 0, 0});
         // 
         // mDayUpDown
         // 
         this.mDayUpDown.Maximum = new decimal(new int[] { 31, 0, 0, 0});
         this.mDayUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
         this.mDayUpDown.Name = "mDayUpDown";
         this.mDayUpDown.Size = new System.Drawing.Size(60, 20);
         this.mDayUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
         // 
         // mSundayBox
         // 
         this.mSundayBox.AutoSize = true;
         this.mSundayBox.Name = "mSundayBox";
         this.mSundayBox.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(System.DayOfWeek.Sunday);
         // 
         // mMondayBox
         // 
         this.mMondayBox.AutoSize = true;
         this.mMondayBox.Name = "mMondayBox";
         this.mMondayBox.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(System.DayOfWeek.Monday);
         // 
         // mTuesdayBox
         // 
         this.mTuesdayBox.AutoSize = true;
         this.mTuesdayBox.Name = "mTuesdayBox";
         this.mTuesdayBox.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(System.DayOfWeek.Tuesday);
         // 
         // mWednesdayBox
         // 
         this.mWednesdayBox.AutoSize = true;
         this.mWednesdayBox.Name = "mWednesdayBox";
         this.mWednesdayBox.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(System.DayOfWeek.Wednesday);
         // 
         // mThursdayBox
         // 
         this.mThursdayBox.AutoSize = true;
         this.mThursdayBox.Name = "mThursdayBox";
         this.mThursdayBox.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(System.DayOfWeek.Thursday);
         // 
         // mFridayBox
         // 
         this.mFridayBox.AutoSize = true;
         this.mFridayBox.Name = "mFridayBox";
         this.mFridayBox.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(System.DayOfWeek.Friday);
         // 
         // mSaturdayBox
         // 
         this.mSaturdayBox.AutoSize = true;
         this.mSaturdayBox.Name = "mSaturdayBox";
         this.mSaturdayBox.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(System.DayOfWeek.Saturday);
         // 
         // TaskScheduleControl
         // 
         this.Controls.Add(this.mMainPanel);
         this.Name = "TaskScheduleControl";
         this.Size = new System.Drawing.Size(450, 220);
         ((System.ComponentModel.ISupportInitialize)(this.mDelayUpDown)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mIntervalUpDown)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mMinuteUpDown)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mDayUpDown)).EndInit();
         this.mFrequencyPanel.ResumeLayout(false);
         this.mFrequencyPanel.PerformLayout();
         this.mRunOncePanel.ResumeLayout(false);
         this.mRunOncePanel.PerformLayout();
         this.mDelayPanel.ResumeLayout(false);
         this.mDelayPanel.PerformLayout();
         this.mIntervalPanel.ResumeLayout(false);
         this.mIntervalPanel.PerformLayout();
         this.mMinutePanel.ResumeLayout(false);
         this.mMinutePanel.PerformLayout();
         this.mTimePanel.ResumeLayout(false);
         this.mTimePanel.PerformLayout();
         this.mWeekdaysPanel.ResumeLayout(false);
         this.mWeekdaysPanel.PerformLayout();
         this.mDayPanel.ResumeLayout(false);
         this.mDayPanel.PerformLayout();
         this.mMainPanel.ResumeLayout(false);
         this.mMainPanel.PerformLayout();
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.FlowLayoutPanel mMainPanel;
      private System.Windows.Forms.FlowLayoutPanel mFrequencyPanel;
      private System.Windows.Forms.FlowLayoutPanel mRunOncePanel;
      private System.Windows.Forms.FlowLayoutPanel mDelayPanel;
      private System.Windows.Forms.FlowLayoutPanel mIntervalPanel;
      private System.Windows.Forms.FlowLayoutPanel mMinutePanel;
      private System.Windows.Forms.FlowLayoutPanel mTimePanel;
      private System.Windows.Forms.FlowLayoutPanel mWeekdaysPanel;
      private System.Windows.Forms.FlowLayoutPanel mDayPanel;
      private System.Windows.Forms.Label mFrequencyLabel;
      private System.Windows.Forms.Label mRunOnceLabel;
      private System.Windows.Forms.Label mDelayLabel;
      private System.Windows.Forms.Label mIntervalLabel;
      private System.Windows.Forms.Label mIntervalUnitLabel;
      private System.Windows.Forms.Label mMinuteLabel;
      private System.Windows.Forms.Label mTimeLabel;
      private System.Windows.Forms.Label mDayLabel;
      private System.Windows.Forms.ComboBox mFrequencyCombo;
      private System.Windows.Forms.DateTimePicker mRunOncePicker;
      private System.Windows.Forms.DateTimePicker mTimePicker;
      private System.Windows.Forms.NumericUpDown mDelayUpDown;
      private System.Windows.Forms.NumericUpDown mIntervalUpDown;
      private System.Windows.Forms.NumericUpDown mMinuteUpDown;
      private System.Windows.Forms.NumericUpDown mDayUpDown;
      private System.Windows.Forms.CheckBox mSundayBox;
      private System.Windows.Forms.CheckBox mMondayBox;
      private System.Windows.Forms.CheckBox mTuesdayBox;
      private System.Windows.Forms.CheckBox mWednesdayBox;
      private System.Windows.Forms.CheckBox mThursdayBox;
      private System.Windows.Forms.CheckBox mFridayBox;
      private System.Windows.Forms.CheckBox mSaturdayBox;
   }
}
