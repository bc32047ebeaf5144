/*
 * Maps service authentication rows between the database and a plain data holder. FromSelectAsync
 * selects every column of the table and turns each record into a ServiceAuthRecordData through
 * FromRecord, which reads each column through the table info's field descriptors. ToInsertAsync
 * and ToInsertsAsync go the other way, building one Insert per record, and take ServiceAuthId from
 * the table's sequence when it is zero. They write that new key back into the record, so callers
 * see it. ToRecordData copies an existing row object into the same holder.
 */
using Reader = System.Func<ZenreTix.Data.SoDataReader, int?, System.Threading.CancellationToken, System.Threading.Tasks.Task<object>>;
using System.Diagnostics.CodeAnalysis;
using Array = System.Array;
using Convert = System.Convert;
using Exception = System.Exception;
using Guid = System.Guid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Mutable holder with one public field per table column, filled by FromRecord or ToRecordData
    /// and read by the insert builders.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ServiceAuthRecordData
    {
        /// <summary>
        /// Zero means no key has been assigned yet; both insert builders replace it with a sequence
        /// value before building the insert.
        /// </summary>
        public int ServiceAuthId;
        public string Server = string.Empty;
        public int Port;
        public string AuthType = string.Empty;
        public string Username = string.Empty;
        public string Password = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public int AssociateId;
        /// <summary>
        /// The database column holds a short, which FromRecord casts to this enum.
        /// </summary>
        public ServiceAuthStatus AuthStatus = default;
        public string EncryptedCheck = string.Empty;
    }

    [ExcludeFromCodeCoverage]
    public static partial class ServiceAuthRecordDataExtensions // typed
    {
        /// <summary>
        /// The attribute has the sync method generator emit a synchronous twin; passing Table.All
        /// selects every column that FromRecord later reads by index.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ServiceAuthRecordData> FromSelectAsync(this TargetedSelect<ServiceAuthTableInfo> select, CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

        /// <summary>
        /// Each column is cast straight to its field type, so a DBNull value or a column of another
        /// type makes the cast throw rather than yield a default.
        /// </summary>
        public static ServiceAuthRecordData FromRecord(this TargetedDataRecord<ServiceAuthTableInfo> record)
        {
            var ti = record.Table;
            return new()
            {
                ServiceAuthId = (int)record.Reader[ti.ServiceAuthId],
                Server = (string)record.Reader[ti.Server],
                Port = (int)record.Reader[ti.Port],
                AuthType = (string)record.Reader[ti.AuthType],
                Username = (string)record.Reader[ti.Username],
                Password = (string)record.Reader[ti.Password],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                AssociateId = (int)record.Reader[ti.AssociateId],
                AuthStatus = (ServiceAuthStatus)(short)record.Reader[ti.AuthStatus],
                EncryptedCheck = (string)record.Reader[ti.EncryptedCheck]
            };
        }

        public static async Task<Insert> ToInsertAsync(this ServiceAuthRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetServiceAuthTableInfo();
            var ins = S.NewInsert();
            // Only a zero key costs a sequence call, and the record itself is changed: with
            // ServiceAuthId 0 it takes the next sequence value, while a record with ServiceAuthId
            // 12 keeps 12.
            record.ServiceAuthId = record.ServiceAuthId == default ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ServiceAuthId;

            ins.FieldValuePairs.Add(ti.ServiceAuthId, S.Parameter(record.ServiceAuthId));
            ins.FieldValuePairs.Add(ti.Server, S.Parameter(record.Server));
            ins.FieldValuePairs.Add(ti.Port, S.Parameter(record.Port));
            ins.FieldValuePairs.Add(ti.AuthType, S.Parameter(record.AuthType));
            ins.FieldValuePairs.Add(ti.Username, S.Parameter(record.Username));
            ins.FieldValuePairs.Add(ti.Password, S.Parameter(record.Password));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.AuthStatus, S.Parameter(record.AuthStatus));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));

            return ins;
        }

        /// <summary>
        /// Batch version that reserves one block of sequence values for all keyless records instead
        /// of calling the sequence once per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ServiceAuthRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetServiceAuthTableInfo();
            // The records are enumerated twice, once here and once in the loop, so the source must
            // yield the same items in the same order both times for the count to match the keys
            // handed out.
            var count = records.Count(r => r.ServiceAuthId == default);
            // With no keyless records the sequence is not called. Otherwise the values are used as
            // a consecutive run from the returned start. For example, three zero keys and one key
            // of 40, with a returned start of 100, give 100, 101 and 102, and 40 stays.
            var nextSequence = count <= 0 ? 0 : await Sequence.GetNextAsync(ti, count, cancellationToken);

            foreach (var record in records)
            {
                // The post-increment gives the current value to this record and moves the counter
                // on for the next keyless one.
                record.ServiceAuthId = record.ServiceAuthId == default ? nextSequence++ : record.ServiceAuthId;
  
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ServiceAuthId, S.Parameter(record.ServiceAuthId));
                ins.FieldValuePairs.Add(ti.Server, S.Parameter(record.Server));
                ins.FieldValuePairs.Add(ti.Port, S.Parameter(record.Port));
                ins.FieldValuePairs.Add(ti.AuthType, S.Parameter(record.AuthType));
                ins.FieldValuePairs.Add(ti.Username, S.Parameter(record.Username));
                ins.FieldValuePairs.Add(ti.Password, S.Parameter(record.Password));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.AuthStatus, S.Parameter(record.AuthStatus));
                ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));

                // Inserts are produced lazily, so keys are only written into records as the caller
                // enumerates, and a caller that stops early leaves the remaining records
                // unchanged.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies a loaded row field for field, without touching the database.
        /// </summary>
        public static ServiceAuthRecordData ToRecordData(this ServiceAuthRow row)
        {
            return new()
            {
                ServiceAuthId = row.ServiceAuthId,
                Server = row.Server,
                Port = row.Port,
                AuthType = row.AuthType,
                Username = row.Username,
                Password = row.Password,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                AssociateId = row.AssociateId,
                AuthStatus = row.AuthStatus,
                EncryptedCheck = row.EncryptedCheck
            };
        }
    }
}
