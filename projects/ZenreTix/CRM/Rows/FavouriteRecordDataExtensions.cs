/*
 * Turns rows of the favourite table into FavouriteRecordData objects and back into Insert
 * statements. Reading runs from a TargetedSelect that asks for every column, through RecordsAsync
 * or Records, to FromRecord, which unboxes each column through the table info. Writing builds one
 * Insert per record with eight parameterised field values. When a record's FavouriteId is zero, an
 * id is taken from the table's sequence and written back into the record before its insert is
 * built, so callers can read the assigned id afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
#nullable enable
namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class FavouriteRecordDataExtensions
	{
		/// <summary>
		/// Selects all columns so that FromRecord finds every column it reads; the attribute makes
		/// the generator emit a synchronous twin of this method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<FavouriteRecordData> FromSelectAsync(
			this TargetedSelect<FavouriteTableInfo> select,
			CancellationToken cancellationToken = default)
		{
			return select.RecordsAsync(cancellationToken,
				select.Table.All)
				.Select(record => record.FromRecord());
		}

		public static FavouriteRecordData FromRecord(
			this TargetedDataRecord<FavouriteTableInfo> record)
		{
			var ti = record.Table;
			// Each column is unboxed with a direct cast, so the stored value must be non-null and
			// of exactly the cast type, for example a TableId held as a 16-bit integer.
			return new FavouriteRecordData()
			{
				FavouriteId = (int)record.Reader[ti.FavouriteId],
				TableId = (short)record.Reader[ti.TableId],
				RecordId = (int)record.Reader[ti.RecordId],
				AssociateId = (int)record.Reader[ti.AssociateId],
				ExtraInfo = (string)record.Reader[ti.ExtraInfo],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredBy = (int)record.Reader[ti.RegisteredBy],
				Rank = (int)record.Reader[ti.Rank]
			};
		}

		public static async Task<Insert> ToInsertAsync(
			this FavouriteRecordData record,
			CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetFavouriteTableInfo();
			var ins = S.NewInsert();
			// Zero marks an unassigned id and is replaced by one sequence value fetched for this
			// call; any non-zero id is kept as given.
			record.FavouriteId = record.FavouriteId != 0 ? record.FavouriteId
				: await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(
				ti.FavouriteId, 
				S.Parameter(record.FavouriteId));
			ins.FieldValuePairs.Add(
				ti.TableId, 
				S.Parameter(record.TableId, true));
			ins.FieldValuePairs.Add(
				ti.RecordId, 
				S.Parameter(record.RecordId));
			ins.FieldValuePairs.Add(
				ti.AssociateId, 
				S.Parameter(record.AssociateId));
			ins.FieldValuePairs.Add(
				ti.ExtraInfo, 
				S.Parameter(record.ExtraInfo));
			ins.FieldValuePairs.Add(
				ti.Registered, 
				S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(
				ti.RegisteredBy, 
				S.Parameter(record.RegisteredBy));
			ins.FieldValuePairs.Add(
				ti.Rank, 
				S.Parameter(record.Rank));
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(
			this IEnumerable<FavouriteRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetFavouriteTableInfo();
			// One sequence call reserves ids for all unassigned records, and the returned value is
			// treated as the first of a consecutive run. With ids 0, 7, 0 it asks for two: the
			// first record gets the returned value N, the second keeps 7 and the third gets N+1.
			// The records are enumerated twice, once for this count and once for the loop, so both
			// passes must see the same items.
			var idsToGet = records.Count(r => r.FavouriteId == 0);
			var nextId = idsToGet > 0 ? 
				await Sequence.GetNextAsync(ti, idsToGet, cancellationToken) : 0;
			foreach (var record in records)
			{
				var ins = S.NewInsert();
				record.FavouriteId = record.FavouriteId != 0 ? record.FavouriteId : nextId++;
				ins.FieldValuePairs.Add(
					ti.FavouriteId,
					S.Parameter(record.FavouriteId));
				ins.FieldValuePairs.Add(
					ti.TableId,
					S.Parameter(record.TableId, true));
				ins.FieldValuePairs.Add(
					ti.RecordId,
					S.Parameter(record.RecordId));
				ins.FieldValuePairs.Add(
					ti.AssociateId,
					S.Parameter(record.AssociateId));
				ins.FieldValuePairs.Add(
					ti.ExtraInfo,
					S.Parameter(record.ExtraInfo));
				ins.FieldValuePairs.Add(
					ti.Registered,
					S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(
					ti.RegisteredBy,
					S.Parameter(record.RegisteredBy));
				ins.FieldValuePairs.Add(
					ti.Rank,
					S.Parameter(record.Rank));
				yield return ins;
			}
		}
		public static FavouriteRecordData ToRecordData(
			this FavouriteRow row)
		{
			return new FavouriteRecordData()
			{
				FavouriteId = row.FavouriteId,
				TableId = row.TableId,
				RecordId = row.RecordId,
				AssociateId = row.AssociateId,
				ExtraInfo = row.ExtraInfo,
				Registered = row.Registered,
				RegisteredBy = row.RegisteredBy,
				Rank = row.Rank
			};
		}
		public static IEnumerable<FavouriteRecordData> FromSelect(
			this TargetedSelect<FavouriteTableInfo> select)
		{
			return select.Records(select.Table.All)
				.Select(record => record.FromRecord());
		}
	}
}
