using System.IO;

namespace ZenreTix.IO;

/// <summary>
/// The synchronous members of <see cref="ITempFileProvider"/> that the e-mail business logic and the mail merge
/// use: they run the async members to their end.
/// </summary>
public static class TempFileProviderSyncMembers
{
    extension(ITempFileProvider provider)
    {
        public Stream ReadFileComplete(string name)
        {
            return provider.ReadFileCompleteAsync(name).GetAwaiter().GetResult();
        }

        public void WriteFileComplete(string name, Stream data)
        {
            provider.WriteFileCompleteAsync(name, data).GetAwaiter().GetResult();
        }

        public void DeleteFile(string name)
        {
            provider.DeleteFileAsync(name).GetAwaiter().GetResult();
        }
    }
}
