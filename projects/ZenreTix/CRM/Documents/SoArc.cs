/*
 * Stores archived documents as files under the archive folder, in a subfolder per associate login
 * name and then per half-year, and streams them in and out. Init computes the file path from the
 * document info and rejects any path that resolves outside the archive root. Load, Delete, Exists
 * and Length act on that cached path. Save and Modify may switch to a free "name(n)" variant,
 * writing the new name to the document row and the cache. Modify then moves the file from the path
 * computed for the old info.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace ZenreTix.CRM.Documents
{
	[DocumentPlugin(SoDocumentType.Arc)]
	public class SoArc : DocumentPluginBase
	{
		string _filePath;

		internal SoArc()
		{
		}

		/// <Inherited />
		public override void Init(IDocumentInfo documentInfo, bool isNewDocument)
		{
			base.Init(documentInfo, isNewDocument);
			_filePath = GetFullArchivePath(documentInfo);
		}

		private string GetFullArchivePath(IDocumentInfo documentInfo)
		{
			string filePath = ArchivePath;
			filePath = System.IO.Path.Combine(filePath, documentInfo.AssociateLoginName);
			string dateFolder = documentInfo.Registered.Year.ToString();
			// Months 1 to 7 give "Y.1" and months 8 to 12 give "Y.2", so a July registration in
			// year Y lands in "Y.1".
			if(documentInfo.Registered.Month <= 7)
				dateFolder += ".1";
			else
				dateFolder += ".2";
			filePath = System.IO.Path.Combine(filePath, dateFolder);
			filePath = System.IO.Path.Combine(filePath, documentInfo.Name);
			// FullName resolves ".." segments, so the containment check below compares real
			// locations.
			filePath = new FileInfo(filePath).FullName;

			// With an empty ArchivePath the combined path is relative, so the root falls back to
			// the current directory.
			string archiveRoot = string.IsNullOrEmpty(ArchivePath) ? Directory.GetCurrentDirectory() : System.IO.Path.GetFullPath(ArchivePath);
			if(!IsInsideFolder(filePath, archiveRoot))
				throw new ArgumentException("Document path '" + filePath + "' is outside the archive folder.");
			return filePath;
		}

		private static bool IsInsideFolder(string path, string folder)
		{
			// The trailing separator keeps a sibling such as "ArchiveX" from passing as inside
			// "Archive". The comparison ignores case.
			string root = folder.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
			return path.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}


		/// <Inherited />
		public override Stream Load()
		{
			FileStream result;

			try
			{
				// FileShare.ReadWrite lets other writers keep the file open. The caller must
				// dispose the returned stream.
				result = new FileStream(FilePath, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite);
			}
			catch(Exception ex)
			{
				throw new ZenreTix.Exceptions.SoException("Failed to open document '" + FilePath + "'.", ex);
			}
			return result;
		}

		FileInfo GetUniqueFilename(FileInfo fileInfo)
		{
			int counter = 1;
			string nameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(fileInfo.FullName);
			// This strips an existing "(n)" suffix, so "report(3)" becomes "report" and retries
			// don't stack suffixes.
			Regex r = new Regex(@"(.+)\(\d+\)");
			Match m = r.Match(nameWithoutExtension);

			if(m.Success)
				nameWithoutExtension = m.Groups[1].Value;

			// The counter restarts at 1 on each call, so a taken "report" becomes the first free
			// "report(1)", "report(2)", and so on.
			while(fileInfo.Exists)
			{
				fileInfo = new FileInfo(fileInfo.Directory + @"\" + nameWithoutExtension + @"(" + counter + @")" + fileInfo.Extension);
				counter++;
			}
			return fileInfo;
		}

		void UpdateDocumentRowFilename(FileInfo fileInfo)
		{
			CRM.Rows.DocumentRow documentRow = new CRM.Rows.DocumentRow.IdxDocumentId(DocumentInfo.DocumentId);
			documentRow.Name = fileInfo.Name;
			documentRow.Save();
			// After this, every member that uses FilePath targets the renamed file.
			_filePath = fileInfo.FullName;
		}

		/// <summary>
		/// Note: Expects all security checks to have been done!
		/// </summary>
		/// <param name="document">The document to save</param>
		public override void Save(Stream document)
		{
			FileStream fs = null;
			try
			{
				FileInfo fileInfo = new FileInfo(FilePath);

				if(_isNewDocument)
					fileInfo = GetUniqueFilename(fileInfo);
				if(fileInfo.FullName != FilePath)
					UpdateDocumentRowFilename(fileInfo);
				else
					DocumentBase.EnsureDirectoryExists(fileInfo.Directory);

				fs = fileInfo.Open(FileMode.Create);
				document.Position = 0; //In case stream has been read before saving

				byte[] buffer = new byte[BufferSize];
				// The copy runs in BufferSize chunks until Read returns 0.
				while(true)
				{
					int len = document.Read(buffer, 0, BufferSize);
					if(len <= 0)
						break;
					fs.Write(buffer, 0, len);
				}
			}
			catch(Exception ex)
			{
				throw new ZenreTix.Exceptions.SoException("Failed to save file (" + FilePath + ")", ex);
			}
			finally
			{
				// The input stream is closed even when saving fails. The file stream is flushed
				// and closed only if it was opened.
				document.Close();
				if(fs != null)
				{
					fs.Flush();
					fs.Close();
				}
			}
		}

		/// <summary>
		/// Moves the archived file
		/// </summary>
		public override void Modify(IDocumentInfo oldDocumentInfo)
		{
			string oldFilePath = GetFullArchivePath(oldDocumentInfo);
			// FilePath here is the path Init computed from the new info. A move happens only when
			// that location differs.
			if(oldFilePath != FilePath)
			{
				FileInfo fileInfo = new FileInfo(FilePath);
				fileInfo = GetUniqueFilename(fileInfo);
				if(fileInfo.FullName != FilePath)
					UpdateDocumentRowFilename(fileInfo);
				else
					DocumentBase.EnsureDirectoryExists(fileInfo.Directory);

				// The destination is FilePath, which UpdateDocumentRowFilename may have just
				// changed to the unique name.
				System.IO.File.Move(oldFilePath, FilePath);
			}
		}


		/// <Inherited />
		public override void Delete()
		{
			// When the file is missing, Delete does nothing instead of failing.
			if(Exists)
				System.IO.File.Delete(FilePath);
		}

		/// <Inherited />
		public override bool Exists
		{
			get
			{
				return System.IO.File.Exists(FilePath);
			}
		}

		/// <summary>
		/// The length of the document
		/// </summary>
		/// <returns>The length of the document</returns>
		public override long Length
		{
			get
			{
				return new FileInfo(FilePath).Length;
			}
		}

		/// <summary>
		/// Gets the full filePath of the document file
		/// </summary>
		public string FilePath
		{
			get
			{
				return _filePath;
			}
		}
	}
}
