/*
 * Implements the file-manager interface on the client side by forwarding each call to a remote WCF
 * service through the inherited Execute helper. Every method hands Execute two anonymous methods:
 * the first copies the arguments onto a typed request object, and the second calls the matching
 * operation on the service contract with that request. The typed response that comes back has its
 * fields copied into the return value and any out or ref parameters. The class declares no fields,
 * so the order of the Begin, part and End calls for reads and writes is left to the caller and the
 * service.
 */
using System.ServiceModel.Description;

using ZenreTix.CRM.Services.Reflection;

using ZenreTix.Services87;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    #region FileManager.WcfProxy (AgentRemoteAttribute)

    /// <summary>
    /// Ties this proxy to the IFileManager interface and to the Services87 agent version through
    /// the attribute's two arguments.
    /// </summary>
    [AgentRemoteAttribute(typeof(ZenreTix.Services87.IFileManager), ServiceAgentVersion.Services87)]
    public class FileManagerWcfProxy : SoWcfClient<IWcfFileManagerService>, IFileManager
    {
        #region IFileManager Members

        public void CreateFile(int documentId, bool overwriteExistingStream)
        {
            // The response is not read, so CreateFile gives the caller no result beyond the call
            // completing.
            Execute<WcfFileManager.CreateFileRequest, WcfFileManager.CreateFileResponse>(delegate(WcfFileManager.CreateFileRequest request)
            {
                request.DocumentId = documentId;
                request.OverwriteExistingStream = overwriteExistingStream;
            },
            delegate(IWcfFileManagerService service, WcfFileManager.CreateFileRequest request)
            {
                return service.CreateFile(request);
            });
        }

        /// <summary>
        /// Reads the whole document in one call, returning its content as a string, with the name
        /// and an int length passed back through out parameters.
        /// </summary>
        public string ReadFile(int documentId, out string fileName, out int length)
        {
            WcfFileManager.ReadFileResponse response = Execute<WcfFileManager.ReadFileRequest, WcfFileManager.ReadFileResponse>(delegate(WcfFileManager.ReadFileRequest request)
            {
                request.DocumentId = documentId;
                
            },
            delegate(IWcfFileManagerService service, WcfFileManager.ReadFileRequest request)
            {
                return service.ReadFile(request);
            });

            // The out parameters are set only after Execute returns, from the response fields; the
            // anonymous methods never touch them.
            fileName = response.FileName;
            length = response.Length;

            return response.Response;
        }

        public void WriteFile(int documentId, string document)
        {
            // Sends the whole document content in one request; the part-based write methods below
            // split the same kind of work across several calls.
            Execute<WcfFileManager.WriteFileRequest, WcfFileManager.WriteFileResponse>(delegate(WcfFileManager.WriteFileRequest request)
            {
                request.DocumentId = documentId;
                request.Document = document;
            },
            delegate(IWcfFileManagerService service, WcfFileManager.WriteFileRequest request)
            {
                return service.WriteFile(request);
            });
        }


        #region TIMED READ METHODS

        /// <summary>
        /// Reports the total length as a long, unlike ReadFile's int, so this path can describe
        /// sizes beyond the int range.
        /// </summary>
        public void BeginReadFilePart(int documentId, out string fileName, out long length)
        {
            WcfFileManager.BeginReadFilePartResponse response = Execute<WcfFileManager.BeginReadFilePartRequest, WcfFileManager.BeginReadFilePartResponse>(delegate(WcfFileManager.BeginReadFilePartRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfFileManagerService service, WcfFileManager.BeginReadFilePartRequest request)
            {
                return service.BeginReadFilePart(request);
            });

            length = response.Length;
            fileName = response.FileName;
        }

        public string ReadFilePart(int documentId, long filePosition, ref int length)
        {
            // C# anonymous methods cannot capture a ref parameter, so the requested length is
            // copied into a local that the request-filling delegate can use.
            int tmpLength = length;

            WcfFileManager.ReadFilePartResponse response = Execute<WcfFileManager.ReadFilePartRequest, WcfFileManager.ReadFilePartResponse>(delegate(WcfFileManager.ReadFilePartRequest request)
            {
                request.DocumentId = documentId;
                request.FilePosition = filePosition;
                request.Length = tmpLength;
            },
            delegate(IWcfFileManagerService service, WcfFileManager.ReadFilePartRequest request)
            {
                return service.ReadFilePart(request);
            });

            // The ref argument is overwritten with the length the service reports. If 4096 was
            // requested, the caller afterwards holds the response's count, not 4096.
            length = response.Length;

            return response.Response;
        }

        public void EndReadFilePart(int documentId)
        {
            Execute<WcfFileManager.EndReadFilePartRequest, WcfFileManager.EndReadFilePartResponse>(delegate(WcfFileManager.EndReadFilePartRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfFileManagerService service, WcfFileManager.EndReadFilePartRequest request)
            {
                return service.EndReadFilePart(request);
            });
        }

        #endregion

        #region TIMED WRITE METHODS

        /// <summary>
        /// Sends only the document id; the data itself follows in WriteFilePart calls.
        /// </summary>
        public void BeginWriteFilePart(int documentId)
        {
            Execute<WcfFileManager.BeginWriteFilePartRequest, WcfFileManager.BeginWriteFilePartResponse>(delegate(WcfFileManager.BeginWriteFilePartRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfFileManagerService service, WcfFileManager.BeginWriteFilePartRequest request)
            {
                return service.BeginWriteFilePart(request);
            });
        }

        /// <summary>
        /// The caller supplies the position with every chunk, because the proxy keeps no offset
        /// between calls.
        /// </summary>
        public void WriteFilePart(int documentId, long filePosition, string documentData)
        {
            Execute<WcfFileManager.WriteFilePartRequest, WcfFileManager.WriteFilePartResponse>(delegate(WcfFileManager.WriteFilePartRequest request)
            {
                request.DocumentId = documentId;
                request.FilePosition = filePosition;
                request.DocumentData = documentData;
            },
            delegate(IWcfFileManagerService service, WcfFileManager.WriteFilePartRequest request)
            {
                return service.WriteFilePart(request);
            });
        }

        /// <summary>
        /// Like EndReadFilePart, this sends only the document id and ignores the response.
        /// </summary>
        public void EndWriteFilePart(int documentId)
        {
            Execute<WcfFileManager.EndWriteFilePartRequest, WcfFileManager.EndWriteFilePartResponse>(delegate(WcfFileManager.EndWriteFilePartRequest request)
            {
                request.DocumentId = documentId;
            },
            delegate(IWcfFileManagerService service, WcfFileManager.EndWriteFilePartRequest request)
            {
                return service.EndWriteFilePart(request);
            });
        }

        #endregion



        #endregion
    }

    #endregion
}
