/*
 * A control that shows an Image through a composite painter and lets the user replace it by
 * clicking. When not read-only, a mouse press opens a file dialog limited to common image
 * extensions. A successful load stores a new Bitmap, raises DataChanged and repaints; if loading
 * fails, an error box is shown and the old image stays. SetData only stores the value and does not
 * repaint.
 */
namespace EvteTo.Presentation.GridViewEx.Controls.Editors
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using EvteTo.Presentation.GridViewEx.Painters;

	/// <summary>
	/// The editor for editing image values.
	/// </summary>
	[ToolboxItem(false)]
	public class ImageEditor : Control, IGenericDataEditor<Image>
	{
		private DataChangedEventHandler mDataChangedEventHandler;

		private CompositeCellPainter<Image> mPainter;
		private Image mData;
		private bool mReadonly;

		public event DataChangedEventHandler DataChanged
		{
			add { mDataChangedEventHandler += value; }
			remove { mDataChangedEventHandler -= value; }
		}

		/// <summary>
		/// Creates a new <see cref="ImageEditor"/>.
		/// </summary>
		public ImageEditor()
		{
			CreatePainters();
		}

		public void CreatePainters()
		{
			// Called from the constructor, so OnPaint can rely on mPainter being set.
			mPainter = new CompositeCellPainter<Image>();
			mPainter.Add(new ImageCellPainter());
		}

		public void SetData(Image data)
		{
			mData = data;
		}

		public Image GetData()
		{
			return mData;
		}

		public Control Control
		{
			get { return this; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Paints over the whole client area; mData may be null, for example before SetData is
			// called, and is passed through unchanged.
			mPainter.Paint(e.Graphics, new Rectangle(0, 0, Width, Height), mData);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (!mReadonly)
			{
				// Show file dialog
				OpenFileDialog dlg = new OpenFileDialog();
				dlg.CheckFileExists = true;
				dlg.CheckPathExists = true;
				dlg.Filter = Resource.SelectImageDialogImageFiles + "|*.jpg;*.jpeg;*.bmp;*.png;*.gif;";
				dlg.Multiselect = false;
				dlg.ShowReadOnly = false;
				dlg.Title = Resource.SelectImageDialogTitle;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// The Bitmap constructor throws on unreadable or non-image files, and the
						// catch below turns that into the error message; DataChanged is raised
						// only after the load succeeds.
						mData = new Bitmap(dlg.FileName);
						if (mDataChangedEventHandler != null)
							mDataChangedEventHandler();
						Invalidate();
					}
					catch
					{
						MessageBox.Show(Resource.ImageEditorFailedToLoadFileMessage,
							Resource.ImageEditorFailedToLoadFileTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			// Called in every case, after the dialog has closed, so MouseDown subscribers still
			// see the press.
			base.OnMouseDown(e);
		}

		public bool Readonly
		{
			get { return mReadonly; }
			set { mReadonly = value; }
		}
	}
}
