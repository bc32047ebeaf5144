using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Strongly typed container for single instance of the EabFolder row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EabFolderRecordData
	{
		/* Column/value containers. */
		public int EabFolderId = default(int);
		/// <summary>
		/// These defaults match EabFolderRow's initial values: parent folder -1 and empty text.
		/// </summary>
		public int FolderId = -1;
		public string Name = String.Empty;
		public string Description = String.Empty;
		public string Fullname = String.Empty;
	}
}
