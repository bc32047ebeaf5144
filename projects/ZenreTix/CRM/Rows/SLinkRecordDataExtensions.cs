/*
 * Converts SLink data between database records, SLinkRecordData objects, SLinkRow objects and
 * Insert statements. On the read path, FromSelectAsync streams every column of a targeted select
 * and maps each record through FromRecord. On the write path, ToInsertAsync builds one Insert and
 * ToInsertsAsync builds many. Both insert builders treat an SLinkId of 0 as "not yet assigned",
 * take a number from Sequence, and write that number back into the record object the caller passed
 * in. FromRecord, both insert builders and ToRecordData each list the full column set, so a new
 * column has to be added to all four.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows;


[ExcludeFromCodeCoverage]
public static partial class SLinkRecordDataExtensions
{
    /// <summary>
    /// The CreateSyncVersion attribute makes the source generator emit a synchronous twin of this
    /// method, so any change here also reaches that twin. The select asks for select.Table.All,
    /// which is every column FromRecord reads. Records are mapped lazily, one per step of the
    /// enumeration, and the token is handed to RecordsAsync.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SLinkTableInfo> select, CancellationToken cancellationToken = default) =>
        select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    /// <summary>
    /// Each value is read with a direct unboxing cast, so a DBNull in any column, or a value boxed
    /// as a different type, throws InvalidCastException instead of producing a default. The three
    /// enum columns are first unboxed as short and then converted, so those columns must come back
    /// boxed as short; an int would fail the unbox.
    /// </summary>
    public static SLinkRecordData FromRecord(this TargetedDataRecord<SLinkTableInfo> record) =>
        new SLinkRecordData {
            SLinkId = (int) record.Reader[record.Table.SLinkId],
            Url = (string) record.Reader[record.Table.Url],
            Hits = (int) record.Reader[record.Table.Hits],
            Description = (string) record.Reader[record.Table.Description],
            LastReset = (DateTime) record.Reader[record.Table.LastReset],
            Status = (short) record.Reader[record.Table.Status],
            ExtraField = (string) record.Reader[record.Table.ExtraField],
            LinkValue = (string) record.Reader[record.Table.LinkValue],
            FolderId = (int) record.Reader[record.Table.FolderId],
            ScriptId = (int) record.Reader[record.Table.ScriptId],
            TicketTitle = (string) record.Reader[record.Table.TicketTitle],
            TicketCategory = (int) record.Reader[record.Table.TicketCategory],
            TicketPriority = (int) record.Reader[record.Table.TicketPriority],
            TicketOwnedBy = (int) record.Reader[record.Table.TicketOwnedBy],
            RemoveFromSelection = (int) record.Reader[record.Table.RemoveFromSelection],
            AddToSelection = (int) record.Reader[record.Table.AddToSelection],
            TemplateText = (string) record.Reader[record.Table.TemplateText],
            ActionFlags = (ShipmentLinkAction) (short) record.Reader[record.Table.ActionFlags],
            AddContactInterest = (int) record.Reader[record.Table.AddContactInterest],
            RemoveContactInterest = (int) record.Reader[record.Table.RemoveContactInterest],
            AddPersonInterest = (int) record.Reader[record.Table.AddPersonInterest],
            RemovePersonInterest = (int) record.Reader[record.Table.RemovePersonInterest],
            AddContactSelection = (int) record.Reader[record.Table.AddContactSelection],
            RemoveContactSelection = (int) record.Reader[record.Table.RemoveContactSelection],
            AddProject = (int) record.Reader[record.Table.AddProject],
            RemoveProject = (int) record.Reader[record.Table.RemoveProject],
            TaskText = (string) record.Reader[record.Table.TaskText],
            TaskIdx = (int) record.Reader[record.Table.TaskIdx],
            TaskFlags = (ShipmentLinkTaskFlags) (short) record.Reader[record.Table.TaskFlags],
            TaskAssociateId = (int) record.Reader[record.Table.TaskAssociateId],
            TaskCreatingAssociateId = (int) record.Reader[record.Table.TaskCreatingAssociateId],
            TaskProject = (int) record.Reader[record.Table.TaskProject],
            TaskStart = (DateTime) record.Reader[record.Table.TaskStart],
            TaskDuration = (int) record.Reader[record.Table.TaskDuration],
            Registered = (DateTime) record.Reader[record.Table.Registered],
            RegisteredAssociateId = (int) record.Reader[record.Table.RegisteredAssociateId],
            Updated = (DateTime) record.Reader[record.Table.Updated],
            UpdatedAssociateId = (int) record.Reader[record.Table.UpdatedAssociateId],
            UpdatedCount = (short) record.Reader[record.Table.UpdatedCount],
            LocalLink = (int) record.Reader[record.Table.LocalLink],
            RedirectKind = (ShipmentLinkRedirectKind) (short) record.Reader[record.Table.RedirectKind],
            LinkParameters = (string) record.Reader[record.Table.LinkParameters],
            FormId = (int) record.Reader[record.Table.FormId],
            FormParameters = (string) record.Reader[record.Table.FormParameters],

        };

    /// <summary>
    /// Builds, but does not run, an Insert for one record. When the record's SLinkId is 0, the
    /// method changes the record itself by giving it a new id before any columns are added.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this SLinkRecordData record, CancellationToken cancellationToken = default)
    {
        // Supplies the column descriptors that act as keys for every field-value pair below.
        var ti = TablesInfo.GetSLinkTableInfo();
        var ins = S.NewInsert();

        // An id of 0 means the record is new, so one value is drawn from the table's sequence.
        // That value is stored on the record so the caller can see which id the row will get. A
        // nonzero id is used unchanged, with no check for duplicates.
        record.SLinkId = record.SLinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SLinkId;

        // The id pair has to come after the assignment above, or a new record would be inserted
        // with id 0.
        ins.FieldValuePairs.Add(ti.SLinkId, S.Parameter(record.SLinkId));
        ins.FieldValuePairs.Add(ti.Url, S.Parameter(record.Url));
        ins.FieldValuePairs.Add(ti.Hits, S.Parameter(record.Hits));
        ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.LastReset, S.Parameter(record.LastReset));
        // Status and UpdatedCount, the two columns read as short in FromRecord, are the only ones
        // passed with the extra true argument; keep it when editing these two lines.
        ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
        ins.FieldValuePairs.Add(ti.ExtraField, S.Parameter(record.ExtraField));
        ins.FieldValuePairs.Add(ti.LinkValue, S.Parameter(record.LinkValue));
        ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
        ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId));
        ins.FieldValuePairs.Add(ti.TicketTitle, S.Parameter(record.TicketTitle));
        ins.FieldValuePairs.Add(ti.TicketCategory, S.Parameter(record.TicketCategory));
        ins.FieldValuePairs.Add(ti.TicketPriority, S.Parameter(record.TicketPriority));
        ins.FieldValuePairs.Add(ti.TicketOwnedBy, S.Parameter(record.TicketOwnedBy));
        ins.FieldValuePairs.Add(ti.RemoveFromSelection, S.Parameter(record.RemoveFromSelection));
        ins.FieldValuePairs.Add(ti.AddToSelection, S.Parameter(record.AddToSelection));
        ins.FieldValuePairs.Add(ti.TemplateText, S.Parameter(record.TemplateText));
        // The enum value is passed as it is here, while FromRecord reads the same column back as a
        // short.
        ins.FieldValuePairs.Add(ti.ActionFlags, S.Parameter(record.ActionFlags));
        ins.FieldValuePairs.Add(ti.AddContactInterest, S.Parameter(record.AddContactInterest));
        ins.FieldValuePairs.Add(ti.RemoveContactInterest, S.Parameter(record.RemoveContactInterest));
        ins.FieldValuePairs.Add(ti.AddPersonInterest, S.Parameter(record.AddPersonInterest));
        ins.FieldValuePairs.Add(ti.RemovePersonInterest, S.Parameter(record.RemovePersonInterest));
        ins.FieldValuePairs.Add(ti.AddContactSelection, S.Parameter(record.AddContactSelection));
        ins.FieldValuePairs.Add(ti.RemoveContactSelection, S.Parameter(record.RemoveContactSelection));
        ins.FieldValuePairs.Add(ti.AddProject, S.Parameter(record.AddProject));
        ins.FieldValuePairs.Add(ti.RemoveProject, S.Parameter(record.RemoveProject));
        ins.FieldValuePairs.Add(ti.TaskText, S.Parameter(record.TaskText));
        ins.FieldValuePairs.Add(ti.TaskIdx, S.Parameter(record.TaskIdx));
        ins.FieldValuePairs.Add(ti.TaskFlags, S.Parameter(record.TaskFlags));
        ins.FieldValuePairs.Add(ti.TaskAssociateId, S.Parameter(record.TaskAssociateId));
        ins.FieldValuePairs.Add(ti.TaskCreatingAssociateId, S.Parameter(record.TaskCreatingAssociateId));
        ins.FieldValuePairs.Add(ti.TaskProject, S.Parameter(record.TaskProject));
        ins.FieldValuePairs.Add(ti.TaskStart, S.Parameter(record.TaskStart));
        ins.FieldValuePairs.Add(ti.TaskDuration, S.Parameter(record.TaskDuration));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.LocalLink, S.Parameter(record.LocalLink));
        ins.FieldValuePairs.Add(ti.RedirectKind, S.Parameter(record.RedirectKind));
        ins.FieldValuePairs.Add(ti.LinkParameters, S.Parameter(record.LinkParameters));
        ins.FieldValuePairs.Add(ti.FormId, S.Parameter(record.FormId));
        ins.FieldValuePairs.Add(ti.FormParameters, S.Parameter(record.FormParameters));

        // The caller is responsible for executing the returned statement.
        return ins;
    }

    /// <summary>
    /// Batch form of ToInsertAsync that reserves all needed ids with a single sequence call instead
    /// of one call per record. The records are enumerated twice, once to count and once to build,
    /// so pass a materialized collection. A lazy sequence that creates new objects on each pass
    /// would leave the id changes on objects the caller never sees.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSLinkTableInfo();

        // Only records whose id is 0 need a number from the sequence.
        var newCount = records.Count(r => r.SLinkId == 0);
        // The loop treats the returned value as the first of newCount consecutive ids. For
        // example, ids 0, 57, 0 with a returned value of 100 give 100, 57 and 101. When no record
        // is new, the sequence is not called and nextId stays 0, which is never used.
        var nextId = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;

        // Being an iterator, this method builds nothing and assigns no ids until the result is
        // enumerated. If the consumer stops early, the remaining new records keep id 0 even though
        // their ids were already reserved.
        foreach (var record in records)
        {
            // The post-increment hands out the current value and then moves on, so each new record
            // gets the next number in the reserved block in enumeration order.
            record.SLinkId = record.SLinkId == 0 ? nextId++ : record.SLinkId;
            // A fresh Insert is created for each record so that the field-value pairs of different
            // rows never mix.
            var ins = S.NewInsert();
            // Like the single-record builder, the id pair must follow the assignment on the
            // previous lines so that new rows get their reserved id instead of 0.
            ins.FieldValuePairs.Add(ti.SLinkId, S.Parameter(record.SLinkId));
            ins.FieldValuePairs.Add(ti.Url, S.Parameter(record.Url));
            ins.FieldValuePairs.Add(ti.Hits, S.Parameter(record.Hits));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.LastReset, S.Parameter(record.LastReset));
            // Status and UpdatedCount keep the extra true argument here as well, matching
            // ToInsertAsync; the two builders must stay in step when a column changes.
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
            ins.FieldValuePairs.Add(ti.ExtraField, S.Parameter(record.ExtraField));
            ins.FieldValuePairs.Add(ti.LinkValue, S.Parameter(record.LinkValue));
            ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
            ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId));
            ins.FieldValuePairs.Add(ti.TicketTitle, S.Parameter(record.TicketTitle));
            ins.FieldValuePairs.Add(ti.TicketCategory, S.Parameter(record.TicketCategory));
            ins.FieldValuePairs.Add(ti.TicketPriority, S.Parameter(record.TicketPriority));
            ins.FieldValuePairs.Add(ti.TicketOwnedBy, S.Parameter(record.TicketOwnedBy));
            ins.FieldValuePairs.Add(ti.RemoveFromSelection, S.Parameter(record.RemoveFromSelection));
            ins.FieldValuePairs.Add(ti.AddToSelection, S.Parameter(record.AddToSelection));
            ins.FieldValuePairs.Add(ti.TemplateText, S.Parameter(record.TemplateText));
            ins.FieldValuePairs.Add(ti.ActionFlags, S.Parameter(record.ActionFlags));
            ins.FieldValuePairs.Add(ti.AddContactInterest, S.Parameter(record.AddContactInterest));
            ins.FieldValuePairs.Add(ti.RemoveContactInterest, S.Parameter(record.RemoveContactInterest));
            ins.FieldValuePairs.Add(ti.AddPersonInterest, S.Parameter(record.AddPersonInterest));
            ins.FieldValuePairs.Add(ti.RemovePersonInterest, S.Parameter(record.RemovePersonInterest));
            ins.FieldValuePairs.Add(ti.AddContactSelection, S.Parameter(record.AddContactSelection));
            ins.FieldValuePairs.Add(ti.RemoveContactSelection, S.Parameter(record.RemoveContactSelection));
            ins.FieldValuePairs.Add(ti.AddProject, S.Parameter(record.AddProject));
            ins.FieldValuePairs.Add(ti.RemoveProject, S.Parameter(record.RemoveProject));
            ins.FieldValuePairs.Add(ti.TaskText, S.Parameter(record.TaskText));
            ins.FieldValuePairs.Add(ti.TaskIdx, S.Parameter(record.TaskIdx));
            ins.FieldValuePairs.Add(ti.TaskFlags, S.Parameter(record.TaskFlags));
            ins.FieldValuePairs.Add(ti.TaskAssociateId, S.Parameter(record.TaskAssociateId));
            ins.FieldValuePairs.Add(ti.TaskCreatingAssociateId, S.Parameter(record.TaskCreatingAssociateId));
            ins.FieldValuePairs.Add(ti.TaskProject, S.Parameter(record.TaskProject));
            ins.FieldValuePairs.Add(ti.TaskStart, S.Parameter(record.TaskStart));
            ins.FieldValuePairs.Add(ti.TaskDuration, S.Parameter(record.TaskDuration));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.LocalLink, S.Parameter(record.LocalLink));
            ins.FieldValuePairs.Add(ti.RedirectKind, S.Parameter(record.RedirectKind));
            ins.FieldValuePairs.Add(ti.LinkParameters, S.Parameter(record.LinkParameters));
            ins.FieldValuePairs.Add(ti.FormId, S.Parameter(record.FormId));
            ins.FieldValuePairs.Add(ti.FormParameters, S.Parameter(record.FormParameters));

            // Each Insert is handed out as soon as it is built, so memory stays flat for large
            // batches, but the record's id has already been changed by the time the consumer
            // receives it.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies every property of the row into a new SLinkRecordData with no database access and no
    /// id handling. A row with SLinkId 0 therefore still counts as new and gets a sequence id
    /// later, when it goes through ToInsertAsync or ToInsertsAsync.
    /// </summary>
    public static SLinkRecordData ToRecordData(this SLinkRow row) =>
        new SLinkRecordData
        {
            SLinkId = row.SLinkId,
            Url = row.Url,
            Hits = row.Hits,
            Description = row.Description,
            LastReset = row.LastReset,
            Status = row.Status,
            ExtraField = row.ExtraField,
            LinkValue = row.LinkValue,
            FolderId = row.FolderId,
            ScriptId = row.ScriptId,
            TicketTitle = row.TicketTitle,
            TicketCategory = row.TicketCategory,
            TicketPriority = row.TicketPriority,
            TicketOwnedBy = row.TicketOwnedBy,
            RemoveFromSelection = row.RemoveFromSelection,
            AddToSelection = row.AddToSelection,
            TemplateText = row.TemplateText,
            ActionFlags = row.ActionFlags,
            AddContactInterest = row.AddContactInterest,
            RemoveContactInterest = row.RemoveContactInterest,
            AddPersonInterest = row.AddPersonInterest,
            RemovePersonInterest = row.RemovePersonInterest,
            AddContactSelection = row.AddContactSelection,
            RemoveContactSelection = row.RemoveContactSelection,
            AddProject = row.AddProject,
            RemoveProject = row.RemoveProject,
            TaskText = row.TaskText,
            TaskIdx = row.TaskIdx,
            TaskFlags = row.TaskFlags,
            TaskAssociateId = row.TaskAssociateId,
            TaskCreatingAssociateId = row.TaskCreatingAssociateId,
            TaskProject = row.TaskProject,
            TaskStart = row.TaskStart,
            TaskDuration = row.TaskDuration,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            LocalLink = row.LocalLink,
            RedirectKind = row.RedirectKind,
            LinkParameters = row.LinkParameters,
            FormId = row.FormId,
            FormParameters = row.FormParameters,
        };
}
