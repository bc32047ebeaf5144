/*
 * Maps the ErpConnectionAccess table to ErpConnectionAccessRecordData objects and back again.
 * Reading goes through FromRecord, which both FromSelect and FromSelectAsync apply to each record
 * of a select over all columns. Writing goes the other way: the insert builders add one parameter
 * for each column. Any record whose ErpConnectionAccessId is 0 first gets an id from Sequence, and
 * that id is written back onto the record object itself.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Extension methods that convert data to <see cref="ErpConnectionAccessRecordData"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static class ErpConnectionAccessRecordDataExtensions
	{
		/// <summary>
		/// Returns records from a select as record data.
		/// </summary>
		public static IAsyncEnumerable<ErpConnectionAccessRecordData> FromSelectAsync(this TargetedSelect<ErpConnectionAccessTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Passing select.Table.All fetches every column, which FromRecord needs because it
			// reads each column by field. Records are mapped one at a time as the async sequence
			// is enumerated.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}
		
		/// <summary>
		/// Gets record data from a select record.
		/// </summary>
		public static ErpConnectionAccessRecordData FromRecord(this TargetedDataRecord<ErpConnectionAccessTableInfo> record)
		{
			var T = record.Table;
			// Each value is cast straight from the reader, so the column must hold exactly the
			// boxed type named. Any other value, DBNull included, throws InvalidCastException.
			return new ErpConnectionAccessRecordData()
			{
				ErpConnectionAccessId = (int)record.Reader[T.ErpConnectionAccessId],
				ErpConnectionId = (int)record.Reader[T.ErpConnectionId],
				AssociateId = (int)record.Reader[T.AssociateId],
				UserGroupId = (int)record.Reader[T.UserGroupId],
				CanConnect = (short)record.Reader[T.CanConnect],
				CanCreateERP = (short)record.Reader[T.CanCreateERP],
				Registered = (System.DateTime)record.Reader[T.Registered],
				RegisteredAssociateId = (int)record.Reader[T.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[T.Updated],
				UpdatedAssociateId = (int)record.Reader[T.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[T.UpdatedCount]
			};
		}

		/// <summary>
		/// Creates an insert for a new record.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this ErpConnectionAccessRecordData record, CancellationToken cancellationToken = default(CancellationToken))
		{
			var ti = TablesInfo.GetErpConnectionAccessTableInfo();
			var ins = S.NewInsert();
			// An id of 0 means none has been assigned yet, so one value is fetched from the
			// sequence and stored back on the record. For example, an id of 0 with the sequence
			// returning 1234 leaves the record and the insert both using 1234, while an id of 42
			// is kept unchanged.
			record.ErpConnectionAccessId =  record.ErpConnectionAccessId != 0 ? record.ErpConnectionAccessId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.ErpConnectionAccessId, S.Parameter(record.ErpConnectionAccessId));
			ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
			ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
			ins.FieldValuePairs.Add(ti.UserGroupId, S.Parameter(record.UserGroupId));
			ins.FieldValuePairs.Add(ti.CanConnect, S.Parameter(record.CanConnect, true));
			ins.FieldValuePairs.Add(ti.CanCreateERP, S.Parameter(record.CanCreateERP, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		} 

		/// <summary>
		/// Creates an insert command for each record. Sequence values for records
		/// with empty ids will be set.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ErpConnectionAccessRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
		{
			var ti = TablesInfo.GetErpConnectionAccessTableInfo();
			// The records are enumerated twice, once here and once in the loop below. The source
			// must therefore yield the same objects both times, or the reserved id block and the
			// written-back ids will not match.
			var missingCount = records.Count(r => r.ErpConnectionAccessId == 0);
			// A single sequence call reserves missingCount values, and its result is used as the
			// first id of a contiguous block. When no ids are missing, the sequence is not called
			// at all.
			var nextId = missingCount > 0 ? await Sequence.GetNextAsync(ti, missingCount, cancellationToken) : 0;
			foreach (var record in records)
			{
				// The post-increment hands out the reserved block in order. For ids 0, 7, 0 with a
				// sequence result of 500, the records get 500, 7 and 501.
				record.ErpConnectionAccessId =  record.ErpConnectionAccessId != 0 ? record.ErpConnectionAccessId : nextId++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.ErpConnectionAccessId, S.Parameter(record.ErpConnectionAccessId));
				ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
				ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
				ins.FieldValuePairs.Add(ti.UserGroupId, S.Parameter(record.UserGroupId));
				ins.FieldValuePairs.Add(ti.CanConnect, S.Parameter(record.CanConnect, true));
				ins.FieldValuePairs.Add(ti.CanCreateERP, S.Parameter(record.CanCreateERP, true));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				// As an async iterator, this method does no work until enumeration starts. The
				// sequence call and the id assignments happen only as the inserts are consumed.
				yield return ins;
			}
		} 

		/// <summary>
		/// Returns a new <see cref="ErpConnectionAccessRecordData"/> object with data from the supplied row.
		/// </summary>
		public static ErpConnectionAccessRecordData ToRecordData(this ErpConnectionAccessRow row)
		{
			// This is a copy from the row object made field by field, with no database access.
			return new ErpConnectionAccessRecordData()
			{
				ErpConnectionAccessId =  row.ErpConnectionAccessId,
				ErpConnectionId = row.ErpConnectionId,
				AssociateId = row.AssociateId,
				UserGroupId = row.UserGroupId,
				CanConnect = row.CanConnect,
				CanCreateERP = row.CanCreateERP,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};
		}

		/// <summary>
		/// Returns records from a select as record data.
		/// </summary>
		public static IEnumerable<ErpConnectionAccessRecordData> FromSelect(this TargetedSelect<ErpConnectionAccessTableInfo> select)
		{
			// This is the synchronous counterpart of FromSelectAsync, and it maps every column of
			// each record through FromRecord.
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}	
	}
}
