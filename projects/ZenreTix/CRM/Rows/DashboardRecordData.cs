/*
 * Moves one dashboard table row between a plain field holder and the SQL layer. Reading goes
 * through FromSelect or FromSelectAsync: each asks the select for every column of the table and
 * turns each record into a new DashboardRecordData through FromRecord. Writing goes through
 * ToInsertAsync or ToInsertsAsync. They build insert statements with one parameter per field, and
 * when a record's DashboardId is 0 they first take a value from the table's sequence and write it
 * back onto the record. ToRecordData fills the holder from a DashboardRow field by field, without
 * touching the database.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;
using Data = ZenreTix.Data;

[ExcludeFromCodeCoverage] // Data class, generated
public class DashboardRecordData {
    /// <summary>
    /// The value 0 means no id has been assigned yet. Both insert builders replace a 0 with a
    /// sequence value and leave any other value as it is.
    /// </summary>
    public int DashboardId;
    public int AssociateId;
    public string Name = string.Empty;
    public string Description = string.Empty;
    public int DashboardThemeId;
    /// <summary>
    /// Starts at DateTime.MinValue, and an insert sends that value unchanged if the caller never
    /// sets it. The same holds for Updated.
    /// </summary>
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    /// <summary>
    /// The short fields UpdatedCount, VisibleForAll and PinForAll are the only ones passed to
    /// Data.S.Parameter with a second argument of true.
    /// </summary>
    public short UpdatedCount;
    public short VisibleForAll;
    /// <summary>
    /// The array fields start empty rather than null, so a freshly made record can be inserted
    /// without setting them.
    /// </summary>
    public int[] VisibleForAssociates = [];
    public int[] VisibleForGroups = [];
    public short PinForAll;
    public int[] PinForAssociates = [];
    public int[] PinForGroups = [];
    public int Columns;
    public string Guid = string.Empty;
}

[ExcludeFromCodeCoverage] // Data class, generated
public static class DashboardRecordDataExtensions {
    /// <summary>
    /// Retrieves records from the given select.
    /// </summary>
    /// <param name="select">Select to pull records from.</param>
    /// <param name="cancellationToken">The token to cancel the request if needed.</param>
    /// <returns>Records from the given select.</returns>
    public static async IAsyncEnumerable<DashboardRecordData> FromSelectAsync(
        this Data.SQL.TargetedSelect<CRM.Data.DashboardTableInfo> select,
        [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All asks for every column, which FromRecord needs because it reads
        // each field by its column. The EnumeratorCancellation attribute lets a token given
        // through WithCancellation reach RecordsAsync.
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            yield return record.FromRecord();
    }

    /// <summary>
    /// Creates a new <see cref="DashboardRecordData"/> object from the given <paramref name="record"/>.
    /// </summary>
    /// <param name="record">Record to use.</param>
    /// <returns>A new <see cref="DashboardRecordData"/> object build from the given <paramref name="record"/>.</returns>
    public static DashboardRecordData FromRecord(
        this Data.SQL.TargetedDataRecord<CRM.Data.DashboardTableInfo> record)
    {
        var ti = record.Table;
        // Each column value is cast straight to the field's type, so the column must hold exactly
        // that type. A mismatch makes the cast throw instead of being converted.
        var rd = new DashboardRecordData {
            DashboardId = (int)record.Reader[ti.DashboardId],
            AssociateId = (int)record.Reader[ti.AssociateId],
            Name = (string)record.Reader[ti.Name],
            Description = (string)record.Reader[ti.Description],
            DashboardThemeId = (int)record.Reader[ti.DashboardThemeId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            VisibleForAll = (short)record.Reader[ti.VisibleForAll],
            VisibleForAssociates = (int[])record.Reader[ti.VisibleForAssociates],
            VisibleForGroups = (int[])record.Reader[ti.VisibleForGroups],
            PinForAll = (short)record.Reader[ti.PinForAll],
            PinForAssociates = (int[])record.Reader[ti.PinForAssociates],
            PinForGroups = (int[])record.Reader[ti.PinForGroups],
            Columns = (int)record.Reader[ti.Columns],
            Guid = (string)record.Reader[ti.Guid],
        };

        return rd;
    }

    /// <summary>
    /// Generates an insert statement from the given <paramref name="record"/>.
    /// </summary>
    /// <param name="record">Record to create insert statement from.</param>
    /// <param name="cancellationToken">The token to cancel the request if needed.</param>
    /// <returns>An insert statement that represents the given <paramref name="record"/>.</returns>
    public static async Task<Data.SQL.Insert> ToInsertAsync(
        this DashboardRecordData record,
        CancellationToken cancellationToken = default)
    {
        // Table info is looked up again on each call, and the sequence call below uses it to pick
        // which sequence to draw from.
        var ti = Data.TablesInfo.GetDashboardTableInfo();
        var ins = Data.S.NewInsert();

        // A nonzero id is kept. Otherwise one value is fetched from the sequence and stored back
        // on the record, so the caller can read the id the insert will use. A second call on the
        // same record then keeps that id and draws no new value.
        record.DashboardId = record.DashboardId != 0
            ? record.DashboardId
            : await Data.Sequence.GetNextAsync(ti, cancellationToken);

        // Each field is added as a pair of column and parameter, so values reach the statement as
        // parameters and not as text spliced into the SQL.
        ins.FieldValuePairs.Add(ti.DashboardId, Data.S.Parameter(record.DashboardId));
        ins.FieldValuePairs.Add(ti.AssociateId, Data.S.Parameter(record.AssociateId));
        ins.FieldValuePairs.Add(ti.Name, Data.S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Description, Data.S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.DashboardThemeId, Data.S.Parameter(record.DashboardThemeId));
        ins.FieldValuePairs.Add(ti.Registered, Data.S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Data.S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, Data.S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Data.S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount is passed with the extra true argument, as are VisibleForAll and PinForAll
        // on the lines below.
        ins.FieldValuePairs.Add(ti.UpdatedCount, Data.S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.VisibleForAll, Data.S.Parameter(record.VisibleForAll, true));
        ins.FieldValuePairs.Add(ti.VisibleForAssociates, Data.S.Parameter(record.VisibleForAssociates));
        ins.FieldValuePairs.Add(ti.VisibleForGroups, Data.S.Parameter(record.VisibleForGroups));
        ins.FieldValuePairs.Add(ti.PinForAll, Data.S.Parameter(record.PinForAll, true));
        ins.FieldValuePairs.Add(ti.PinForAssociates, Data.S.Parameter(record.PinForAssociates));
        ins.FieldValuePairs.Add(ti.PinForGroups, Data.S.Parameter(record.PinForGroups));
        ins.FieldValuePairs.Add(ti.Columns, Data.S.Parameter(record.Columns));
        ins.FieldValuePairs.Add(ti.Guid, Data.S.Parameter(record.Guid));

        // The statement is only built here. Running it is left to the caller.
        return ins;
    }

    /// <summary>
    /// Generates a list of insert statements that insert the given <paramref name="records"/>.
    /// </summary>
    /// <param name="records">List of records to insert.</param>
    /// <param name="cancellationToken">The token to cancel the request if needed.</param>
    /// <returns>The list of insert statements that represents the given <paramref name="records"/>.</returns>
    public static async IAsyncEnumerable<Data.SQL.Insert> ToInsertsAsync(
        this IEnumerable<DashboardRecordData> records,
        [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // The records are walked twice, once by Count and once by the foreach below, so the
        // sequence passed in must yield the same items both times.
        var ti = Data.TablesInfo.GetDashboardTableInfo();
        // Counts the records that still need an id so that all of them can be reserved in a single
        // sequence call.
        var newCount = records.Count(r => r.DashboardId == 0);
        // When no record needs an id, the sequence is not called and seqID stays at 0 without
        // being used. For example, ids 0, 42 and 0 give a newCount of 2. If the call returns 100,
        // the first record gets 100, the second keeps 42 and the third gets 101.
        var seqID = newCount > 0
            ? await Data.Sequence.GetNextAsync(ti, newCount, cancellationToken)
            : 0;

        // Inserts are produced lazily. The ids are reserved up front, but each one is written onto
        // its record only when the consumer moves to that item, so stopping early leaves the later
        // records at 0.
        foreach (var record in records) {
            // seqID++ hands out the reserved values one after another, in the order the records
            // are enumerated.
            record.DashboardId = record.DashboardId != 0 ? record.DashboardId : seqID++;
            // A new insert is made for each record, so every yielded statement holds exactly one
            // row.
            var ins = Data.S.NewInsert();

            ins.FieldValuePairs.Add(ti.DashboardId, Data.S.Parameter(record.DashboardId));
            ins.FieldValuePairs.Add(ti.AssociateId, Data.S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.Name, Data.S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description, Data.S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.DashboardThemeId, Data.S.Parameter(record.DashboardThemeId));
            ins.FieldValuePairs.Add(ti.Registered, Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, Data.S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.VisibleForAll, Data.S.Parameter(record.VisibleForAll, true));
            ins.FieldValuePairs.Add(ti.VisibleForAssociates, Data.S.Parameter(record.VisibleForAssociates));
            ins.FieldValuePairs.Add(ti.VisibleForGroups, Data.S.Parameter(record.VisibleForGroups));
            ins.FieldValuePairs.Add(ti.PinForAll, Data.S.Parameter(record.PinForAll, true));
            ins.FieldValuePairs.Add(ti.PinForAssociates, Data.S.Parameter(record.PinForAssociates));
            ins.FieldValuePairs.Add(ti.PinForGroups, Data.S.Parameter(record.PinForGroups));
            ins.FieldValuePairs.Add(ti.Columns, Data.S.Parameter(record.Columns));
            ins.FieldValuePairs.Add(ti.Guid, Data.S.Parameter(record.Guid));

            // Control goes back to the consumer after each statement and comes back here for the
            // next record.
            yield return ins;
        }
    }

    /// <summary>
    /// Creates a new <see cref="DashboardRecordData"/> object from the given <paramref name="row"/>.
    /// </summary>
    /// <param name="row">Row to use.</param>
    /// <returns>A new <see cref="DashboardRecordData"/> object build from the given <paramref name="row"/>.</returns>
    public static DashboardRecordData ToRecordData(
        this DashboardRow row)
    {
        // Copies every field from the row one to one. No id is assigned and the database is not
        // touched, so a row with a DashboardId of 0 keeps it until an insert builder runs.
        var rd = new DashboardRecordData {
            DashboardId = row.DashboardId,
            AssociateId = row.AssociateId,
            Name = row.Name,
            Description = row.Description,
            DashboardThemeId = row.DashboardThemeId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            VisibleForAll = row.VisibleForAll,
            VisibleForAssociates = row.VisibleForAssociates,
            VisibleForGroups = row.VisibleForGroups,
            PinForAll = row.PinForAll,
            PinForAssociates = row.PinForAssociates,
            PinForGroups = row.PinForGroups,
            Columns = row.Columns,
            Guid = row.Guid,
        };

        return rd;
    }

    /// <summary>
    /// Retrieves records from the given select.
    /// </summary>
    /// <param name="select">Select to pull records from.</param>
    /// <returns>Records from the given select.</returns>
    public static IEnumerable<DashboardRecordData> FromSelect(
        this Data.SQL.TargetedSelect<CRM.Data.DashboardTableInfo> select)
    {
        // Synchronous counterpart of FromSelectAsync. It requests the same full column list and
        // maps each record through FromRecord.
        foreach (var record in select.Records(select.Table.All))
            yield return record.FromRecord();
    }
}
