/*
 * Converts chat topic data between three forms: records read from a select over the chat topic
 * table, the ChatTopicRecordData object, and Insert statements that write it back. On the read
 * side, FromSelect and FromSelectAsync request every column of the table and pass each record to
 * FromRecord, which casts each column value to its property type. On the write side, ToInsertAsync
 * and ToInsertsAsync fill an Insert with one parameter per column. Before doing so, they give any
 * record whose ChatTopicId is 0 a new id from Sequence and write that id back into the record.
 * ToRecordData copies a ChatTopicRow into the same record type. The same column list appears in
 * all four mappings, so a column added or removed in one must be changed in every other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Static extension class holding the chat topic mappings; every method is stateless apart from
    /// the ids it writes into the records it is given.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ChatTopicRecordDataExtensions
    {
        /// <summary>
        /// Asynchronous counterpart of FromSelect. It maps each record that RecordsAsync yields
        /// through FromRecord, so the rows are read and converted one at a time as the caller
        /// enumerates, not all at once.
        /// </summary>
        public static IAsyncEnumerable<ChatTopicRecordData> FromSelectAsync (
            this TargetedSelect<ChatTopicTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All asks for every column of the table; FromRecord reads all of
            // them by column, so narrowing this list would make those reads fail for the columns
            // left out.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => FromRecord(record));
        }
    
        /// <summary>
        /// Builds one ChatTopicRecordData from the current position of the record's reader. The
        /// values are read immediately, so the result stays valid after the reader moves on to the
        /// next row.
        /// </summary>
        public static ChatTopicRecordData FromRecord (
            this TargetedDataRecord<ChatTopicTableInfo> record)
        {
            // The table info supplies the column objects that index the reader, so each property
            // is read by column rather than by ordinal position, and the order of the assignments
            // below does not matter.
            var ti = record.Table;
            // Each cast must match the type the reader yields for its column. When the value
            // arrives boxed as object, unboxing needs the exact type: Flags is therefore taken as
            // uint, narrowed to int and then turned into ChatTopicFlag, and WidgetTheme and both
            // required-field enums are taken as short first. No column is checked for a database
            // null, so each column read here is expected to hold a value of its cast type.
            return new ChatTopicRecordData
            {
                // primary key
                ChatTopicId = (int)record.Reader[ti.ChatTopicId],

                //  chat_topic 
                Description         = (string)record.Reader[ti.Description],
                LanguageId          = (int)record.Reader[ti.LanguageId],
                WelcomeMessage      = (string)record.Reader[ti.WelcomeMessage],
                LastAccept          = (DateTime)record.Reader[ti.LastAccept],
                SecondsPrAccept     = (int)record.Reader[ti.SecondsPrAccept],
                AlertTimeout        = (int)record.Reader[ti.AlertTimeout],
                AlertTemplate       = (int)record.Reader[ti.AlertTemplate],
                AlertRecipient      = (string)record.Reader[ti.AlertRecipient],
                Flags               = (ChatTopicFlag)(int)(uint)record.Reader[ti.Flags],
                Name                = (string)record.Reader[ti.Name],
                BadgeHeader         = (string)record.Reader[ti.BadgeHeader],
                WarningNewChat      = (int)record.Reader[ti.WarningNewChat],
                ManagerWarningNewChat = (int)record.Reader[ti.ManagerWarningNewChat],
                WidgetTheme         = (WidgetTheme)(short)record.Reader[ti.WidgetTheme],
                WidgetColor         = (string)record.Reader[ti.WidgetColor],
                WidgetFont          = (string)record.Reader[ti.WidgetFont],
                WidgetShowLogo      = (short)record.Reader[ti.WidgetShowLogo],
                WidgetShowAgentPhoto = (short)record.Reader[ti.WidgetShowAgentPhoto],
                WidgetWelcomeTitle  = (string)record.Reader[ti.WidgetWelcomeTitle],
                WidgetWelcomeMessage = (string)record.Reader[ti.WidgetWelcomeMessage],
                WidgetOfflineHeader = (string)record.Reader[ti.WidgetOfflineHeader],
                WidgetOfflineMessage = (string)record.Reader[ti.WidgetOfflineMessage],
                WidgetEnableTicket  = (short)record.Reader[ti.WidgetEnableTicket],
                CategoryId          = (int)record.Reader[ti.CategoryId],
                PriorityId          = (int)record.Reader[ti.PriorityId],
                WidgetOfflineFields = (WidgetRequiredFields)(short)record.Reader[ti.WidgetOfflineFields],
                WidgetAutoFaq       = (short)record.Reader[ti.WidgetAutoFaq],
                KbCategoryId        = (int)record.Reader[ti.KbCategoryId],
                WidgetPreForm       = (short)record.Reader[ti.WidgetPreForm],
                WidgetPreMessage    = (string)record.Reader[ti.WidgetPreMessage],
                WidgetRequiredFields = (WidgetRequiredFields)(short)record.Reader[ti.WidgetRequiredFields],
                WidgetPostForm      = (short)record.Reader[ti.WidgetPostForm],
                WidgetPostHeader    = (string)record.Reader[ti.WidgetPostHeader],
                WidgetPostMessage   = (string)record.Reader[ti.WidgetPostMessage],
                WidgetPostTranscript = (short)record.Reader[ti.WidgetPostTranscript],
                WidgetLanguage      = (string)record.Reader[ti.WidgetLanguage],
                UseOpeningHours     = (short)record.Reader[ti.UseOpeningHours],
                TzLocationId        = (int)record.Reader[ti.TzLocationId],
                MonEnabled          = (short)record.Reader[ti.MonEnabled],
                MonStart            = (DateTime)record.Reader[ti.MonStart],
                MonStop             = (DateTime)record.Reader[ti.MonStop],
                TueEnabled          = (short)record.Reader[ti.TueEnabled],
                TueStart            = (DateTime)record.Reader[ti.TueStart],
                TueStop             = (DateTime)record.Reader[ti.TueStop],
                WedEnabled          = (short)record.Reader[ti.WedEnabled],
                WedStart            = (DateTime)record.Reader[ti.WedStart],
                WedStop             = (DateTime)record.Reader[ti.WedStop],
                ThuEnabled          = (short)record.Reader[ti.ThuEnabled],
                ThuStart            = (DateTime)record.Reader[ti.ThuStart],
                ThuStop             = (DateTime)record.Reader[ti.ThuStop],
                FriEnabled          = (short)record.Reader[ti.FriEnabled],
                FriStart            = (DateTime)record.Reader[ti.FriStart],
                FriStop             = (DateTime)record.Reader[ti.FriStop],
                SatEnabled          = (short)record.Reader[ti.SatEnabled],
                SatStart            = (DateTime)record.Reader[ti.SatStart],
                SatStop             = (DateTime)record.Reader[ti.SatStop],
                SunEnabled          = (short)record.Reader[ti.SunEnabled],
                SunStart            = (DateTime)record.Reader[ti.SunStart],
                SunStop             = (DateTime)record.Reader[ti.SunStop],
                CustomQueueText     = (string)record.Reader[ti.CustomQueueText],
                BotEnabled          = (short)record.Reader[ti.BotEnabled],
                BotName             = (string)record.Reader[ti.BotName],
                BotRegisterScriptid = (int)record.Reader[ti.BotRegisterScriptid],
                BotSessionCreatedScriptid = (int)record.Reader[ti.BotSessionCreatedScriptid],
                BotSessionChangedScriptid = (int)record.Reader[ti.BotSessionChangedScriptid],
                BotMessageReceivedScriptid = (int)record.Reader[ti.BotMessageReceivedScriptid],
                UseLunchHours       = (short)record.Reader[ti.UseLunchHours],
                LunchStart          = (DateTime)record.Reader[ti.LunchStart],
                LunchStop           = (DateTime)record.Reader[ti.LunchStop],
                WidgetAgentUseFirstname = (short)record.Reader[ti.WidgetAgentUseFirstname],
                WarningChatMessage  = (int)record.Reader[ti.WarningChatMessage],
                ManagerWarningChatMessage = (int)record.Reader[ti.ManagerWarningChatMessage],
                OfflineFormTimeLimit = (int)record.Reader[ti.OfflineFormTimeLimit],
                OfflineFormQueueLength = (int)record.Reader[ti.OfflineFormQueueLength],
                WidgetEnableRating  = (short)record.Reader[ti.WidgetEnableRating],
                WidgetRatingText    = (string)record.Reader[ti.WidgetRatingText],
                WidgetBadgeColor    = (string)record.Reader[ti.WidgetBadgeColor],
                WidgetBadgeTextColor = (string)record.Reader[ti.WidgetBadgeTextColor],
                WidgetCustMsgColor  = (string)record.Reader[ti.WidgetCustMsgColor],
                WidgetCustMsgTextColor = (string)record.Reader[ti.WidgetCustMsgTextColor],
                WidgetAgentMsgColor = (string)record.Reader[ti.WidgetAgentMsgColor],
                WidgetAgentMsgTextColor = (string)record.Reader[ti.WidgetAgentMsgTextColor],
                WidgetFontSize      = (string)record.Reader[ti.WidgetFontSize],
                WidgetButtonColor   = (string)record.Reader[ti.WidgetButtonColor],
                WidgetButtonTextColor = (string)record.Reader[ti.WidgetButtonTextColor],
            };
        }
        /// <summary>
        /// Builds a single Insert for one record. The only awaited work is fetching a new id when
        /// the record has none; all other steps just copy each property into a parameter paired
        /// with its column. The record is changed in place, because its ChatTopicId is overwritten
        /// with the id that is used.
        /// </summary>
        public static async Task<Insert> ToInsertAsync (
            this ChatTopicRecordData record,
            CancellationToken cancellationToken = default)
        {
            // The same table info provides the column keys for every field-value pair, matching
            // the columns that FromRecord reads back.
            var ti = TablesInfo.GetChatTopicTableInfo();
            // A fresh Insert is created per call, so two calls never share field-value pairs.
            var ins = S.NewInsert();
            // A ChatTopicId of 0 means the record has no id yet, so one is taken from the table's
            // sequence. For example, a record with id 0 and a sequence returning 57 is inserted as
            // 57 and leaves with ChatTopicId 57, while a record with id 12 keeps 12 and no
            // sequence call is made.
            record.ChatTopicId = record.ChatTopicId != 0
                ? record.ChatTopicId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            // The id is added only after the assignment above, so the Insert always carries the
            // final id and never 0.
            ins.FieldValuePairs.Add(ti.ChatTopicId, S.Parameter(record.ChatTopicId));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
            ins.FieldValuePairs.Add(ti.WelcomeMessage, S.Parameter(record.WelcomeMessage));
            // LastAccept and the later start, stop and lunch columns pass DateTime values straight
            // through; any time-of-day meaning lies in how the caller fills them.
            ins.FieldValuePairs.Add(ti.LastAccept, S.Parameter(record.LastAccept));
            ins.FieldValuePairs.Add(ti.SecondsPrAccept, S.Parameter(record.SecondsPrAccept));
            ins.FieldValuePairs.Add(ti.AlertTimeout, S.Parameter(record.AlertTimeout));
            ins.FieldValuePairs.Add(ti.AlertTemplate, S.Parameter(record.AlertTemplate));
            ins.FieldValuePairs.Add(ti.AlertRecipient, S.Parameter(record.AlertRecipient));
            // The enum is cast to object so it is passed boxed rather than as its own type; the
            // same is done for WidgetTheme, WidgetOfflineFields and WidgetRequiredFields.
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter((object)record.Flags));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.BadgeHeader, S.Parameter(record.BadgeHeader));
            ins.FieldValuePairs.Add(ti.WarningNewChat, S.Parameter(record.WarningNewChat));
            ins.FieldValuePairs.Add(ti.ManagerWarningNewChat, S.Parameter(record.ManagerWarningNewChat));
            // WidgetTheme is read back as short in FromRecord, so the value stored for it must fit
            // that type for a row to round-trip.
            ins.FieldValuePairs.Add(ti.WidgetTheme, S.Parameter((object)record.WidgetTheme));
            ins.FieldValuePairs.Add(ti.WidgetColor, S.Parameter(record.WidgetColor));
            ins.FieldValuePairs.Add(ti.WidgetFont, S.Parameter(record.WidgetFont));
            // The short-typed columns pass true as a second argument to S.Parameter, while the
            // other columns do not; a new short column added here should follow the same pattern
            // to stay consistent with its neighbours.
            ins.FieldValuePairs.Add(ti.WidgetShowLogo, S.Parameter(record.WidgetShowLogo, true));
            ins.FieldValuePairs.Add(ti.WidgetShowAgentPhoto, S.Parameter(record.WidgetShowAgentPhoto, true));
            ins.FieldValuePairs.Add(ti.WidgetWelcomeTitle, S.Parameter(record.WidgetWelcomeTitle));
            ins.FieldValuePairs.Add(ti.WidgetWelcomeMessage, S.Parameter(record.WidgetWelcomeMessage));
            ins.FieldValuePairs.Add(ti.WidgetOfflineHeader, S.Parameter(record.WidgetOfflineHeader));
            ins.FieldValuePairs.Add(ti.WidgetOfflineMessage, S.Parameter(record.WidgetOfflineMessage));
            ins.FieldValuePairs.Add(ti.WidgetEnableTicket, S.Parameter(record.WidgetEnableTicket, true));
            ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
            ins.FieldValuePairs.Add(ti.PriorityId, S.Parameter(record.PriorityId));
            // WidgetOfflineFields uses the same WidgetRequiredFields enum type as the
            // WidgetRequiredFields column, and both are read back as short.
            ins.FieldValuePairs.Add(ti.WidgetOfflineFields, S.Parameter((object)record.WidgetOfflineFields));
            ins.FieldValuePairs.Add(ti.WidgetAutoFaq, S.Parameter(record.WidgetAutoFaq, true));
            ins.FieldValuePairs.Add(ti.KbCategoryId, S.Parameter(record.KbCategoryId));
            ins.FieldValuePairs.Add(ti.WidgetPreForm, S.Parameter(record.WidgetPreForm, true));
            ins.FieldValuePairs.Add(ti.WidgetPreMessage, S.Parameter(record.WidgetPreMessage));
            ins.FieldValuePairs.Add(ti.WidgetRequiredFields, S.Parameter((object)record.WidgetRequiredFields));
            ins.FieldValuePairs.Add(ti.WidgetPostForm, S.Parameter(record.WidgetPostForm, true));
            ins.FieldValuePairs.Add(ti.WidgetPostHeader, S.Parameter(record.WidgetPostHeader));
            ins.FieldValuePairs.Add(ti.WidgetPostMessage, S.Parameter(record.WidgetPostMessage));
            ins.FieldValuePairs.Add(ti.WidgetPostTranscript, S.Parameter(record.WidgetPostTranscript, true));
            ins.FieldValuePairs.Add(ti.WidgetLanguage, S.Parameter(record.WidgetLanguage));
            ins.FieldValuePairs.Add(ti.UseOpeningHours, S.Parameter(record.UseOpeningHours, true));
            ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
            // Each weekday contributes three columns in the same order: an enabled flag, a start
            // and a stop. Keeping all seven blocks alike makes it easier to check them against
            // FromRecord and ToRecordData.
            ins.FieldValuePairs.Add(ti.MonEnabled, S.Parameter(record.MonEnabled, true));
            ins.FieldValuePairs.Add(ti.MonStart, S.Parameter(record.MonStart));
            ins.FieldValuePairs.Add(ti.MonStop, S.Parameter(record.MonStop));
            ins.FieldValuePairs.Add(ti.TueEnabled, S.Parameter(record.TueEnabled, true));
            ins.FieldValuePairs.Add(ti.TueStart, S.Parameter(record.TueStart));
            ins.FieldValuePairs.Add(ti.TueStop, S.Parameter(record.TueStop));
            ins.FieldValuePairs.Add(ti.WedEnabled, S.Parameter(record.WedEnabled, true));
            ins.FieldValuePairs.Add(ti.WedStart, S.Parameter(record.WedStart));
            ins.FieldValuePairs.Add(ti.WedStop, S.Parameter(record.WedStop));
            ins.FieldValuePairs.Add(ti.ThuEnabled, S.Parameter(record.ThuEnabled, true));
            ins.FieldValuePairs.Add(ti.ThuStart, S.Parameter(record.ThuStart));
            ins.FieldValuePairs.Add(ti.ThuStop, S.Parameter(record.ThuStop));
            ins.FieldValuePairs.Add(ti.FriEnabled, S.Parameter(record.FriEnabled, true));
            ins.FieldValuePairs.Add(ti.FriStart, S.Parameter(record.FriStart));
            ins.FieldValuePairs.Add(ti.FriStop, S.Parameter(record.FriStop));
            ins.FieldValuePairs.Add(ti.SatEnabled, S.Parameter(record.SatEnabled, true));
            ins.FieldValuePairs.Add(ti.SatStart, S.Parameter(record.SatStart));
            ins.FieldValuePairs.Add(ti.SatStop, S.Parameter(record.SatStop));
            ins.FieldValuePairs.Add(ti.SunEnabled, S.Parameter(record.SunEnabled, true));
            ins.FieldValuePairs.Add(ti.SunStart, S.Parameter(record.SunStart));
            ins.FieldValuePairs.Add(ti.SunStop, S.Parameter(record.SunStop));
            ins.FieldValuePairs.Add(ti.CustomQueueText, S.Parameter(record.CustomQueueText));
            // The bot columns are an enabled flag and a name, followed by four integer script ids
            // that are copied as-is without any lookup.
            ins.FieldValuePairs.Add(ti.BotEnabled, S.Parameter(record.BotEnabled, true));
            ins.FieldValuePairs.Add(ti.BotName, S.Parameter(record.BotName));
            ins.FieldValuePairs.Add(ti.BotRegisterScriptid, S.Parameter(record.BotRegisterScriptid));
            ins.FieldValuePairs.Add(ti.BotSessionCreatedScriptid, S.Parameter(record.BotSessionCreatedScriptid));
            ins.FieldValuePairs.Add(ti.BotSessionChangedScriptid, S.Parameter(record.BotSessionChangedScriptid));
            ins.FieldValuePairs.Add(ti.BotMessageReceivedScriptid, S.Parameter(record.BotMessageReceivedScriptid));
            ins.FieldValuePairs.Add(ti.UseLunchHours, S.Parameter(record.UseLunchHours, true));
            // The lunch start and stop columns sit apart from the weekday blocks, and
            // UseLunchHours is their enabled flag.
            ins.FieldValuePairs.Add(ti.LunchStart, S.Parameter(record.LunchStart));
            ins.FieldValuePairs.Add(ti.LunchStop, S.Parameter(record.LunchStop));
            ins.FieldValuePairs.Add(ti.WidgetAgentUseFirstname, S.Parameter(record.WidgetAgentUseFirstname, true));
            ins.FieldValuePairs.Add(ti.WarningChatMessage, S.Parameter(record.WarningChatMessage));
            ins.FieldValuePairs.Add(ti.ManagerWarningChatMessage, S.Parameter(record.ManagerWarningChatMessage));
            ins.FieldValuePairs.Add(ti.OfflineFormTimeLimit, S.Parameter(record.OfflineFormTimeLimit));
            ins.FieldValuePairs.Add(ti.OfflineFormQueueLength, S.Parameter(record.OfflineFormQueueLength));
            ins.FieldValuePairs.Add(ti.WidgetEnableRating, S.Parameter(record.WidgetEnableRating, true));
            ins.FieldValuePairs.Add(ti.WidgetRatingText, S.Parameter(record.WidgetRatingText));
            // The widget colour and font columns are strings passed unchanged; no format is
            // checked here.
            ins.FieldValuePairs.Add(ti.WidgetBadgeColor, S.Parameter(record.WidgetBadgeColor));
            ins.FieldValuePairs.Add(ti.WidgetBadgeTextColor, S.Parameter(record.WidgetBadgeTextColor));
            ins.FieldValuePairs.Add(ti.WidgetCustMsgColor, S.Parameter(record.WidgetCustMsgColor));
            ins.FieldValuePairs.Add(ti.WidgetCustMsgTextColor, S.Parameter(record.WidgetCustMsgTextColor));
            ins.FieldValuePairs.Add(ti.WidgetAgentMsgColor, S.Parameter(record.WidgetAgentMsgColor));
            ins.FieldValuePairs.Add(ti.WidgetAgentMsgTextColor, S.Parameter(record.WidgetAgentMsgTextColor));
            ins.FieldValuePairs.Add(ti.WidgetFontSize, S.Parameter(record.WidgetFontSize));
            ins.FieldValuePairs.Add(ti.WidgetButtonColor, S.Parameter(record.WidgetButtonColor));
            ins.FieldValuePairs.Add(ti.WidgetButtonTextColor, S.Parameter(record.WidgetButtonTextColor));
            // Only the statement is returned; nothing is executed, so running it and handling any
            // key conflict is left to the caller.
            return ins;
        }
    
        /// <summary>
        /// Builds one Insert per record as an async stream. At most one sequence call is made for
        /// the whole batch, instead of one per record as repeated ToInsertAsync calls would do.
        /// Because this is an async iterator, nothing runs, not even the id reservation, until the
        /// caller starts enumerating. The token marked EnumeratorCancellation also receives a token
        /// supplied through WithCancellation.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync (
            this IEnumerable<ChatTopicRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // One table info instance serves every record in the batch.
            var ti = TablesInfo.GetChatTopicTableInfo();
            // records is enumerated here to count the missing ids and again in the loop below, so
            // it must yield the same items in the same order both times for the count to match the
            // ids handed out.
            int missingIdCount = records.Count(r => r.ChatTopicId == 0);
            // One call reserves ids for all records that lack one. The returned value is treated
            // as the first of missingIdCount consecutive ids. When every record already has an id,
            // no sequence call is made and nextId stays 0, which is never used because no record
            // takes the 0 branch.
            int nextId = missingIdCount > 0
                ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken)
                : 0;
            // The records are processed in enumeration order, which decides which new id each
            // id-less record receives.
            foreach (var record in records)
            {
                // Existing ids are kept, and each record with id 0 takes the next reserved id. For
                // example, records with ids 0, 7 and 0 give a count of 2; if the sequence returns
                // 100, they become 100, 7 and 101.
                record.ChatTopicId = record.ChatTopicId != 0
                    ? record.ChatTopicId
                    : nextId++;
                // A separate Insert is built per record, so the statements yielded to the caller
                // share no field-value pairs.
                var ins = S.NewInsert();
                // From here on, the column list repeats the one in ToInsertAsync, including the
                // object casts for enums and the extra true argument for short columns; the two
                // lists must be kept identical.
                ins.FieldValuePairs.Add(ti.ChatTopicId, S.Parameter(record.ChatTopicId));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
                ins.FieldValuePairs.Add(ti.WelcomeMessage, S.Parameter(record.WelcomeMessage));
                ins.FieldValuePairs.Add(ti.LastAccept, S.Parameter(record.LastAccept));
                ins.FieldValuePairs.Add(ti.SecondsPrAccept, S.Parameter(record.SecondsPrAccept));
                ins.FieldValuePairs.Add(ti.AlertTimeout, S.Parameter(record.AlertTimeout));
                ins.FieldValuePairs.Add(ti.AlertTemplate, S.Parameter(record.AlertTemplate));
                ins.FieldValuePairs.Add(ti.AlertRecipient, S.Parameter(record.AlertRecipient));
                // As in ToInsertAsync, Flags is passed boxed as object, while FromRecord reads it
                // back as uint.
                ins.FieldValuePairs.Add(ti.Flags, S.Parameter((object)record.Flags));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.BadgeHeader, S.Parameter(record.BadgeHeader));
                ins.FieldValuePairs.Add(ti.WarningNewChat, S.Parameter(record.WarningNewChat));
                ins.FieldValuePairs.Add(ti.ManagerWarningNewChat, S.Parameter(record.ManagerWarningNewChat));
                ins.FieldValuePairs.Add(ti.WidgetTheme, S.Parameter((object)record.WidgetTheme));
                ins.FieldValuePairs.Add(ti.WidgetColor, S.Parameter(record.WidgetColor));
                ins.FieldValuePairs.Add(ti.WidgetFont, S.Parameter(record.WidgetFont));
                ins.FieldValuePairs.Add(ti.WidgetShowLogo, S.Parameter(record.WidgetShowLogo, true));
                ins.FieldValuePairs.Add(ti.WidgetShowAgentPhoto, S.Parameter(record.WidgetShowAgentPhoto, true));
                ins.FieldValuePairs.Add(ti.WidgetWelcomeTitle, S.Parameter(record.WidgetWelcomeTitle));
                ins.FieldValuePairs.Add(ti.WidgetWelcomeMessage, S.Parameter(record.WidgetWelcomeMessage));
                ins.FieldValuePairs.Add(ti.WidgetOfflineHeader, S.Parameter(record.WidgetOfflineHeader));
                ins.FieldValuePairs.Add(ti.WidgetOfflineMessage, S.Parameter(record.WidgetOfflineMessage));
                ins.FieldValuePairs.Add(ti.WidgetEnableTicket, S.Parameter(record.WidgetEnableTicket, true));
                ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
                ins.FieldValuePairs.Add(ti.PriorityId, S.Parameter(record.PriorityId));
                ins.FieldValuePairs.Add(ti.WidgetOfflineFields, S.Parameter((object)record.WidgetOfflineFields));
                ins.FieldValuePairs.Add(ti.WidgetAutoFaq, S.Parameter(record.WidgetAutoFaq, true));
                ins.FieldValuePairs.Add(ti.KbCategoryId, S.Parameter(record.KbCategoryId));
                ins.FieldValuePairs.Add(ti.WidgetPreForm, S.Parameter(record.WidgetPreForm, true));
                ins.FieldValuePairs.Add(ti.WidgetPreMessage, S.Parameter(record.WidgetPreMessage));
                ins.FieldValuePairs.Add(ti.WidgetRequiredFields, S.Parameter((object)record.WidgetRequiredFields));
                ins.FieldValuePairs.Add(ti.WidgetPostForm, S.Parameter(record.WidgetPostForm, true));
                ins.FieldValuePairs.Add(ti.WidgetPostHeader, S.Parameter(record.WidgetPostHeader));
                ins.FieldValuePairs.Add(ti.WidgetPostMessage, S.Parameter(record.WidgetPostMessage));
                ins.FieldValuePairs.Add(ti.WidgetPostTranscript, S.Parameter(record.WidgetPostTranscript, true));
                ins.FieldValuePairs.Add(ti.WidgetLanguage, S.Parameter(record.WidgetLanguage));
                ins.FieldValuePairs.Add(ti.UseOpeningHours, S.Parameter(record.UseOpeningHours, true));
                ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
                // The weekday enabled/start/stop triples follow the same order as in
                // ToInsertAsync.
                ins.FieldValuePairs.Add(ti.MonEnabled, S.Parameter(record.MonEnabled, true));
                ins.FieldValuePairs.Add(ti.MonStart, S.Parameter(record.MonStart));
                ins.FieldValuePairs.Add(ti.MonStop, S.Parameter(record.MonStop));
                ins.FieldValuePairs.Add(ti.TueEnabled, S.Parameter(record.TueEnabled, true));
                ins.FieldValuePairs.Add(ti.TueStart, S.Parameter(record.TueStart));
                ins.FieldValuePairs.Add(ti.TueStop, S.Parameter(record.TueStop));
                ins.FieldValuePairs.Add(ti.WedEnabled, S.Parameter(record.WedEnabled, true));
                ins.FieldValuePairs.Add(ti.WedStart, S.Parameter(record.WedStart));
                ins.FieldValuePairs.Add(ti.WedStop, S.Parameter(record.WedStop));
                ins.FieldValuePairs.Add(ti.ThuEnabled, S.Parameter(record.ThuEnabled, true));
                ins.FieldValuePairs.Add(ti.ThuStart, S.Parameter(record.ThuStart));
                ins.FieldValuePairs.Add(ti.ThuStop, S.Parameter(record.ThuStop));
                ins.FieldValuePairs.Add(ti.FriEnabled, S.Parameter(record.FriEnabled, true));
                ins.FieldValuePairs.Add(ti.FriStart, S.Parameter(record.FriStart));
                ins.FieldValuePairs.Add(ti.FriStop, S.Parameter(record.FriStop));
                ins.FieldValuePairs.Add(ti.SatEnabled, S.Parameter(record.SatEnabled, true));
                ins.FieldValuePairs.Add(ti.SatStart, S.Parameter(record.SatStart));
                ins.FieldValuePairs.Add(ti.SatStop, S.Parameter(record.SatStop));
                ins.FieldValuePairs.Add(ti.SunEnabled, S.Parameter(record.SunEnabled, true));
                ins.FieldValuePairs.Add(ti.SunStart, S.Parameter(record.SunStart));
                ins.FieldValuePairs.Add(ti.SunStop, S.Parameter(record.SunStop));
                ins.FieldValuePairs.Add(ti.CustomQueueText, S.Parameter(record.CustomQueueText));
                ins.FieldValuePairs.Add(ti.BotEnabled, S.Parameter(record.BotEnabled, true));
                ins.FieldValuePairs.Add(ti.BotName, S.Parameter(record.BotName));
                ins.FieldValuePairs.Add(ti.BotRegisterScriptid, S.Parameter(record.BotRegisterScriptid));
                ins.FieldValuePairs.Add(ti.BotSessionCreatedScriptid, S.Parameter(record.BotSessionCreatedScriptid));
                ins.FieldValuePairs.Add(ti.BotSessionChangedScriptid, S.Parameter(record.BotSessionChangedScriptid));
                ins.FieldValuePairs.Add(ti.BotMessageReceivedScriptid, S.Parameter(record.BotMessageReceivedScriptid));
                // The lunch columns follow, using the same argument pattern as in ToInsertAsync.
                ins.FieldValuePairs.Add(ti.UseLunchHours, S.Parameter(record.UseLunchHours, true));
                ins.FieldValuePairs.Add(ti.LunchStart, S.Parameter(record.LunchStart));
                ins.FieldValuePairs.Add(ti.LunchStop, S.Parameter(record.LunchStop));
                ins.FieldValuePairs.Add(ti.WidgetAgentUseFirstname, S.Parameter(record.WidgetAgentUseFirstname, true));
                ins.FieldValuePairs.Add(ti.WarningChatMessage, S.Parameter(record.WarningChatMessage));
                ins.FieldValuePairs.Add(ti.ManagerWarningChatMessage, S.Parameter(record.ManagerWarningChatMessage));
                ins.FieldValuePairs.Add(ti.OfflineFormTimeLimit, S.Parameter(record.OfflineFormTimeLimit));
                ins.FieldValuePairs.Add(ti.OfflineFormQueueLength, S.Parameter(record.OfflineFormQueueLength));
                ins.FieldValuePairs.Add(ti.WidgetEnableRating, S.Parameter(record.WidgetEnableRating, true));
                ins.FieldValuePairs.Add(ti.WidgetRatingText, S.Parameter(record.WidgetRatingText));
                ins.FieldValuePairs.Add(ti.WidgetBadgeColor, S.Parameter(record.WidgetBadgeColor));
                ins.FieldValuePairs.Add(ti.WidgetBadgeTextColor, S.Parameter(record.WidgetBadgeTextColor));
                ins.FieldValuePairs.Add(ti.WidgetCustMsgColor, S.Parameter(record.WidgetCustMsgColor));
                ins.FieldValuePairs.Add(ti.WidgetCustMsgTextColor, S.Parameter(record.WidgetCustMsgTextColor));
                ins.FieldValuePairs.Add(ti.WidgetAgentMsgColor, S.Parameter(record.WidgetAgentMsgColor));
                ins.FieldValuePairs.Add(ti.WidgetAgentMsgTextColor, S.Parameter(record.WidgetAgentMsgTextColor));
                ins.FieldValuePairs.Add(ti.WidgetFontSize, S.Parameter(record.WidgetFontSize));
                ins.FieldValuePairs.Add(ti.WidgetButtonColor, S.Parameter(record.WidgetButtonColor));
                ins.FieldValuePairs.Add(ti.WidgetButtonTextColor, S.Parameter(record.WidgetButtonTextColor));
                // The record's id has already been written back before this yield, so a caller
                // holding the record sees the final id as soon as it receives the matching Insert.
                yield return ins;
            }
        }
    
    
        /// <summary>
        /// Copies a ChatTopicRow into a new ChatTopicRecordData, property by property, with no
        /// conversion. This lets code holding a row use the same insert helpers as code reading
        /// from a select.
        /// </summary>
        public static ChatTopicRecordData ToRecordData (
            this ChatTopicRow row)
        {
            // Each property is assigned directly from the row with the same name and type. A new
            // column must be added here as well as in FromRecord and both insert builders, or it
            // will be silently left at its default value.
            return new ChatTopicRecordData
            {
                // primary key
                ChatTopicId = row.ChatTopicId,

                //  chat_topic 
                Description         = row.Description,
                LanguageId          = row.LanguageId,
                WelcomeMessage      = row.WelcomeMessage,
                LastAccept          = row.LastAccept,
                SecondsPrAccept     = row.SecondsPrAccept,
                AlertTimeout        = row.AlertTimeout,
                AlertTemplate       = row.AlertTemplate,
                AlertRecipient      = row.AlertRecipient,
                Flags               = row.Flags,
                Name                = row.Name,
                BadgeHeader         = row.BadgeHeader,
                WarningNewChat      = row.WarningNewChat,
                ManagerWarningNewChat = row.ManagerWarningNewChat,
                WidgetTheme         = row.WidgetTheme,
                WidgetColor         = row.WidgetColor,
                WidgetFont          = row.WidgetFont,
                WidgetShowLogo      = row.WidgetShowLogo,
                WidgetShowAgentPhoto = row.WidgetShowAgentPhoto,
                WidgetWelcomeTitle  = row.WidgetWelcomeTitle,
                WidgetWelcomeMessage = row.WidgetWelcomeMessage,
                WidgetOfflineHeader = row.WidgetOfflineHeader,
                WidgetOfflineMessage = row.WidgetOfflineMessage,
                WidgetEnableTicket  = row.WidgetEnableTicket,
                CategoryId          = row.CategoryId,
                PriorityId          = row.PriorityId,
                WidgetOfflineFields = row.WidgetOfflineFields,
                WidgetAutoFaq       = row.WidgetAutoFaq,
                KbCategoryId        = row.KbCategoryId,
                WidgetPreForm       = row.WidgetPreForm,
                WidgetPreMessage    = row.WidgetPreMessage,
                WidgetRequiredFields = row.WidgetRequiredFields,
                WidgetPostForm      = row.WidgetPostForm,
                WidgetPostHeader    = row.WidgetPostHeader,
                WidgetPostMessage   = row.WidgetPostMessage,
                WidgetPostTranscript = row.WidgetPostTranscript,
                WidgetLanguage      = row.WidgetLanguage,
                UseOpeningHours     = row.UseOpeningHours,
                TzLocationId        = row.TzLocationId,
                MonEnabled          = row.MonEnabled,
                MonStart            = row.MonStart,
                MonStop             = row.MonStop,
                TueEnabled          = row.TueEnabled,
                TueStart            = row.TueStart,
                TueStop             = row.TueStop,
                WedEnabled          = row.WedEnabled,
                WedStart            = row.WedStart,
                WedStop             = row.WedStop,
                ThuEnabled          = row.ThuEnabled,
                ThuStart            = row.ThuStart,
                ThuStop             = row.ThuStop,
                FriEnabled          = row.FriEnabled,
                FriStart            = row.FriStart,
                FriStop             = row.FriStop,
                SatEnabled          = row.SatEnabled,
                SatStart            = row.SatStart,
                SatStop             = row.SatStop,
                SunEnabled          = row.SunEnabled,
                SunStart            = row.SunStart,
                SunStop             = row.SunStop,
                CustomQueueText     = row.CustomQueueText,
                BotEnabled          = row.BotEnabled,
                BotName             = row.BotName,
                BotRegisterScriptid = row.BotRegisterScriptid,
                BotSessionCreatedScriptid = row.BotSessionCreatedScriptid,
                BotSessionChangedScriptid = row.BotSessionChangedScriptid,
                BotMessageReceivedScriptid = row.BotMessageReceivedScriptid,
                UseLunchHours       = row.UseLunchHours,
                LunchStart          = row.LunchStart,
                LunchStop           = row.LunchStop,
                WidgetAgentUseFirstname = row.WidgetAgentUseFirstname,
                WarningChatMessage  = row.WarningChatMessage,
                ManagerWarningChatMessage = row.ManagerWarningChatMessage,
                OfflineFormTimeLimit = row.OfflineFormTimeLimit,
                OfflineFormQueueLength = row.OfflineFormQueueLength,
                WidgetEnableRating  = row.WidgetEnableRating,
                WidgetRatingText    = row.WidgetRatingText,
                WidgetBadgeColor    = row.WidgetBadgeColor,
                WidgetBadgeTextColor = row.WidgetBadgeTextColor,
                WidgetCustMsgColor  = row.WidgetCustMsgColor,
                WidgetCustMsgTextColor = row.WidgetCustMsgTextColor,
                WidgetAgentMsgColor = row.WidgetAgentMsgColor,
                WidgetAgentMsgTextColor = row.WidgetAgentMsgTextColor,
                WidgetFontSize      = row.WidgetFontSize,
                WidgetButtonColor   = row.WidgetButtonColor,
                WidgetButtonTextColor = row.WidgetButtonTextColor,
            };
        }
        /// <summary>
        /// Synchronous counterpart of FromSelectAsync. As an iterator, it reads and converts one
        /// record per step of the caller's enumeration and does nothing until enumeration begins.
        /// </summary>
        public static IEnumerable<ChatTopicRecordData> FromSelect (
            this TargetedSelect<ChatTopicTableInfo> select)
        {
            // Like the async version, it asks for every column, because FromRecord reads all of
            // them.
            foreach (var record in select.Records(select.Table.All))
            {
                // Each record is converted while the reader is positioned on it; the returned
                // object holds copied values and does not depend on the reader afterwards.
                yield return FromRecord(record);
            }
        }
    }
}
