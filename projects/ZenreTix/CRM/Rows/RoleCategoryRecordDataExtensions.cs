/*
 * Maps RoleCategory table records to and from RoleCategoryRecordData, and builds Insert statements
 * from record data. FromSelectAsync reads the selected records lazily and hands each one to
 * FromRecord, which reads its four integer columns. ToInsertAsync and ToInsertsAsync give a record
 * with RoleCategoryId zero a new id from the table's sequence, write that id back onto the record,
 * and then add one parameter per column. ToRecordData copies a RoleCategoryRow into new record
 * data, and the CreateSyncVersion attribute asks the generator for a synchronous twin of
 * FromSelectAsync.
 */
#nullable enable

namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

[ExcludeFromCodeCoverage] // Added to exclude source generation from Code Coverage consideration
public static partial class RoleCategoryRecordDataExtensions
{
    /// <summary>
    /// Select records from database
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective=true)]
    public static IAsyncEnumerable<RoleCategoryRecordData> FromSelectAsync(this TargetedSelect<RoleCategoryTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All requests every column so that FromRecord can index each one,
        // and records are converted only as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    /// <summary>
    /// Get record from record
    /// </summary>
    public static RoleCategoryRecordData FromRecord(this TargetedDataRecord<RoleCategoryTableInfo> record)
    {
        RoleCategoryTableInfo tableInfo = record.Table;

        // Each value is unboxed straight to int, so a DBNull or non-int column value throws
        // InvalidCastException.
        return new RoleCategoryRecordData()
        {
            RoleCategoryId = (int)record.Reader[tableInfo.RoleCategoryId],
            Role = (int)record.Reader[tableInfo.Role],
            Category = (int)record.Reader[tableInfo.Category],
            CrmRole = (int)record.Reader[tableInfo.CrmRole]
        };
    }

    /// <summary>
    /// Converts current record to Insert instruction that can be further enhanced with additional field/value assignments if needed.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this RoleCategoryRecordData record, CancellationToken cancellationToken = default)
    {
        RoleCategoryTableInfo tableInfo = TablesInfo.GetRoleCategoryTableInfo();
        Insert insert = S.NewInsert();

        // Zero means the id is not yet assigned, so one sequence value replaces it. Any nonzero id
        // is kept as given.
        record.RoleCategoryId
            = record.RoleCategoryId == 0
            ? await Sequence.GetNextAsync(tableInfo, cancellationToken)
            : record.RoleCategoryId;

        insert.FieldValuePairs.Add(tableInfo.RoleCategoryId, S.Parameter(record.RoleCategoryId));
        insert.FieldValuePairs.Add(tableInfo.Role, S.Parameter(record.Role));
        insert.FieldValuePairs.Add(tableInfo.Category, S.Parameter(record.Category));
        insert.FieldValuePairs.Add(tableInfo.CrmRole, S.Parameter(record.CrmRole));

        return insert;
    }

    /// <summary>
    /// Converts all records to Insert instructions that can be further enhanced with additional field/value assignments if needed, uses sequences for bulk inserts.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RoleCategoryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        RoleCategoryTableInfo tableInfo = TablesInfo.GetRoleCategoryTableInfo();

        // All missing ids are reserved in one sequence call. For example, records with ids 0, 7
        // and 0 need two ids.
        int numOfNextIdsNeeded = records.Count(r => r.RoleCategoryId == 0);

        // The returned value is used as the first id and is incremented once for each zero-id
        // record. If it returns 100, the records above become 100, 7 and 101.
        int nextId
            = numOfNextIdsNeeded > 0
            ? await Sequence.GetNextAsync(tableInfo, numOfNextIdsNeeded, cancellationToken)
            : 0;

        foreach (RoleCategoryRecordData record in records)
        {
            record.RoleCategoryId = record.RoleCategoryId == 0 ? nextId++ : record.RoleCategoryId;

            Insert insert = S.NewInsert();

            insert.FieldValuePairs.Add(tableInfo.RoleCategoryId, S.Parameter(record.RoleCategoryId));
            insert.FieldValuePairs.Add(tableInfo.Role, S.Parameter(record.Role));
            insert.FieldValuePairs.Add(tableInfo.Category, S.Parameter(record.Category));
            insert.FieldValuePairs.Add(tableInfo.CrmRole, S.Parameter(record.CrmRole));

            // Ids are written back only as each insert is enumerated, so records not yet reached
            // still hold zero.
            yield return insert;
        }
    }

    /// <summary>
    /// No sequence is used here, so a zero id stays zero until one of the insert conversions
    /// assigns it.
    /// </summary>
    public static RoleCategoryRecordData ToRecordData(this RoleCategoryRow row)
    {
        return new RoleCategoryRecordData()
        {
            RoleCategoryId = row.RoleCategoryId,
            Role = row.Role,
            Category = row.Category,
            CrmRole = row.CrmRole
        };
    }
}
