using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using ZenreTix.Configuration;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.Security.Extensions;
using ZenreTix.Security.Util;
using System.Threading;
using System.Threading.Tasks;
namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// Class for temporary file handling.
    /// 
    /// Files are kept within the document archive temporary directory, in a sub directory per associate.
    /// 
    /// Methods return Stream or fill a byte[] instead of handing out file handles, to avoid file sharing lock issues
    /// on the File System.
    /// 
    /// DocumentArchiveFileImpersonationContext is used on file operations to make sure that access to the temp directory is possible for
    /// the calling Windows user id. The calling identity does not have native access to the temp file directory.
    /// </summary>
    [SoInject]
    public class ArchiveTempFileProvider : ZenreTix.IO.ITempFileProvider
    {
        private readonly ILogger _logger;
        /// <summary>
        /// ArchiveTempFileProvider constructor
        /// </summary>
        /// <param name="logger">Logger for error handling</param>
        public ArchiveTempFileProvider(ILogger<ArchiveTempFileProvider> logger)
        {
            _logger = logger;
        }

        /// <inheritdoc cref="ITempFileProvider.CreateFileAsync"/>
        public Task<string> CreateFileAsync(string name, CancellationToken cancellationToken = default)
        {
            var impersonatedContext = new DocumentArchiveFileImpersonationContext();
            return Task.FromResult<string>(impersonatedContext.Execute(() =>
            {
                // Passing allowExist as false gives a new, non-existing name. CreateNew still
                // throws if the name is taken before the open.
                var filename = GetTempFilePath(name, false);
                // The file is closed right away, leaving an empty file and no open handle.
                File.Open(filename, FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite).Close();
                return filename;
            }));
        }

        /// <inheritdoc cref="ITempFileProvider.CreateFileForAppendingAsync"/>
        public async Task<string> CreateFileForAppendingAsync(string name, CancellationToken cancellationToken = default)
        {
            // Appending needs only an empty file; chunks are later written by position.
            return await CreateFileAsync(name, cancellationToken);
        }

        /// <inheritdoc cref="ITempFileProvider.CheckIfFileExists"/>
        public Task<bool> CheckIfFileExistsAsync(string name, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(File.Exists(GetTempFilePath(name, true)));
        }


        /// <inheritdoc cref="ITempFileProvider.ReadFileComplete"/>
        public Task<Stream?> ReadFileCompleteAsync(string name, CancellationToken cancellationToken = default)
        {
            var impersonatedContext = new DocumentArchiveFileImpersonationContext();
            Stream retval = null;
            impersonatedContext.Execute(() =>
            {
                var filename = GetTempFilePath(name, true);
                if (File.Exists(filename))
                {
                    // There are up to three attempts with no delay between them. The first two
                    // failures are logged as warnings, and the third is logged and rethrown.
                    for (int retry = 1; retval == null && retry <= 3; retry++)
                    {
                        try
                        {
                            using (FileStream file = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                // The content is copied into memory so no file handle outlives
                                // this call. The result is null when the file is missing.
                                MemoryStream mStream = new MemoryStream();
                                file.CopyTo(mStream);
                                retval = mStream;
                                // The stream is rewound so callers read from the start.
                                retval.Position = 0;
                            }
                        }
                        catch (Exception e)
                        {
                            if (retry < 3)
                            {
                                _logger.LogWarning(e, "File.Open '{retry}' failure. Retrying {path}", retry, filename);
                            }
                            else
                            {
                                _logger.LogError(e, "", Array.Empty<object>());
                                throw;
                            }

                        }
                    }
                }
            });
            return Task.FromResult<Stream?>(retval);
        }


        /// <inheritdoc cref="ITempFileProvider.ReadFileChunkAsync"/>
        public Task<int> ReadFileChunkAsync(string name, long filePosition, byte[] bufferToUpdate, CancellationToken cancellationToken = default)
        {
            var impersonatedContext = new DocumentArchiveFileImpersonationContext();
            return Task.FromResult<int>(impersonatedContext.Execute(() =>
            {
                int retval = 0;
                var filename = GetTempFilePath(name, true);
                if (File.Exists(filename))
                {
                    FileStream file = null;
                    for (int retry = 1; file == null && retry <= 3; retry++)
                    {
                        try
                        {
                            file = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        }
                        catch (Exception e)
                        {
                            if (retry < 3)
                            {
                                _logger.LogWarning(e, "File.Open '{retry}' failure. Retrying {path}", retry, filename);
                            }
                            else
                            {
                                _logger.LogError(e, "", Array.Empty<object>());
                                throw;
                            }
                        }
                    }
                    if (file != null)
                    {
                        file.Seek(filePosition, SeekOrigin.Begin);
                        // This reads at most the buffer length and may return fewer bytes. It
                        // returns 0 at or after the end of the file.
                        retval = file.Read(bufferToUpdate, 0, bufferToUpdate.Length);
                        file.Close();
                    }
                }
                // The result is 0 when the file does not exist.
                return retval;
            }));
        }


        /// <inheritdoc cref="ITempFileProvider.WriteFileComplete"/>
        public Task WriteFileCompleteAsync(string name, Stream? data, CancellationToken cancellationToken = default)
        {
            // Null data writes nothing and creates no file.
            if (data == null)
            {
                return Task.CompletedTask;
            }

            var impersonatedContext = new DocumentArchiveFileImpersonationContext();
            impersonatedContext.Execute(() =>
            {
                var filename = GetTempFilePath(name, true);
                FileStream file = null;
                for (int retry = 1; file == null && retry <= 3; retry++)
                {
                    try
                    {
                        // The existence test runs again on each retry. A file created by someone
                        // else between attempts is then truncated rather than making CreateNew
                        // fail again.
                        if (File.Exists(filename))
                        {
                            file = File.Open(filename, FileMode.Truncate, FileAccess.Write, FileShare.ReadWrite);
                        }
                        else
                        {
                            file = File.Open(filename, FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite);
                        }
                    }
                    catch (Exception e)
                    {
                        if (retry < 3)
                        {
                            _logger.LogWarning(e, "File.Open '{retry}' failure. Retrying {path}", retry, filename);
                        }
                        else
                        {
                            _logger.LogError(e, "", Array.Empty<object>());
                            throw;
                        }
                    }
                }
                // Seekable input is rewound so the whole stream is copied even if it was read
                // before. Non-seekable input is copied from its current position.
                if (data.CanSeek)
                {
                    data.Position = 0;
                }
                data.CopyTo(file);
                file.Flush();
                file.Close();
                // The caller's stream is closed here, so callers must not use it after this call.
                data.Close();
            });
            return Task.CompletedTask;
        }


        /// <inheritdoc cref="ITempFileProvider.WriteFileChunk"/>
        public Task WriteFileChunkAsync(string name, long filePosition, byte[] bufferToWriteFrom, CancellationToken cancellationToken = default)
        {
            var impersonatedContext = new DocumentArchiveFileImpersonationContext();
            impersonatedContext.Execute(() =>
            {
                var filename = GetTempFilePath(name, true);
                // A chunk is written only into a file that already exists; otherwise nothing
                // happens.
                if (File.Exists(filename))
                {
                    for (int retry = 1; retry <= 3; retry++)
                    {
                        try
                        {
                            using (FileStream file = File.Open(filename, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                            {
                                // Seeking past the end and then writing extends the file, so
                                // chunks may arrive out of order.
                                file.Seek(filePosition, SeekOrigin.Begin);
                                file.Write(bufferToWriteFrom, 0, bufferToWriteFrom.Length);
                                // The break ends the retry loop after a successful write, and the
                                // using block still closes the file. The retries also cover
                                // failures in Seek and Write, not only in Open.
                                break;
                            }
                        }
                        catch (Exception e)
                        {
                            if (retry < 3)
                            {
                                _logger.LogWarning(e, "File.Open '{retry}' failure. Retrying {path}", retry, filename);
                            }
                            else
                            {
                                _logger.LogError(e, "", Array.Empty<object>());
                                throw;
                            }
                        }
                    }
                }
            });
            return Task.CompletedTask;
        }

        /// <inheritdoc cref="ITempFileProvider.DeleteFile"/>
        public Task DeleteFileAsync(string name, CancellationToken cancellationToken = default)
        {
            var impersonatedContext = new DocumentArchiveFileImpersonationContext();
            impersonatedContext.Execute(() =>
            {
                var filename = GetTempFilePath(name, true);
                try
                {
                    if (File.Exists(filename))
                    {
                        // A missing file is a no-op. Delete failures are logged and not rethrown.
                        File.Delete(filename);
                    }
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "", Array.Empty<object>());
                }
            });
            return Task.CompletedTask;
        }

        /// <summary>
        /// Create the fully qualified path for a temporary file in the document archive.
        /// </summary>
        /// <param name="name">The orignal filename or a fully qualifeid path</param>
        /// <param name="allowExist">If true the file may exist. Used to read from existing pretransfer file(s). When false a unique name variant are created.</param>
        /// <returns>The fully qualified path to the temporary transferfile</returns>
        private static string GetTempFilePath(string name, bool allowExist)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new SoException("No filename provided", true);
            }

            // There is one subfolder per associate, and "ALL" is used when there is no current
            // principal.
            string tempDir = System.IO.Path.Combine(
                ConfigFile.Documents.TemporaryPath,
                SoContext.CurrentPrincipal != null ? SoContext.CurrentPrincipal.GetAssociate() : "ALL");

            EnsureDirectoryExists(new System.IO.DirectoryInfo(tempDir));

            // The trailing separator keeps the prefix test above from matching a sibling folder
            // whose name starts the same. It also lets later code build paths by plain
            // concatenation.
            if (!tempDir.EndsWith($"{System.IO.Path.DirectorySeparatorChar}"))
            {
                tempDir += System.IO.Path.DirectorySeparatorChar;
            }

            // A full path already inside this user's temp folder is returned unchanged, but only
            // when the file exists and allowExist is true. Otherwise only its file name part is
            // used below.
            if (System.IO.Path.GetFullPath(name).StartsWith(tempDir) && allowExist)
            {
                // We are already pointing at a file within this user's temp dir.
                if (System.IO.File.Exists(name))
                {
                    return name;
                }
            }

            // if we were handed /u/temp/foo.doc, just use foo.doc.
            name = System.IO.Path.GetFileName(name);

            // Sanitize the filename.
            string filename = name;
            // GetFileName returns an empty string for a path that ends in a separator.
            if (string.IsNullOrEmpty(filename))
            {
                filename = "temp.tmp";
            }

            // Try to create a file with this name, if it fails then the name is possibly wrong and we need to sanitize the name.
            try
            {
                if (!System.IO.File.Exists(tempDir + filename))
                {
                    // This probe file is deleted when the stream closes, so it only tests whether
                    // the file system accepts the name. Any exception while probing falls through
                    // to sanitizing the name.
                    using (var stream = System.IO.File.Create(tempDir + name, 1, System.IO.FileOptions.DeleteOnClose))
                    {
                        if (stream == null)
                        {
                            throw new SoException("Unable to create file: " + tempDir + filename, true);
                        }

                        stream.Close();
                    }
                }
            }
            catch
            {
                // Every character outside ASCII letters, digits, parentheses, dot, hyphen and
                // underscore becomes "-". For example "a b?.doc" becomes "a-b-.doc".
                Regex reDangerousFileChars = new Regex(@"[^0-9a-zA-Z()\.\-_]");
                filename = reDangerousFileChars.Replace(filename, "-");
            }

            // Separate filename and file-extension, in order to generate unique filenames where needed.
            string noExt = System.IO.Path.GetFileNameWithoutExtension(filename);
            // A name that is only an extension, such as ".doc", becomes "name.doc".
            if (noExt.Length == 0)
            {
                noExt = "name";
            }

            string ext = System.IO.Path.GetExtension(filename);
            string useName = noExt + ext;


            // File transfer from unknown source will use specified filenames without need for created files to be unique
            // Seek a unique filename only for generated document
            int counter = 1;
            // Unique names are sought only when allowExist is false. If "report.doc" and
            // "report(1).doc" both exist, the result is "report(2).doc".
            while (!allowExist && File.Exists(tempDir + useName))
            {
                useName = noExt + "(" + counter.ToString() + ")" + ext;
                counter++;
            }

            return tempDir + useName;
        }

        /// <summary>
        /// Ensures a directory path exists, creates if not.
        /// </summary>
        ///
        /// <param name="dirInfo">
        /// The directory info.
        /// </param>
        internal static void EnsureDirectoryExists(DirectoryInfo dirInfo)
        {
            // Directory already exists, nothing to do.
            if (dirInfo.Exists)
            {
                return;
            }

            // Recurse upwards the direcotry tree
            if (dirInfo.Parent != null)
            {
                // Ancestors are handled first, so a file blocking any ancestor path raises the
                // error at that level.
                EnsureDirectoryExists(dirInfo.Parent);
            }

            FileInfo fileInfo = new FileInfo(dirInfo.FullName);
            // Oops, it is a file not a directory, this is an error.
            if (fileInfo.Exists)
            {
                // A file with the directory's name would make every later path under it invalid.
                throw new InvalidOperationException(
                    $"Cannot create directory {dirInfo.FullName} because a file already exists with that name.");
            }

            if (dirInfo.Exists == false)
            {
                dirInfo.Create();
            }
        }
    }
}
