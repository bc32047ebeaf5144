#nullable enable
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Exceptions;
using ZenreTix.Diagnostics.Logging;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A raw plain data structure without SoDAL functionality.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class LantaVioScriptRecordData
	{
		/// <summary>
		/// Plain fields with no change tracking; 0 and empty are the same starting values a new row
		/// uses.
		/// </summary>
		public int LantaVioScriptId = 0;
		public string Body = string.Empty;
	}
}
