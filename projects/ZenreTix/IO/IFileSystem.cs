namespace ZenreTix.IO
{
    /// <summary>
    /// Provides functions related to working with files and folders.
    /// </summary>
    public interface IFileSystem
    {
        /// <summary>
        /// Determines whether the specified file exists.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>true if the caller has the required permissions and path contains the name of an existing file; otherwise, false. This method also returns false if path is null, an invalid path, or a zero-length string. If the caller does not have sufficient permissions to read the specified file, no exception is thrown and the method returns false regardless of the existence of path.</returns>
        bool FileExists(string fileName);

        /// <summary>
        /// Reads all text.
        /// </summary>
        /// <param name="fileName">The complete file path to read.</param>
        /// <returns></returns>
        string ReadAllText(string fileName);
    }
}
