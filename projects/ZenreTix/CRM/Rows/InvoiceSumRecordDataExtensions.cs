using System.Diagnostics.CodeAnalysis;
#pragma warning disable CA1704 // Fix identifier spelling

[assembly: SuppressMessage("Maintainability", "CA1502:AvoidExcessiveComplexity", Scope = "namespaceanddescendants", Target = "~N:ZenreTix.CRM.Rows", Justification = "<Pending>")]
[assembly: SuppressMessage("Maintainability", "CA1505:AvoidUnmaintainableCode", Scope = "namespaceanddescendants", Target = "~N:ZenreTix.CRM.Rows", Justification = "<Pending>")]

namespace ZenreTix.CRM.Rows
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Data;
    using global::System.Linq;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// Provides extension methods for converting InvoiceSum records to and from the data record format.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class InvoiceSumRecordDataExtensions
    {
        /// <summary>
        /// Asynchronously enumerates the records produced by the specified targeted select statement, mapping each record to an InvoiceSumRecordData instance
        /// .
        /// </summary>
        /// <param name="select">The targeted select statement that produces the records to be mapped to InvoiceSumRecordData instances. Cannot be null.</param>
        /// <param name="cancellationToken">An optional cancellation token that can be used to cancel the asynchronous enumeration.</param>
        /// <returns>An asynchronous sequence of InvoiceSumRecordData objects, each representing a record from the specified select statement.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<InvoiceSumRecordData> FromSelectAsync(
            this TargetedSelect<InvoiceSumTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // The select is run with every column of the table, because FromRecord reads all six
            // fields by name.
            return select.RecordsAsync(cancellationToken,
                select.Table.All)
                .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Creates an InvoiceSumRecordData instance from the current InvoiceSum record in the data source.
        /// </summary>
        /// <param name="record">The targeted data record representing the InvoiceSum table row from which to extract data.</param>
        /// <returns>An InvoiceSumRecordData object populated with values from the current record.</returns>
        public static InvoiceSumRecordData FromRecord(this TargetedDataRecord<InvoiceSumTableInfo> record)
        {
            // Each column value is cast directly from the reader, so a database null throws
            // InvalidCastException rather than giving a default. Name is the exception: a DBNull
            // in that column fails the string cast too.
            var t = record.Table;
            return new InvoiceSumRecordData
            {
                InvoiceSumId = (int)record.Reader[t.InvoiceSumId],
                LoginId = (int)record.Reader[t.LoginId],
                Name = (string)record.Reader[t.Name],
                CustomerId = (int)record.Reader[t.CustomerId],
                CompanyId = (int)record.Reader[t.CompanyId],
                Balance = (int)record.Reader[t.Balance]
            };
        }

        /// <summary>
        /// Creates an asynchronous insert operation for the current InvoiceSumRecordData instance.
        /// </summary>
        /// <param name="record">The InvoiceSumRecordData instance to be inserted into the table. Cannot be null.</param>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
        /// <returns>A task that represents the asynchronous insert operation. The task result contains the Insert object configured
        /// with the mapped values from the record.</returns>
        public static async Task<Insert> ToInsertAsync(
            this InvoiceSumRecordData record,
            CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetInvoiceSumTableInfo();
            var ins = S.NewInsert();
            // A zero id means the record is new and needs one from the sequence. The assigned id
            // is stored on the record itself so the caller can read it after the insert is built.
            record.InvoiceSumId = record.InvoiceSumId == 0
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.InvoiceSumId;
            // The column order here matches ToInsertsAsync; adding a column means updating both
            // methods and FromRecord.
            ins.FieldValuePairs.Add(ti.InvoiceSumId, S.Parameter(record.InvoiceSumId));
            ins.FieldValuePairs.Add(ti.LoginId, S.Parameter(record.LoginId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
            ins.FieldValuePairs.Add(ti.CompanyId, S.Parameter(record.CompanyId));
            ins.FieldValuePairs.Add(ti.Balance, S.Parameter(record.Balance));
            return ins;
        }

        /// <summary>
        /// Creates an asynchronous sequence of Insert objects from a collection of InvoiceSumRecordData instances.
        /// </summary>
        /// <param name="records">The collection of InvoiceSumRecordData instances to be inserted. Each record that does not have an assigned ID will be given a new one.</param>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
        /// <returns>An asynchronous stream of Insert objects, one for each record in the input collection.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<InvoiceSumRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetInvoiceSumTableInfo();
            // The records sequence is enumerated twice, once here and once in the loop below, so
            // it must give the same items both times. A lazily generated sequence that creates new
            // objects on each pass would count one set and assign ids to another.
            var count = records.Count(r => r.InvoiceSumId == 0);
            // Ids are reserved in one sequence call sized to the number of records with no id,
            // then handed out consecutively. Records that already have a nonzero id are kept as
            // they are and use none of the block. For example, with five records of which two are
            // zero, count is 2, and if the call returns 100 those two get 100 and 101 in
            // enumeration order. When count is zero, nextId stays 0 and is never used.
            int nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The id is written back onto the caller's record, so after enumeration the caller
                // sees the ids that were actually inserted. Ids are only assigned as each Insert
                // is pulled from the stream, so records are left unchanged if enumeration stops
                // early.
                record.InvoiceSumId = record.InvoiceSumId == 0 ? nextId++ : record.InvoiceSumId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.InvoiceSumId, S.Parameter(record.InvoiceSumId));
                ins.FieldValuePairs.Add(ti.LoginId, S.Parameter(record.LoginId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
                ins.FieldValuePairs.Add(ti.CompanyId, S.Parameter(record.CompanyId));
                ins.FieldValuePairs.Add(ti.Balance, S.Parameter(record.Balance));
                yield return ins;
            }

            yield break;
        }

        /// <summary>
        /// Converts an InvoiceSumRow instance to an InvoiceSumRecordData object.
        /// </summary>
        /// <param name="row">The InvoiceSumRow instance to convert. Cannot be null.</param>
        /// <returns>An InvoiceSumRecordData object populated with the values from the specified InvoiceSumRow.</returns>
        public static InvoiceSumRecordData ToRecordData(this InvoiceSumRow row)
        {
            return new InvoiceSumRecordData
            {
                InvoiceSumId = row.InvoiceSumId,
                LoginId = row.LoginId,
                Name = row.Name,
                CustomerId = row.CustomerId,
                CompanyId = row.CompanyId,
                Balance = row.Balance
            };
        }

        /// <summary>
        /// Enumerates the result set of a targeted select statement, mapping each record to an InvoiceSumRecordData
        /// instance.
        /// </summary>
        /// <param name="select">The targeted select statement that produces the result set to enumerate. Each record in the result set is mapped to
        /// an InvoiceSumRecordData instance.</param>
        /// <returns>An enumerable collection of InvoiceSumRecordData objects, each representing a record from the select
        /// statement.</returns>
        public static IEnumerable<InvoiceSumRecordData> FromSelect(this TargetedSelect<InvoiceSumTableInfo> select)
        {
            // This is the synchronous counterpart of FromSelectAsync and follows the same mapping.
            return select.Records(select.Table.All)
                    .Select(record => record.FromRecord());
        }
    }
}
