/*
 * Maps quote version data between database reader records, insert statements and row objects, as
 * extension methods on the quote version types. Reading goes through FromSelectAsync, which
 * selects every column and hands each record to FromRecord for a cast per column. Writing goes the
 * other way. ToInsertAsync builds one insert and ToInsertsAsync a stream of them, and both first
 * replace a zero QuoteVersionId with a value from Sequence, writing it back onto the caller's
 * record. ToRecordData copies a QuoteVersionRow field for field. All four mappings list the same
 * columns in the same order, so adding or removing a column means changing each of them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class QuoteVersionRecordDataExtensions
    {
        /// <summary>
        /// Streams every row matched by the select as QuoteVersionRecordData, doing the reading
        /// through RecordsAsync and the per-row conversion through FromRecord.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<QuoteVersionRecordData> FromSelectAsync(this TargetedSelect<QuoteVersionTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Asks for select.Table.All because FromRecord reads every column of the table, so
            // each record must carry all of them.
            var records = select.RecordsAsync(cancellationToken, select.Table.All);
            // The async LINQ Select maps each record only when the consumer reaches it, so no
            // QuoteVersionRecordData is built ahead of enumeration.
            return records.Select(record => record.FromRecord());
        }

        /// <summary>
        /// Builds a QuoteVersionRecordData from the current record by indexing the reader with each
        /// column from the record's table info and casting the boxed value to the property's type.
        /// </summary>
        public static QuoteVersionRecordData FromRecord(this TargetedDataRecord<QuoteVersionTableInfo> record)
        {
            // The column objects come from the record's own table info, so the reader lookups use
            // the same columns the select asked for.
            var ti = record.Table;
            // Each cast is an unboxing conversion, so a column value whose runtime type differs
            // from the cast throws InvalidCastException rather than converting. For example, an
            // int column read as a boxed long fails. The enum properties unbox a short first and
            // then convert to the enum, so State, ArchivedState and Status must arrive as short. A
            // stored 2 becomes (QuoteVersionState)2.
            return new QuoteVersionRecordData
                {
                    QuoteVersionId = (int)record.Reader[ti.QuoteVersionId],
                    ERPQuoteVersionKey = (string)record.Reader[ti.ERPQuoteVersionKey],
                    QuoteId = (int)record.Reader[ti.QuoteId],
                    Description = (string)record.Reader[ti.Description],
                    Number = (string)record.Reader[ti.Number],
                    State = (QuoteVersionState)(short)record.Reader[ti.State],
                    ArchivedState = (QuoteVersionState)(short)record.Reader[ti.ArchivedState],
                    Status = (QuoteStatus)(short)record.Reader[ti.Status],
                    Reason = (string)record.Reader[ti.Reason],
                    LikelyQuoteAlternativeId = (int)record.Reader[ti.LikelyQuoteAlternativeId],
                    SentDate = (DateTime)record.Reader[ti.SentDate],
                    FollowupId = (int)record.Reader[ti.FollowupId],
                    ExpirationDate = (DateTime)record.Reader[ti.ExpirationDate],
                    DeliveryCountryId = (int)record.Reader[ti.DeliveryCountryId],
                    HasOwnDeliveryAddress = (short)record.Reader[ti.HasOwnDeliveryAddress],
                    InvoiceCountryId = (int)record.Reader[ti.InvoiceCountryId],
                    HasOwnInvoiceAddress = (short)record.Reader[ti.HasOwnInvoiceAddress],
                    ERPPaymentTermsKey = (string)record.Reader[ti.ERPPaymentTermsKey],
                    ERPPaymentTypeKey = (string)record.Reader[ti.ERPPaymentTypeKey],
                    ERPDeliveryTermsKey = (string)record.Reader[ti.ERPDeliveryTermsKey],
                    ERPDeliveryTypeKey = (string)record.Reader[ti.ERPDeliveryTypeKey],
                    Rank = (int)record.Reader[ti.Rank],
                    ApprovedBy = (int)record.Reader[ti.ApprovedBy],
                    ApprovedText = (string)record.Reader[ti.ApprovedText],
                    ApprovedRegisteredBy = (int)record.Reader[ti.ApprovedRegisteredBy],
                    ApprovedRegisteredDate = (DateTime)record.Reader[ti.ApprovedRegisteredDate],
                    ExtraField1 = (string)record.Reader[ti.ExtraField1],
                    ExtraField2 = (string)record.Reader[ti.ExtraField2],
                    ExtraField3 = (string)record.Reader[ti.ExtraField3],
                    ExtraField4 = (string)record.Reader[ti.ExtraField4],
                    ExtraField5 = (string)record.Reader[ti.ExtraField5],
                    LastRecalculated = (DateTime)record.Reader[ti.LastRecalculated],
                    Registered = (DateTime)record.Reader[ti.Registered],
                    RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                    Updated = (DateTime)record.Reader[ti.Updated],
                    UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                    UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                    RequestAssociateId = (int)record.Reader[ti.RequestAssociateId],
                    RequestComment = (string)record.Reader[ti.RequestComment],
                };
        }

        /// <summary>
        /// Builds one insert covering every column of the record and assigns a new QuoteVersionId
        /// first when the record has none. The record is changed in place, so after awaiting, the
        /// caller's object holds the id that the insert will write.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this QuoteVersionRecordData record, CancellationToken cancellationToken = default)
        {
            // The column objects come from the shared quote version table info, the same columns
            // that FromRecord reads back.
            var ti = TablesInfo.GetQuoteVersionTableInfo();
            var ins = S.NewInsert();

            // Zero means "not yet assigned". For example, a record with id 42 keeps 42, while a
            // record with id 0 takes the next Sequence value for this table. This step must come
            // before the first Add so that the parameter carries the final id and not 0.
            record.QuoteVersionId = record.QuoteVersionId != 0
                    ? record.QuoteVersionId
                    : await Sequence.GetNextAsync(ti, cancellationToken);

            // The id is added first and each remaining column follows in table order, matching
            // FromRecord and ToRecordData.
            ins.FieldValuePairs.Add(ti.QuoteVersionId, S.Parameter(record.QuoteVersionId));

            ins.FieldValuePairs.Add(ti.ERPQuoteVersionKey, S.Parameter(record.ERPQuoteVersionKey));

            ins.FieldValuePairs.Add(ti.QuoteId, S.Parameter(record.QuoteId));

            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));

            ins.FieldValuePairs.Add(ti.Number, S.Parameter(record.Number));

            ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State));

            ins.FieldValuePairs.Add(ti.ArchivedState, S.Parameter(record.ArchivedState));

            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));

            ins.FieldValuePairs.Add(ti.Reason, S.Parameter(record.Reason));

            ins.FieldValuePairs.Add(ti.LikelyQuoteAlternativeId, S.Parameter(record.LikelyQuoteAlternativeId));

            ins.FieldValuePairs.Add(ti.SentDate, S.Parameter(record.SentDate));

            ins.FieldValuePairs.Add(ti.FollowupId, S.Parameter(record.FollowupId));

            ins.FieldValuePairs.Add(ti.ExpirationDate, S.Parameter(record.ExpirationDate));

            ins.FieldValuePairs.Add(ti.DeliveryCountryId, S.Parameter(record.DeliveryCountryId));

            // HasOwnDeliveryAddress, HasOwnInvoiceAddress and UpdatedCount are the only columns
            // passed to S.Parameter with an extra true argument. The same three columns get it in
            // ToInsertsAsync, so keep both builders in step.
            ins.FieldValuePairs.Add(ti.HasOwnDeliveryAddress, S.Parameter(record.HasOwnDeliveryAddress, true));

            ins.FieldValuePairs.Add(ti.InvoiceCountryId, S.Parameter(record.InvoiceCountryId));

            ins.FieldValuePairs.Add(ti.HasOwnInvoiceAddress, S.Parameter(record.HasOwnInvoiceAddress, true));

            ins.FieldValuePairs.Add(ti.ERPPaymentTermsKey, S.Parameter(record.ERPPaymentTermsKey));

            ins.FieldValuePairs.Add(ti.ERPPaymentTypeKey, S.Parameter(record.ERPPaymentTypeKey));

            ins.FieldValuePairs.Add(ti.ERPDeliveryTermsKey, S.Parameter(record.ERPDeliveryTermsKey));

            ins.FieldValuePairs.Add(ti.ERPDeliveryTypeKey, S.Parameter(record.ERPDeliveryTypeKey));

            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));

            ins.FieldValuePairs.Add(ti.ApprovedBy, S.Parameter(record.ApprovedBy));

            ins.FieldValuePairs.Add(ti.ApprovedText, S.Parameter(record.ApprovedText));

            ins.FieldValuePairs.Add(ti.ApprovedRegisteredBy, S.Parameter(record.ApprovedRegisteredBy));

            ins.FieldValuePairs.Add(ti.ApprovedRegisteredDate, S.Parameter(record.ApprovedRegisteredDate));

            ins.FieldValuePairs.Add(ti.ExtraField1, S.Parameter(record.ExtraField1));

            ins.FieldValuePairs.Add(ti.ExtraField2, S.Parameter(record.ExtraField2));

            ins.FieldValuePairs.Add(ti.ExtraField3, S.Parameter(record.ExtraField3));

            ins.FieldValuePairs.Add(ti.ExtraField4, S.Parameter(record.ExtraField4));

            ins.FieldValuePairs.Add(ti.ExtraField5, S.Parameter(record.ExtraField5));

            ins.FieldValuePairs.Add(ti.LastRecalculated, S.Parameter(record.LastRecalculated));

            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));

            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));

            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));

            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));

            // UpdatedCount is written as given, with no increment here, so the caller sets the
            // count it wants stored.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            ins.FieldValuePairs.Add(ti.RequestAssociateId, S.Parameter(record.RequestAssociateId));

            ins.FieldValuePairs.Add(ti.RequestComment, S.Parameter(record.RequestComment));


            // The insert is only returned, not run, so the caller decides when and where it
            // executes.
            return ins;
        }

        /// <summary>
        /// Yields one insert per record, reserving ids for all zero-id records with a single
        /// Sequence call rather than one call per record. As an async iterator, none of this runs,
        /// including the Sequence call, until the caller starts enumerating. The
        /// EnumeratorCancellation attribute lets a token passed through WithCancellation reach
        /// cancellationToken.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteVersionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken =default)
        {
            var ti = TablesInfo.GetQuoteVersionTableInfo();

            // The records sequence is read here and again in the foreach, so it must yield the
            // same objects, with the same ids, on both passes. Otherwise the count of reserved ids
            // and the ids handed out drift apart.
            var rows = records.Count(r => r.QuoteVersionId == 0);

            // When no record needs an id, Sequence is not called and seqId stays 0 but is never
            // used. An empty records sequence therefore yields nothing and touches no sequence.
            var seqId = rows > 0
                    ? await Sequence.GetNextAsync(ti, rows, cancellationToken)
                    : 0;

            // Ids are handed out in the order the records are enumerated, so the first zero-id
            // record gets the first reserved value.
            foreach(var record in records)
            {

                // The value from Sequence is treated as the first of a run of consecutive ids, and
                // the post-increment hands them out in turn. For example, ids [0, 17, 0] give rows
                // = 2. If Sequence returns 100, the first record gets 100, the second keeps 17 and
                // the third gets 101. Ids are assigned only as each insert is reached, so a
                // consumer that stops early leaves the later records at 0 even though their
                // numbers were reserved.
                record.QuoteVersionId = record.QuoteVersionId == 0
                    ? (seqId++)
                    : record.QuoteVersionId;

                // A fresh insert is created per record so that the yielded inserts share no field
                // list.
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.QuoteVersionId, S.Parameter(record.QuoteVersionId));

                ins.FieldValuePairs.Add(ti.ERPQuoteVersionKey, S.Parameter(record.ERPQuoteVersionKey));

                ins.FieldValuePairs.Add(ti.QuoteId, S.Parameter(record.QuoteId));

                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));

                ins.FieldValuePairs.Add(ti.Number, S.Parameter(record.Number));

                ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State));

                ins.FieldValuePairs.Add(ti.ArchivedState, S.Parameter(record.ArchivedState));

                ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));

                ins.FieldValuePairs.Add(ti.Reason, S.Parameter(record.Reason));

                ins.FieldValuePairs.Add(ti.LikelyQuoteAlternativeId, S.Parameter(record.LikelyQuoteAlternativeId));

                ins.FieldValuePairs.Add(ti.SentDate, S.Parameter(record.SentDate));

                ins.FieldValuePairs.Add(ti.FollowupId, S.Parameter(record.FollowupId));

                ins.FieldValuePairs.Add(ti.ExpirationDate, S.Parameter(record.ExpirationDate));

                ins.FieldValuePairs.Add(ti.DeliveryCountryId, S.Parameter(record.DeliveryCountryId));

                ins.FieldValuePairs.Add(ti.HasOwnDeliveryAddress, S.Parameter(record.HasOwnDeliveryAddress, true));

                ins.FieldValuePairs.Add(ti.InvoiceCountryId, S.Parameter(record.InvoiceCountryId));

                ins.FieldValuePairs.Add(ti.HasOwnInvoiceAddress, S.Parameter(record.HasOwnInvoiceAddress, true));

                ins.FieldValuePairs.Add(ti.ERPPaymentTermsKey, S.Parameter(record.ERPPaymentTermsKey));

                ins.FieldValuePairs.Add(ti.ERPPaymentTypeKey, S.Parameter(record.ERPPaymentTypeKey));

                ins.FieldValuePairs.Add(ti.ERPDeliveryTermsKey, S.Parameter(record.ERPDeliveryTermsKey));

                ins.FieldValuePairs.Add(ti.ERPDeliveryTypeKey, S.Parameter(record.ERPDeliveryTypeKey));

                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));

                ins.FieldValuePairs.Add(ti.ApprovedBy, S.Parameter(record.ApprovedBy));

                ins.FieldValuePairs.Add(ti.ApprovedText, S.Parameter(record.ApprovedText));

                ins.FieldValuePairs.Add(ti.ApprovedRegisteredBy, S.Parameter(record.ApprovedRegisteredBy));

                ins.FieldValuePairs.Add(ti.ApprovedRegisteredDate, S.Parameter(record.ApprovedRegisteredDate));

                ins.FieldValuePairs.Add(ti.ExtraField1, S.Parameter(record.ExtraField1));

                ins.FieldValuePairs.Add(ti.ExtraField2, S.Parameter(record.ExtraField2));

                ins.FieldValuePairs.Add(ti.ExtraField3, S.Parameter(record.ExtraField3));

                ins.FieldValuePairs.Add(ti.ExtraField4, S.Parameter(record.ExtraField4));

                ins.FieldValuePairs.Add(ti.ExtraField5, S.Parameter(record.ExtraField5));

                ins.FieldValuePairs.Add(ti.LastRecalculated, S.Parameter(record.LastRecalculated));

                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));

                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));

                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));

                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));

                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                ins.FieldValuePairs.Add(ti.RequestAssociateId, S.Parameter(record.RequestAssociateId));

                ins.FieldValuePairs.Add(ti.RequestComment, S.Parameter(record.RequestComment));

                // Each insert is yielded as soon as its record is mapped. The consumer can run it
                // before the next record is processed, and by then that record's id is already
                // written back.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies every QuoteVersionRow property onto a new QuoteVersionRecordData with plain
        /// assignments, no casts and no defaults. The row is left unchanged, and the result can
        /// then go through ToInsertAsync or ToInsertsAsync.
        /// </summary>
        public static QuoteVersionRecordData ToRecordData(this QuoteVersionRow row)
        {
            // The properties follow the same column order as FromRecord and the insert builders,
            // which makes a missing column easy to spot when the schema changes.
            return new QuoteVersionRecordData
                {
                    QuoteVersionId = row.QuoteVersionId,
                    ERPQuoteVersionKey = row.ERPQuoteVersionKey,
                    QuoteId = row.QuoteId,
                    Description = row.Description,
                    Number = row.Number,
                    State = row.State,
                    ArchivedState = row.ArchivedState,
                    Status = row.Status,
                    Reason = row.Reason,
                    LikelyQuoteAlternativeId = row.LikelyQuoteAlternativeId,
                    SentDate = row.SentDate,
                    FollowupId = row.FollowupId,
                    ExpirationDate = row.ExpirationDate,
                    DeliveryCountryId = row.DeliveryCountryId,
                    HasOwnDeliveryAddress = row.HasOwnDeliveryAddress,
                    InvoiceCountryId = row.InvoiceCountryId,
                    HasOwnInvoiceAddress = row.HasOwnInvoiceAddress,
                    ERPPaymentTermsKey = row.ERPPaymentTermsKey,
                    ERPPaymentTypeKey = row.ERPPaymentTypeKey,
                    ERPDeliveryTermsKey = row.ERPDeliveryTermsKey,
                    ERPDeliveryTypeKey = row.ERPDeliveryTypeKey,
                    Rank = row.Rank,
                    ApprovedBy = row.ApprovedBy,
                    ApprovedText = row.ApprovedText,
                    ApprovedRegisteredBy = row.ApprovedRegisteredBy,
                    ApprovedRegisteredDate = row.ApprovedRegisteredDate,
                    ExtraField1 = row.ExtraField1,
                    ExtraField2 = row.ExtraField2,
                    ExtraField3 = row.ExtraField3,
                    ExtraField4 = row.ExtraField4,
                    ExtraField5 = row.ExtraField5,
                    LastRecalculated = row.LastRecalculated,
                    Registered = row.Registered,
                    RegisteredAssociateId = row.RegisteredAssociateId,
                    Updated = row.Updated,
                    UpdatedAssociateId = row.UpdatedAssociateId,
                    UpdatedCount = row.UpdatedCount,
                    RequestAssociateId = row.RequestAssociateId,
                    RequestComment = row.RequestComment,
                };
        }
    }
}
