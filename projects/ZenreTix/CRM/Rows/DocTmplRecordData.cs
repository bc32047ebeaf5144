/*
 * Holds one document-template table row as a bag of public fields and moves it between SQL read
 * results, SQL insert statements and DocTmplRow. On the read side, FromSelectAsync runs the select
 * over the table's All columns and maps each record through FromRecord, which casts each reader
 * value by its column handle. On the write side, ToInsertAsync and ToInsertsAsync give a record a
 * sequence-generated DocTmplId when its id is 0, write that id back into the caller's object, and
 * add one parameter per column. The column set appears in four places (the record class,
 * FromRecord, both insert builders and ToRecordData), so a column added or removed in one place
 * must be changed in all of them.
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
    /// <summary>
    /// Mutable row object with no behaviour. Strings start as empty and DateTimes as
    /// DateTime.MinValue, so a new instance has no null strings. Unset fields still go into an
    /// insert unchanged.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DocTmplRecordData
    {
        /// <summary>
        /// Primary key. The insert methods treat 0 as "not yet assigned" and replace it with a
        /// sequence value, so 0 can never be inserted as a real id.
        /// </summary>
        public int DocTmplId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public string Filename = string.Empty;
        public int AutoeventId;
        /// <summary>
        /// Stored as a short column. FromRecord reads it as short and casts it to the enum without
        /// a range check, so an unknown stored number becomes an unnamed enum value instead of an
        /// error.
        /// </summary>
        public DocTmplType RecordType;
        public DocTmplDirection Direction;
        public short SaveInDb;
        public string DefaultOref = string.Empty;
        public string RegkeyOpen = string.Empty;
        public string RegkeyEdit = string.Empty;
        public string RegkeyPrint = string.Empty;
        public short Accelerator;
        /// <summary>
        /// Stays DateTime.MinValue unless set. The insert methods pass it through as is, so a
        /// record that is never filled in writes MinValue to this column.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        /// <summary>
        /// Same default and insert behaviour as Registered; nothing in these methods stamps the
        /// current time.
        /// </summary>
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public PublishType DefaultPublishType;
        public int IntentId;
        public string MimeType = string.Empty;
        public int LoadTemplateFromPlugin;
        public DocTmplQuoteType QuoteDocType;
        public DocTmplPrivacyType PrivacyDocType;
        public string EmailSubject = string.Empty;
        public short IncludeSignature;
        public short ShowCurrents;
        public SenderMailMode SenderEmailMode;
        public string SenderEmailAddress = string.Empty;
        public DocTmplInvitationType InvitationDocType;
    }

    /// <summary>
    /// Provides extension methods to convert between SQL records/inserts and
    /// <see cref="DocTmplRecordData"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class DocTmplRecordDataExtensions
    {
        #region SQL related methods

        /// <summary>
        /// Converts a <see cref="TargetedSelect{DocTmplTableInfo}"/> to <see cref="DocTmplRecordData"/> records.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DocTmplRecordData> FromSelectAsync(this TargetedSelect<DocTmplTableInfo> select, CancellationToken cancellationToken = default)
            => select
                .RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
            
        /// <summary>
        /// Converts a <see cref="TargetedDataRecord{DocTmplTableInfo}"/> to <see cref="DocTmplRecordData"/>.
        /// </summary>
        public static DocTmplRecordData FromRecord(this TargetedDataRecord<DocTmplTableInfo> record)
        {
            // Column handles come from the record's own table info, so the reader is indexed with
            // the same table object that the select targeted.
            var ti = record.Table;
            // Each reader value is cast straight to its field type with no null handling. A column
            // that comes back null or as a different type fails the cast and throws instead of
            // producing a default. Enum fields go through short first, matching how they are
            // stored.
            return new DocTmplRecordData()
            {
                DocTmplId = (int)record.Reader[ti.DocTmplId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                Filename = (string)record.Reader[ti.Filename],
                AutoeventId = (int)record.Reader[ti.AutoeventId],
                RecordType = (DocTmplType)(short)record.Reader[ti.RecordType],
                Direction = (DocTmplDirection)(short)record.Reader[ti.Direction],
                SaveInDb = (short)record.Reader[ti.SaveInDb],
                DefaultOref = (string)record.Reader[ti.DefaultOref],
                RegkeyOpen = (string)record.Reader[ti.RegkeyOpen],
                RegkeyEdit = (string)record.Reader[ti.RegkeyEdit],
                RegkeyPrint = (string)record.Reader[ti.RegkeyPrint],
                Accelerator = (short)record.Reader[ti.Accelerator],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                DefaultPublishType = (PublishType)(short)record.Reader[ti.DefaultPublishType],
                IntentId = (int)record.Reader[ti.IntentId],
                MimeType = (string)record.Reader[ti.MimeType],
                LoadTemplateFromPlugin = (int)record.Reader[ti.LoadTemplateFromPlugin],
                QuoteDocType = (DocTmplQuoteType)(short)record.Reader[ti.QuoteDocType],
                PrivacyDocType = (DocTmplPrivacyType)(short)record.Reader[ti.PrivacyDocType],
                EmailSubject = (string)record.Reader[ti.EmailSubject],
                IncludeSignature = (short)record.Reader[ti.IncludeSignature],
                ShowCurrents = (short)record.Reader[ti.ShowCurrents],
                SenderEmailMode = (SenderMailMode)(short)record.Reader[ti.SenderEmailMode],
                SenderEmailAddress = (string)record.Reader[ti.SenderEmailAddress],
                InvitationDocType = (DocTmplInvitationType)(short)record.Reader[ti.InvitationDocType]
            };
        }

        /// <summary>
        /// Converts a <see cref="DocTmplRecordData"/> to an <see cref="Insert" />.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this DocTmplRecordData record, CancellationToken cancellationToken = default)
        {
            // With no reader record to take the table from, the shared table info is looked up
            // here. Its column handles key the field-value pairs below.
            var ti = TablesInfo.GetDocTmplTableInfo();
            // A fresh insert is built on each call; the method only builds it and leaves running
            // it to the caller.
            var ins = S.NewInsert();

            // Runs before the id parameter is added because that parameter reads record.DocTmplId.
            // Example: a record with id 0 gets the next sequence value, and that value is also
            // stored back into the caller's record. A record with id 57 keeps 57 and no sequence
            // call is made.
            record.DocTmplId = record.DocTmplId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.DocTmplId;
            ins.FieldValuePairs.Add(ti.DocTmplId, S.Parameter(record.DocTmplId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Filename, S.Parameter(record.Filename));
            ins.FieldValuePairs.Add(ti.AutoeventId, S.Parameter(record.AutoeventId));
            // Enum fields are passed as enum values here, while FromRecord reads the same columns
            // back as short.
            ins.FieldValuePairs.Add(ti.RecordType, S.Parameter(record.RecordType));
            ins.FieldValuePairs.Add(ti.Direction, S.Parameter(record.Direction));
            ins.FieldValuePairs.Add(ti.SaveInDb, S.Parameter(record.SaveInDb, true));
            ins.FieldValuePairs.Add(ti.DefaultOref, S.Parameter(record.DefaultOref));
            ins.FieldValuePairs.Add(ti.RegkeyOpen, S.Parameter(record.RegkeyOpen));
            ins.FieldValuePairs.Add(ti.RegkeyEdit, S.Parameter(record.RegkeyEdit));
            ins.FieldValuePairs.Add(ti.RegkeyPrint, S.Parameter(record.RegkeyPrint));
            ins.FieldValuePairs.Add(ti.Accelerator, S.Parameter(record.Accelerator, true));
            // Written exactly as held in the record, including DateTime.MinValue when it was never
            // set.
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.DefaultPublishType, S.Parameter(record.DefaultPublishType));
            ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
            ins.FieldValuePairs.Add(ti.MimeType, S.Parameter(record.MimeType));
            ins.FieldValuePairs.Add(ti.LoadTemplateFromPlugin, S.Parameter(record.LoadTemplateFromPlugin));
            ins.FieldValuePairs.Add(ti.QuoteDocType, S.Parameter(record.QuoteDocType));
            ins.FieldValuePairs.Add(ti.PrivacyDocType, S.Parameter(record.PrivacyDocType));
            ins.FieldValuePairs.Add(ti.EmailSubject, S.Parameter(record.EmailSubject));
            ins.FieldValuePairs.Add(ti.IncludeSignature, S.Parameter(record.IncludeSignature, true));
            ins.FieldValuePairs.Add(ti.ShowCurrents, S.Parameter(record.ShowCurrents, true));
            ins.FieldValuePairs.Add(ti.SenderEmailMode, S.Parameter(record.SenderEmailMode));
            ins.FieldValuePairs.Add(ti.SenderEmailAddress, S.Parameter(record.SenderEmailAddress));
            ins.FieldValuePairs.Add(ti.InvitationDocType, S.Parameter(record.InvitationDocType));
            // The record keeps any newly assigned id even if the returned insert is never run, so
            // that sequence value is used up.
            return ins;
        }

        /// <summary>
        /// Converts an <see cref="IEnumerable{DocTmplRecordData}"/> to an <see cref="IAsyncEnumerable{T}"/> of <see cref="Insert"/>.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DocTmplRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Looked up once and shared by every insert built in the loop.
            var ti = TablesInfo.GetDocTmplTableInfo();

            // Retreive all new sequence values in one go
            var newRecordValuesCount = records.Count(r => r.DocTmplId == 0);
            // Reserves one sequence value per zero-id record in a single call and treats the
            // result as the first of a consecutive block. Example: three records with ids 0, 12
            // and 0 give a count of 2. If the call returns 500, the first zero-id record gets 500,
            // the 12 stays, and the last gets 501. With no zero-id records, no sequence call is
            // made and the 0 here is never used.
            var nextPkValue = newRecordValuesCount > 0 ? await Sequence.GetNextAsync(ti, newRecordValuesCount, cancellationToken) : 0;

            // records is enumerated twice: once by Count above and once here. Ids line up with the
            // reservation only when both passes see the same zero-id items. Inserts are produced
            // lazily, one per item the consumer pulls.
            foreach (var record in records)
            {
                // Postfix increment hands out the current value and then advances it, so ids
                // follow the order of enumeration. If the consumer stops early, later zero-id
                // records keep 0 even though their values were already reserved.
                record.DocTmplId = record.DocTmplId == 0 ? nextPkValue++ : record.DocTmplId;
                var ins = S.NewInsert();
                // The column list here must match ToInsertAsync column for column; a change to one
                // builder has to be made in the other as well.
                ins.FieldValuePairs.Add(ti.DocTmplId, S.Parameter(record.DocTmplId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                // Short fields are passed with the extra true argument, as in ToInsertAsync.
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Filename, S.Parameter(record.Filename));
                ins.FieldValuePairs.Add(ti.AutoeventId, S.Parameter(record.AutoeventId));
                ins.FieldValuePairs.Add(ti.RecordType, S.Parameter(record.RecordType));
                ins.FieldValuePairs.Add(ti.Direction, S.Parameter(record.Direction));
                ins.FieldValuePairs.Add(ti.SaveInDb, S.Parameter(record.SaveInDb, true));
                ins.FieldValuePairs.Add(ti.DefaultOref, S.Parameter(record.DefaultOref));
                ins.FieldValuePairs.Add(ti.RegkeyOpen, S.Parameter(record.RegkeyOpen));
                ins.FieldValuePairs.Add(ti.RegkeyEdit, S.Parameter(record.RegkeyEdit));
                ins.FieldValuePairs.Add(ti.RegkeyPrint, S.Parameter(record.RegkeyPrint));
                ins.FieldValuePairs.Add(ti.Accelerator, S.Parameter(record.Accelerator, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.DefaultPublishType, S.Parameter(record.DefaultPublishType));
                ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
                ins.FieldValuePairs.Add(ti.MimeType, S.Parameter(record.MimeType));
                ins.FieldValuePairs.Add(ti.LoadTemplateFromPlugin, S.Parameter(record.LoadTemplateFromPlugin));
                ins.FieldValuePairs.Add(ti.QuoteDocType, S.Parameter(record.QuoteDocType));
                ins.FieldValuePairs.Add(ti.PrivacyDocType, S.Parameter(record.PrivacyDocType));
                ins.FieldValuePairs.Add(ti.EmailSubject, S.Parameter(record.EmailSubject));
                ins.FieldValuePairs.Add(ti.IncludeSignature, S.Parameter(record.IncludeSignature, true));
                ins.FieldValuePairs.Add(ti.ShowCurrents, S.Parameter(record.ShowCurrents, true));
                ins.FieldValuePairs.Add(ti.SenderEmailMode, S.Parameter(record.SenderEmailMode));
                ins.FieldValuePairs.Add(ti.SenderEmailAddress, S.Parameter(record.SenderEmailAddress));
                ins.FieldValuePairs.Add(ti.InvitationDocType, S.Parameter(record.InvitationDocType));
                // Each insert is handed over as soon as it is built; the id written into its
                // record is already final at this point.
                yield return ins;
            }
        }

        #endregion

        #region DocTmplRow methods

        /// <summary>
        /// Converts a <see cref="DocTmplRow"/> to a <see cref="DocTmplRecordData"/> record.
        /// </summary>
        public static DocTmplRecordData ToRecordData(this DocTmplRow row)
            => new DocTmplRecordData()
            {
                DocTmplId = row.DocTmplId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Filename = row.Filename,
                AutoeventId = row.AutoeventId,
                RecordType = row.RecordType,
                Direction = row.Direction,
                SaveInDb = row.SaveInDb,
                DefaultOref = row.DefaultOref,
                RegkeyOpen = row.RegkeyOpen,
                RegkeyEdit = row.RegkeyEdit,
                RegkeyPrint = row.RegkeyPrint,
                Accelerator = row.Accelerator,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                DefaultPublishType = row.DefaultPublishType,
                IntentId = row.IntentId,
                MimeType = row.MimeType,
                LoadTemplateFromPlugin = row.LoadTemplateFromPlugin,
                QuoteDocType = row.QuoteDocType,
                PrivacyDocType = row.PrivacyDocType,
                EmailSubject = row.EmailSubject,
                IncludeSignature = row.IncludeSignature,
                ShowCurrents = row.ShowCurrents,
                SenderEmailMode= row.SenderEmailMode,
                SenderEmailAddress = row.SenderEmailAddress,
                InvitationDocType = row.InvitationDocType,
            };

        #endregion
    }
}
