// Stand-in: the update server's file-upload endpoint (HttpListener on 127.0.0.1 at the port of the
// settings: POST /login, multipart POST /upload) and FileUploadManager.ImportFile, which reads an uploaded
// offline bundle (zip with metadata.xml) or upgrade release (zip with release.xml, named .iso as the wizard takes it) into the repository.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Integrity;

namespace StandInServers.Update
{
   public partial class UpdateServer
   {
      /// <summary>Upload reply codes, as the client's status code type numbers them.</summary>
      private const int UploadSuccess = 1001;
      private const int UploadInvalidParameters = 1008;
      private const int UploadInvalidSession = 1010;
      private const int UploadUnknownError = 1013;
      private const string UploadCookie = "vci_upload_session";

      private sealed class PendingImport
      {
         public string Type;
         public XElement Metadata;
      }

      private HttpListener mListener;
      private readonly string mUploadFolder = Path.Combine(Path.GetTempPath(), "update-server-uploads-" + Guid.NewGuid().ToString("N"));
      /// <summary>Upload session cookie value → user.</summary>
      private readonly Dictionary<string, string> mUploadSessions = new Dictionary<string, string>();
      /// <summary>File id → path of the uploaded file.</summary>
      private readonly Dictionary<string, string> mUploadedFiles = new Dictionary<string, string>();
      /// <summary>Import session id → bundle read at upload, waiting for confirm or cancel.</summary>
      private readonly Dictionary<string, PendingImport> mPendingImports = new Dictionary<string, PendingImport>();

      private void AddUploadMethods()
      {
         AddMethod("ImportFile_Task", (id, a) => RunTask(null, "ImportFile", () => ImportFile((FileUploadManager.FileUploadSpec)a[0])));
      }

      /// <summary>The URL the file-upload endpoint answers at (what the extension registry names).</summary>
      public string UploadUrl
      {
         get { return "http://127.0.0.1:" + mSettings.UploadPort + "/vci/fileupload"; }
      }

      /// <summary>Builds the zip of a sample folder (offline bundle or upgrade release) of the data folder.</summary>
      public static string BuildSampleZip(string sourceFolder, string zipPath)
      {
         if (File.Exists(zipPath))
            File.Delete(zipPath);
         ZipFile.CreateFromDirectory(sourceFolder, zipPath);
         return zipPath;
      }

      private void StartUploadEndpoint()
      {
         if (mSettings.UploadPort <= 0 || mListener != null)
            return;
         // The samples beside the repository file, zipped as files to pick in the import wizards.
         string data = Path.GetDirectoryName(Path.GetFullPath(mSettings.RepositoryFile));
         if (Directory.Exists(Path.Combine(data, "offline-bundle")))
            BuildSampleZip(Path.Combine(data, "offline-bundle"), Path.Combine(data, "offline-bundle.zip"));
         if (Directory.Exists(Path.Combine(data, "upgrade-release")))
            BuildSampleZip(Path.Combine(data, "upgrade-release"), Path.Combine(data, "upgrade-release.iso"));
         Directory.CreateDirectory(mUploadFolder);
         mListener = new HttpListener();
         mListener.Prefixes.Add("http://127.0.0.1:" + mSettings.UploadPort + "/");
         mListener.Prefixes.Add("http://localhost:" + mSettings.UploadPort + "/");
         mListener.Start();
         HttpListener listener = mListener;
         Thread t = new Thread(() => Serve(listener));
         t.IsBackground = true;
         t.Name = "update server file upload";
         t.Start();
      }

      private void StopUploadEndpoint()
      {
         HttpListener listener = mListener;
         mListener = null;
         if (listener != null)
         {
            listener.Close();
         }
         if (Directory.Exists(mUploadFolder))
         {
            try { Directory.Delete(mUploadFolder, true); }
            catch (IOException) { }
         }
      }

      private void Serve(HttpListener listener)
      {
         while (listener.IsListening)
         {
            HttpListenerContext ctx;
            try
            {
               ctx = listener.GetContext();
            }
            catch (Exception)
            {
               return;
            }
            ThreadPool.QueueUserWorkItem(delegate { Answer(ctx); });
         }
      }

      private void Answer(HttpListenerContext ctx)
      {
         try
         {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            if (ctx.Request.HttpMethod != "POST")
            {
               ctx.Response.StatusCode = 405;
            }
            else if (path.EndsWith("/login"))
            {
               UploadLogin(ctx);
            }
            else if (path.EndsWith("/upload"))
            {
               UploadFile(ctx);
            }
            else
            {
               ctx.Response.StatusCode = 404;
            }
         }
         catch (Exception e)
         {
            try { Reply(ctx, UploadUnknownError, e.Message, null); }
            catch (Exception) { }
         }
         finally
         {
            ctx.Response.Close();
         }
      }

      /// <summary>The XML reply the client's uploader reads (response / statusCode, message, file-id).</summary>
      private static void Reply(HttpListenerContext ctx, int code, string message, string fileId)
      {
         XElement xml = new XElement("response",
            new XElement("statusCode", code),
            new XElement("message", message ?? ""),
            new XElement("file-id", fileId ?? ""));
         byte[] body = Encoding.UTF8.GetBytes(new XDeclaration("1.0", "utf-8", null) + xml.ToString());
         ctx.Response.ContentType = "text/xml; charset=utf-8";
         ctx.Response.ContentLength64 = body.Length;
         ctx.Response.OutputStream.Write(body, 0, body.Length);
      }

      /// <summary>Form fields username and sessionid: a management-server session the update server is logged in with.</summary>
      private void UploadLogin(HttpListenerContext ctx)
      {
         string form;
         using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
         {
            form = r.ReadToEnd();
         }
         Dictionary<string, string> fields = form.Split('&').Select(p => p.Split(new char[] { '=' }, 2))
            .Where(p => p.Length == 2).ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p[1].Replace('+', ' ')));
         string user, key;
         fields.TryGetValue("username", out user);
         fields.TryGetValue("sessionid", out key);
         bool valid;
         lock (mLock)
         {
            valid = mSession != null && mSession.Key == key && String.Equals(mSession.UserName, user, StringComparison.OrdinalIgnoreCase);
            if (valid)
            {
               string cookie = Guid.NewGuid().ToString("N");
               mUploadSessions[cookie] = user;
               ctx.Response.Cookies.Add(new Cookie(UploadCookie, cookie, "/"));
            }
         }
         Reply(ctx, valid ? UploadSuccess : UploadInvalidSession, valid ? "Logged in" : "No update-server session for this user", null);
      }

      /// <summary>Multipart form with file-size, file-type and file-data; stores the file and answers its id.</summary>
      private void UploadFile(HttpListenerContext ctx)
      {
         Cookie cookie = ctx.Request.Cookies[UploadCookie];
         lock (mLock)
         {
            if (cookie == null || !mUploadSessions.ContainsKey(cookie.Value))
            {
               Reply(ctx, UploadInvalidSession, "Log in first", null);
               return;
            }
         }
         string contentType = ctx.Request.ContentType ?? "";
         int b = contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
         if (b < 0)
         {
            Reply(ctx, UploadInvalidParameters, "Not a multipart form", null);
            return;
         }
         string boundary = "--" + contentType.Substring(b + "boundary=".Length).Trim('"');
         byte[] body;
         using (MemoryStream ms = new MemoryStream())
         {
            ctx.Request.InputStream.CopyTo(ms);
            body = ms.ToArray();
         }
         string fileName;
         byte[] data = FilePart(body, boundary, out fileName);
         if (data == null || data.Length == 0)
         {
            Reply(ctx, UploadInvalidParameters, "The form holds no file data", null);
            return;
         }
         string fileId = Guid.NewGuid().ToString("N") + "-" + Path.GetFileName(fileName ?? "upload.bin");
         string stored = Path.Combine(mUploadFolder, fileId);
         File.WriteAllBytes(stored, data);
         lock (mLock)
         {
            mUploadedFiles[fileId] = stored;
         }
         Reply(ctx, UploadSuccess, "Uploaded " + data.Length + " bytes", fileId);
      }

      /// <summary>The bytes of the form part named file-data, and its file name.</summary>
      private static byte[] FilePart(byte[] body, string boundary, out string fileName)
      {
         fileName = null;
         Encoding latin = Encoding.GetEncoding("ISO-8859-1");
         string text = latin.GetString(body);
         int pos = 0;
         while ((pos = text.IndexOf(boundary, pos, StringComparison.Ordinal)) >= 0)
         {
            int headerStart = pos + boundary.Length + 2;
            int headerEnd = text.IndexOf("\r\n\r\n", headerStart, StringComparison.Ordinal);
            if (headerEnd < 0)
               break;
            string headers = text.Substring(headerStart, headerEnd - headerStart);
            int next = text.IndexOf("\r\n" + boundary, headerEnd, StringComparison.Ordinal);
            if (next < 0)
               next = text.Length;
            if (headers.IndexOf("name=\"file-data\"", StringComparison.OrdinalIgnoreCase) >= 0)
            {
               int f = headers.IndexOf("filename=\"", StringComparison.OrdinalIgnoreCase);
               if (f >= 0)
               {
                  int start = f + "filename=\"".Length;
                  fileName = headers.Substring(start, headers.IndexOf('"', start) - start);
               }
               int dataStart = headerEnd + 4;
               byte[] data = new byte[next - dataStart];
               Array.Copy(body, dataStart, data, 0, data.Length);
               return data;
            }
            pos = next + 2;
         }
         return null;
      }

      #region ImportFile

      private static FileUploadManager.OperationType Operation(string opType)
      {
         string op = (opType ?? "").ToUpperInvariant().Replace("_", "");
         if (op.Contains("CANCEL"))
            return FileUploadManager.OperationType.Cancel;
         if (op.Contains("UPLOADANDCONFIRM"))
            return FileUploadManager.OperationType.UploadAndConfirm;
         if (op.Contains("CONFIRM"))
            return FileUploadManager.OperationType.Confirm;
         return FileUploadManager.OperationType.Upload;
      }

      private static FileUploadManager.FileFunctionalType FileType(string type)
      {
         string t = (type ?? "").ToUpperInvariant();
         if (t.Contains("PATCH") || t.Contains("BUNDLE"))
            return FileUploadManager.FileFunctionalType.Patch;
         if (t.Contains("UPGRADE") || t.Contains("RELEASE"))
            return FileUploadManager.FileFunctionalType.Upgrade;
         throw Fault<Integrity.Fault.FileUploadUnsupportedFileType>("Unsupported file type");
      }

      /// <summary>Upload reads the file and keeps the bundle for confirm or cancel (offline bundles) or
      /// imports it at once (upgrade releases); confirm imports a kept bundle; cancel drops it.</summary>
      private FileUploadManager.FileUploadResponse ImportFile(FileUploadManager.FileUploadSpec spec)
      {
         FileUploadManager.OperationType op = Operation(spec.OpType);
         FileUploadManager.FileUploadResponse response = new FileUploadManager.FileUploadResponse();
         response.Type = spec.FileFunctionalType;
         if (op == FileUploadManager.OperationType.Confirm || op == FileUploadManager.OperationType.Cancel)
         {
            PendingImport pending;
            if (spec.SessionId == null || !mPendingImports.TryGetValue(spec.SessionId, out pending))
            {
               throw Fault<Integrity.Fault.FileUploadNoSessionMatch>("No import session with this id");
            }
            mPendingImports.Remove(spec.SessionId);
            response.SessionId = spec.SessionId;
            response.Details = op == FileUploadManager.OperationType.Confirm ? Import(pending) : null;
            return response;
         }
         FileUploadManager.FileFunctionalType type = FileType(spec.FileFunctionalType);
         string stored;
         if (spec.FilePath == null || !mUploadedFiles.TryGetValue(spec.FilePath, out stored))
         {
            throw new Vmomi.Fault.NotFound("No uploaded file " + spec.FilePath);
         }
         PendingImport bundle = Read(stored, type);
         mUploadedFiles.Remove(spec.FilePath);
         File.Delete(stored);
         response.SessionId = Guid.NewGuid().ToString("N");
         if (type == FileUploadManager.FileFunctionalType.Upgrade || op == FileUploadManager.OperationType.UploadAndConfirm)
         {
            response.Details = Import(bundle);
         }
         else
         {
            mPendingImports[response.SessionId] = bundle;
            PatchBundleDetail detail = new PatchBundleDetail();
            detail.Description = (string)bundle.Metadata.Attribute("description") ?? "";
            detail.Updates = new SoftwareUpdateInfoArray(bundle.Metadata.Elements("update").Select(u =>
            {
               SoftwareUpdate known = FindUpdate((string)u.Attribute("id"));
               return known != null ? known.Info : ReadUpdateInfo(u, new SoftwareUpdateInfo());
            }).ToArray());
            response.Details = detail;
         }
         return response;
      }

      /// <summary>The metadata of an uploaded zip: metadata.xml of an offline bundle, release.xml of an upgrade release.</summary>
      private static PendingImport Read(string zipPath, FileUploadManager.FileFunctionalType type)
      {
         string entryName = type == FileUploadManager.FileFunctionalType.Patch ? "metadata.xml" : "release.xml";
         try
         {
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            {
               ZipArchiveEntry entry = zip.Entries.FirstOrDefault(e => String.Equals(e.Name, entryName, StringComparison.OrdinalIgnoreCase));
               if (entry == null)
               {
                  throw Fault<Integrity.Fault.FileUploadInvalidPackage>("The file is not a valid package");
               }
               using (Stream s = entry.Open())
               {
                  PendingImport p = new PendingImport();
                  p.Type = type.ToString();
                  p.Metadata = XDocument.Load(s).Root;
                  if (type == FileUploadManager.FileFunctionalType.Upgrade ? p.Metadata.Name != "release" : !p.Metadata.Elements("update").Any())
                  {
                     throw Fault<Integrity.Fault.FileUploadInvalidPackage>("The file is not a valid package");
                  }
                  return p;
               }
            }
         }
         catch (InvalidDataException)
         {
            throw Fault<Integrity.Fault.FileUploadInvalidPackage>("The file is not a valid package");
         }
         catch (System.Xml.XmlException)
         {
            throw Fault<Integrity.Fault.FileUploadInvalidPackage>("The file is not a valid package");
         }
      }

      private object Import(PendingImport bundle)
      {
         if (bundle.Type == FileUploadManager.FileFunctionalType.Upgrade.ToString())
         {
            UpgradeReleaseManager.UpgradeRelease release = AddRelease(bundle.Metadata);
            Changed(typeof(UpgradeReleaseManager).FullName, "availableReleases");
            Changed(typeof(UpgradeProductManager).FullName, "availableProduct");
            PostEvent(null, "Imported the upgrade release " + release.DisplayName);
            UpgradePackageDetail detail = new UpgradePackageDetail();
            detail.Release = release;
            detail.Upgrade = ProductsOf(release.Key).FirstOrDefault();
            return detail;
         }
         List<SoftwareUpdateInfo> added = bundle.Metadata.Elements("update").Select(AddUpdate).ToList();
         RepositoryChanged();
         PostEvent(null, "Imported an offline bundle of " + added.Count + " update(s)");
         PatchBundleDetail result = new PatchBundleDetail();
         result.Description = (string)bundle.Metadata.Attribute("description") ?? "";
         result.Updates = new SoftwareUpdateInfoArray(added.ToArray());
         return result;
      }

      #endregion
   }
}
