namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfBlobManagerService: each operation runs on the versioned BLOBAgent, whose blob stream
    /// travels as base64 text. A part-wise read holds the blob's bytes from BeginReadBlobPart to EndReadBlobPart,
    /// under the blob's id.
    /// </summary>
    public class BlobManagerService : SoWcfService<ZenreTix.Services88.BLOBAgent>, IWcfBlobManagerService
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<int, byte[]> _reads = new System.Collections.Concurrent.ConcurrentDictionary<int, byte[]>();

        public global::ZenreTix.Services88.Wcf.WcfBlobManager.WriteBlobResponse WriteBlob(global::ZenreTix.Services88.Wcf.WcfBlobManager.WriteBlobRequest request)
        {
            return Execute(request, agent => { agent.SetBlobStream(request.BlobId, System.Convert.FromBase64String(request.Blob).ToStream()); return new global::ZenreTix.Services88.Wcf.WcfBlobManager.WriteBlobResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfBlobManager.BeginReadBlobPartResponse BeginReadBlobPart(global::ZenreTix.Services88.Wcf.WcfBlobManager.BeginReadBlobPartRequest request)
        {
            return Execute(request, agent =>
            {
                using (var stream = agent.GetBlobStream(request.BlobId))
                    return new global::ZenreTix.Services88.Wcf.WcfBlobManager.BeginReadBlobPartResponse { Response = (_reads[request.BlobId] = stream.ToByteArray()).Length };
            });
        }

        public global::ZenreTix.Services88.Wcf.WcfBlobManager.ReadBlobPartResponse ReadBlobPart(global::ZenreTix.Services88.Wcf.WcfBlobManager.ReadBlobPartRequest request)
        {
            return Execute(request, agent =>
            {
                var part = Part(_reads[request.BlobId], request.BlobPosition, request.Length);
                return new global::ZenreTix.Services88.Wcf.WcfBlobManager.ReadBlobPartResponse { Response = System.Convert.ToBase64String(part), Length = part.Length };
            });
        }

        public global::ZenreTix.Services88.Wcf.WcfBlobManager.EndReadBlobPartResponse EndReadBlobPart(global::ZenreTix.Services88.Wcf.WcfBlobManager.EndReadBlobPartRequest request)
        {
            return Execute(request, agent => { _reads.TryRemove(request.BlobId, out _); return new global::ZenreTix.Services88.Wcf.WcfBlobManager.EndReadBlobPartResponse(); });
        }

        /// <summary>
        /// The bytes from the position on, at most the length asked for (fewer at the end).
        /// </summary>
        internal static byte[] Part(byte[] data, long position, int length)
        {
            var part = new byte[System.Math.Max(0, System.Math.Min(length, data.Length - position))];
            System.Array.Copy(data, position, part, 0, part.Length);
            return part;
        }
    }
}
