/*
 * Declares an internal contract for documents keyed by id, with whole-file reads and writes and
 * chunked transfers bracketed by begin and end calls.
 */
using System;
using System.Runtime.CompilerServices;

namespace ZenreTix.CRM.Services
{
    interface IFileManager
    {
        void CreateFile(int documentId, bool overwriteExistingStream);
        String ReadFile(int documentId, out String fileName, out int length);
        void WriteFile(int documentId, String document);
        void BeginReadFilePart(int documentId, out String fileName, out long length);
        /// <summary>
        /// The ref length lets the callee change the requested part size.
        /// </summary>
        String ReadFilePart(int documentId, long filePosition, ref int length);
        void EndReadFilePart(int documentId);
        void BeginWriteFilePart(int documentId);
        void WriteFilePart(int documentId, long filePosition, String documentData);
        void EndWriteFilePart(int documentId);
    }
}
