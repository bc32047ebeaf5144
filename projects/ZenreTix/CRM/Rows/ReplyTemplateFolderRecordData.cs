using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Rows
{
	using System.Diagnostics.CodeAnalysis;

    /// <summary>
	/// This class is used to serialize and deserialize a replyTemplateFolder
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ReplyTemplateFolderRecordData
	{
		/// <summary>primary key</summary>
		public int ReplyTemplateFolderId;
		///<summary>DB flags</summary>
		public int Flags;
		/// <summary>
		/// The same -1 and empty-string defaults as the row's column fields, so a record left unset
		/// matches a new row.
		/// </summary>
		public int ParentId = -1;
		public string Name = string.Empty;
		public string Description = string.Empty;
		public string Fullname = string.Empty;
	}
}
