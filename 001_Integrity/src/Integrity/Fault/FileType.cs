namespace Integrity.Fault {

   /// <summary>
   /// Kind of an uploaded file, as FileUploadUnsupportedFileType reports it.
   /// </summary>
   public enum FileType {
      Unknown,
   }
}
