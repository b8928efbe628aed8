namespace VimIntegrityClient.EntityComplianceStatus
{
   partial class FilterControl
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.Label mClearLabel;
      private System.Windows.Forms.TextBox mTextBox;
      private System.Windows.Forms.Label mPropertyLabel;
      private System.Windows.Forms.ToolTip mToolTip;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Windows.Forms.TableLayoutPanel sTableLayoutPanel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterControl));
         this.mClearLabel = new System.Windows.Forms.Label();
         this.mTextBox = new System.Windows.Forms.TextBox();
         this.mPropertyLabel = new System.Windows.Forms.Label();
         this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
         sTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
         sTableLayoutPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // sTableLayoutPanel
         // 
         resources.ApplyResources(sTableLayoutPanel, "sTableLayoutPanel");
         sTableLayoutPanel.Controls.Add(this.mClearLabel, 2, 0);
         sTableLayoutPanel.Controls.Add(this.mTextBox, 1, 0);
         sTableLayoutPanel.Controls.Add(this.mPropertyLabel, 0, 0);
         sTableLayoutPanel.Name = "sTableLayoutPanel";
         // 
         // mClearLabel
         // 
         resources.ApplyResources(this.mClearLabel, "mClearLabel");
         this.mClearLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mClearLabel.Name = "mClearLabel";
         this.mClearLabel.Click += new System.EventHandler(this.OnClearLabelClick);
         // 
         // mTextBox
         // 
         resources.ApplyResources(this.mTextBox, "mTextBox");
         this.mTextBox.MaximumSize = new System.Drawing.Size(147, 20);
         this.mTextBox.Name = "mTextBox";
         this.mTextBox.TextChanged += new System.EventHandler(this.OnTextChanged);
         // 
         // mPropertyLabel
         // 
         resources.ApplyResources(this.mPropertyLabel, "mPropertyLabel");
         this.mPropertyLabel.AutoEllipsis = true;
         this.mPropertyLabel.Name = "mPropertyLabel";
         // 
         // FilterControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(sTableLayoutPanel);
         this.Name = "FilterControl";
         sTableLayoutPanel.ResumeLayout(false);
         sTableLayoutPanel.PerformLayout();
         this.ResumeLayout(false);
      }

      #endregion
   }
}
