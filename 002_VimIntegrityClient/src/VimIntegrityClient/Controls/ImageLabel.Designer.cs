namespace VimIntegrityClient.Controls
{
   partial class ImageLabel
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.mTextLabel = new System.Windows.Forms.Label();
         this.mArrowPictureBox = new System.Windows.Forms.PictureBox();
         ((System.ComponentModel.ISupportInitialize)(this.mArrowPictureBox)).BeginInit();
         this.SuspendLayout();
         // 
         // mTextLabel
         // 
         this.mTextLabel.AutoSize = true;
         this.mTextLabel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mTextLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.mTextLabel.Location = new System.Drawing.Point(16, 0);
         this.mTextLabel.Name = "mTextLabel";
         this.mTextLabel.Size = new System.Drawing.Size(0, 13);
         this.mTextLabel.TabIndex = 3;
         // 
         // mArrowPictureBox
         // 
         this.mArrowPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
         this.mArrowPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.mArrowPictureBox.Location = new System.Drawing.Point(0, 0);
         this.mArrowPictureBox.MaximumSize = new System.Drawing.Size(16, 16);
         this.mArrowPictureBox.Name = "mArrowPictureBox";
         this.mArrowPictureBox.Size = new System.Drawing.Size(16, 16);
         this.mArrowPictureBox.TabIndex = 2;
         this.mArrowPictureBox.TabStop = false;
         // 
         // ImageLabel
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoSize = true;
         this.Controls.Add(this.mTextLabel);
         this.Controls.Add(this.mArrowPictureBox);
         this.MinimumSize = new System.Drawing.Size(200, 23);
         this.Name = "ImageLabel";
         this.Size = new System.Drawing.Size(319, 23);
         ((System.ComponentModel.ISupportInitialize)(this.mArrowPictureBox)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      private System.Windows.Forms.Label mTextLabel;

      private System.Windows.Forms.PictureBox mArrowPictureBox;
   }
}
