/*
 * Shows a clickable text label beside an image box, used as a navigation link. When inactive, the
 * text is link blue and no image is shown; when active, the text is black and the stored image
 * appears. Clicking the text raises LinkClicked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VimIntegrityClient.Controls
{
   public class NavigationImageLabel : UserControl
   {
      public EventHandler LinkClicked;

      private bool mActive;

      private Image mImage;

      private IContainer components;

      private PictureBox mArrowPictureBox;

      private Label mTextLabel;

      /// <summary>
      /// Used by both the constructor and the inactive state, so the initial look matches Active
      /// being false.
      /// </summary>
      private readonly Color mLinkColor = Color.FromArgb(0, 102, 255);

      public NavigationImageLabel()
      {
         InitializeComponent();
         mTextLabel.ForeColor = mLinkColor;
      }

      public bool Active
      {
         get { return mActive; }
         set
         {
            if (mActive != value)
            {
               mActive = value;
               SetCurrentState();
            }
         }
      }

      [Localizable(true)]
      public string LabelText
      {
         get { return mTextLabel.Text; }
         set { mTextLabel.Text = value; }
      }

      [Browsable(true)]
      public Image Image
      {
         get { return mImage; }
         set
         {
            mImage = value;
            // The image is always stored but only shown while active; SetCurrentState applies it
            // on activation.
            if (mActive)
               mArrowPictureBox.Image = mImage;
         }
      }

      [Browsable(false)]
      public Label Label
      {
         get { return mTextLabel; }
      }

      private void SetCurrentState()
      {
         if (mActive)
         {
            mArrowPictureBox.Image = mImage;
            mTextLabel.ForeColor = Color.Black;
         }
         else
         {
            mArrowPictureBox.Image = null;
            mTextLabel.ForeColor = mLinkColor;
         }
      }

      private void OnLinkClicked(object sender, EventArgs e)
      {
         RaiseLinkClicked();
      }

      private void RaiseLinkClicked()
      {
         // Copying to a local keeps the null check and the call on the same delegate if
         // LinkClicked is reassigned in between.
         EventHandler handler = LinkClicked;
         if (handler != null) handler(this, EventArgs.Empty);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
            components.Dispose();

         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(NavigationImageLabel));
         mArrowPictureBox = new PictureBox();
         mTextLabel = new Label();
         ((ISupportInitialize)mArrowPictureBox).BeginInit();
         SuspendLayout();

         resources.ApplyResources(mArrowPictureBox, "mArrowPictureBox");
         mArrowPictureBox.Name = "mArrowPictureBox";
         mArrowPictureBox.TabStop = false;

         resources.ApplyResources(mTextLabel, "mTextLabel");
         mTextLabel.Name = "mTextLabel";
         mTextLabel.Click += OnLinkClicked;

         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         Controls.Add(mTextLabel);
         Controls.Add(mArrowPictureBox);
         Name = "ImageLabel";
         ((ISupportInitialize)mArrowPictureBox).EndInit();
         ResumeLayout(false);
      }
   }
}
