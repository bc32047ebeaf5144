/*
 * Carries one form table record as plain fields and moves it between database reads, insert
 * statements and FormRow objects. FromSelectAsync streams every column of a targeted select and
 * maps each record with FromRecord. ToInsertAsync and ToInsertsAsync go the other way and build an
 * Insert with one parameter per column. Both insert builders treat a FormId of 0 as new, draw an
 * id from the form table's sequence and write it back into the record, so callers can read the
 * assigned id afterwards. ToRecordData copies a FormRow into the same shape.
 */
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;
using Data = ZenreTix.Data;

/// <summary>
/// FolderId, ScriptId, ResponseShipmentId and GroupId default to -1, the strings to empty and the
/// dates to DateTime.MinValue, so a record with only some fields set still supplies a value for
/// every insert column.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class FormRecordData
{
    /// <summary>
    /// The default value 0 marks a record without an id; the insert builders replace it with a
    /// value from the sequence.
    /// </summary>
    public int FormId;
    public int RegisteredAssociateId;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public short Active;
    public int MaxSubmits;
    public Data.FormType Type;
    public short NewTicket;
    public string Name = string.Empty;
    public string Description = string.Empty;
    public string Config = string.Empty;
    public int FolderId = -1;
    public int ScriptId = -1;
    public int ResponseShipmentId = -1;
    public DateTime Registered = DateTime.MinValue;
    public DateTime Updated = DateTime.MinValue;
    public DateTime Expires = DateTime.MinValue;
    public string Recipe = string.Empty;
    public int GroupId = -1;
    public string FormKey = string.Empty;
}

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class FormRecordDataExtensions
{
    /// <summary>
    /// The attribute makes the Zomp sync-method generator produce a synchronous counterpart of this
    /// method as well.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<FormRecordData> FromSelectAsync(this Data.SQL.TargetedSelect<CRM.Data.FormTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Asks for all columns of the select's table so that FromRecord finds every column it
        // reads; records are mapped one by one as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each value is unboxed with a direct cast, so a column holding DBNull or any other type
    /// throws InvalidCastException. Type is unboxed as short first and only then converted to the
    /// enum.
    /// </summary>
    public static FormRecordData FromRecord(this Data.SQL.TargetedDataRecord<CRM.Data.FormTableInfo> record)
    {
        var ti = record.Table;
        return new FormRecordData
        {
            FormId = (int)record.Reader[ti.FormId],
            Name = (string)record.Reader[ti.Name],
            Description = (string)record.Reader[ti.Description],
            Config = (string)record.Reader[ti.Config],
            FolderId = (int)record.Reader[ti.FolderId],
            ScriptId = (int)record.Reader[ti.ScriptId],
            ResponseShipmentId = (int)record.Reader[ti.ResponseShipmentId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            Active = (short)record.Reader[ti.Active],
            Expires = (DateTime)record.Reader[ti.Expires],
            MaxSubmits = (int)record.Reader[ti.MaxSubmits],
            Type = (Data.FormType)(short)record.Reader[ti.Type],
            Recipe = (string)record.Reader[ti.Recipe],
            GroupId = (int)record.Reader[ti.GroupId],
            FormKey = (string)record.Reader[ti.FormKey],
            NewTicket = (short)record.Reader[ti.NewTicket],
        };
    }

    public static async Task<Data.SQL.Insert> ToInsertAsync(this FormRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = Data.TablesInfo.GetFormTableInfo();
        var ins = Data.S.NewInsert();
        // Only a FormId of 0 takes a new id, and the record itself is changed. Calling this twice
        // on the same record therefore keeps the id from the first call.
        record.FormId = record.FormId == default
            ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken)
            : record.FormId;
        ins.FieldValuePairs.Add(ti.FormId, Data.S.Parameter(record.FormId));
        ins.FieldValuePairs.Add(ti.Name, Data.S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Description, Data.S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.Config, Data.S.Parameter(record.Config));
        ins.FieldValuePairs.Add(ti.FolderId, Data.S.Parameter(record.FolderId));
        ins.FieldValuePairs.Add(ti.ScriptId, Data.S.Parameter(record.ScriptId));
        ins.FieldValuePairs.Add(ti.ResponseShipmentId, Data.S.Parameter(record.ResponseShipmentId));
        ins.FieldValuePairs.Add(ti.Registered, Data.S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Data.S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, Data.S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Data.S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, Data.S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.Active, Data.S.Parameter(record.Active, true));
        ins.FieldValuePairs.Add(ti.Expires, Data.S.Parameter(record.Expires));
        ins.FieldValuePairs.Add(ti.MaxSubmits, Data.S.Parameter(record.MaxSubmits));
        ins.FieldValuePairs.Add(ti.Type, Data.S.Parameter((object)record.Type));
        ins.FieldValuePairs.Add(ti.Recipe, Data.S.Parameter(record.Recipe));
        ins.FieldValuePairs.Add(ti.GroupId, Data.S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.FormKey, Data.S.Parameter(record.FormKey));
        ins.FieldValuePairs.Add(ti.NewTicket, Data.S.Parameter(record.NewTicket, true));

        return ins;
    }

    public static async IAsyncEnumerable<Data.SQL.Insert> ToInsertsAsync(this IEnumerable<FormRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = Data.TablesInfo.GetFormTableInfo();
        // Counts the records that need an id so the whole block can be fetched with one sequence
        // call. Records is walked again below, so both passes must see the same objects.
        var newIdCount = records.Count(r => r.FormId == default);
        // When every record already has an id, the sequence is not called and nextId is never
        // used.
        var nextId = newIdCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, newIdCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Hands out consecutive ids starting from the value returned above. With FormIds 0,
            // 42, 0 and a returned start of 100, the records become 100, 42 and 101.
            record.FormId = record.FormId == default
                ? nextId++
                : record.FormId;

            Data.SQL.Insert ins = Data.S.NewInsert();
            ins.FieldValuePairs.Add(ti.FormId, Data.S.Parameter(record.FormId));
            ins.FieldValuePairs.Add(ti.Name, Data.S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description, Data.S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.Config, Data.S.Parameter(record.Config));
            ins.FieldValuePairs.Add(ti.FolderId, Data.S.Parameter(record.FolderId));
            ins.FieldValuePairs.Add(ti.ScriptId, Data.S.Parameter(record.ScriptId));
            ins.FieldValuePairs.Add(ti.ResponseShipmentId, Data.S.Parameter(record.ResponseShipmentId));
            ins.FieldValuePairs.Add(ti.Registered, Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, Data.S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.Active, Data.S.Parameter(record.Active, true));
            ins.FieldValuePairs.Add(ti.Expires, Data.S.Parameter(record.Expires));
            ins.FieldValuePairs.Add(ti.MaxSubmits, Data.S.Parameter(record.MaxSubmits));
            ins.FieldValuePairs.Add(ti.Type, Data.S.Parameter((object)record.Type));
            ins.FieldValuePairs.Add(ti.Recipe, Data.S.Parameter(record.Recipe));
            ins.FieldValuePairs.Add(ti.GroupId, Data.S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.FormKey, Data.S.Parameter(record.FormKey));
            ins.FieldValuePairs.Add(ti.NewTicket, Data.S.Parameter(record.NewTicket, true));
            // Each Insert is yielded as soon as it is built, so a record's FormId is assigned only
            // when enumeration reaches that record; stopping early leaves later records at 0.
            yield return ins;
        }
    }

    public static FormRecordData ToRecordData(this FormRow row)
    {
        // Copies every field that FromRecord and the insert builders use. A FormRow passed through
        // this can be inserted with its own id kept, or with a new one when its FormId is 0.
        return new FormRecordData
        {
            FormId = row.FormId,
            Name = row.Name,
            Description = row.Description,
            Config = row.Config,
            FolderId = row.FolderId,
            ScriptId = row.ScriptId,
            ResponseShipmentId = row.ResponseShipmentId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            Active = row.Active,
            Expires = row.Expires,
            MaxSubmits = row.MaxSubmits,
            Type = row.Type,
            Recipe = row.Recipe,
            GroupId = row.GroupId,
            FormKey = row.FormKey,
            NewTicket = row.NewTicket

        };
    }
}
