/*
 * Converts rows of the ticket-to-customer link table between database reads,
 * TicketCustomersRecordData objects and SQL insert statements. The select helpers fetch every
 * column and map each record through FromRecord. The insert helpers treat a TicketCustomersId of 0
 * as unassigned, take a number from the table's sequence, and write it back onto the caller's
 * object before building the insert.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class TicketCustomersRecordDataExtensions
    {

        /// <summary>
        /// The attribute asks the Zomp sync method generator to emit a synchronous copy of this
        /// method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<TicketCustomersRecordData> FromSelectAsync(
            this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.TicketCustomersTableInfo> select,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // Selecting select.Table.All makes sure every column that FromRecord reads is present;
            // nothing runs until the result is enumerated.
            return
                select.RecordsAsync(cancellationToken, select.Table.All).Select(@record =>
                {
                    return @record.FromRecord();
                });
        }

        public static TicketCustomersRecordData FromRecord(
            this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.TicketCustomersTableInfo> @record)
        {
            ZenreTix.CRM.Data.TicketCustomersTableInfo ti = @record.Table;
            // Each value is unboxed with an int cast, so a NULL or non-int column throws
            // InvalidCastException.
            return new TicketCustomersRecordData
            {
                TicketCustomersId = (int)@record.Reader[ti.TicketCustomersId],
                TicketId = (int)@record.Reader[ti.TicketId],
                CustomerId = (int)@record.Reader[ti.CustomerId],
            };
        }

        public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(
            this TicketCustomersRecordData @record,
            System.Threading.CancellationToken cancellationToken = default)
        {
            ZenreTix.CRM.Data.TicketCustomersTableInfo ti = ZenreTix.Data.TablesInfo.GetTicketCustomersTableInfo();
            ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();
            // The id is stored back on the record, so the caller sees the assigned id afterwards;
            // each call makes its own sequence request.
            @record.TicketCustomersId = @record.TicketCustomersId != 0 ? @record.TicketCustomersId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.TicketCustomersId, ZenreTix.Data.S.Parameter(@record.TicketCustomersId));
            ins.FieldValuePairs.Add(ti.TicketId, ZenreTix.Data.S.Parameter(@record.TicketId));
            ins.FieldValuePairs.Add(ti.CustomerId, ZenreTix.Data.S.Parameter(@record.CustomerId));

            return ins;
        }

        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(
            this System.Collections.Generic.IEnumerable<TicketCustomersRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
        {
            ZenreTix.CRM.Data.TicketCustomersTableInfo ti = ZenreTix.Data.TablesInfo.GetTicketCustomersTableInfo();
            // Counting first lets one sequence call reserve numbers for the whole batch. The
            // records are enumerated twice, once here and once in the loop, so a lazily built
            // source must yield the same objects both times.
            int sequanceCount = records.Count(r => r.TicketCustomersId == 0);
            // When no record needs an id, the sequence is not called and the 0 is never used.
            int sequanceNextNumber = sequanceCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, sequanceCount, cancellationToken) : 0;
            foreach (TicketCustomersRecordData record in records)
            {
                // The returned number is used as the first of a consecutive block. For ids [0, 7,
                // 0] and a returned 100, the records get 100, 7 and 101.
                record.TicketCustomersId = record.TicketCustomersId != 0 ? record.TicketCustomersId : sequanceNextNumber++;
                ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.TicketCustomersId, ZenreTix.Data.S.Parameter(record.TicketCustomersId));
                ins.FieldValuePairs.Add(ti.TicketId, ZenreTix.Data.S.Parameter(record.TicketId));
                ins.FieldValuePairs.Add(ti.CustomerId, ZenreTix.Data.S.Parameter(record.CustomerId));

                yield return ins;
            }
        }

        /// <summary>
        /// Copies the three fields as they are; no sequence number is assigned here.
        /// </summary>
        public static TicketCustomersRecordData ToRecordData(this TicketCustomersRow row)
        {
            return
                new TicketCustomersRecordData
                {
                    TicketCustomersId = row.TicketCustomersId,
                    TicketId = row.TicketId,
                    CustomerId = row.CustomerId,
                };
        }

        public static IEnumerable<TicketCustomersRecordData> FromSelect(
            this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.TicketCustomersTableInfo> select)
        {
            // Synchronous counterpart with the same full-column select and mapping.
            return select.Records(select.Table.All).Select(@record =>
             {
                 return @record.FromRecord();
             });
        }
    }
}
