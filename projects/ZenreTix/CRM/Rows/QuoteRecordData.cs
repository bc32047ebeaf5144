/*
 * Moves rows of the quote table between the SQL layer and QuoteRecordData, a plain object with one
 * public field per column. To read, FromSelectAsync selects every column of the targeted table and
 * turns each record into an object through FromRecord. To write, ToInsertAsync handles one object
 * and ToInsertsAsync handles many. Both fill an Insert with one parameter per column, and both
 * first give any object whose QuoteId is 0 a new ID from Sequence, writing that ID back into the
 * object.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Holds one quote-table row as mutable public fields. The insert builders below write a newly
    /// drawn QuoteId back into these objects, so callers read the stored ID from the same instance
    /// they passed in.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuoteRecordData
    {
        /// <summary>
        /// Zero means no ID yet. Both insert builders replace a 0 here with a value from Sequence
        /// before building the insert.
        /// </summary>
        public int QuoteId;
        public int SaleId;
        public int QuoteConnectionId;
        public string ERPQuoteKey = string.Empty;
        public string ERPOrderKey = string.Empty;
        public int ActiveQuoteVersionId;
        public int AcceptedQuoteAlternativeId;
        public short UseValuesFromQuote;
        public int DocumentId;
        public string PreferredEmailCulture = string.Empty;
        public string PoNumber = string.Empty;
        public string OrderComment = string.Empty;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    [ExcludeFromCodeCoverage]
    public static partial class QuoteRecordDataExtensions
    {
        /// <summary>
        /// The attribute makes the Zomp source generator emit a synchronous twin of this method, so
        /// any change to the body carries over to that copy.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<QuoteRecordData> FromSelectAsync(this TargetedSelect<QuoteTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing Table.All reads every column, which FromRecord needs because it indexes the
            // reader by each one. Records are mapped lazily as the caller enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each column is unboxed straight to its field type. A DBNull, or a value of another type
        /// (such as a bigint where int is cast), throws InvalidCastException rather than falling
        /// back to the field default.
        /// </summary>
        public static QuoteRecordData FromRecord(this TargetedDataRecord<QuoteTableInfo> record)
        {
            var ti = record.Table;
            return new QuoteRecordData()
            {
                QuoteId = (int)record.Reader[ti.QuoteId],
                SaleId = (int)record.Reader[ti.SaleId],
                QuoteConnectionId = (int)record.Reader[ti.QuoteConnectionId],
                ERPQuoteKey = (string)record.Reader[ti.ERPQuoteKey],
                ERPOrderKey = (string)record.Reader[ti.ERPOrderKey],
                ActiveQuoteVersionId = (int)record.Reader[ti.ActiveQuoteVersionId],
                AcceptedQuoteAlternativeId = (int)record.Reader[ti.AcceptedQuoteAlternativeId],
                UseValuesFromQuote = (short)record.Reader[ti.UseValuesFromQuote],
                DocumentId = (int)record.Reader[ti.DocumentId],
                PreferredEmailCulture = (string)record.Reader[ti.PreferredEmailCulture],
                PoNumber = (string)record.Reader[ti.PoNumber],
                OrderComment = (string)record.Reader[ti.OrderComment],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this QuoteRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetQuoteTableInfo();
            var ins = S.NewInsert();

            // A nonzero QuoteId set by the caller is kept, and only the default 0 draws a fresh
            // value. The ID is stored on the record before it goes into the parameter, so the
            // caller's object and the insert agree.
            record.QuoteId = (record.QuoteId != default) 
                ? record.QuoteId
                : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.QuoteId, S.Parameter(record.QuoteId));
            ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
            ins.FieldValuePairs.Add(ti.QuoteConnectionId, S.Parameter(record.QuoteConnectionId));
            ins.FieldValuePairs.Add(ti.ERPQuoteKey, S.Parameter(record.ERPQuoteKey));
            ins.FieldValuePairs.Add(ti.ERPOrderKey, S.Parameter(record.ERPOrderKey));
            ins.FieldValuePairs.Add(ti.ActiveQuoteVersionId, S.Parameter(record.ActiveQuoteVersionId));
            ins.FieldValuePairs.Add(ti.AcceptedQuoteAlternativeId, S.Parameter(record.AcceptedQuoteAlternativeId));
            // UseValuesFromQuote and UpdatedCount, the two short columns, pass an extra true
            // argument to S.Parameter. Every other column uses the one-argument form.
            ins.FieldValuePairs.Add(ti.UseValuesFromQuote, S.Parameter(record.UseValuesFromQuote, true));
            ins.FieldValuePairs.Add(ti.DocumentId, S.Parameter(record.DocumentId));
            ins.FieldValuePairs.Add(ti.PreferredEmailCulture, S.Parameter(record.PreferredEmailCulture));
            ins.FieldValuePairs.Add(ti.PoNumber, S.Parameter(record.PoNumber));
            ins.FieldValuePairs.Add(ti.OrderComment, S.Parameter(record.OrderComment));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Works like ToInsertAsync for a batch, but reserves all missing IDs with one Sequence
        /// call and treats the returned value as the first of a consecutive run. Nothing runs until
        /// the result is first enumerated. The records sequence is walked twice, once to count and
        /// once to build, so it must yield the same items in the same order both times.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetQuoteTableInfo();

            // For example, IDs 0, 42, 0 give totalNewIds 2. If Sequence returns 100, the first
            // record gets 100, the second keeps 42 and the third gets 101.
            int totalNewIds = records.Count(r => r.QuoteId == 0);
            // With no zero IDs, Sequence is not called and nextId stays 0, unused.
            int nextId = (totalNewIds > 0) ? await Sequence.GetNextAsync(ti, totalNewIds, cancellationToken) : 0;

            foreach (var record in records)
            { 
                record.QuoteId = (record.QuoteId != default) 
                    ? record.QuoteId
                    : nextId++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.QuoteId, S.Parameter(record.QuoteId));
                ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
                ins.FieldValuePairs.Add(ti.QuoteConnectionId, S.Parameter(record.QuoteConnectionId));
                ins.FieldValuePairs.Add(ti.ERPQuoteKey, S.Parameter(record.ERPQuoteKey));
                ins.FieldValuePairs.Add(ti.ERPOrderKey, S.Parameter(record.ERPOrderKey));
                ins.FieldValuePairs.Add(ti.ActiveQuoteVersionId, S.Parameter(record.ActiveQuoteVersionId));
                ins.FieldValuePairs.Add(ti.AcceptedQuoteAlternativeId, S.Parameter(record.AcceptedQuoteAlternativeId));
                ins.FieldValuePairs.Add(ti.UseValuesFromQuote, S.Parameter(record.UseValuesFromQuote, true));
                ins.FieldValuePairs.Add(ti.DocumentId, S.Parameter(record.DocumentId));
                ins.FieldValuePairs.Add(ti.PreferredEmailCulture, S.Parameter(record.PreferredEmailCulture));
                ins.FieldValuePairs.Add(ti.PoNumber, S.Parameter(record.PoNumber));
                ins.FieldValuePairs.Add(ti.OrderComment, S.Parameter(record.OrderComment));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }
    }
}
