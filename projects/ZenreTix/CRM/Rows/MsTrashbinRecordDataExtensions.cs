/*
 * Converts rows of the trash-bin table between database records, row objects and the plain
 * MsTrashbinRecordData type, and builds insert statements from that data. FromSelectAsync and
 * FromSelect run a select over every column and pass each record through FromRecord, which reads
 * the five fields by column. ToInsertAsync and ToInsertsAsync assign an id from the table's
 * sequence to any record whose id is 0 and write that id back into the record before adding one
 * parameter per column. ToRecordData copies the same five fields from a row object and assigns no
 * id.
 */
namespace ZenreTix.CRM.Rows
{
	using System.Data;
	using System.Collections;
	using System.Security.Principal;
	using ZenreTix;
	using ZenreTix.Security;
	using ZenreTix.Data;
	using ZenreTix.CRM;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Data;
	using ZenreTix.Text;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.Internal;
	using ZenreTix.Factory;
	using ZenreTix.Data.SQL;
	using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Threading;
    using Zomp.SyncMethodGenerator;

	/// <summary>
	/// Generated Class. Do not change.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public static class MsTrashbinRecordDataExtensions
    {
        /// <summary>
        /// Helper method for using ZenreTix.Data.SQL extensions directly.
        /// To create MsTrashbinRecordData from a table row use MsTrashbinRecordData.FromRecord();
        /// </summary>
        /// <returns>
        /// Each iteration of the enumerable creates an initialized MsTrashbinRecordData.
        /// </returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<MsTrashbinRecordData> FromSelectAsync(this TargetedSelect<ZenreTix.CRM.Data.MsTrashbinTableInfo> select, CancellationToken cancellationToken = default)
        {
            // All columns are selected because FromRecord reads every field. Each record is
            // converted only as the caller enumerates the result.
            return select
                .RecordsAsync(cancellationToken, @select.Table.All)
                .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Creates a ZenreTix.CRM.Rows.MsTrashbinRecordData from a
        /// table row with a ZenreTix.CRM.Data.MsTrashbinTableInfo structure.
        /// </summary>
        public static MsTrashbinRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.MsTrashbinTableInfo> record)
        {
            // Each value is cast straight from the reader, so the columns must hold an int, int,
            // int, DateTime and string in that order.
            var ti = record.Table;
            return new MsTrashbinRecordData
            {
                MsTrashbinId = (int)record.Reader[ti.MsTrashbinId],
                MailSorterId = (int)record.Reader[ti.MailSorterId],
                MailInFilterId = (int)record.Reader[ti.MailInFilterId],
                WhenTrashed = (System.DateTime)record.Reader[ti.WhenTrashed],
                Subject = (string)record.Reader[ti.Subject],
            };
        }

		/// <summary>
		/// Create a ZenreTix.Data.SQL.Insert statement.
		/// </summary>
		/// <returns>A ZenreTix.Data.SQL.Insert statement.</returns>
        public static async Task<Insert> ToInsertAsync(this MsTrashbinRecordData record, CancellationToken cancellationToken = default)
        {
            MsTrashbinTableInfo ti = ZenreTix.Data.TablesInfo.GetMsTrashbinTableInfo();
            Insert ins = S.NewInsert();
            // An id of 0 marks a record that has no id yet, and only then is one sequence value
            // fetched. The record itself is changed, so after the call the caller can read the id
            // that was inserted.
            record.MsTrashbinId = record.MsTrashbinId != 0 ? record.MsTrashbinId : await Sequence.GetNextAsync(ti, cancellationToken);
            // Each value goes in as a parameter rather than as SQL text.
            ins.FieldValuePairs.Add(ti.MsTrashbinId, S.Parameter(record.MsTrashbinId));
            ins.FieldValuePairs.Add(ti.MailSorterId, S.Parameter(record.MailSorterId));
            ins.FieldValuePairs.Add(ti.MailInFilterId, S.Parameter(record.MailInFilterId));
            ins.FieldValuePairs.Add(ti.WhenTrashed, S.Parameter(record.WhenTrashed));
            ins.FieldValuePairs.Add(ti.Subject, S.Parameter(record.Subject));
            return ins;
        }

		/// <summary>
		/// Create a ZenreTix.Data.SQL.Insert statement.
		/// </summary>
		/// <returns>A ZenreTix.Data.SQL.Insert statement.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<MsTrashbinRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            MsTrashbinTableInfo ti = ZenreTix.Data.TablesInfo.GetMsTrashbinTableInfo();

            // Counting first lets a single sequence call reserve ids for every new record. Because
            // the records are walked twice, the enumerable must return the same objects both
            // times, or the ids written back are lost.
            int notInitializedCount = records.Count(r => r.MsTrashbinId == 0);

            // The returned value is used as the first of a consecutive block. For example, ids 0,
            // 17, 0 give a count of 2. If the sequence returns 500, the records get 500, 17 and
            // 501.
            int newId = notInitializedCount > 0 ? await Sequence.GetNextAsync(ti, notInitializedCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The post-increment hands out the current value and then moves to the next free
                // id in the block.
                record.MsTrashbinId = record.MsTrashbinId != 0 ? record.MsTrashbinId : newId++;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.MsTrashbinId, S.Parameter(record.MsTrashbinId));
                ins.FieldValuePairs.Add(ti.MailSorterId, S.Parameter(record.MailSorterId));
                ins.FieldValuePairs.Add(ti.MailInFilterId, S.Parameter(record.MailInFilterId));
                ins.FieldValuePairs.Add(ti.WhenTrashed, S.Parameter(record.WhenTrashed));
                ins.FieldValuePairs.Add(ti.Subject, S.Parameter(record.Subject));
                // Inserts are produced lazily, so a record gets its id only when the consumer
                // reaches it. The whole block is reserved before the first insert is yielded.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies field by field into a new object. An id of 0 is kept, and ToInsertAsync will fill
        /// it later.
        /// </summary>
        public static MsTrashbinRecordData ToRecordData(this MsTrashbinRow row)
        {
            return new MsTrashbinRecordData
            {
                MsTrashbinId = row.MsTrashbinId,
                MailSorterId = row.MailSorterId,
                MailInFilterId = row.MailInFilterId,
                WhenTrashed = row.WhenTrashed,
                Subject = row.Subject,
            };
		}

        /// <summary>
		/// Helper method for using ZenreTix.Data.SQL extensions directly.
		/// To create MsTrashbinRecordData from a table row use MsTrashbinRecordData.FromRecord()
		/// </summary>
		/// <returns>
		/// Each iteration of the enumerable creates an initialized MsTrashbinRecordData.
		/// </returns>
		public static IEnumerable<MsTrashbinRecordData> FromSelect(this TargetedSelect<ZenreTix.CRM.Data.MsTrashbinTableInfo> select)
		{
			// Synchronous counterpart of FromSelectAsync, with the same select over all columns
			// and the same per-record conversion.
			return select
				.Records(@select.Table.All)
				.Select(record => record.FromRecord());
		}
	}
}
