/*
 * Maps the sale-type/heading link table between database records, row objects and a plain
 * record-data type, and builds SQL inserts from that record data. Reading goes through
 * FromSelectAsync or FromSelect, which fetch the table's All field set per record and map each
 * record through FromRecord. Writing goes through ToInsertAsync for one record or ToInsertsAsync
 * for many; both fill a zero primary key from the table's sequence, store it back on the record,
 * then add one parameter per column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

//------------------------------------------------------------------------------
// This file is marked for overwrite by generator, so your changes will
// be lost when you check this file in.
//------------------------------------------------------------------------------
namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static class SaleTypeHeadingLinkRecordDataExtensions
	{
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async IAsyncEnumerable<SaleTypeHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<SaleTypeHeadingLinkTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			await foreach (TargetedDataRecord<SaleTypeHeadingLinkTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All))
				yield return FromRecord(record);
		}

		/// <summary>
		/// Each value is unboxed with a direct cast, so a DBNull or a differently typed column
		/// value (for example an int where UpdatedCount expects short) throws InvalidCastException
		/// instead of converting.
		/// </summary>
		public static SaleTypeHeadingLinkRecordData FromRecord(this TargetedDataRecord<SaleTypeHeadingLinkTableInfo> record)
		{
			var ti = record.Table;
			return new SaleTypeHeadingLinkRecordData
			{
				SaleTypeheadinglinkId = (int)record.Reader[ti.SaleTypeheadinglinkId],
				SaleTypeId = (int)record.Reader[ti.SaleTypeId],
				HeadingId = (int)record.Reader[ti.HeadingId],
				Registered = (System.DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
		}

		public static async Task<Insert> ToInsertAsync(this SaleTypeHeadingLinkRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSaleTypeHeadingLinkTableInfo();
			var ins = S.NewInsert();

			// A key of 0 means unassigned and gets the next sequence value; any nonzero key is
			// inserted unchanged. Writing it back onto the record lets the caller read the new id
			// after the call.
			record.SaleTypeheadinglinkId = record.SaleTypeheadinglinkId != default
				? record.SaleTypeheadinglinkId
				: await Sequence.GetNextAsync(ti, cancellationToken);

			ins.FieldValuePairs.Add(ti.SaleTypeheadinglinkId, S.Parameter(record.SaleTypeheadinglinkId));
			ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
			ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaleTypeHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSaleTypeHeadingLinkTableInfo();
			// One sequence request reserves keys for every record with a zero key. For ids 0, 57,
			// 0, sequenceCount is 2; if the call returns 100, the code treats 100 and 101 as the
			// reserved block. The records are enumerated twice, so both passes must yield the same
			// objects for assigned ids to stick.
			var sequenceCount = records.Count(r => r.SaleTypeheadinglinkId == default);
			var nextSequence = sequenceCount > 0
				? await Sequence.GetNextAsync(ti, sequenceCount, cancellationToken)
				: 0;

			foreach (var record in records)
			{
				var ins = S.NewInsert();
				// Post-increment hands out the current value and then advances, so keys are
				// assigned in enumeration order.
				record.SaleTypeheadinglinkId = record.SaleTypeheadinglinkId != default
					? record.SaleTypeheadinglinkId
					: nextSequence++;

				ins.FieldValuePairs.Add(ti.SaleTypeheadinglinkId, S.Parameter(record.SaleTypeheadinglinkId));
				ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
				ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				// Inserts are produced lazily, so keys are written onto the records only as the
				// caller iterates.
				yield return ins;
			}
		}

		public static SaleTypeHeadingLinkRecordData ToRecordData(this SaleTypeHeadingLinkRow row)
		{
			return new SaleTypeHeadingLinkRecordData
			{
				SaleTypeheadinglinkId = row.SaleTypeheadinglinkId,
				SaleTypeId = row.SaleTypeId,
				HeadingId = row.HeadingId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}

		public static IEnumerable<SaleTypeHeadingLinkRecordData> FromSelect(this TargetedSelect<SaleTypeHeadingLinkTableInfo> select)
		{
			// Synchronous, lazily evaluated form of FromSelectAsync; rows are read only while the
			// result is enumerated.
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}
