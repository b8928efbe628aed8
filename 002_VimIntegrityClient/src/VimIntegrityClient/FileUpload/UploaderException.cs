/*
 * Carries upload errors as an exception holding two optional status codes: one for the failure
 * itself and one for the server's response. The first constructor always fills both codes. The
 * second also wraps an inner exception and accepts nulls, so either code may be absent. The static
 * GetMessageFromStatusCode turns any StatusCodeType into a localized string taken from
 * StringResources. It is independent of any instance, so callers can use it for codes from an
 * exception or from a server response.
 */
using System;
using System.Linq;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.FileUpload
{
   /// <summary>
   /// Represents an error raised during the upload process.
   /// </summary>
   public class UploaderException : Exception
   {
      /// <summary>
      /// Exception status code.
      /// </summary>
      private readonly StatusCodeType? mStatusCode;
      /// <summary>
      /// Http response status code.
      /// </summary>
      private readonly StatusCodeType? mResponseStatusCode;

      /// <summary>
      /// Retrieves the associated exception status code.
      /// </summary>
      public StatusCodeType? StatusCode
      {
         // HasValue is false only when the second constructor was given null for codeType.
         get { return mStatusCode; }
      }


      /// <summary>
      /// Retrieves the http response status code.
      /// </summary>
      public StatusCodeType? ResponseStatusCode
      {
         // Like StatusCode, this can be null only through the second constructor.
         get { return mResponseStatusCode; }
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="message">Custom exception message.</param>
      /// <param name="codeType">Exception status code.</param>
      /// <param name="responseStatus">Http response status code.</param>
      public UploaderException(string message, StatusCodeType codeType, StatusCodeType responseStatus)
         : base(message)
      {
         // Both arguments are non-nullable here, so after this constructor both properties always
         // have a value.
         mStatusCode = codeType;
         mResponseStatusCode = responseStatus;
      }


      /// <summary>
      /// Keeps the inner exception as the cause. Both codes are nullable, so a caller without a
      /// status or response code can pass null and leave that property empty.
      /// </summary>
      public UploaderException(string message, Exception inner, StatusCodeType? codeType, StatusCodeType? responseStatus)
         : base(message, inner)
      {
         mStatusCode = codeType;
         mResponseStatusCode = responseStatus;
      }

      /// <summary>
      /// Converts from numerical error code (received from server) to a readable message.
      /// </summary>
      /// <param name="statusCode">Error code received from the server.</param>
      public static string GetMessageFromStatusCode(StatusCodeType statusCode)
      {
         // Starting from string.Empty means a code with no matching case returns an empty string
         // rather than null.
         string sErrMsg = string.Empty;

         // Every case assigns one resource string and breaks. The numbered resources 1001 to 1017
         // follow the first seventeen cases in order. From FailureWebException on, the resources
         // are named after the enum member instead of a number. For example, FailureInvalidSession
         // maps to resource 1010.
         switch (statusCode)
         {
            // Success codes get a message too, so the method can be called for any status and not
            // only for failures.
            case StatusCodeType.Success:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1001;
               break;
            case StatusCodeType.FailureFileExists:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1002;
               break;
            case StatusCodeType.FailureNonExistingUser:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1003;
               break;
            case StatusCodeType.FailureNoPrivileges:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1004;
               break;
            case StatusCodeType.FailureNoVUMConnection:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1005;
               break;
            case StatusCodeType.FailureFileIntegrityCheck:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1006;
               break;
            case StatusCodeType.FailureNotEnoughSpace:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1007;
               break;
            case StatusCodeType.FailureInvalidParameters:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1008;
               break;
            case StatusCodeType.FailureExtractPackage:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1009;
               break;
            case StatusCodeType.FailureInvalidSession:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1010;
               break;
            case StatusCodeType.FailureInvalidJobId:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1011;
               break;
            // SuccessJobAcceptedAndRunning is a success status, yet it still yields message 1012.
            case StatusCodeType.SuccessJobAcceptedAndRunning:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1012;
               break;
            case StatusCodeType.FailureUnknownError:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1013;
               break;
            case StatusCodeType.FailureInvalidChecksum:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1014;
               break;
            case StatusCodeType.FailurePersistPackage:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1015;
               break;
            case StatusCodeType.FailureUnsupportedFile:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1016;
               break;
            case StatusCodeType.FailureUnsupportedRelease:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode1017;
               break;
            // The cases from here on have no numbered resource and use the member's own name in
            // the resource key.
            case StatusCodeType.FailureWebException:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode_FailureWebException;
               break;
            case StatusCodeType.FailureIOException:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode_FailureIOException;
               break;
            case StatusCodeType.FailureXmlDeserialization:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode_FailureXmlDeserialization;
               break;
            case StatusCodeType.FailureLoginRunning:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode_FailureLoginRunning;
               break;
            case StatusCodeType.FailureUploadRunning:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode_FailureUploadRunning;
               break;
            case StatusCodeType.FailureCanceledByUser:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode_FailureCanceledByUser;
               break;
            case StatusCodeType.FailureNoValidProductId:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode_FailureNoValidProductId;
               break;
            case StatusCodeType.FailureEmptyFile:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode_FailureEmptyFile;
               break;
            case StatusCodeType.FailureFileNotFound:
               sErrMsg = StringResources.NWzHostUpgradeUploadPage_StatusCode_FailureFileNotFound;
               break;
            default:
               // After the assert, the break leaves sErrMsg empty. An unrecognised value cast to
               // StatusCodeType therefore produces an empty message.
               Common.VpxDebug.Assert(false, "Invalid error code returned from server during upload operation");
               break;
         } // switch
         // The result is never null: it is either a resource string or string.Empty.
         return sErrMsg;
      }
   }
}
