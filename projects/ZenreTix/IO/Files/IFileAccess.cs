using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Configuration;

namespace ZenreTix.IO.Files
{
// IFileAccess stands fuller (with SaveStreamToFileAsync) in IO/BraviVan.cs; this copy stays out of the build.
#if false
    /// <summary>
    /// File system abstraction for document storage. DiskFileAccess implements it on the local
    /// disk.
    /// </summary>
    public interface IFileAccess
    {
        /// <inheritdoc cref="DocumentsConfigSection.ArchivePath"/>
        string ArchivePath { get; }
        /// <inheritdoc cref="DocumentsConfigSection.TemplatePath"/>
        string TemplatesPath { get; }
        /// <inheritdoc cref="DocumentsConfigSection.TemporaryPath"/>
        string TemporaryPath { get; }

        /// <summary>
        /// Runs the delegate under whatever access context the implementation requires for the
        /// document paths.
        /// </summary>
        void EnsureAccess(Action action);
        Task EnsureAccess(Func<Task> action);
        T EnsureAccess<T>(Func<T> action);

        Task<bool> FileExistsAsync(string path, CancellationToken cancellationToken = default);
        Task<string[]> DirectoryGetFilesAsync(string path, string searchPattern, bool searchInSubdirectories = false, CancellationToken cancellationToken = default);
        Task<SoFileInfo[]> DirectoryGetFileInfosAsync(string path, CancellationToken cancellationToken = default);
        void CreateDirectoryIfNotExists(string path);
        bool DirectoryExists(string path);
        string GetFileName(string path);

        /// <summary>  
        /// Returns the file name of the specified path string without the extension.   
        /// </summary>  
        /// <param name="path">The path of the file.</param>  
        /// <returns>
        /// The string returned by <see cref="GetFileName(string)"/>, minus the last period (.) and all characters 
        /// following it.
        /// </returns>  
        string GetFileNameWithoutExtension(string path);
        string GetDirectoryName(string path);

        /// <summary>  
        /// Combines strings into a path.
        /// </summary>  
        /// <param name="paths">The paths to combine.</param>  
        /// <returns>
        /// The combined paths.
        /// </returns>  
        string PathCombine(params string[] paths);

        /// <summary>  
        /// Returns the extension of the specified file path.
        /// </summary>  
        /// <param name="path">The path of the file.</param>  
        /// <returns>
        /// The extension of the specified path (including the period "."), or null, or String.Empty. If path is null, 
        /// GetExtension returns null. If path does not have extension information, GetExtension returns Empty.
        /// </returns> 
        string PathGetExtension(string path);
        char[] PathGetInvalidFileNameChars();
        string PathGetFileName(string path);

        /// <summary>
        /// The caller must dispose the returned stream.
        /// </summary>
        Task<Stream> OpenReadOnlyNoLockAsync(string path, CancellationToken cancellationToken = default);

        Task<Stream> CreateForWriteAsync(string path, CancellationToken cancellationToken = default);

        Task FileDeleteAsync(string path, CancellationToken cancellationToken = default);
    }
#endif

    /// <summary>
    /// Immutable file metadata returned by DirectoryGetFileInfosAsync; the dates may be null.
    /// </summary>
    public class SoFileInfo
    {
        public SoFileInfo(string fullName, DateTimeOffset? created, DateTimeOffset? lastModified)
        {
            FullName = fullName;
            Created = created;
            LastModified = lastModified;
        }
        public string FullName { get; private set; }
        public DateTimeOffset? Created { get; private set; }
        public DateTimeOffset? LastModified { get; private set; }
    }
}
