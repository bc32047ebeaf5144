/*
 * Maps WebhookUsage table data between database records, WebhookUsageRecordData objects and Insert
 * statements. FromSelectAsync streams each reader record through FromRecord. The two insert
 * builders go the other way, adding one parameter per column in the same column order FromRecord
 * reads. Both insert builders give a record whose WebhookUsageId is zero a number from Sequence
 * and write it back onto the record before building the statement, so callers see the assigned id.
 * ToRecordData copies a WebhookUsageRow into the same data shape.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class WebhookUsageRecordDataExtensions
{
	/// <summary>
	/// The attribute has Zomp.SyncMethodGenerator emit a synchronous counterpart; results are
	/// yielded lazily, one per row read, so nothing is read until the caller enumerates.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async IAsyncEnumerable<WebhookUsageRecordData> FromSelectAsync(this TargetedSelect<WebhookUsageTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		// Passing select.Table.All asks for every column, which FromRecord needs because it reads
		// each column through its table-info field.
		await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
		{
			yield return record.FromRecord();
		}
	}

	/// <summary>
	/// Each column is cast straight to its property's type, so the reader must supply exactly those
	/// types; UpdatedCount, for instance, is read as a short, not an int.
	/// </summary>
	public static WebhookUsageRecordData FromRecord(this TargetedDataRecord<WebhookUsageTableInfo> record)
	{
		var ti = record.Table;
		return new WebhookUsageRecordData
		{
			WebhookUsageId = (int)record.Reader[ti.WebhookUsageId],
			TotalCalls = (int)record.Reader[ti.TotalCalls],
			TotalErrors = (int)record.Reader[ti.TotalErrors],
			ConsecutiveErrors = (int)record.Reader[ti.ConsecutiveErrors],
			LastError = (string)record.Reader[ti.LastError],
			Registered = (DateTime)record.Reader[ti.Registered],
			RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[ti.Updated],
			UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[ti.UpdatedCount]
		};
	}

    public static async Task<Insert> ToInsertAsync(this WebhookUsageRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetWebhookUsageTableInfo();
        var ins = S.NewInsert();

        // Zero marks a new record: it gets the next sequence value, and that value is stored on
        // the record, so calling this twice on the same object reuses the first id instead of
        // drawing another.
        record.WebhookUsageId = record.WebhookUsageId != 0 ? record.WebhookUsageId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.WebhookUsageId, S.Parameter(record.WebhookUsageId));
		ins.FieldValuePairs.Add(ti.TotalCalls, S.Parameter(record.TotalCalls));
		ins.FieldValuePairs.Add(ti.TotalErrors, S.Parameter(record.TotalErrors));
		ins.FieldValuePairs.Add(ti.ConsecutiveErrors, S.Parameter(record.ConsecutiveErrors));
		ins.FieldValuePairs.Add(ti.LastError, S.Parameter(record.LastError));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WebhookUsageRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetWebhookUsageTableInfo();
        // Counting first lets one sequence call reserve ids for all new records, and the loop
        // treats the returned value as the first of newCount consecutive ids: for ids 0, 17, 0 and
        // a returned 100, the ids become 100, 17 and 101. The sequence is enumerated twice, so it
        // must yield the same records both times.
        var newCount = records.Count(r => r.WebhookUsageId == 0);
        // With no new records, no sequence call is made and nextId stays 0 unused.
        var nextId = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;

        foreach (var record in records)
        {
			record.WebhookUsageId = record.WebhookUsageId != 0 ? record.WebhookUsageId : nextId++;
			var ins = S.NewInsert();

			ins.FieldValuePairs.Add(ti.WebhookUsageId, S.Parameter(record.WebhookUsageId));
			ins.FieldValuePairs.Add(ti.TotalCalls, S.Parameter(record.TotalCalls));
			ins.FieldValuePairs.Add(ti.TotalErrors, S.Parameter(record.TotalErrors));
			ins.FieldValuePairs.Add(ti.ConsecutiveErrors, S.Parameter(record.ConsecutiveErrors));
			ins.FieldValuePairs.Add(ti.LastError, S.Parameter(record.LastError));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			yield return ins;
        }
    }

    /// <summary>
    /// A field-for-field copy with no id assignment, so a zero WebhookUsageId stays zero until an
    /// insert builder runs.
    /// </summary>
    public static WebhookUsageRecordData ToRecordData(this WebhookUsageRow row) 
    {
        return new WebhookUsageRecordData
        {
            WebhookUsageId = row.WebhookUsageId,
            TotalCalls = row.TotalCalls,
            TotalErrors = row.TotalErrors,
            ConsecutiveErrors = row.ConsecutiveErrors,
            LastError = row.LastError,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
