/*
 * Defines a plain record of the dashboard tile table's eleven columns and extension methods that
 * move it between query results, row objects and insert statements. FromSelectAsync runs a select
 * over all columns and maps each record through FromRecord, while ToRecordData copies from a
 * DashboardTileRow. ToInsertAsync and ToInsertsAsync build Insert statements without executing
 * them; a record whose DashboardTileId is 0 first gets a new id from Sequence, written back into
 * the record. The CreateSyncVersion attribute asks the sync method generator for a synchronous
 * twin of FromSelectAsync.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class DashboardTileRecordData
	{
		public int DashboardTileId;
		public int Width;
		public int Height;
		public int DashboardId;
		public int DashboardTileDefinitionId;
		/// <summary>
		/// DateTime.MinValue until set.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public short Rank;
	}

	[ExcludeFromCodeCoverage]
	public static partial class DashboardTileRecordDataExtensions
	{
		/// <summary>
		/// Retrieve the result of a single-table Select' and convert it to a sequence, asynchronously
		/// </summary>
		/// <remarks>Example usage
		/// <code>
		/// var select = from ta in DashboardTileTableInfo.CreateWhereRow(321)
		///              select ta.All;
		/// var x = await select.FromSelectAsync().ToArrayAsync(); // get a record
		/// x[0].DashboardTileId = 567; // modify the property
		/// await x[0].ToUpdate().ExecuteAsync(); // save it
		/// </code>
		/// </remarks>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<DashboardTileRecordData> FromSelectAsync(this TargetedSelect<DashboardTileTableInfo> select, CancellationToken cancellationToken=default(CancellationToken))
		{
			// Selecting Table.All makes sure every column FromRecord reads is present in the
			// result.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		/// <summary>
		/// Each column is unboxed with a direct cast, so a DBNull or a value of another type throws
		/// InvalidCastException.
		/// </summary>
		public static DashboardTileRecordData FromRecord(this TargetedDataRecord<DashboardTileTableInfo> record)
		{
			var ti = record.Table;

			return new DashboardTileRecordData
			{
				DashboardTileId = (int)record.Reader[ti.DashboardTileId],
				Width = (int)record.Reader[ti.Width],
				Height = (int)record.Reader[ti.Height],
				DashboardId = (int)record.Reader[ti.DashboardId],
				DashboardTileDefinitionId = (int)record.Reader[ti.DashboardTileDefinitionId],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
				Rank = (short)record.Reader[ti.Rank]
			};
		}

		/// <summary>
		/// Return a prepared Insert for a single record (you can modify it before you call Execute on it).
		/// </summary>
		/// <remarks>Example usage:
		/// var x = await GetMyDashboardTileRecordData().ToInsert.ExecuteAsync(); // creates and saves a new record
		/// </remarks>


		public static async Task<Insert> ToInsertAsync(this DashboardTileRecordData record, CancellationToken cancellationToken=default(CancellationToken))
		{
			var ti = TablesInfo.GetDashboardTileTableInfo();
			var ins = S.NewInsert();
			// An id of 0 means not yet assigned; a nonzero id is kept, and the record is changed
			// in place so the caller sees the new id.
			record.DashboardTileId = (record.DashboardTileId != 0) ? record.DashboardTileId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.DashboardTileId, S.Parameter(record.DashboardTileId));
			ins.FieldValuePairs.Add(ti.Width, S.Parameter(record.Width));
			ins.FieldValuePairs.Add(ti.Height, S.Parameter(record.Height));
			ins.FieldValuePairs.Add(ti.DashboardId, S.Parameter(record.DashboardId));
			ins.FieldValuePairs.Add(ti.DashboardTileDefinitionId, S.Parameter(record.DashboardTileDefinitionId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
			return ins;
		}

		/// <summary>
		/// Return an enumerable Insert for an enumerable of DashboardTileRecordDatas (you can modify them before you call Execute on it).
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DashboardTileRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken=default(CancellationToken))
		{
			var ti = TablesInfo.GetDashboardTileTableInfo();

			// Only records with id 0 need ids, and they are reserved in one call. With ids 0, 42,
			// 0 this gives numRows 2; if Sequence returns 100, the records get 100, 42 and 101,
			// because the code treats the returned value as the first of numRows consecutive ids.
			var numRows = records.Count(r => r.DashboardTileId == 0);
 			// No sequence call is made when every record already has an id.
 			var base_id = (numRows > 0) ? await Sequence.GetNextAsync(ti, numRows, cancellationToken) : 0;
			// records is enumerated twice, by Count and by this loop, so it must give the same
			// items both times. Ids are assigned as the consumer pulls each insert, so stopping
			// early leaves later records at 0.
			foreach (var record in records)
			{

				record.DashboardTileId = (record.DashboardTileId != 0) ? record.DashboardTileId : base_id++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.DashboardTileId, S.Parameter(record.DashboardTileId));
				ins.FieldValuePairs.Add(ti.Width, S.Parameter(record.Width));
				ins.FieldValuePairs.Add(ti.Height, S.Parameter(record.Height));
				ins.FieldValuePairs.Add(ti.DashboardId, S.Parameter(record.DashboardId));
				ins.FieldValuePairs.Add(ti.DashboardTileDefinitionId, S.Parameter(record.DashboardTileDefinitionId));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
				yield return ins;
			}
			
		}
		/// <summary>
		/// Convert a single row (table cursor) to a DashboardTileRecordData
		/// </summary>
		public static DashboardTileRecordData ToRecordData(this DashboardTileRow row)
		{
			// Field-by-field copy; later changes to the record do not affect the row.
			return new DashboardTileRecordData
			{
				DashboardTileId = row.DashboardTileId,
				Width = row.Width,
				Height = row.Height,
				DashboardId = row.DashboardId,
				DashboardTileDefinitionId = row.DashboardTileDefinitionId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				Rank = row.Rank
			};
		}

	}
}
