/*
 * Shows a report-generation step that swaps between an idle panel with a generate button and a
 * busy panel with a progress bar, status label and cancel button. The GeneratingReport property
 * decides which panel is visible and which button is enabled. Clicking generate turns it on and
 * raises GenerateReport. The host then reports percentages through UpdateProgress, which returns
 * to the idle panel once the bar reaches 100.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   public class GenerateReportControl : UserControl
   {
       private bool mGeneratingReport;
       private IContainer components;
       private Button mGenerateReportBtn;
       private Button mCancelBtn;
       private ProgressBar mGeneratingProgressBar;
       private Label sGenerateReportLabel;
       private Label mGeneratingReportLabel;
       private Panel mGenerateReportPanel;
       private Panel mGeneratingPanel;
       private Label mPercentCompleteLabel;
       /// <summary>
       /// Keeps the busy label's designer text so it can be put back after cancelling has replaced
       /// it.
       /// </summary>
       private string mGeneratingReportText;

       public bool GeneratingReport 
       {
           get
           {
              return this.mGeneratingReport;
           }
           set
           {
              this.mGeneratingReport = value;
              this.mGenerateReportPanel.Visible = !this.mGeneratingReport;
              this.mGeneratingPanel.Visible = this.mGeneratingReport;
              this.mCancelBtn.Enabled = this.mGeneratingReport;
              this.mGenerateReportBtn.Enabled = !this.mGeneratingReport;
              if ( value )
              {
                 this.mGeneratingReportLabel.Text = this.mGeneratingReportText;
              }
           }
       }

       public event EventHandler GenerateReport;
       public event EventHandler CancelGenerateReport;

       public GenerateReportControl()
       {
          InitializeComponent();
          // Must follow InitializeComponent, which creates the label; setting false afterwards
          // brings up the idle panel.
          this.mGeneratingReportText = this.mGeneratingReportLabel.Text;
          this.GeneratingReport = false;
       }

       public void UpdateProgress( int progress )
       {
          this.mGeneratingProgressBar.Value = progress;
          this.mPercentCompleteLabel.Text = string.Format( Resources.StringResources.GenerateReportControl_PercentComplete, progress );

          // Checks the bar's value rather than the argument, so UpdateProgress(100) shows the idle
          // panel again.
          if ( this.mGeneratingProgressBar.Value == 100 )
          {
             this.GeneratingReport = false;
          }
       }

       private void OnGenerateReportBtnClick(object sender, EventArgs e)
       {
           // Switches to the busy panel before raising the event, so a handler's UpdateProgress
           // calls land on the visible bar.
           this.GeneratingReport = true;
           if (this.GenerateReport != null)
           {
              this.GenerateReport( this, e );
           }
       }

       private void OnCancelBtnClick( object sender, EventArgs e )
       {
          // Cancel only disables itself; the busy panel stays up until the host clears
          // GeneratingReport or progress reaches 100.
          this.mCancelBtn.Enabled = false;
          mGeneratingReportLabel.Text = VimIntegrityClient.Resources.StringResources.GenerateReportControl_Cancelling;
          if ( this.CancelGenerateReport != null )
          {
             this.CancelGenerateReport( this, e );
          }
       }

       protected override void Dispose( bool disposing )
       {
          if ( disposing && this.components != null )
          {
             this.components.Dispose();
          }
          base.Dispose( disposing );
       }

       private void InitializeComponent()
       {
          ComponentResourceManager resources = new ComponentResourceManager( typeof( GenerateReportControl ) );
          this.mGenerateReportBtn = new Button();
          this.sGenerateReportLabel = new Label();
          this.mGeneratingReportLabel = new Label();
          this.mCancelBtn = new Button();
          this.mGeneratingProgressBar = new ProgressBar();
          this.mGenerateReportPanel = new Panel();
          this.mGeneratingPanel = new Panel();
          this.mPercentCompleteLabel = new Label();
          this.mGenerateReportPanel.SuspendLayout();
          this.mGeneratingPanel.SuspendLayout();
          this.SuspendLayout();
          // 
          // mGenerateReportBtn
          // 
          resources.ApplyResources( this.mGenerateReportBtn, "mGenerateReportBtn" );
          this.mGenerateReportBtn.Name = "mGenerateReportBtn";
          this.mGenerateReportBtn.UseVisualStyleBackColor = true;
          this.mGenerateReportBtn.Click += new EventHandler( this.OnGenerateReportBtnClick );
          // 
          // sGenerateReportLabel
          // 
          resources.ApplyResources( this.sGenerateReportLabel, "sGenerateReportLabel" );
          this.sGenerateReportLabel.Name = "sGenerateReportLabel";
          // 
          // mGeneratingReportLabel
          // 
          resources.ApplyResources( this.mGeneratingReportLabel, "mGeneratingReportLabel" );
          this.mGeneratingReportLabel.Name = "mGeneratingReportLabel";
          // 
          // mCancelBtn
          // 
          resources.ApplyResources( this.mCancelBtn, "mCancelBtn" );
          this.mCancelBtn.Name = "mCancelBtn";
          this.mCancelBtn.UseVisualStyleBackColor = true;
          this.mCancelBtn.Click += new EventHandler( this.OnCancelBtnClick );
          // 
          // mGeneratingProgressBar
          // 
          resources.ApplyResources( this.mGeneratingProgressBar, "mGeneratingProgressBar" );
          this.mGeneratingProgressBar.Name = "mGeneratingProgressBar";
          // 
          // mGenerateReportPanel
          // 
          this.mGenerateReportPanel.Controls.Add( this.sGenerateReportLabel );
          this.mGenerateReportPanel.Controls.Add( this.mGenerateReportBtn );
          resources.ApplyResources( this.mGenerateReportPanel, "mGenerateReportPanel" );
          this.mGenerateReportPanel.Name = "mGenerateReportPanel";
          // 
          // mGeneratingPanel
          // 
          this.mGeneratingPanel.Controls.Add( this.mPercentCompleteLabel );
          this.mGeneratingPanel.Controls.Add( this.mGeneratingReportLabel );
          this.mGeneratingPanel.Controls.Add( this.mCancelBtn );
          this.mGeneratingPanel.Controls.Add( this.mGeneratingProgressBar );
          resources.ApplyResources( this.mGeneratingPanel, "mGeneratingPanel" );
          this.mGeneratingPanel.Name = "mGeneratingPanel";
          // 
          // mPercentCompleteLabel
          // 
          resources.ApplyResources( this.mPercentCompleteLabel, "mPercentCompleteLabel" );
          this.mPercentCompleteLabel.Name = "mPercentCompleteLabel";
          // 
          // GenerateReportControl
          // 
          this.Controls.Add( this.mGeneratingPanel );
          this.Controls.Add( this.mGenerateReportPanel );
          this.Name = "GenerateReportControl";
          resources.ApplyResources( this, "$this" );
          this.mGenerateReportPanel.ResumeLayout( false );
          this.mGenerateReportPanel.PerformLayout();
          this.mGeneratingPanel.ResumeLayout( false );
          this.mGeneratingPanel.PerformLayout();
          this.ResumeLayout( false );
       }
    }
}
