namespace EvteTo.Presentation.GridViewEx.Data {
	/// <summary>
	/// Check box style of a tree list node. Inherit takes the style of the parent node, or of the
	/// tree list for a root node.
	/// </summary>
	public enum CheckStyle {
		None,
		CheckBox,
		TriStateCheckBox,
		RadioButton,
		Inherit
	}
}
