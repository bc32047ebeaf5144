using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Extension methods that map KbSolutionFinder records to KbSolutionFinderRecordData objects and
/// build insert statements from those objects.
/// </summary>
[ExcludeFromCodeCoverage]
public static class KbSolutionFinderRecordDataExtensions
{
	/// <summary>
	/// Return the rows that match the argument of the table info.
	/// </summary>
	/// <param name="select">Select to run.</param>
	/// <param name="cancellationToken"><c>CancellationToken</c> to cancel the request.</param>
	/// <returns>Enumerable of KbSolutionFinderRecordData.</returns>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<KbSolutionFinderRecordData> FromSelectAsync(
		this TargetedSelect<KbSolutionFinderTableInfo> select, CancellationToken cancellationToken = default)
		=> select
			.RecordsAsync(cancellationToken, select.Table.All)
			.Select(record => record.FromRecord());

	/// <summary>
	/// Return the record from the table info.
	/// </summary>
	/// <param name="record">Record data.</param>
	/// <returns>KbSolutionFinderRecordData.</returns>
	public static KbSolutionFinderRecordData FromRecord(this TargetedDataRecord<KbSolutionFinderTableInfo> record)
		=> new KbSolutionFinderRecordData
		{
			KbSolutionFinderId = (int)record.Reader[record.Table.KbSolutionFinderId],
			ParentId = (int)record.Reader[record.Table.ParentId],
			Name = (string)record.Reader[record.Table.Name],
			Body = (string)record.Reader[record.Table.Body]
		};

	/// <summary>
	/// Return insert of the KbSolutionFinderRecordData.
	/// </summary>
	/// <param name="record">KbSolutionFinderRecordData to insert.</param>
	/// <param name="cancellationToken"><c>CancellationToken</c> to cancel the request.</param>
	/// <returns>Insert of the class.</returns>
	public static async Task<Insert> ToInsertAsync(this KbSolutionFinderRecordData record,
		CancellationToken cancellationToken = default)
	{
		KbSolutionFinderTableInfo ti = TablesInfo.GetKbSolutionFinderTableInfo();
		Insert ins = S.NewInsert();

		// A nonzero KbSolutionFinderId is kept as given. Zero means "unassigned" and draws the
		// next value from the sequence. The new ID is written back to the record, so the caller
		// sees it after the call.
		record.KbSolutionFinderId = record.KbSolutionFinderId != 0
			? record.KbSolutionFinderId
			: await Sequence.GetNextAsync(ti, cancellationToken);

		// The column order here matches the order in ToInsertsAsync. Keep the two in step when
		// adding a column.
		ins.FieldValuePairs.Add(ti.KbSolutionFinderId, S.Parameter(record.KbSolutionFinderId));
		ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
		ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
		ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
		return ins;
	}

	/// <summary>
	/// Return inserts of the KbSolutionFinderRecordData.
	/// </summary>
	/// <param name="records">KbSolutionFinderRecordData records to insert.</param>
	/// <param name="cancellationToken"><c>CancellationToken</c> to cancel the request.</param>
	/// <returns>Each KbSolutionFinderRecordData as an Insert.</returns>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbSolutionFinderRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		KbSolutionFinderTableInfo ti = TablesInfo.GetKbSolutionFinderTableInfo();
		// Only records with a zero ID need a sequence value. Counting them first lets one sequence
		// call reserve a whole block.
		int number = records.Count(r => r.KbSolutionFinderId == 0);

		// When every record already has an ID, the sequence is not touched and next stays unused
		// at zero.
		int next = number > 0
			? await Sequence.GetNextAsync(ti, number, cancellationToken)
			: 0;
		foreach (var record in records)
		{
			// Unassigned records take consecutive values from the reserved block in enumeration
			// order. For example, if three of five records have ID 0 and the block starts at 100,
			// they get 100, 101 and 102. records is enumerated twice (once by Count, once here),
			// so it must yield the same items both times.
			record.KbSolutionFinderId =
				record.KbSolutionFinderId != 0
					? record.KbSolutionFinderId
					: next++;

			// Each record gets its own Insert, produced lazily as the caller iterates. IDs are
			// assigned only up to the point the caller has reached.
			Insert ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.KbSolutionFinderId, S.Parameter(record.KbSolutionFinderId));
			ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
			yield return ins;
		}
	}

	/// <summary>
	/// Get a new KbSolutionFinderRecordData based on the KbSolutionFinderRow.
	/// </summary>
	/// <param name="row">KbSolutionFinderRow to base the data on.</param>
	/// <returns>new KbSolutionFinderRecordData with the properties of KbSolutionFinderRow copied to it.</returns>
	public static KbSolutionFinderRecordData ToRecordData(this KbSolutionFinderRow row)
		=> new KbSolutionFinderRecordData
		{
			KbSolutionFinderId = row.KbSolutionFinderId,
			ParentId = row.ParentId,
			Name = row.Name,
			Body = row.Body
		};

	/// <summary>
	/// Return the rows that match the argument of the table info.
	/// </summary>
	/// <param name="select">Select to run.</param>
	/// <returns>Enumerable of KbSolutionFinderRecordData.</returns>
	public static IEnumerable<KbSolutionFinderRecordData> FromSelect(
		this TargetedSelect<KbSolutionFinderTableInfo> select)
		=> select.Records(select.Table.All).Select(record => record.FromRecord());
}
