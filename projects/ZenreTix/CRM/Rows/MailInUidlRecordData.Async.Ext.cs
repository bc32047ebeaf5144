/*
 * Turns rows of the mail-in UIDL table into record objects and record objects into Insert
 * statements. FromSelectAsync streams a select's records through FromRecord, and the attribute on
 * it asks the generator to emit a synchronous twin. ToInsertAsync and ToInsertsAsync take a new id
 * from Sequence for each record whose MailInUidlId is 0, write it back into the record, then add
 * one parameter per column.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Rows;

/****** Don't even think of editing this file! All changes will be lost *******/

using RecordData = ZenreTix.CRM.Rows.MailInUidlRecordData;
namespace ZenreTix.CRM.Rows;
[ExcludeFromCodeCoverage]
public static partial class MailInUidlRecordDataExtensions
{
	[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<RecordData> FromSelectAsync(this TargetedSelect<MailInUidlTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Every column of the table is requested, so FromRecord can read each field; records are
		// converted one by one as the stream is consumed.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	}

	public static RecordData FromRecord(this TargetedDataRecord<MailInUidlTableInfo> record)
	{
		var ti = record.Table;
		// The casts are unchecked, so a column holding DBNull or another type throws
		// InvalidCastException.
		return new RecordData
		{
			MailInUidlId = (int)record.Reader[ti.MailInUidlId],
			FilterId = (int)record.Reader[ti.FilterId],
			Uidl = (string)record.Reader[ti.Uidl],
			LastChecked = (DateTime)record.Reader[ti.LastChecked],
			Status = (Int16)record.Reader[ti.Status],
			Retries = (int)record.Reader[ti.Retries]
		};
	}

	public static async Task<Insert> ToInsertAsync(this RecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetMailInUidlTableInfo();
        var ins = S.NewInsert();
		// Zero marks an unassigned id; the fetched id is stored on the record so the caller sees
		// the key that will be inserted.
		record.MailInUidlId = record.MailInUidlId != 0 ? record.MailInUidlId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.MailInUidlId, S.Parameter(record.MailInUidlId));
		ins.FieldValuePairs.Add(ti.FilterId, S.Parameter(record.FilterId));
		ins.FieldValuePairs.Add(ti.Uidl, S.Parameter(record.Uidl));
		ins.FieldValuePairs.Add(ti.LastChecked, S.Parameter(record.LastChecked));
		ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
		ins.FieldValuePairs.Add(ti.Retries, S.Parameter(record.Retries));

		return ins;
	}

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetMailInUidlTableInfo();
		// Ids for all zero-id records are reserved in one call, so the sequence of records is
		// enumerated twice and must yield the same records both times.
		var count = records.Count(r => r.MailInUidlId == 0);
		int sequenceIndex = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
		foreach(var record in records)
		{
            // For ids 0, 7, 0 with 100 returned, the records get 100, 7, 101; ids are assigned
            // only as each insert is pulled, so stopping early leaves later records at 0.
            record.MailInUidlId = record.MailInUidlId != 0 ? record.MailInUidlId : sequenceIndex++;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.MailInUidlId, S.Parameter(record.MailInUidlId));
			ins.FieldValuePairs.Add(ti.FilterId, S.Parameter(record.FilterId));
			ins.FieldValuePairs.Add(ti.Uidl, S.Parameter(record.Uidl));
			ins.FieldValuePairs.Add(ti.LastChecked, S.Parameter(record.LastChecked));
			ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
			ins.FieldValuePairs.Add(ti.Retries, S.Parameter(record.Retries));
            yield return ins;
		}
	}
}
