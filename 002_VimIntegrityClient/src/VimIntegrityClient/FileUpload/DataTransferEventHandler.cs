/*
 * Declares the handler signature for events that pass a sender with DataTransferEventArgs.
 */
using System;

namespace VimIntegrityClient.FileUpload {
	public delegate void DataTransferEventHandler(Object sender, DataTransferEventArgs e);
}
