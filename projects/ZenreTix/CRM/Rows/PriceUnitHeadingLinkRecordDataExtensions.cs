/*
 * Converts price-unit/heading link data between query results read through a targeted select,
 * PriceUnitHeadingLinkRecordData objects and Insert statements. FromSelect and FromSelectAsync
 * stream records and map each one through FromRecord, while ToRecordData copies an in-memory
 * PriceUnitHeadingLinkRow field by field. ToInsertAsync and ToInsertsAsync build one Insert per
 * record, drawing a key from the table's sequence for any record whose PriceUnitHeadingLinkId is
 * zero and writing that key back into the record.
 */
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    using DataAccess=ZenreTix.Data.SQL;
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class PriceUnitHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Passes select.Table.All as the column list so every column that FromRecord reads is
        /// present; each record is mapped only when the caller reaches it in the enumeration.
        /// </summary>
        public static System.Collections.Generic.IAsyncEnumerable<PriceUnitHeadingLinkRecordData> FromSelectAsync(this DataAccess.TargetedSelect<ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(static @record => @record.FromRecord());
        }

        /// <summary>
        /// Reads each column by its table field and casts it straight to the property type, with no
        /// null handling or type conversion in between.
        /// </summary>
        public static PriceUnitHeadingLinkRecordData FromRecord(this DataAccess.TargetedDataRecord<ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo> @record)
        {
            var table = @record.Table;
            return new PriceUnitHeadingLinkRecordData
            {
                PriceUnitHeadingLinkId = (int)@record.Reader[table.PriceUnitHeadingLinkId],
                PriceUnitId = (int)@record.Reader[table.PriceUnitId],
                HeadingId = (int)@record.Reader[table.HeadingId],
                Registered = (System.DateTime)@record.Reader[table.Registered],
                RegisteredAssociateId = (int)@record.Reader[table.RegisteredAssociateId],
                Updated = (System.DateTime)@record.Reader[table.Updated],
                UpdatedAssociateId = (int)@record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)@record.Reader[table.UpdatedCount],
            };
        }

        public static async System.Threading.Tasks.Task<DataAccess.Insert> ToInsertAsync(this PriceUnitHeadingLinkRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetPriceUnitHeadingLinkTableInfo();
            DataAccess.Insert ins = ZenreTix.Data.S.NewInsert();

            // Zero means the record has no key yet: a nonzero id is kept, otherwise one value is
            // taken from the sequence, and the record itself is updated so the caller sees the key
            // that will be inserted.
            record.PriceUnitHeadingLinkId = record.PriceUnitHeadingLinkId != 0 ? record.PriceUnitHeadingLinkId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.PriceUnitHeadingLinkId, ZenreTix.Data.S.Parameter(record.PriceUnitHeadingLinkId));
            ins.FieldValuePairs.Add(ti.PriceUnitId, ZenreTix.Data.S.Parameter(record.PriceUnitId));
            ins.FieldValuePairs.Add(ti.HeadingId, ZenreTix.Data.S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// As an async iterator, nothing runs, including the sequence request, until the caller
        /// starts enumerating; records is enumerated twice, once to count and once to build, so it
        /// must yield the same objects both times for the reserved block to match the keys handed
        /// out.
        /// </summary>
        public static async System.Collections.Generic.IAsyncEnumerable<DataAccess.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<PriceUnitHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetPriceUnitHeadingLinkTableInfo();
            // Only records without a key count toward the block requested from the sequence.
            var noOfRecords = records.Count(r => r.PriceUnitHeadingLinkId == 0);

            // When every record already has a key, the sequence is not called at all and start is
            // never used.
            var start = noOfRecords > 0
                ? await ZenreTix.Data.Sequence.GetNextAsync(ti, noOfRecords, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // Keys from the block are handed out in list order: ids 0, 7, 0 with a block
                // starting at 100 end as 100, 7 and 101.
                record.PriceUnitHeadingLinkId = record.PriceUnitHeadingLinkId != 0 ? record.PriceUnitHeadingLinkId : start++;
                var ins = ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.PriceUnitHeadingLinkId, ZenreTix.Data.S.Parameter(record.PriceUnitHeadingLinkId));
                ins.FieldValuePairs.Add(ti.PriceUnitId, ZenreTix.Data.S.Parameter(record.PriceUnitId));
                ins.FieldValuePairs.Add(ti.HeadingId, ZenreTix.Data.S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Copies a row into record data so it can go through ToInsertAsync or ToInsertsAsync; no
        /// key is assigned here.
        /// </summary>
        public static PriceUnitHeadingLinkRecordData ToRecordData(this PriceUnitHeadingLinkRow row)
        {
            return new PriceUnitHeadingLinkRecordData
            {
                PriceUnitHeadingLinkId = row.PriceUnitHeadingLinkId,
                PriceUnitId = row.PriceUnitId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync, equally lazy.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<PriceUnitHeadingLinkRecordData> FromSelect(this DataAccess.TargetedSelect<ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo> select)
        {
            return select.Records(select.Table.All).Select(static @record => @record.FromRecord());
        }
    }
}
