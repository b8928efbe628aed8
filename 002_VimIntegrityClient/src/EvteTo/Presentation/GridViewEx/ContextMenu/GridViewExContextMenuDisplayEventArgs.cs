namespace EvteTo.Presentation.GridViewEx.ContextMenu
{
	using System;
	using System.Drawing;

	/// <summary>
	/// A right-click on a grid: the cell hit, the row's bound item, the point in grid client
	/// coordinates and the bounds of the column header strip.
	/// </summary>
	public class GridViewExContextMenuDisplayEventArgs : EventArgs
	{
		private readonly GridViewEx mGrid;
		private readonly int mColumnIndex;
		private readonly int mRowIndex;
		private readonly object mDataBoundItem;
		private readonly Point mHitLocation;
		private readonly Rectangle mColumnHeaderBounds;

		public GridViewExContextMenuDisplayEventArgs(GridViewEx grid, int columnIndex, int rowIndex,
		                                             object dataBoundItem, Point hitLocation,
		                                             Rectangle columnHeaderBounds)
		{
			mGrid = grid;
			mColumnIndex = columnIndex;
			mRowIndex = rowIndex;
			mDataBoundItem = dataBoundItem;
			mHitLocation = hitLocation;
			mColumnHeaderBounds = columnHeaderBounds;
		}

		public GridViewEx Grid
		{
			get { return mGrid; }
		}

		public int ColumnIndex
		{
			get { return mColumnIndex; }
		}

		public int RowIndex
		{
			get { return mRowIndex; }
		}

		public object DataBoundItem
		{
			get { return mDataBoundItem; }
		}

		public Point HitLocation
		{
			get { return mHitLocation; }
		}

		public Rectangle ColumnHeaderBounds
		{
			get { return mColumnHeaderBounds; }
		}
	}
}
