using System.Xml.Serialization;

namespace VimIntegrityClient.FileUpload {
	/// <summary>
	/// XmlSerializer writes and reads these members by name under the type name statusCodeType.
	/// Renaming a member or the XmlType name changes the XML text it accepts. No member is 0, so
	/// default(StatusCodeType) matches none of them.
	/// </summary>
	[XmlType("statusCodeType")]
	public enum StatusCodeType {
		/// <summary>
		/// All Operations Completed Successfully
		/// </summary>
		Success = 1001,

		/// <summary>
		/// Uploaded File with given Name already exists at remote machine
		/// </summary>
		FailureFileExists = 1002,

		/// <summary>
		/// Logged in user doesn't not exist at remote machine
		/// </summary>
		FailureNonExistingUser = 1003,

		/// <summary>
		/// Logged in User doesn't  have sufficient privileges to upload the file
		/// </summary>
		FailureNoPrivileges = 1004,

		/// <summary>
		/// No Connection to VUM on Management Server
		/// </summary>
		FailureNoVUMConnection = 1005,

		/// <summary>
		/// File Integrity Check Failed
		/// </summary>
		FailureFileIntegrityCheck = 1006,

		/// <summary>
		/// More space required on partition where patch store is located
		/// </summary>
		FailureNotEnoughSpace = 1007,

		/// <summary>
		/// One or more parameters are invalid
		/// </summary>
		FailureInvalidParameters = 1008,

		/// <summary>
		/// Failed to Extract Package
		/// </summary>
		FailureExtractPackage = 1009,

		/// <summary>
		/// Invalid Session ID in Request
		/// </summary>
		FailureInvalidSession = 1010,

		/// <summary>
		/// Invalid Job ID in Request
		/// </summary>
		FailureInvalidJobId = 1011,

		/// <summary>
		/// File accepted for transfer to remote machine
		/// </summary>
		SuccessJobAcceptedAndRunning = 1012,

		/// <summary>
		/// Unknown error occured
		/// </summary>
		FailureUnknownError = 1013,

		/// <summary>
		/// Checksum doesn't match
		/// </summary>
		FailureInvalidChecksum = 1014,

		/// <summary>
		/// Unable to persist package at remote machine
		/// </summary>
		FailurePersistPackage = 1015,

		/// <summary>
		/// File uploaded is not a supported bundle type.
		/// </summary>
		FailureUnsupportedFile = 1016,

		/// <summary>
		/// The upgrade release is unsupported.
		/// </summary>
		FailureUnsupportedRelease = 1017,

		/// <summary>
		/// The 2000 block has no summaries and starts after a gap from 1017. Numeric checks that
		/// treat 1001–1017 as one range must allow for it.
		/// </summary>
		FailureWebException = 2000,
		FailureIOException = 2001,
		FailureXmlDeserialization = 2002,
		FailureLoginRunning = 2003,
		FailureUploadRunning = 2004,
		FailureCanceledByUser = 2005,
		FailureNoValidProductId = 2006,
		FailureEmptyFile = 2007,
		FailureFileNotFound = 2008
	}
}
