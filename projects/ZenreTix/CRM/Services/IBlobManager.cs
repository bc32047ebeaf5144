/*
 * Declares an internal contract for writing a string blob by id and reading it back in parts.
 */
using System;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ZenreTix.Services.WcfProxy.Versioned")]
namespace ZenreTix.CRM.Services {
    interface IBlobManager {
        void WriteBlob(int BlobId, String Blob);

        long BeginReadBlobPart(int BlobId);
        /// <summary>
        /// The ref length lets the callee report a part size different from the one requested.
        /// </summary>
        String ReadBlobPart(int BlobId, long BlobPosition, ref int length);
        void EndReadBlobPart(int BlobId);
    }
}
