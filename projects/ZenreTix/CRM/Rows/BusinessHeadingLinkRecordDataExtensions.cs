/*
 * Maps BusinessHeadingLink data between database records, in-memory record objects, rows and
 * insert statements. Reads go from FromSelectAsync through FromRecord, which unboxes each column
 * from the reader into a BusinessHeadingLinkRecordData. Writes go through ToInsertAsync or
 * ToInsertsAsync, which fill in missing primary keys from Sequence before building parameterised
 * Insert statements. Both insert builders write any generated key back into the record passed in,
 * so callers can read the assigned id afterwards.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class BusinessHeadingLinkRecordDataExtensions
{
    /// <summary>
    /// CreateSyncVersion asks the source generator to also emit a synchronous counterpart of this
    /// method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<BusinessHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<BusinessHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selects every column of the table, then turns each record into a new data object lazily
        // as the async sequence is enumerated.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each cast is an unboxing cast, so the stored value must be exactly int, DateTime or short
    /// for its column, not a database null or another numeric type.
    /// </summary>
    public static BusinessHeadingLinkRecordData FromRecord(this TargetedDataRecord<BusinessHeadingLinkTableInfo> record)
	{
		var t = record.Table;
		return new BusinessHeadingLinkRecordData
		{
			BusinessheadinglinkId = (int)record.Reader[t.BusinessheadinglinkId],
			BusinessId = (int)record.Reader[t.BusinessId],
			HeadingId = (int)record.Reader[t.HeadingId],
			Registered = (System.DateTime)record.Reader[t.Registered],
			RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
			Updated = (System.DateTime)record.Reader[t.Updated],
			UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[t.UpdatedCount],
		};
	}

	/// <summary>
	/// A zero id marks a record not yet stored; it takes the next sequence value, and that value is
	/// assigned to the record before the statement is built.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this BusinessHeadingLinkRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetBusinessHeadingLinkTableInfo();
        var ins = S.NewInsert();
		record.BusinessheadinglinkId = record.BusinessheadinglinkId != 0 ? record.BusinessheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.BusinessheadinglinkId, S.Parameter(record.BusinessheadinglinkId));
		ins.FieldValuePairs.Add(ti.BusinessId, S.Parameter(record.BusinessId));
		ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return ins;
	}

	/// <summary>
	/// Reserves all missing ids with one sequence call, treating the returned value as the first of
	/// a consecutive block; the statements are built and ids assigned one by one as the caller
	/// enumerates.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<BusinessHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetBusinessHeadingLinkTableInfo();
		// The records are enumerated twice, here and in the loop, so the sequence must give the
		// same items in the same order both times for the reserved count to match.
		var notInsertedRecordCount = records.Count(r => r.BusinessheadinglinkId == default);
		// When no record lacks an id, no sequence call is made and idOffset stays zero without
		// being used.
		var idOffset = notInsertedRecordCount > 0 ? await Sequence.GetNextAsync(ti, notInsertedRecordCount, cancellationToken) : default;
		foreach (var record in records)
		{
			// Worked case: three records with ids 0, 7, 0 and a block starting at 100 end up with
			// ids 100, 7 and 101.
			record.BusinessheadinglinkId = record.BusinessheadinglinkId == default ? idOffset++ : record.BusinessheadinglinkId;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.BusinessheadinglinkId, S.Parameter(record.BusinessheadinglinkId));
			ins.FieldValuePairs.Add(ti.BusinessId, S.Parameter(record.BusinessId));
			ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			yield return ins;
		}
	}

	/// <summary>
	/// Copies all eight fields one to one from the row into a new data object.
	/// </summary>
	public static BusinessHeadingLinkRecordData ToRecordData(this BusinessHeadingLinkRow row)
	{
		return new BusinessHeadingLinkRecordData
		{
			BusinessheadinglinkId = row.BusinessheadinglinkId,
			BusinessId = row.BusinessId,
			HeadingId = row.HeadingId,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
			};
	}
}
