/*
 * A borderless TextBox that acts as a string editor for a grid and returns itself as the editing
 * control. Any text change marks it as edited. Passing validation or pressing Return raises
 * DataChanged once and clears the mark, so a later commit with no new text change raises nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Controls.Editors {

   [ToolboxItem(false)]
   public class TextEditor : TextBox, IGenericDataEditor<string> {
      private DataChangedEventHandler mDataChanged;
      public event DataChangedEventHandler DataChanged {
         add {
            mDataChanged += value;
         }
         remove {
            mDataChanged -= value;
         }
      }

      private bool mIsEdited;

      public TextEditor() {
         this.BorderStyle = BorderStyle.None;
      }

      #region IGenericDataEditor<string> Members

      /// <summary>
      /// Setting Text here runs OnTextChanged, so loaded data counts as edited until the next
      /// commit.
      /// </summary>
      public void SetData(string data) {
         Text = data;
      }

      public string GetData() {
         return Text;
      }
      #endregion

      public Control Control { get => this; }

      #region Event Handler
      protected override void OnTextChanged(EventArgs e) {
         mIsEdited = true;
         base.OnTextChanged(e);
      }

      protected override void OnValidated(EventArgs e) {
         NotifyDataChanged();
         base.OnValidated(e);
      }

      protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e) {
         if (e.KeyCode == Keys.Return) {
            NotifyDataChanged();
         }
         base.OnPreviewKeyDown(e);
      }
      #endregion

      /// <summary>
      /// The flag is cleared only after handlers run.
      /// </summary>
      protected virtual void NotifyDataChanged() {
         if (!mIsEdited)
            return;
         RaiseDataChanged();
         mIsEdited = false;
      }

      protected virtual void RaiseDataChanged() {
         if (mDataChanged != null) {
            mDataChanged();
         }
      }
      public bool Readonly {
         get {
            return ReadOnly;
         }
         set {
            ReadOnly = value;
            // Setting BackColor explicitly keeps a read-only box white instead of the default
            // grey.
            BackColor = Color.White;
         }
      }
   }
}
