/*
 * Maps the server's XML reply to login and upload requests onto fields; CodeType is marked
 * XmlIgnore, so deserialization never fills it from the XML.
 */
using System.Xml.Serialization;

namespace VimIntegrityClient.FileUpload
{
   public class UploaderResponse
   {
      public UploaderResponse()
      {
      }

      [XmlIgnore]
      public StatusCodeType CodeType;
      [XmlAttribute("type")]
      public string TransferType { get; set; }
      [XmlElement("StatusCode")]
      public int StatusCode { get; set; }
      [XmlElement("StatusMessage")]
      public string StatusMessage { get; set; }
      [XmlElement("Name")]
      public string FileId { get; set; }
   }
}
