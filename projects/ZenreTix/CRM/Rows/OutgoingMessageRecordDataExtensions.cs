using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Extension methods to OutgoingMessageRecordData.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class OutgoingMessageRecordDataExtensions
    {
        /// <summary>
        /// Returns a collection of OutgoingMessageRecordData instances for a given TargetedSelect query.
        /// </summary>
        /// <param name="select">A TargetedSelect query for an OutgoingMessage table.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A collection of OutgoingMessageRecordData instances.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<OutgoingMessageRecordData> FromSelectAsync(this TargetedSelect<OutgoingMessageTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Each record read from the query is mapped through FromRecord, so the select must
            // return every column of the table; that is why it is restricted to Table.All.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Creates a new instance of OutgoingMessageRecordData from a record (e.g. from a the ExecuteReader() method).
        /// </summary>
        /// <param name="record">A record with the same set of fields as this class.</param>
        /// <returns>A new instance of OutgoingMessageRecordData.</returns>
        public static OutgoingMessageRecordData FromRecord(this TargetedDataRecord<OutgoingMessageTableInfo> record)
        {
            var ti = record.Table;
            // The casts are direct, so a column holding a database null or a value of another type
            // throws instead of yielding a default.
            return new OutgoingMessageRecordData
            {
                OutgoingMessageId = (int)record.Reader[ti.OutgoingMessageId],
                SessionKey = (string)record.Reader[ti.SessionKey],
                ExternalMessageId = (string)record.Reader[ti.ExternalMessageId],
                Status = (int)record.Reader[ti.Status],
                StatusDescription = (string)record.Reader[ti.StatusDescription],
                Plugin = (string)record.Reader[ti.Plugin],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId]
            };
        }

        /// <summary>
        /// Converts this instance of OutgoingMessageRecordData to a corresponding SQL Insert command.
        /// </summary>
        /// <param name="record">This instance of OutgoingMessageRecordData.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A SQL Insert command.</returns>
        public static async Task<Insert> ToInsertAsync(this OutgoingMessageRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetOutgoingMessageTableInfo();
            var ins = S.NewInsert();
            // An id of zero means "not yet assigned": one value is drawn from the sequence and
            // written back to the record, so the caller sees the id that will be inserted. A
            // nonzero id is kept as it stands.
            record.OutgoingMessageId = record.OutgoingMessageId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.OutgoingMessageId;
            ins.FieldValuePairs.Add(ti.OutgoingMessageId, S.Parameter(record.OutgoingMessageId));
            ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(record.SessionKey));
            ins.FieldValuePairs.Add(ti.ExternalMessageId, S.Parameter(record.ExternalMessageId));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
            ins.FieldValuePairs.Add(ti.StatusDescription, S.Parameter(record.StatusDescription));
            ins.FieldValuePairs.Add(ti.Plugin, S.Parameter(record.Plugin));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            return ins;
        }

        /// <summary>
        /// Converts a collection of OutgoingMessageRecordData instances to a collection of SQL Insert commands.
        /// </summary>
        /// <param name="records">A collection of OutgoingMessageRecordData instances.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A collection of SQL Insert commands.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<OutgoingMessageRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetOutgoingMessageTableInfo();
            // Ids for the whole batch are reserved with one sequence call. For example, with five
            // records of which three have id zero, three ids are requested and handed out in
            // order.
            var missingSequenceCount = records.Count(r => r.OutgoingMessageId == 0);
            // The sequence is not touched when no record needs an id. Note that records is
            // enumerated here and again below, so it must yield the same items both times.
            var nextSequence = missingSequenceCount > 0 ? await Sequence.GetNextAsync(ti, missingSequenceCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The reserved range is assumed to be consecutive starting at the returned value;
                // each record with id zero takes the next number and keeps it.
                record.OutgoingMessageId = record.OutgoingMessageId == 0 ? nextSequence++ : record.OutgoingMessageId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.OutgoingMessageId, S.Parameter(record.OutgoingMessageId));
                ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(record.SessionKey));
                ins.FieldValuePairs.Add(ti.ExternalMessageId, S.Parameter(record.ExternalMessageId));
                ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
                ins.FieldValuePairs.Add(ti.StatusDescription, S.Parameter(record.StatusDescription));
                ins.FieldValuePairs.Add(ti.Plugin, S.Parameter(record.Plugin));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                // Inserts are produced lazily, so ids beyond the reservation are assigned only as
                // the caller enumerates.
                yield return ins;
            }
        }

        /// <summary>
        /// Creates a new instance of an OutgoingMessageRecordData from an Outgoing table row entity.
        /// </summary>
        /// <param name="row">A row representation of the Outgoing table.</param>
        /// <returns></returns>
        public static OutgoingMessageRecordData ToRecordData(this OutgoingMessageRow row)
        {
            // This is a field-by-field copy with no database access; the id is taken as is, even
            // when zero.
            return new OutgoingMessageRecordData
            {
                OutgoingMessageId = row.OutgoingMessageId,
                SessionKey = row.SessionKey,
                ExternalMessageId = row.ExternalMessageId,
                Status = row.Status,
                StatusDescription = row.StatusDescription,
                Plugin = row.Plugin,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId
            };
        }
    }
}
