/*
 * Performs checkin file operations directly on the local file system through System.IO. Most
 * methods pass their paths through ValidateSecureFilePath before calling the file API. Text
 * writing goes through a private helper that encodes the contents as UTF-8 and writes them into a
 * newly created file.
 */
using System.IO;
using System.Text;
using ZenreTix.License;

namespace ZenreTix.CRM.Documents
{
    internal class DefaultCheckinFileOperations : ICheckinFileOperations
    {
        public void Move(string sourceFileName, string destinationFileName)
        {
            File.Move(sourceFileName.ValidateSecureFilePath(), destinationFileName.ValidateSecureFilePath());
        }

        public void Copy(string sourceFileName, string destinationFileName, bool overwrite)
        {
            File.Copy(sourceFileName.ValidateSecureFilePath(), destinationFileName.ValidateSecureFilePath(), overwrite);
        }

        public void WriteAllText(string fileName, string contents)
        {
            // FileMode.CreateNew throws if the file already exists instead of overwriting it.
            // FileShare.Read lets others read the file during the write, and the using declaration
            // closes the stream when the method returns.
            using var fileStream = File.Open(fileName.ValidateSecureFilePath(), FileMode.CreateNew, FileAccess.Write, FileShare.Read);
            Write(fileStream, contents);
        }

        public void Delete(string fileName)
        {
            File.Delete(fileName.ValidateSecureFilePath());
        }

        public bool Exists(string fileName)
        {
            return File.Exists(fileName.ValidateSecureFilePath());
        }

        public string ReadAllText(string fileName)
        {
            return File.ReadAllText(fileName.ValidateSecureFilePath());
        }

        public void SetReadOnly(string fileName)
        {
            // ORing onto the current attributes adds ReadOnly and keeps every other flag
            // unchanged.
            File.SetAttributes(fileName, File.GetAttributes(fileName) | FileAttributes.ReadOnly);
        }

        public void RemoveReadOnly(string fileName)
        {
            fileName.ValidateSecureFilePath();
            // ANDing with the complement clears only the ReadOnly bit; for example,
            // ReadOnly|Archive becomes Archive.
            File.SetAttributes(fileName, File.GetAttributes(fileName)
                                             & ~FileAttributes.ReadOnly);
        }

        public FileStream Open(string fileName, FileMode fileMode, FileAccess fileAccess, FileShare fileShare)
        {
            // The caller owns the returned stream and must dispose it.
            return File.Open(fileName.ValidateSecureFilePath(), fileMode, fileAccess, fileShare);
        }

        private static void Write(FileStream fs, string contents)
        {
            // GetBytes emits no byte-order mark, so the file holds only the encoded text; for
            // example, "é" becomes two bytes.
            var bytes = Encoding.UTF8.GetBytes(contents);
            fs.Write(bytes, 0, bytes.Length);
        }
    }
}
