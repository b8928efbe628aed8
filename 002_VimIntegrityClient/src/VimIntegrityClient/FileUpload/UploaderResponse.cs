using System;
using System.Xml.Serialization;

namespace VimIntegrityClient.FileUpload
{

   /// <summary>
   /// Response data received from the server after an upload request.
   /// </summary>
   [XmlType("response")]
   [Serializable()]
   public class UploaderResponse
   {
      /// <summary>
      /// Status code returned by the server.
      /// </summary>
      private StatusCodeType mCodeType;

      /// <summary>
      /// Message returned by the server.
      /// </summary>
      private string mMessage;

      /// <summary>
      /// Uploaded file Id.
      /// </summary>
      private string mFileId;

      /// <summary>
      /// Retrieves the status code returned by the server.
      /// </summary>
      public StatusCodeType CodeType
      {
         get { return mCodeType; }
      }

      /// <summary>
      /// The XML reply holds the status as a number; this integer property is what the serializer
      /// binds to, and it is hidden from code completion so callers use CodeType.
      /// </summary>
      [XmlElement(ElementName = "statusCode"),
      System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)
      ]
      public Int32 StatusCode
      {
         // The cast keeps any integer, even one with no named member, which
         // GetMessageFromStatusCode then treats as unknown.
         set { mCodeType = (StatusCodeType)value; }
         get { return (Int32)mCodeType; }
      }

      [XmlElement(ElementName = "message", Type = typeof(string))]
      public string Message
      {
         get { return mMessage; }
         set { mMessage = value; }
      }


      [XmlElement(ElementName = "file-id", Type = typeof(string))]
      public string FileId
      {
         get { return mFileId; }
         set { mFileId = value; }
      }

      /// <summary>
      /// Default constructor.
      /// </summary>
      public UploaderResponse()
      {
         // A reply that has no statusCode element reads back as Success with an empty message and
         // file id.
         mCodeType = StatusCodeType.Success;
         mMessage = string.Empty;
         mFileId = string.Empty;
      }
   }
}
