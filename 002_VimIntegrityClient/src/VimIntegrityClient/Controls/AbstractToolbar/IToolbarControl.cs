/*
 * Declares an internal interface that exposes a read-write ToolbarObjectGroup.
 */
namespace VimIntegrityClient.Controls.AbstractToolbar {
	internal interface IToolbarControl {
		ToolbarObjectGroup ObjectGroup { get;set;}
	}
}
