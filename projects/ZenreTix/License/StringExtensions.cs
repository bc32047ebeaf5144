/*
 * Throws ArgumentException for a null path or one holding a parent-directory step with either
 * slash; otherwise returns it unchanged.
 */
using System;

namespace ZenreTix.License
{
    internal static class StringExtensions
    {
        public static string ValidateSecureFilePath(this string filename)
        {
            if (filename == null || filename.Contains("../") || filename.Contains("..\\"))
                throw new ArgumentException("Invalid file path");

            return filename;
        }
    }
}
