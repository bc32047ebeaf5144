/*
 * Holds one MailInFilter table row as plain public fields and converts it to and from data-reader
 * records, MailInFilterRow objects and Insert statements. FromSelectAsync runs a select over every
 * column and maps each record through FromRecord. ToInsertAsync and ToInsertsAsync work the other
 * way: they first give any record whose MailInFilterId is 0 a value from Sequence, writing it back
 * into the record, and then add one parameter per column. ToRecordData copies a MailInFilterRow
 * field by field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Represents a record from the MailInFilter table.
/// </summary>
[ExcludeFromCodeCoverage]
public class MailInFilterRecordData
{
	/// <summary>
	/// A value of 0 means no id yet: both insert builders replace 0 with a sequence value and keep
	/// any other value as it is.
	/// </summary>
	public int MailInFilterId;
	/// <summary>
	/// These initial values apply only to instances built directly; FromRecord and ToRecordData set
	/// every field, so they replace all of them.
	/// </summary>
	public MailboxType ServerType = MailboxType.Pop;
	public string PopServer = string.Empty;
	public string PopUser = string.Empty;
	public string PopPassword = string.Empty;
	public string Domain = string.Empty;
	public string Address = string.Empty;
	public int CategoryId;
	public int Priority;
	public int ReplyTemplateId = -1;
	public int Checkwait = 10;
	public DateTime NextCheck = DateTime.MinValue;
	public short Noautoreply;
	public DateTime LastSuccess = DateTime.MinValue;
	public DateTime LastTry = DateTime.MinValue;
	public int ImportmailPid;
	public short Status;
	public string LastError = string.Empty;
	public int NumSeqFailures;
	public string KeepHeaders = string.Empty;
	public int LanguageId;
	public short Autofaq;
	public int AutofaqKbCategory = -1;
	public short MailgunDsn;
	public short AiSuggestCategory = 1;
	public short AiTextAnalysis = 1;
	public int TicketType;
}

/// <summary>
/// Extension methods for MailInFilterRecordData records.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class MailInFilterRecordDataExtensions
{
	/// <summary>	Selects the MailInFilter rows specified by select from the database.	</summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<MailInFilterRecordData> FromSelectAsync(this TargetedSelect<MailInFilterTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Passes select.Table.All so every column is in the result, because FromRecord reads each
		// column by index. Records are mapped one at a time as the sequence is enumerated.
		return select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(@record => @record.FromRecord());
	}

	/// <summary>	Loads the MailInFilter record from the database that belongs to this context.	</summary>
	public static MailInFilterRecordData FromRecord(this TargetedDataRecord<MailInFilterTableInfo> record)
	{
		// The table info supplies the column objects used as keys into the reader.
		MailInFilterTableInfo info = record.Table;

		// Every column is read with a direct cast, so a DBNull or a column of another type throws
		// InvalidCastException. ServerType is unboxed as short first and then converted, so the
		// read does not depend on the enum's underlying type.
		return new MailInFilterRecordData
		{
			MailInFilterId = (int)@record.Reader[info.MailInFilterId],
			ServerType = (MailboxType)(short)@record.Reader[info.ServerType],
			PopServer = (string)@record.Reader[info.PopServer],
			PopUser = (string)@record.Reader[info.PopUser],
			PopPassword = (string)@record.Reader[info.PopPassword],
			Domain = (string)@record.Reader[info.Domain],
			Address = (string)@record.Reader[info.Address],
			CategoryId = (int)@record.Reader[info.CategoryId],
			Priority = (int)@record.Reader[info.Priority],
			ReplyTemplateId = (int)@record.Reader[info.ReplyTemplateId],
			Checkwait = (int)@record.Reader[info.Checkwait],
			NextCheck = (DateTime)@record.Reader[info.NextCheck],
			Noautoreply = (short)@record.Reader[info.Noautoreply],
			LastSuccess = (DateTime)@record.Reader[info.LastSuccess],
			LastTry = (DateTime)@record.Reader[info.LastTry],
			ImportmailPid = (int)@record.Reader[info.ImportmailPid],
			Status = (short)@record.Reader[info.Status],
			LastError = (string)@record.Reader[info.LastError],
			NumSeqFailures = (int)@record.Reader[info.NumSeqFailures],
			KeepHeaders = (string)@record.Reader[info.KeepHeaders],
			LanguageId = (int)@record.Reader[info.LanguageId],
			Autofaq = (short)@record.Reader[info.Autofaq],
			AutofaqKbCategory = (int)@record.Reader[info.AutofaqKbCategory],
			MailgunDsn = (short)@record.Reader[info.MailgunDsn],
			AiSuggestCategory = (short)@record.Reader[info.AiSuggestCategory],
			AiTextAnalysis = (short)@record.Reader[info.AiTextAnalysis],
			TicketType = (int)@record.Reader[info.TicketType],
		};
	}

	/// <summary>	Creates an Insert that will save this record to the database. The InsertKeyInfo property will be set to retrieve the key.	</summary>
	public static async Task<Insert> ToInsertAsync(this MailInFilterRecordData record, CancellationToken cancellationToken = default)
	{
		// Uses the shared table info for both the sequence lookup and the column keys.
		var ti = TablesInfo.GetMailInFilterTableInfo();
		var ins = S.NewInsert();

		// The record itself is changed, so the caller can read the new id after the await. For
		// example, a record with id 0 and a sequence result of 42 ends up with MailInFilterId 42,
		// and the insert uses 42. A record with id 7 keeps 7 and makes no sequence call.
		record.MailInFilterId = record.MailInFilterId == 0
			? await Sequence.GetNextAsync(ti, cancellationToken)
			: record.MailInFilterId;
		ins.FieldValuePairs.Add(ti.MailInFilterId, S.Parameter(record.MailInFilterId));
		ins.FieldValuePairs.Add(ti.ServerType, S.Parameter(record.ServerType));
		ins.FieldValuePairs.Add(ti.PopServer, S.Parameter(record.PopServer));
		ins.FieldValuePairs.Add(ti.PopUser, S.Parameter(record.PopUser));
		ins.FieldValuePairs.Add(ti.PopPassword, S.Parameter(record.PopPassword));
		ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain));
		ins.FieldValuePairs.Add(ti.Address, S.Parameter(record.Address));
		ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
		ins.FieldValuePairs.Add(ti.Priority, S.Parameter(record.Priority));
		ins.FieldValuePairs.Add(ti.ReplyTemplateId, S.Parameter(record.ReplyTemplateId));
		ins.FieldValuePairs.Add(ti.Checkwait, S.Parameter(record.Checkwait));
		ins.FieldValuePairs.Add(ti.NextCheck, S.Parameter(record.NextCheck));
		// Only the short-typed fields pass true as the second argument: Noautoreply, Status,
		// Autofaq, MailgunDsn, AiSuggestCategory and AiTextAnalysis. The ServerType enum and all
		// other fields use the one-argument form.
		ins.FieldValuePairs.Add(ti.Noautoreply, S.Parameter(record.Noautoreply, true));
		ins.FieldValuePairs.Add(ti.LastSuccess, S.Parameter(record.LastSuccess));
		ins.FieldValuePairs.Add(ti.LastTry, S.Parameter(record.LastTry));
		ins.FieldValuePairs.Add(ti.ImportmailPid, S.Parameter(record.ImportmailPid));
		ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
		ins.FieldValuePairs.Add(ti.LastError, S.Parameter(record.LastError));
		ins.FieldValuePairs.Add(ti.NumSeqFailures, S.Parameter(record.NumSeqFailures));
		ins.FieldValuePairs.Add(ti.KeepHeaders, S.Parameter(record.KeepHeaders));
		ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
		ins.FieldValuePairs.Add(ti.Autofaq, S.Parameter(record.Autofaq, true));
		ins.FieldValuePairs.Add(ti.AutofaqKbCategory, S.Parameter(record.AutofaqKbCategory));
		ins.FieldValuePairs.Add(ti.MailgunDsn, S.Parameter(record.MailgunDsn, true));
		ins.FieldValuePairs.Add(ti.AiSuggestCategory, S.Parameter(record.AiSuggestCategory, true));
		ins.FieldValuePairs.Add(ti.AiTextAnalysis, S.Parameter(record.AiTextAnalysis, true));
		ins.FieldValuePairs.Add(ti.TicketType, S.Parameter(record.TicketType));

		// The Insert is returned without being executed; the caller must run it.
		return ins;
	}

	/// <summary>
	/// Builds one Insert per record, but asks Sequence only once for all records that still have id
	/// 0. The input is enumerated up to three times, twice by Count and once by foreach, so it must
	/// yield the same items each time.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<MailInFilterRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetMailInFilterTableInfo();
		// Asks for as many values as there are zero ids and treats the result as the first of a
		// run of consecutive ids. When no record has id 0, the sequence is not called and curIts
		// stays 0, unused.
		var curIts = records.Count(r => r.MailInFilterId == 0) > 0
			? await Sequence.GetNextAsync(ti, records.Count(r => r.MailInFilterId == 0), cancellationToken)
			: 0;

		// Ids are assigned as each Insert is pulled. If the consumer stops early, later records
		// keep id 0 even though their values were reserved.
		foreach (var record in records)
		{
			// Example: ids 0, 7, 0 give a count of 2; with a start of 100, the first record gets
			// 100, the second keeps 7 and the third gets 101.
			record.MailInFilterId = record.MailInFilterId == 0
				? curIts++
				: record.MailInFilterId;

			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.MailInFilterId, S.Parameter(record.MailInFilterId));
			ins.FieldValuePairs.Add(ti.ServerType, S.Parameter(record.ServerType));
			ins.FieldValuePairs.Add(ti.PopServer, S.Parameter(record.PopServer));
			ins.FieldValuePairs.Add(ti.PopUser, S.Parameter(record.PopUser));
			ins.FieldValuePairs.Add(ti.PopPassword, S.Parameter(record.PopPassword));
			ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain));
			ins.FieldValuePairs.Add(ti.Address, S.Parameter(record.Address));
			ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
			ins.FieldValuePairs.Add(ti.Priority, S.Parameter(record.Priority));
			ins.FieldValuePairs.Add(ti.ReplyTemplateId, S.Parameter(record.ReplyTemplateId));
			ins.FieldValuePairs.Add(ti.Checkwait, S.Parameter(record.Checkwait));
			ins.FieldValuePairs.Add(ti.NextCheck, S.Parameter(record.NextCheck));
			ins.FieldValuePairs.Add(ti.Noautoreply, S.Parameter(record.Noautoreply, true));
			ins.FieldValuePairs.Add(ti.LastSuccess, S.Parameter(record.LastSuccess));
			ins.FieldValuePairs.Add(ti.LastTry, S.Parameter(record.LastTry));
			ins.FieldValuePairs.Add(ti.ImportmailPid, S.Parameter(record.ImportmailPid));
			ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
			ins.FieldValuePairs.Add(ti.LastError, S.Parameter(record.LastError));
			ins.FieldValuePairs.Add(ti.NumSeqFailures, S.Parameter(record.NumSeqFailures));
			ins.FieldValuePairs.Add(ti.KeepHeaders, S.Parameter(record.KeepHeaders));
			ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
			ins.FieldValuePairs.Add(ti.Autofaq, S.Parameter(record.Autofaq, true));
			ins.FieldValuePairs.Add(ti.AutofaqKbCategory, S.Parameter(record.AutofaqKbCategory));
			ins.FieldValuePairs.Add(ti.MailgunDsn, S.Parameter(record.MailgunDsn, true));
			ins.FieldValuePairs.Add(ti.AiSuggestCategory, S.Parameter(record.AiSuggestCategory, true));
			ins.FieldValuePairs.Add(ti.AiTextAnalysis, S.Parameter(record.AiTextAnalysis, true));
			ins.FieldValuePairs.Add(ti.TicketType, S.Parameter(record.TicketType));

			// The Insert carries the same columns and argument pattern as ToInsertAsync, so a
			// column added in one must be added in the other.
			yield return ins;
		}
	}

	/// <summary>
	/// Copies each field with no database access. ServerType is converted from the row's value with
	/// a cast, and the strings are assigned as references, not copied.
	/// </summary>
	public static MailInFilterRecordData ToRecordData(this MailInFilterRow row)
	{
		return new MailInFilterRecordData
		{
			MailInFilterId = row.MailInFilterId,
			ServerType = (MailboxType)row.ServerType,
			PopServer = row.PopServer,
			PopUser = row.PopUser,
			PopPassword = row.PopPassword,
			Domain = row.Domain,
			Address = row.Address,
			CategoryId = row.CategoryId,
			Priority = row.Priority,
			ReplyTemplateId = row.ReplyTemplateId,
			Checkwait = row.Checkwait,
			NextCheck = row.NextCheck,
			Noautoreply = row.Noautoreply,
			LastSuccess = row.LastSuccess,
			LastTry = row.LastTry,
			ImportmailPid = row.ImportmailPid,
			Status = row.Status,
			LastError = row.LastError,
			NumSeqFailures = row.NumSeqFailures,
			KeepHeaders = row.KeepHeaders,
			LanguageId = row.LanguageId,
			Autofaq = row.Autofaq,
			AutofaqKbCategory = row.AutofaqKbCategory,
			MailgunDsn = row.MailgunDsn,
			AiSuggestCategory = row.AiSuggestCategory,
			AiTextAnalysis = row.AiTextAnalysis,
			TicketType = row.TicketType
		};
	}

}
