/*
 * Maps chat session data between database reader records, ChatSessionRow objects and Insert
 * statements through the plain field bag ChatSessionRecordData. FromSelectAsync and FromSelect ask
 * a TargetedSelect for every column of the table and turn each record into a ChatSessionRecordData
 * with FromRecord. ToInsertAsync and ToInsertsAsync go the other way, building one Insert per
 * record with a parameter per column. When a record's ChatSessionId is 0 they first draw an id
 * from Sequence and write it back into that record. ToRecordData copies a ChatSessionRow field for
 * field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Holds one chat session row as public fields, one per table column. A ChatSessionId of 0 is read
/// by both insert methods as "no id yet", and they fill it from Sequence.
/// </summary>
[ExcludeFromCodeCoverage]
public class ChatSessionRecordData
{
    public int ChatSessionId;
    /// <summary>
    /// TopicId, UserId and CustomerId start at -1 rather than 0, so a record inserted without
    /// setting them writes -1 to those columns.
    /// </summary>
    public int TopicId = -1;
    public int UserId = -1;
    public int CustomerId = -1;
    public string CustomerAlias = string.Empty;
    /// <summary>
    /// FromRecord fills this by unboxing a short from the reader and converting it to the enum. The
    /// column must therefore come back as a short.
    /// </summary>
    public ChatSessionStatus Status;
    /// <summary>
    /// The four timestamp fields below start at DateTime.MinValue, and the insert methods pass them
    /// unchanged when the caller never sets them.
    /// </summary>
    public DateTime WhenRequested = DateTime.MinValue;
    public DateTime WhenStarted = DateTime.MinValue;
    public DateTime WhenEnded = DateTime.MinValue;
    public DateTime Idle = DateTime.MinValue;
    public DateTime CustomerFetch = DateTime.MinValue;
    public string SessionKey = string.Empty;
    public int InitialQueuePos;
    public string CustomerHost = string.Empty;
    public int AlertLevel;
    public int Rank;
    public string Name = string.Empty;
    public string CompanyName = string.Empty;
    public string Email = string.Empty;
    public string Phone = string.Empty;
    public string FirstMessage = string.Empty;
    public string LastMessage = string.Empty;
    /// <summary>
    /// Read from a short column and cast to the enum, in the same way as Status.
    /// </summary>
    public ChatSessionFlags Flags;
    public int ProjectId;
    public int SaleId;
    public int TicketId;
    public int ContactId;
    public int TransferTo;
    /// <summary>
    /// Stored as short, not bool. This field and ChatbotIsactive are the only ones the insert
    /// methods pass through the two-argument S.Parameter overload.
    /// </summary>
    public short Consented;
    public short ChatbotIsactive;
    public int Country;
    public int Rating;
}

/// <summary>
/// Extension methods that convert between ChatSessionRecordData, reader records, ChatSessionRow and
/// Insert statements.
/// </summary>
[ExcludeFromCodeCoverage]
public static class ChatSessionRecordDataExtensions
{
    /// <summary>
    /// Read ChatSessionRecordDatas from a TargetedSelect
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ChatSessionRecordData> FromSelectAsync(this TargetedSelect<ChatSessionTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requests all columns through select.Table.All so that every column FromRecord reads is
        // present. The projection is lazy, so nothing is read until the caller enumerates the
        // result.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Convert a TargetedDataRecord to a ChatSessionRecordData
    /// </summary>
    public static ChatSessionRecordData FromRecord(this TargetedDataRecord<ChatSessionTableInfo> record)
    {
        // The table info supplies the column keys used to index the reader for each field.
        ChatSessionTableInfo t = record.Table;

        // Each value is unboxed straight to the field's type. A boxed value of any other type, for
        // example a long where an int is expected, throws InvalidCastException instead of being
        // converted.
        ChatSessionRecordData recordData = new()
        {
            ChatSessionId = (int)record.Reader[t.ChatSessionId],
            TopicId = (int)record.Reader[t.TopicId],
            UserId = (int)record.Reader[t.UserId],
            CustomerId = (int)record.Reader[t.CustomerId],
            CustomerAlias = (string)record.Reader[t.CustomerAlias],
            Status = (ChatSessionStatus)(short)record.Reader[t.Status],
            WhenRequested = (DateTime)record.Reader[t.WhenRequested],
            WhenStarted = (DateTime)record.Reader[t.WhenStarted],
            WhenEnded = (DateTime)record.Reader[t.WhenEnded],
            Idle = (DateTime)record.Reader[t.Idle],
            CustomerFetch = (DateTime)record.Reader[t.CustomerFetch],
            SessionKey = (string)record.Reader[t.SessionKey],
            InitialQueuePos = (int)record.Reader[t.InitialQueuePos],
            CustomerHost = (string)record.Reader[t.CustomerHost],
            AlertLevel = (int)record.Reader[t.AlertLevel],
            Rank = (int)record.Reader[t.Rank],
            Name = (string)record.Reader[t.Name],
            CompanyName = (string)record.Reader[t.CompanyName],
            Email = (string)record.Reader[t.Email],
            Phone = (string)record.Reader[t.Phone],
            FirstMessage = (string)record.Reader[t.FirstMessage],
            LastMessage = (string)record.Reader[t.LastMessage],
            Flags = (ChatSessionFlags)(short)record.Reader[t.Flags],
            ProjectId = (int)record.Reader[t.ProjectId],
            SaleId = (int)record.Reader[t.SaleId],
            TicketId = (int)record.Reader[t.TicketId],
            ContactId = (int)record.Reader[t.ContactId],
            TransferTo = (int)record.Reader[t.TransferTo],
            Consented = (short)record.Reader[t.Consented],
            ChatbotIsactive = (short)record.Reader[t.ChatbotIsactive],
            Country = (int)record.Reader[t.Country],
            Rating = (int)record.Reader[t.Rating],
        };

        return recordData;
    }

    /// <summary>
    /// Create an Insert from a ChatSessionRecordData
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this ChatSessionRecordData record, CancellationToken cancellationToken = default)
    {
        // Supplies the column objects that key each field/value pair of the Insert.
        ChatSessionTableInfo ti = TablesInfo.GetChatSessionTableInfo();
        
        Insert ins = S.NewInsert();

        // The id taken from Sequence is stored in the caller's object, not only in the Insert. A
        // second call with the same record reuses that id instead of drawing a new one.
        if (record.ChatSessionId == 0)
        {
            record.ChatSessionId = await Sequence.GetNextAsync(ti, cancellationToken);
        }

        // The parameter for each column is built from the record's current field values at this
        // moment, so changes made to the record after this call do not reach the Insert.
        ins.FieldValuePairs.Add(ti.ChatSessionId, S.Parameter(record.ChatSessionId));
        ins.FieldValuePairs.Add(ti.TopicId, S.Parameter(record.TopicId));
        ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
        ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
        ins.FieldValuePairs.Add(ti.CustomerAlias, S.Parameter(record.CustomerAlias));
        // Status and Flags are passed as enum values, not as the short that FromRecord reads back.
        ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
        ins.FieldValuePairs.Add(ti.WhenRequested, S.Parameter(record.WhenRequested));
        ins.FieldValuePairs.Add(ti.WhenStarted, S.Parameter(record.WhenStarted));
        ins.FieldValuePairs.Add(ti.WhenEnded, S.Parameter(record.WhenEnded));
        ins.FieldValuePairs.Add(ti.Idle, S.Parameter(record.Idle));
        ins.FieldValuePairs.Add(ti.CustomerFetch, S.Parameter(record.CustomerFetch));
        ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(record.SessionKey));
        ins.FieldValuePairs.Add(ti.InitialQueuePos, S.Parameter(record.InitialQueuePos));
        ins.FieldValuePairs.Add(ti.CustomerHost, S.Parameter(record.CustomerHost));
        ins.FieldValuePairs.Add(ti.AlertLevel, S.Parameter(record.AlertLevel));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.CompanyName, S.Parameter(record.CompanyName));
        ins.FieldValuePairs.Add(ti.Email, S.Parameter(record.Email));
        ins.FieldValuePairs.Add(ti.Phone, S.Parameter(record.Phone));
        ins.FieldValuePairs.Add(ti.FirstMessage, S.Parameter(record.FirstMessage));
        ins.FieldValuePairs.Add(ti.LastMessage, S.Parameter(record.LastMessage));
        ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
        ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
        ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
        ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
        ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
        ins.FieldValuePairs.Add(ti.TransferTo, S.Parameter(record.TransferTo));
        // Uses the same two-argument S.Parameter form as the batch method for the two short
        // columns.
        ins.FieldValuePairs.Add(ti.Consented, S.Parameter(record.Consented, true));
        ins.FieldValuePairs.Add(ti.ChatbotIsactive, S.Parameter(record.ChatbotIsactive, true));
        ins.FieldValuePairs.Add(ti.Country, S.Parameter(record.Country));
        ins.FieldValuePairs.Add(ti.Rating, S.Parameter(record.Rating));

        // The Insert is only built and returned here. Executing it is left to the caller.
        return ins;
    }

    /// <summary>
    /// Create Inserts from ChatSessionRecordData. The current implementation of this overload enumerates the records multiple times.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<ChatSessionRecordData> records, 
        [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Fetched once and shared by every Insert this enumeration yields.
        ChatSessionTableInfo ti = TablesInfo.GetChatSessionTableInfo();
        
        // This first pass over records only counts the entries that still need an id, so one
        // Sequence call can cover them all. Example: ids 0, 42, 0 give newIdsNeeded = 2.
        int newIdsNeeded = records.Count(r => r.ChatSessionId == 0);
        // Sequence is skipped when no record needs an id, and nextId then stays 0 unused.
        // Otherwise the returned value is treated as the first of newIdsNeeded consecutive ids.
        int nextId = newIdsNeeded > 0 ? await Sequence.GetNextAsync(ti, newIdsNeeded, cancellationToken) : 0;
        
        // Second pass over records. The count above only matches when this pass yields the same
        // objects with the same ids as the first one.
        foreach (ChatSessionRecordData recordData in records)
        {
            if (recordData.ChatSessionId == 0)
            {
                // Post-increment hands out consecutive ids. Continuing the example, if Sequence
                // returned 100, the first record gets 100 and the third gets 101, while 42 is
                // kept.
                recordData.ChatSessionId = nextId++;
            }
            
            // Ids are assigned only as each Insert is pulled, because this is an async iterator. A
            // consumer that stops early leaves the later records with ChatSessionId 0.
            Insert ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.ChatSessionId, S.Parameter(recordData.ChatSessionId));
            ins.FieldValuePairs.Add(ti.TopicId, S.Parameter(recordData.TopicId));
            ins.FieldValuePairs.Add(ti.UserId, S.Parameter(recordData.UserId));
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(recordData.CustomerId));
            ins.FieldValuePairs.Add(ti.CustomerAlias, S.Parameter(recordData.CustomerAlias));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(recordData.Status));
            ins.FieldValuePairs.Add(ti.WhenRequested, S.Parameter(recordData.WhenRequested));
            ins.FieldValuePairs.Add(ti.WhenStarted, S.Parameter(recordData.WhenStarted));
            ins.FieldValuePairs.Add(ti.WhenEnded, S.Parameter(recordData.WhenEnded));
            ins.FieldValuePairs.Add(ti.Idle, S.Parameter(recordData.Idle));
            ins.FieldValuePairs.Add(ti.CustomerFetch, S.Parameter(recordData.CustomerFetch));
            ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(recordData.SessionKey));
            ins.FieldValuePairs.Add(ti.InitialQueuePos, S.Parameter(recordData.InitialQueuePos));
            ins.FieldValuePairs.Add(ti.CustomerHost, S.Parameter(recordData.CustomerHost));
            ins.FieldValuePairs.Add(ti.AlertLevel, S.Parameter(recordData.AlertLevel));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(recordData.Rank));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(recordData.Name));
            ins.FieldValuePairs.Add(ti.CompanyName, S.Parameter(recordData.CompanyName));
            ins.FieldValuePairs.Add(ti.Email, S.Parameter(recordData.Email));
            ins.FieldValuePairs.Add(ti.Phone, S.Parameter(recordData.Phone));
            ins.FieldValuePairs.Add(ti.FirstMessage, S.Parameter(recordData.FirstMessage));
            ins.FieldValuePairs.Add(ti.LastMessage, S.Parameter(recordData.LastMessage));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(recordData.Flags));
            ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(recordData.ProjectId));
            ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(recordData.SaleId));
            ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(recordData.TicketId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(recordData.ContactId));
            ins.FieldValuePairs.Add(ti.TransferTo, S.Parameter(recordData.TransferTo));
            // Same two-argument S.Parameter form as in ToInsertAsync for the two short columns.
            ins.FieldValuePairs.Add(ti.Consented, S.Parameter(recordData.Consented, true));
            ins.FieldValuePairs.Add(ti.ChatbotIsactive, S.Parameter(recordData.ChatbotIsactive, true));
            ins.FieldValuePairs.Add(ti.Country, S.Parameter(recordData.Country));
            ins.FieldValuePairs.Add(ti.Rating, S.Parameter(recordData.Rating));

            // Each Insert is yielded as soon as it is built rather than collected into a list, so
            // the caller can execute it before the next one is made.
            yield return ins;
        }
    }

    /// <summary>
    /// Convert a ChatSessionRow to a ChatSessionRecordData
    /// </summary>
    public static ChatSessionRecordData ToRecordData(this ChatSessionRow row)
    {
        // Copies every field one to one. Strings are assigned by reference, and the -1 and
        // MinValue defaults never apply because each field is set from the row.
        return new ChatSessionRecordData
        {
            ChatSessionId = row.ChatSessionId,
            TopicId = row.TopicId,
            UserId = row.UserId,
            CustomerId = row.CustomerId,
            CustomerAlias = row.CustomerAlias,
            Status = row.Status,
            WhenRequested = row.WhenRequested,
            WhenStarted = row.WhenStarted,
            WhenEnded = row.WhenEnded,
            Idle = row.Idle,
            CustomerFetch = row.CustomerFetch,
            SessionKey = row.SessionKey,
            InitialQueuePos = row.InitialQueuePos,
            CustomerHost = row.CustomerHost,
            AlertLevel = row.AlertLevel,
            Rank = row.Rank,
            Name = row.Name,
            CompanyName = row.CompanyName,
            Email = row.Email,
            Phone = row.Phone,
            FirstMessage = row.FirstMessage,
            LastMessage = row.LastMessage,
            Flags = row.Flags,
            ProjectId = row.ProjectId,
            SaleId = row.SaleId,
            TicketId = row.TicketId,
            ContactId = row.ContactId,
            TransferTo = row.TransferTo,
            Consented = row.Consented,
            ChatbotIsactive = row.ChatbotIsactive,
            Country = row.Country,
            Rating = row.Rating,
        };
    }

    /// <summary>
    /// Read ChatSessionRecordDatas from a TargetedSelect
    /// </summary>
    public static IEnumerable<ChatSessionRecordData> FromSelect(this TargetedSelect<ChatSessionTableInfo> select)
    {
        // Synchronous counterpart of FromSelectAsync. It uses the same all-column request and the
        // same FromRecord mapping, so both paths fail the same way on a mismatched column type.
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
