/*
 * Converts DocTmplGroupLink data between database reads, row objects and parameterised SQL
 * inserts. Selects read every column and map each record to a record-data object, and rows copy
 * field by field into the same shape. Both insert builders treat an id of 0 as unassigned, take a
 * value from the table's sequence and write it back into the record, so callers see the final key
 * once the insert is built.
 */
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Enums;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class DocTmplGroupLinkRecordDataExtensions
{
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<DocTmplGroupLinkRecordData> FromSelectAsync(this TargetedSelect<DocTmplGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Every column is selected so that FromRecord can read each field through its column in
        // the table info.
        var args = select.Table.All;

        // Mapping is lazy: each record is converted only as the returned sequence is enumerated.
        return select.RecordsAsync(cancellationToken, args).Select(record => record.FromRecord());
    }

    public static DocTmplGroupLinkRecordData FromRecord(this TargetedDataRecord<DocTmplGroupLinkTableInfo> record)
    {
        var ti = record.Table;

        // Each reader value is cast straight to the property's type, so a value of any other type
        // makes the cast throw instead of yielding a default.
        DocTmplGroupLinkRecordData rd = new DocTmplGroupLinkRecordData{

            DoctmplgrouplinkId = (int)record.Reader[ti.DoctmplgrouplinkId],
            DocTmplId = (int)record.Reader[ti.DocTmplId],
            GroupId = (int)record.Reader[ti.GroupId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]};

        return rd;
    }

    public async static Task< Insert> ToInsertAsync(this DocTmplGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
        DocTmplGroupLinkTableInfo ti = TablesInfo.GetDocTmplGroupLinkTableInfo();
        Insert ins = S.NewInsert();

        // A nonzero id is kept as given; only 0 draws a new sequence value, which is stored on the
        // record itself, not just in the insert.
        record.DoctmplgrouplinkId = record.DoctmplgrouplinkId == 0
            ? await Sequence.GetNextAsync(ti, cancellationToken)
            : record.DoctmplgrouplinkId;
        ins.FieldValuePairs.Add(ti.DoctmplgrouplinkId, S.Parameter(record.DoctmplgrouplinkId));
        ins.FieldValuePairs.Add(ti.DocTmplId, S.Parameter(record.DocTmplId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DocTmplGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
    {
        DocTmplGroupLinkTableInfo ti = TablesInfo.GetDocTmplGroupLinkTableInfo();
        // Counting the records without an id first lets one sequence call reserve them all;
        // records is enumerated here and again below, so the same objects must come back both
        // times for the ids to stick.
        var missingIdCount = records.Count(r => r.DoctmplgrouplinkId == 0);
        // The returned value is used as the first of a consecutive block: for ids 0, 7, 0 and a
        // returned 100, the records get 100, 7 and 101.
        var autonumber = missingIdCount > 0
            ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken)
            : 0;
        // Ids are assigned only as each insert is pulled, so records after the point where
        // enumeration stops keep an id of 0.
        foreach (var record in records)
        {
            record.DoctmplgrouplinkId = record.DoctmplgrouplinkId == 0
                ? autonumber++
                : record.DoctmplgrouplinkId;
            Insert ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.DoctmplgrouplinkId, S.Parameter(record.DoctmplgrouplinkId));
            ins.FieldValuePairs.Add(ti.DocTmplId, S.Parameter(record.DocTmplId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }
    /// <summary>
    /// Plain field copy with no sequence lookup, so a row's id of 0 stays 0 until an insert is
    /// built.
    /// </summary>
    public static DocTmplGroupLinkRecordData ToRecordData(this DocTmplGroupLinkRow row)
    {
        DocTmplGroupLinkRecordData rd = new DocTmplGroupLinkRecordData{
                    DoctmplgrouplinkId = row.DoctmplgrouplinkId,
                    DocTmplId = row.DocTmplId,
                    GroupId = row.GroupId,
                    Registered = row.Registered,
                    RegisteredAssociateId = row.RegisteredAssociateId,
                    Updated = row.Updated,
                    UpdatedAssociateId = row.UpdatedAssociateId,
                    UpdatedCount = row.UpdatedCount};

        return rd;
    }
}
