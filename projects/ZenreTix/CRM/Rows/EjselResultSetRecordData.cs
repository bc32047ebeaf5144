/*
 * Holds one record's three integer fields, with MetaResult and RefId defaulting to -1.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage] 
	public class EjselResultSetRecordData
	{
		public int EjselResultSetId;
		public int MetaResult = -1;
		public int RefId = -1;
	}
}
