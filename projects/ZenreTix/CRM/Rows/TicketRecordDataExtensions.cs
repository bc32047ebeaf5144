/*
 * Moves ticket data between four shapes: reader records from a select on the ticket table,
 * TicketRecordData objects, TicketRow objects and parameterised Insert statements. FromSelectAsync
 * and FromSelect ask the select for the table's All column set and turn each returned record into
 * a TicketRecordData through FromRecord, which reads each column by its field handle and casts it
 * to the property type. ToInsertAsync and ToInsertsAsync go the other way and write one parameter
 * per column. Both treat a TicketId of zero as unassigned, draw numbers from the table's sequence
 * and write them back onto the caller's objects. The same column list is repeated in FromRecord,
 * both insert builders and ToRecordData, so a column added to the table must be added in all four
 * places.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows 
{
    
    /// <summary>
    /// Extension methods for the TicketRecordData class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class TicketRecordDataExtensions
    {
        
        /// <summary>
        /// Executes a select statement against a  table with Ticket data and returns the results
        /// as TicketRecordData instances.
        /// </summary>
        /// <param name="select">The SQL SELECT statement.</param>
        /// <returns>TicketRecordData instances.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TicketRecordData> FromSelectAsync(this TargetedSelect<TicketTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        { 
            // The select's All column set is requested so that the records carry the columns
            // FromRecord reads by field. Nothing runs until the result is enumerated. Each record
            // is mapped as it arrives, so every TicketRecordData is complete when it is handed out
            // and holds no reference to the reader. The cancellation token reaches only the record
            // stream; the mapping itself does not check it.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }
        
        /// <summary>
        /// Converts a targeted data record to a TicketRecordData instance.
        /// </summary>
        /// <param name="record">The data record.</param>
        /// <returns>A TicketRecordData instance.</returns>
        public static TicketRecordData FromRecord(this TargetedDataRecord<TicketTableInfo> record)
        {
            // Field handles are looked up on the table info that the record itself carries. This
            // keeps the reads tied to the same table object that produced the record.
            TicketTableInfo tableInfo = record.Table;
            // Each column is cast straight to its property type with no null check. If the reader
            // returns DBNull or a value boxed as a different type, the cast throws
            // InvalidCastException instead of producing a default. Enum columns such as Slevel,
            // Status, ReadStatus and Origin are first unboxed as short and then converted, so
            // those columns must arrive as 16-bit integers. Tags must arrive as an int array.
            return new TicketRecordData {
                TicketId = (int)(record.Reader[tableInfo.TicketId]),
                ConnectId = (int)(record.Reader[tableInfo.ConnectId]),
                Title = (string)(record.Reader[tableInfo.Title]),
                CreatedAt = (System.DateTime)(record.Reader[tableInfo.CreatedAt]),
                LastChanged = (System.DateTime)(record.Reader[tableInfo.LastChanged]),
                Activate = (System.DateTime)(record.Reader[tableInfo.Activate]),
                ClosedAt = (System.DateTime)(record.Reader[tableInfo.ClosedAt]),
                CreatedBy = (int)(record.Reader[tableInfo.CreatedBy]),
                Author = (string)(record.Reader[tableInfo.Author]),
                OwnedBy = (int)(record.Reader[tableInfo.OwnedBy]),
                Category = (int)(record.Reader[tableInfo.Category]),
                OrigCategory = (int)(record.Reader[tableInfo.OrigCategory]),
                Slevel = (TicketSecurityLevel)(short)(record.Reader[tableInfo.Slevel]),
                Status = (TicketBaseStatus)(short)(record.Reader[tableInfo.Status]),
                TicketStatus = (int)(record.Reader[tableInfo.TicketStatus]),
                CustId = (int)(record.Reader[tableInfo.CustId]),
                Priority = (int)(record.Reader[tableInfo.Priority]),
                OrigPriority = (int)(record.Reader[tableInfo.OrigPriority]),
                AlertLevel = (short)(record.Reader[tableInfo.AlertLevel]),
                AlertTimeout = (System.DateTime)(record.Reader[tableInfo.AlertTimeout]),
                AlertStop = (int)(record.Reader[tableInfo.AlertStop]),
                ReadByOwner = (System.DateTime)(record.Reader[tableInfo.ReadByOwner]),
                FirstReadByOwner = (System.DateTime)(record.Reader[tableInfo.FirstReadByOwner]),
                FirstReadByUser = (System.DateTime)(record.Reader[tableInfo.FirstReadByUser]),
                ReadByCustomer = (System.DateTime)(record.Reader[tableInfo.ReadByCustomer]),
                FilterId = (int)(record.Reader[tableInfo.FilterId]),
                DisplayFilter = (string)(record.Reader[tableInfo.DisplayFilter]),
                RepliedAt = (System.DateTime)(record.Reader[tableInfo.RepliedAt]),
                TimeToReply = (int)(record.Reader[tableInfo.TimeToReply]),
                TimeToClose = (int)(record.Reader[tableInfo.TimeToClose]),
                RealTimeToReply = (int)(record.Reader[tableInfo.RealTimeToReply]),
                RealTimeToClose = (int)(record.Reader[tableInfo.RealTimeToClose]),
                ReadStatus = (TicketReadStatus)(short)(record.Reader[tableInfo.ReadStatus]),
                HasAttachment = (short)(record.Reader[tableInfo.HasAttachment]),
                Deadline = (System.DateTime)(record.Reader[tableInfo.Deadline]),
                FilterAddress = (string)(record.Reader[tableInfo.FilterAddress]),
                DbiAgentId = (int)(record.Reader[tableInfo.DbiAgentId]),
                DbiKey = (string)(record.Reader[tableInfo.DbiKey]),
                DbiLastSyncronized = (System.DateTime)(record.Reader[tableInfo.DbiLastSyncronized]),
                DbiLastModified = (System.DateTime)(record.Reader[tableInfo.DbiLastModified]),
                Origin = (TicketOrigin)(short)(record.Reader[tableInfo.Origin]),
                TimeSpentInternally = (int)(record.Reader[tableInfo.TimeSpentInternally]),
                TimeSpentExternally = (int)(record.Reader[tableInfo.TimeSpentExternally]),
                TimeSpentQueue = (int)(record.Reader[tableInfo.TimeSpentQueue]),
                RealTimeSpentInternally = (int)(record.Reader[tableInfo.RealTimeSpentInternally]),
                RealTimeSpentExternally = (int)(record.Reader[tableInfo.RealTimeSpentExternally]),
                RealTimeSpentQueue = (int)(record.Reader[tableInfo.RealTimeSpentQueue]),
                TimeSpentCalculated = (System.DateTime)(record.Reader[tableInfo.TimeSpentCalculated]),
                NumReplies = (int)(record.Reader[tableInfo.NumReplies]),
                NumMessages = (int)(record.Reader[tableInfo.NumMessages]),
                FromAddress = (string)(record.Reader[tableInfo.FromAddress]),
                Tags = (int[])(record.Reader[tableInfo.Tags]),
                ContactId = (int)(record.Reader[tableInfo.ContactId]),
                Language = (string)(record.Reader[tableInfo.Language]),
                Sentiment = (int)(record.Reader[tableInfo.Sentiment]),
                SentimentConfidence = (int)(record.Reader[tableInfo.SentimentConfidence]),
                FormSubmissionId = (int)(record.Reader[tableInfo.FormSubmissionId]),
                CreatedByWorkflowId = (int)(record.Reader[tableInfo.CreatedByWorkflowId]),
                SuggestedCategoryId = (int)(record.Reader[tableInfo.SuggestedCategoryId]),
                OrigHumanCategoryId = (int)(record.Reader[tableInfo.OrigHumanCategoryId]),
                SaleId = (int)(record.Reader[tableInfo.SaleId]),
                ProjectId = (int)(record.Reader[tableInfo.ProjectId]),
                TimeSpent = (int)(record.Reader[tableInfo.TimeSpent]),
                TicketType = (int)(record.Reader[tableInfo.TicketType])};
        }
        
        /// <summary>
        /// Converts a TicketRecordData instance to an Insert statement, that can be used to insert
        /// the TicketRecordData instance into an SQL database as a new record.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <returns>The Insert statement.</returns>
        public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(this TicketRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            // The column handles from this table info serve as keys for every field/value pair
            // below. The same call is made in ToInsertsAsync, so both builders address the columns
            // the same way.
            TicketTableInfo ti = TablesInfo.GetTicketTableInfo();
            // Only a fresh Insert is built here. The method never executes it, so running the
            // statement against the database is left to the caller.
            Insert ins = S.NewInsert();
            // A TicketId of zero means the record has no id yet. Only then is the sequence
            // awaited, because the conditional operator evaluates just one branch. Example: a
            // record with TicketId 42 keeps 42 and causes no sequence call. If the record has 0
            // and the sequence returns 501, the record becomes 501. The id is written back before
            // any parameter is built, so the returned Insert and the caller's object agree.
            // Calling the method again on the same object reuses 501 instead of drawing another
            // number.
            record.TicketId = record.TicketId != 0 ? record.TicketId : await Sequence.GetNextAsync(ti, cancellationToken);
            // The id parameter is added first. It uses the value just settled above, never the
            // zero that came in.
            ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
            ins.FieldValuePairs.Add(ti.ConnectId, S.Parameter(record.ConnectId));
            ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
            ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
            ins.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
            ins.FieldValuePairs.Add(ti.Activate, S.Parameter(record.Activate));
            ins.FieldValuePairs.Add(ti.ClosedAt, S.Parameter(record.ClosedAt));
            ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
            ins.FieldValuePairs.Add(ti.Author, S.Parameter(record.Author));
            ins.FieldValuePairs.Add(ti.OwnedBy, S.Parameter(record.OwnedBy));
            ins.FieldValuePairs.Add(ti.Category, S.Parameter(record.Category));
            ins.FieldValuePairs.Add(ti.OrigCategory, S.Parameter(record.OrigCategory));
            // Enum-typed properties such as Slevel and Status are passed to S.Parameter as enum
            // values, not as their short numbers. The conversion is left to the parameter helper.
            ins.FieldValuePairs.Add(ti.Slevel, S.Parameter(record.Slevel));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
            ins.FieldValuePairs.Add(ti.TicketStatus, S.Parameter(record.TicketStatus));
            ins.FieldValuePairs.Add(ti.CustId, S.Parameter(record.CustId));
            ins.FieldValuePairs.Add(ti.Priority, S.Parameter(record.Priority));
            ins.FieldValuePairs.Add(ti.OrigPriority, S.Parameter(record.OrigPriority));
            // AlertLevel is one of the two short-typed columns. Like HasAttachment, it is the only
            // kind of column given the extra true argument. ToInsertsAsync passes the same
            // argument for the same two columns, and the two methods must be kept in step when
            // either changes.
            ins.FieldValuePairs.Add(ti.AlertLevel, S.Parameter(record.AlertLevel, true));
            ins.FieldValuePairs.Add(ti.AlertTimeout, S.Parameter(record.AlertTimeout));
            ins.FieldValuePairs.Add(ti.AlertStop, S.Parameter(record.AlertStop));
            ins.FieldValuePairs.Add(ti.ReadByOwner, S.Parameter(record.ReadByOwner));
            ins.FieldValuePairs.Add(ti.FirstReadByOwner, S.Parameter(record.FirstReadByOwner));
            ins.FieldValuePairs.Add(ti.FirstReadByUser, S.Parameter(record.FirstReadByUser));
            ins.FieldValuePairs.Add(ti.ReadByCustomer, S.Parameter(record.ReadByCustomer));
            ins.FieldValuePairs.Add(ti.FilterId, S.Parameter(record.FilterId));
            ins.FieldValuePairs.Add(ti.DisplayFilter, S.Parameter(record.DisplayFilter));
            ins.FieldValuePairs.Add(ti.RepliedAt, S.Parameter(record.RepliedAt));
            ins.FieldValuePairs.Add(ti.TimeToReply, S.Parameter(record.TimeToReply));
            ins.FieldValuePairs.Add(ti.TimeToClose, S.Parameter(record.TimeToClose));
            ins.FieldValuePairs.Add(ti.RealTimeToReply, S.Parameter(record.RealTimeToReply));
            ins.FieldValuePairs.Add(ti.RealTimeToClose, S.Parameter(record.RealTimeToClose));
            ins.FieldValuePairs.Add(ti.ReadStatus, S.Parameter(record.ReadStatus));
            ins.FieldValuePairs.Add(ti.HasAttachment, S.Parameter(record.HasAttachment, true));
            ins.FieldValuePairs.Add(ti.Deadline, S.Parameter(record.Deadline));
            ins.FieldValuePairs.Add(ti.FilterAddress, S.Parameter(record.FilterAddress));
            ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
            ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
            ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
            ins.FieldValuePairs.Add(ti.Origin, S.Parameter(record.Origin));
            ins.FieldValuePairs.Add(ti.TimeSpentInternally, S.Parameter(record.TimeSpentInternally));
            ins.FieldValuePairs.Add(ti.TimeSpentExternally, S.Parameter(record.TimeSpentExternally));
            ins.FieldValuePairs.Add(ti.TimeSpentQueue, S.Parameter(record.TimeSpentQueue));
            ins.FieldValuePairs.Add(ti.RealTimeSpentInternally, S.Parameter(record.RealTimeSpentInternally));
            ins.FieldValuePairs.Add(ti.RealTimeSpentExternally, S.Parameter(record.RealTimeSpentExternally));
            ins.FieldValuePairs.Add(ti.RealTimeSpentQueue, S.Parameter(record.RealTimeSpentQueue));
            ins.FieldValuePairs.Add(ti.TimeSpentCalculated, S.Parameter(record.TimeSpentCalculated));
            ins.FieldValuePairs.Add(ti.NumReplies, S.Parameter(record.NumReplies));
            ins.FieldValuePairs.Add(ti.NumMessages, S.Parameter(record.NumMessages));
            ins.FieldValuePairs.Add(ti.FromAddress, S.Parameter(record.FromAddress));
            // Tags is passed to S.Parameter as the int array the record holds, in the same way
            // FromRecord reads it back as int[].
            ins.FieldValuePairs.Add(ti.Tags, S.Parameter(record.Tags));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
            ins.FieldValuePairs.Add(ti.Sentiment, S.Parameter(record.Sentiment));
            ins.FieldValuePairs.Add(ti.SentimentConfidence, S.Parameter(record.SentimentConfidence));
            ins.FieldValuePairs.Add(ti.FormSubmissionId, S.Parameter(record.FormSubmissionId));
            ins.FieldValuePairs.Add(ti.CreatedByWorkflowId, S.Parameter(record.CreatedByWorkflowId));
            ins.FieldValuePairs.Add(ti.SuggestedCategoryId, S.Parameter(record.SuggestedCategoryId));
            ins.FieldValuePairs.Add(ti.OrigHumanCategoryId, S.Parameter(record.OrigHumanCategoryId));
            ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
            ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
            ins.FieldValuePairs.Add(ti.TimeSpent, S.Parameter(record.TimeSpent));
            ins.FieldValuePairs.Add(ti.TicketType, S.Parameter(record.TicketType));
            // The statement carries one pair per column in the same order FromRecord reads them.
            // If a column is missing here, it simply gets no value in the insert.
            return ins;
        }

        /// <summary>
        /// Converts a record data instance to an Insert statement.
        /// </summary>
        /// <param name="records">The records to convert.</param>
        /// <returns>The insert statement.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketRecordData> records, [EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            // Determine if any sequences should be fetched
            TicketTableInfo ti = TablesInfo.GetTicketTableInfo();

            // if any records have no TicketId, we will claim a range of sequence numbers for these records.
            int n = records.Count(r => r.TicketId == 0);
            // The records without an id are counted first, so that a single sequence request can
            // claim a block for all of them. Example: records with ids 0, 17, 0, 0 give n = 3. If
            // the sequence returns 100, the loop assigns 100, 101 and 102, which assumes the block
            // is consecutive from the returned number. When n is 0 there is no sequence call and
            // tid stays unused. The token, supplied either directly or through WithCancellation,
            // is observed only by this request.
            int tid = n > 0 ? await Sequence.GetNextAsync(ti, n, cancellationToken) : 0;
            // The sequence is enumerated a second time here, after the Count above. It must
            // therefore yield the same record objects in the same order both times, or the ids
            // written back would not land on the objects the caller holds. An empty sequence gives
            // n = 0 and yields no inserts.
            foreach (TicketRecordData record in records) {
                // Records that already have an id keep it and do not consume a number from the
                // block. Only the zero ids take the next value, and tid advances once per such
                // record.
                record.TicketId = record.TicketId != 0 ? record.TicketId : tid++;
                // A new Insert is created for each record, so every yielded statement holds
                // exactly one row. None of them is executed here.
                Insert insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
                insert.FieldValuePairs.Add(ti.ConnectId, S.Parameter(record.ConnectId));
                insert.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
                insert.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
                insert.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
                insert.FieldValuePairs.Add(ti.Activate, S.Parameter(record.Activate));
                insert.FieldValuePairs.Add(ti.ClosedAt, S.Parameter(record.ClosedAt));
                insert.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
                insert.FieldValuePairs.Add(ti.Author, S.Parameter(record.Author));
                insert.FieldValuePairs.Add(ti.OwnedBy, S.Parameter(record.OwnedBy));
                insert.FieldValuePairs.Add(ti.Category, S.Parameter(record.Category));
                insert.FieldValuePairs.Add(ti.OrigCategory, S.Parameter(record.OrigCategory));
                insert.FieldValuePairs.Add(ti.Slevel, S.Parameter(record.Slevel));
                insert.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
                insert.FieldValuePairs.Add(ti.TicketStatus, S.Parameter(record.TicketStatus));
                insert.FieldValuePairs.Add(ti.CustId, S.Parameter(record.CustId));
                insert.FieldValuePairs.Add(ti.Priority, S.Parameter(record.Priority));
                insert.FieldValuePairs.Add(ti.OrigPriority, S.Parameter(record.OrigPriority));
                // The extra true argument for the short-typed columns AlertLevel and HasAttachment
                // matches ToInsertAsync.
                insert.FieldValuePairs.Add(ti.AlertLevel, S.Parameter(record.AlertLevel, true));
                insert.FieldValuePairs.Add(ti.AlertTimeout, S.Parameter(record.AlertTimeout));
                insert.FieldValuePairs.Add(ti.AlertStop, S.Parameter(record.AlertStop));
                insert.FieldValuePairs.Add(ti.ReadByOwner, S.Parameter(record.ReadByOwner));
                insert.FieldValuePairs.Add(ti.FirstReadByOwner, S.Parameter(record.FirstReadByOwner));
                insert.FieldValuePairs.Add(ti.FirstReadByUser, S.Parameter(record.FirstReadByUser));
                insert.FieldValuePairs.Add(ti.ReadByCustomer, S.Parameter(record.ReadByCustomer));
                insert.FieldValuePairs.Add(ti.FilterId, S.Parameter(record.FilterId));
                insert.FieldValuePairs.Add(ti.DisplayFilter, S.Parameter(record.DisplayFilter));
                insert.FieldValuePairs.Add(ti.RepliedAt, S.Parameter(record.RepliedAt));
                insert.FieldValuePairs.Add(ti.TimeToReply, S.Parameter(record.TimeToReply));
                insert.FieldValuePairs.Add(ti.TimeToClose, S.Parameter(record.TimeToClose));
                insert.FieldValuePairs.Add(ti.RealTimeToReply, S.Parameter(record.RealTimeToReply));
                insert.FieldValuePairs.Add(ti.RealTimeToClose, S.Parameter(record.RealTimeToClose));
                insert.FieldValuePairs.Add(ti.ReadStatus, S.Parameter(record.ReadStatus));
                insert.FieldValuePairs.Add(ti.HasAttachment, S.Parameter(record.HasAttachment, true));
                insert.FieldValuePairs.Add(ti.Deadline, S.Parameter(record.Deadline));
                insert.FieldValuePairs.Add(ti.FilterAddress, S.Parameter(record.FilterAddress));
                insert.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
                insert.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
                insert.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
                insert.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
                insert.FieldValuePairs.Add(ti.Origin, S.Parameter(record.Origin));
                insert.FieldValuePairs.Add(ti.TimeSpentInternally, S.Parameter(record.TimeSpentInternally));
                insert.FieldValuePairs.Add(ti.TimeSpentExternally, S.Parameter(record.TimeSpentExternally));
                insert.FieldValuePairs.Add(ti.TimeSpentQueue, S.Parameter(record.TimeSpentQueue));
                insert.FieldValuePairs.Add(ti.RealTimeSpentInternally, S.Parameter(record.RealTimeSpentInternally));
                insert.FieldValuePairs.Add(ti.RealTimeSpentExternally, S.Parameter(record.RealTimeSpentExternally));
                insert.FieldValuePairs.Add(ti.RealTimeSpentQueue, S.Parameter(record.RealTimeSpentQueue));
                insert.FieldValuePairs.Add(ti.TimeSpentCalculated, S.Parameter(record.TimeSpentCalculated));
                insert.FieldValuePairs.Add(ti.NumReplies, S.Parameter(record.NumReplies));
                insert.FieldValuePairs.Add(ti.NumMessages, S.Parameter(record.NumMessages));
                insert.FieldValuePairs.Add(ti.FromAddress, S.Parameter(record.FromAddress));
                insert.FieldValuePairs.Add(ti.Tags, S.Parameter(record.Tags));
                insert.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                insert.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
                insert.FieldValuePairs.Add(ti.Sentiment, S.Parameter(record.Sentiment));
                insert.FieldValuePairs.Add(ti.SentimentConfidence, S.Parameter(record.SentimentConfidence));
                insert.FieldValuePairs.Add(ti.FormSubmissionId, S.Parameter(record.FormSubmissionId));
                insert.FieldValuePairs.Add(ti.CreatedByWorkflowId, S.Parameter(record.CreatedByWorkflowId));
                insert.FieldValuePairs.Add(ti.SuggestedCategoryId, S.Parameter(record.SuggestedCategoryId));
                insert.FieldValuePairs.Add(ti.OrigHumanCategoryId, S.Parameter(record.OrigHumanCategoryId));
                insert.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
                insert.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
                insert.FieldValuePairs.Add(ti.TimeSpent, S.Parameter(record.TimeSpent));
                insert.FieldValuePairs.Add(ti.TicketType, S.Parameter(record.TicketType));
                // Inserts are yielded one at a time, and a record receives its id only when the
                // loop reaches it. If the consumer stops early, the later records keep TicketId 0
                // even though numbers for them were already claimed from the sequence.
                yield return insert;
            }
        }


        /// <summary>
        /// Converts a TicketRow instance to a TicketRecordData instance.
        /// </summary>
        /// <param name="row">The TicketRow instance.</param>
        /// <returns>A TicketRecordData instance.</returns>
        public static TicketRecordData ToRecordData(this TicketRow row)
        {
            // This is a property-by-property copy with no lookups and no sequence use, so a
            // TicketRow's TicketId passes through unchanged. A zero there is resolved only when
            // the result later goes through ToInsertAsync or ToInsertsAsync.
            return new TicketRecordData {
                TicketId = row.TicketId,
                ConnectId = row.ConnectId,
                Title = row.Title,
                CreatedAt = row.CreatedAt,
                LastChanged = row.LastChanged,
                Activate = row.Activate,
                ClosedAt = row.ClosedAt,
                CreatedBy = row.CreatedBy,
                Author = row.Author,
                OwnedBy = row.OwnedBy,
                Category = row.Category,
                OrigCategory = row.OrigCategory,
                Slevel = row.Slevel,
                Status = row.Status,
                TicketStatus = row.TicketStatus,
                CustId = row.CustId,
                Priority = row.Priority,
                OrigPriority = row.OrigPriority,
                AlertLevel = row.AlertLevel,
                AlertTimeout = row.AlertTimeout,
                AlertStop = row.AlertStop,
                ReadByOwner = row.ReadByOwner,
                FirstReadByOwner = row.FirstReadByOwner,
                FirstReadByUser = row.FirstReadByUser,
                ReadByCustomer = row.ReadByCustomer,
                FilterId = row.FilterId,
                DisplayFilter = row.DisplayFilter,
                RepliedAt = row.RepliedAt,
                TimeToReply = row.TimeToReply,
                TimeToClose = row.TimeToClose,
                RealTimeToReply = row.RealTimeToReply,
                RealTimeToClose = row.RealTimeToClose,
                ReadStatus = row.ReadStatus,
                HasAttachment = row.HasAttachment,
                Deadline = row.Deadline,
                FilterAddress = row.FilterAddress,
                DbiAgentId = row.DbiAgentId,
                DbiKey = row.DbiKey,
                DbiLastSyncronized = row.DbiLastSyncronized,
                DbiLastModified = row.DbiLastModified,
                Origin = row.Origin,
                TimeSpentInternally = row.TimeSpentInternally,
                TimeSpentExternally = row.TimeSpentExternally,
                TimeSpentQueue = row.TimeSpentQueue,
                RealTimeSpentInternally = row.RealTimeSpentInternally,
                RealTimeSpentExternally = row.RealTimeSpentExternally,
                RealTimeSpentQueue = row.RealTimeSpentQueue,
                TimeSpentCalculated = row.TimeSpentCalculated,
                NumReplies = row.NumReplies,
                NumMessages = row.NumMessages,
                FromAddress = row.FromAddress,
                Tags = row.Tags,
                ContactId = row.ContactId,
                Language = row.Language,
                Sentiment = row.Sentiment,
                SentimentConfidence = row.SentimentConfidence,
                FormSubmissionId = row.FormSubmissionId,
                CreatedByWorkflowId = row.CreatedByWorkflowId,
                SuggestedCategoryId = row.SuggestedCategoryId,
                OrigHumanCategoryId = row.OrigHumanCategoryId,
                SaleId = row.SaleId,
                ProjectId = row.ProjectId,
                TimeSpent = row.TimeSpent,
                TicketType = row.TicketType};
        }
        
        /// <summary>
        /// This is the blocking counterpart of FromSelectAsync. It uses the same All column set and
        /// the same per-record mapping through FromRecord. It takes no cancellation token.
        /// </summary>
        public static IEnumerable<TicketRecordData> FromSelect(this TargetedSelect<TicketTableInfo> select)
        { 
            // The LINQ Select is lazy. The query runs only when the result is enumerated, and each
            // TicketRecordData is built from its record at the moment the enumerator reaches it.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
