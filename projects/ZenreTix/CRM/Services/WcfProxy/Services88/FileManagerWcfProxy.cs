/*
 * Implements IFileManager against the Services88 WCF file manager service, mapping each method
 * onto the service operation of the same name through the inherited Execute. The whole-file calls
 * move a document in one request. The Begin, Part and End groups let a caller move it in pieces
 * addressed by a file position. The proxy holds no fields, so nothing here links those calls
 * except the document id each one sends, and any sequencing the pieces need is left to the caller
 * and the service. Out and ref parameters are filled from reply fields after Execute returns.
 */
using System;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    [AgentRemote(typeof(IFileManager), ServiceAgentVersion.Services88)]
    public class FileManagerWcfProxy : SoWcfClient<ZenreTix.Services88.Wcf.IWcfFileManagerService>, IFileManager
    {
        #region Methods
        public void CreateFile(Int32 documentId, bool overwriteExistingStream)
        {
            // Only the request is built here: the reply that Execute returns is discarded, so the
            // method reports nothing back to its caller.
            Execute<ZenreTix.Services88.Wcf.WcfFileManager.CreateFileRequest, ZenreTix.Services88.Wcf.WcfFileManager.CreateFileResponse>(
                    prepRq =>
                    {
                        prepRq.DocumentId = documentId;
                        prepRq.OverwriteExistingStream = overwriteExistingStream;
                    },
                    (service, rq) => service.CreateFile(rq)
                );
        }

        public string ReadFile(Int32 documentId, out string fileName, out Int32 length)
        {
            var resp = Execute<ZenreTix.Services88.Wcf.WcfFileManager.ReadFileRequest, ZenreTix.Services88.Wcf.WcfFileManager.ReadFileResponse>(
                    prepRq => prepRq.DocumentId = documentId,
                    (service, rq) => service.ReadFile(rq)
                );
            // Out parameters cannot be assigned inside a lambda, so the reply is kept in a local
            // and its FileName and Length are copied out before the Response text is returned.
            fileName = resp.FileName;
            length = resp.Length;
            return resp.Response;
        }

        public void WriteFile(Int32 documentId, string document)
        {
            Execute<ZenreTix.Services88.Wcf.WcfFileManager.WriteFileRequest, ZenreTix.Services88.Wcf.WcfFileManager.WriteFileResponse>(
                    prepRq =>
                    {
                        prepRq.DocumentId = documentId;
                        prepRq.Document = document;
                    },
                    (service, rq) => service.WriteFile(rq)
                );
        }

        public void BeginReadFilePart(Int32 documentId, out string fileName, out long length)
        {
            var resp = Execute<ZenreTix.Services88.Wcf.WcfFileManager.BeginReadFilePartRequest, ZenreTix.Services88.Wcf.WcfFileManager.BeginReadFilePartResponse>(
                    prepRq => prepRq.DocumentId = documentId,
                    (service, rq) => service.BeginReadFilePart(rq)
                );
            // Unlike ReadFile, this length is a long, so the size a caller gets before reading in
            // pieces is not limited to the int range.
            length = resp.Length;
            fileName = resp.FileName;
        }
        public String ReadFilePart(Int32 documentId, long filePosition, ref int length)
        {
            // A ref parameter cannot be captured by a lambda, so its value is copied into a local
            // for the request; a caller asking for 4096 sends 4096 here.
            int tmpLength = length;
            var resp = Execute<ZenreTix.Services88.Wcf.WcfFileManager.ReadFilePartRequest, ZenreTix.Services88.Wcf.WcfFileManager.ReadFilePartResponse>(
                    prepRq =>
                    {
                        prepRq.DocumentId = documentId;
                        prepRq.FilePosition = filePosition;
                        prepRq.Length = tmpLength;
                    },
                    (service, rq) => service.ReadFilePart(rq)
                );
            // The ref value is overwritten with the length the reply reports, so if a 4096 request
            // comes back with 1000, the caller sees 1000 rather than what it asked for.
            length = resp.Length;
            return resp.Response;
        }
        /// <summary>
        /// Sends only the document id, and the reply is ignored.
        /// </summary>
        public void EndReadFilePart(Int32 documentId)
        {
            Execute<ZenreTix.Services88.Wcf.WcfFileManager.EndReadFilePartRequest, ZenreTix.Services88.Wcf.WcfFileManager.EndReadFilePartResponse>(
                    prepRq => prepRq.DocumentId = documentId,
                    (service, rq) => service.EndReadFilePart(rq)
                );
        }

        public void BeginWriteFilePart(Int32 documentId)
        {
            Execute<ZenreTix.Services88.Wcf.WcfFileManager.BeginWriteFilePartRequest, ZenreTix.Services88.Wcf.WcfFileManager.BeginWriteFilePartResponse>(
                    prepRq => prepRq.DocumentId = documentId,
                    (service, rq) => service.BeginWriteFilePart(rq)
                );
        }
        /// <summary>
        /// The proxy neither tracks nor advances a position, so each piece lands at whatever
        /// filePosition the caller supplies.
        /// </summary>
        public void WriteFilePart(Int32 documentId, long filePosition, string documentData)
        {
            Execute<ZenreTix.Services88.Wcf.WcfFileManager.WriteFilePartRequest, ZenreTix.Services88.Wcf.WcfFileManager.WriteFilePartResponse>(
                    prepRq =>
                    {
                        prepRq.DocumentId = documentId;
                        prepRq.FilePosition = filePosition;
                        prepRq.DocumentData = documentData;
                    },
                    (service, rq) => service.WriteFilePart(rq)
                );
        }

        /// <summary>
        /// Like the other Begin and End calls, this sends only the document id and discards the
        /// reply.
        /// </summary>
        public void EndWriteFilePart(Int32 documentId)
        {
            Execute<ZenreTix.Services88.Wcf.WcfFileManager.EndWriteFilePartRequest, ZenreTix.Services88.Wcf.WcfFileManager.EndWriteFilePartResponse>(
                    prepRq => prepRq.DocumentId = documentId,
                    (service, rq) => service.EndWriteFilePart(rq)
                );
        }
        #endregion Methods
    }
}
