/*
 * Plain holder for one row's column values, with no behaviour; every field starts at zero, an
 * empty string or DateTime.MinValue, so a fresh instance has no null strings.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// POCO class that represents a row in table PrefDescLine
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PrefDescLineRecordData
	{
		/// <summary>
		/// Has no initializer, but as an int field it still starts at 0.
		/// </summary>
		public int                      PrefDescLineId;
		public int                      PrefDescId                      = 0;
		public string                   PrefValue                       = string.Empty;
		public string                   PrefShowValue                   = string.Empty;
		public DateTime                 Registered                      = DateTime.MinValue;
		public int                      RegisteredAssociateId           = 0;
		public DateTime                 Updated                         = DateTime.MinValue;
		public int                      UpdatedAssociateId              = 0;
		public short                    UpdatedCount                    = 0;
		public string                   Description                     = string.Empty;
		public short                    IsBuiltin                       = 0;
	}
}
