/*
 * Moves ext field data between database reader records, lightweight ExtFieldRecordData objects and
 * Insert statements. Reads go through FromSelectAsync, which asks for every column of the table
 * and turns each record into an object through FromRecord. Writes go through ToInsertAsync or
 * ToInsertsAsync. These give an id from the table's sequence to any record whose id is 0, then
 * build parameterised column/value pairs. Both insert methods write the chosen id back into the
 * caller's record object.
 */
#nullable disable
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Extension methods for the ExtFieldRecordData class to read
/// and write data to disk.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class ExtFieldRecordDataExtensions
{
    /// <summary> Creates a single ExtFieldRecordData and an async Database reader from a TargetedSelect object. </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ExtFieldRecordData> FromSelectAsync(this TargetedSelect<ExtFieldTableInfo> select, CancellationToken cancellationToken = default) =>
        select.RecordsAsync(cancellationToken, [.. select.Table.All]).Select(record => record.FromRecord());

    /// <summary> Creates a single ExtFieldRecordData from a raw Database record. </summary>
    public static ExtFieldRecordData FromRecord(this TargetedDataRecord<ExtFieldTableInfo> record)
    {
        // Values are unboxed by direct cast, so each column must come back as exactly the type
        // named here; a null or a value of any other type throws instead of falling back to a
        // default.
        ExtFieldTableInfo ti = record.Table;
        return new()
        {
            ExtFieldId = (int) record.Reader[ti.ExtFieldId],
            ExtTable = (int) record.Reader[ti.ExtTable],
            SeqOrder = (int) record.Reader[ti.SeqOrder],
            Name = (string) record.Reader[ti.Name],
            Target = (string) record.Reader[ti.Target],
            Flags = (int) record.Reader[ti.Flags],
            Datatype = (int) record.Reader[ti.Datatype],
        };
    }

    /// <summary> Converts the ExtFieldRecordData to an Insert object that can be sent to the database server. </summary>
    public static async Task<Insert> ToInsertAsync(this ExtFieldRecordData record, CancellationToken cancellationToken = default)
    {
        // The insert uses the ExtFieldTableInfo from TablesInfo, not a table taken from the
        // record.
        ExtFieldTableInfo ti = TablesInfo.GetExtFieldTableInfo();
        Insert ins = NewInsert();
        // An id of 0 means not yet assigned. One sequence value is fetched and stored back into
        // the record, so the caller sees the new id. A non-zero id is kept as given.
        record.ExtFieldId = record.ExtFieldId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ExtFieldId;
        // Every column, the id included, is bound as a parameter rather than written into the SQL
        // as a literal.
        ins.FieldValuePairs.Add(ti.ExtFieldId, Parameter(record.ExtFieldId));
        ins.FieldValuePairs.Add(ti.ExtTable, Parameter(record.ExtTable));
        ins.FieldValuePairs.Add(ti.SeqOrder, Parameter(record.SeqOrder));
        ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Target, Parameter(record.Target));
        ins.FieldValuePairs.Add(ti.Flags, Parameter(record.Flags));
        ins.FieldValuePairs.Add(ti.Datatype, Parameter(record.Datatype));
        return ins;
    }

    /// <summary> Efficiently converts a batch of ExtFieldRecordData objects to Insert objects. </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExtFieldRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Ids for the whole batch are reserved in a single sequence request instead of one request
        // per record.
        ExtFieldTableInfo ti = TablesInfo.GetExtFieldTableInfo();

        // The records are enumerated twice, once here and once in the loop. The sequence must
        // therefore yield the same objects both times, or the count and the ids handed out will
        // not match.
        var newIdsCount = records.Count(r => r.ExtFieldId == 0);
        // The returned value is used as the first of newIdsCount consecutive ids. Example: ids 0,
        // 17, 0 give a count of 2. If this returns 100, the records become 100, 17 and 101. When
        // no record needs an id, the sequence isn't called.
        int nextId = newIdsCount > 0 ? await Sequence.GetNextAsync(ti, newIdsCount, cancellationToken) : 0;
        // The post-increment hands out the current value and then moves on to the next one.
        var newId = () => nextId++;

        foreach (var record in records)
        {
            // Ids are assigned lazily, as the caller pulls each Insert. If enumeration stops
            // early, the remaining records keep id 0 even though ids were reserved for them.
            record.ExtFieldId = record.ExtFieldId == 0 ? newId() : record.ExtFieldId;
            Insert ins = NewInsert();
            ins.FieldValuePairs.Add(ti.ExtFieldId, Parameter(record.ExtFieldId));
            ins.FieldValuePairs.Add(ti.ExtTable, Parameter(record.ExtTable));
            ins.FieldValuePairs.Add(ti.SeqOrder, Parameter(record.SeqOrder));
            ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Target, Parameter(record.Target));
            ins.FieldValuePairs.Add(ti.Flags, Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.Datatype, Parameter(record.Datatype));
            yield return ins;
        }
    }

    /// <summary>
    /// Converts a database row object to a lightweight record.
    /// </summary>
    public static ExtFieldRecordData ToRecordData(this ExtFieldRow row)
        => new()
        {
            ExtFieldId = row.ExtFieldId,
            ExtTable = row.ExtTable,
            SeqOrder = row.SeqOrder,  
            Name = row.Name,  
            Target = row.Target,  
            Flags = row.Flags,  
            Datatype = row.Datatype,  
        };
}
