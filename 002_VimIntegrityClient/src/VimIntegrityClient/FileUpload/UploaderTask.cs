/*
 * Lists four uploader task values; None is zero and therefore the default value.
 */
namespace VimIntegrityClient.FileUpload {
	public enum UploaderTask {
		None, Login, WriteFileStream, Import
	}
}
