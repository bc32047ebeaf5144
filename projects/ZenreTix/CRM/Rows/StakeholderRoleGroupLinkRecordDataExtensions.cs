/*
 * Converts stakeholder-role-group-link data between database reader records,
 * StakeholderRoleGroupLinkRecordData objects, Insert statements and StakeholderRoleGroupLinkRow
 * objects. FromSelectAsync and FromSelect read a select by calling FromRecord once per record.
 * ToInsertAsync and ToInsertsAsync work the other way, first giving any record with a zero id a
 * value from Sequence. The id written into each insert is also stored back on the record object,
 * so the caller can read it after building the statement.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using Zomp.SyncMethodGenerator;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

[ExcludeFromCodeCoverage]
public static class StakeholderRoleGroupLinkRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<StakeholderRoleGroupLinkRecordData> FromSelectAsync(this TargetedSelect<StakeholderRoleGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requests every column of the table through select.Table.All, so FromRecord can read all
        // eight fields; each record is converted as it is reached in the loop.
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        }
    }

    public static StakeholderRoleGroupLinkRecordData FromRecord(this TargetedDataRecord<StakeholderRoleGroupLinkTableInfo> record)
    {
        var ti = record.Table;
        
        // Each column is unboxed by a direct cast, so the reader must return exactly that type
        // (ids as int, UpdatedCount as short). Any other value, including a DBNull, throws
        // InvalidCastException.
        var newRecord = new StakeholderRoleGroupLinkRecordData()
        {
            StakeholderRoleGroupLinkId = (int)record.Reader[ti.StakeholderRoleGroupLinkId],
            StakeholderRoleId = (int)record.Reader[ti.StakeholderRoleId],
            GroupId = (int)record.Reader[ti.GroupId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
    };
        
        return newRecord;
    }

    public static async Task<Insert> ToInsertAsync(this StakeholderRoleGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetStakeholderRoleGroupLinkTableInfo();
        var ins = S.NewInsert();
        
        // A nonzero id is kept as given. Only zero counts as unassigned and pulls one value from
        // the sequence for this table, and the result is written back to the record before the
        // parameter is built.
        record.StakeholderRoleGroupLinkId = (record.StakeholderRoleGroupLinkId != 0) ? record.StakeholderRoleGroupLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.StakeholderRoleGroupLinkId, S.Parameter(record.StakeholderRoleGroupLinkId));
        ins.FieldValuePairs.Add(ti.StakeholderRoleId, S.Parameter(record.StakeholderRoleId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<StakeholderRoleGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Assign ids to all records that have none
        var ti = TablesInfo.GetStakeholderRoleGroupLinkTableInfo();
        // Zero marks a record without an id. The sequence is enumerated here to count those
        // records and again in the loop below.
        var recordsWithoutId = records.Count(r => r.StakeholderRoleGroupLinkId == 0);
        // One sequence call reserves the whole block, and the loop treats the returned value as
        // the first of consecutive ids. When no record lacks an id, the sequence is not called and
        // the 0 is never used.
        var firstAssignedId = recordsWithoutId > 0 ? await Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken) : 0;        

        foreach(var record in records)
        {
            // Example: ids 0, 7, 0 give a count of 2; if the sequence returns 100, the records
            // become 100, 7, 101.
            record.StakeholderRoleGroupLinkId = (record.StakeholderRoleGroupLinkId != 0) ? record.StakeholderRoleGroupLinkId : firstAssignedId++;
            
            var ins = S.NewInsert();
        
            ins.FieldValuePairs.Add(ti.StakeholderRoleGroupLinkId, S.Parameter(record.StakeholderRoleGroupLinkId));
            ins.FieldValuePairs.Add(ti.StakeholderRoleId, S.Parameter(record.StakeholderRoleId));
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
    /// Copies the eight columns one to one, with no id assignment and no database access.
    /// </summary>
    public static StakeholderRoleGroupLinkRecordData ToRecordData(this StakeholderRoleGroupLinkRow row) => new StakeholderRoleGroupLinkRecordData
    {
        StakeholderRoleGroupLinkId = row.StakeholderRoleGroupLinkId,
        StakeholderRoleId = row.StakeholderRoleId,
        GroupId = row.GroupId,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount,
    };
    
    // Sync mirror methods
    public static IEnumerable<StakeholderRoleGroupLinkRecordData> FromSelect(this TargetedSelect<StakeholderRoleGroupLinkTableInfo> select)
    {
        // Does the same conversion as FromSelectAsync, but the LINQ Select runs FromRecord only as
        // the result is enumerated.
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
