namespace EvteTo.Presentation.GridViewEx.Controls.Editors
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Raised by an editor when the user changed its data.
	/// </summary>
	public delegate void DataChangedEventHandler();

	/// <summary>
	/// An editor control for values of the type it reports in DataType.
	/// </summary>
	public interface IDataEditor
	{
		event DataChangedEventHandler DataChanged;

		void SetData(object data);

		object GetData();

		Type DataType { get; }

		Control Control { get; }

		bool Readonly { get; set; }
	}

	/// <summary>
	/// An editor control for values of type T.
	/// </summary>
	public interface IGenericDataEditor<T>
	{
		event DataChangedEventHandler DataChanged;

		void SetData(T data);

		T GetData();

		Control Control { get; }

		bool Readonly { get; set; }
	}
}
