using System;
using System.IO;

using ZenreTix.CRM;
using ZenreTix.Exceptions;
using ZenreTix.Configuration;

namespace ZenreTix.CRM.Documents
{
	/// <summary>
	/// Document Baseclass, implements basic functionality ie stream through temporary fileslocation
	/// </summary>
	public abstract class DocumentPluginBase : IDocumentPlugin
	{
		#region Fields
		protected bool _isNewDocument;
		private IDocumentInfo _documentInfo;
		#endregion

		#region Abstract methods

		/// <summary>
		/// Loads the document
		/// </summary>
		/// <returns></returns>
		public abstract Stream Load();

		/// <summary>
		/// Saves the document using the given stream
		/// </summary>
		/// <param name="document"></param>
		public abstract void Save(Stream document);

		/// <summary>
		/// Updates the document with the given documentInfo, note that the properties may have changed
		/// </summary>
		/// <param name="toDocumentInfo"></param>
		public abstract void Modify(IDocumentInfo toDocumentInfo);

		/// <summary>
		/// Deletes the document
		/// </summary>
		public abstract void Delete();

		/// <summary>
		/// Checks to see that the document exists
		/// </summary>
		public abstract bool Exists{ get; }

		/// <summary>
		/// Length of the document, in bytes
		/// </summary>
		public abstract long Length{ get; }

		#endregion

		#region Constructor
		protected DocumentPluginBase()
		{
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Init the plugin. Someone must call this before any use of the plugin
		/// </summary>
		public virtual void Init(IDocumentInfo documentInfo, bool isNewDocument)
		{
			_isNewDocument = isNewDocument;
			_documentInfo = documentInfo;
		}

		/// <summary>
		/// Begins a write session. Note that this validly can take a long time
		/// </summary>
		/// <remarks>This implementation validly copies the complete document
		/// to a temporary storage.</remarks>
		public virtual void BeginWrite()
		{
			// Writing starts from an empty temporary file: any leftover copy is removed, then a
			// zero-length write creates the file.
			if(UseTempFolderForWriting)
			{
				RemoveFromTemp();
				Write(0, null, 0, 0);
			}
			else
			{
				throw new SoNotImplementedException("This method must be overridden for partly writing directly to the document archive");
			}
		}

		/// <summary>
		/// Call this method for each chunk of data you need to send in.
		/// </summary>
		/// <param name="buffer">Reference to the passed buffer.</param>
		/// <param name="bufferStartPosition">Startposition in buffer</param>
		/// <param name="lenght">Lenght of the buffer</param>
		/// <remarks>Note that this method can be overriden to implement partly writings and thereby not have to
		/// write all the contents to either a temporary folder or the archive.</remarks>
		public virtual void Write(long filePosition, byte[] buffer, int bufferStartPosition, int lenght)
		{
			if(UseTempFolderForWriting)
			{
				string documentFilePath = System.IO.Path.Combine(TemporaryFilePath, TemporaryFileName);
				if(System.IO.File.Exists(documentFilePath))
				{
					// Position 0 on an existing file means a new session, so the file is recreated
					// empty; later positions keep what was written before.
					if(filePosition == 0)
					{
						System.IO.File.Delete(documentFilePath);
						FileStream recreateFileStream = System.IO.File.Create(documentFilePath);
						recreateFileStream.Close();
					}
				}
				else
				{
					if(!System.IO.Directory.Exists(TemporaryFilePath))
						System.IO.Directory.CreateDirectory(TemporaryFilePath);
					FileStream createFileStream = System.IO.File.Create(documentFilePath);
					createFileStream.Close();
				}

				// The file is reopened for every chunk, so each call is self-contained and chunks
				// may arrive at any position.
				FileStream fileStream = System.IO.File.Open(documentFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
				try
				{
					// A null buffer or zero length only ensures the file exists; BeginWrite relies
					// on this.
					if(buffer != null && lenght > 0)
					{
						fileStream.Seek(filePosition, SeekOrigin.Begin);
						fileStream.Write(buffer, bufferStartPosition, lenght);
						fileStream.Flush();
					}
				}
				finally
				{
					fileStream.Close();
				}
			}
			else
			{
				throw new SoNotImplementedException("This method must be overridden for partly writing directly to the document archive");
			}
		}

		/// <summary>
		/// Tells the pluging that chunked writing is finished
		/// </summary>
		/// <remarks>This implementation relies on that all data has been written into the defined temporary folder
		/// before the copy is initiated.</remarks>
		public virtual void EndWrite()
		{
			if(UseTempFolderForWriting)
			{
				// Only valid after all chunks are in the temporary file; the archive sees the
				// whole document in one Save.
				MoveFromTempToArchive();
			}
			else
				throw new SoNotImplementedException("This method must be overriden for partly writing directly to the document archive");
		}

		/// <summary>
		/// Begins a reading session.
		/// </summary>
		public virtual void BeginRead()
		{
			if(UseTempFolderForReading)
			{
				CopyFromArchiveToTemp();
			}
		}

		/// <summary>
		/// Continues a read session
		/// </summary>
		/// <param name="filePosition">Filepointer</param>
		/// <param name="buffer">Reference to the writebuffer</param>
		/// <param name="bufferStartPosition">In buffer position </param>
		/// <param name="lenght">Lenght to read</param>
		/// <returns>Lenght read</returns>
		/// <remarks>Note that this method can be overriden to implement partly readings and thereby not have to
		/// copy all the files at once (depending om filesize).</remarks>
		public virtual int Read(long filePosition, byte[] buffer, int bufferStartPosition, int lenght)
		{
			Stream inputStream = null;
			int ret = 0;
			try
			{
				// Without the temporary folder every call loads the document again and seeks into
				// it, so the stream from Load must support seeking.
				if(UseTempFolderForReading)
				{
					string filePath = System.IO.Path.Combine(TemporaryFilePath, TemporaryFileName);
					inputStream = System.IO.File.Open(filePath, FileMode.Open);
				}
				else
				{
					inputStream = Load();
				}
				inputStream.Seek(filePosition, SeekOrigin.Begin);
				ret = inputStream.Read(buffer, bufferStartPosition, lenght);
			}
			catch(Exception ex)
			{
				// Any failure, including a missing temporary file when BeginRead was not called,
				// is wrapped with the document name.
				throw new SoException("failed to read from file (" + DocumentInfo.Name + ").", ex);
			}
			finally
			{
				if(inputStream != null)
					inputStream.Close();
			}
			return ret;
		}

		/// <summary>
		/// Ends a read sesssion. The actual operation depends on the output implementation.
		/// </summary>
		public virtual void EndRead()
		{
			if(UseTempFolderForReading)
			{
				RemoveFromTemp();
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Is used to hook up IDocumentPlugin-plugins
		/// </summary>
		protected IDocumentInfo DocumentInfo
		{
			get { return _documentInfo; }
		}

		/// <summary>
		/// Default Foldername for Archive
		/// </summary>
		protected virtual string ArchivePath
		{
			get { return ConfigFile.Documents.ArchivePath; }
		}

		/// <summary>
		/// Default Foldername for Temporary storage before streaming
		/// </summary>
		protected virtual string TemporaryFilePath
		{
			get { return ConfigFile.Documents.TemporaryPath; }
		}

		/// <summary>
		/// Creates the temporary filename
		/// </summary>
		protected virtual string TemporaryFileName
		{
			get
			{
				// The name combines the current associate, the document owner, the registration
				// year and month and the document name, so two users working on the same document
				// use different files. Example: associate 5, owner "ab", registered March 2020,
				// name "x.doc" gives "~5.ab.2020.3.x.doc".
				return "~" + SoContext.CurrentPrincipal.Associate + "." + DocumentInfo.AssociateLoginName + "." + DocumentInfo.Registered.Year + "." + DocumentInfo.Registered.Month + "." + DocumentInfo.Name;
			}
		}

		/// <summary>
		/// Allow inherited classes to turn off the usage of a temporary folder when reading
		/// </summary>
		protected virtual bool UseTempFolderForReading
		{
			get { return true; }
		}

		/// <summary>
		/// Allow inherited classes to turn off the usage of a temporary folder when writing
		/// </summary>
		protected virtual bool UseTempFolderForWriting
		{
			get { return true; }
		}

		/// <summary>
		/// Stream buffersize
		/// </summary>
		protected virtual int BufferSize
		{
			// The configured size is in kilobytes; a setting of 64 gives 65536 bytes.
			get { return ConfigFile.Documents.BufferSize * 1024; }
		}
		#endregion

		#region ProtectedHelpers

		/// <summary>
		/// For the moments we make the stream through temporary file storage
		/// </summary>
		protected virtual void MoveFromTempToArchive()
		{
			try
			{
				string documentFilePath = System.IO.Path.Combine(TemporaryFilePath, TemporaryFileName);
				if(System.IO.File.Exists(documentFilePath))
				{
					Stream fileStream = System.IO.File.Open(documentFilePath, FileMode.Open);
					if(fileStream!= null)
					{
						try
						{
							// Save receives the open temporary file; the file is removed only
							// after Save returns, so a failed Save leaves the temporary copy in
							// place.
							this.Save(fileStream);
						}
						finally
						{
							fileStream.Close();
						}
					}
					else
						throw new SoException("Unable to open temporary file for reading");
					RemoveFromTemp();
				}
				else
					throw new SoException("Temporary file does not exist or no access");
			}
			catch(Exception ex)
			{
				throw new SoException("Failed to move the file (" + DocumentInfo.Name + ") from temporary folder to archive", ex);
			}
		}

		/// <summary>
		/// Copies the whole archived document into the temporary file so Read can serve chunks from
		/// local storage.
		/// </summary>
		protected virtual void CopyFromArchiveToTemp()
		{
			// Ensures that the TemporaryDirectory is defined
			if(!System.IO.Directory.Exists(TemporaryFilePath))
				System.IO.Directory.CreateDirectory(TemporaryFilePath);

			string documentFilePath = System.IO.Path.Combine(TemporaryFilePath, TemporaryFileName);
			Stream archiveFileStream = this.Load();
			Stream tempFileStream = null;
			try
			{
				// FileMode.Create overwrites any earlier temporary copy.
				tempFileStream = System.IO.File.Open(documentFilePath, FileMode.Create);
				byte[] buffer = new Byte [BufferSize];
				int readLenght;
				// The loop ends after a read of 0 bytes; writing that empty chunk does nothing.
				do
				{
					readLenght = archiveFileStream.Read(buffer, 0, BufferSize);
					tempFileStream.Write(buffer, 0, readLenght);
				}
				while(readLenght > 0);
			}
			catch(Exception ex)
			{
				throw new SoException("failed to move the file (" + DocumentInfo.Name + ") from archive to temporary folder", ex);
			}
			finally
			{
				// Remembers to close the stream
				archiveFileStream.Close();
				if(tempFileStream != null)
				{
					// Make sure the data is written to the file , then closes the file
					tempFileStream.Flush();
					tempFileStream.Close();
				}
			}
		}

		protected virtual void RemoveFromTemp()
		{
			string documentFilePath = System.IO.Path.Combine(TemporaryFilePath, TemporaryFileName);
			if(System.IO.File.Exists(documentFilePath))
				System.IO.File.Delete(documentFilePath);
		}
		#endregion
	}
}
