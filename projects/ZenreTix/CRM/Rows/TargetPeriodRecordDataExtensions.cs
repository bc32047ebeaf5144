/*
 * Converts target period data between database reads, row objects and Insert statements. Reads map
 * each column of a select into a TargetPeriodRecordData. Writes turn records into parameterised
 * Inserts, and any record whose TargetPeriodId is zero first gets a number from Sequence for that
 * table.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Threading.Tasks;
	using System.Threading;
	using System.Linq;

	using Zomp.SyncMethodGenerator;

	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;


	[ExcludeFromCodeCoverage]
	public static partial class TargetPeriodRecordDataExtensions
	{
		/// <summary>
		/// The attribute makes the sync method generator emit a synchronous twin of this method.
		/// The select fetches every column of the table, and each record is mapped lazily as the
		/// caller enumerates.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<TargetPeriodRecordData> FromSelectAsync(this TargetedSelect<TargetPeriodTableInfo> select, CancellationToken cancellationToken = default)
		{
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record=> record.FromRecord());
		}

		public static TargetPeriodRecordData FromRecord(this TargetedDataRecord<TargetPeriodTableInfo> record)
		{
			var ti = record.Table;
			
			// Each column is cast directly, so a DBNull or a different stored type throws
			// InvalidCastException rather than giving a default value.
			var result = new TargetPeriodRecordData
			{
				TargetPeriodId = (int)record.Reader[ti.TargetPeriodId],
				TargetGroupId = (int)record.Reader[ti.TargetGroupId],
				PeriodNumber = (int)record.Reader[ti.PeriodNumber],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};
			return result;
		}

		public static async Task<Insert> ToInsertAsync(this TargetPeriodRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetTargetPeriodTableInfo();
			var ins = S.NewInsert();
			// The new id is written back into the caller's record, so after the insert is built
			// the record carries the id that will be stored.
			record.TargetPeriodId = record.TargetPeriodId == 0 ? (int)await Sequence.GetNextAsync(ti, cancellationToken) : record.TargetPeriodId;

			ins.FieldValuePairs.Add(ti.TargetPeriodId, S.Parameter(record.TargetPeriodId));
			ins.FieldValuePairs.Add(ti.TargetGroupId, S.Parameter(record.TargetGroupId));
			ins.FieldValuePairs.Add(ti.PeriodNumber, S.Parameter(record.PeriodNumber));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount,true));
			
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TargetPeriodRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			// Reserves one sequence block for all zero-id records instead of calling Sequence once
			// per record. The result is taken as the first id of a run of consecutive ids.
			var autonumberRecordsCount = records.Count(r=>r.TargetPeriodId==default);
			var ti = TablesInfo.GetTargetPeriodTableInfo();
			int nextAutonumberedId;
			if (autonumberRecordsCount>0)
			{
				nextAutonumberedId=(int)await Sequence.GetNextAsync(ti, autonumberRecordsCount, cancellationToken);
			}
			else
			{
				// With no zero ids this value is never read.
				nextAutonumberedId = 0;
			}

			foreach (var record in records)
			{
				// Example: for records with ids 0, 7 and 0, where Sequence returns 100, the
				// records get 100, 7 and 101, since the post-increment moves past each id once it
				// is handed out.
				record.TargetPeriodId = record.TargetPeriodId == 0 ? nextAutonumberedId++ : record.TargetPeriodId;

				var insert = S.NewInsert();

				insert.FieldValuePairs.Add(ti.TargetPeriodId, S.Parameter(record.TargetPeriodId));
				insert.FieldValuePairs.Add(ti.TargetGroupId, S.Parameter(record.TargetGroupId));
				insert.FieldValuePairs.Add(ti.PeriodNumber, S.Parameter(record.PeriodNumber));
				insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				// Ids are assigned and inserts built one at a time as the caller enumerates, so
				// records not yet reached keep id zero.
				yield return insert;
			}
		}

		/// <summary>
		/// Copies the row's fields into a new record without touching the database.
		/// </summary>
		public static TargetPeriodRecordData ToRecordData(this TargetPeriodRow row)
		{
			var result = new TargetPeriodRecordData
			{
				TargetPeriodId = row.TargetPeriodId,
				TargetGroupId = row.TargetGroupId,
				PeriodNumber = row.PeriodNumber,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};
			return result;
		}
	}

}
