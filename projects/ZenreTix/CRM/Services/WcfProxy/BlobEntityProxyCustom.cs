/*
 * Reads a blob from a remote blob manager service as a stream, and writes a whole stream to a blob
 * in one call. GetBlobStream stores the blob id and passes this object to ProviderStream as its
 * read-mode IStreamProvider. BeginRead, Read and EndRead then forward to the service using that
 * stored id, so one instance serves one blob at a time. Blob bytes cross the service as base64
 * text, decoded on read and encoded on write. The chunked write members throw, so writing goes
 * only through SetBlobStream.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using System.Security.Permissions;
using ZenreTix.Security.Principal;

namespace ZenreTix.CRM.Services.WcfProxy
{
    public class BlobEntityProxyCustom : ZenreTix.IO.IStreamProvider
    {
        /// <summary>
        /// Created once by the constructor and reused for every read and write this instance makes.
        /// </summary>
        private IBlobManager _proxy;
        /// <summary>
        /// Set by GetBlobStream and read by every provider member, so a second GetBlobStream call
        /// redirects any stream still open on this instance.
        /// </summary>
        private int _blobId;
        /// <summary>
        /// Zero until BeginRead stores the blob size the service reports.
        /// </summary>
        private long _length;

        public BlobEntityProxyCustom()
        {            
            _proxy = FactoryHelper.CreateService<IBlobManager>();
        }

        /// <summary>
        /// open stream to blob
        /// </summary>
        public System.IO.Stream GetBlobStream(int blobEntityId)
        {
            // Must be stored before the stream is created, because the provider members take the
            // blob id only from this field.
            _blobId = blobEntityId;
        
            return ZenreTix.IO.ProviderStream.GetProviderStream(this, ZenreTix.IO.ProviderStream.AccessMode.Read);
        }

        public void SetBlobStream(int blobId, System.IO.Stream stream)
        {
            // The source becomes one byte array and then one base64 string, so the whole blob goes
            // in a single service call; every 3 bytes become 4 characters, e.g. 300 bytes send 400
            // characters.
            byte[] b = stream.ToByteArray();
            string base64Blob = Convert.ToBase64String(b);

            _proxy.WriteBlob(blobId, base64Blob);
        }

        #region IStreamProvider Members

        public long Length
        {
            get { return _length; }
        }

        public void BeginRead()
        {            
            _length = _proxy.BeginReadBlobPart(_blobId);
        }

        public int Read(long filePosition, byte[] buffer, int bufferStartPosition, int length)
        {            
            // length is passed by ref, so the service can change it; the copy count and the return
            // value both use the value it leaves.
            string base64EncodedByteArray = _proxy.ReadBlobPart(_blobId, filePosition, ref length);
            System.Array.Copy(Convert.FromBase64String(base64EncodedByteArray), 0, buffer, bufferStartPosition, length);
            return length;
        }

        public void EndRead()
        {
            _proxy.EndReadBlobPart(_blobId);
        }
                
        public void BeginWrite()
        {
            // Chunked writing is refused here and in Write and EndWrite; use SetBlobStream, which
            // sends the whole blob at once.
            throw new ZenreTix.Exceptions.SoNotImplementedException("Asynchronous writing of blobs are not supported!");
        }

        public void Write(long filePosition, byte[] buffer, int bufferStartPosition, int lenght)
        {
            throw new ZenreTix.Exceptions.SoNotImplementedException("Asynchronous writing of blobs are not supported!");
        }

        public void EndWrite()
        {
            throw new ZenreTix.Exceptions.SoNotImplementedException("Asynchronous writing of blobs are not supported!");
        }

        #endregion

        // The stream provider is driven asynchronously; the proxy does each step synchronously.
        public System.Threading.Tasks.Task BeginReadAsync(System.Threading.CancellationToken cancellationToken) { BeginRead(); return System.Threading.Tasks.Task.CompletedTask; }
        public System.Threading.Tasks.Task<int> ReadAsync(long filePosition, byte[] buffer, int bufferStartPosition, int lenght, System.Threading.CancellationToken cancellationToken) { return System.Threading.Tasks.Task.FromResult(Read(filePosition, buffer, bufferStartPosition, lenght)); }
        public System.Threading.Tasks.Task EndReadAsync(System.Threading.CancellationToken cancellationToken) { EndRead(); return System.Threading.Tasks.Task.CompletedTask; }
        public System.Threading.Tasks.Task BeginWriteAsync(System.Threading.CancellationToken cancellationToken) { BeginWrite(); return System.Threading.Tasks.Task.CompletedTask; }
        public System.Threading.Tasks.Task WriteAsync(long filePosition, byte[] buffer, int bufferStartPosition, int lenght, System.Threading.CancellationToken cancellationToken) { Write(filePosition, buffer, bufferStartPosition, lenght); return System.Threading.Tasks.Task.CompletedTask; }
        public System.Threading.Tasks.Task EndWriteAsync(System.Threading.CancellationToken cancellationToken) { EndWrite(); return System.Threading.Tasks.Task.CompletedTask; }

    }
}
