/*
 * Moves Project table rows between three forms: a plain field holder, reader records from a
 * targeted select, and parameterized Insert statements. FromSelectAsync streams every column of a
 * select through FromRecord, and ToRecordData copies an existing ProjectRow. ToInsertAsync and
 * ToInsertsAsync first replace a zero ProjectId with a value from Sequence, writing it back into
 * the caller's object, and then add one parameter per column in the same order as the fields. Any
 * new column must be added to the class, FromRecord, both insert builders and ToRecordData to stay
 * in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows;

/// <summary>DTO for the Project table.</summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ProjectRecordData
{
    /// <summary>
    /// Zero means no id yet: both insert builders replace it with a sequence value before building
    /// the statement.
    /// </summary>
    public int ProjectId;

    /// <summary>
    /// Strings start empty rather than null, but FromRecord overwrites them with whatever the
    /// reader holds.
    /// </summary>
    public string Name = string.Empty;

    public string ProjectNumber = string.Empty;

    public int TypeIdx;

    public int StatusIdx;

    public int AssociateId;

    public int TextId;

    /// <summary>
    /// Dates stay at DateTime.MinValue until set, and the insert builders write that value as it
    /// is.
    /// </summary>
    public DateTime Registered = DateTime.MinValue;

    public int RegisteredAssociateId;

    public DateTime Updated = DateTime.MinValue;

    public int UpdatedAssociateId;

    public int UserdefId;

    public string SoundEx = string.Empty;

    /// <summary>
    /// Source, UpdatedCount and Done are the short fields, and they are the only ones passed to
    /// S.Parameter with the extra true argument.
    /// </summary>
    public short Source;

    public int Userdef2Id;

    public int PostitTextId;

    public short UpdatedCount;

    public int GroupId;

    public int TzLocationId;

    /// <summary>
    /// FromRecord unboxes this column as uint, so the reader must return exactly a boxed uint, not
    /// an int or a long.
    /// </summary>
    public uint ActiveLinks;

    public short Done;

    public DateTime EndDate = DateTime.MinValue;

    public DateTime NextMilestoneDate = DateTime.MinValue;

    public int NmdAppointmentId;

    public int ActiveErpLinks;

    public int EventId;

    public DateTime StartDate = DateTime.MinValue;
}

/// <summary>Converts <see cref="ProjectRecordData"/> objects.</summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class ProjectRecordDataExtensions
{
    /// <summary>
    /// The sync method generator emits a synchronous counterpart of this method from this async
    /// body.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ProjectRecordData> FromSelectAsync(
        this TargetedSelect<ProjectTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All asks for every column FromRecord reads. The mapping is lazy, so
        // no record is read or converted until the caller enumerates the result.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each value is taken by column and unboxed with a direct cast, so a DBNull or a boxed value
    /// of another numeric type throws InvalidCastException and no partial object is returned.
    /// </summary>
    public static ProjectRecordData FromRecord(this TargetedDataRecord<ProjectTableInfo> record)
    {
        // The table info supplies the column keys that index the reader.
        var ti = record.Table;

        var item = new ProjectRecordData
        {
            ProjectId = (int)record.Reader[ti.ProjectId],
            Name = (string)record.Reader[ti.Name],
            ProjectNumber = (string)record.Reader[ti.ProjectNumber],
            TypeIdx = (int)record.Reader[ti.TypeIdx],
            StatusIdx = (int)record.Reader[ti.StatusIdx],
            AssociateId = (int)record.Reader[ti.AssociateId],
            TextId = (int)record.Reader[ti.TextId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UserdefId = (int)record.Reader[ti.UserdefId],
            SoundEx = (string)record.Reader[ti.SoundEx],
            Source = (short)record.Reader[ti.Source],
            Userdef2Id = (int)record.Reader[ti.Userdef2Id],
            PostitTextId = (int)record.Reader[ti.PostitTextId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            GroupId = (int)record.Reader[ti.GroupId],
            TzLocationId = (int)record.Reader[ti.TzLocationId],
            ActiveLinks = (uint)record.Reader[ti.ActiveLinks],
            Done = (short)record.Reader[ti.Done],
            EndDate = (DateTime)record.Reader[ti.EndDate],
            NextMilestoneDate = (DateTime)record.Reader[ti.NextMilestoneDate],
            NmdAppointmentId = (int)record.Reader[ti.NmdAppointmentId],
            ActiveErpLinks = (int)record.Reader[ti.ActiveErpLinks],
            EventId = (int)record.Reader[ti.EventId],
            StartDate = (DateTime)record.Reader[ti.StartDate]
        };
        return item;
    }

    /// <summary>
    /// Builds one Insert for a single record, drawing at most one sequence value, and only when
    /// ProjectId is zero.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this ProjectRecordData record, CancellationToken cancellationToken = default)
    {
        // The same table info is used for the sequence lookup and for every column key in the
        // insert.
        var ti = TablesInfo.GetProjectTableInfo();

        // The id has to be settled before the first field pair is added, because the ProjectId
        // parameter captures the record's value at that point.
        var ins = S.NewInsert();

        // Assign new sequential identity if included in inserts
        if (record.ProjectId == default)
            record.ProjectId = await Sequence.GetNextAsync(ti, cancellationToken);
        // The value written here is the one the caller now also sees in record.ProjectId.
        ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.ProjectNumber, S.Parameter(record.ProjectNumber));
        ins.FieldValuePairs.Add(ti.TypeIdx, S.Parameter(record.TypeIdx));
        ins.FieldValuePairs.Add(ti.StatusIdx, S.Parameter(record.StatusIdx));
        ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
        ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UserdefId, S.Parameter(record.UserdefId));
        ins.FieldValuePairs.Add(ti.SoundEx, S.Parameter(record.SoundEx));
        // The extra true argument is passed only for the short columns here and in ToInsertsAsync.
        ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
        ins.FieldValuePairs.Add(ti.Userdef2Id, S.Parameter(record.Userdef2Id));
        ins.FieldValuePairs.Add(ti.PostitTextId, S.Parameter(record.PostitTextId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
        ins.FieldValuePairs.Add(ti.ActiveLinks, S.Parameter(record.ActiveLinks));
        ins.FieldValuePairs.Add(ti.Done, S.Parameter(record.Done, true));
        ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
        ins.FieldValuePairs.Add(ti.NextMilestoneDate, S.Parameter(record.NextMilestoneDate));
        ins.FieldValuePairs.Add(ti.NmdAppointmentId, S.Parameter(record.NmdAppointmentId));
        ins.FieldValuePairs.Add(ti.ActiveErpLinks, S.Parameter(record.ActiveErpLinks));
        ins.FieldValuePairs.Add(ti.EventId, S.Parameter(record.EventId));
        ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
        return ins;
    }

    /// <summary>
    /// Enumerates records twice, once to count zero ids and once to build inserts, so the sequence
    /// must yield the same objects in the same order each time. Otherwise the ids assigned in the
    /// loop are lost or do not match the reserved count.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProjectRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetProjectTableInfo();

        // Assign sequential new ProjectId values if any are included in inserts
        var autoupval = records.Count(r => r.ProjectId == default);
        // One call reserves a whole block, and its result is treated as the first id in it. For
        // example, three records with ids 0, 57 and 0 give a count of 2. If the call returns 100,
        // the first record gets 100, the second keeps 57 and the third gets 101. With no zero ids,
        // no sequence call is made and the 0 start value is never used.
        var autoupb = autoupval > 0 ? await Sequence.GetNextAsync(ti, autoupval, cancellationToken) : 0;
        // Ids are handed out in enumeration order, so the order of records decides which record
        // gets which reserved value.
        foreach (var record in records)
        {
            // Assign current sequential identity in list
            if (record.ProjectId == default)
                record.ProjectId = autoupb++;
            // Each record gets its own Insert object, so the statements yielded earlier are not
            // changed by later iterations.
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.ProjectNumber, S.Parameter(record.ProjectNumber));
            ins.FieldValuePairs.Add(ti.TypeIdx, S.Parameter(record.TypeIdx));
            ins.FieldValuePairs.Add(ti.StatusIdx, S.Parameter(record.StatusIdx));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UserdefId, S.Parameter(record.UserdefId));
            ins.FieldValuePairs.Add(ti.SoundEx, S.Parameter(record.SoundEx));
            ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
            ins.FieldValuePairs.Add(ti.Userdef2Id, S.Parameter(record.Userdef2Id));
            ins.FieldValuePairs.Add(ti.PostitTextId, S.Parameter(record.PostitTextId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
            ins.FieldValuePairs.Add(ti.ActiveLinks, S.Parameter(record.ActiveLinks));
            ins.FieldValuePairs.Add(ti.Done, S.Parameter(record.Done, true));
            ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
            ins.FieldValuePairs.Add(ti.NextMilestoneDate, S.Parameter(record.NextMilestoneDate));
            ins.FieldValuePairs.Add(ti.NmdAppointmentId, S.Parameter(record.NmdAppointmentId));
            ins.FieldValuePairs.Add(ti.ActiveErpLinks, S.Parameter(record.ActiveErpLinks));
            ins.FieldValuePairs.Add(ti.EventId, S.Parameter(record.EventId));
            ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
            // Inserts are produced one at a time as the consumer asks for them. The token marked
            // with EnumeratorCancellation, including one passed through WithCancellation, is used
            // only by the sequence call.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies each ProjectRow property one-to-one without touching Sequence, so a zero ProjectId
    /// stays zero until an insert builder assigns one.
    /// </summary>
    public static ProjectRecordData ToRecordData(this ProjectRow row)
    {
        var item = new ProjectRecordData
        {
            ProjectId = row.ProjectId,
            Name = row.Name,
            ProjectNumber = row.ProjectNumber,
            TypeIdx = row.TypeIdx,
            StatusIdx = row.StatusIdx,
            AssociateId = row.AssociateId,
            TextId = row.TextId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UserdefId = row.UserdefId,
            SoundEx = row.SoundEx,
            Source = row.Source,
            Userdef2Id = row.Userdef2Id,
            PostitTextId = row.PostitTextId,
            UpdatedCount = row.UpdatedCount,
            GroupId = row.GroupId,
            TzLocationId = row.TzLocationId,
            ActiveLinks = row.ActiveLinks,
            Done = row.Done,
            EndDate = row.EndDate,
            NextMilestoneDate = row.NextMilestoneDate,
            NmdAppointmentId = row.NmdAppointmentId,
            ActiveErpLinks = row.ActiveErpLinks,
            EventId = row.EventId,
            StartDate = row.StartDate
        };
        // The returned object is separate from the row, so changing its fields later does not
        // alter the row.
        return item;
    }
}
