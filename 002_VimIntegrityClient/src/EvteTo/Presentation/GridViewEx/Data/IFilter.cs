using System;

namespace EvteTo.Presentation.GridViewEx.Data {
	/// <summary>
	/// Interface that defines the methods and properties IFilter implementations should provide.
	/// Used in conjunction with IFilterable in order to provide filtering support to BindingCollection instances.
	/// </summary>
	public interface IFilter : IDisposable {
		/// <summary>
		/// Specifies whether the filter should current do filtering or not.
		/// </summary>
		bool IsActive { get; }

		/// <summary>
		/// Event which informs listeners, that the state of the filter has changed.
		/// </summary>
		event EventHandler Changed;

		/// <summary>
		/// Determines whether the specified object passes the criterion that the filter defines
		/// </summary>
		/// <param name="obj">
		/// The object which should be filtered.
		/// </param>
		/// <returns>
		/// True if the object passes the filtering criteria, false otherwise.
		/// </returns>
		bool PassFilter(object obj);
	}
}
