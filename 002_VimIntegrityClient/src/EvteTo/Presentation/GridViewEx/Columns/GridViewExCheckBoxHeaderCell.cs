#region Using Derivtives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Painters;

#endregion

namespace EvteTo.Presentation.GridViewEx.Columns {
	/// <summary>
	/// Header cell that paints a checkbox before its image and text, and raises CheckBoxClicked
	/// when the left mouse button is clicked inside the checkbox bounds recorded at the last paint.
	/// </summary>
	public class GridViewExCheckBoxHeaderCell : GridViewExHeaderCellBase {
        #region Fields

        //encapsulates painting mechanism
      	private CompositeCellPainter<TextWithImage> mCompositePainter;

        /// <summary>
        /// represents rectangle that is bounding the checkbox
        /// </summary>
        private Rectangle mCheckBoxBounds;
        
        /// <summary>
        /// represents checkbox location on the screen
        /// </summary>
        private Point mCheckBoxLocation;
        
        /// <summary>
        /// keeps checkbox current size
        /// </summary>
        private Size mCheckBoxSize;

        /// <summary>
        /// keeps data cell location on the screen (to calculate the check box position)
        /// </summary>
        private Point mCellLocation = Point.Empty;

        /// <summary>
        /// The state is kept only here; the rows of the column are never touched by this cell, so
        /// listeners must apply any change themselves.
        /// </summary>
        private CheckBoxState mCheckBoxState = CheckBoxState.UncheckedNormal;
        private bool mShowHeaderCheckBox = true;

        #endregion

        #region Constructors

        public GridViewExCheckBoxHeaderCell() {
			InitializeCellPainter();
		}

        #endregion

        #region Properties

        /// <summary>
        /// Changing the value repaints the whole column, since painting or skipping the checkbox
        /// shifts the image and text that follow it.
        /// </summary>
        public bool ShowHeaderCheckBox {
            get { return mShowHeaderCheckBox; }
            set {
                if (mShowHeaderCheckBox != value) {
                    mShowHeaderCheckBox = value;
                    InvalidateColumn();
                }
            }
        }

        #endregion

        #region Paint methods

        /// <summary>
        /// Order matters: each painter receives the area left by the previous one, so the checkbox
        /// is drawn before the image and the text and pushes them to the right.
        /// </summary>
        private void InitializeCellPainter() {
            this.mCompositePainter = new CompositeCellPainter<TextWithImage>();

            //Setting Border Style
            this.mCompositePainter.Add(new Border3DCellPainter<TextWithImage>());

            //Setting Background
            this.mCompositePainter.Add(new GradientBackgroundCellPainter<TextWithImage>());		
		
			//Sorting Glyphs are On
            this.mCompositePainter.Add<SortOrder>(
                new SortGlyphPainter(), new TypeConverter<TextWithImage, SortOrder>((TextWithImage b) => SortGlyphDirection)
            );

            //Checkbox is drawn here...
            var checkboxPainter = new GenericCellPainter<TextWithImage>(DrawCheckBox, null);
            mCompositePainter.Add(checkboxPainter);
            
            // "Image" is Drawn before text
            this.mCompositePainter.Add<Image>(
                new ImageCellPainter(), new TypeConverter<TextWithImage, Image>((TextWithImage textWithImage) => textWithImage.Image)
            );

			//Drawing Content Text
            //TextCellPainter is being Drawn
            this.mCompositePainter.Add<string>(
                new TextCellPainter(), new TypeConverter<TextWithImage, string>((TextWithImage textWithImage) => textWithImage.Text)
            );
		}

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
			DataGridViewPaintParts paintParts) {
			// formattedValue is dereferenced without a check, so a null formatted value throws
			// here.
			TextWithImage text = new TextWithImage(formattedValue.ToString(), this.Image);
			this.mCompositePainter.Paint(graphics, cellBounds, text);
		}

        /// <summary>
        /// Setting the state repaints the cell even when the value is unchanged.
        /// </summary>
        public CheckBoxState CheckBoxState {
            get { return this.mCheckBoxState; }
            set {
                this.mCheckBoxState = value;
                InvalidateCell();
            }
        }

        //Overriding Clone method to also clone Check Box Property
        public override object Clone() {
            // The checkbox state and painter are not copied; the clone builds its own painter in
            // the constructor and starts unchecked.
            GridViewExCheckBoxHeaderCell cell = (GridViewExCheckBoxHeaderCell) base.Clone();
            cell.mShowHeaderCheckBox = this.mShowHeaderCheckBox;
            return cell;
        }

        /// <summary>
        /// represents delegate to be called when the the header check box is clicked
        /// </summary>
        public event EventHandler<CheckBoxStateChangingEventArgs> CheckBoxClicked;

        /// <summary>
        /// Paints check box in the column header
        /// </summary>
        private Rectangle DrawCheckBox(Graphics graphics, Rectangle availableArea, TextWithImage state) {
            // when check box is not shown header checkbox is not being painted
            if (!this.ShowHeaderCheckBox) {
                // The whole area is returned unchanged so the image and text keep the space the
                // checkbox would use.
                return availableArea;
            }
            mCheckBoxSize = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState);
            Point location = new Point();
            
            // Centers the glyph vertically: for a 13 px glyph in a 24 px area, y = 6 - 12 = -6, so
            // the glyph top sits 6 px below the area top.
            int y = mCheckBoxSize.Height / 2 - availableArea.Height / 2;
            location.Y = availableArea.Location.Y - y;
            location.X = availableArea.Location.X + 2;

            // Bounds and cell location are cached here because click handling relies on them;
            // before the first paint the bounds are empty and no click can hit the checkbox.
            this.mCheckBoxLocation = location;
            this.mCheckBoxBounds = new Rectangle(location, mCheckBoxSize);
            this.mCellLocation = availableArea.Location;
            
            //Draw Check Box...
            CheckBoxRenderer.DrawCheckBox(graphics, this.mCheckBoxLocation, CheckBoxState);

            //after checkbox is painted, remained rectangle is returned
            Rectangle remained = availableArea;
            // Skips the 2 px margin plus the glyph width, e.g. 2 + 13 = 15 px for a 13 px glyph.
            remained.X += 2 + this.mCheckBoxSize.Width;
            remained.Width -= 2 + this.mCheckBoxSize.Width;
            return remained;
        }

        /// <summary>
        /// Handling Mouse clicks on Check Box...
        /// </summary>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e) {
            // Mouse coordinates are relative to the cell, so they are shifted by the cached
            // painted location before testing against the checkbox bounds.
            if (e.Button == MouseButtons.Left && this.ShowHeaderCheckBox) {
                //calculating mouse click point in cell coordinate system
                Point point = new Point(this.mCellLocation.X + e.X, this.mCellLocation.Y + e.Y);
                // if mouse click point is in check box fire check box clicked function
                if (this.mCheckBoxBounds.Contains(point)) {
                    FireCheckBoxClicked();
                    // Flags the click as consumed so that base handling can tell a checkbox click
                    // from a header click.
                    MouseClickHandled = true;
                }
            }
            base.OnMouseClick(e);
        }
        #endregion

        #region CheckBox specific events
        /// <summary>
        /// Fires CheckBoxClicked event, when it is enabled (not null)
        /// </summary>
        protected virtual void FireCheckBoxClicked() {
            // With no subscribers the click is ignored and the state never changes.
            EventHandler<CheckBoxStateChangingEventArgs> handler = this.CheckBoxClicked;
            if (handler != null) {
                CheckBoxStateChangingEventArgs eventArgs = new CheckBoxStateChangingEventArgs(
                    this.mCheckBoxState);
                handler(this, eventArgs);
                // Listeners must set NewState; if they leave it unset the state becomes the enum
                // default.
                if (!eventArgs.Cancel) {
                    this.CheckBoxState = eventArgs.NewState;
                    // repaints Check Box...
                    this.DataGridView.InvalidateCell(this);
                }
            }
        }
        #endregion
    }  

    /// <summary>
    /// Provides arguments for GridViewExCheckBoxClicked delegate
    /// </summary>
    public class GridViewExCheckBoxStateChangingEventArgs : EventArgs {
        #region Fields

        /// <summary>
        /// Cancel stays false unless a handler sets it.
        /// </summary>
        private bool mCancel;
        private CheckBoxState mCurrentState;
        private CheckBoxState mNewState;

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates the event argument object
        /// </summary>
        /// <param name="state">current check box state</param>
        public GridViewExCheckBoxStateChangingEventArgs(CheckBoxState state) {
            this.mCurrentState = state;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets current check box state
        /// </summary>
        public CheckBoxState CurrentState {
            get { return this.mCurrentState; }
            set { this.mCurrentState = value;  }
        }

        /// <summary>
        /// Gets or sets new state of the check box
        /// </summary>
        public CheckBoxState NewState {
            get { return this.mNewState; }
            set { this.mNewState = value; }
        }

        /// <summary>
        /// Gets or sets if the operation should be cancelled
        /// </summary>
        public bool Cancel {
            get { return this.mCancel; }
            set { this.mCancel = value; }
        }
        #endregion
    }
}
