/*
 * Converts associate-group link data between database records, row objects and insert statements.
 * FromSelectAsync runs a select over every column of the table and maps each returned record
 * through FromRecord into a plain data object. ToInsertAsync and ToInsertsAsync go the other way.
 * They fill a missing primary key from the table's sequence, write that key back onto the data
 * object, and then add each column as a field-value pair. ToRecordData copies a loaded row into
 * the same data shape.
 */
namespace ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix.Text;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Auditing;
using ZenreTix.Auditing.Defintions;
using Zomp.SyncMethodGenerator;

[ExcludeFromCodeCoverage]
public static partial class AssociateGroupLinkRecordDataExtensions
{
	#region Implementation of FromSelect and FromRecord

	/// <summary>
	/// The attribute makes the sync method generator emit a blocking twin of this method from the
	/// same body.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<AssociateGroupLinkRecordData> FromSelectAsync(this TargetedSelect<AssociateGroupLinkTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
	{
		// All columns are requested because FromRecord reads every field. The projection is lazy,
		// so nothing is read until the caller enumerates, and the token is passed on to the record
		// stream.
		return from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
			select FromRecord(record);
	}

	/// <summary>
	/// Builds one field per column of the record's own table, each taken from the reader by direct
	/// cast. The record is only read here and is never advanced.
	/// </summary>
	public static AssociateGroupLinkRecordData FromRecord(this TargetedDataRecord<AssociateGroupLinkTableInfo> record)
	{
		AssociateGroupLinkTableInfo table = record.Table;
		return new AssociateGroupLinkRecordData
		{
			AssociategrouplinkId = (int)record.Reader[table.AssociategrouplinkId],
			AssociateId = (int)record.Reader[table.AssociateId],
			GroupId = (int)record.Reader[table.GroupId],
			Registered = (DateTime)record.Reader[table.Registered],
			RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[table.Updated],
			UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[table.UpdatedCount]
		};
	}

	#endregion

	#region Implementation of ToInsert, ToInserts
	public static async Task<Insert> ToInsertAsync(this AssociateGroupLinkRecordData record,
		CancellationToken cancellationToken = default(CancellationToken))
	{
		var ti = TablesInfo.GetAssociateGroupLinkTableInfo();

		Insert insertStatement = S.NewInsert();

		// Zero means no key yet. A non-zero id is kept; otherwise one value is drawn from the
		// table's sequence and stored back on the record, so the caller sees the key that was
		// inserted.
		record.AssociategrouplinkId = record.AssociategrouplinkId != 0
			? record.AssociategrouplinkId
			: await Sequence.GetNextAsync(ti, cancellationToken);

		insertStatement.FieldValuePairs.Add(ti.AssociategrouplinkId, S.Parameter(record.AssociategrouplinkId));
		insertStatement.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
		insertStatement.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
		insertStatement.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		insertStatement.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		insertStatement.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		insertStatement.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		insertStatement.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return insertStatement;
	}

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AssociateGroupLinkRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
	{
		AssociateGroupLinkTableInfo ti = TablesInfo.GetAssociateGroupLinkTableInfo();

		// The sequence is asked once for a block sized to the keyless records, instead of once per
		// record. The records sequence is walked here and again below, so it must yield the same
		// items both times.
		int recordsWithoutPrimaryKey = records.Count(r => r.AssociategrouplinkId == 0);

		int nextSequenceNo = recordsWithoutPrimaryKey > 0
			? await Sequence.GetNextAsync(ti, recordsWithoutPrimaryKey, cancellationToken)
			: 0;

		foreach (var record in records)
		{
			// Keyless records take consecutive numbers starting from the value returned above. For
			// ids 0, 42, 0 and a returned value of 500, the ids become 500, 42 and 501.
			record.AssociategrouplinkId = record.AssociategrouplinkId != 0
				? record.AssociategrouplinkId
				: nextSequenceNo++;

			Insert insertStatement = S.NewInsert();

			insertStatement.FieldValuePairs.Add(ti.AssociategrouplinkId, S.Parameter(record.AssociategrouplinkId));
			insertStatement.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
			insertStatement.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			insertStatement.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			insertStatement.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			insertStatement.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			insertStatement.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			insertStatement.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			yield return insertStatement;
		}
	}

	#endregion

	/// <summary>
	/// Copies each column value of the row into a new data object, field for field.
	/// </summary>
	public static AssociateGroupLinkRecordData ToRecordData(this AssociateGroupLinkRow row)
	{
		return new AssociateGroupLinkRecordData
		{
			AssociategrouplinkId = row.AssociategrouplinkId,
			AssociateId = row.AssociateId,
			GroupId = row.GroupId,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount
		};
	}
}
