/*
 * Converts form-field-restriction data between database reader rows, a plain record-data object
 * and parameterized SQL inserts. Reading goes through FromSelectAsync, which selects every column
 * and maps each row with FromRecord. Writing goes through ToInsertAsync for one record or
 * ToInsertsAsync for many; each replaces a zero id with a sequence value and writes it back into
 * the caller's record. ToRecordData copies an in-memory row object into the same record-data
 * shape, and the CreateSyncVersion attribute has the generator emit a synchronous counterpart of
 * the read method.
 */
using System.Collections.Generic;
using System.Linq;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class FormFieldRestrictionRecordDataExtensions
{
    [CreateSyncVersion (OmitNullableDirective = true)]
    public static IAsyncEnumerable<FormFieldRestrictionRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.FormFieldRestrictionTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All requests every column, since FromRecord reads each column
        // through its table info key.
        var records = select.RecordsAsync (cancellationToken, select.Table.All);

        // The mapping is lazy, so rows are converted only as the caller enumerates the async
        // sequence.
        return records.Select (record => FromRecord (record));
    }

    public static FormFieldRestrictionRecordData FromRecord (this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.FormFieldRestrictionTableInfo> record)
    {
        var table = record.Table;

        // Each direct cast unboxes the reader value, so a DBNull in any column, or a value of
        // another boxed type, throws InvalidCastException.
        return new FormFieldRestrictionRecordData
        {
            FormFieldRestrictionId = (int)record.Reader[table.FormFieldRestrictionId],
            FieldIdentifier = (string)record.Reader[table.FieldIdentifier],
            FieldRestriction = (ZenreTix.Data.FormFieldRestrictionType)(short)record.Reader[table.FieldRestriction],
            Registered = (System.DateTime)record.Reader[table.Registered],
            RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[table.Updated],
            UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[table.UpdatedCount]
        };
    }

    public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this FormFieldRestrictionRecordData record, System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetFormFieldRestrictionTableInfo ();

        var ins = ZenreTix.Data.S.NewInsert ();
        
        // Zero means no id yet, so the next sequence value is assigned and stored on the caller's
        // record; a nonzero id is kept as given.
        record.FormFieldRestrictionId = record.FormFieldRestrictionId == 0
            ? await ZenreTix.Data.Sequence.GetNextAsync (ti, cancellationToken)
            : record.FormFieldRestrictionId;

        // primary keys first (needed for speedies)
        ins.FieldValuePairs.Add (ti.FormFieldRestrictionId, ZenreTix.Data.S.Parameter (record.FormFieldRestrictionId));

        ins.FieldValuePairs.Add (ti.FieldIdentifier, ZenreTix.Data.S.Parameter (record.FieldIdentifier));
        ins.FieldValuePairs.Add (ti.FieldRestriction, ZenreTix.Data.S.Parameter (record.FieldRestriction));
        ins.FieldValuePairs.Add (ti.Registered, ZenreTix.Data.S.Parameter (record.Registered));
        ins.FieldValuePairs.Add (ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter (record.RegisteredAssociateId));
        ins.FieldValuePairs.Add (ti.Updated, ZenreTix.Data.S.Parameter (record.Updated));
        ins.FieldValuePairs.Add (ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter (record.UpdatedAssociateId));
        ins.FieldValuePairs.Add (ti.UpdatedCount, ZenreTix.Data.S.Parameter (record.UpdatedCount, true));

        return ins;
    }

    public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync (
        this IEnumerable<FormFieldRestrictionRecordData> records,
        [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetFormFieldRestrictionTableInfo ();
        
        // The records are enumerated twice, here and in the loop, so the sequence must yield the
        // same items both times.
        var idlessRecordCount = records.Count (r => r.FormFieldRestrictionId == 0);

        // One sequence call covers all id-less records, and the loop hands out ids from the
        // returned value upward. For example, with ids 0, 7, 0 the count is 2; if the call returns
        // 100, the records end up with 100, 7 and 101.
        var nextId = idlessRecordCount > 0
            ? await ZenreTix.Data.Sequence.GetNextAsync (ti, idlessRecordCount, cancellationToken)
            : 0;

        foreach (var record in records)
        {
            record.FormFieldRestrictionId = record.FormFieldRestrictionId == 0
                ? nextId++
                : record.FormFieldRestrictionId;

            // Inserts are yielded one at a time, so the sequence call and the id write-backs
            // happen only as the caller enumerates.
            var ins = ZenreTix.Data.S.NewInsert ();

            // primary keys first (needed for speedies)
            ins.FieldValuePairs.Add (ti.FormFieldRestrictionId, ZenreTix.Data.S.Parameter (record.FormFieldRestrictionId));

            ins.FieldValuePairs.Add (ti.FieldIdentifier, ZenreTix.Data.S.Parameter (record.FieldIdentifier));
            ins.FieldValuePairs.Add (ti.FieldRestriction, ZenreTix.Data.S.Parameter (record.FieldRestriction));
            ins.FieldValuePairs.Add (ti.Registered, ZenreTix.Data.S.Parameter (record.Registered));
            ins.FieldValuePairs.Add (ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter (record.RegisteredAssociateId));
            ins.FieldValuePairs.Add (ti.Updated, ZenreTix.Data.S.Parameter (record.Updated));
            ins.FieldValuePairs.Add (ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter (record.UpdatedAssociateId));
            ins.FieldValuePairs.Add (ti.UpdatedCount, ZenreTix.Data.S.Parameter (record.UpdatedCount, true));

            yield return ins;
        }
    }

    /// <summary>
    /// Copies each field one-to-one with no id assignment, so a zero id stays zero until an insert
    /// method runs.
    /// </summary>
    public static FormFieldRestrictionRecordData ToRecordData(this FormFieldRestrictionRow row)
    {
        return new FormFieldRestrictionRecordData()
        {
            FormFieldRestrictionId = row.FormFieldRestrictionId,
            FieldIdentifier = row.FieldIdentifier,
            FieldRestriction = row.FieldRestriction,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
}
