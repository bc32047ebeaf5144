/*
 * Maps quote line configuration table rows between three shapes: a plain field container, records
 * read from a targeted select, and Insert statements. FromSelectAsync streams every column of a
 * select and passes each record to FromRecord. ToRecordData copies an already loaded row object.
 * ToInsertAsync and ToInsertsAsync go the other way, building one parameterized Insert per record
 * and drawing any missing primary key from the table's sequence. The insert builders write the
 * assigned key back into the record they were given, so callers can read the new id afterwards.
 */
using Zomp.SyncMethodGenerator;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Mutable container with one public field per column. A zero QuoteLineConfigurationId means no
    /// key has been assigned yet, and the insert builders treat that as a request to draw one from
    /// the sequence.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuoteLineConfigurationRecordData
    {
        public int QuoteLineConfigurationId = 0;
        public string FieldName = string.Empty;
        public string LabelRes = string.Empty;
        public string TooltipRes = string.Empty;
        public short InUse = 0;
        public short Mandatory = 0;
        public short Editable = 0;
        public int Rank = 0;
        public short PreventHide = 0;
        public short RestrictEdit = 0;
        /// <summary>
        /// Stays DateTime.MinValue until set, and the insert builders send whatever value is here
        /// without putting in a current time.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        public short UpdatedCount = 0;
    }

    [ExcludeFromCodeCoverage]
    public static partial class QuoteLineConfigurationRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync method generator emit a blocking twin of this method.
        /// Selecting ti.All requests every column, which FromRecord needs because it reads each one
        /// by its column key. The Select projection runs lazily, one record at a time, as the
        /// stream is consumed.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<QuoteLineConfigurationRecordData> FromSelectAsync(this TargetedSelect<QuoteLineConfigurationTableInfo> select, CancellationToken cancellationToken = default)
        {
            var ti = select.Table;
            return select.RecordsAsync(cancellationToken, ti.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Reads every column of the current record into a new data object. Each value is cast
        /// straight to its field's type with no null handling, so every column value must already
        /// have exactly that type.
        /// </summary>
        public static QuoteLineConfigurationRecordData FromRecord(this TargetedDataRecord<QuoteLineConfigurationTableInfo> record)
        {
            var ti = record.Table;
            return new QuoteLineConfigurationRecordData {
                QuoteLineConfigurationId = (int)record.Reader[ti.QuoteLineConfigurationId],
                FieldName = (string)record.Reader[ti.FieldName],
                LabelRes = (string)record.Reader[ti.LabelRes],
                TooltipRes = (string)record.Reader[ti.TooltipRes],
                InUse = (short)record.Reader[ti.InUse],
                Mandatory = (short)record.Reader[ti.Mandatory],
                Editable = (short)record.Reader[ti.Editable],
                Rank = (int)record.Reader[ti.Rank],
                PreventHide = (short)record.Reader[ti.PreventHide],
                RestrictEdit = (short)record.Reader[ti.RestrictEdit],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this QuoteLineConfigurationRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetQuoteLineConfigurationTableInfo();
            var ins = S.NewInsert();
            // Only a zero id is replaced. The record keeps the drawn value after the call, so
            // building an insert twice for the same new record draws a key once and reuses it the
            // second time.
            record.QuoteLineConfigurationId =
                record.QuoteLineConfigurationId == 0
                    ? await Sequence.GetNextAsync(ti, cancellationToken)
                    : record.QuoteLineConfigurationId;
            ins.FieldValuePairs.Add( ti.QuoteLineConfigurationId, S.Parameter(record.QuoteLineConfigurationId) );
            ins.FieldValuePairs.Add( ti.FieldName, S.Parameter(record.FieldName) );
            ins.FieldValuePairs.Add( ti.LabelRes, S.Parameter(record.LabelRes) );
            ins.FieldValuePairs.Add( ti.TooltipRes, S.Parameter(record.TooltipRes) );
            // Only the short columns get the extra true argument. ToInsertsAsync builds the same
            // pairs, so change both builders together when a column changes.
            ins.FieldValuePairs.Add( ti.InUse, S.Parameter(record.InUse, true) );
            ins.FieldValuePairs.Add( ti.Mandatory, S.Parameter(record.Mandatory, true) );
            ins.FieldValuePairs.Add( ti.Editable, S.Parameter(record.Editable, true) );
            ins.FieldValuePairs.Add( ti.Rank, S.Parameter(record.Rank) );
            ins.FieldValuePairs.Add( ti.PreventHide, S.Parameter(record.PreventHide, true) );
            ins.FieldValuePairs.Add( ti.RestrictEdit, S.Parameter(record.RestrictEdit, true) );
            ins.FieldValuePairs.Add( ti.Registered, S.Parameter(record.Registered) );
            ins.FieldValuePairs.Add( ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId) );
            ins.FieldValuePairs.Add( ti.Updated, S.Parameter(record.Updated) );
            ins.FieldValuePairs.Add( ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId) );
            ins.FieldValuePairs.Add( ti.UpdatedCount, S.Parameter(record.UpdatedCount, true) );
            return ins;
        }

        /// <summary>
        /// Batch variant that reserves all missing keys with one sequence call instead of one call
        /// per record. It walks records twice, once to count and once to build, so the sequence
        /// must yield the same objects both times or the reserved block and the assigned ids will
        /// not line up. As an iterator it runs nothing, not even the sequence call, until the
        /// caller starts enumerating.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteLineConfigurationRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetQuoteLineConfigurationTableInfo();
            var count = records.Count(r => r.QuoteLineConfigurationId == 0);
            // The returned value is used as the first of count consecutive values. Example: ids 0,
            // 42, 0 give count 2; if the sequence returns 100, the records end up with 100, 42 and
            // 101. With no zero ids the sequence is not called.
            int nextSeqValue = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records) {
                // Post-increment hands out the current value and then advances, so each zero-id
                // record takes the next reserved number in enumeration order.
                record.QuoteLineConfigurationId =
                    record.QuoteLineConfigurationId == 0
                        ? nextSeqValue++
                        : record.QuoteLineConfigurationId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add( ti.QuoteLineConfigurationId, S.Parameter(record.QuoteLineConfigurationId) );
                ins.FieldValuePairs.Add( ti.FieldName, S.Parameter(record.FieldName) );
                ins.FieldValuePairs.Add( ti.LabelRes, S.Parameter(record.LabelRes) );
                ins.FieldValuePairs.Add( ti.TooltipRes, S.Parameter(record.TooltipRes) );
                ins.FieldValuePairs.Add( ti.InUse, S.Parameter(record.InUse, true) );
                ins.FieldValuePairs.Add( ti.Mandatory, S.Parameter(record.Mandatory, true) );
                ins.FieldValuePairs.Add( ti.Editable, S.Parameter(record.Editable, true) );
                ins.FieldValuePairs.Add( ti.Rank, S.Parameter(record.Rank) );
                ins.FieldValuePairs.Add( ti.PreventHide, S.Parameter(record.PreventHide, true) );
                ins.FieldValuePairs.Add( ti.RestrictEdit, S.Parameter(record.RestrictEdit, true) );
                ins.FieldValuePairs.Add( ti.Registered, S.Parameter(record.Registered) );
                ins.FieldValuePairs.Add( ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId) );
                ins.FieldValuePairs.Add( ti.Updated, S.Parameter(record.Updated) );
                ins.FieldValuePairs.Add( ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId) );
                ins.FieldValuePairs.Add( ti.UpdatedCount, S.Parameter(record.UpdatedCount, true) );
                yield return ins;
            }
        }

        /// <summary>
        /// Copies an in-memory row field by field into a new data object, for example to pass to
        /// ToInsertAsync. Strings are shared references, which is harmless because strings are
        /// immutable.
        /// </summary>
        public static QuoteLineConfigurationRecordData ToRecordData(this QuoteLineConfigurationRow row)
        {
            return new QuoteLineConfigurationRecordData {
                QuoteLineConfigurationId = row.QuoteLineConfigurationId,
                FieldName = row.FieldName,
                LabelRes = row.LabelRes,
                TooltipRes = row.TooltipRes,
                InUse = row.InUse,
                Mandatory = row.Mandatory,
                Editable = row.Editable,
                Rank = row.Rank,
                PreventHide = row.PreventHide,
                RestrictEdit = row.RestrictEdit,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

    }
}
