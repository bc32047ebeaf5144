using System.IO;
using System.Linq;
using ZenreTix.Util;

namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// File name helpers of the SoArc2 document archive.
    /// </summary>
    public static class SoArc2Helper
    {
        /// <summary>
        /// Removes the characters a directory or file name cannot hold from the suggested path:
        /// invalid path characters from the directory part, invalid file name characters from the
        /// file name. With <paramref name="createDirectory"/> the directory is created when it is
        /// missing.
        /// </summary>
        public static string MakeLegalFileNameAndDirectory(string suggestedFullPathWithExtension, bool createDirectory)
        {
            var invalidPathChars = Path.GetInvalidPathChars();
            string directory = new string((Path.GetDirectoryName(suggestedFullPathWithExtension) ?? string.Empty).Where(c => !invalidPathChars.Contains(c)).ToArray());
            string fileName = FileNameHelper.MakeLegalFileName(Path.GetFileName(suggestedFullPathWithExtension));

            if (createDirectory && directory.Length > 0)
                ArchiveTempFileProvider.EnsureDirectoryExists(new DirectoryInfo(directory));

            return Path.Combine(directory, fileName);
        }

        /// <summary>
        /// The path itself when no file stands there, else the first free "name(n).ext" in the same
        /// folder, counting from 1. An existing "(n)" suffix is stripped first, so "Report(2)"
        /// gives "Report(1)" rather than "Report(2)(1)".
        /// </summary>
        public static string GetUniqueFileName(string completeFilePath)
        {
            if (!File.Exists(completeFilePath))
                return completeFilePath;

            string directory = Path.GetDirectoryName(completeFilePath) ?? string.Empty;
            string nameWithoutExtension = Path.GetFileNameWithoutExtension(completeFilePath);
            string extension = Path.GetExtension(completeFilePath);

            var m = System.Text.RegularExpressions.Regex.Match(nameWithoutExtension, @"(.+)\(\d+\)");
            if (m.Success)
                nameWithoutExtension = m.Groups[1].Value;

            string result = completeFilePath;
            for (int counter = 1; File.Exists(result); counter++)
                result = Path.Combine(directory, nameWithoutExtension + "(" + counter + ")" + extension);
            return result;
        }
    }
}
