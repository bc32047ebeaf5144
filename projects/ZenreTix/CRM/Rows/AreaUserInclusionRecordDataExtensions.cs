/*
 * Maps area-user inclusion table rows to and from AreaUserInclusionRecordData: it reads records
 * from a targeted select, builds Insert statements from record data, and copies an
 * AreaUserInclusionRow into record data. FromSelectAsync streams each reader record through
 * FromRecord. The insert builders take an id from the table's sequence when a record's id is 0,
 * write it back onto the record, then add one parameter for each of the eight columns. The bulk
 * builder reserves the ids it needs with a single sequence call before building any insert.
 */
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
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// The Row Data Generator generated this file from the :RowData,ext template.
/// You should add extension methods in this file.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class AreaUserInclusionRecordDataExtensions
{
    /// <summary>
    /// Executes the select, and converts the result set into  AreaUserInclusionRecordData structs.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<AreaUserInclusionRecordData> FromSelectAsync(this TargetedSelect<AreaUserInclusionTableInfo> select, CancellationToken cancellationToken = default)
    {
        // select.Table.All requests every column, so FromRecord can read each one through its
        // table info field. The Select projection is lazy, so records are converted only as the
        // caller enumerates them.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Converts a TargetedDataRecord into AreaUserInclusionRecordData.
    /// </summary>
    public static AreaUserInclusionRecordData FromRecord(this TargetedDataRecord<AreaUserInclusionTableInfo> record)
    {
        var ti = record.Table;

        // Each column value is unboxed straight to its CLR type. A DBNull or a value of another
        // type throws InvalidCastException instead of becoming a default, so UpdatedCount must
        // come back as a short and the id columns as int.
        return new AreaUserInclusionRecordData
        {
            AreauserinclusionId = (int)record.Reader[ti.AreauserinclusionId],
            AreaId = (int)record.Reader[ti.AreaId],
            AssociateId = (int)record.Reader[ti.AssociateId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    /// <summary>
    /// Converts AreaUserInclusionRecordData into an Insert object.
    /// Note: It will update the AreauserinclusionId property on the AreaUserInclusionRecordData object if it is generated from the sequence.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this AreaUserInclusionRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetAreaUserInclusionTableInfo();
        var ins = S.NewInsert();

        // A nonzero id is kept, and only 0 triggers a sequence fetch. The new id is written back
        // onto the caller's record so it matches the inserted row; for example, an id of 0 with
        // the sequence returning 42 leaves the record holding 42.
        record.AreauserinclusionId = record.AreauserinclusionId != 0 ? record.AreauserinclusionId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.AreauserinclusionId, S.Parameter(record.AreauserinclusionId));
        ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
        ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// Converts a sequence of AreaUserInclusionRecordData into an sequence of Insert objects.
    /// Note: It will update the AreauserinclusionId property on each AreaUserInclusionRecordData object if it is generated from the sequence.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AreaUserInclusionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetAreaUserInclusionTableInfo();
        // Counting the zero ids first allows one ranged sequence call instead of one call per
        // record. records is enumerated here and again in the loop below, so it must yield the
        // same items in the same order both times.
        var seqCount = records.Count(r => r.AreauserinclusionId == 0);

        if (seqCount > 0)
        {
            // The returned value is used as the first id, and the loop hands out consecutive ids
            // from it. For example, records with ids 0, 7, 0 and a returned start of 100 end up
            // with ids 100, 7 and 101.
            var seqRange = await Sequence.GetNextAsync(ti, seqCount, cancellationToken);
            var seqValue = seqRange;

            foreach (var record in records)
            {
                // Post-increment assigns the current value and then advances it, so the first
                // record with id 0 receives seqRange itself.
                record.AreauserinclusionId = record.AreauserinclusionId != 0 ? record.AreauserinclusionId : seqValue++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.AreauserinclusionId, S.Parameter(record.AreauserinclusionId));
                ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts are yielded one at a time, so a record's id is assigned only when the
                // consumer reaches that record.
                yield return ins;
            }
        }
        else
        {
            // When no id is 0, the sequence is not touched and every id is used unchanged. An
            // empty input reaches this branch and yields nothing.
            foreach (var record in records)
            {
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.AreauserinclusionId, S.Parameter(record.AreauserinclusionId));
                ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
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
    /// Converts an AreaUserInclusionRow into AreaUserInclusionRecordData.
    /// </summary>
    public static AreaUserInclusionRecordData ToRecordData(this AreaUserInclusionRow row)
    {
        // A field-by-field copy. Because these fields are int, short and DateTime values, later
        // changes to the row do not affect the returned data.
        return new AreaUserInclusionRecordData
        {
            AreauserinclusionId = row.AreauserinclusionId,
            AreaId = row.AreaId,
            AssociateId = row.AssociateId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
}
