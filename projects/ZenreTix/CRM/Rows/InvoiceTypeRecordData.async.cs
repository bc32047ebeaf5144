/*
 * Extension methods that move InvoiceType data between database reader records, in-memory rows and
 * Insert statements. Reading runs a select over all of the table's columns and maps each record
 * through FromRecord. Writing builds one parameterized Insert per record. Before that, any
 * InvoiceTypeId of 0 is filled from the table's sequence and written back onto the record, so the
 * caller's objects carry the assigned ids afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Data used to create, read or update a <see cref="InvoiceTypeTableInfo"/> row.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class InvoiceTypeRecordDataExtensions
    {
        /// <summary>
        /// Convert from reader to InvoiceTypeRecordData
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<InvoiceTypeRecordData> FromSelectAsync(this TargetedSelect<InvoiceTypeTableInfo> select, CancellationToken cancellationToken = default)
        {
            // All columns are selected so that FromRecord can read every field. Records are mapped
            // lazily as the async sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Covert from a record to InvoiceTypeRecordData.
        /// </summary>
        public static InvoiceTypeRecordData FromRecord(this TargetedDataRecord<InvoiceTypeTableInfo> record)
        {
            InvoiceTypeTableInfo tableInfo = record.Table;
            // Each reader value is cast straight to its field's type, so the column values must
            // match those types, with Flags read as uint.
            return new InvoiceTypeRecordData()
            {
                InvoiceTypeId = (int)record.Reader[tableInfo.InvoiceTypeId],
                Name = ((string)record.Reader[tableInfo.Name]),
                Description = ((string)record.Reader[tableInfo.Description]),
                PricePrUnit = (int)record.Reader[tableInfo.PricePrUnit],
                Flags = (uint)record.Reader[tableInfo.Flags],
            };
        }

        /// <summary>
        /// Convert this to an Insert statement.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this InvoiceTypeRecordData record, CancellationToken cancellationToken = default)
        {
            InvoiceTypeTableInfo ti = TablesInfo.GetInvoiceTypeTableInfo();
            Insert ins = S.NewInsert();
            // An id of 0 means the record has no id yet, so one value is taken from the sequence
            // and stored on the record. Any nonzero id is kept unchanged.
            record.InvoiceTypeId = record.InvoiceTypeId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.InvoiceTypeId;
            // Every column value goes in as a parameter rather than as literal SQL text.
            ins.FieldValuePairs.Add(ti.InvoiceTypeId, S.Parameter(record.InvoiceTypeId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.PricePrUnit, S.Parameter(record.PricePrUnit));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            return ins;
        }

        /// <summary>
        /// Convert the records to inserts.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<InvoiceTypeRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            InvoiceTypeTableInfo ti = TablesInfo.GetInvoiceTypeTableInfo();
            // Counting the records that need an id lets the sequence be asked once for the whole
            // batch instead of once per record.
            int count = records.Count(r => r.InvoiceTypeId == 0);
            // The returned value is used as the first of a run. With three records at 0 and a
            // return of 100, they get 100, 101 and 102 in enumeration order. When the count is 0,
            // the sequence is not called.
            var nextVal = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (InvoiceTypeRecordData record in records)
            {
                // nextVal++ hands out the current value, then advances it for the next record that
                // needs an id.
                record.InvoiceTypeId = record.InvoiceTypeId == 0 ? nextVal++ : record.InvoiceTypeId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.InvoiceTypeId, S.Parameter(record.InvoiceTypeId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.PricePrUnit, S.Parameter(record.PricePrUnit));
                ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
                // Because this is an iterator, nothing runs until enumeration starts, including
                // the sequence call.
                yield return ins;
            }
        }


        /// <summary>
        /// Convert from a row to an InvoiceTypeRecordData
        /// </summary>
        public static InvoiceTypeRecordData ToRecordData(this InvoiceTypeRow row)
        {
            // A plain field copy; unlike ToInsertAsync, no id is assigned here.
            return new InvoiceTypeRecordData()
            {
                InvoiceTypeId = row.InvoiceTypeId,
                Name = row.Name,
                Description = row.Description,
                PricePrUnit = row.PricePrUnit,
                Flags = row.Flags,
            };
        }
    }
}
