namespace ZenreTix.CRM.Rows {
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;

    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// DTO-style data container record for rows in Invoice.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class InvoiceRecordDataExtensions {
        /// <summary>
        /// Materialize <see cref="InvoiceRecordData"/> objects from the query plan or execution plan stored in the first parameter.
        /// Executes SQL if needed, calls <see cref="FromRecord(TargetedDataRecord{InvoiceTableInfo})"/> on all results, and returns the resulting objects.
        /// </summary> 
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<InvoiceRecordData> FromSelectAsync(this TargetedSelect<InvoiceTableInfo> select, CancellationToken cancellationToken = default) {
            // The sync FromSelect below is expected to mirror this method; CreateSyncVersion
            // generates a synchronous counterpart from this async body, so both must keep reading
            // the same column set.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => FromRecord(record));
        }

        /// <summary>
        /// Materialize <see cref="InvoiceRecordData"/> object from a <see cref="TargetedDataRecord{InvoiceTableInfo}"/>.
        /// </summary>
        public static InvoiceRecordData FromRecord(this TargetedDataRecord<InvoiceTableInfo> record) {
            // The table info of the record itself is used, not a fresh lookup, so the column
            // objects match those that the select was built from.
            var ti = record.Table;
            // Each column is cast directly from the reader, so a database NULL in any column makes
            // its cast throw instead of yielding a default value.
            return new InvoiceRecordData {
                InvoiceId = (int)record.Reader[ti.InvoiceId],
                TimeCharged = (int)record.Reader[ti.TimeCharged],
                PriceCharged = (double)record.Reader[ti.PriceCharged],
                CustomerId = (int)record.Reader[ti.CustomerId],
                CompanyId = (int)record.Reader[ti.CompanyId],
                CreatedAt = (System.DateTime)record.Reader[ti.CreatedAt],
                Description = (string)record.Reader[ti.Description]
            };
        }

        /// <summary>
        /// Object-to-object conversion goes in here.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this InvoiceRecordData record, CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetInvoiceTableInfo();
            var ins = S.NewInsert();
            // An InvoiceId of 0 means the record is new, and one ID is taken from the sequence.
            // The ID is written back to the record so the caller sees the same value that gets
            // inserted.
            record.InvoiceId = record.InvoiceId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.InvoiceId;
            // The field order here should match ToInsertsAsync and FromRecord, so that every
            // column read is also written.
            ins.FieldValuePairs.Add(ti.InvoiceId, S.Parameter(record.InvoiceId));
            ins.FieldValuePairs.Add(ti.TimeCharged, S.Parameter(record.TimeCharged));
            ins.FieldValuePairs.Add(ti.PriceCharged, S.Parameter(record.PriceCharged));
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
            ins.FieldValuePairs.Add(ti.CompanyId, S.Parameter(record.CompanyId));
            ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            return ins;
        }

        /// <summary>
        /// Convert <see cref="InvoiceRecordData"/> to async Inserts by passing in an <see cref="IEnumerable{T}"/> of <see cref="InvoiceRecordData"/>.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<InvoiceRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
            // Sequence IDs are reserved in one block for all records that lack an ID, which costs
            // one round trip instead of one per record.
            var ti = TablesInfo.GetInvoiceTableInfo();
            // The records are enumerated twice, once to count and once in the loop. A source that
            // yields different items on each pass can end up with more records needing IDs than
            // were reserved.
            var totalSeeds = records.Where(r => r.InvoiceId == default).Count();
            // When no record needs an ID, the sequence is not touched, and seed stays unused at 0.
            var seed = totalSeeds > 0 ? await Sequence.GetNextAsync(ti, totalSeeds, cancellationToken) : 0;
            foreach (var record in records) {
                // Records without an ID get consecutive values from the reserved block. For
                // example, if the sequence returns 100 for three new records, they get 100, 101
                // and 102, while records that already have IDs keep them.
                record.InvoiceId = record.InvoiceId == default ? seed++ : record.InvoiceId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.InvoiceId, S.Parameter(record.InvoiceId));
                ins.FieldValuePairs.Add(ti.TimeCharged, S.Parameter(record.TimeCharged));
                ins.FieldValuePairs.Add(ti.PriceCharged, S.Parameter(record.PriceCharged));
                ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
                ins.FieldValuePairs.Add(ti.CompanyId, S.Parameter(record.CompanyId));
                ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                // Inserts are produced lazily, so a record's InvoiceId is assigned only when the
                // caller reaches that record in the enumeration.
                yield return ins;
            }
        }

        /// <summary>
        /// Convert a <see cref="InvoiceRow"/> to <see cref="InvoiceRecordData"/>.
        /// </summary>
        public static InvoiceRecordData ToRecordData(this InvoiceRow row) {
            // This is a plain field copy, and it neither assigns an ID nor reads the database.
            return new InvoiceRecordData {
                InvoiceId = row.InvoiceId,
                TimeCharged = row.TimeCharged,
                PriceCharged = row.PriceCharged,
                CustomerId = row.CustomerId,
                CompanyId = row.CompanyId,
                CreatedAt = row.CreatedAt,
                Description = row.Description
            };
        }

        /// <summary>
        /// Materialize <see cref="InvoiceRecordData"/> objects from the query plan or execution plan stored in the first parameter.
        /// Executes SQL if needed, calls <see cref="FromRecord(TargetedDataRecord{InvoiceTableInfo})"/> on all results, and returns the resulting objects.
        /// </summary> 
        public static IEnumerable<InvoiceRecordData> FromSelect(this TargetedSelect<InvoiceTableInfo> select) {
            return select.Records(select.Table.All)
                .Select(record => FromRecord(record));
        }

    }
}
