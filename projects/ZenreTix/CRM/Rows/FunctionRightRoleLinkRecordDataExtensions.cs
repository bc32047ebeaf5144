/*
 * Converts between function-right-role link table records, row objects and insert statements.
 * FromSelectAsync streams query results through FromRecord, and ToRecordData copies a row object
 * into the same record shape. ToInsertAsync and ToInsertsAsync turn records into parameterised
 * inserts. Both insert builders fill a zero FunctionRightRoleLinkId from the table's sequence and
 * write it back into the caller's record, so the record then carries the id it will be stored
 * with.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class FunctionRightRoleLinkRecordDataExtensions
{
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<FunctionRightRoleLinkRecordData> FromSelectAsync(this TargetedSelect<FunctionRightRoleLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selects every column of the table so FromRecord can read each field; the mapping is
        // lazy, so no record is read until the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    public static FunctionRightRoleLinkRecordData FromRecord(this TargetedDataRecord<FunctionRightRoleLinkTableInfo> record)
    {
        var t = record.Table;
        // Each value is unboxed with a direct cast, so the reader must hand back exactly an int,
        // string, DateTime or short for the matching column; a boxed value of another type, such
        // as a wider integer, throws InvalidCastException rather than being converted.
        return new FunctionRightRoleLinkRecordData
        {
            FunctionRightRoleLinkId = (int)record.Reader[t.FunctionRightRoleLinkId],
            RoleId = (int)record.Reader[t.RoleId],
            FunctionRightId = (int)record.Reader[t.FunctionRightId],
            EncryptedCheck = (string)record.Reader[t.EncryptedCheck],
            Registered = (DateTime)record.Reader[t.Registered],
            RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[t.Updated],
            UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[t.UpdatedCount]
        };
    }

    public static async Task<Insert> ToInsertAsync(this FunctionRightRoleLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetFunctionRightRoleLinkTableInfo();

        var ins = S.NewInsert();

        // Zero marks a record without an id, so one value is drawn from the table's sequence and
        // stored back on the record, where the caller sees it; a nonzero id is inserted unchanged.
        if (record.FunctionRightRoleLinkId == 0)
        {
            record.FunctionRightRoleLinkId = await Sequence.GetNextAsync(ti, cancellationToken);
        }
        ins.FieldValuePairs.Add(ti.FunctionRightRoleLinkId, S.Parameter(record.FunctionRightRoleLinkId));
        ins.FieldValuePairs.Add(ti.RoleId, S.Parameter(record.RoleId));
        ins.FieldValuePairs.Add(ti.FunctionRightId, S.Parameter(record.FunctionRightId));
        ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// As an async iterator, nothing runs until the result is enumerated: the sequence is called on
    /// the first step, and each insert is built only as the consumer pulls it.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<FunctionRightRoleLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetFunctionRightRoleLinkTableInfo();

        // Counts the records needing an id so the whole block is reserved with one sequence call
        // rather than one per record; the pattern binds count only when it is above zero.
        if (records.Count(r => r.FunctionRightRoleLinkId == 0) is > 0 and var count)
        {
            // The returned value is used as the first of count consecutive ids. For records with
            // ids 0, 7, 0 and a returned 100, the first record gets 100, the second keeps 7 and
            // the third gets 101.
            var first = await Sequence.GetNextAsync(ti, count, cancellationToken);
            foreach (var record in records)
            {
                // Ids are handed out in enumeration order, and each is written back to the record
                // before its insert is built.
                record.FunctionRightRoleLinkId = record.FunctionRightRoleLinkId == 0 ? first++ : record.FunctionRightRoleLinkId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.FunctionRightRoleLinkId, S.Parameter(record.FunctionRightRoleLinkId));
                ins.FieldValuePairs.Add(ti.RoleId, S.Parameter(record.RoleId));
                ins.FieldValuePairs.Add(ti.FunctionRightId, S.Parameter(record.FunctionRightId));
                ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }
        else
        {
            // No record has a zero id, so no sequence call is made and every id is inserted as
            // given.
            foreach (var record in records)
            {
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.FunctionRightRoleLinkId, S.Parameter(record.FunctionRightRoleLinkId));
                ins.FieldValuePairs.Add(ti.RoleId, S.Parameter(record.RoleId));
                ins.FieldValuePairs.Add(ti.FunctionRightId, S.Parameter(record.FunctionRightId));
                ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }
    }

    /// <summary>
    /// Copies each field of the row into a new record object, which ToInsertAsync can turn into an
    /// insert.
    /// </summary>
    public static FunctionRightRoleLinkRecordData ToRecordData(this FunctionRightRoleLinkRow row)
    {
        return new FunctionRightRoleLinkRecordData()
        {
            FunctionRightRoleLinkId = row.FunctionRightRoleLinkId,
            RoleId = row.RoleId,
            FunctionRightId = row.FunctionRightId,
            EncryptedCheck = row.EncryptedCheck,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
