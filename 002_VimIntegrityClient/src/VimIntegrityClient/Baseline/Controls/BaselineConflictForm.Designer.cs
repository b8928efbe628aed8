namespace VimIntegrityClient.Baseline.Controls
{
   partial class BaselineConflictForm
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if( disposing && (components != null) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      
      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( BaselineConflictForm ) );
         this.mOkButton = new System.Windows.Forms.Button();
         this.mCancelButton = new System.Windows.Forms.Button();
         this.mInfoLabel = new System.Windows.Forms.Label();
         this.radioButtonsPanel = new System.Windows.Forms.Panel();
         this.mNewBaselineRadioButton = new System.Windows.Forms.RadioButton();
         this.mExistingBaselineRadioButton = new System.Windows.Forms.RadioButton();
         System.Windows.Forms.Panel sButtonsPanel;
         sButtonsPanel = new System.Windows.Forms.Panel();
         sButtonsPanel.SuspendLayout();
         this.radioButtonsPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // sButtonsPanel
         // 
         sButtonsPanel.Controls.Add( this.mOkButton );
         sButtonsPanel.Controls.Add( this.mCancelButton );
         resources.ApplyResources( sButtonsPanel, "sButtonsPanel" );
         sButtonsPanel.Name = "sButtonsPanel";
         // 
         // mOkButton
         // 
         resources.ApplyResources( this.mOkButton, "mOkButton" );
         this.mOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mOkButton.Name = "mOkButton";
         this.mOkButton.UseVisualStyleBackColor = true;
         // 
         // mCancelButton
         // 
         resources.ApplyResources( this.mCancelButton, "mCancelButton" );
         this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCancelButton.Name = "mCancelButton";
         this.mCancelButton.UseVisualStyleBackColor = true;
         // 
         // mInfoLabel
         // 
         resources.ApplyResources( this.mInfoLabel, "mInfoLabel" );
         this.mInfoLabel.Name = "mInfoLabel";
         // 
         // radioButtonsPanel
         // 
         resources.ApplyResources( this.radioButtonsPanel, "radioButtonsPanel" );
         this.radioButtonsPanel.BackColor = System.Drawing.Color.White;
         this.radioButtonsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.radioButtonsPanel.Controls.Add( this.mNewBaselineRadioButton );
         this.radioButtonsPanel.Controls.Add( this.mExistingBaselineRadioButton );
         this.radioButtonsPanel.Name = "radioButtonsPanel";
         // 
         // mNewBaselineRadioButton
         // 
         resources.ApplyResources( this.mNewBaselineRadioButton, "mNewBaselineRadioButton" );
         this.mNewBaselineRadioButton.Name = "mNewBaselineRadioButton";
         this.mNewBaselineRadioButton.UseMnemonic = false;
         this.mNewBaselineRadioButton.UseVisualStyleBackColor = true;
         this.mNewBaselineRadioButton.Click += new System.EventHandler( this.OnNewBaselineRadioButtonClick );
         // 
         // mExistingBaselineRadioButton
         // 
         resources.ApplyResources( this.mExistingBaselineRadioButton, "mExistingBaselineRadioButton" );
         this.mExistingBaselineRadioButton.Checked = true;
         this.mExistingBaselineRadioButton.Name = "mExistingBaselineRadioButton";
         this.mExistingBaselineRadioButton.TabStop = true;
         this.mExistingBaselineRadioButton.UseMnemonic = false;
         this.mExistingBaselineRadioButton.UseVisualStyleBackColor = true;
         this.mExistingBaselineRadioButton.Click += new System.EventHandler( this.OnExistingBaselineRadioButtonClick );
         // 
         // BaselineConflictForm
         // 
         resources.ApplyResources( this, "$this" );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add( this.radioButtonsPanel );
         this.Controls.Add( sButtonsPanel );
         this.Controls.Add( this.mInfoLabel );
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "BaselineConflictForm";
         sButtonsPanel.ResumeLayout( false );
         this.radioButtonsPanel.ResumeLayout( false );
         this.radioButtonsPanel.PerformLayout();
         this.ResumeLayout( false );

      }

      #endregion

      private System.Windows.Forms.Label mInfoLabel;
      private System.Windows.Forms.Button mOkButton;
      private System.Windows.Forms.Button mCancelButton;
      private System.Windows.Forms.Panel radioButtonsPanel;
      private System.Windows.Forms.RadioButton mNewBaselineRadioButton;
      private System.Windows.Forms.RadioButton mExistingBaselineRadioButton;
   }
}
