/*
 * Each Document wraps one IDocumentPlugin, chosen by the document info's ArchiveProvider and set
 * up when the object is built. Every instance operation follows the same order: impersonate the
 * user, call the plugin, log any failure as a warning and rethrow it wrapped in SoException with
 * the original as inner exception, and revert the user in a finally block. The static CreateNew
 * methods fill a new document from its template. One copies the template bytes unchanged and the
 * others run a Generator with tags. Both write through a ProviderStream opened in Write mode and
 * handed this document as its IStreamProvider.
 */
using System;
using System.IO;

using ZenreTix;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Entities.Providers;
using ZenreTix.IO;
using ZenreTix.Util;

namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// Summary description for Document.
    /// </summary>
    public sealed class Document : DocumentBase, IStreamProvider
    {
        /// <summary>
        /// The document's metadata, passed to the plugin's Init and used to pick the template in
        /// CreateNew.
        /// </summary>
        private IDocumentInfo   _documentInfo;
        /// <summary>
        /// Created once in the constructor and used by every load, save, modify, delete, read and
        /// write call; it is never replaced.
        /// </summary>
        private IDocumentPlugin _documentPlugin;

        /// <summary>
        /// The plugin is created and initialised here, so an unknown archive provider fails at
        /// construction and no half-built Document exists.
        /// </summary>
        internal Document(IDocumentInfo documentInfo, bool isNewDocument)
        {
            _documentInfo   = documentInfo;
            _documentPlugin = GetPlugin(documentInfo, isNewDocument);
        }

        /// <summary>
        /// Looks up the document by id, then copies its template byte for byte into the document's
        /// storage with no tag generation.
        /// </summary>
        public static Document CreateNew(int documentId)
        {
            IDocumentInfo docInfo       = new DocumentInfoProvider(documentId);
            Document      document      = GetDocument(docInfo, true);

            // Throws SoException when the template cannot be found, before any bytes are written.
            Stream        inputStream   = GetDocumentTemplateStream(docInfo);
            // A null stream here leads to the SoException in the else branch, and nothing is
            // written.
            Stream        placeOutput   = ProviderStream.GetProviderStream(document, ProviderStream.AccessMode.Write);
            if (placeOutput != null)
            {
                // Write document to Stream
                byte[] bytes = new byte[inputStream.Length];

                // Rewinds a seekable template so the copy starts at byte 0 even if the stream was
                // left partway through. The buffer was already sized from Length, which the stream
                // must support.
                if (inputStream.CanSeek && inputStream.Position != 0) inputStream.Position = 0;

                // Read is repeated until the buffer is full or the stream ends, and everything
                // read is written.
                int bytesRead = 0;
                // Read may return fewer bytes than asked. For example, a 10000-byte template read
                // as 4096, 4096 and 1808 ends with bytesRead 10000, and the loop stops because the
                // buffer is full.
                int chunk;
                while (bytesRead < bytes.Length && (chunk = inputStream.Read(bytes, bytesRead, bytes.Length - bytesRead)) > 0)
                    bytesRead += chunk;
                // Writes only bytesRead bytes, so if the stream ends early the unfilled tail of
                // the buffer is not written.
                placeOutput.Write(bytes, 0, bytesRead);

                // Free streams
                placeOutput.Close();
            }
            else
                throw new SoException("Failed to retrieve target document stream");

            // Reached only on the success path, because the else branch throws first.
            inputStream.Close();

            return document;
        }

        /// <summary>
        /// Public entry that loads a template by its id. The caller owns the returned stream and
        /// must close it.
        /// </summary>
        public static Stream GetDocumentTemplateStream(int documentTemplateId)
        {
            DocumentTemplate template = new DocumentTemplate(documentTemplateId);
            return GetDocumentTemplateStream(template);
        }

        /// <summary>
        /// Resolves the template from the document's DocumentTemplateInfo rather than from a
        /// template id.
        /// </summary>
        private static Stream GetDocumentTemplateStream(IDocumentInfo documentInfo)
        {
            DocumentTemplate template = new DocumentTemplate(documentInfo.DocumentTemplateInfo);
            return GetDocumentTemplateStream(template);
        }

        /// <summary>
        /// Turns a null result from DocumentTemplate.Load into an exception, so callers of these
        /// overloads never receive a null stream.
        /// </summary>
        private static Stream GetDocumentTemplateStream(DocumentTemplate template)
        {
            Stream templateStream = template.Load();
            if (templateStream == null)
            {                
                // The message names the template's id, name and external reference so the missing
                // file can be traced.
                string message = "Unable to find/read document template." +
                    "\nId: " + template.DocumentTemplateInfo.Id +
                    "\nTemplate name: " + template.DocumentTemplateInfo.Name +
                    "\nFilename: " + template.DocumentTemplateInfo.ExternalReference;
                throw new SoException(message, null, message);
            }

            return templateStream;
        }

        /// <summary>
        /// Creates a new document based on a documentInfo, where the content of the
        /// document will be generated based on the template and the tags supplied 
        /// as the second parameter.
        /// </summary>
        /// <param name="documentInfo"></param>
        /// <param name="templateTags"></param>
        /// <returns></returns>
        public static Document CreateNew(IDocumentInfo documentInfo, TagContainer templateTags)
        {
            // The template is opened before the Document is built, so a missing template fails
            // before any plugin is created.
            Stream inputStream   = GetDocumentTemplateStream(documentInfo);
            Document    document      = GetDocument(documentInfo, true);

            // The template's ExternalReference, its file name, is given to Generator.GetGenerator
            // along with the stream and tags.
            Generator   generator     = Generator.GetGenerator(inputStream, templateTags, documentInfo.DocumentTemplateInfo.ExternalReference);

            Stream      outputStream  = ProviderStream.GetProviderStream(document, ProviderStream.AccessMode.Write);
            generator.Generate(outputStream);

            // Generated content goes through the provider stream, which is closed here once
            // Generate returns.
            outputStream.Close();

            return document;
        }

        /// <summary>
        /// Creates a new document, being generated from a document template based on the passed 
        /// in documentId. The templateTags is what is used for the generation of the document
        /// content.
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="templateTags"></param>
        /// <returns></returns>
        public static Document CreateNew(int documentId, TagContainer templateTags)
        {
            // Builds the document info from the id and hands off to the IDocumentInfo overload.
            IDocumentInfo documentInfo = new DocumentInfoProvider(documentId);
            return CreateNew(documentInfo, templateTags);
        }

        /// <summary>
        /// isNewDocument is passed on to the plugin's Init. CreateNew passes true, while Modify and
        /// Delete pass false.
        /// </summary>
        public static Document GetDocument(IDocumentInfo documentInfo, bool isNewDocument)
        {
            return new Document(documentInfo, isNewDocument);
        }

        public static Document Modify(int documentId, IDocumentInfo oldDocumentInfo)
        {
            // The document is loaded by the old info's DocumentId as an existing document, and the
            // plugin's Modify is given that same old info.
            Document document = GetDocument(oldDocumentInfo.DocumentId, false);
            document.Modify(oldDocumentInfo);

            return document;
        }

        public static Document Modify(ZenreTix.CRM.Entities.Document newDocumentInfo, ZenreTix.CRM.Entities.Document oldDocumentInfo)
        {

            // Here the plugin is initialised with the new entity and then given the old one, so it
            // sees both versions of the document.
            Document document = new Document(
                new DocumentInfoProvider(newDocumentInfo),
                false
                );
            document.Modify(new DocumentInfoProvider(oldDocumentInfo));
            return document;
        }
        
        public static void Delete(IDocumentInfo documentInfo)
        {
            // Opens the document as existing, then runs the instance Delete with impersonation and
            // error wrapping.
            Document document = GetDocument(documentInfo, false);
            document.Delete();
        }

        public static Document GetDocument(int documentId, bool isNewDocument)
        {
            return new Document(new DocumentInfoProvider(documentId), isNewDocument);
        }

        public IDocumentInfo DocumentInfo 
        { 
            get { return _documentInfo; }
        }

        /// <summary>
        /// The stream is returned after RevertUser has run in the finally block, so later reads
        /// from it happen outside the impersonated scope.
        /// </summary>
        public override Stream Load()
        {            
            ImpersonateUser();

            try
            {
                // Any exception, including one thrown during impersonated I/O, is logged and
                // rethrown as SoException. RevertUser still runs whether the call returns or
                // throws.
                return _documentPlugin.Load();
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("Failed to load document", ex);
            }
            finally
            {
                RevertUser();
            }
        }

        public override void Save(Stream document)
        {
            ImpersonateUser();

            try
            {
                // The caller keeps ownership of the passed stream, which is not closed here.
                _documentPlugin.Save(document);
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("Failed to save document", ex);
            }
            finally
            {
                RevertUser();
            }
        }
        
        /// <summary>
        /// Returns a document stream that can be written to
        /// </summary>
        /// <returns></returns>
        public Stream Save()
        {
            // Gives back a write-mode ProviderStream with this document as its provider. The
            // caller owns the stream.
            return ProviderStream.GetProviderStream(this, ProviderStream.AccessMode.Write);
        }

        public void Modify(IDocumentInfo oldDocumentInfo)
        {
            ImpersonateUser();

            try
            {
                // oldDocumentInfo describes the previous state, while the plugin already holds the
                // current state from its Init.
                _documentPlugin.Modify(oldDocumentInfo);
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("Failed to modify document", ex);
            }
            finally
            {
                RevertUser();
            }
        }
        
        public void Delete()
        {
            ImpersonateUser();

            try
            {
                // Deletion is done by the plugin for this archive provider. Failures are logged
                // and wrapped like the other operations.
                _documentPlugin.Delete();
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("Failed to delete document", ex);
            }
            finally
            {
                RevertUser();
            }
        }

        public bool Exists
        {
            get
            {
                ImpersonateUser();

                try
                {
                    // Even this property read is impersonated. A plugin error surfaces as
                    // SoException rather than as false.
                    return _documentPlugin.Exists;
                }
                catch (Exception ex)
                {
                    SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                    throw new SoException("Failed to check if document exists", ex);
                }
                finally
                {
                    RevertUser();
                }
            }
        }

        public long Length
        {
            get
            {
                ImpersonateUser();

                try
                {
                    // The length reported by the plugin, read under impersonation.
                    return _documentPlugin.Length;
                }
                catch (Exception ex)
                {
                    SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                    throw new SoException("Failed to check length of document", ex);
                }
                finally
                {
                    RevertUser();
                }
            }
        }

        /// <summary>
        /// Open the document for writing.
        /// </summary>
        /// <exception cref="IOException">Failed for current provider.</exception>
        public void BeginWrite()
        {
            ImpersonateUser();

            try
            {
                // Per the plugin contract, this opens the document so that Write calls can follow
                // and EndWrite can finish them.
                _documentPlugin.BeginWrite();
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("BeginWrite failed", ex);
            }
            finally
            {
                RevertUser();
            }
        }
        
        /// <summary>
        /// Write data to the open document
        /// </summary>
        /// <param name="filePosition">Position in document to start writing to.</param>
        /// <param name="buffer">Buffer with data to be written.</param>
        /// <param name="bufferStartPosition">Position in buffer to start writing from.</param>
        /// <param name="lenght">Number of bytes to write.</param>
        public void Write(long filePosition, byte[] buffer, int bufferStartPosition, int lenght)
        {
            ImpersonateUser();

            try
            {
                // The arguments go to the plugin unchanged, with no bounds check at this level.
                _documentPlugin.Write(filePosition, buffer, bufferStartPosition, lenght);
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("Write failed", ex);
            }
            finally
            {
                RevertUser();
            }
        }

        /// <summary>
        /// Flush all changes to the document and close it
        /// </summary>
        /// <exception cref="IOException">Failed for current provider.</exception>
        public void EndWrite()
        {
            ImpersonateUser();

            try
            {
                // Closes the document opened by BeginWrite; impersonation is taken again for this
                // call alone.
                _documentPlugin.EndWrite();
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("EndWrite failed", ex);
            }
            finally
            {
                RevertUser();
            }
        }

        /// <summary>
        /// Open the document for reading.
        /// </summary>
        /// <exception cref="IOException">Failed for current provider.</exception>
        public void BeginRead()
        {
            ImpersonateUser();

            try
            {
                // Opens the document so that Read calls can follow and EndRead can close it.
                _documentPlugin.BeginRead();
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("BeginRead failed", ex);
            }
            finally
            {
                RevertUser();
            }
        }
        
        /// <summary>
        /// Read data from the open document
        /// </summary>
        /// <param name="filePosition">Position in document to start reading from.</param>
        /// <param name="buffer">Buffer for placering read data.</param>
        /// <param name="bufferStartPosition">Position in buffer to start writing read data to.</param>
        /// <param name="lenght">Number of bytes to read.</param>
        /// <returns>Number of bytes actually read.</returns>
        public int Read(long filePosition, byte[] buffer, int bufferStartPosition, int lenght)
        {
            ImpersonateUser();

            try
            {
                // The plugin's count may be less than lenght, so callers must loop on the returned
                // value.
                return _documentPlugin.Read(filePosition, buffer, bufferStartPosition, lenght);
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("Read failed", ex);
            }
            finally
            {
                RevertUser();
            }
        }

        /// <summary>
        /// Flush all changes to the document and close it.
        /// </summary>
        /// <exception cref="IOException">Failed for current provider.</exception>
        public void EndRead()
        {
            ImpersonateUser();

            try
            {
                // Closes the document opened by BeginRead.
                _documentPlugin.EndRead();
            }
            catch (Exception ex)
            {
                SoLogger.Logger.LogException(System.Diagnostics.EventLogEntryType.Warning, ex);
                throw new SoException("EndRead failed", ex);
            }
            finally
            {
                RevertUser();
            }
        }

        // IStreamProvider's awaitable forms: the document plugins work synchronously, so each
        // runs its synchronous twin above and returns a completed task.

        public Task BeginWriteAsync(CancellationToken cancellationToken)
        {
            // The cancellationToken is not consulted. Failures throw on the calling thread rather
            // than coming back as a faulted task.
            BeginWrite();
            return Task.CompletedTask;
        }

        public Task WriteAsync(long filePosition, byte[] buffer, int bufferStartPosition, int lenght, CancellationToken cancellationToken)
        {
            Write(filePosition, buffer, bufferStartPosition, lenght);
            return Task.CompletedTask;
        }

        public Task EndWriteAsync(CancellationToken cancellationToken)
        {
            EndWrite();
            return Task.CompletedTask;
        }

        public Task BeginReadAsync(CancellationToken cancellationToken)
        {
            BeginRead();
            return Task.CompletedTask;
        }

        public Task<int> ReadAsync(long filePosition, byte[] buffer, int bufferStartPosition, int lenght, CancellationToken cancellationToken)
        {
            // Read runs to completion before Task.FromResult, so the task is always already
            // finished. An exception is thrown directly rather than stored in the task.
            return Task.FromResult(Read(filePosition, buffer, bufferStartPosition, lenght));
        }

        public Task EndReadAsync(CancellationToken cancellationToken)
        {
            EndRead();
            return Task.CompletedTask;
        }

        private IDocumentPlugin GetPlugin(IDocumentInfo documentInfo, bool isNewDocument)
        {
            // ArchiveProvider's string form is the factory key. The as cast makes an object that
            // is not an IDocumentPlugin null, which gives the same error as a missing provider.
            IDocumentPlugin plugin = PluginFactory.Create(typeof(IDocumentPlugin), documentInfo.ArchiveProvider.ToString()) as IDocumentPlugin;

            if (plugin == null)
                throw new SoException("Failed to create document plugin of provider type " + documentInfo.ArchiveProvider.ToString());

            // The plugin is initialised here, before it is returned, so no operation can reach an
            // uninitialised plugin.
            plugin.Init(documentInfo, isNewDocument);

            return plugin;
        }
    }
}
