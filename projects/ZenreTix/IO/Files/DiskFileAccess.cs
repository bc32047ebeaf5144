/*
 * Gives document storage access on the local disk, with the archive, template and temporary
 * folders taken from configuration. Methods that touch the file system mostly pass the path
 * through ValidateSecureFilePath first, while the pure path helpers do not. The Task-returning
 * methods do all their work synchronously and hand back completed tasks. EnsureAccess runs a
 * delegate inside a document archive impersonation context.
 */
using ZenreTix.Configuration;
using ZenreTix.Exceptions;
using ZenreTix.Security.Util;
using ZenreTix.Util;
using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.License;

namespace ZenreTix.IO.Files
{
    public class DiskFileAccess : IFileAccess
    {
        /// <summary>
        /// These are evaluated on every read and are not cached in this class.
        /// </summary>
        public string ArchivePath => ConfigFile.Documents.ArchivePath;

        public string TemplatesPath => ConfigFile.Documents.TemplatePath;

        public string TemporaryPath => ConfigFile.Documents.TemporaryPath;

        /// <summary>
        /// Each call builds a fresh impersonation context, so no context is shared between calls.
        /// </summary>
        public void EnsureAccess(Action action)
        {
            // Because we don't know who is trying to access the file)
            var impersonationContext = new DocumentArchiveFileImpersonationContext();
            impersonationContext.Execute(action);
        }

        /// <summary>
        /// Awaits the context's Execute, so the delegate's task completes before this one does.
        /// </summary>
        public async Task EnsureAccess(Func<Task> action)
        {
            // Because we don't know who is trying to access the file)
            var impersonationContext = new DocumentArchiveFileImpersonationContext();
            await impersonationContext.Execute(action);
        }

        public T EnsureAccess<T>(Func<T> func)
        {
            // Because we don't know who is trying to access the file)
            var impersonationContext = new DocumentArchiveFileImpersonationContext();
            return impersonationContext.Execute(func);
        }

        public Task<bool> FileExistsAsync(string path, CancellationToken cancellationToken = default)
        {
            // File.Exists returns false rather than throwing for a missing or inaccessible file.
            var result = File.Exists(path.ValidateSecureFilePath());
            return Task.FromResult(result);
        }

        public Task<string[]> DirectoryGetFilesAsync(string path, string searchPattern, bool searchInSubdirectories = false, CancellationToken cancellationToken = default)
        {
            // With searchInSubdirectories set, the whole tree below path is searched
            // (AllDirectories); otherwise only its top level.
            var result = Directory.GetFiles(path.ValidateSecureFilePath(), searchPattern, searchInSubdirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            return Task.FromResult(result);
        }

        public Task<SoFileInfo[]> DirectoryGetFileInfosAsync(string path, CancellationToken cancellationToken = default)
        {
            var dirInfo = new DirectoryInfo(path.ValidateSecureFilePath());
            var fileInfos = dirInfo.GetFiles();
            // Only files directly in the folder are listed; their local creation and write times
            // become DateTimeOffset values with the local offset.
            var result = fileInfos.Select(MapToSoFileInfo).ToArray();
            return Task.FromResult(result);
        }

        private SoFileInfo MapToSoFileInfo(FileInfo fileInfo)
        {
            return new SoFileInfo(fileInfo.FullName, fileInfo.CreationTime, fileInfo.LastWriteTime);
        }

        public void CreateDirectoryIfNotExists(string path)
        {
            path.ValidateSecureFilePath();
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path.ValidateSecureFilePath());
        }

        /// <summary>
        /// None of the path helpers from here to PathGetFileName validates its argument;
        /// GetFileName and PathGetFileName give the same result.
        /// </summary>
        public string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        public string GetFileNameWithoutExtension(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }

        public string GetDirectoryName(string path)
        {
            return Path.GetDirectoryName(path);
        }

        public string PathCombine(params string[] paths)
        {
            return Path.Combine(paths);
        }

        public string PathGetExtension(string path)
        {
            return Path.GetExtension(path);
        }

        public char[] PathGetInvalidFileNameChars()
        {
            return Path.GetInvalidFileNameChars();
        }

        public string PathGetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        public Task<Stream> OpenReadOnlyNoLockAsync(string path, CancellationToken cancellationToken = default)
        {
            FileStream fileStream;
            try
            {
                // FileShare.ReadWrite lets other handles keep reading and writing the file while
                // this stream is open; the caller owns and must dispose the returned stream.
                fileStream = File.Open(path.ValidateSecureFilePath(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            catch (FileNotFoundException ex)
            {
                // Only a missing file is rewrapped, keeping the original as inner exception; other
                // I/O errors such as a missing directory propagate unchanged.
                throw new SoFileNotFoundException(ex.Message, ex, includeExceptionDetail: true);
            }

            return Task.FromResult((Stream)fileStream);
        }

        public Task SaveStreamToFileAsync(Stream stream, string path, CancellationToken cancellationToken = default)
        {
            // File.Create truncates an existing file, and the using block closes it before the
            // completed task is returned; the source stream is left open.
            using (var fileStream = File.Create(path.ValidateSecureFilePath()))
            {
                stream.WriteInChunksTo(fileStream);
            }

            return Task.CompletedTask;
        }

        public Task<Stream> CreateForWriteAsync(string path, CancellationToken cancellationToken = default)
        {
            // FileMode.Create creates the file or truncates an existing one to zero length.
            var stream = File.Open(path.ValidateSecureFilePath(), FileMode.Create, FileAccess.ReadWrite);
            return Task.FromResult((Stream)stream);
        }

        public Task FileDeleteAsync(string path, CancellationToken cancellationToken = default)
        {
            // File.Delete raises no error when the file is already absent, though a missing
            // directory still throws.
            File.Delete(path.ValidateSecureFilePath());
            return Task.CompletedTask;
        }
    }
}
