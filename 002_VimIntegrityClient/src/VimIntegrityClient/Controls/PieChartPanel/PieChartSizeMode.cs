/*
 * Lists three pie chart size modes; Fit is zero and therefore the default value.
 */
namespace VimIntegrityClient.Controls.PieChartPanel {
	public enum PieChartSizeMode {
		Fit,
		FitSquare,
		Fixed
	}
}
