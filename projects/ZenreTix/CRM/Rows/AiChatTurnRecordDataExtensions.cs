/*
 * Converts AI chat turn data between database reader records, a plain data object and SQL insert
 * statements, and also copies a row object into the data object. FromSelectAsync streams the
 * records of a select and maps each one through FromRecord. ToInsertAsync and ToInsertsAsync build
 * one insert per data object. Where AiChatTurnId is zero, they take an id from the table's
 * sequence and write it back onto the object, so callers can read the key after building the
 * insert.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class AiChatTurnRecordDataExtensions
{
    // Generate FromSelect extension method directly on TargetedSelect with AiChatTurnTableInfo
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<AiChatTurnRecordData> FromSelectAsync(
        this TargetedSelect<AiChatTurnTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All asks for every column, so each field that FromRecord indexes is
        // present in the reader.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static AiChatTurnRecordData FromRecord(this TargetedDataRecord<AiChatTurnTableInfo> record)
    {
        var ti = record.Table;
        // Each value is cast directly, so the reader must return every column as exactly the
        // listed type.
        return new AiChatTurnRecordData
        {
            AiChatTurnId = (int)record.Reader[ti.AiChatTurnId],
            AssociateId = (int)record.Reader[ti.AssociateId],
            ChatId = (string)record.Reader[ti.ChatId],
            Timestamp = (DateTime)record.Reader[ti.Timestamp],
            UserPrompt = (string)record.Reader[ti.UserPrompt],
            UserDisplaytext = (string)record.Reader[ti.UserDisplaytext],
            BotResponse = (string)record.Reader[ti.BotResponse],
            BotActions = (string)record.Reader[ti.BotActions],
            Attachments = (string)record.Reader[ti.Attachments],
        };
    }

    public static async Task<Insert> ToInsertAsync(this AiChatTurnRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetAiChatTurnTableInfo();
        var ins = S.NewInsert();
        // Zero means the id is unassigned. For example, an id of 0 is replaced by the next
        // sequence value, while an id of 57 is kept.
        record.AiChatTurnId =  record.AiChatTurnId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.AiChatTurnId;
        ins.FieldValuePairs.Add(ti.AiChatTurnId, S.Parameter(record.AiChatTurnId));
        ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
        ins.FieldValuePairs.Add(ti.ChatId, S.Parameter(record.ChatId));
        ins.FieldValuePairs.Add(ti.Timestamp, S.Parameter(record.Timestamp));
        ins.FieldValuePairs.Add(ti.UserPrompt, S.Parameter(record.UserPrompt));
        ins.FieldValuePairs.Add(ti.UserDisplaytext, S.Parameter(record.UserDisplaytext));
        ins.FieldValuePairs.Add(ti.BotResponse, S.Parameter(record.BotResponse));
        ins.FieldValuePairs.Add(ti.BotActions, S.Parameter(record.BotActions));
        ins.FieldValuePairs.Add(ti.Attachments, S.Parameter(record.Attachments));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AiChatTurnRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetAiChatTurnTableInfo();
        // The records sequence is enumerated twice, once here and again in the loop, so it must
        // yield the same items both times.
        var count = records.Count(r => r.AiChatTurnId == 0);
        // The sequence is asked once for all missing ids, and the returned number is used as the
        // first of consecutive ids. For example, ids 0, 12, 0 give a count of 2. If the call
        // returns 100, the records get 100, 12 and 101. A count of zero skips the call.
        int nextSeqNumber = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0; 
       
        foreach (var record in records)
        {
            // The post-increment hands out the current value and advances it for the next zero-id
            // record.
            record.AiChatTurnId =  record.AiChatTurnId == 0 ?  nextSeqNumber++  : record.AiChatTurnId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.AiChatTurnId, S.Parameter(record.AiChatTurnId));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.ChatId, S.Parameter(record.ChatId));
            ins.FieldValuePairs.Add(ti.Timestamp, S.Parameter(record.Timestamp));
            ins.FieldValuePairs.Add(ti.UserPrompt, S.Parameter(record.UserPrompt));
            ins.FieldValuePairs.Add(ti.UserDisplaytext, S.Parameter(record.UserDisplaytext));
            ins.FieldValuePairs.Add(ti.BotResponse, S.Parameter(record.BotResponse));
            ins.FieldValuePairs.Add(ti.BotActions, S.Parameter(record.BotActions));
            ins.FieldValuePairs.Add(ti.Attachments, S.Parameter(record.Attachments));
            // The iterator is lazy, so later records receive their ids only as the caller pulls
            // each insert.
            yield return ins;
        }
    }

    /// <summary>
    /// This only copies fields and assigns no id, so a zero AiChatTurnId stays zero until an insert
    /// is built.
    /// </summary>
    public static AiChatTurnRecordData ToRecordData(this AiChatTurnRow row)
    {
        return new AiChatTurnRecordData
        {
            AiChatTurnId = row.AiChatTurnId,
            AssociateId = row.AssociateId,
            ChatId = row.ChatId,
            Timestamp = row.Timestamp,
            UserPrompt = row.UserPrompt,
            UserDisplaytext = row.UserDisplaytext,
            BotResponse = row.BotResponse,
            BotActions = row.BotActions,
            Attachments = row.Attachments,
        };
    }
}
