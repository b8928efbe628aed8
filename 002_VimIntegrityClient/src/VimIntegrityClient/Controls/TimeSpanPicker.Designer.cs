namespace VimIntegrityClient.Controls
{
   partial class TimeSpanPicker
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
         this.mMinutesLabel = new System.Windows.Forms.Label();
         this.mSecondsLabel = new System.Windows.Forms.Label();
         this.mComboTimeIntervals = new System.Windows.Forms.ComboBox();
         this.mHoursLabel = new System.Windows.Forms.Label();
         this.mPnlAdvanced = new System.Windows.Forms.FlowLayoutPanel();
         this.mNumHours = new NumericUpDownEx();
         this.mNumMinutes = new NumericUpDownEx();
         this.mNumSeconds = new NumericUpDownEx();
         this.mPnlSimple = new System.Windows.Forms.FlowLayoutPanel();
         this.mNumValues = new NumericUpDownEx();
         this.mPnlAdvanced.SuspendLayout();
         ( (System.ComponentModel.ISupportInitialize)( this.mNumHours ) ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize)( this.mNumMinutes ) ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize)( this.mNumSeconds ) ).BeginInit();
         this.mPnlSimple.SuspendLayout();
         ( (System.ComponentModel.ISupportInitialize)( this.mNumValues ) ).BeginInit();
         this.SuspendLayout();
         // 
         // mMinutesLabel
         // 
         this.mMinutesLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                     | System.Windows.Forms.AnchorStyles.Right ) ) );
         this.mMinutesLabel.AutoSize = true;
         this.mMinutesLabel.Location = new System.Drawing.Point( 114, 0 );
         this.mMinutesLabel.Name = "mMinutesLabel";
         this.mMinutesLabel.Padding = new System.Windows.Forms.Padding( 0, 4, 4, 4 );
         this.mMinutesLabel.Size = new System.Drawing.Size( 19, 21 );
         this.mMinutesLabel.TabIndex = 3;
         this.mMinutesLabel.Text = "m";
         // 
         // mSecondsLabel
         // 
         this.mSecondsLabel.AutoSize = true;
         this.mSecondsLabel.Location = new System.Drawing.Point( 184, 0 );
         this.mSecondsLabel.Name = "mSecondsLabel";
         this.mSecondsLabel.Padding = new System.Windows.Forms.Padding( 0, 4, 4, 4 );
         this.mSecondsLabel.Size = new System.Drawing.Size( 16, 21 );
         this.mSecondsLabel.TabIndex = 5;
         this.mSecondsLabel.Text = "s";
         // 
         // mComboTimeIntervals
         // 
         this.mComboTimeIntervals.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                     | System.Windows.Forms.AnchorStyles.Right ) ) );
         this.mComboTimeIntervals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboTimeIntervals.FormattingEnabled = true;
         this.mComboTimeIntervals.Location = new System.Drawing.Point( 48, 0 );
         this.mComboTimeIntervals.Margin = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
         this.mComboTimeIntervals.Name = "mComboTimeIntervals";
         this.mComboTimeIntervals.Size = new System.Drawing.Size( 155, 21 );
         this.mComboTimeIntervals.TabIndex = 1;
         // 
         // mHoursLabel
         // 
         this.mHoursLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                     | System.Windows.Forms.AnchorStyles.Right ) ) );
         this.mHoursLabel.AutoSize = true;
         this.mHoursLabel.Location = new System.Drawing.Point( 48, 0 );
         this.mHoursLabel.Name = "mHoursLabel";
         this.mHoursLabel.Padding = new System.Windows.Forms.Padding( 0, 4, 4, 4 );
         this.mHoursLabel.Size = new System.Drawing.Size( 17, 21 );
         this.mHoursLabel.TabIndex = 3;
         this.mHoursLabel.Text = "h";
         // 
         // mPnlAdvanced
         // 
         this.mPnlAdvanced.AutoSize = true;
         this.mPnlAdvanced.Controls.Add( this.mNumHours );
         this.mPnlAdvanced.Controls.Add( this.mHoursLabel );
         this.mPnlAdvanced.Controls.Add( this.mNumMinutes );
         this.mPnlAdvanced.Controls.Add( this.mMinutesLabel );
         this.mPnlAdvanced.Controls.Add( this.mNumSeconds );
         this.mPnlAdvanced.Controls.Add( this.mSecondsLabel );
         this.mPnlAdvanced.Location = new System.Drawing.Point( 0, 0 );
         this.mPnlAdvanced.Margin = new System.Windows.Forms.Padding( 0 );
         this.mPnlAdvanced.Name = "mPnlAdvanced";
         this.mPnlAdvanced.Size = new System.Drawing.Size( 203, 21 );
         this.mPnlAdvanced.TabIndex = 9;
         // 
         // mNumHours
         // 
         this.mNumHours.Location = new System.Drawing.Point( 0, 0 );
         this.mNumHours.Margin = new System.Windows.Forms.Padding( 0 );
         this.mNumHours.Name = "mNumHours";
         this.mNumHours.Size = new System.Drawing.Size( 45, 20 );
         this.mNumHours.TabIndex = 2;
         // 
         // mNumMinutes
         // 
         this.mNumMinutes.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                     | System.Windows.Forms.AnchorStyles.Right ) ) );
         this.mNumMinutes.Location = new System.Drawing.Point( 68, 0 );
         this.mNumMinutes.Margin = new System.Windows.Forms.Padding( 0 );
         this.mNumMinutes.Maximum = new decimal( new int[] {
            59,
            0,
            0,
            0} );
         this.mNumMinutes.Name = "mNumMinutes";
         this.mNumMinutes.Size = new System.Drawing.Size( 43, 20 );
         this.mNumMinutes.TabIndex = 2;
         // 
         // mNumSeconds
         // 
         this.mNumSeconds.Location = new System.Drawing.Point( 136, 0 );
         this.mNumSeconds.Margin = new System.Windows.Forms.Padding( 0 );
         this.mNumSeconds.Maximum = new decimal( new int[] {
            59,
            0,
            0,
            0} );
         this.mNumSeconds.Name = "mNumSeconds";
         this.mNumSeconds.Size = new System.Drawing.Size( 45, 20 );
         this.mNumSeconds.TabIndex = 4;
         // 
         // mPnlSimple
         // 
         this.mPnlSimple.Controls.Add( this.mNumValues );
         this.mPnlSimple.Controls.Add( this.mComboTimeIntervals );
         this.mPnlSimple.Location = new System.Drawing.Point( 0, 0 );
         this.mPnlSimple.Margin = new System.Windows.Forms.Padding( 0 );
         this.mPnlSimple.Name = "mPnlSimple";
         this.mPnlSimple.Size = new System.Drawing.Size( 203, 21 );
         this.mPnlSimple.TabIndex = 10;
         // 
         // mNumValues
         // 
         this.mNumValues.Location = new System.Drawing.Point( 0, 0 );
         this.mNumValues.Margin = new System.Windows.Forms.Padding( 0 );
         this.mNumValues.Name = "mNumValues";
         this.mNumValues.Size = new System.Drawing.Size( 44, 20 );
         this.mNumValues.TabIndex = 0;
         // 
         // TimeSpanPicker
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoSize = true;
         this.Controls.Add( this.mPnlSimple );
         this.Controls.Add( this.mPnlAdvanced );
         this.MaximumSize = new System.Drawing.Size( 0, 26 );
         this.MinimumSize = new System.Drawing.Size( 200, 26 );
         this.Name = "TimeSpanPicker";
         this.Size = new System.Drawing.Size( 203, 26 );
         this.Load += new System.EventHandler( this.OnLoad );
         this.mPnlAdvanced.ResumeLayout( false );
         this.mPnlAdvanced.PerformLayout();
         ( (System.ComponentModel.ISupportInitialize)( this.mNumHours ) ).EndInit();
         ( (System.ComponentModel.ISupportInitialize)( this.mNumMinutes ) ).EndInit();
         ( (System.ComponentModel.ISupportInitialize)( this.mNumSeconds ) ).EndInit();
         this.mPnlSimple.ResumeLayout( false );
         ( (System.ComponentModel.ISupportInitialize)( this.mNumValues ) ).EndInit();
         this.ResumeLayout( false );
         this.PerformLayout();
      }

      #endregion

      private NumericUpDownEx mNumMinutes;
      private NumericUpDownEx mNumSeconds;
      private System.Windows.Forms.ComboBox mComboTimeIntervals;
      private NumericUpDownEx mNumValues;
      private NumericUpDownEx mNumHours;
      private System.Windows.Forms.FlowLayoutPanel mPnlAdvanced;
      private System.Windows.Forms.FlowLayoutPanel mPnlSimple;
      protected System.Windows.Forms.Label mMinutesLabel;
      protected System.Windows.Forms.Label mSecondsLabel;
      protected System.Windows.Forms.Label mHoursLabel;
   }
}
