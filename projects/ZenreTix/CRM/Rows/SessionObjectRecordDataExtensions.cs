/*
 * Maps rows of the session-object table to SessionObjectRecordData and back into parameterized
 * Insert statements. FromSelect and FromSelectAsync fetch every column and convert each record
 * through FromRecord. ToInsertAsync and ToInsertsAsync first give any record whose SessionObjectId
 * is zero a key from Sequence and write it back onto the record, then add its six columns to an
 * insert. ToRecordData copies a SessionObjectRow into the same data shape.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class SessionObjectRecordDataExtensions
	{
		/// <summary>
		/// The attribute has the sync method generator produce a synchronous counterpart of this
		/// method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<SessionObjectRecordData> FromSelectAsync(this TargetedSelect<SessionObjectTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selecting Table.All makes sure every column that FromRecord reads is present in the
			// reader.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		public static SessionObjectRecordData FromRecord(this TargetedDataRecord<SessionObjectTableInfo> record)
		{
			var ti = record.Table;
			// Each column is cast directly, so a DBNull or differently typed value in the reader
			// makes the cast throw rather than yield a default.
			return new SessionObjectRecordData
			{
				SessionObjectId = (int)record.Reader[ti.SessionObjectId],
				LoginId = (int)record.Reader[ti.LoginId],
				Name = (string)record.Reader[ti.Name],
				Part = (int)record.Reader[ti.Part],
				SessionValue = (string)record.Reader[ti.SessionValue],
				CreatedAt = (DateTime)record.Reader[ti.CreatedAt]
			};
		}

		public static async Task<Insert> ToInsertAsync(this SessionObjectRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSessionObjectTableInfo();

			var ins = S.NewInsert();
			// Zero means the record has no key yet: a nonzero id is kept, otherwise one value is
			// drawn from the sequence. The record itself is changed, so the caller sees the
			// assigned id afterwards.
			record.SessionObjectId = record.SessionObjectId != 0 
				? record.SessionObjectId 
				: await Sequence.GetNextAsync(ti, cancellationToken);

			ins.FieldValuePairs.Add(ti.SessionObjectId, S.Parameter(record.SessionObjectId));
			ins.FieldValuePairs.Add(ti.LoginId, S.Parameter(record.LoginId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Part, S.Parameter(record.Part));
			ins.FieldValuePairs.Add(ti.SessionValue, S.Parameter(record.SessionValue));
			ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
			
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SessionObjectRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSessionObjectTableInfo();
		
			// Counting first lets a single sequence call reserve keys for all unkeyed records at
			// once. The loop then enumerates records a second time, so the source must yield the
			// same items on both passes.
			var countWithoutKey = records.Count(r => r.SessionObjectId == 0);
			int nextKey = countWithoutKey > 0 ? await Sequence.GetNextAsync(ti, countWithoutKey, cancellationToken) : 0;

			foreach (var record in records)
			{
				// Example: ids 0, 42, 0 with the sequence returning 100 give a count of 2. The
				// first record gets 100, 42 is kept, and the third gets 101.
				record.SessionObjectId = (record.SessionObjectId == 0) ? nextKey++ : record.SessionObjectId;

				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.SessionObjectId, S.Parameter(record.SessionObjectId));
				ins.FieldValuePairs.Add(ti.LoginId, S.Parameter(record.LoginId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Part, S.Parameter(record.Part));
				ins.FieldValuePairs.Add(ti.SessionValue, S.Parameter(record.SessionValue));
				ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));

				// Inserts are yielded lazily, so keys are assigned only as the caller iterates.
				yield return ins;
			}
		}

		#region Converting
		public static SessionObjectRecordData ToRecordData(this SessionObjectRow row)
		{
			return new SessionObjectRecordData
			{
				SessionObjectId = row.SessionObjectId,
				LoginId = row.LoginId,
				Name = row.Name,
				Part = row.Part,
				SessionValue = row.SessionValue,
				CreatedAt = row.CreatedAt
			};
		}

		public static IEnumerable<SessionObjectRecordData> FromSelect(this TargetedSelect<SessionObjectTableInfo> select)
		{
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
		#endregion
	}
}
