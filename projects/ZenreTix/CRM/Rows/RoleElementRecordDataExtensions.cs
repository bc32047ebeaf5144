/*
 * Maps role-element table data between reader records, row objects and insert statements.
 * FromSelectAsync and FromSelect read every column of a targeted select and turn each record into
 * data through FromRecord. ToInsertAsync and ToInsertsAsync build parameterized inserts, first
 * filling any zero id from the table's sequence and writing that id back onto the passed record.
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
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class RoleElementRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<RoleElementRecordData> FromSelectAsync(
        this TargetedSelect<RoleElementTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Selecting all columns lets FromRecord read each of the four columns it needs by index.
        return select
            .RecordsAsync(cancellationToken, select.Table.All)
            .Select(
                record => FromRecord(record)
            );
    }

    public static RoleElementRecordData FromRecord(this TargetedDataRecord<RoleElementTableInfo> record)
    {
        var ti = record.Table;
        // Each column value is cast straight to Int32 as it comes from the reader.
        return new RoleElementRecordData
        {
            RoleElementId = (Int32)record.Reader[ti.RoleElementId],
            Role = (Int32)record.Reader[ti.Role],
            ElementProfile = (Int32)record.Reader[ti.ElementProfile],
            CrmRole = (Int32)record.Reader[ti.CrmRole]
        };
    }

    public static async Task<Insert> ToInsertAsync(
        this RoleElementRecordData record,
        CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetRoleElementTableInfo();
        var ins = S.NewInsert();
		// A zero id counts as unassigned and is replaced by one value from the sequence; a nonzero
		// id is kept as given.
		record.RoleElementId = record.RoleElementId is not 0
            ? record.RoleElementId
            : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.RoleElementId, S.Parameter(record.RoleElementId));
        ins.FieldValuePairs.Add(ti.Role, S.Parameter(record.Role));
        ins.FieldValuePairs.Add(ti.ElementProfile, S.Parameter(record.ElementProfile));
        ins.FieldValuePairs.Add(ti.CrmRole, S.Parameter(record.CrmRole));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<RoleElementRecordData> records,
        [System.Runtime.CompilerServices.EnumeratorCancellation]CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetRoleElementTableInfo();
        // Zero ids are counted first so a single sequence call reserves them all. For example, ids
        // 0, 7, 0 reserve two values from start N and get N, 7, N+1.
        var noOfEmptylyIds = records.Count(r=> r.RoleElementId == 0);
        // If no id is zero, no sequence call is made, and the 0 start value is never handed out.
        var sequenceStartingPoint = noOfEmptylyIds > 0 ? await Sequence.GetNextAsync(ti, noOfEmptylyIds, cancellationToken ) : 0;

		foreach (var record in records)
	    {
          record.RoleElementId = record.RoleElementId is not 0
              ? record.RoleElementId
              : sequenceStartingPoint++;
          var ins = S.NewInsert();
          ins.FieldValuePairs.Add(ti.RoleElementId, S.Parameter(record.RoleElementId));
          ins.FieldValuePairs.Add(ti.Role, S.Parameter(record.Role));
          ins.FieldValuePairs.Add(ti.ElementProfile, S.Parameter(record.ElementProfile));
          ins.FieldValuePairs.Add(ti.CrmRole, S.Parameter(record.CrmRole));
          // Inserts are yielded lazily, so ids are written back only as the caller enumerates.
          yield return ins;
	    }
    }

    /// <summary>
    /// Copies the four column values of the row into a new data object.
    /// </summary>
    public static RoleElementRecordData ToRecordData(this RoleElementRow row)
    {
        return new RoleElementRecordData
        {
            RoleElementId = row.RoleElementId,
            Role = row.Role,
            ElementProfile = row.ElementProfile,
            CrmRole = row.CrmRole
        };
    }

    public static IEnumerable<RoleElementRecordData> FromSelect(this TargetedSelect<RoleElementTableInfo> select)
    {
        return select
            .Records(select.Table.All)
            .Select(record => FromRecord(record));
    }
}
