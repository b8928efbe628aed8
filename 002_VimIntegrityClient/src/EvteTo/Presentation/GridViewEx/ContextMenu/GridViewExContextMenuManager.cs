namespace EvteTo.Presentation.GridViewEx.ContextMenu
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;

	/// <summary>
	/// Builds and displays the context menu of a grid view.
	/// </summary>
	public class GridViewExContextMenuManager : Component, IGridViewExContextMenuManager
	{
		#region Constants
		/// <summary>
		/// Constant, that determines that a menu separator will be displayed in the menu.
		/// </summary>
		public const string SEPARATOR_COMMAND_TEXT = "-";
		#endregion

		#region Data fields
		private MenuInitializingEventHandler mMenuInitializingEventHandler;
		private MenuDisplayingEventHandler mMenuDisplayingEventHandler;
		private MenuEventHandler mMenuDisplayedEventHandler;
		private MenuClosingEventHandler mMenuClosingEventHandler;
		private MenuEventHandler mMenuClosedEventHandler;

		private readonly List<MenuCommand> mSelectionCommands;
		private readonly List<MenuCommand> mNoSelectionCommands;
		private readonly List<MenuCommand> mDefaultCommands;
		private readonly ContextMenuStrip mMenuStrip;

		private ContextMenuVisibility mDefaultCommandsVisibility;
		private ColumnCommandsVisibility mColumnCommandsVisibility;
		private ContextMenuVisibility mMenuVisibility;

		private MenuDisplayMode mDisplayMode;
		private bool mRaiseEventsForAllMenus;

		private List<ToolStripDropDown> mCreatedDropDowns;
		private List<ToolStripMenuItem> mCreatedItems;
		private List<MenuCommand> mCommandsToDisplay;
		#endregion

		#region Event handling

		/// <summary>
		/// Occurs when the menu is about to display.
		/// </summary>
		public event MenuInitializingEventHandler MenuInitializing
		{
			add { mMenuInitializingEventHandler += value; }
			remove { mMenuInitializingEventHandler -= value; }
		}

		/// <summary>
		/// Occurs when the first-level menu is about to display.
		/// </summary>
		public event MenuDisplayingEventHandler MenuDisplaying
		{
			add { mMenuDisplayingEventHandler += value; }
			remove { mMenuDisplayingEventHandler -= value; }
		}

		/// <summary>
		/// Occurs when the first-level menu has been displayed.
		/// </summary>
		public event MenuEventHandler MenuDisplayed
		{
			add { mMenuDisplayedEventHandler += value; }
			remove { mMenuDisplayedEventHandler -= value; }
		}

		/// <summary>
		/// Occurs when the first-level menu is about to be closed.
		/// </summary>
		public event MenuClosingEventHandler MenuClosing
		{
			add { mMenuClosingEventHandler += value; }
			remove { mMenuClosingEventHandler -= value; }
		}

		/// <summary>
		/// Occurs when the first-level menu has been closed.
		/// </summary>
		public event MenuEventHandler MenuClosed
		{
			add { mMenuClosedEventHandler += value; }
			remove { mMenuClosedEventHandler -= value; }
		}
		#endregion

		/// <summary>
		/// Determines whether menu notifications will be raised for each separate
		/// Menu window or just for the top-level one.
		/// </summary>
		[Description("Determines whether menu notifications will be raised for each separate Menu window or just for the top-level one.")]
		[DefaultValue(false)]
		public bool RaiseEventsForAllMenus
		{
			get { return mRaiseEventsForAllMenus; }
			set { mRaiseEventsForAllMenus = value; }
		}

		/// <summary>
		/// Determines when the column visibility commands are displayed.
		/// </summary>
		[Description("Determines when the column visibility commands are displayed.")]
		[DefaultValue(ColumnCommandsVisibility.All)]
		public ColumnCommandsVisibility ColumnCommandsVisibility
		{
			get { return mColumnCommandsVisibility; }
			set { mColumnCommandsVisibility = value; }
		}

		/// <summary>
		/// Determines when a context menu request will be processed.
		/// </summary>
		[Description("Determines when a context menu request will be processed.")]
		[DefaultValue(ContextMenuVisibility.All)]
		public ContextMenuVisibility MenuVisibility
		{
			get { return mMenuVisibility; }
			set { mMenuVisibility = value; }
		}

		/// <summary>
		/// Determines when the default commands are visible.
		/// </summary>
		[Description("Determines when the default commands are visible.")]
		[DefaultValue(ContextMenuVisibility.All)]
		public ContextMenuVisibility DefaultCommandsVisibility
		{
			get { return mDefaultCommandsVisibility; }
			set { mDefaultCommandsVisibility = value; }
		}

		/// <summary>
		/// Gets the list of items to be displayed when there is valid selection in
		/// the grid view.
		/// </summary>
		[Description("Gets the list of items to be displayed when there is valid selection in the grid view.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<MenuCommand> SelectionCommands
		{
			get { return mSelectionCommands; }
		}

		/// <summary>
		/// Gets the list of items to be displayed when there is no selection in the
		/// grid view.
		/// </summary>
		[Description("Gets the list of items to be displayed when there is no selection in the grid view.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<MenuCommand> NoSelectionCommands
		{
			get { return mNoSelectionCommands; }
		}

		/// <summary>
		/// Gets the list of default items, that are always displayed in the context menu.
		/// </summary>
		[Description("Gets the list of default items, that are always displayed in the context menu.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<MenuCommand> DefaultCommands
		{
			get { return mDefaultCommands; }
		}

		#region Constructor
		/// <summary>
		/// Creates and initializes a new <see cref="GridViewExContextMenuManager"/>.
		/// </summary>
		public GridViewExContextMenuManager()
		{
			mSelectionCommands = new List<MenuCommand>();
			mNoSelectionCommands = new List<MenuCommand>();
			mDefaultCommands = new List<MenuCommand>();
			mDefaultCommandsVisibility = ContextMenuVisibility.All;
			mColumnCommandsVisibility = ColumnCommandsVisibility.All;
			mMenuVisibility = ContextMenuVisibility.All;
			mCommandsToDisplay = new List<MenuCommand>();

			// Create ContextMenuStrip
			mMenuStrip = new ContextMenuStrip();
			mCreatedDropDowns = new List<ToolStripDropDown>();
			mCreatedItems = new List<ToolStripMenuItem>();
		}
		#endregion

		#region IGridViewExContextMenuManager Members

		/// <summary>
		/// CanProcessMenuRequest stores the click's display mode in mDisplayMode, and
		/// ProcessMenuRequest reads it. The two calls must stay in this order and run together for
		/// each request.
		/// </summary>
		void IGridViewExContextMenuManager.OnContextMenuRequest(GridViewExContextMenuDisplayEventArgs e)
		{
			if (!CanProcessMenuRequest(e))
				return;
			ProcessMenuRequest(e);
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Executes one of the registered menu commands.
		/// </summary>
		/// <param name="text">
		/// The text of the command to execute.
		/// </param>
		public void ExecuteCommand(string text)
		{
			MenuCommand command = FindCommand(text);
			if (command != null)
				command.PerformExecute();
		}

		/// <summary>
		/// Finds the command with text specified or <code>null</code>.
		/// </summary>
		/// <param name="text">
		/// The text of the command to search.
		/// </param>
		/// <returns>
		/// The command with the specified text or <code>null</code> if no commands
		/// with this text.
		/// </returns>
		public MenuCommand FindCommand(string text)
		{
			// The lists are searched in the order selection, no-selection, default. If the same
			// text is in more than one list, the earlier list wins.
			foreach (MenuCommand command in mSelectionCommands)
				if (command.Text == text)
					return command;
			foreach (MenuCommand command in mNoSelectionCommands)
				if (command.Text == text)
					return command;
			foreach (MenuCommand command in mDefaultCommands)
				if (command.Text == text)
					return command;
			return null;
		}

        /// <summary>
        /// Returns an array of all available commands
        /// </summary>
		public MenuCommand[] AllCommands
        {
            // Builds a new array on each call, in the same list order as FindCommand. Child
            // commands are not included.
            get
            {
                List<MenuCommand> list = new List<MenuCommand>();
                list.AddRange(mSelectionCommands);
                list.AddRange(mNoSelectionCommands);
                list.AddRange(mDefaultCommands);
                return list.ToArray();
            }
        }
		#endregion

		#region Protected methods

		/// <summary>
		/// Determines whether we should process the invoked menu request, depending on the current settings.
		/// </summary>
		/// <param name="e">
		/// A <see cref="GridViewExContextMenuDisplayEventArgs"/> that represents
		/// the data for this event.
		/// </param>
		/// <returns>
		/// <code>true</code> if the event should be processed, otherwise <code>false</code>.
		/// </returns>
		protected virtual bool CanProcessMenuRequest(GridViewExContextMenuDisplayEventArgs e)
		{
			GridViewEx gridView = e.Grid;
			// A None menu visibility suppresses every request, column header clicks included.
			if (gridView == null || mMenuVisibility == ContextMenuVisibility.None)
				return false;

			bool showMenu;
			// Check if ColumnHeader
			if (e.ColumnHeaderBounds.Contains(e.HitLocation))
			{
				// Header menus are gated only by the Header column-commands flag, not by the
				// selection flags of MenuVisibility.
				showMenu = ((mColumnCommandsVisibility & ColumnCommandsVisibility.Header) != 0);
				mDisplayMode = MenuDisplayMode.ColumnHeader;
			} 
            else 
            {
				if (e.RowIndex >= 0) 
                {
					// Only the clicked row's own selection decides the mode. Other selected rows
					// do not count.
					bool isSelected = gridView.Rows[e.RowIndex].Selected;
					if (isSelected) 
                    {
						showMenu = ((mMenuVisibility & ContextMenuVisibility.Selection) != 0);
						mDisplayMode = MenuDisplayMode.Selection;
					} 
                    else 
                    {
						showMenu = ((mMenuVisibility & ContextMenuVisibility.NoSelection) != 0);
						mDisplayMode = MenuDisplayMode.NoSelection;
					}
				}
                else 
                {
					// A negative RowIndex (empty area below the rows) is treated the same as
					// clicking an unselected row.
					showMenu = ((mMenuVisibility & ContextMenuVisibility.NoSelection) != 0);
					mDisplayMode = MenuDisplayMode.NoSelection;
				}
			}
			return showMenu;
		}

		/// <summary>
		/// Builds and displays the context menu for the request.
		/// </summary>
		/// <param name="e">
		/// A <see cref="GridViewExContextMenuDisplayEventArgs"/> that represents
		/// the data for this event.
		/// </param>
		protected virtual void ProcessMenuRequest(GridViewExContextMenuDisplayEventArgs e)
		{
			MenuInitializingEventArgs data = new MenuInitializingEventArgs(e, mDisplayMode);
			// Handlers see the mode that has already been decided, and can cancel before any
			// command list is built or the old menu is touched.
			OnMenuInitializing(data);
			if (data.Cancel)
				return;

			List<MenuCommand> previousCommands = new List<MenuCommand>(mCommandsToDisplay);
			mCommandsToDisplay.Clear();
			switch (mDisplayMode) 
            {
				case MenuDisplayMode.ColumnHeader:
					// Add only column visibility commands
					AddColumnVisibilityCommands(e.Grid, mCommandsToDisplay);
					break;
				case MenuDisplayMode.Selection:
					// Order in the menu is the mode's own commands, then the default commands,
					// then the column visibility entries.
					mCommandsToDisplay.AddRange(mSelectionCommands);
					if ((mDefaultCommandsVisibility & ContextMenuVisibility.Selection) != 0)
						mCommandsToDisplay.AddRange(mDefaultCommands);
					if ((mColumnCommandsVisibility & ColumnCommandsVisibility.Selection) != 0)
						AddColumnVisibilityCommands(e.Grid, mCommandsToDisplay);
					break;
				case MenuDisplayMode.NoSelection:
					mCommandsToDisplay.AddRange(mNoSelectionCommands);
					if ((mDefaultCommandsVisibility & ContextMenuVisibility.NoSelection) != 0)
						mCommandsToDisplay.AddRange(mDefaultCommands);
					if ((mColumnCommandsVisibility & ColumnCommandsVisibility.NoSelection) != 0)
						AddColumnVisibilityCommands(e.Grid, mCommandsToDisplay);
					break;
			}
            // With nothing to show, the previous strip and its subscriptions are left as they are
            // and no menu appears.
            if (mCommandsToDisplay.Count == 0)
            {
                mCommandsToDisplay.AddRange(previousCommands);
                return;
            }

			// The strip is reused for every request and BuildContextMenu subscribes again each
			// time. Without unhooking first, handlers would pile up and every notification would
			// be raised once per earlier request.
			ClearReferences(previousCommands);
			mMenuStrip.Items.Clear();

			BuildContextMenu(mCommandsToDisplay, mMenuStrip);
			// HitLocation is in grid client coordinates; Show expects screen coordinates.
			Point hitPoint = e.Grid.PointToScreen(e.HitLocation);
			mMenuStrip.Show(hitPoint);
		}

		/// <summary>
		/// Raises the <see cref="MenuInitializing"/> event.
		/// </summary>
		/// <param name="e">
		/// A <see cref="MenuInitializingEventArgs"/> that represents the data for
		/// this event.
		/// </param>
		protected virtual void OnMenuInitializing(MenuInitializingEventArgs e)
		{
			if (mMenuInitializingEventHandler != null)
				mMenuInitializingEventHandler(this, e);
		}

		/// <summary>
		/// Raises the <see cref="MenuDisplaying"/> event.
		/// </summary>
		/// <param name="e">
		/// A <see cref="MenuDisplayingEventArgs"/> that represents the data for
		/// this event.
		/// </param>
		protected virtual void OnMenuDisplaying(MenuDisplayingEventArgs e)
		{
			if (mMenuDisplayingEventHandler != null)
				mMenuDisplayingEventHandler(this, e);
		}

		/// <summary>
		/// Raises the <see cref="MenuDisplayed"/> event.
		/// </summary>
		/// <param name="e">
		/// A <see cref="MenuEventArgs"/> that represents the data for
		/// this event.
		/// </param>
		protected virtual void OnMenuDisplayed(MenuEventArgs e)
		{
			if (mMenuDisplayedEventHandler != null)
				mMenuDisplayedEventHandler(this, e);
		}

		/// <summary>
		/// Raises the <see cref="MenuClosing"/> event.
		/// </summary>
		/// <param name="e">
		/// A <see cref="MenuClosingEventArgs"/> that represents the data for
		/// this event.
		/// </param>
		protected virtual void OnMenuClosing(MenuClosingEventArgs e)
		{
			if (mMenuClosingEventHandler != null)
				mMenuClosingEventHandler(this, e);
		}

		/// <summary>
		/// Raises the <see cref="MenuClosed"/> event.
		/// </summary>
		/// <param name="e">
		/// A <see cref="MenuEventArgs"/> that represents the data for
		/// this event.
		/// </param>
		protected virtual void OnMenuClosed(MenuEventArgs e)
		{
			if (mMenuClosedEventHandler != null)
				mMenuClosedEventHandler(this, e);
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Recursive. A list with no commands returns before subscribing, so leaf items' drop-downs
		/// are neither hooked nor recorded. Every hooked drop-down is recorded in mCreatedDropDowns
		/// so ClearEventSubscriptions can detach it.
		/// </summary>
		private void BuildContextMenu(List<MenuCommand> commands, ToolStripDropDown menuStrip)
		{
			if (commands.Count == 0)
				return;
			
			mCreatedDropDowns.Add(menuStrip);
			menuStrip.Opening += new CancelEventHandler(MenuStrip_Opening);
			menuStrip.Opened += new EventHandler(MenuStrip_Opened);
			menuStrip.Closing += new ToolStripDropDownClosingEventHandler(MenuStrip_Closing);
			menuStrip.Closed += new ToolStripDropDownClosedEventHandler(MenuStrip_Closed);

			ToolStripMenuItem newMenu;
			foreach (MenuCommand command in commands)
			{
				// A command whose text is exactly "-" becomes a separator. Its other properties
				// and child items are ignored, but it still receives OnAddedToMenu.
				if (command.Text == SEPARATOR_COMMAND_TEXT)
					menuStrip.Items.Add(new ToolStripSeparator());
				else
				{
					newMenu = CreateItemFromCommand(command);
					menuStrip.Items.Add(newMenu);
					mCreatedItems.Add(newMenu);
					BuildContextMenu(command.ChildItems, newMenu.DropDown); // Build Child Menus
				}
				command.OnAddedToMenu(menuStrip);
			}
		}

		private ToolStripMenuItem CreateItemFromCommand(MenuCommand command)
		{
			ToolStripMenuItem item = new ToolStripMenuItem(command.Text, command.Image);
			item.Enabled = command.Enabled;
			// The Click and CheckedChanged handlers cast Tag straight back to MenuCommand, so
			// every created item must carry its command here.
			item.Tag = command;
			item.CheckOnClick = command.CheckOnClick;
			item.CheckState = command.CheckState;
			item.Visible = command.Visible;
			item.Click += new EventHandler(MenuItem_Click);
			item.CheckedChanged += new EventHandler(MenuItem_CheckedChanged);
			return item;
		}

		private void AddColumnVisibilityCommands(GridViewEx grid, List<MenuCommand> list)
		{
			// In header mode the column entries are added flat. Otherwise they go under one
			// submenu entry, preceded by a separator only if something is already listed, so the
			// menu never starts with a separator.
			if (mDisplayMode != MenuDisplayMode.ColumnHeader)
			{
				if (list.Count > 0)
				{
					// Add a Separator
					MenuCommand separatorCommand = new MenuCommand(SEPARATOR_COMMAND_TEXT, null);
					list.Add(separatorCommand);
				}

				MenuCommand columnCommand = new MenuCommand(Resource.MenuItem_ColumnVisibility, null);
				list.Add(columnCommand);
				// Redirects the local list so the loop below fills the submenu's children instead
				// of the top-level list.
				list = columnCommand.ChildItems;
			}

			// Iterate each column
			ColumnVisibilityMenuCommand command;
			foreach (DataGridViewColumn column in grid.Columns)
			{
				// Columns not derived from GridViewExColumnBase are always listed. Derived columns
				// are listed only when AllowHide is set.
				if (!(column is Columns.GridViewExColumnBase) || ((Columns.GridViewExColumnBase)column).AllowHide)
				{
					command = new ColumnVisibilityMenuCommand(column);
					list.Add(command);
				}
			}
		}

		private ToolStripItem FindSelectedItem(ToolStripItemCollection items)
		{
			foreach (ToolStripItem item in items)
				if (item.Selected)
					return item;
			return null;
		}

		/// <summary>
		/// Returns null to suppress a notification. Unless RaiseEventsForAllMenus is set, only the
		/// top-level strip produces events and submenu drop-downs stay silent.
		/// </summary>
		private object GetMenuForEvent(object eventSender)
		{
			object mMenu;
			// Raising events for All Menus?
			if (mRaiseEventsForAllMenus)
			{
				mMenu = eventSender;
			} 
            else 
            {
				mMenu = eventSender == mMenuStrip ? mMenuStrip : null;
			}
			return mMenu;
		}

		private MenuCloseReason GetMenuCloseReason(ToolStripDropDownCloseReason reason)
		{
			// ItemClicked, and any reason not mapped below, are reported as ItemClick.
			MenuCloseReason mCloseReason = MenuCloseReason.ItemClick;
			ToolStripDropDownCloseReason t = reason;
			switch (t)
			{
				case ToolStripDropDownCloseReason.AppClicked:
					mCloseReason = MenuCloseReason.AppClicked;
					break;
				case ToolStripDropDownCloseReason.AppFocusChange:
					mCloseReason = MenuCloseReason.AppFocusChange;
					break;
				case ToolStripDropDownCloseReason.CloseCalled:
					mCloseReason = MenuCloseReason.Manual;
					break;
				case ToolStripDropDownCloseReason.Keyboard:
					mCloseReason = MenuCloseReason.Keyboard;
					break;
			}
			return mCloseReason;
		}

		private void ClearEventSubscriptions()
		{
			foreach (ToolStripDropDown dropDown in mCreatedDropDowns)
			{
				// Removing with a new delegate instance works because delegates compare equal by
				// target and method.
				dropDown.Opening -= new CancelEventHandler(MenuStrip_Opening);
				dropDown.Opened -= new EventHandler(MenuStrip_Opened);
				dropDown.Closing -= new ToolStripDropDownClosingEventHandler(MenuStrip_Closing);
				dropDown.Closed -= new ToolStripDropDownClosedEventHandler(MenuStrip_Closed);
			}
			foreach (ToolStripMenuItem item in mCreatedItems)
			{
				item.Click -= new EventHandler(MenuItem_Click);
				item.CheckedChanged -= new EventHandler(MenuItem_CheckedChanged);
			}
			mCreatedDropDowns.Clear();
			mCreatedItems.Clear();
		}

		private void ClearReferences(List<MenuCommand> commands)
		{
			ClearEventSubscriptions();
			foreach (MenuCommand command in commands)
				command.OnRemovedFromMenu();
		}

		/// <summary>
		/// Only an item-click close can be vetoed, and only by the highlighted item's command
		/// through CloseMenuOnClick. Items without a MenuCommand tag, and all other reasons, allow
		/// the close.
		/// </summary>
		private bool CanCloseMenu(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
			{
				ToolStripDropDown dropDown = (ToolStripDropDown)sender;
				ToolStripItem selItem = FindSelectedItem(dropDown.Items);
				if (selItem != null)
				{
					MenuCommand command = selItem.Tag as MenuCommand;
					if (command != null)
						return command.CloseMenuOnClick;
				}
			}
			return true;
		}

		private void MenuStrip_Opening(object sender, CancelEventArgs e)
		{
			object mMenu = GetMenuForEvent(sender);
			if (mMenu != null)
			{
				MenuDisplayingEventArgs data = new MenuDisplayingEventArgs(mMenu, mDisplayMode);
				OnMenuDisplaying(data);
				// Overwrites any earlier Cancel value with the handler's answer.
				e.Cancel = data.Cancel;
			}
		}

		private void MenuStrip_Opened(object sender, EventArgs e)
		{
			object mMenu = GetMenuForEvent(sender);
			if (mMenu == null)
				return;

			MenuEventArgs data = new MenuEventArgs(mMenu);
			OnMenuDisplayed(data);
		}

		private void MenuStrip_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			// Check for Item Close
			if (!CanCloseMenu(sender, e))
			{
				e.Cancel = true;
				return;
			}
			
			// Raise event
			object mMenu = GetMenuForEvent(sender);
			if (mMenu != null)
			{
				MenuClosingEventArgs data = new MenuClosingEventArgs(mMenu, GetMenuCloseReason(e.CloseReason));
				OnMenuClosing(data);
				e.Cancel = data.Cancel;
			}
		}

		private void MenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
		{
			object mMenu = GetMenuForEvent(sender);
			if (mMenu == null)
				return;

			MenuEventArgs data = new MenuEventArgs(mMenu);
			OnMenuClosed(data);
		}

		private void MenuItem_CheckedChanged(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			MenuCommand command = (MenuCommand)item.Tag;
			// Update check state
			command.CheckState = item.CheckState;
		}

		private void MenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			MenuCommand command = (MenuCommand)item.Tag;
			// Perform command
			command.PerformExecute();
			// Runs after Execute so the item shows any check state the command changed itself.
			item.CheckState = command.CheckState;
		}
		#endregion

		#region Visual Studio support (Does nothing on client)
		private void InitializeComponent()
		{
		}
		#endregion
	}
}
