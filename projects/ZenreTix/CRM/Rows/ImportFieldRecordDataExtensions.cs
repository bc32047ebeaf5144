/*
 * Maps ImportField table data in both directions: query results become ImportFieldRecordData, and
 * record data becomes Insert statements. Reading goes through FromRecord, which casts each reader
 * column by the table's column info; FromSelectAsync and FromSelect run a select over all columns
 * and pass each record through it. The insert builders give a record with ImportFieldId 0 a key
 * from the table's sequence and write it back into the record before filling eleven field-value
 * pairs, so the caller sees the stored key. ToRecordData copies an ImportFieldRow into record data
 * field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Provides extension methods for ImportField records.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static class ImportFieldRecordDataExtensions
{
	/// <summary>
	/// Converts a table select into an ImportField<see cref="ImportFieldRecordData"/> set.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ImportFieldRecordData> FromSelectAsync(this TargetedSelect<ImportFieldTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
	{
		// Requesting @select.Table.All puts every column that FromRecord reads into the result;
		// records are mapped only as the sequence is enumerated.
		return from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
			   select FromRecord(record);
	}

	/// <summary>
	/// Retrieves an ImportField<see cref="ImportFieldRecordData"/> instance from a data row record.
	/// </summary>
	public static ImportFieldRecordData FromRecord(this TargetedDataRecord<ImportFieldTableInfo> record)
	{
		// The table info carried by the record supplies the column keys used to index the reader.
		ImportFieldTableInfo info = record.Table;

		// Each value is unboxed with a direct cast, so the reader must hold exactly that type;
		// UpdatedCount and IsBuiltin must come back as short, and an int there would throw.
		return new ImportFieldRecordData
		{
			ImportFieldId = (int)record.Reader[info.ImportFieldId],
			ImportObjectId = (int)record.Reader[info.ImportObjectId],
			DbFieldId = (int)record.Reader[info.DbFieldId],
			GuiCategory = (int)record.Reader[info.GuiCategory],
			Tag = (string)record.Reader[info.Tag],
			Registered = (DateTime)record.Reader[info.Registered],
			RegisteredAssociateId = (int)record.Reader[info.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[info.Updated],
			UpdatedAssociateId = (int)record.Reader[info.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[info.UpdatedCount],
			IsBuiltin = (short)record.Reader[info.IsBuiltin],
		};
	}

	/// <summary>
	/// Gets an Insert from an ImportField<see cref="ImportFieldRecordData"/>.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this ImportFieldRecordData record, System.Threading.CancellationToken cancellationToken = default)
	{
		ImportFieldTableInfo ti = TablesInfo.GetImportFieldTableInfo();
		Insert ins = S.NewInsert();

		// An ImportFieldId of 0 means no key yet and draws one from the sequence; any nonzero id
		// is kept as given, and the record itself is changed.
		record.ImportFieldId = record.ImportFieldId != 0 ? record.ImportFieldId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.ImportFieldId, S.Parameter(record.ImportFieldId));
		ins.FieldValuePairs.Add(ti.ImportObjectId, S.Parameter(record.ImportObjectId));
		ins.FieldValuePairs.Add(ti.DbFieldId, S.Parameter(record.DbFieldId));
		ins.FieldValuePairs.Add(ti.GuiCategory, S.Parameter(record.GuiCategory));
		ins.FieldValuePairs.Add(ti.Tag, S.Parameter(record.Tag));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));

		return ins;
	}

	/// <summary>
	/// Gets an Insert for each record.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ImportFieldRecordData> records, [EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
	{
		// The table info is read once and reused for every Insert built below.
		ImportFieldTableInfo ti = TablesInfo.GetImportFieldTableInfo();

		// Right-away assign tableIds if needed, reserving them in one batch.
		int nRecordsWithoutKeys = records.Count(r => r.ImportFieldId == 0);

	// The keyless records are counted first so one sequence call reserves all their ids; no call
	// is made when every record already has a key. The count and the loop below each enumerate
	// records, so both passes need to see the same objects.
	int nextId = nRecordsWithoutKeys > 0 ? await Sequence.GetNextAsync(ti, nRecordsWithoutKeys, cancellationToken) : 0;

	foreach (ImportFieldRecordData record in records)
	{
		// Keyless records take consecutive ids in enumeration order: if the reserved block starts
		// at 100, the first gets 100 and the next 101, while records with keys leave nextId
		// unchanged.
		record.ImportFieldId = record.ImportFieldId != 0 ? record.ImportFieldId : nextId++;

		// A new Insert is built for each record, so each yielded statement holds one record's
		// values.
		Insert ins = S.NewInsert();
		ins.FieldValuePairs.Add(ti.ImportFieldId, S.Parameter(record.ImportFieldId));
		ins.FieldValuePairs.Add(ti.ImportObjectId, S.Parameter(record.ImportObjectId));
		ins.FieldValuePairs.Add(ti.DbFieldId, S.Parameter(record.DbFieldId));
		ins.FieldValuePairs.Add(ti.GuiCategory, S.Parameter(record.GuiCategory));
		ins.FieldValuePairs.Add(ti.Tag, S.Parameter(record.Tag));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));

		// Inserts are produced lazily, one per record, but every id was already reserved before
		// the first one is yielded.
		yield return ins;
	}
}

/// <summary>
/// Gets an ImportFieldRecordData from given sql data row.
/// </summary>
public static ImportFieldRecordData ToRecordData(this ImportFieldRow row)
{
	// Copies values only, without touching the sequence, so a zero ImportFieldId stays zero here.
	return new ImportFieldRecordData
	{
		ImportFieldId = row.ImportFieldId,
		ImportObjectId = row.ImportObjectId,
		DbFieldId = row.DbFieldId,
		GuiCategory = row.GuiCategory,
		Tag = row.Tag,
		Registered = row.Registered,
		RegisteredAssociateId = row.RegisteredAssociateId,
		Updated = row.Updated,
		UpdatedAssociateId = row.UpdatedAssociateId,
		UpdatedCount = row.UpdatedCount,
		IsBuiltin = row.IsBuiltin,
	};
}

/// <summary>
/// Converts a table select into an ImportField<see cref="ImportFieldRecordData"/> set.
/// </summary>
public static IEnumerable<ImportFieldRecordData> FromSelect(this TargetedSelect<ImportFieldTableInfo> select)
{
	// Synchronous form of FromSelectAsync with the same all-column select, taking no cancellation
	// token.
	return from record in @select.Records(@select.Table.All)
		   select FromRecord(record);
}
}
