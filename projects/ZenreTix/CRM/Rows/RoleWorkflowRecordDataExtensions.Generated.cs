/*
 * Converts RoleWorkflow data between database records, insert statements and row objects.
 * Selection streams records from the reader, and FromRecord turns each one into a record data
 * object. The insert builders give a sequence id to any record whose RoleWorkflowId is 0 and write
 * that id back onto the record. They then add one parameter for each of the five columns.
 * ToRecordData copies an in-memory row into a new record data object without touching the
 * database.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]  // Class 'RoleWorkflowRecordDataExtensions' is generated; have no tests.
    public static partial class RoleWorkflowRecordDataExtensions
    {
        #region Select

        /// <summary>
        /// Create a <see cref="RoleWorkflowRecordData"/> for each selected record.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<RoleWorkflowRecordData> FromSelectAsync(this TargetedSelect<RoleWorkflowTableInfo> select, CancellationToken cancellationToken = default)
        {
            var ti = select.Table;
            // ti.All asks the reader for every column, and FromRecord maps each record lazily as
            // the async sequence is consumed.
            return select.RecordsAsync(cancellationToken, ti.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Create a <see cref="RoleWorkflowRecordData"/> for each selected record.
        /// </summary>
        public static RoleWorkflowRecordData FromRecord(this TargetedDataRecord<RoleWorkflowTableInfo> record)
        {
            var ti = record.Table;
            // Each column is unboxed straight to int, so a database null or a non-int value throws
            // InvalidCastException instead of giving a default.
            return new RoleWorkflowRecordData
            {
                RoleWorkflowId = (int)record.Reader[ti.RoleWorkflowId],
                Role = (int)record.Reader[ti.Role],
                WorkflowId = (int)record.Reader[ti.WorkflowId],
                WorkflowAccess = (int)record.Reader[ti.WorkflowAccess],
                CrmRole = (int)record.Reader[ti.CrmRole]
            };
        }

        #endregion

        #region ToInsertAsync, ToInserts

        /// <summary>
        /// Return an <see cref="Insert"/> that will insert this record.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this RoleWorkflowRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetRoleWorkflowTableInfo();
            var ins = S.NewInsert();

            // A RoleWorkflowId of 0 means no id has been given yet. The new id is stored on the
            // record, so the caller's object holds the same key that the insert uses.
            record.RoleWorkflowId = record.RoleWorkflowId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.RoleWorkflowId;
            ins.FieldValuePairs.Add(ti.RoleWorkflowId, S.Parameter(record.RoleWorkflowId));
            ins.FieldValuePairs.Add(ti.Role, S.Parameter(record.Role));
            ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
            ins.FieldValuePairs.Add(ti.WorkflowAccess, S.Parameter(record.WorkflowAccess));
            ins.FieldValuePairs.Add(ti.CrmRole, S.Parameter(record.CrmRole));
            return ins;
        }

        /// <summary>
        /// Return an <see cref="Insert"/> for each record that will insert these records.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RoleWorkflowRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetRoleWorkflowTableInfo();

            // Allocate sequence numbers if required (as a group to make the call to the Db more efficient.
            var missingIds = records.Count(r => r.RoleWorkflowId == 0);
            // Only one sequence call is made for the whole batch, and the code treats its result
            // as the first of a block. For example, if three records have id 0 and the call
            // returns 100, they get 100, 101 and 102 in enumeration order.
            var nextSequenceNumber = missingIds <= 0 ? 0 : await Sequence.GetNextAsync(ti, missingIds, cancellationToken);

            // The records are enumerated twice, once for the count and once here, so both passes
            // must yield the same objects for the reserved ids to line up.
            foreach (var record in records)
            {
                // The postfix increment hands out the current number and then moves to the next
                // one.
                record.RoleWorkflowId = record.RoleWorkflowId == 0 ? nextSequenceNumber++ : record.RoleWorkflowId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.RoleWorkflowId, S.Parameter(record.RoleWorkflowId));
                ins.FieldValuePairs.Add(ti.Role, S.Parameter(record.Role));
                ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
                ins.FieldValuePairs.Add(ti.WorkflowAccess, S.Parameter(record.WorkflowAccess));
                ins.FieldValuePairs.Add(ti.CrmRole, S.Parameter(record.CrmRole));
                // Because of yield, the count, the sequence call and the id assignment only run
                // when the caller starts enumerating.
                yield return ins;
            }
        }

        #endregion

        #region ToRecordData

        /// <summary>
        /// Index through the Row to construct the record.
        /// </summary>
        public static RoleWorkflowRecordData ToRecordData(this RoleWorkflowRow row)
        {
            return new RoleWorkflowRecordData
            {
                RoleWorkflowId = row.RoleWorkflowId,
                Role = row.Role,
                WorkflowId = row.WorkflowId,
                WorkflowAccess = row.WorkflowAccess,
                CrmRole = row.CrmRole
            };
        }

        #endregion
    }
}
