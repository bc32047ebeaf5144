/*
 * Holds one copilot record's values in public fields with no behavior; the name starts empty and
 * both timestamps start at DateTime.MinValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class CopilotRecordData
	{
		public int CopilotId;
		public string Name = string.Empty;
		public System.DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId;
		/// <summary>
		/// A short, so it holds values only up to 32767.
		/// </summary>
		public short UpdatedCount;
	}
}
