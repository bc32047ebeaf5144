/*
 * Maps webhook table rows to and from the plain WebhookRecordData field bag. Reading runs a
 * targeted select of every column, and FromRecord copies each result into a new object. Writing
 * goes the other way: it builds one Insert per object, with one parameter per column. Objects
 * whose WebhookId is 0 get an id from Sequence before their Insert is built, and that id is
 * written back onto the object so the caller can see it. ToRecordData copies an existing
 * WebhookRow into the same shape.
 */
using System;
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

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class WebhookRecordData
    {
        /// <summary>
        /// Zero means no id has been assigned yet; the insert builders replace it with a sequence
        /// value and leave any non-zero id unchanged.
        /// </summary>
        public int WebhookId;
        public string Name = string.Empty;
        public string Events = string.Empty;
        public string TargetUrl = string.Empty;
        public string Type = string.Empty;
        public string ApplicationToken = string.Empty;
        public string Headers = string.Empty;
        public string Properties = string.Empty;
        public string Secret = string.Empty;
        /// <summary>
        /// Stored as a short column; FromRecord unboxes the column value as short and then converts
        /// it to this enum.
        /// </summary>
        public WebhookState State;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public string ErrorsEmail = string.Empty;
    }

    /// <summary>
    /// Each conversion lists the same sixteen columns, so a new column must be added to the class,
    /// FromRecord, both insert builders and ToRecordData.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class WebhookRecordDataExtensions
    {
        /// <summary>
        /// Asks the sync method generator to emit a synchronous twin of this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<WebhookRecordData> FromSelectAsync(this TargetedSelect<WebhookTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Requesting Table.All makes sure every column that FromRecord indexes is present.
            // Select is lazy, so each row is mapped only when the caller enumerates it.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                         .Select(record => record.FromRecord());
        }

        public static WebhookRecordData FromRecord(this TargetedDataRecord<WebhookTableInfo> record)
        {
            var ti = record.Table;

            // Each cast unboxes the reader value directly, so a value of any other runtime type
            // throws InvalidCastException instead of being converted.
            return new WebhookRecordData
            {
                WebhookId = (int)record.Reader[ti.WebhookId],
                Name = (string)record.Reader[ti.Name],
                Events = (string)record.Reader[ti.Events],
                TargetUrl = (string)record.Reader[ti.TargetUrl],
                Type = (string)record.Reader[ti.Type],
                ApplicationToken = (string)record.Reader[ti.ApplicationToken],
                Headers = (string)record.Reader[ti.Headers],
                Properties = (string)record.Reader[ti.Properties],
                Secret = (string)record.Reader[ti.Secret],
                State = (WebhookState)(short)record.Reader[ti.State],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                ErrorsEmail = (string)record.Reader[ti.ErrorsEmail],
            };
        }

        /// <summary>
        /// Builds a single Insert. It consumes a sequence value only when the record has no id yet.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this WebhookRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetWebhookTableInfo();
            var ins = S.NewInsert();
            // Writing the id back lets the caller learn the key of the row it is about to insert.
            record.WebhookId = record.WebhookId != 0 ? record.WebhookId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.WebhookId, S.Parameter(record.WebhookId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Events, S.Parameter(record.Events));
            ins.FieldValuePairs.Add(ti.TargetUrl, S.Parameter(record.TargetUrl));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.ApplicationToken, S.Parameter(record.ApplicationToken));
            ins.FieldValuePairs.Add(ti.Headers, S.Parameter(record.Headers));
            ins.FieldValuePairs.Add(ti.Properties, S.Parameter(record.Properties));
            ins.FieldValuePairs.Add(ti.Secret, S.Parameter(record.Secret));
            ins.FieldValuePairs.Add(ti.State, S.Parameter((object)record.State));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.ErrorsEmail, S.Parameter(record.ErrorsEmail));

            return ins;
        }

        /// <summary>
        /// Batch form of ToInsertAsync that fetches ids for all id-less records with one sequence
        /// request instead of one request per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WebhookRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetWebhookTableInfo();
            // Counts the records that need an id so that the sequence request can reserve all of
            // them at once.
            var missingId = records.Count(r => r.WebhookId == 0);
            // When no record needs an id, the sequence is not called at all and the counter's
            // starting value is never used.
            var missingsIdCounter = missingId > 0 ? await Sequence.GetNextAsync(ti, missingId, cancellationToken) : 0;

            foreach (var record in records)
            {
                // Id-less records take consecutive values from the returned start. With three
                // records, two of them with id 0, and a returned value of 100, those two get 100
                // and 101 in enumeration order. Ids are written as each Insert is yielded, so if
                // the caller stops enumerating early, the later records keep 0.
                record.WebhookId = record.WebhookId != 0 ? record.WebhookId : missingsIdCounter++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.WebhookId, S.Parameter(record.WebhookId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Events, S.Parameter(record.Events));
                ins.FieldValuePairs.Add(ti.TargetUrl, S.Parameter(record.TargetUrl));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.ApplicationToken, S.Parameter(record.ApplicationToken));
                ins.FieldValuePairs.Add(ti.Headers, S.Parameter(record.Headers));
                ins.FieldValuePairs.Add(ti.Properties, S.Parameter(record.Properties));
                ins.FieldValuePairs.Add(ti.Secret, S.Parameter(record.Secret));
                ins.FieldValuePairs.Add(ti.State, S.Parameter((object)record.State));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.ErrorsEmail, S.Parameter(record.ErrorsEmail));

                yield return ins;
            }
        }

        /// <summary>
        /// Copies a WebhookRow field by field into a detached WebhookRecordData, with no database
        /// access.
        /// </summary>
        public static WebhookRecordData ToRecordData(this WebhookRow row)
        {
            return new WebhookRecordData
            {
                WebhookId = row.WebhookId,
                Name = row.Name,
                Events = row.Events,
                TargetUrl = row.TargetUrl,
                Type = row.Type,
                ApplicationToken = row.ApplicationToken,
                Headers = row.Headers,
                Properties = row.Properties,
                Secret = row.Secret,
                State = row.State,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                ErrorsEmail = row.ErrorsEmail,
            };
        }

        /// <summary>
        /// Synchronous form of FromSelectAsync. It also selects all columns and maps each row
        /// lazily through FromRecord.
        /// </summary>
        public static IEnumerable<WebhookRecordData> FromSelect(this TargetedSelect<WebhookTableInfo> select)
        {
            return select.Records(select.Table.All)
                         .Select(record => record.FromRecord());
        }
    }
}
