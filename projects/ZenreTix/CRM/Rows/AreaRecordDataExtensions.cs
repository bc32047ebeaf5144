#nullable enable

using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Extension methods for data access to the Area table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static partial class AreaRecordDataExtensions
	{
		/// <summary>
		/// Load all or some of the columns in the <see cref="AreaTableInfo"/> table into a <see cref="IAsyncEnumerable{AreaRecordData}"/>.
		/// By default, all columns are loaded into the data.
		/// </summary>
		/// <param name="select"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<AreaRecordData> FromSelectAsync(this TargetedSelect<AreaTableInfo> select, CancellationToken cancellationToken = default)
		{
			// FromRecord reads every column of the table, so the select must include all of them.
			// Passing a narrower column list would leave the reader without values FromRecord
			// indexes.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
		}
		/// <summary>
		/// Returns a populated <see cref="AreaRecordData"/> record from a <see cref="TargetedDataRecord{AreaTableInfo}"/>.
		/// </summary>
		/// <param name="record"></param>
		/// <returns></returns>
		public static AreaRecordData FromRecord(this TargetedDataRecord<AreaTableInfo> record)
		{
			var ti = record.Table;
			// Each value is cast directly to its column type. A database null or a column of
			// another type throws InvalidCastException instead of giving a default.
			return new AreaRecordData
			{
				AreaId = (int)record.Reader[ti.AreaId],
				Name = (string)record.Reader[ti.Name],
				ParentAreaId = (int)record.Reader[ti.ParentAreaId],
				AllData = (short)record.Reader[ti.AllData],
				DbType = (short)record.Reader[ti.DbType],
				FilterType = (short)record.Reader[ti.FilterType],
				EncryptedComm = (short)record.Reader[ti.EncryptedComm],
				MaxDataAge = (short)record.Reader[ti.MaxDataAge],
				Registered = (System.DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
		}

		/// <summary>
		/// Converts <see cref="AreaRecordData"/> into a <see cref="Insert"/> statement, suitable for passing to <see cref="ISoTransaction.Add(Command)"/>.
		/// </summary>
		/// <param name="record"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public static async Task<Insert> ToInsertAsync(this AreaRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetAreaTableInfo();
			var ins = S.NewInsert();

			// A zero AreaId marks a record that has no id yet. The new id is stored on the record
			// itself, so the caller can read it once the insert has been built. Each call for a
			// zero id takes one id from the sequence, even if the insert is never run.
			record.AreaId = record.AreaId is 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.AreaId;
			// Columns are added in the same order as in ToInsertsAsync. Keep the two lists in step
			// when adding or removing a column.
			ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.ParentAreaId, S.Parameter(record.ParentAreaId));
			ins.FieldValuePairs.Add(ti.AllData, S.Parameter(record.AllData, true));
			ins.FieldValuePairs.Add(ti.DbType, S.Parameter(record.DbType, true));
			ins.FieldValuePairs.Add(ti.FilterType, S.Parameter(record.FilterType, true));
			ins.FieldValuePairs.Add(ti.EncryptedComm, S.Parameter(record.EncryptedComm, true));
			ins.FieldValuePairs.Add(ti.MaxDataAge, S.Parameter(record.MaxDataAge, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		/// <summary>
		/// Converts an <see cref="AreaRecordData"/> enumerable into <see cref="Insert"/> statements, suitable for passing to <see cref="ISoTransaction.Add(Command)"/>.
		/// </summary>
		/// <param name="records"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AreaRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetAreaTableInfo();
			// The records are enumerated twice, once here and once in the loop below. Both passes
			// must see the same objects in the same order. A lazy query that builds new objects on
			// each pass would have its ids counted here but written onto objects the caller never
			// sees.
			var missing = records.Count(r => r.AreaId is 0);
			// All rows without an id share one sequence request for exactly that many ids, and
			// nextNo starts at the first id returned. For example, three new records and a first
			// id of 500 give ids 500, 501 and 502 in enumeration order. When no record needs an
			// id, the sequence is not touched and nextNo stays unused.
			var nextNo = missing > 0 ? await Sequence.GetNextAsync(ti, missing, cancellationToken) : 0;

			foreach(var record in records)
			{
				Insert ins = S.NewInsert();
				// The post-increment hands out the reserved ids one by one. The id is written back
				// onto the caller's record, so after enumeration each record holds the id it was
				// inserted with. Records that already had a non-zero id keep it and use none of
				// the reserved range.
				record.AreaId = record.AreaId is 0 ? nextNo++ : record.AreaId;
				ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.ParentAreaId, S.Parameter(record.ParentAreaId));
				ins.FieldValuePairs.Add(ti.AllData, S.Parameter(record.AllData, true));
				ins.FieldValuePairs.Add(ti.DbType, S.Parameter(record.DbType, true));
				ins.FieldValuePairs.Add(ti.FilterType, S.Parameter(record.FilterType, true));
				ins.FieldValuePairs.Add(ti.EncryptedComm, S.Parameter(record.EncryptedComm, true));
				ins.FieldValuePairs.Add(ti.MaxDataAge, S.Parameter(record.MaxDataAge, true));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}

		/// <summary>
		/// Converts the properties of an <see cref="AreaRow"/> row instance to an equivalent <see cref="AreaRecordData"/> record.
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public static AreaRecordData ToRecordData(this AreaRow row)
		{
			// This is a field-for-field copy with no id handling. A row with AreaId 0 stays 0 here
			// and only gets an id when ToInsertAsync or ToInsertsAsync runs.
			return new AreaRecordData
			{
				AreaId = row.AreaId,
				Name = row.Name,
				ParentAreaId = row.ParentAreaId,
				AllData = row.AllData,
				DbType = row.DbType,
				FilterType = row.FilterType,
				EncryptedComm = row.EncryptedComm,
				MaxDataAge = row.MaxDataAge,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}
	}
}
