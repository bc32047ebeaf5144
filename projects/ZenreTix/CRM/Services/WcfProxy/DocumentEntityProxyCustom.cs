/*
 * Streams a document's content to and from a remote file manager service. Each Get or Set method
 * stores the target document and returns a ProviderStream over this object in read or write mode.
 * The IStreamProvider members forward begin, part and end calls to the service with that
 * document's id and move bytes as base64 text. The document and length are kept in fields, so one
 * instance handles one document stream at a time. The overload that takes a source stream copies
 * it through a write stream, then fetches the document entity again by id and returns that fresh
 * copy.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using System.Security.Permissions;
using ZenreTix.Security.Principal;

namespace ZenreTix.CRM.Services.WcfProxy
{
    public class DocumentEntityProxyCustom : ZenreTix.IO.IStreamProvider
    {
        /// <summary>
        /// Set by every Get and Set method; every provider member reads DocumentId from it, so it
        /// must be set before any of them run.
        /// </summary>
        private DocumentEntity _document;
        private IFileManager _proxy;
        /// <summary>
        /// Filled only by BeginRead, straight from the service's out parameter.
        /// </summary>
        private long _length;
        private string _fileName;

        public DocumentEntityProxyCustom()
        {            
            _proxy = FactoryHelper.CreateService<IFileManager>();
        }
        /// <summary>
        /// open stream to document
        /// </summary>
        public System.IO.Stream GetDocumentStreamFromEntity(DocumentEntity document)
        {
            _document = document;
        
            return ZenreTix.IO.ProviderStream.GetProviderStream(this, ZenreTix.IO.ProviderStream.AccessMode.Read);
        }

        /// <summary>
        /// open stream to document
        /// </summary>
        public System.IO.Stream GetDocumentStream(int documentId)
        {
            // The entity is loaded by id first, so a stream opened here reads the document as the
            // agent returns it.
            _document = new DocumentAgent().GetDocumentEntity(documentId);

            return ZenreTix.IO.ProviderStream.GetProviderStream(this, ZenreTix.IO.ProviderStream.AccessMode.Read);
        }

        public DocumentEntity SetDocumentStream(DocumentEntity document, System.IO.Stream stream, bool overwriteExistingData)
        {
            IDocumentAgent docAgent = new DocumentAgent();
            // The write stream is flushed and disposed before the entity is fetched again, so the
            // reload comes after all writing through it has finished.
            using (System.IO.Stream providerdDocumentStream = SetDocumentStream(document, overwriteExistingData))
            {
                stream.WriteInChunksTo(providerdDocumentStream);
                providerdDocumentStream.Flush();
            }
            _document = docAgent.GetDocumentEntity(document.DocumentId);
            return _document;

       }
        
        public System.IO.Stream SetDocumentStream(DocumentEntity document, bool overwriteExistingData)
        {
            // The service creates the file before the write stream exists; overwriteExistingData
            // is passed on to the service unchanged.
            _proxy.CreateFile(document.DocumentId, overwriteExistingData);            
            _document = document;

            return ZenreTix.IO.ProviderStream.GetProviderStream(this, ZenreTix.IO.ProviderStream.AccessMode.Write);
        }        

        #region IStreamProvider Members

        public long Length
        {
            get { return _length; }
        }

        public void BeginRead()
        {
            string fileName;

            // The service returns the file name and the total length through out parameters, and
            // the length goes directly into _length.
            _proxy.BeginReadFilePart(_document.DocumentId, out fileName, out _length);

            _fileName = fileName;
        }

        public int Read(long filePosition, byte[] buffer, int bufferStartPosition, int length)
        {
            // length is passed by ref, so the service can change it; the copy count and the return
            // value both use the value it leaves.
            string base64EncodedByteArray = _proxy.ReadFilePart(_document.DocumentId, filePosition, ref length);
            System.Array.Copy(Convert.FromBase64String(base64EncodedByteArray), 0, buffer, bufferStartPosition, length);
            return length;
        }

        public void EndRead()
        {
            _proxy.EndReadFilePart(_document.DocumentId);
        }
        #endregion

        #region IWriter Members

        public void BeginWrite()
        {
            _proxy.BeginWriteFilePart(_document.DocumentId);
        }

        public void Write(long filePosition, byte[] buffer, int bufferStartPosition, int lenght)
        {
            // Only the given slice is encoded; e.g. start 8 with length 100 encodes bytes 8 to
            // 107, which become 136 base64 characters.
            string encoded = Convert.ToBase64String(buffer, bufferStartPosition, lenght);
            // filePosition goes with each part, so the service knows where in the file the part
            // belongs.
            _proxy.WriteFilePart(_document.DocumentId, filePosition, encoded);

        }

        public void EndWrite()
        {
            _proxy.EndWriteFilePart(_document.DocumentId);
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
