/*
 * Adapts a typed IGenericDataEditor<T> to the untyped IDataEditor interface by forwarding the
 * control, read-only flag and data, and re-raising the wrapped editor's DataChanged through its
 * own event.
 */
namespace EvteTo.Presentation.GridViewEx.Controls.Editors
{
	using System;
	using System.Windows.Forms;

	public class IGenericDataEditorToDataEditor<T> : global::EvteTo.Presentation.GridViewEx.Controls.Editors.IDataEditor
	{
		private IGenericDataEditor<T> mEditor;
		private DataChangedEventHandler mDataChangedEventHandler;

		public event DataChangedEventHandler DataChanged
		{
			add { mDataChangedEventHandler += value; }
			remove { mDataChangedEventHandler -= value; }
		}

		public IGenericDataEditorToDataEditor(IGenericDataEditor<T> editor)
		{
			if (editor == null)
				throw new ArgumentNullException("editor");

			// Store editor
			mEditor = editor;
			mEditor.DataChanged += new DataChangedEventHandler(Editor_DataChanged);
		}

		private void Editor_DataChanged()
		{
			if (mDataChangedEventHandler != null)
				mDataChangedEventHandler();
		}

		/// <summary>
		/// Null becomes default(T), and an exact type match is cast directly; otherwise
		/// Convert.ChangeType is tried, e.g. the string "5" with T = int gives 5.
		/// </summary>
		public void SetData(object data)
		{
			if (data == null)
			{
				mEditor.SetData(default(T));
				return;
			}

			if (data.GetType() == typeof(T))
			{
				mEditor.SetData((T)data);
				return;
			}

			object changedType = null;
			try
			{
				// Only InvalidCastException is caught; a FormatException, for example "abc" to
				// int, or an OverflowException reaches the caller.
				changedType = Convert.ChangeType(data, typeof(T));
			}
			catch (InvalidCastException)
			{
				// Nothing to do here, just default it later on
			}
			// Reached with null after a caught cast failure, so the editor is reset to default(T)
			// instead of keeping its old value.
			if (changedType == null)
			{
				mEditor.SetData(default(T));
				return;
			}

			mEditor.SetData((T)changedType);
		}

		public object GetData()
		{
			// The value comes back as object, so a value-type T is returned boxed.
			return mEditor.GetData();
		}

		public Type DataType
		{
			get { return typeof(T); }
		}

		public Control Control
		{
			get { return mEditor.Control; }
		}

		public bool Readonly
		{
			get { return mEditor.Readonly; }
			set { mEditor.Readonly = value; }
		}
	}
}
