namespace VimIntegrityClient.Controls
{
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;

	partial class CustomSummaryControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;


        /// <summary>
        /// Get or set the TableLayoutPanel.
        /// </summary>
        protected TableLayoutPanel mTableLayoutPanel;

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				if (mBoldFont != null)
				{
					mBoldFont.Dispose();
				}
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomSummaryControl));
      this.mTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.SuspendLayout();
      //
      // mTableLayoutPanel
      //
      resources.ApplyResources(this.mTableLayoutPanel, "mTableLayoutPanel");
      this.mTableLayoutPanel.Name = "mTableLayoutPanel";
      //
      // CustomSummaryControl
      //
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.mTableLayoutPanel);
      this.Name = "CustomSummaryControl";
      this.ResumeLayout(false);
      this.PerformLayout();

		}

		#endregion


	}
}
