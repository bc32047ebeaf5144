/*
 * Holds one reason-sold record's column values as plain public fields, with no loading, saving,
 * change tracking or field rights; each field starts at zero, an empty string or
 * DateTime.MinValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Text;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Not supported. Use the <see cref="ZenreTix.CRM.Rows.ReasonSoldRow"/> instead.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReasonSoldRecordData {
		/// <summary>
		/// Nothing here assigns the identifier, so it stays zero until a caller sets it.
		/// </summary>
		public int ReasonSoldId = 0;
		public string Name = string.Empty;
		public short Rank = 0;
		public string Tooltip = string.Empty;
		public short Deleted = 0;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId = 0;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId = 0;
		public short UpdatedCount = 0;


    }
}
