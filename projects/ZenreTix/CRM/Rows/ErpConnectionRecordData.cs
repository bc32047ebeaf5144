/*
 * Moves ErpConnection data between database reads, row objects and insert statements through a
 * plain record with one field per column. Reads stream each selected record into a new record by
 * casting every column, and ToRecordData copies an existing row the same way. The insert builders
 * take an id from the table's sequence when the record's id is zero, write it back onto the
 * record, and add one parameter per column.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The defaults keep strings non-null and dates at DateTime.MinValue. An ErpConnectionId of 0
    /// tells the insert builders to draw a new id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ErpConnectionRecordData
    {
        public int ErpConnectionId;
        public int ErpConnectorId;
        public string DisplayName = string.Empty;
        public string DisplayDescription = string.Empty;
        public short Active;
        public string ConnectionId = string.Empty;
        public string MostRecentTimestamp = string.Empty;
        public short AllAccess;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
    
    [ExcludeFromCodeCoverage]
    public static partial class ErpConnectionRecordDataExtensions
    {
        /// <summary>
        /// Selects every column of the table and maps each record only as the async sequence is
        /// enumerated; the attribute generates a synchronous twin.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ErpConnectionRecordData> FromSelectAsync(this TargetedSelect<ErpConnectionTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }
        
        /// <summary>
        /// Each column is read through its table-info column and cast straight to the field's type,
        /// so a value of any other type makes the cast fail.
        /// </summary>
        public static ErpConnectionRecordData FromRecord(this TargetedDataRecord<ErpConnectionTableInfo> record)
        {
            var table = record.Table;
            return new()
            {
                ErpConnectionId = (int)record.Reader[table.ErpConnectionId],
                ErpConnectorId = (int)record.Reader[table.ErpConnectorId],
                DisplayName = (string)record.Reader[table.DisplayName],
                DisplayDescription = (string)record.Reader[table.DisplayDescription],
                Active = (short)record.Reader[table.Active],
                ConnectionId = (string)record.Reader[table.ConnectionId],
                MostRecentTimestamp = (string)record.Reader[table.MostRecentTimestamp],
                AllAccess = (short)record.Reader[table.AllAccess],
                Deleted = (short)record.Reader[table.Deleted],
                Registered = (DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount],
            };
        }

        /// <summary>
        /// Asks the sequence for an id only when the record has none. It stores that id on the
        /// record before building the insert, so the caller can read the new key afterwards, and a
        /// nonzero id is kept as given.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ErpConnectionRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetErpConnectionTableInfo();

            var ins = S.NewInsert();
            
            record.ErpConnectionId = record.ErpConnectionId != 0 ? record.ErpConnectionId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
            ins.FieldValuePairs.Add(ti.ErpConnectorId, S.Parameter(record.ErpConnectorId));
            ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));
            ins.FieldValuePairs.Add(ti.DisplayDescription, S.Parameter(record.DisplayDescription));
            ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
            ins.FieldValuePairs.Add(ti.ConnectionId, S.Parameter(record.ConnectionId));
            ins.FieldValuePairs.Add(ti.MostRecentTimestamp, S.Parameter(record.MostRecentTimestamp));
            ins.FieldValuePairs.Add(ti.AllAccess, S.Parameter(record.AllAccess, true));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            
            return ins;
        }

        /// <summary>
        /// Counts the records that lack an id, reserves that many with a single sequence call, and
        /// hands them out in order by incrementing from the returned value. For example, ids 0, 42
        /// and 0 give a count of 2; if the sequence returns 100, the records end up as 100, 42 and
        /// 101.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ErpConnectionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetErpConnectionTableInfo();
            
            // The records are enumerated twice, here and in the loop, so the sequence must yield
            // the same objects both times for the assigned ids to stay on them.
            var totalCount = records.Count(r => r.ErpConnectionId == default);
            // When every record already has an id, the sequence is not called and nextID stays 0,
            // unused.
            var nextID = totalCount > 0 ? await Sequence.GetNextAsync(ti, totalCount, cancellationToken) : default;
            
            foreach (var record in records)
            {
                // Writes the id back onto the input record, as the single-insert builder does.
                record.ErpConnectionId = record.ErpConnectionId != 0 ? record.ErpConnectionId : nextID++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
                ins.FieldValuePairs.Add(ti.ErpConnectorId, S.Parameter(record.ErpConnectorId));
                ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));
                ins.FieldValuePairs.Add(ti.DisplayDescription, S.Parameter(record.DisplayDescription));
                ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
                ins.FieldValuePairs.Add(ti.ConnectionId, S.Parameter(record.ConnectionId));
                ins.FieldValuePairs.Add(ti.MostRecentTimestamp, S.Parameter(record.MostRecentTimestamp));
                ins.FieldValuePairs.Add(ti.AllAccess, S.Parameter(record.AllAccess, true));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Each insert is yielded as soon as it is built, so ids are written onto records
                // only as far as the caller enumerates.
                yield return ins;
            }
        }
        
        /// <summary>
        /// Copies every column value from the row into a new record, including its id, so
        /// ToInsertAsync on the result keeps that id unless it is 0.
        /// </summary>
        public static ErpConnectionRecordData ToRecordData(this ErpConnectionRow row)
        {
            return new ErpConnectionRecordData
            {
                ErpConnectionId = row.ErpConnectionId,
                ErpConnectorId = row.ErpConnectorId,
                DisplayName = row.DisplayName,
                DisplayDescription = row.DisplayDescription,
                Active = row.Active,
                ConnectionId = row.ConnectionId,
                MostRecentTimestamp = row.MostRecentTimestamp,
                AllAccess = row.AllAccess,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
