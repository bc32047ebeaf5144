namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

[ExcludeFromCodeCoverage]
public static partial class CacheInvalidationRecordDataExtensions
{
    /// <summary>
    /// The generator emits a synchronous FromSelect twin from this method, so any change here also
    /// changes the sync version.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<CacheInvalidationRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<CacheInvalidationTableInfo> @select,
        CancellationToken cancellationToken = default)
    {
        // Selecting all columns is needed because FromRecord reads every field of the table info
        // by name.
        return @select.RecordsAsync(cancellationToken, @select.Table.All)
            .Select(@record => @record.FromRecord());
    }

    /// <summary>
    /// Gets a record of type CacheInvalidationRecordData from a data reader of type CacheInvalidationTableInfo.
    /// Used when you want a record of data and know the type of the parameter (at compile time). This method might
    /// be a good one to use in the Select(record => ...) command in Linq as it converts a given record to the type
    /// of record that you want it to become.
    /// </summary>
    public static CacheInvalidationRecordData FromRecord(this TargetedDataRecord<CacheInvalidationTableInfo> record)
    {
        // Each column is cast directly, so a DBNull value in any column throws an
        // InvalidCastException instead of producing null or a default.
        CacheInvalidationTableInfo info = record.Table;
        return new CacheInvalidationRecordData
        {
            CacheInvalidationId = (int)record.Reader[info.CacheInvalidationId],
            Name = (string)record.Reader[info.Name],
            Generation = (int)record.Reader[info.Generation],
            LastChange = (DateTime)record.Reader[info.LastChange],
            LastChangeMachine = (string)record.Reader[info.LastChangeMachine],
            FirstChange = (DateTime)record.Reader[info.FirstChange]
        };
    }

    /// <summary>
    /// Creates a ZenreTix.Data.SQL.Insert from the given record.
    /// </summary>
    /// <param name="record">The data for the insert query.</param>
    public static async Task<Insert> ToInsertAsync(this CacheInvalidationRecordData record, CancellationToken cancellationToken = default)
    {
        CacheInvalidationTableInfo ti = TablesInfo.GetCacheInvalidationTableInfo();
        Insert ins = S.NewInsert();
        // An id of zero means the record has no id yet, and a fresh sequence value is written back
        // into the record so the caller sees the id that was inserted.
        record.CacheInvalidationId = record.CacheInvalidationId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.CacheInvalidationId;
        ins.FieldValuePairs.Add(ti.CacheInvalidationId, S.Parameter(record.CacheInvalidationId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Generation, S.Parameter(record.Generation));
        ins.FieldValuePairs.Add(ti.LastChange, S.Parameter(record.LastChange));
        ins.FieldValuePairs.Add(ti.LastChangeMachine, S.Parameter(record.LastChangeMachine));
        ins.FieldValuePairs.Add(ti.FirstChange, S.Parameter(record.FirstChange));
        return ins;
    }

    /// <summary/>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CacheInvalidationRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        CacheInvalidationTableInfo ti = TablesInfo.GetCacheInvalidationTableInfo();
        // Only records with id zero use a sequence value, so the sequence is asked once for
        // exactly that many ids, and an empty or fully numbered input never touches it.
        int i = records.Count(r => r.CacheInvalidationId == 0);
        // Ids are handed out from the returned starting value upward, so three unnumbered records
        // that receive a start of 100 get 100, 101 and 102 in enumeration order.
        int nextId = i > 0 ? await Sequence.GetNextAsync(ti, i, cancellationToken) : 0;
        // The records are enumerated a second time after the Count, so the source must give the
        // same sequence both times.
        foreach (CacheInvalidationRecordData @record in records)
        {
            // Records that already have an id keep it and do not advance nextId.
            record.CacheInvalidationId = record.CacheInvalidationId == 0 ? nextId++ : record.CacheInvalidationId;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.CacheInvalidationId, S.Parameter(record.CacheInvalidationId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Generation, S.Parameter(record.Generation));
            ins.FieldValuePairs.Add(ti.LastChange, S.Parameter(record.LastChange));
            ins.FieldValuePairs.Add(ti.LastChangeMachine, S.Parameter(record.LastChangeMachine));
            ins.FieldValuePairs.Add(ti.FirstChange, S.Parameter(record.FirstChange));
            yield return ins;
        }
    }

    /// <summary>
    /// Gets a record of type CacheInvalidationRecordData from a data row of type CacheInvalidationRow.
    /// Used when you want a record of data and know the type of the parameter (at compile time).
    /// </summary>
    /// <param name="row">The row that has all the data in it.</param>
    /// <returns>A new instance of the type CacheInvalidationRecordData based on the given row.</returns>
    public static CacheInvalidationRecordData ToRecordData(this CacheInvalidationRow row)
    {
        // This is a field-by-field copy into a new record, so later changes to the record leave
        // the row untouched.
        return new CacheInvalidationRecordData
        {
            CacheInvalidationId = row.CacheInvalidationId,
            Name = row.Name,
            Generation = row.Generation,
            LastChange = row.LastChange,
            LastChangeMachine = row.LastChangeMachine,
            FirstChange = row.FirstChange
        };
    }
}
