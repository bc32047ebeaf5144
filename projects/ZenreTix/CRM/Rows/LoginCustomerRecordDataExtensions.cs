/*
 * Converts login customer data between select results, record data objects, parameterized insert
 * statements and row objects. FromSelectAsync streams a targeted select and maps each record
 * through FromRecord. ToInsertAsync and ToInsertsAsync build one insert per record covering the
 * same ten columns. Records whose id is zero get a value from the table's sequence, which is
 * written back onto the record. ToRecordData copies a row's ten values into a new record data
 * object without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix.Contracts;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Remoting.AppServer;
using ZenreTix.CRM.Security;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class LoginCustomerRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks Zomp's sync method generator to produce a synchronous counterpart of
        /// this iterator.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<LoginCustomerRecordData> FromSelectAsync(this TargetedSelect<LoginCustomerTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default(CancellationToken))
        {
            // Passes select.Table.All as the column set, since FromRecord reads every one of the
            // ten columns.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                // Records are mapped one at a time as the caller iterates, so nothing is buffered.
                yield return record.FromRecord();
            }
        }

        public static LoginCustomerRecordData FromRecord(this TargetedDataRecord<LoginCustomerTableInfo> record)
        {
            // The table info supplies the column objects used as reader indexes, which keeps this
            // mapping tied to the select's targeted table.
            var t = record.Table;
            return new LoginCustomerRecordData
            {
                LoginCustomerId = (int)record.Reader[t.LoginCustomerId],
                CustomerId = (int)record.Reader[t.CustomerId],
                SessionKey = (string)record.Reader[t.SessionKey],
                Expire = (DateTime)record.Reader[t.Expire],
                SecondsToLive = (int)record.Reader[t.SecondsToLive],
                RemoteAddr = (string)record.Reader[t.RemoteAddr],
                RemoteHost = (string)record.Reader[t.RemoteHost],
                ErrorMessage = (string)record.Reader[t.ErrorMessage],
                LoginOrigin = (int)record.Reader[t.LoginOrigin],
                CreatedAt = (DateTime)record.Reader[t.CreatedAt]
            };
        }

        public static async Task<Insert> ToInsertAsync(this LoginCustomerRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetLoginCustomerTableInfo();
            var ins = S.NewInsert();

            // A nonzero id is kept as is, while zero is treated as unassigned and replaced with
            // the next sequence value. The record itself is updated, so the caller can read the id
            // after building the insert.
            record.LoginCustomerId = record.LoginCustomerId != 0 ? record.LoginCustomerId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.LoginCustomerId, S.Parameter(record.LoginCustomerId));
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
            ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(record.SessionKey));
            ins.FieldValuePairs.Add(ti.Expire, S.Parameter(record.Expire));
            ins.FieldValuePairs.Add(ti.SecondsToLive, S.Parameter(record.SecondsToLive));
            ins.FieldValuePairs.Add(ti.RemoteAddr, S.Parameter(record.RemoteAddr));
            ins.FieldValuePairs.Add(ti.RemoteHost, S.Parameter(record.RemoteHost));
            ins.FieldValuePairs.Add(ti.ErrorMessage, S.Parameter(record.ErrorMessage));
            ins.FieldValuePairs.Add(ti.LoginOrigin, S.Parameter(record.LoginOrigin));
            ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LoginCustomerRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default(CancellationToken))
        {
            var ti = TablesInfo.GetLoginCustomerTableInfo();

            int nextId = 0;
            // Counting the records with id zero first lets a single sequence call reserve all the
            // ids that are needed. For example, ids [0, 7, 0] give a count of 2; if the sequence
            // returns 100, the records end up with 100, 7 and 101.
            int countWithIdZero = records.Count(r => r.LoginCustomerId == 0);
            // When every record already has an id, the sequence is not called and nextId stays
            // unused.
            if (countWithIdZero > 0)
            {
                nextId = await Sequence.GetNextAsync(ti, countWithIdZero, cancellationToken);
            }

            // The records are enumerated a second time here, so the source must yield the same
            // records, in the same order, as it did for the count.
            foreach (var record in records)
            {
                // Unassigned records take consecutive values from the reserved block, starting at
                // the value the sequence returned.
                record.LoginCustomerId = record.LoginCustomerId != 0 ? record.LoginCustomerId : nextId++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.LoginCustomerId, S.Parameter(record.LoginCustomerId));
                ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
                ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(record.SessionKey));
                ins.FieldValuePairs.Add(ti.Expire, S.Parameter(record.Expire));
                ins.FieldValuePairs.Add(ti.SecondsToLive, S.Parameter(record.SecondsToLive));
                ins.FieldValuePairs.Add(ti.RemoteAddr, S.Parameter(record.RemoteAddr));
                ins.FieldValuePairs.Add(ti.RemoteHost, S.Parameter(record.RemoteHost));
                ins.FieldValuePairs.Add(ti.ErrorMessage, S.Parameter(record.ErrorMessage));
                ins.FieldValuePairs.Add(ti.LoginOrigin, S.Parameter(record.LoginOrigin));
                ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));

                // Inserts are yielded lazily, so ids are assigned only as the consumer iterates.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's values as they stand, so a zero id stays zero until ToInsertAsync or
        /// ToInsertsAsync assigns one.
        /// </summary>
        public static LoginCustomerRecordData ToRecordData(this LoginCustomerRow row)
        {
            return new LoginCustomerRecordData
            {
                LoginCustomerId = row.LoginCustomerId,
                CustomerId = row.CustomerId,
                SessionKey = row.SessionKey,
                Expire = row.Expire,
                SecondsToLive = row.SecondsToLive,
                RemoteAddr = row.RemoteAddr,
                RemoteHost = row.RemoteHost,
                ErrorMessage = row.ErrorMessage,
                LoginOrigin = row.LoginOrigin,
                CreatedAt = row.CreatedAt
            };
        }
    }
}
