// This is generated code. To make changes, update the template instead and run 'GenerateRecordDataAccess'
// hash:eaff756b71912f8cfad60eaa5b355a39

using ZenreTix.CRM.Data;
using System.Linq;

namespace ZenreTix.CRM.Rows;
#nullable enable


[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class EjpackageRecordDataExtensions
{
    /// <summary>
    /// Run the Select and return a list of EjpackageRecordData records.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static System.Collections.Generic.IAsyncEnumerable<EjpackageRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.EjpackageTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
    {
        // Each record is mapped through FromRecord as the async sequence is enumerated. Selecting
        // select.Table.All ensures that every column FromRecord reads is part of the query.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Convert a select result record to an EjpackageRecordData instance.
    /// </summary>
    public static EjpackageRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.EjpackageTableInfo> record)
    {
        // The record's own table info supplies the column objects used as reader keys, so values
        // are looked up by column rather than by position.
        var ti = record.Table;
        // Each value is cast straight to the field's type, so the type the reader returns for a
        // column must match the cast exactly (Locked as short, UploadedAt as DateTime), or the
        // cast fails for that field.
        return new EjpackageRecordData
        {
            EjpackageId = (int)record.Reader[ti.EjpackageId],
            Name = (string)record.Reader[ti.Name],
            EjVersion = (string)record.Reader[ti.EjVersion],
            PackageVersion = (string)record.Reader[ti.PackageVersion],
            Description = (string)record.Reader[ti.Description],
            AttachmentId = (int)record.Reader[ti.AttachmentId],
            UploadedAt = (System.DateTime)record.Reader[ti.UploadedAt],
            UploadedBy = (int)record.Reader[ti.UploadedBy],
            InstallScript = (string)record.Reader[ti.InstallScript],
            Locked = (short)record.Reader[ti.Locked]
        };
    }

    /// <summary>
    /// Create an Insert command from the record data.
    /// </summary>
    public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this EjpackageRecordData record, System.Threading.CancellationToken cancellationToken = default)
    {
        // The same table info provides the column keys for the insert and the sequence used for
        // new ids.
        var ti = ZenreTix.Data.TablesInfo.GetEjpackageTableInfo();

        var ins = ZenreTix.Data.S.NewInsert();
        // An id of 0 means the record has none yet. For example, 0 is replaced by the next
        // sequence value, while 42 is kept. The record is changed in place, so afterwards the
        // caller's object holds the id the insert will write.
        record.EjpackageId = record.EjpackageId is 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken): record.EjpackageId;
        ins.FieldValuePairs.Add(ti.EjpackageId, ZenreTix.Data.S.Parameter(record.EjpackageId));
        ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.EjVersion, ZenreTix.Data.S.Parameter(record.EjVersion));
        ins.FieldValuePairs.Add(ti.PackageVersion, ZenreTix.Data.S.Parameter(record.PackageVersion));
        ins.FieldValuePairs.Add(ti.Description, ZenreTix.Data.S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.AttachmentId, ZenreTix.Data.S.Parameter(record.AttachmentId));
        ins.FieldValuePairs.Add(ti.UploadedAt, ZenreTix.Data.S.Parameter(record.UploadedAt));
        ins.FieldValuePairs.Add(ti.UploadedBy, ZenreTix.Data.S.Parameter(record.UploadedBy));
        ins.FieldValuePairs.Add(ti.InstallScript, ZenreTix.Data.S.Parameter(record.InstallScript));
        // Locked is the only field whose parameter is built with the extra true argument.
        ins.FieldValuePairs.Add(ti.Locked, ZenreTix.Data.S.Parameter(record.Locked, true)); //-- Not null
        return ins;
    }

    /// <summary>
    /// Create an ienumerable of Insert commands for the result record(s).
    /// </summary>
    public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<EjpackageRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetEjpackageTableInfo();

        // Counting the records without an id first lets a single sequence call reserve ids for the
        // whole batch. records is enumerated here and again in the loop, so it must yield the same
        // objects both times for the assigned ids to stick.
        var newIDsNeeded = records.Count(r => r.EjpackageId == 0);
        // When every record already has an id, the sequence is not called and nextId stays 0,
        // unused.
        var nextId = newIDsNeeded > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, newIDsNeeded, cancellationToken) : 0;
        foreach (var record in records)
        {
            // Missing ids are handed out consecutively from the value returned above. For example,
            // records with ids 0, 7, 0 and nextId 100 end up with 100, 7, 101.
            record.EjpackageId = record.EjpackageId == 0 ? nextId++ : record.EjpackageId;
            var ins = ZenreTix.Data.S.NewInsert();
            ins.FieldValuePairs.Add(ti.EjpackageId, ZenreTix.Data.S.Parameter(record.EjpackageId));
            ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.EjVersion, ZenreTix.Data.S.Parameter(record.EjVersion));
            ins.FieldValuePairs.Add(ti.PackageVersion, ZenreTix.Data.S.Parameter(record.PackageVersion));
            ins.FieldValuePairs.Add(ti.Description, ZenreTix.Data.S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.AttachmentId, ZenreTix.Data.S.Parameter(record.AttachmentId));
            ins.FieldValuePairs.Add(ti.UploadedAt, ZenreTix.Data.S.Parameter(record.UploadedAt));
            ins.FieldValuePairs.Add(ti.UploadedBy, ZenreTix.Data.S.Parameter(record.UploadedBy));
            ins.FieldValuePairs.Add(ti.InstallScript, ZenreTix.Data.S.Parameter(record.InstallScript));
            ins.FieldValuePairs.Add(ti.Locked, ZenreTix.Data.S.Parameter(record.Locked, true)); //-- Not null
            // Inserts are produced one at a time as the consumer iterates. Because of
            // EnumeratorCancellation, a token supplied through WithCancellation reaches the
            // sequence call above.
            yield return ins;
        }
    }

    /// <summary>
    /// Convert an EjpackageRow to a record data structure.
    /// </summary>
    public static EjpackageRecordData ToRecordData(this EjpackageRow row)
    {
        // A plain field-by-field copy with no database access. EjpackageId is copied as is, so a
        // row with id 0 gives data that ToInsertAsync or ToInsertsAsync will assign a new id to.
        var data = new EjpackageRecordData
        {
            EjpackageId = row.EjpackageId,
            Name = row.Name,
            EjVersion = row.EjVersion,
            PackageVersion = row.PackageVersion,
            Description = row.Description,
            AttachmentId = row.AttachmentId,
            UploadedAt = row.UploadedAt,
            UploadedBy = row.UploadedBy,
            InstallScript = row.InstallScript,
            Locked = row.Locked
        }
        ;

        return data;
    }
#nullable disable
}
