/*
 * Extends IComparer of T with a settable sort property and sort direction, plus a check for
 * whether a given property descriptor can be compared.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace EvteTo.Presentation.GridViewEx.Data {
	public interface IPropertySortComparer<T> : IComparer<T> {
		PropertyDescriptor SortPropertyCore { get; set; }

		ListSortDirection SortDirectionCore { get; set; }

		bool CanCompare(PropertyDescriptor propDescriptor);
	}
}
