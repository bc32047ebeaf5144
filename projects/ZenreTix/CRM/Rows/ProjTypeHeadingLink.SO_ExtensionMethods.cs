namespace ZenreTix.CRM.Rows;

using System.Collections;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

/// <summary>
/// This static extensions class is generated for Dekaf Facade.
/// This file should not be edited manually.
/// Changes in table definitions should commence in Macro Code Validator and regenerated/refreshed into this file.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#nullable enable
public static partial class ProjTypeHeadingLinkRecordDataExtensions
{
	/// <summary>
	/// This method performs an async select on the <see cref="ProjTypeHeadingLinkTableInfo" /> which has been provided in <paramref name="select" />.
	/// </summary>
	/// <param name="select"></param>
	/// <param name="cancellationToken"></param>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ProjTypeHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<ProjTypeHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Every column of the table is selected, so FromRecord can read each field the record
		// needs from the reader.
		return @select.RecordsAsync(cancellationToken, @select.Table.All)
			.Select(@record => FromRecord(@record));
	}

	/// <summary>
	/// This method converts a <see cref="TargetedDataRecord{TTableInfo}" /> to <see cref="ProjTypeHeadingLinkRecordData" />
	/// </summary>
	public static ProjTypeHeadingLinkRecordData FromRecord(this TargetedDataRecord<ProjTypeHeadingLinkTableInfo> @record)
	{
		var table = @record.Table;
		// The direct casts need non-null column values of exactly these CLR types; a null or
		// differently typed column throws InvalidCastException.
		return new ProjTypeHeadingLinkRecordData
		{
			ProjtypeheadinglinkId = (int)@record.Reader[table.ProjtypeheadinglinkId],
			ProjTypeId = (int)@record.Reader[table.ProjTypeId],
			HeadingId = (int)@record.Reader[table.HeadingId],
			Registered = (global::System.DateTime) @record.Reader[table.Registered],
			RegisteredAssociateId = (int)@record.Reader[table.RegisteredAssociateId],
			Updated = (global::System.DateTime) @record.Reader[table.Updated],
			UpdatedAssociateId = (int)@record.Reader[table.UpdatedAssociateId],
			UpdatedCount = (short)@record.Reader[table.UpdatedCount],
		};
	}

	/// <summary>
	/// This method generates a <see cref="Insert" /> for the <see cref="ProjTypeHeadingLinkTableInfo" /> using the data of a <see cref="ProjTypeHeadingLinkRecordData" />.
	/// </summary>
	/// <param name="record"></param>
	/// <param name="cancellationToken"></param>
	public static async Task<Insert> ToInsertAsync(this ProjTypeHeadingLinkRecordData @record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetProjTypeHeadingLinkTableInfo();
		var ins = S.NewInsert();
		// Only a zero id draws a new value from the sequence; a caller-set id is kept as is. The
		// assigned id is written back onto the record, so the caller sees the key that was
		// inserted.
		@record.ProjtypeheadinglinkId = @record.ProjtypeheadinglinkId == default ? await Sequence.GetNextAsync(ti, cancellationToken) : @record.ProjtypeheadinglinkId;
		ins.FieldValuePairs.Add(ti.ProjtypeheadinglinkId, S.Parameter(@record.ProjtypeheadinglinkId));
		ins.FieldValuePairs.Add(ti.ProjTypeId, S.Parameter(@record.ProjTypeId));
		ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(@record.HeadingId));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(@record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(@record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(@record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(@record.UpdatedAssociateId));
		// UpdatedCount is passed with the extra true flag, unlike the other columns; keep that
		// when regenerating or adding columns.
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(@record.UpdatedCount, true));
		return ins;
	}

	/// <summary>
	/// This method generates an <see cref="IAsyncEnumerable{T}" /> of <see cref="Insert" /> for the <see cref="ProjTypeHeadingLinkTableInfo" /> using the data of a <see cref="IEnumerable{T}" /> of <see cref="ProjTypeHeadingLinkRecordData" />.
	/// </summary>
	/// <param name="records"></param>
	/// <param name="cancellationToken"></param>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProjTypeHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetProjTypeHeadingLinkTableInfo();
		// Records are counted first so one sequence call can reserve a block for all of them.
		// Because records is enumerated twice, it must yield the same items both times.
		var recordsWithNoPrimaryKey = records.Count(r => r.ProjtypeheadinglinkId == 0);
		// With no zero ids the sequence is never called, and the counter stays unused.
		var firstSequenceNumber = recordsWithNoPrimaryKey > 0 ? await Sequence.GetNextAsync(ti, recordsWithNoPrimaryKey, cancellationToken) : 0;
		foreach (var record in records)
		{
			// Ids are handed out in order from the reserved block. For example, if the block
			// starts at 500 and three records have id 0, they get 500, 501 and 502, while records
			// with ids already set keep them. This relies on the reserved ids being consecutive.
			record.ProjtypeheadinglinkId = record.ProjtypeheadinglinkId == default ? firstSequenceNumber++ : record.ProjtypeheadinglinkId;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.ProjtypeheadinglinkId, S.Parameter(record.ProjtypeheadinglinkId));
			ins.FieldValuePairs.Add(ti.ProjTypeId, S.Parameter(record.ProjTypeId));
			ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			// Ids are assigned lazily as each insert is yielded, so records not yet enumerated
			// keep id 0 if the caller stops early.
			yield return ins;
		}
	}

	/// <summary>
	/// This method converts a <see cref="TableRowBase" /> to <see cref="ProjTypeHeadingLinkRecordData" />
	/// </summary>
	public static ProjTypeHeadingLinkRecordData ToRecordData(this ProjTypeHeadingLinkRow row)
	{
		return new ProjTypeHeadingLinkRecordData
		{
			ProjtypeheadinglinkId = row.ProjtypeheadinglinkId,
			ProjTypeId = row.ProjTypeId,
			HeadingId = row.HeadingId,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
		};
	}
}
