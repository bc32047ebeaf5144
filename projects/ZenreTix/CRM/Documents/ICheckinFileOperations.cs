/*
 * Declares file operations (move, copy, text read and write, delete, existence check, read-only
 * flag) behind an interface; Open returns a concrete FileStream, so every implementation must
 * produce one.
 */
using System.IO;

namespace ZenreTix.CRM.Documents;

public interface ICheckinFileOperations
{
    void Move(string sourceFileName, string destinationFileName);
    void Copy(string sourceFileName, string destinationFileName, bool overwrite);
    void WriteAllText(string fileName, string text);
    void Delete(string fileName);
    bool Exists(string fileName);
    string ReadAllText(string fileName);
    void SetReadOnly(string fileName);
    void RemoveReadOnly(string fileName);
    FileStream Open(string fileName, FileMode fileMode, FileAccess fileAccess, FileShare fileShare);
}
