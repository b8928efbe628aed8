using System;
using System.Collections.Generic;
using System.Collections;

namespace EvteTo.Presentation.GridViewEx.Data {
	/// <summary>
	/// Defines an interface for lists that support custom property sort comparers which can override
	/// the comparers retrieved from the list's element type.
	///	This is especially helpful in cases, when the lists element type is an .Net base type
	///	and cannot implement IComparable and IComparable&lt;T&gt; for sorting purposes.
	/// </summary>
	public interface ISupportCustomSortPropertyComparer {
		/// <summary>
		/// Sets a custom property comparer through the specified property of the lists element type
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property through which the comparer can be used
		/// </param>
		/// <param name="comparer">
		/// The comparer which where can be used through the specified property
		/// </param>
		void SetPropertyComparer(string propertyName, IComparer comparer);

		/// <summary>
		/// Returns the comparer that is set on the specified property
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property that expoese the comparer
		/// </param>
		/// <returns>
		/// The comparer that can be used with the specified property
		/// </returns>
		IComparer GetPropertyComparer(string propertyName);

		/// <summary>
		/// Removes the custom property comparer that may have been set on the specified property.
		/// </summary>
		void RemovePropertyComparer(string propertyName);
	}
}
