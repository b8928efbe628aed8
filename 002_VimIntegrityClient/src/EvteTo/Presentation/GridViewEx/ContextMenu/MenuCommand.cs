namespace EvteTo.Presentation.GridViewEx.ContextMenu
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// A command shown as an item of a grid's context menu. The context menu manager creates a menu
	/// item from it each time the menu is built. A command whose text is "-" is shown as a separator.
	/// </summary>
	[ToolboxItem(false)]
	public class MenuCommand : Component
	{
		private string mText;
		private Image mImage;
		private bool mEnabled = true;
		private bool mVisible = true;
		private bool mCheckOnClick;
		private CheckState mCheckState = CheckState.Unchecked;
		private bool mCloseMenuOnClick = true;
		private object mTag;
		private readonly List<MenuCommand> mChildItems = new List<MenuCommand>();
		private ToolStripDropDown mOwnerMenu;

		/// <summary>
		/// Raised when the command is performed, e.g. its menu item is clicked.
		/// </summary>
		public event EventHandler Executed;

		public MenuCommand()
			: this(string.Empty, null)
		{
		}

		public MenuCommand(string text, Image image)
		{
			mText = text;
			mImage = image;
		}

		[Localizable(true)]
		public string Text
		{
			get { return mText; }
			set { mText = value; }
		}

		[Localizable(true)]
		[DefaultValue(null)]
		public Image Image
		{
			get { return mImage; }
			set { mImage = value; }
		}

		/// <summary>
		/// Read when the menu item is created, so a change shows the next time the menu opens.
		/// </summary>
		[DefaultValue(true)]
		public bool Enabled
		{
			get { return mEnabled; }
			set { mEnabled = value; }
		}

		[DefaultValue(true)]
		public bool Visible
		{
			get { return mVisible; }
			set { mVisible = value; }
		}

		[DefaultValue(false)]
		public bool CheckOnClick
		{
			get { return mCheckOnClick; }
			set { mCheckOnClick = value; }
		}

		[DefaultValue(CheckState.Unchecked)]
		public CheckState CheckState
		{
			get { return mCheckState; }
			set { mCheckState = value; }
		}

		/// <summary>
		/// False keeps the menu open after the command's item is clicked.
		/// </summary>
		[DefaultValue(true)]
		public bool CloseMenuOnClick
		{
			get { return mCloseMenuOnClick; }
			set { mCloseMenuOnClick = value; }
		}

		[Browsable(false)]
		[DefaultValue(null)]
		public object Tag
		{
			get { return mTag; }
			set { mTag = value; }
		}

		/// <summary>
		/// Commands shown in the submenu of this command's item.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<MenuCommand> ChildItems
		{
			get { return mChildItems; }
		}

		/// <summary>
		/// The menu the command is currently shown in, or null.
		/// </summary>
		[Browsable(false)]
		public ToolStripDropDown OwnerMenu
		{
			get { return mOwnerMenu; }
		}

		/// <summary>
		/// Performs the command: raises Executed.
		/// </summary>
		public virtual void PerformExecute()
		{
			OnExecuted(EventArgs.Empty);
		}

		protected virtual void OnExecuted(EventArgs e)
		{
			if (Executed != null)
			{
				Executed(this, e);
			}
		}

		/// <summary>
		/// Called by the context menu manager when an item of the command is put in a menu.
		/// </summary>
		public virtual void OnAddedToMenu(ToolStripDropDown menu)
		{
			mOwnerMenu = menu;
		}

		/// <summary>
		/// Called by the context menu manager when the menu holding the command is rebuilt.
		/// </summary>
		public virtual void OnRemovedFromMenu()
		{
			mOwnerMenu = null;
			foreach (MenuCommand child in mChildItems)
			{
				child.OnRemovedFromMenu();
			}
		}

		public override string ToString()
		{
			return mText ?? string.Empty;
		}
	}
}
