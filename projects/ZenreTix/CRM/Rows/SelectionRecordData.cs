/*
 * Converts selection table records between three shapes: reader records from a select, the plain
 * SelectionRecordData object, and Insert statements. Reading goes through FromRecord, which
 * FromSelect and FromSelectAsync apply to each row after requesting every column, while
 * ToRecordData copies a SelectionRow into the same object. Writing goes the other way:
 * ToInsertAsync and ToInsertsAsync build one Insert per record, with a parameter for each of the
 * object's fields. Any record whose SelectionId is zero gets an id from the table's sequence,
 * written back into the record before its Insert is built. The inserts are only built and returned
 * here; executing them is left to the caller.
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

namespace ZenreTix.CRM.Rows;

/// <summary>
/// POCO representation of a <see cref="SelectionTable"/> record.
/// </summary>
[ExcludeFromCodeCoverage]
public class SelectionRecordData
{
    /// <summary>
    /// Zero means no id has been assigned yet, and both insert builders replace it with a sequence
    /// value; any nonzero value is inserted as given.
    /// </summary>
    public int SelectionId;
    public int AssociateId;
    public int GroupIdx;
    /// <summary>
    /// The string fields start as empty strings and the DateTime fields as DateTime.MinValue, so a
    /// newly constructed object has no null strings to pass into insert parameters.
    /// </summary>
    public string Name = string.Empty;
    public int TextId;
    public int PostitTextId;
    public short Visibility;
    public short Seltype;
    public int SearchCatId;
    public short CompanyUnique;
    public string SoundEx = string.Empty;
    public short Source;
    /// <summary>
    /// FromRecord fills this field with an unboxing cast to uint, so the reader must hand back a
    /// boxed uint for this column, or the cast throws InvalidCastException.
    /// </summary>
    public uint MemberCount;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public int IncludePerson;
    public short TargetTableNumber;
    public short Done;
    /// <summary>
    /// FromRecord reads CombinationType as a short and SystemType as a uint before converting each
    /// to its enum, so the column types must match those widths.
    /// </summary>
    public SelectionUnionType CombinationType;
    public int LeftSelectionId;
    public int RightSelectionId;
    public int DashboardTileDefinitionId;
    public SelectionSystemType SystemType;
    public string ChartKey = string.Empty;
    public DateTime LastLoaded = DateTime.MinValue;
    public int LastLoadedBy;
    public DateTime LastMembershipChange = DateTime.MinValue;
    public int LastMembershipChangeBy;
}

/// <summary>
/// Extension methods for reading and casting <see cref="SelectionRecordData"/> from <see cref="SelectionTableInfo"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public static class SelectionRecordDataExtensions
{
    /// <summary>
    /// Executes the select and materializes the results as <see cref="SelectionRecordData"/>.
    /// </summary>
    /// <param name="select">This <see cref="TargetedSelect{SelectionTableInfo}"/>.</param>
    /// <param name="cancellationToken"><see cref="CancellationToken"/>.</param>
    /// <returns>An unevaluated async select query.</returns>
    public static async IAsyncEnumerable<SelectionRecordData> FromSelectAsync(this TargetedSelect<SelectionTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All asks for every column, which FromRecord needs because it
        // indexes all of them; the token reaches RecordsAsync directly, and EnumeratorCancellation
        // also routes a token given through WithCancellation into this parameter.
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            yield return record.FromRecord();
    }

    /// <summary>
    /// Converts this <see cref="TargetedDataRecord{SelectionTableInfo}"/> to a <see cref="SelectionRecordData"/>.
    /// </summary>
    /// <param name="record">The data record, including schema.</param>
    /// <returns><see cref="SelectionRecordData"/>.</returns>
    public static SelectionRecordData FromRecord(this TargetedDataRecord<SelectionTableInfo> record)
    {
        // t supplies the column objects that index into record.Reader, so the schema and reader
        // must describe the same table.
        var t = record.Table;

        // Each cast is an unboxing conversion, so a value boxed as a different type (a long in an
        // int column, for example) throws InvalidCastException, and a null value in a value-type
        // column throws; the null-forgiving operator only silences the compiler warning.
        return new SelectionRecordData()
        {
            SelectionId = (int)record.Reader[t.SelectionId]!,
            AssociateId = (int)record.Reader[t.AssociateId]!,
            GroupIdx = (int)record.Reader[t.GroupIdx]!,
            Name = (string)record.Reader[t.Name]!,
            TextId = (int)record.Reader[t.TextId]!,
            PostitTextId = (int)record.Reader[t.PostitTextId]!,
            Visibility = (short)record.Reader[t.Visibility]!,
            Seltype = (short)record.Reader[t.Seltype]!,
            SearchCatId = (int)record.Reader[t.SearchCatId]!,
            CompanyUnique = (short)record.Reader[t.CompanyUnique]!,
            SoundEx = (string)record.Reader[t.SoundEx]!,
            Source = (short)record.Reader[t.Source]!,
            MemberCount = (uint)record.Reader[t.MemberCount]!,
            Registered = (DateTime)record.Reader[t.Registered]!,
            RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId]!,
            Updated = (DateTime)record.Reader[t.Updated]!,
            UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId]!,
            UpdatedCount = (short)record.Reader[t.UpdatedCount]!,
            IncludePerson = (int)record.Reader[t.IncludePerson]!,
            TargetTableNumber = (short)record.Reader[t.TargetTableNumber]!,
            Done = (short)record.Reader[t.Done]!,
            CombinationType = (SelectionUnionType)((short)record.Reader[t.CombinationType]!),
            LeftSelectionId = (int)record.Reader[t.LeftSelectionId]!,
            RightSelectionId = (int)record.Reader[t.RightSelectionId]!,
            DashboardTileDefinitionId = (int)record.Reader[t.DashboardTileDefinitionId]!,
            SystemType = (SelectionSystemType)((uint)record.Reader[t.SystemType]!),
            ChartKey = (string)record.Reader[t.ChartKey]!,
            LastLoaded = (DateTime)record.Reader[t.LastLoaded]!,
            LastLoadedBy = (int)record.Reader[t.LastLoadedBy]!,
            LastMembershipChange = (DateTime)record.Reader[t.LastMembershipChange]!,
            LastMembershipChangeBy = (int)record.Reader[t.LastMembershipChangeBy]!
        };
    }

    /// <summary>
    /// Converts this <see cref="SelectionRecordData"/> to an <see cref="Insert"/>.
    /// </summary>
    /// <param name="record"><see cref="SelectionRecordData"/>.</param>
    /// <returns><see cref="Insert"/>.</returns>
    public static async Task<Insert> ToInsertAsync(this SelectionRecordData record, CancellationToken cancellationToken = default)
    {
        // ti provides the column objects used as keys in each field/value pair.
        var ti = TablesInfo.GetSelectionTableInfo();
        Insert insert = S.NewInsert();

        // A nonzero id is kept; a zero id costs one sequence call. The result is stored back into
        // the record, so a record passed in with SelectionId 0 comes out holding the id its Insert
        // will write.
        record.SelectionId = record.SelectionId != 0 ? record.SelectionId : await Sequence.GetNextAsync(ti, cancellationToken);

        insert.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
        insert.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
        insert.FieldValuePairs.Add(ti.GroupIdx, S.Parameter(record.GroupIdx));
        insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        insert.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
        insert.FieldValuePairs.Add(ti.PostitTextId, S.Parameter(record.PostitTextId));
        // The extra true argument is passed only for the short fields, here and in the batch
        // method alike.
        insert.FieldValuePairs.Add(ti.Visibility, S.Parameter(record.Visibility, true));
        insert.FieldValuePairs.Add(ti.Seltype, S.Parameter(record.Seltype, true));
        insert.FieldValuePairs.Add(ti.SearchCatId, S.Parameter(record.SearchCatId));
        insert.FieldValuePairs.Add(ti.CompanyUnique, S.Parameter(record.CompanyUnique, true));
        insert.FieldValuePairs.Add(ti.SoundEx, S.Parameter(record.SoundEx));
        insert.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
        insert.FieldValuePairs.Add(ti.MemberCount, S.Parameter(record.MemberCount));
        insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        insert.FieldValuePairs.Add(ti.IncludePerson, S.Parameter(record.IncludePerson));
        insert.FieldValuePairs.Add(ti.TargetTableNumber, S.Parameter(record.TargetTableNumber, true));
        insert.FieldValuePairs.Add(ti.Done, S.Parameter(record.Done, true));
        // The cast to object makes this call bind to the object overload of S.Parameter, not a
        // typed one; SystemType below is handled the same way.
        insert.FieldValuePairs.Add(ti.CombinationType, S.Parameter((object)record.CombinationType));
        insert.FieldValuePairs.Add(ti.LeftSelectionId, S.Parameter(record.LeftSelectionId));
        insert.FieldValuePairs.Add(ti.RightSelectionId, S.Parameter(record.RightSelectionId));
        insert.FieldValuePairs.Add(ti.DashboardTileDefinitionId, S.Parameter(record.DashboardTileDefinitionId));
        insert.FieldValuePairs.Add(ti.SystemType, S.Parameter((object)record.SystemType));
        insert.FieldValuePairs.Add(ti.ChartKey, S.Parameter(record.ChartKey));
        insert.FieldValuePairs.Add(ti.LastLoaded, S.Parameter(record.LastLoaded));
        insert.FieldValuePairs.Add(ti.LastLoadedBy, S.Parameter(record.LastLoadedBy));
        insert.FieldValuePairs.Add(ti.LastMembershipChange, S.Parameter(record.LastMembershipChange));
        insert.FieldValuePairs.Add(ti.LastMembershipChangeBy, S.Parameter(record.LastMembershipChangeBy));

        // The Insert is returned without being executed.
        return insert;
    }

    /// <summary>
    /// Batch form of ToInsertAsync that gets all missing ids with a single sequence call and yields
    /// one Insert per record, in input order.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SelectionRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSelectionTableInfo();

        // records is walked here and again by the foreach, so it must yield the same items both
        // times for the number of reserved ids to match the zero-id records met in the loop.
        var idNeeded = records.Count(r => r.SelectionId == 0);
        // The counted overload returns the first of idNeeded values, and the loop hands them out
        // by incrementing. For ids 0, 42, 0, idNeeded is 2; if the sequence returns 100, the first
        // record gets 100, the second keeps 42 and the third gets 101. With no zero ids the
        // sequence is not called and nextId stays unused at 0.
        var nextId = idNeeded > 0 ? await Sequence.GetNextAsync(ti, idNeeded, cancellationToken) : 0;

        foreach (var record in records)
        {
            // The post-increment gives the current value to this record and moves nextId on for
            // the next zero-id record; as in ToInsertAsync, the id is written back into the
            // caller's object.
            record.SelectionId = record.SelectionId != 0 ? record.SelectionId : nextId++;

            // Each record gets its own Insert, so no field/value pairs carry over between records.
            Insert insert = S.NewInsert();

            insert.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
            insert.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            insert.FieldValuePairs.Add(ti.GroupIdx, S.Parameter(record.GroupIdx));
            insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            insert.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
            insert.FieldValuePairs.Add(ti.PostitTextId, S.Parameter(record.PostitTextId));
            insert.FieldValuePairs.Add(ti.Visibility, S.Parameter(record.Visibility, true));
            insert.FieldValuePairs.Add(ti.Seltype, S.Parameter(record.Seltype, true));
            insert.FieldValuePairs.Add(ti.SearchCatId, S.Parameter(record.SearchCatId));
            insert.FieldValuePairs.Add(ti.CompanyUnique, S.Parameter(record.CompanyUnique, true));
            insert.FieldValuePairs.Add(ti.SoundEx, S.Parameter(record.SoundEx));
            insert.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
            insert.FieldValuePairs.Add(ti.MemberCount, S.Parameter(record.MemberCount));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            insert.FieldValuePairs.Add(ti.IncludePerson, S.Parameter(record.IncludePerson));
            insert.FieldValuePairs.Add(ti.TargetTableNumber, S.Parameter(record.TargetTableNumber, true));
            insert.FieldValuePairs.Add(ti.Done, S.Parameter(record.Done, true));
            insert.FieldValuePairs.Add(ti.CombinationType, S.Parameter((object)record.CombinationType));
            insert.FieldValuePairs.Add(ti.LeftSelectionId, S.Parameter(record.LeftSelectionId));
            insert.FieldValuePairs.Add(ti.RightSelectionId, S.Parameter(record.RightSelectionId));
            insert.FieldValuePairs.Add(ti.DashboardTileDefinitionId, S.Parameter(record.DashboardTileDefinitionId));
            insert.FieldValuePairs.Add(ti.SystemType, S.Parameter((object)record.SystemType));
            insert.FieldValuePairs.Add(ti.ChartKey, S.Parameter(record.ChartKey));
            insert.FieldValuePairs.Add(ti.LastLoaded, S.Parameter(record.LastLoaded));
            insert.FieldValuePairs.Add(ti.LastLoadedBy, S.Parameter(record.LastLoadedBy));
            insert.FieldValuePairs.Add(ti.LastMembershipChange, S.Parameter(record.LastMembershipChange));
            insert.FieldValuePairs.Add(ti.LastMembershipChangeBy, S.Parameter(record.LastMembershipChangeBy));

            // As an async iterator, nothing runs, including the sequence call, until the first
            // MoveNextAsync. Ids are then written back one record at a time as the consumer
            // advances, so stopping early leaves later zero-id records at 0 while their reserved
            // sequence values go unused.
            yield return insert;
        }
    }

    /// <summary>
    /// Converts this <see cref="SelectionRow"/> to a <see cref="SelectionRecordData"/>.
    /// </summary>
    /// <param name="row"><see cref="SelectionRow"/>.</param>
    /// <returns><see cref="SelectionRecordData"/>.</returns>
    public static SelectionRecordData ToRecordData(this SelectionRow row)
    {
        // A field-for-field copy with no database access; SelectionId is copied as is, so a row
        // holding 0 will still get a fresh id if later passed to an insert builder.
        return new SelectionRecordData()
        {
            SelectionId = row.SelectionId,
            AssociateId = row.AssociateId,
            GroupIdx = row.GroupIdx,
            Name = row.Name,
            TextId = row.TextId,
            PostitTextId = row.PostitTextId,
            Visibility = row.Visibility,
            Seltype = row.Seltype,
            SearchCatId = row.SearchCatId,
            CompanyUnique = row.CompanyUnique,
            SoundEx = row.SoundEx,
            Source = row.Source,
            MemberCount = row.MemberCount,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            IncludePerson = row.IncludePerson,
            TargetTableNumber = row.TargetTableNumber,
            Done = row.Done,
            CombinationType = row.CombinationType,
            LeftSelectionId = row.LeftSelectionId,
            RightSelectionId = row.RightSelectionId,
            DashboardTileDefinitionId = row.DashboardTileDefinitionId,
            SystemType = row.SystemType,
            ChartKey = row.ChartKey,
            LastLoaded = row.LastLoaded,
            LastLoadedBy = row.LastLoadedBy,
            LastMembershipChange = row.LastMembershipChange,
            LastMembershipChangeBy = row.LastMembershipChangeBy
        };
    }

    /// <summary>
    /// Executes the select and materializes the results as <see cref="SelectionRecordData"/>.
    /// </summary>
    /// <param name="select">This <see cref="TargetedSelect{SelectionTableInfo}"/>.</param>
    /// <returns>An unevaluated select query.</returns>
    public static IEnumerable<SelectionRecordData> FromSelect(this TargetedSelect<SelectionTableInfo> select)
    {
        // Like the async form, this requests every column and converts through FromRecord. LINQ
        // Select is lazy, so the query runs and each row is converted only as the result is
        // enumerated, and it runs again for each new enumeration.
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
