/*
 * Declares a generic list of predefined values of type T that can be read as an array and extended
 * one value at a time.
 */
namespace EvteTo.Presentation.GridViewEx.Data {
	public interface IGenericPredefinedValuesList<T> {
		T[] GetValues();

		void AddValue(T value);
	}
}
