/*
 * Maps between the MrMrsGroupLink table's database records, its row objects and its record data,
 * and builds Insert statements from record data. Reading goes through FromSelectAsync, which
 * selects every column and hands each record to FromRecord. Writing goes through ToInsertAsync for
 * one record or ToInsertsAsync for many. Both treat an ID of 0 as "needs an ID", draw it from the
 * table's sequence, and write it back onto the record. ToRecordData copies a row object into the
 * same record-data shape.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Helper methods for converting data records for a table to rows and vice versa.
	/// </summary>
	/// <remarks>
	/// Used in the repository layer for the database.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public static partial class MrMrsGroupLinkRecordDataExtensions
	{
		/// <summary>
		/// Converts the results from a select to record data instances.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<MrMrsGroupLinkRecordData> FromSelectAsync(this TargetedSelect<MrMrsGroupLinkTableInfo> select,
			CancellationToken cancellationToken = default)
		{
            // Selects all columns so FromRecord can read every field it expects. Records are
            // mapped lazily as the caller iterates. A synchronous twin of this method is generated
            // from it, so changes here carry over to that version.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		/// <summary>
		/// Converts a database record to record data.
		/// </summary>
		public static MrMrsGroupLinkRecordData FromRecord(this TargetedDataRecord<MrMrsGroupLinkTableInfo> record)
		{
			MrMrsGroupLinkTableInfo ti = record.Table;
			// Each field is read by its column from the table info attached to the record, then
			// cast to the record data's type for that field.
			return new MrMrsGroupLinkRecordData {
				MrmrsgrouplinkId = (int)record.Reader[ti.MrmrsgrouplinkId],
				MrMrsId = (int)record.Reader[ti.MrMrsId],
				GroupId = (int) record.Reader[ti.GroupId],
				Registered = (System.DateTime) record.Reader[ti.Registered],
				RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
				Updated = (System.DateTime) record.Reader[ti.Updated],
				UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short) record.Reader[ti.UpdatedCount],
			};
		}

		/// <summary>
		/// Returns an Insert representation of this record.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this MrMrsGroupLinkRecordData record,
			CancellationToken cancellationToken = default)
		{
			MrMrsGroupLinkTableInfo ti = TablesInfo.GetMrMrsGroupLinkTableInfo();
			Insert ins = S.NewInsert();

			// A record whose ID is 0 gets one new value from the table's sequence, stored back on
			// the record so the caller can see the key that will be inserted. A non-zero ID is
			// kept as given.
			record.MrmrsgrouplinkId = record.MrmrsgrouplinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.MrmrsgrouplinkId;
			// The ID column is always written explicitly, together with every other column.
			ins.FieldValuePairs.Add(ti.MrmrsgrouplinkId, S.Parameter(record.MrmrsgrouplinkId));
			ins.FieldValuePairs.Add(ti.MrMrsId, S.Parameter(record.MrMrsId));
			ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount,true));

			return ins;
		}

		/// <summary>
		/// Returns Insert instances for each of 'records'
		/// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<MrMrsGroupLinkRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			MrMrsGroupLinkTableInfo ti = TablesInfo.GetMrMrsGroupLinkTableInfo();

            // For records with IDs 0, 17 and 0 the count is 2, so one sequence call reserves two
            // IDs instead of one call per record. When no record needs an ID, the sequence is not
            // called and nextId stays unused.
            var recordsWithNullAsId = records.Count(r => r.MrmrsgrouplinkId == 0);
            // prefetch a set of IDs if any records require IDs
            int nextId = recordsWithNullAsId > 0 ?
                await Sequence.GetNextAsync(ti, recordsWithNullAsId, cancellationToken) : 0;

            // records is enumerated twice, once to count and once here, so both passes must see
            // the same items for the reserved block to match.
            foreach (var record in records)
			{
				// The reserved block is used as a consecutive range. If the sequence call returns
				// 500, the first zero-ID record gets 500 and the second gets 501, while the record
				// with 17 keeps it.
				record.MrmrsgrouplinkId = record.MrmrsgrouplinkId == 0 ? nextId++ : record.MrmrsgrouplinkId;
				Insert ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.MrmrsgrouplinkId, S.Parameter(record.MrmrsgrouplinkId));
				ins.FieldValuePairs.Add(ti.MrMrsId, S.Parameter(record.MrMrsId));
				ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount,true));
                // Inserts are yielded one at a time. The sequence call and the ID assignments
                // happen only once the caller starts iterating, and records not yet reached still
                // hold ID 0.
                yield return ins;
			}
        }

		/// <summary>
		/// Converts a row to record data.
		/// </summary>
		public static MrMrsGroupLinkRecordData ToRecordData(this MrMrsGroupLinkRow row)
		{
			// Copies each field into a new record-data instance and leaves the row unchanged.
			return new MrMrsGroupLinkRecordData {
				MrmrsgrouplinkId = row.MrmrsgrouplinkId,
				MrMrsId = row.MrMrsId,
				GroupId = row.GroupId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				};
		}
	}
}
