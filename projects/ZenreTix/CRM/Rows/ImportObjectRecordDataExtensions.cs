/*
 * Maps the import-object table to and from ImportObjectRecordData. FromSelectAsync streams the
 * rows of a targeted select and turns each one into a record through FromRecord, and ToRecordData
 * copies an ImportObjectRow into the same shape. ToInsertAsync and ToInsertsAsync build Insert
 * statements from records; before adding the column pairs they write a sequence value back into
 * any record whose ImportObjectId is zero, so callers see the final id on the objects they passed
 * in. All eleven columns are listed in the same order in the four mappings, so a new column has to
 * be added in each of them.
 */
#nullable enable
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class ImportObjectRecordDataExtensions
{
    /// <summary>
    /// The attribute has Zomp.SyncMethodGenerator emit a synchronous counterpart of this method as
    /// well; the query selects select.Table.All, so every column FromRecord reads is present in
    /// each record.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ImportObjectRecordData> FromSelectAsync(this
        TargetedSelect<Data.ImportObjectTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static ImportObjectRecordData FromRecord(this TargetedDataRecord<Data.ImportObjectTableInfo> record)
    {
        var ti = record.Table;
        // Each column is unboxed with a direct cast, so the reader value must be exactly that CLR
        // type: a column that comes back as short where int is expected, or a DBNull in any
        // column, throws InvalidCastException.
        return
            new ImportObjectRecordData
            {
                ImportObjectId = (int)record.Reader[ti.ImportObjectId],
                TableId = (short)record.Reader[ti.TableId],
                ShowInGui = (short)record.Reader[ti.ShowInGui],
                Tag = (string)record.Reader[ti.Tag],
                ExtensionOf = (int)record.Reader[ti.ExtensionOf],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                IsBuiltin = (short)record.Reader[ti.IsBuiltin]
            };
    }

    public static async Task<Insert> ToInsertAsync(this ImportObjectRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetImportObjectTableInfo();

        var ins = S.NewInsert();
        // A zero id means "not yet assigned": one value is fetched from the sequence and stored on
        // the record itself, so the caller sees the new id after the await; a non-zero id is used
        // unchanged.
        record.ImportObjectId = record.ImportObjectId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ImportObjectId;
        ins.FieldValuePairs.Add(ti.ImportObjectId, S.Parameter(record.ImportObjectId));
        ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
        ins.FieldValuePairs.Add(ti.ShowInGui, S.Parameter(record.ShowInGui, true));
        ins.FieldValuePairs.Add(ti.Tag, S.Parameter(record.Tag));
        ins.FieldValuePairs.Add(ti.ExtensionOf, S.Parameter(record.ExtensionOf));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ImportObjectRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetImportObjectTableInfo();
        // The records are enumerated twice, once here to count ids still at zero and once in the
        // loop below, so the source must yield the same instances both times for the fetched count
        // to match the records that use it.
        var parameterCount = records.Count(r => r.ImportObjectId == default);
        // One sequence call covers every missing id, and it is skipped when none is missing.
        // Example: five records, two with id 0, fetch two values starting at N; the first zero
        // record then gets N and the second N+1.
        var next = (parameterCount > 0) ? await Sequence.GetNextAsync(ti, parameterCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            record.ImportObjectId = record.ImportObjectId == default ? next++ : record.ImportObjectId;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ImportObjectId, S.Parameter(record.ImportObjectId));
            ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
            ins.FieldValuePairs.Add(ti.ShowInGui, S.Parameter(record.ShowInGui, true));
            ins.FieldValuePairs.Add(ti.Tag, S.Parameter(record.Tag));
            ins.FieldValuePairs.Add(ti.ExtensionOf, S.Parameter(record.ExtensionOf));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));

            // Because this is an async iterator, nothing runs, not even the sequence call, until
            // the result is enumerated, and ids are written back one record at a time as inserts
            // are pulled.
            yield return ins;
        }
    }

    /// <summary>
    /// Plain field copy with no id assignment; an ImportObjectId of 0 stays 0 until one of the
    /// insert builders runs.
    /// </summary>
    public static ImportObjectRecordData ToRecordData(this ImportObjectRow row)
    {
        return
            new ImportObjectRecordData
            {
                ImportObjectId = row.ImportObjectId,
                TableId = row.TableId,
                ShowInGui = row.ShowInGui,
                Tag = row.Tag,
                ExtensionOf = row.ExtensionOf,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                IsBuiltin = row.IsBuiltin
            };
    }
}
