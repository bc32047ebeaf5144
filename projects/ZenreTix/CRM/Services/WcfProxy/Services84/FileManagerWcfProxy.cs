/*
 * Implements IFileManager by forwarding every call to the remote file manager service through the
 * inherited Execute helper. Each method passes Execute two delegates: the first fills in the
 * request object that Execute supplies, and the second sends that request to the matching service
 * operation. Any output values are then copied from the typed response. The part methods come in
 * Begin, part and End groups keyed by document id. This class keeps no state between those calls,
 * so their order is left to the caller and the service.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services84.Wcf;
    using ZenreTix.Services84.Wcf.WcfFileManager;

    /// <summary>
    /// Provides a proxy implementation for the FileManager service
    /// </summary>
    [AgentRemote(typeof(IFileManager), ServiceAgentVersion.Services84)]
    public class FileManagerWcfProxy : SoWcfClient<IWcfFileManagerService>, IFileManager
    {
        /// <inheritdoc />
        public void CreateFile(int documentId, bool overwriteExistingStream)
        {
            // The response is discarded, so this method returns nothing to the caller.
            Execute<CreateFileRequest, CreateFileResponse>(
                request =>
                {
                    request.DocumentId = documentId;
                    request.OverwriteExistingStream = overwriteExistingStream;
                },
                (service, request) => service.CreateFile(request));
        }

        /// <inheritdoc />
        public string ReadFile(int documentId, out string fileName, out int length)
        {
            var response = Execute<ReadFileRequest, ReadFileResponse>(
                request =>
                {
                    request.DocumentId = documentId;
                },
                (service, request) => service.ReadFile(request));

            // Both out parameters must be assigned before returning, and they come from the same
            // response as the returned content.
            fileName = response.FileName;
            length = response.Length;

            // The file content comes back as a string in the Response property, not as a byte
            // array.
            return response.Response;
        }

        /// <inheritdoc />
        public void WriteFile(int documentId, string document)
        {
            Execute<WriteFileRequest, WriteFileResponse>(
                request =>
                {
                    request.DocumentId = documentId;
                    request.Document = document;
                },
                (service, request) => service.WriteFile(request));
        }

        /// <inheritdoc />
        public void BeginReadFilePart(int documentId, out string fileName, out long length)
        {
            // Unlike ReadFile, this reports the length as a long rather than an int.
            var response = Execute<BeginReadFilePartRequest, BeginReadFilePartResponse>(
                request =>
                {
                    request.DocumentId = documentId;
                },
                (service, request) => service.BeginReadFilePart(request));

            length = response.Length;
            fileName = response.FileName;
        }

        /// <inheritdoc />
        public string ReadFilePart(int documentId, long filePosition, ref int length)
        {
            // A ref parameter cannot be captured inside a lambda, so its value is copied to a
            // local for the request delegate.
            var tmpLength = length;

            var response = Execute<ReadFilePartRequest, ReadFilePartResponse>(
                request =>
                {
                    request.DocumentId = documentId;
                    request.FilePosition = filePosition;
                    request.Length = tmpLength;
                },
                (service, request) => service.ReadFilePart(request));

            // The caller's length is overwritten with the length the service reports, which may
            // differ from the length requested. For example, asking for 4096 at a position near
            // the end of the file could come back with a smaller number.
            length = response.Length;
            return response.Response;
        }

        /// <inheritdoc />
        public void EndReadFilePart(int documentId)
        {
            Execute<EndReadFilePartRequest, EndReadFilePartResponse>(
                request =>
                {
                    request.DocumentId = documentId;
                },
                (service, request) => service.EndReadFilePart(request));
        }

        /// <inheritdoc />
        public void BeginWriteFilePart(int documentId)
        {
            Execute<BeginWriteFilePartRequest, BeginWriteFilePartResponse>(
                request =>
                {
                    request.DocumentId = documentId;
                },
                (service, request) => service.BeginWriteFilePart(request));
        }

        /// <inheritdoc />
        public void WriteFilePart(int documentId, long filePosition, string documentData)
        {
            Execute<WriteFilePartRequest, WriteFilePartResponse>(
                request =>
                {
                    request.DocumentId = documentId;
                    // The position is sent as given, and this method does not check it against any
                    // length reported earlier.
                    request.FilePosition = filePosition;
                    request.DocumentData = documentData;
                },
                (service, request) => service.WriteFilePart(request));
        }

        /// <inheritdoc />
        public void EndWriteFilePart(int documentId)
        {
            // Like the other End calls, only the document id is sent.
            Execute<EndWriteFilePartRequest, EndWriteFilePartResponse>(
                request =>
                {
                    request.DocumentId = documentId;
                },
                (service, request) => service.EndWriteFilePart(request));
        }
    }
}
