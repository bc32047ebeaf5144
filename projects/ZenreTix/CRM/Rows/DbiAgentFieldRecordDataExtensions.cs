using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Provides simple methods to create iterators or IEnumerables for <seealso cref="DbiAgentFieldRecordData"/> classes.
/// </summary>
[ExcludeFromCodeCoverage]
public static class DbiAgentFieldRecordDataExtensions
{
	/// <summary>
	/// Gets the resulting records from a select statement as a <seealso cref="DbiAgentFieldRecordData"/> instances.
	/// </summary>
	/// <param name="select">A select statement with a <seealso cref="TableInfo"/> object as the Table property.</param>
	/// <param name="cancellationToken">Optional cancellation token, if the call is to be canceled.</param>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<DbiAgentFieldRecordData> FromSelectAsync(this TargetedSelect<DbiAgentFieldTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Every column in the table is selected, so FromRecord can read each field by its column
		// info.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	}

	/// <summary>
	/// Gets the record data from a database record.
	/// </summary>
	/// <param name="record">The database record.</param>
	public static DbiAgentFieldRecordData FromRecord(this TargetedDataRecord<DbiAgentFieldTableInfo> record)
	{
		// The column info comes from the record's own table, so the reader is indexed with the
		// same aliases the select used.
		DbiAgentFieldTableInfo ti = record.Table;
		return new DbiAgentFieldRecordData
		{
			 DbiAgentFieldId = (int)record.Reader[ti.DbiAgentFieldId],
			 AgentId = (int)record.Reader[ti.AgentId],
			 FieldName = (string)record.Reader[ti.FieldName],
		};
	}

	/// <summary>
	/// Creates a new <seealso cref="Insert"/> statement based on the current values of the record data object. If one or more primary key column is not included, 
	/// the sequence object from the DB will be used. If all primary keys are included, no sequence will be used.<br/>
	/// <u>For mass inserts use <seealso cref="ToInsertsAsync"/> instead</u>.
	/// </summary>
	/// <param name="record">The record to create an insert statement from.</param>
	/// <param name="cancellationToken">Optional cancellation token, if the operation is to be canceled.</param>
	public static async Task<Insert> ToInsertAsync(this DbiAgentFieldRecordData record, CancellationToken cancellationToken = default)
	{
		// Only one record is handled here, so each call with a zero id makes its own round trip to
		// the sequence.
		DbiAgentFieldTableInfo ti = TablesInfo.GetDbiAgentFieldTableInfo();
		var ins = S.NewInsert();
		// A zero id means "not yet assigned" and takes the next sequence value; any other id is
		// kept. The new id is written back onto the record, so a second call reuses it instead of
		// drawing another.
		record.DbiAgentFieldId = record.DbiAgentFieldId != 0 ? record.DbiAgentFieldId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.DbiAgentFieldId, S.Parameter(record.DbiAgentFieldId));
		ins.FieldValuePairs.Add(ti.AgentId, S.Parameter(record.AgentId));
		ins.FieldValuePairs.Add(ti.FieldName, S.Parameter(record.FieldName));
		return ins;
	}

	/// <summary>
	/// Creates an enumerable async of <seealso cref="Insert"/> statements based on the current values of the collection of record data objects.
	/// If one or more primary key column is not included, the sequence object from the DB will be used, reserving all the missing ids in a single call.
	/// If all primary keys are included, no sequence will be used.<br/>
	/// <u>For smaller sets use <seealso cref="ToInsertAsync"/></u>
	/// </summary>
	/// <param name="records">The collection of records to parse.</param>
	/// <param name="cancellationToken">Optional cancellation token, if the operation is to be canceled.</param>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DbiAgentFieldRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		// The records are enumerated twice, once to count and once to build inserts. A source that
		// changes between the two passes or yields new objects each time can leave the id block
		// the wrong size or skip the write-back.
		DbiAgentFieldTableInfo ti = TablesInfo.GetDbiAgentFieldTableInfo();
		// Get id's for all the new rows - This is more effecient than one at a time.
		int missingIdCount = records.Count(r => r.DbiAgentFieldId == 0);
		// One sequence call reserves a block of missingIdCount ids and returns its first value.
		// For example, 3 missing ids with a base of 100 give 100, 101 and 102 in enumeration
		// order. When none are missing the sequence is not touched and the base of 0 is never
		// used.
		int newIdSequence = missingIdCount > 0 ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) : 0; // We know there are keys missing, so we will use the DB sequence for this.

		foreach (DbiAgentFieldRecordData record in records)
		{
			// Ids are handed out in enumeration order from the reserved block, and only rows whose
			// id is still zero use one, so the ids a caller supplies are never changed.
			record.DbiAgentFieldId = record.DbiAgentFieldId != 0 ? record.DbiAgentFieldId : newIdSequence++; // Increment from the base
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.DbiAgentFieldId, S.Parameter(record.DbiAgentFieldId));
			ins.FieldValuePairs.Add(ti.AgentId, S.Parameter(record.AgentId));
			ins.FieldValuePairs.Add(ti.FieldName, S.Parameter(record.FieldName));
			// Inserts are yielded lazily, so the ids are written back to the records only as far
			// as the caller enumerates.
			yield return ins;
		}
	}

	/// <summary>
	/// Gets a record data object from a table row. This creates a new record every time called and should only if not performance critical.
	/// </summary>
	/// <param name="row">The row to get the data from.</param>
	public static DbiAgentFieldRecordData ToRecordData(this DbiAgentFieldRow row)
	{
		return new DbiAgentFieldRecordData
		{
			 DbiAgentFieldId = row.DbiAgentFieldId,
			 AgentId = row.AgentId,
			 FieldName = row.FieldName,
		};
	}

	/// <summary>
	/// Gets the resulting records from a select statement as a <seealso cref="DbiAgentFieldRecordData"/> instances.
	/// </summary>
	/// <param name="select">A select statement with a <seealso cref="DbiAgentFieldTableInfo"/> object as the Table property.</param>
	public static IEnumerable<DbiAgentFieldRecordData> FromSelect(this TargetedSelect<DbiAgentFieldTableInfo> select)
	{
		// This is the synchronous form of FromSelectAsync and reads every column in the same way.
		return select.Records(select.Table.All).Select(record => record.FromRecord());
	}
}
