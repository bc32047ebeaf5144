using System;
using System.IO;

namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// Store for temporary files addressed by name; CreateFile must come first for a new name.
    /// </summary>
    public interface ITempFileProvider : ZenreTix.Factory.IPlugin
    {
        string CreateFile(string name);
        bool CheckIfFileExists(string name);

        /// <summary>
        /// caller is responsible for calling dispose on all Streams after
        /// they have been used. Not doing this may lock up the file
        /// in a way that prevents read and write access.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        Stream ReadFileComplete(string name);

        /// <summary>
        /// bufferToUpdate.Length will determined the number of bytes to read
        /// </summary>
        /// <param name="name"></param>
        /// <param name="filePosition"></param>
        /// <param name="bufferToUpdate"></param>
        /// <returns>number of bytes read</returns>
        int ReadFileChunk(string name, Int64 filePosition, byte[] bufferToUpdate);

        /// <summary>
        /// Chunk writes take an Int64 position so files over 2 GB can be written in parts.
        /// </summary>
        void WriteFileComplete(string name, Stream data);
        void WriteFileChunk(string name, Int64 filePosition, byte[] bufferToWriteFrom);
        /// <summary>
        /// Callers should delete temporary files they no longer need.
        /// </summary>
        void DeleteFile(string name);
        /// <summary>
        /// Length in bytes; together with ReadFileChunk it lets a caller read a large file in
        /// pieces.
        /// </summary>
        Int64 GetLength(string name);
    }
}
