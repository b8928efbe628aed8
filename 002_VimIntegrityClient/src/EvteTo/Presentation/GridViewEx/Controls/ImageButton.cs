/*
 * Draws a button from one of four bitmaps chosen by two mouse flags and the Enabled state, and
 * stretches that bitmap over the whole control. Each mouse handler updates mMouseOver or
 * mMouseDown and calls Invalidate, so OnPaint picks the image again through CurrentImage. A left
 * press sets mMouseDown. The matching left release clears it, and raises Clicked only when the
 * button is enabled and the pointer is still inside.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Controls
{
    /// <summary>
    /// Handlers receive the button itself and no event arguments.
    /// </summary>
    public delegate void ImageButtonClickedEventHandler(ImageButton sender);

    /// <summary>
    /// A button drawn with one image per state: normal, mouse over, pressed and disabled. The
    /// image is stretched to the button's size. Clicked is raised when the left button is released
    /// over the button after being pressed on it.
    /// </summary>
    [ToolboxItem(false)]
    public class ImageButton : Control
    {
        private Bitmap mNormalState;
        private Bitmap mMouseOverState;
        private Bitmap mDownState;
        private Bitmap mDisabledState;
        /// <summary>
        /// Cleared by OnMouseLeave and by OnMouseMove when the pointer leaves the client area
        /// during a drag.
        /// </summary>
        private bool mMouseOver;
        /// <summary>
        /// Set by a left press on this button; only a left release with this flag set can raise
        /// Clicked.
        /// </summary>
        private bool mMouseDown;

        public event ImageButtonClickedEventHandler Clicked;

        public ImageButton()
        {
            // Double buffering with all painting in WM_PAINT keeps the frequent Invalidate calls
            // from flickering. SupportsTransparentBackColor must be set before the transparent
            // BackColor below, because Windows Forms rejects a transparent back colour without it.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            // The button never takes focus when clicked, so it can't be pressed from the keyboard.
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
        }

        public Bitmap NormalState
        {
            get { return mNormalState; }
            // Repaints at once, so a replaced image shows even if the state does not change.
            set { mNormalState = value; Invalidate(); }
        }

        public Bitmap MouseOverState
        {
            get { return mMouseOverState; }
            set { mMouseOverState = value; Invalidate(); }
        }

        public Bitmap DownState
        {
            get { return mDownState; }
            set { mDownState = value; Invalidate(); }
        }

        public Bitmap DisabledState
        {
            get { return mDisabledState; }
            set { mDisabledState = value; Invalidate(); }
        }

        /// <summary>
        /// The image for the current state; a missing state image falls back to the normal one.
        /// </summary>
        private Bitmap CurrentImage
        {
            get
            {
                Bitmap image = null;
                if (!Enabled)
                {
                    image = mDisabledState;
                }
                else if (mMouseDown && mMouseOver)
                {
                    image = mDownState;
                }
                else if (mMouseOver)
                {
                    image = mMouseOverState;
                }
                // For example, a disabled button with no DisabledState still shows NormalState.
                return image ?? mNormalState;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Bitmap image = CurrentImage;
            // Nothing is drawn without an image or on a zero-sized control.
            if (image != null && Width > 0 && Height > 0)
            {
                e.Graphics.DrawImage(image, new Rectangle(0, 0, Width, Height));
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Without this, toggling Enabled would keep showing the old image until the next mouse
            // event.
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mMouseOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mMouseOver = false;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Checks the position itself, because enter and leave alone don't say whether a
            // captured drag is inside the bounds.
            bool over = ClientRectangle.Contains(e.Location);
            if (over != mMouseOver)
            {
                mMouseOver = over;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                mMouseDown = true;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A release whose press began elsewhere does nothing, because mMouseDown is still
            // false.
            if (e.Button == MouseButtons.Left && mMouseDown)
            {
                mMouseDown = false;
                Invalidate();
                // A release outside the bounds only ends the pressed look and raises no Clicked.
                if (Enabled && ClientRectangle.Contains(e.Location) && Clicked != null)
                {
                    Clicked(this);
                }
            }
        }
    }
}
