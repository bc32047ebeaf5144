/*
 * Converts between rows of the SSmtpServers table and SSmtpServersRecordData objects in both
 * directions. FromSelect and FromSelectAsync run a select over every column and turn each returned
 * record into a data object through FromRecord. ToRecordData copies the same four fields from a
 * loaded row. ToInsertAsync and ToInsertsAsync go the other way: they build one parameterized
 * Insert per object. For an object whose id is 0, they first take a new id from Sequence and write
 * it back into the object before the insert is built.
 */
#nullable disable warnings
using System.Collections.Immutable;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class SSmtpServersRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SSmtpServersRecordData> FromSelectAsync(this TargetedSelect<ZenreTix.CRM.Data.SSmtpServersTableInfo> select, CancellationToken cancellationToken = default) =>
            select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(       record => record.FromRecord()
            );
        public static SSmtpServersRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.SSmtpServersTableInfo> record)
        {
            var ti = record.Table;
            // Each column value is cast straight to its field type, so a value of another type,
            // such as DBNull, throws InvalidCastException.
            return new SSmtpServersRecordData()
            {
                SSmtpServersId = (int) record.Reader[ti.SSmtpServersId],
                ShipmentId = (int) record.Reader[ti.ShipmentId],
                SmtpServer = (string) record.Reader[ti.SmtpServer],
                SmtpPort = (int) record.Reader[ti.SmtpPort],
            };
        }
        public static async Task<Insert> ToInsertAsync(this SSmtpServersRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSSmtpServersTableInfo();
            Insert ins = S.NewInsert();
            // An id of 0 marks a new record, and only then is a single id taken from the sequence.
            // The id is stored in the record, so the caller sees the id that will be inserted.
            record.SSmtpServersId = record.SSmtpServersId != 0 ? record.SSmtpServersId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.SSmtpServersId, S.Parameter(record.SSmtpServersId));
            ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));
            ins.FieldValuePairs.Add(ti.SmtpServer, S.Parameter(record.SmtpServer));
            ins.FieldValuePairs.Add(ti.SmtpPort, S.Parameter(record.SmtpPort));
            return ins;
        }
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SSmtpServersRecordData> records,  [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSSmtpServersTableInfo();
            // Ids for all new records are reserved in one sequence call, and the returned value is
            // used as the first of newCount consecutive ids. For example, with ids 0, 7, 0 and a
            // returned 100, the records get 100, 7 and 101.
            int newCount = records.Count(r => r.SSmtpServersId == 0);
            int nextIdBlock = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
            foreach (var rec in records)
            {
                rec.SSmtpServersId = rec.SSmtpServersId != 0 ? rec.SSmtpServersId : nextIdBlock++;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SSmtpServersId, S.Parameter(rec.SSmtpServersId));
                ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(rec.ShipmentId));
                ins.FieldValuePairs.Add(ti.SmtpServer, S.Parameter(rec.SmtpServer));
                ins.FieldValuePairs.Add(ti.SmtpPort, S.Parameter(rec.SmtpPort));
                yield return ins;
            }
        }
        public static SSmtpServersRecordData ToRecordData(this SSmtpServersRow row) =>
            new SSmtpServersRecordData()
            {
                SSmtpServersId = row.SSmtpServersId,
                ShipmentId = row.ShipmentId,
                SmtpServer = row.SmtpServer,
                SmtpPort = row.SmtpPort,
            };
        public static IEnumerable<SSmtpServersRecordData> FromSelect(this TargetedSelect<ZenreTix.CRM.Data.SSmtpServersTableInfo> select) =>
            select.Records(select.Table.All)
            .Select(       record => record.FromRecord()
            );
    }
}
