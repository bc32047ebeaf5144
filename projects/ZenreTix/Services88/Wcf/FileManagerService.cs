/*
 * Moves document content between callers and the DocumentAgent, with bytes carried as base64 text
 * in both directions. Whole-file calls finish in one request. Part-wise calls keep state between
 * requests in two static concurrent dictionaries, which every service instance shares and which
 * are keyed only by document id. As a result, one id has at most one held read and one pending
 * write at any time. ReadFilePart needs an earlier BeginReadFilePart, and WriteFilePart needs an
 * earlier CreateFile. Otherwise the dictionary indexer throws KeyNotFoundException.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfFileManagerService: each operation runs on the versioned DocumentAgent, whose document
    /// stream travels as base64 text. A part-wise read holds the document's bytes from BeginReadFilePart to
    /// EndReadFilePart; a part-wise write, opened by CreateFile, gathers the parts until EndWriteFilePart stores them as
    /// the document's content. Both are kept under the document's id.
    /// </summary>
    public class FileManagerService : SoWcfService<ZenreTix.Services88.DocumentAgent>, IWcfFileManagerService
    {
        /// <summary>
        /// Bytes of a document held for part-wise reading, stored by BeginReadFilePart and dropped
        /// by EndReadFilePart.
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<int, byte[]> _reads = new System.Collections.Concurrent.ConcurrentDictionary<int, byte[]>();
        /// <summary>
        /// Pending part-wise writes: Item1 is the overwrite flag given to CreateFile, and Item2
        /// gathers the written parts until EndWriteFilePart hands them to the agent.
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<int, System.Tuple<bool, System.IO.MemoryStream>> _writes = new System.Collections.Concurrent.ConcurrentDictionary<int, System.Tuple<bool, System.IO.MemoryStream>>();

        public global::ZenreTix.Services88.Wcf.WcfFileManager.CreateFileResponse CreateFile(global::ZenreTix.Services88.Wcf.WcfFileManager.CreateFileRequest request)
        {
            // Assigning through the indexer replaces any pending write for the same id, so parts
            // gathered before a second CreateFile are discarded. The agent is not used here.
            return Execute(request, agent => { _writes[request.DocumentId] = System.Tuple.Create(request.OverwriteExistingStream, new System.IO.MemoryStream()); return new global::ZenreTix.Services88.Wcf.WcfFileManager.CreateFileResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfFileManager.ReadFileResponse ReadFile(global::ZenreTix.Services88.Wcf.WcfFileManager.ReadFileRequest request)
        {
            return Execute(request, agent =>
            {
                // The whole document is read into memory at once. Length reports the byte count,
                // not the base64 length: 3 bytes give 4 base64 characters and Length 3.
                var data = Read(agent, request.DocumentId);
                return new global::ZenreTix.Services88.Wcf.WcfFileManager.ReadFileResponse { FileName = agent.GetDocumentEntity(request.DocumentId).Name, Length = data.Length, Response = System.Convert.ToBase64String(data) };
            });
        }

        public global::ZenreTix.Services88.Wcf.WcfFileManager.WriteFileResponse WriteFile(global::ZenreTix.Services88.Wcf.WcfFileManager.WriteFileRequest request)
        {
            // The full document arrives as base64 in one request and always replaces the current
            // content, because the overwrite argument is fixed to true.
            return Execute(request, agent => { agent.SetDocumentStream(agent.GetDocumentEntity(request.DocumentId), System.Convert.FromBase64String(request.Document).ToStream(), true); return new global::ZenreTix.Services88.Wcf.WcfFileManager.WriteFileResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfFileManager.BeginReadFilePartResponse BeginReadFilePart(global::ZenreTix.Services88.Wcf.WcfFileManager.BeginReadFilePartRequest request)
        {
            // The assignment expression stores the bytes and yields the same array, so Length is
            // the size of what later ReadFilePart calls will slice. A second begin for the same id
            // replaces the held bytes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfFileManager.BeginReadFilePartResponse { FileName = agent.GetDocumentEntity(request.DocumentId).Name, Length = (_reads[request.DocumentId] = Read(agent, request.DocumentId)).Length });
        }

        public global::ZenreTix.Services88.Wcf.WcfFileManager.ReadFilePartResponse ReadFilePart(global::ZenreTix.Services88.Wcf.WcfFileManager.ReadFilePartRequest request)
        {
            return Execute(request, agent =>
            {
                // Length in the response is the size of the part actually returned, which the
                // caller should use to advance its position.
                var part = BlobManagerService.Part(_reads[request.DocumentId], request.FilePosition, request.Length);
                return new global::ZenreTix.Services88.Wcf.WcfFileManager.ReadFilePartResponse { Response = System.Convert.ToBase64String(part), Length = part.Length };
            });
        }

        public global::ZenreTix.Services88.Wcf.WcfFileManager.EndReadFilePartResponse EndReadFilePart(global::ZenreTix.Services88.Wcf.WcfFileManager.EndReadFilePartRequest request)
        {
            // TryRemove makes ending a read that was never begun, or ending it twice, a no-op
            // instead of an error.
            return Execute(request, agent => { _reads.TryRemove(request.DocumentId, out _); return new global::ZenreTix.Services88.Wcf.WcfFileManager.EndReadFilePartResponse(); });
        }

        // The write was opened by CreateFile, which tells whether it replaces existing content.
        public global::ZenreTix.Services88.Wcf.WcfFileManager.BeginWriteFilePartResponse BeginWriteFilePart(global::ZenreTix.Services88.Wcf.WcfFileManager.BeginWriteFilePartRequest request)
        {
            // Touches neither dictionary, so whether it is called has no effect on the write that
            // follows.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfFileManager.BeginWriteFilePartResponse());
        }

        public global::ZenreTix.Services88.Wcf.WcfFileManager.WriteFilePartResponse WriteFilePart(global::ZenreTix.Services88.Wcf.WcfFileManager.WriteFilePartRequest request)
        {
            return Execute(request, agent =>
            {
                var data = _writes[request.DocumentId].Item2;
                var part = System.Convert.FromBase64String(request.DocumentData);
                // Each part is placed at its own FilePosition, so parts may arrive in any order.
                // For example, writing 4 bytes at 4 and then 4 bytes at 0 still yields 8 bytes in
                // order. A position past the end makes MemoryStream zero-fill the gap.
                data.Position = request.FilePosition;
                data.Write(part, 0, part.Length);
                return new global::ZenreTix.Services88.Wcf.WcfFileManager.WriteFilePartResponse();
            });
        }

        public global::ZenreTix.Services88.Wcf.WcfFileManager.EndWriteFilePartResponse EndWriteFilePart(global::ZenreTix.Services88.Wcf.WcfFileManager.EndWriteFilePartRequest request)
        {
            return Execute(request, agent =>
            {
                // With no pending write for the id, nothing is stored and an empty response is
                // still returned.
                if (_writes.TryRemove(request.DocumentId, out var write))
                {
                    // The position is left after the last part written, so it is reset so that the
                    // stream is handed over from its first byte.
                    write.Item2.Position = 0;
                    agent.SetDocumentStream(agent.GetDocumentEntity(request.DocumentId), write.Item2, write.Item1);
                }
                return new global::ZenreTix.Services88.Wcf.WcfFileManager.EndWriteFilePartResponse();
            });
        }

        /// <summary>
        /// The using block disposes the agent's stream even when copying it to the array throws.
        /// </summary>
        private static byte[] Read(ZenreTix.Services88.DocumentAgent agent, int documentId)
        {
            using (var stream = agent.GetDocumentStream(documentId))
                return stream.ToByteArray();
        }
    }
}
