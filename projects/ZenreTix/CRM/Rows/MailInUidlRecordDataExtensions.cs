using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows;


/****** Don't even think of editing this file! All changes will be lost *******/

public static partial class MailInUidlRecordDataExtensions {

	/// <summary>Converts a row to a data record, note that this method does not add listeners to the row</summary>
	public static MailInUidlRecordData ToRecordData(this MailInUidlRow row) {
		// Copies the current values only; the new record is detached from the row, so later
		// changes to either are not seen by the other.
		return new MailInUidlRecordData() {
			MailInUidlId = row.MailInUidlId,
			FilterId = row.FilterId,
			Uidl = row.Uidl,
			LastChecked = row.LastChecked,
			Status = row.Status,
			Retries = row.Retries,
		};
	}
}
