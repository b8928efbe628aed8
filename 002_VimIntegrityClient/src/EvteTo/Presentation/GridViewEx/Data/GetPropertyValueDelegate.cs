namespace EvteTo.Presentation.GridViewEx.Data {
	/// <summary>
	/// Used to get the value of a property which it knows how to handle
	/// </summary>
	/// <param name="instance">
	/// The object that exposes the property whose value this delegate returns
	/// </param>
	public delegate object GetPropertyValueDelegate(object instance);
}
