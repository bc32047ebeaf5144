/*
 * Implements IFileManager on the client by forwarding each call to the WCF file manager service.
 * Each method fills a typed request in the first lambda it passes to the inherited Execute, sends
 * it with the matching service call in the second lambda, and copies response fields into its
 * return value or out/ref parameters. Whole-file reads and writes take one call each, while
 * part-wise transfers use Begin, part and End calls. Only the document id ties those calls
 * together, because this class declares no fields.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Wcf.WcfFileManager;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
     /// <summary>
     /// Client side proxy for the file manager WCF service.
    /// </summary>
	[AgentRemoteAttribute(typeof(IFileManager), ServiceAgentVersion.Services86)]
	public class FileManagerWcfProxy : SoWcfClient<IWcfFileManagerService>, IFileManager
	{
        #region IFileManager Members
        /// <summary>
        /// The CreateFileResponse is discarded, so the method has no result to return.
        /// </summary>
        public void CreateFile(int documentId, bool overwriteExistingStream)
        {
            Execute<CreateFileRequest, CreateFileResponse>(request =>
            {
                request.DocumentId = documentId;
                request.OverwriteExistingStream = overwriteExistingStream;
            },
            (service, request) => service.CreateFile(request));
        }

        public string ReadFile(int documentId, out string fileName, out int length)
        {
            // The file name, length and content returned to the caller all come from this one
            // response.
            ReadFileResponse response = Execute<ReadFileRequest, ReadFileResponse>(request =>
            {
                request.DocumentId = documentId;
            },
            (service, request) => service.ReadFile(request));

            fileName = response.FileName;
            length = response.Length;
            return response.Response;
        }

        public void WriteFile(int documentId, string document)
        {
            Execute<WriteFileRequest, WriteFileResponse>(request =>
            {
                request.DocumentId = documentId;
                request.Document = document;
            },
            (service, request) => service.WriteFile(request));
        }

        /// <summary>
        /// Unlike ReadFile, the length comes back as a long, and no content is returned.
        /// </summary>
        public void BeginReadFilePart(int documentId, out string fileName, out long length)
        {
            BeginReadFilePartResponse response = Execute<BeginReadFilePartRequest, BeginReadFilePartResponse>(request =>
            {
                request.DocumentId = documentId;
            },
            (service, request) => service.BeginReadFilePart(request));

            length = response.Length;
            fileName = response.FileName;
        }

        /// <summary>
        /// The ref length goes in as the requested count and comes back as the count the response
        /// reports.
        /// </summary>
        public string ReadFilePart(int documentId, long filePosition, ref int length)
        {
            // A ref parameter cannot be captured inside a lambda, so the requested length is
            // copied into a local first.
            int tmpLength = length;
            ReadFilePartResponse response = Execute<ReadFilePartRequest, ReadFilePartResponse>(request =>
            {
                request.DocumentId = documentId;
                request.FilePosition = filePosition;
                request.Length = tmpLength;
            },
            (service, request) => service.ReadFilePart(request));

            // This overwrites the requested count with the server's value, so callers should read
            // length again after each call.
            length = response.Length;
            return response.Response;
        }

        public void EndReadFilePart(int documentId)
        {
            Execute<EndReadFilePartRequest, EndReadFilePartResponse>(request =>
            {
                request.DocumentId = documentId;
            },
            (service, request) => service.EndReadFilePart(request));
        }

        public void BeginWriteFilePart(int documentId)
        {
            Execute<BeginWriteFilePartRequest, BeginWriteFilePartResponse>(request =>
            {
                request.DocumentId = documentId;
            },
            (service, request) => service.BeginWriteFilePart(request));
        }

        /// <summary>
        /// The position is sent as given, and no order of part writes is checked here.
        /// </summary>
        public void WriteFilePart(int documentId, long filePosition, string documentData)
        {
            Execute<WriteFilePartRequest, WriteFilePartResponse>(request =>
            {
                request.DocumentId = documentId;
                request.FilePosition = filePosition;
                request.DocumentData = documentData;
            },
            (service, request) => service.WriteFilePart(request));
        }

        public void EndWriteFilePart(int documentId)
        {
            Execute<EndWriteFilePartRequest, EndWriteFilePartResponse>(request =>
            {
                request.DocumentId = documentId;
            },
            (service, request) => service.EndWriteFilePart(request));
        }
        #endregion
	}
}
