using System;

namespace EvteTo.Presentation.GridViewEx.Data {
	/// <summary>
	/// Interface that defines the methods and properties IStringPropertyFilter implementations should provide.
	/// Used in conjunction with IFilterable in order to provide filtering support to BindingCollection instances.
	/// </summary>
	public interface IStringPropertyFilter : IFilter, IDisposable {
		/// <summary>
		/// Used to set the properties which should be filtered on and the filter string
		/// </summary>
		/// <param name="propertyNames">
		/// The property names of the properties that should be filtered.
		/// </param>
		/// <param name="filterString">
		/// The filter string which should be used when filtering.
		/// </param>
		void SetFilter(string[] propertyNames, string filterString);
	}
}
