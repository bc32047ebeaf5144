/*
 * Maps active-user data between three shapes: database records read through a targeted select,
 * ActiveUserRecordData objects, and Insert statements. FromSelectAsync streams every column of the
 * selected rows and converts each one through FromRecord, while ToRecordData copies an
 * ActiveUserRow field by field. The two insert builders first give any record whose ActiveuserId
 * is zero a new id from the table's sequence, then bind each of the seven columns as a parameter.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class ActiveUserRecordDataExtensions
    {
        /// <summary>
        /// The Zomp generator attribute produces a synchronous counterpart of this method from its
        /// async body.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ActiveUserRecordData> FromSelectAsync(this TargetedSelect<ActiveUserTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Requests all columns of the table so that every field FromRecord reads is present;
            // the mapping is lazy and runs only as the caller enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(@record => FromRecord(@record));
        }

        public static ActiveUserRecordData FromRecord(this TargetedDataRecord<ActiveUserTableInfo> record)
        {
            var ti = record.Table;
            // Each column value is cast straight to the field's type, so the reader has to hand
            // back boxed Int32, DateTime, String and Int16 values for these columns.
            return new ActiveUserRecordData {
                ActiveuserId = (Int32)record.Reader[ti.ActiveuserId],
                Lastlogin = (DateTime)record.Reader[ti.Lastlogin],
                NetAddress = (String)record.Reader[ti.NetAddress],
                ClientType = (Int16)record.Reader[ti.ClientType],
                ComputerName = (String)record.Reader[ti.ComputerName],
                DomainName = (String)record.Reader[ti.DomainName],
                OsUserName = (String)record.Reader[ti.OsUserName]
            };
        }

        public static async Task<Insert> ToInsertAsync(this ActiveUserRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetActiveUserTableInfo();
            var ins = S.NewInsert();

            // Zero marks a record without an id and is replaced by the next sequence value before
            // the id is bound; any non-zero id is used as given.
            record.ActiveuserId = record.ActiveuserId != 0 ? record.ActiveuserId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.ActiveuserId, S.Parameter(record.ActiveuserId));
            ins.FieldValuePairs.Add(ti.Lastlogin, S.Parameter(record.Lastlogin));
            ins.FieldValuePairs.Add(ti.NetAddress, S.Parameter(record.NetAddress));
            ins.FieldValuePairs.Add(ti.ClientType, S.Parameter(record.ClientType, true));
            ins.FieldValuePairs.Add(ti.ComputerName, S.Parameter(record.ComputerName));
            ins.FieldValuePairs.Add(ti.DomainName, S.Parameter(record.DomainName));
            ins.FieldValuePairs.Add(ti.OsUserName, S.Parameter(record.OsUserName));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ActiveUserRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetActiveUserTableInfo();

            // The sequence is asked once for a block that covers every zero-id record rather than
            // once per record; records is enumerated here and again in the loop below.
            int numberOfRecordsWithoutId = records.Count(r => r.ActiveuserId == 0);

            // When no record needs an id the sequence is not touched, and nextNewId stays 0 and is
            // never used.
            int nextNewId = numberOfRecordsWithoutId > 0 ? await Sequence.GetNextAsync(ti, numberOfRecordsWithoutId, cancellationToken) : 0;

            foreach (var record in records)
            {
                var tempvar = record;
                // Ids from the block are handed out in enumeration order: with three zero-id
                // records and a first value of 100, they get 100, 101 and 102.
                tempvar.ActiveuserId = record.ActiveuserId == 0 ? nextNewId++ : record.ActiveuserId;

                var ins1 = S.NewInsert();
                ins1.FieldValuePairs.Add(ti.ActiveuserId, S.Parameter(record.ActiveuserId));
                ins1.FieldValuePairs.Add(ti.Lastlogin, S.Parameter(record.Lastlogin));
                ins1.FieldValuePairs.Add(ti.NetAddress, S.Parameter(record.NetAddress));
                ins1.FieldValuePairs.Add(ti.ClientType, S.Parameter(record.ClientType, true));
                ins1.FieldValuePairs.Add(ti.ComputerName, S.Parameter(record.ComputerName));
                ins1.FieldValuePairs.Add(ti.DomainName, S.Parameter(record.DomainName));
                ins1.FieldValuePairs.Add(ti.OsUserName, S.Parameter(record.OsUserName));
                yield return ins1;
            }
        }

        /// <summary>
        /// A plain field-by-field copy with no id assignment, so a zero ActiveuserId stays zero
        /// until an insert is built from the result.
        /// </summary>
        public static ActiveUserRecordData ToRecordData(this ActiveUserRow row)
        {
            return new ActiveUserRecordData {
                ActiveuserId = row.ActiveuserId,
                Lastlogin = row.Lastlogin,
                NetAddress = row.NetAddress,
                ClientType = row.ClientType,
                ComputerName = row.ComputerName,
                DomainName = row.DomainName,
                OsUserName = row.OsUserName
            };
        }
    }
}
