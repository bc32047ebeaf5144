/*
 * Maps rows of the foreign key table between reader records, ForeignKeyRecordData objects and SQL
 * Insert statements, and copies a ForeignKeyRow into record data. Reading runs FromSelectAsync,
 * which selects every column of the table, then FromRecord once per record. Writing runs
 * ToInsertAsync for one record or ToInsertsAsync for many. Both treat a ForeignkeyId of zero as
 * unassigned, draw a new id from Sequence and store it back on the record before building the
 * insert, so callers can read the id afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CD.DSL.Database;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using Zomp.SyncMethodGenerator;

#nullable enable
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class ForeignKeyRecordDataExtensions
{
	//Read
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ForeignKeyRecordData> FromSelectAsync(this TargetedSelect<ForeignKeyTableInfo> select, CancellationToken cancellationToken = default)
		=> select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

	/// <summary>
	/// Casts each column value straight to its property type, so every column must hold a non-null
	/// value of exactly that type; a database null makes the cast throw. The select must have
	/// fetched all of these columns, as FromSelectAsync does with Table.All.
	/// </summary>
	public static ForeignKeyRecordData FromRecord(this TargetedDataRecord<ForeignKeyTableInfo> record)
	{
		var table = record.Table;
		return new ForeignKeyRecordData
		{
			ForeignkeyId = (int)record.Reader[table.ForeignkeyId],
			ForeigndeviceId = (int)record.Reader[table.ForeigndeviceId],
			TableId = (short)record.Reader[table.TableId],
			RecordId = (int)record.Reader[table.RecordId],
			Seqno = (int)record.Reader[table.Seqno],
			Subkey = (string)record.Reader[table.Subkey],
			Subvalue = (string)record.Reader[table.Subvalue],
			Registered = (DateTime)record.Reader[table.Registered],
			RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[table.Updated],
			UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[table.UpdatedCount]
		};
	}

	//Write
	public static async Task<Insert> ToInsertAsync(this ForeignKeyRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetForeignKeyTableInfo();
		var ins = S.NewInsert();
		// Zero means no id yet, so the record gets a fresh sequence value, which costs one
		// sequence call per record; a nonzero id is kept as given.
		record.ForeignkeyId = record.ForeignkeyId != 0 ? record.ForeignkeyId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.ForeignkeyId, S.Parameter(record.ForeignkeyId));
		ins.FieldValuePairs.Add(ti.ForeigndeviceId, S.Parameter(record.ForeigndeviceId));
		ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
		ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
		ins.FieldValuePairs.Add(ti.Seqno, S.Parameter(record.Seqno));
		ins.FieldValuePairs.Add(ti.Subkey, S.Parameter(record.Subkey));
		ins.FieldValuePairs.Add(ti.Subvalue, S.Parameter(record.Subvalue));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return ins;
	}

	/// <summary>
	/// Enumerates records twice, first to count and then to build inserts, so a lazily produced
	/// source must yield the same record objects on both passes.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ForeignKeyRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetForeignKeyTableInfo();
		var nullCount = records.Count(r => r.ForeignkeyId == 0);
		// Fetches every missing id in one sequence call, and the loop hands out nextId, nextId + 1
		// and so on, relying on the result being the first of nullCount consecutive ids. Example:
		// ids 0, 42, 0 give nullCount 2; if the call returns 100, the records end up with 100, 42
		// and 101. With no zero ids the sequence is not called.
		var nextId = nullCount > 0 ? await Sequence.GetNextAsync(ti, nullCount, cancellationToken) : 0;

		foreach (var record in records)
		{
			// Inserts are yielded lazily, so a record's new id is written back only once the
			// caller has advanced to that record's insert.
			record.ForeignkeyId = record.ForeignkeyId != 0 ? record.ForeignkeyId : nextId++;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.ForeignkeyId, S.Parameter(record.ForeignkeyId));
			ins.FieldValuePairs.Add(ti.ForeigndeviceId, S.Parameter(record.ForeigndeviceId));
			ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
			ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
			ins.FieldValuePairs.Add(ti.Seqno, S.Parameter(record.Seqno));
			ins.FieldValuePairs.Add(ti.Subkey, S.Parameter(record.Subkey));
			ins.FieldValuePairs.Add(ti.Subvalue, S.Parameter(record.Subvalue));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			yield return ins;
		}
	}
}

public static partial class ForeignKeyRecordDataExtensions
{
	//Row conversion
	public static ForeignKeyRecordData ToRecordData(this ForeignKeyRow row) => new()
	{
		ForeignkeyId = row.ForeignkeyId,
		ForeigndeviceId = row.ForeigndeviceId,
		TableId = row.TableId,
		RecordId = row.RecordId,
		Seqno = row.Seqno,
		Subkey = row.Subkey,
		Subvalue = row.Subvalue,
		Registered = row.Registered,
		RegisteredAssociateId = row.RegisteredAssociateId,
		Updated = row.Updated,
		UpdatedAssociateId = row.UpdatedAssociateId,
		UpdatedCount = row.UpdatedCount
	};
}
