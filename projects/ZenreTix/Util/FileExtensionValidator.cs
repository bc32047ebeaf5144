/*
 * Decides whether a file name is allowed by checking its extension against a block list. The list
 * is built from a comma- or semicolon-separated preference string, or from a fixed default list
 * when that string is blank.
 */
using System;
using System.Linq;
using System.IO;
using ZenreTix.Configuration;

namespace ZenreTix.Util
{
	public sealed class FileExtensionValidator
	{
		readonly string[] invalidExt;

		public FileExtensionValidator(string prefValue)
		{
			if (prefValue == null) throw new ArgumentNullException();

			// An empty preference falls back to the default block list.
			if (prefValue.Trim() == "")
				prefValue = "msi,exe,com,bat,cmd,ps1,dll,scr,ocx,vbs,js,lnk,php";

			// A value such as ".EXE,bat" becomes ["exe","bat"], and empty entries from ",," are
			// dropped.
			invalidExt = prefValue.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
							.Select(s => s.ToLowerInvariant().TrimStart('.'))
							.ToArray();
		}

		public bool IsSafe(string filename)
		{
			if (filename == null) throw new ArgumentNullException();
			if (filename.Trim() == "") throw new ArgumentException("filename cannot be empty.");

			//remove any paths & make the filename legal
			filename = FileNameHelper.MakeLegalFileName(filename.Trim());

			// Only the last extension counts, so "a.exe.txt" is checked as "txt"; a name with no
			// extension gives "", which never matches.
			var fileExt = Path.GetExtension(filename)
							   .TrimStart('.');

			return !invalidExt.Contains(fileExt.ToLowerInvariant());
		}
	}
}
