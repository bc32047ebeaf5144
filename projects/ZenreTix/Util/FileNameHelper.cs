using System.Text.RegularExpressions;
using System.IO;

namespace ZenreTix.Util
{
    public static class FileNameHelper
    {
        /// <summary>
        /// creates a legal file name that contains no invalid characters for that 
        /// particular os.
        /// </summary>
        /// <param name="fileNameWithoutPath">filename without the directory path</param>
        public static string MakeLegalFileName(string fileNameWithoutPath)
        {
            // The invalid set depends on the running OS. Escaping keeps characters such as '\'
            // from acting as regex syntax. Separators are deleted, so "dir/a.txt" becomes
            // "dira.txt".
            var removeThese = Regex.Escape(new string(Path.GetInvalidFileNameChars()));
            return Regex.Replace(fileNameWithoutPath, "[" + removeThese + "]", string.Empty).Trim();
        }
    }
}
