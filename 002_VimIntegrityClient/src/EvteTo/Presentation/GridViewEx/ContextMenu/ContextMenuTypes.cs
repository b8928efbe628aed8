namespace EvteTo.Presentation.GridViewEx.ContextMenu
{
	using System;

	/// <summary>
	/// When a context menu (or a part of it) is shown: on a selected row, on an unselected row or
	/// the empty area.
	/// </summary>
	[Flags]
	public enum ContextMenuVisibility
	{
		None = 0,
		Selection = 1,
		NoSelection = 2,
		All = Selection | NoSelection
	}

	/// <summary>
	/// Where the column visibility commands are shown: on a header click, and in the row menus.
	/// </summary>
	[Flags]
	public enum ColumnCommandsVisibility
	{
		None = 0,
		Header = 1,
		Selection = 2,
		NoSelection = 4,
		All = Header | Selection | NoSelection
	}

	/// <summary>
	/// The kind of menu being shown.
	/// </summary>
	public enum MenuDisplayMode
	{
		ColumnHeader,
		Selection,
		NoSelection
	}

	/// <summary>
	/// Why a menu closes.
	/// </summary>
	public enum MenuCloseReason
	{
		ItemClick,
		AppClicked,
		AppFocusChange,
		Manual,
		Keyboard
	}

	public delegate void MenuInitializingEventHandler(object sender, MenuInitializingEventArgs e);

	public delegate void MenuDisplayingEventHandler(object sender, MenuDisplayingEventArgs e);

	public delegate void MenuEventHandler(object sender, MenuEventArgs e);

	public delegate void MenuClosingEventHandler(object sender, MenuClosingEventArgs e);
}
