/*
 * Event data for the context menu manager's notifications. MenuEventArgs carries the menu object
 * chosen by GetMenuForEvent: the sending drop-down when events are raised for all menus, otherwise
 * only the top-level strip. The closing and displaying variants add a Cancel flag, which the
 * manager copies back to the ToolStrip event to veto the close or open. MenuInitializingEventArgs
 * carries the original request and the chosen display mode, so a handler can stop the menu before
 * any commands are collected.
 */
namespace EvteTo.Presentation.GridViewEx.ContextMenu
{
	using System;

	public class MenuEventArgs : EventArgs
	{
		private readonly object mMenu;

		public object Menu
		{
			get { return mMenu; }
		}

		public MenuEventArgs(object menu)
		{
			mMenu = menu;
		}
	}

	public class MenuClosingEventArgs : MenuEventArgs
	{
		private bool mCancel;
		private readonly MenuCloseReason mCloseReason;

		public MenuCloseReason CloseReason
		{
			get { return mCloseReason; }
		}

		public bool Cancel
		{
			get { return mCancel; }
			set { mCancel = value; }
		}

		public MenuClosingEventArgs(object menu, MenuCloseReason closeReason)
			: base(menu)
		{
			mCloseReason = closeReason;
		}
	}

	public class MenuDisplayingEventArgs : MenuEventArgs
	{
		private bool mCancel;
		private readonly MenuDisplayMode mDisplayMode;

		public MenuDisplayMode DisplayMode
		{
			get { return mDisplayMode; }
		}

		public bool Cancel
		{
			get { return mCancel; }
			set { mCancel = value; }
		}

		public MenuDisplayingEventArgs(object menu, MenuDisplayMode displayMode)
			: base(menu)
		{
			mDisplayMode = displayMode;
		}
	}

	public class MenuInitializingEventArgs : EventArgs
	{
		private readonly GridViewExContextMenuDisplayEventArgs mRequestData;
		private readonly MenuDisplayMode mDisplayMode;
		/// <summary>
		/// ProcessMenuRequest reads this right after MenuInitializing is raised; if it is true, the
		/// method returns before the previous menu is cleared or rebuilt.
		/// </summary>
		private bool mCancel;

		public GridViewExContextMenuDisplayEventArgs RequestData
		{
			get { return mRequestData; }
		}

		public bool Cancel
		{
			get { return mCancel; }
			set { mCancel = value; }
		}

		public MenuDisplayMode DisplayMode
		{
			get { return mDisplayMode; }
		}

		public MenuInitializingEventArgs(GridViewExContextMenuDisplayEventArgs requestData, MenuDisplayMode displayMode)
		{
			mRequestData = requestData;
			mDisplayMode = displayMode;
		}
	}
}
