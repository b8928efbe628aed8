/*
 * Declares an untyped list of predefined values that can be read as an object array, extended one
 * value at a time, and asked for the Type of its values.
 */
using System;

namespace EvteTo.Presentation.GridViewEx.Data {
	public interface IPredefinedValuesList {
		object[] GetValues();

		void AddValue(object value);

		Type ValueType { get; }
	}
}
