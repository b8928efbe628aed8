namespace EvteTo.Presentation.GridViewEx.ContextMenu
{
	using System.Collections.Generic;

	/// <summary>
	/// The context menu manager of a GridViewEx: the grid hands it each right-click, and users of
	/// the grid fill its command lists and choose when the menus show.
	/// </summary>
	public interface IGridViewExContextMenuManager
	{
		event MenuInitializingEventHandler MenuInitializing;

		List<MenuCommand> SelectionCommands { get; }

		List<MenuCommand> NoSelectionCommands { get; }

		List<MenuCommand> DefaultCommands { get; }

		ColumnCommandsVisibility ColumnCommandsVisibility { get; set; }

		ContextMenuVisibility MenuVisibility { get; set; }

		ContextMenuVisibility DefaultCommandsVisibility { get; set; }

		void OnContextMenuRequest(GridViewExContextMenuDisplayEventArgs e);
	}
}
