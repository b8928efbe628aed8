namespace VimIntegrityClient.Baseline.Controls
{
    using System.Drawing;
    using System.Windows.Forms;
    using VimIntegrityClient.Controls;

    /// <summary>
    /// This class will inherit the Custom Summary Colltrol and
    /// add the image using the ImageLabel
    /// </summary>
    class UpgradeDetailsSummaryControl : CustomSummaryControl
    {

        /// <summary>
        /// This method will insert the ImageLabel control in a new row.
        /// </summary>
        /// <returns>
        /// row index
        /// </returns>
        public int InsertUpgradeDetailsPlaceHolder()
        {
            // This adds a placeholder that spans both columns; its content is filled in later
            // through InsertUpgradeDetails using the row index returned here.
            ImageLabel complianceControl = new ImageLabel();
            complianceControl.AutoSize = true;
            complianceControl.Dock = DockStyle.Fill;
            int lIndex = this.mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // Inserting the control at the same line in the grid.
            this.mTableLayoutPanel.Controls.Add(complianceControl, 0, lIndex);
            this.mTableLayoutPanel.SetColumnSpan(complianceControl, 2);
            return this.mTableLayoutPanel.GetPositionFromControl(complianceControl).Row;
        }

        /// <summary>
        /// This method will update the data in the ImageLabel control.
        /// </summary>
        /// <param name="details">
        /// The text that has to be updated.
        /// </param>
        /// <param name="complianceIcon">
        /// The image that has to be shown in the grid.
        /// </param>
        /// <param name="row">
        /// The control position which has to be updated.
        /// </param>
        public void InsertUpgradeDetails(string details, Image complianceIcon, int row)
        {
            // The cast fails unless the row came from InsertUpgradeDetailsPlaceHolder and still
            // holds the ImageLabel.
            ImageLabel complianceControl = (ImageLabel)this.mTableLayoutPanel.GetControlFromPosition( 0, row);
            complianceControl.LabelText = details;
            complianceControl.Image = complianceIcon;
        }
    }
}
