/*
 * Edits a TextWithImage value as a square image editor beside a text editor. SetData splits the
 * value between the two children, GetData rebuilds it from them, and a change in either child is
 * raised as one DataChanged event. PositionControls lays the children out from this control's size
 * at construction and on each resize, and UpdateReadonly combines the three read-only flags into
 * each child.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Painters;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Controls.Editors
{
   [ToolboxItem(false)]
   public class TextWithImageEditor : Control, IGenericDataEditor< TextWithImage >
   {
      #region Events
      /// <summary>
      /// Raised when either child editor reports a change; it carries no arguments, so handlers
      /// can't tell which part changed.
      /// </summary>
      public event DataChangedEventHandler DataChanged;
      #endregion
      #region Private Members
      private ImageEditor mImageEditor;
      private TextEditor mTextEditor;
      private bool mReadonlyText = false;
      private bool mReadonlyImage = false;
      private bool mReadonly = false;
      private PaintPosition mTextPosition;
      private PaintPosition mImagePosition;
      #endregion
      #region Public Properties
      public PaintPosition TextPosition
      {
         get
         {
            return mTextPosition;
         }
         set
         {
            mTextPosition = value;
         }
      }
      /// <summary>
      /// Only PaintPosition.Right is handled specially; any other value puts the image on the left.
      /// Setting it does not re-layout until PositionControls runs again, for example on the next
      /// resize.
      /// </summary>
      public PaintPosition ImagePosition
      {
         get
         {
            return mImagePosition;
         }
         set
         {
            mImagePosition = value;
         }
      }
      #endregion
      #region Construction And Destruction
      //-------------------------------------------------------
      // Construction And Destruction
      //-------------------------------------------------------
      public TextWithImageEditor()
      {
         mImageEditor = new ImageEditor();
         mTextEditor = new TextEditor();
         mImageEditor.DataChanged+=new DataChangedEventHandler(mImageEditor_DataChanged);
         mTextEditor.DataChanged+=new DataChangedEventHandler(mTextEditor_DataChanged);

         PositionControls();
         this.Controls.Add(mImageEditor);
         this.Controls.Add(mTextEditor);

      }

      private void mTextEditor_DataChanged()
      {
         OnDataChanged();
      }

      private void mImageEditor_DataChanged()
      {
         OnDataChanged();
      }

      #endregion

      #region Public Methods
      /// <summary>
      /// The image gets a square whose side is the control's height, and the text takes the
      /// remaining width. For example, Width 200 and Height 20 give a 20x20 image and a 180x20 text
      /// editor.
      /// </summary>
      public void PositionControls()
      {
         if ( mImagePosition == PaintPosition.Right )
         {
            // Image on the right: the text starts at x 0, vertically centered, and the image is
            // placed just after the text's final width.
            mTextEditor.Location = new Point(0,(Height - mTextEditor.Height)/2);
            mTextEditor.Size = new Size(Width - Height,Height);
            mImageEditor.Size = new Size(Height, Height);
            mImageEditor.Location = new Point(mTextEditor.Width, 0);
         }
         else
         {
            mImageEditor.Location = new Point(0, 0);
            mImageEditor.Size = new Size(Height, Height);
            mTextEditor.Size = new Size(Width - Height, Height);
            // Centers the text in the space right of the image; if the text editor keeps the width
            // it was given, this term is zero and the text starts at x 20.
            mTextEditor.Location = new Point(Height + (Width - Height - mTextEditor.Width) / 2, (Height - mTextEditor.Height) / 2);
         }
         
      }
      protected override void OnSizeChanged(EventArgs e)
      {
         // Children are laid out before base raises SizeChanged, so handlers see the new layout.
         PositionControls();
         base.OnSizeChanged (e);
      }


      #region IGenericDataEditor< TextWithImage > Members
      public void SetData(TextWithImage data)
      {
         // A null value clears both parts by passing null to each child.
         if ( data == null )
         {
            mImageEditor.SetData(null);
            mTextEditor.SetData(null);
            return;
         }
         //Set the image data.
         mImageEditor.SetData(data.Image);
         //Set the text data.
         mTextEditor.SetData(data.Text);
      }

      public TextWithImage GetData()
      {
         return new TextWithImage(mTextEditor.GetData(),mImageEditor.GetData());
      }

      public Control Control
      {
         get
         {
            return this;
         }
      }
      public bool Readonly
      {
         get
         {
            return mReadonly;
         }
         set
         {
            mReadonly = value;
            UpdateReadonly();
         }
      }
      public bool ReadonlyText
      {
         get
         {
            return mReadonlyText;
         }
         set
         {
            mReadonlyText = value;
            UpdateReadonly();
         }
      }
      public bool ReadonlyImage
      {
         get
         {
            return mReadonlyImage;
         }
         set
         {
            mReadonlyImage = value;
            UpdateReadonly();
         }
      }
      #endregion
      #endregion
      #region Protected Members
      protected override void OnEnter(EventArgs e)
      {
         //Focus the text.
         mTextEditor.Focus();
         base.OnEnter (e);
      }
      /// <summary>
      /// A part is read-only when the whole editor is or when its own flag is set, so clearing
      /// Readonly leaves the per-part flags in force.
      /// </summary>
      private void UpdateReadonly()
      {
         mTextEditor.Readonly = mReadonly || mReadonlyText;
         mImageEditor.Readonly = mReadonly || mReadonlyImage;
      }
      protected virtual void OnDataChanged()
      {
         if ( DataChanged != null )
            DataChanged();
      }
      #endregion
   }
}
