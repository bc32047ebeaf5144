using ZenreTix.Factory;
using System.IO;

namespace ZenreTix.CRM.Documents
{
	/// <summary>
	/// This interface is implemented by plugins for document storage.
	/// </summary>
	public interface IDocumentPlugin : IPlugin
	{
		/// <summary>
		/// Is called to initialize the document storage plugin. No data operation should 
		/// be made at this point. This is done when calling Load or Save.
		/// </summary>
		/// <param name="documentInfo"></param>
		/// <param name="isNewDocument"></param>
		void Init(IDocumentInfo documentInfo, bool isNewDocument);

		/// <summary>
		/// Load the document from storage. Should return a memory stream or a stream with the document content.
		/// </summary>
		/// <returns>The document stream.</returns>
		Stream Load();

		/// <summary>
		/// Save the document in storage.
		/// </summary>
		/// <param name="document">Must seek to position 0 to read the document.</param>
		void Save(Stream document);

		/// <summary>
		/// Modify the document properties.
		/// </summary>
		/// <param name="toDocumentInfo">The document info object containing the new values.</param>
		void Modify(IDocumentInfo toDocumentInfo);

		/// <summary>
		/// Delete the document.
		/// </summary>
		void Delete();

		/// <summary>
		/// Returns true if the document exists.
		/// </summary>
		bool Exists
		{
			// Callers can check this before Load or Delete to tell a document that is missing from
			// storage.
			get;
		}

		/// <summary>
		/// Gets the document length in bytes.
		///<example><code>myFileArchiveStorage plugin.Length</code> would get the
		/// length in bytes of the archived file. </example>
		/// </summary>
		long Length
		{
			// This is the size in storage and can be read without loading the content.
			get;
		}

		/// <summary>
		/// Optimizes the performance for writing a larger document with Write.
		/// The Begin calls will be done at most once per plugin instance, and EndWrite at the end. 
		/// Can be implemented empty if the storage does not need this (depending on your needs and 
		/// how your storage works).
		/// </summary>
		void BeginWrite();

		/// <summary>
		/// Writes the content of a buffer to storage at a specific position.
		/// </summary>
		/// <param name="filePosition">Where to save the current buffer.</param>
		/// <param name="buffer">current buffer.</param>
		/// <param name="bufferStartPosition">index of content to be saved in the buffer.</param>
		/// <param name="lenght">bytes to write from the current buffer.</param>
		void Write(long filePosition, byte[] buffer, int bufferStartPosition, int lenght);

		/// <summary>
		/// At the end, this will be called. Flush the document to save and close the file. 
		/// </summary>
		void EndWrite();

		/// <summary>
		/// Optimizes the performance for reading a larger document with Read.
		/// Be sure to call EndRead for each call of BeginRead.
		/// Can be implemented empty if the storage does not need this (depending on your needs and 
		/// how your storage works).
		/// </summary>
		void BeginRead();

		/// <summary>
		/// Reads bytes from a file storage.
		/// </summary>
		/// <param name="filePosition">Where to read from in the storage.</param>
		/// <param name="buffer">buffer to read into.</param>
		/// <param name="bufferStartPosition">index in the buffer where the read content is placed.</param>
		/// <param name="lenght">bytes to read into the buffer.</param>
		int Read(long filePosition, byte[] buffer, int bufferStartPosition, int lenght);

		/// <summary>
		/// At the end, this will be called. Close reader.
		/// </summary>
		void EndRead();
	}
}
