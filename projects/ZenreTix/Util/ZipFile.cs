/*
 * Wraps SharpZipLib to either read an existing zip archive or build a new one in memory. A ZipFile
 * opened from a path or a stream can only be read through GetEntries and GetStream; the writing
 * members throw SoException on it. A ZipFile created with no source, optionally with a compression
 * level, is new: AddEntry and AddEntryStream write through a ZipOutputStream into a MemoryStream,
 * and Finish or ZipStream completes the archive and rewinds that buffer. Reading members throw
 * SoException on a new ZipFile. ZipEntry carries the name, timestamp, attributes and flags between
 * callers and the library.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ZenreTix.Configuration;

#pragma warning disable 1591

namespace ZenreTix.Util
{
	public class ZipEntry
	{
		private ICSharpCode.SharpZipLib.Zip.ZipEntry _entry;
		
		public ZipEntry(ICSharpCode.SharpZipLib.Zip.ZipEntry entry) { _entry = entry; }
		public ZipEntry(string name)
		{
			// Using UTC teimstamp will affect test environment that assumes that timestamps has local time.
			_entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(name);
			_entry.DateTime = DateTime.Now;
		}

		public string Name { get { return _entry.Name; } }
		public bool IsFile { get { return _entry.IsFile; } }
		public bool IsDirectory { get { return _entry.IsDirectory; } }

		public DateTime DateTime {
			get { return _entry.DateTime; }
			set { _entry.DateTime = value; }
		}
	    public int ExternalFileAttributes
	    {
	        get { return _entry.ExternalFileAttributes; }
	        set { _entry.ExternalFileAttributes = value; }
	    }
	    public int Flags
	    {
	        get { return _entry.Flags; }
	        set { _entry.Flags = value; }
	    }

		/// <summary>
		/// GetStream(ZipEntry) uses this index to find the entry's data in the archive being read.
		/// </summary>
		public long ZipFileIndex {
			get { return _entry.ZipFileIndex; }
		}
	}
	public class ZipFile
	{
		private ICSharpCode.SharpZipLib.Zip.ZipFile _file;
		private MemoryStream _newFileStreamBuffer;
		private ICSharpCode.SharpZipLib.Zip.ZipOutputStream _newFile;
		/// <summary>
		/// Passed to SetLevel when the output stream is first created; only the ZipFile(short)
		/// constructor changes it from 9.
		/// </summary>
		private short _level = 9;

		public ZipFile() {}
		public ZipFile(short level) {
			_level = level;
		}
		public ZipFile(string path) {
			_file = new ICSharpCode.SharpZipLib.Zip.ZipFile(File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read));
		}
		/// <summary>
		/// The library reads from an in-memory copy of the input rather than from the caller's
		/// stream.
		/// </summary>
		public ZipFile(Stream inputStream) {
            _file = new ICSharpCode.SharpZipLib.Zip.ZipFile(GetStreamCopy(inputStream));
        }

		public bool IsNew
		{
			// Whether an archive was opened decides which members are allowed; every other member
			// checks this first.
			get { return _file == null; }
		}

		public List<ZipEntry> GetEntries()
		{
			if(!IsNew)
            {
			    var files = new List<ZipEntry>();
			    foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry entry in _file)
				    files.Add(new ZipEntry(entry));
			    return files;
            }
			else
				throw new Exceptions.SoException("Operation not allowed", true);
		}

        /// <summary>
        /// Gets a copy of a specific stream (file) in the zip file.
        /// </summary>
        /// <param name="entryIndex">the index of the specific stream (file) in the zip file</param>
        /// <returns>a specific stream (file) in the zip file</returns>
		public Stream GetStream(long entryIndex)
		{
			if(!IsNew)
			{
				Stream inputStream = null;
				if(_file != null) {
					// Each call returns a separate in-memory copy of the entry's data, positioned
					// at 0.
					inputStream = GetStreamCopy(_file.GetInputStream(entryIndex));
				}
				return inputStream;
			}
			else
				throw new Exceptions.SoException("Operation not allowed", true);
		}

		public Stream GetStream(ZipEntry entry)
		{
			if (!IsNew)
			{
				Stream inputStream = null;
				if (_file != null) {
				    inputStream = GetStreamCopy(_file.GetInputStream(entry.ZipFileIndex));
				}
				return inputStream;
			}
			else
				throw new Exceptions.SoException("Operation not allowed", true);
		}
		/// <summary>
		/// Rewinds seekable input, copies it in chunks of 1024 × ConfigFile.Documents.BufferSize
		/// bytes until Read returns 0, then rewinds the copy; null input gives null. With
		/// BufferSize 4, a 10,000-byte stream read in full chunks takes reads of 4096, 4096, 1808
		/// and a final 0.
		/// </summary>
		private Stream GetStreamCopy(Stream inputStream) {
			Stream streamCopy = null;
			if (inputStream != null) {
				if (inputStream.CanSeek && inputStream.Position != 0)
					inputStream.Position = 0;
				streamCopy = new MemoryStream();

				byte[] data = new byte[1024*ConfigFile.Documents.BufferSize];
				
				int numData;
				do {
					numData = inputStream.Read(data, 0, data.Length);
					streamCopy.Write(data, 0, numData);
				} while (numData > 0);
				streamCopy.Position = 0;
			}
			return streamCopy;
		}

		public void AddEntry(ZipEntry entry)
		{
			if (IsNew)
			{
				// A fresh library entry is built from the wrapper, so only the name, timestamp,
				// external attributes and flags carry over.
				var actualEntry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(entry.Name);
				actualEntry.DateTime = entry.DateTime;
                actualEntry.ExternalFileAttributes = entry.ExternalFileAttributes;
                actualEntry.Flags = entry.Flags;

				// Starts a new entry in the archive; bytes written next by AddEntryStream belong
				// to it, so AddEntry must come before its content.
				NewFile.PutNextEntry(actualEntry);
			}
			else
				throw new Exceptions.SoException("Operation not allowed", true);
		}
		public void AddEntry(string name, Stream content)
		{
			if(IsNew)
			{
				AddEntry(new ZipEntry(name));
				AddEntryStream(content);
			}
			else
				throw new Exceptions.SoException("Operation not allowed", true);
		}
		public void AddEntryStream(Stream content)
		{
			if(IsNew)
			{
				if (content != null)
				{
					// Seekable content is rewound so all of it is stored; non-seekable content is
					// written from its current position, and null content leaves the entry empty.
					if (content.CanSeek)
						content.Position = 0;

					byte[] data = new byte[1024*ConfigFile.Documents.BufferSize];
					
					int numData;
					do {
						numData = content.Read(data, 0, data.Length);
						NewFile.Write(data,0,numData);
					} while (numData > 0);
				}
			}
			else
				throw new Exceptions.SoException("Operation not allowed", true);
  		}

		public void Finish()
		{
			if (IsNew)
			{
				// The IsFinished check lets Finish run more than once, for example directly and
				// again through ZipStream.
				if(!NewFile.IsFinished)
					NewFile.Finish();
				this._newFileStreamBuffer.Position = 0;
			}
			else
				throw new Exceptions.SoException("Operation not allowed", true);
		}

		public Stream ZipStream
		{
			get {
				if(IsNew)
				{
					if (!NewFile.IsFinished)
						Finish();
					return _newFileStreamBuffer;
				}
				else
					throw new Exceptions.SoException("Operation not allowed", true);
			}
		}

		/// <summary>
		/// Created on first use; _newFileStreamBuffer is set only here, which is why Finish touches
		/// NewFile before rewinding the buffer.
		/// </summary>
		private ICSharpCode.SharpZipLib.Zip.ZipOutputStream NewFile
		{
			get
			{
				if (_newFile == null)
				{
					_newFileStreamBuffer = new MemoryStream();
					_newFile = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(_newFileStreamBuffer);
					_newFile.SetLevel(_level);
				}
				return _newFile;
			}
		}
	}
}
