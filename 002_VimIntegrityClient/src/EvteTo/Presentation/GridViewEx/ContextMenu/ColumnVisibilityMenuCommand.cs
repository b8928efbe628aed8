namespace EvteTo.Presentation.GridViewEx.ContextMenu
{
	using System.Windows.Forms;

	/// <summary>
	/// Menu command that shows or hides a grid column. Its check mark shows whether the column is
	/// visible; the grid refuses to hide its last visible column unless it allows that.
	/// </summary>
	public class ColumnVisibilityMenuCommand : MenuCommand
	{
		private readonly DataGridViewColumn mColumn;

		public ColumnVisibilityMenuCommand(DataGridViewColumn column)
			: base(column.HeaderText, null)
		{
			mColumn = column;
			CheckOnClick = true;
			CheckState = column.Visible ? CheckState.Checked : CheckState.Unchecked;
			Columns.GridViewExColumnBase columnBase = column as Columns.GridViewExColumnBase;
			if (columnBase != null)
			{
				Image = columnBase.HeaderImage;
			}
		}

		public DataGridViewColumn Column
		{
			get { return mColumn; }
		}

		/// <summary>
		/// Toggles the column and then takes its actual visibility, so a refused hide leaves the
		/// item checked.
		/// </summary>
		public override void PerformExecute()
		{
			GridViewEx grid = mColumn.DataGridView as GridViewEx;
			if (grid != null)
			{
				grid.ToggleColumnVisibility(mColumn);
			}
			else
			{
				mColumn.Visible = !mColumn.Visible;
			}
			CheckState = mColumn.Visible ? CheckState.Checked : CheckState.Unchecked;
			base.PerformExecute();
		}
	}
}
