#pragma warning disable 1591

using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class CcTemplateRecordData
	{
		/// <summary>
		/// This is a plain data holder with the same columns and defaults as the row. Type keeps
		/// its enum form here rather than the stored short.
		/// </summary>
		public Int32 CcTemplateId; //Primary key
		public string Key = string.Empty; //NOT NULL
		public string Body = string.Empty; //NOT NULL
		public CcTemplateType Type; //NOT NULL
		public DateTime Registered = DateTime.MinValue; //NOT NULL
		public Int32 RegisteredAssociateId; //NOT NULL
		public DateTime Updated = DateTime.MinValue; //NOT NULL
		public Int32 UpdatedAssociateId; //NOT NULL
		public Int16 UpdatedCount; //NOT NULL
	}
}

#pragma warning restore 1591
