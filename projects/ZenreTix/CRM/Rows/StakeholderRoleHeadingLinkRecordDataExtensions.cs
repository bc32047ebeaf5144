/*
 * Maps rows of the stakeholder-role-to-heading link table between three shapes: database records,
 * StakeholderRoleHeadingLinkRecordData objects, and SQL insert statements. Reads select all of the
 * table's columns and turn each record into record data through FromRecord, either as an async
 * stream or, for older callers, synchronously. Writes turn record data into Insert statements,
 * giving any record whose id is 0 a new id from the table's sequence and writing that id back into
 * the record. ToRecordData copies an existing row object into the same record-data shape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Extension methods for StakeholderRoleHeadingLinkRecordData:
    /// `FromRecord` which converts records from Read calls,
    /// `ToRecordData` which converts a row to record data,
    /// `ToInsertAsync` and `ToInsertsAsync` which convert the records to insert statements.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class StakeholderRoleHeadingLinkRecordDataExtensions
    {
        #region read data
        /// <summary>
        /// Requests every column, so FromRecord can read each field it needs; records are converted
        /// lazily as the stream is consumed.
        /// </summary>
        public static IAsyncEnumerable<StakeholderRoleHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<StakeholderRoleHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

        public static StakeholderRoleHeadingLinkRecordData FromRecord(this TargetedDataRecord<StakeholderRoleHeadingLinkTableInfo> record)
        {
            // Each value is unboxed straight to its C# type, so the column value must already be
            // exactly that type, for example a short for UpdatedCount, or the cast throws.
            return new StakeholderRoleHeadingLinkRecordData(){
                    StakeholderRoleHeadingLinkId = (int)record.Reader[record.Table.StakeholderRoleHeadingLinkId],
                    StakeholderRoleId = (int)record.Reader[record.Table.StakeholderRoleId],
                    HeadingId = (int)record.Reader[record.Table.HeadingId],
                    Registered = (DateTime)record.Reader[record.Table.Registered],
                    RegisteredAssociateId = (int)record.Reader[record.Table.RegisteredAssociateId],
                    Updated = (DateTime)record.Reader[record.Table.Updated],
                    UpdatedAssociateId = (int)record.Reader[record.Table.UpdatedAssociateId],
                    UpdatedCount = (short)record.Reader[record.Table.UpdatedCount],
                };
        }

        #endregion
        #region modify data
        public static async Task<Insert> ToInsertAsync(this StakeholderRoleHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetStakeholderRoleHeadingLinkTableInfo();
            var ins = S.NewInsert();
            
            // An id of 0 marks a new record. It gets the next sequence value, which is stored back
            // on the caller's record so it knows the id it was inserted under. A nonzero id such
            // as 42 is kept unchanged.
            record.StakeholderRoleHeadingLinkId = record.StakeholderRoleHeadingLinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.StakeholderRoleHeadingLinkId;
            // Columns are added in the same order and with the same parameter calls as in
            // ToInsertsAsync, so the two insert paths must be changed together.
            ins.FieldValuePairs.Add(ti.StakeholderRoleHeadingLinkId, S.Parameter(record.StakeholderRoleHeadingLinkId));
            ins.FieldValuePairs.Add(ti.StakeholderRoleId, S.Parameter(record.StakeholderRoleId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            
            return ins;
        }

        /// <summary>
        /// Generates bulk sql inserts for a list of records.
        /// This method calls Sequence.GetNextAsync for the entire loop instead of calling it per record 
        /// and generates all inserts as a stream of statements.
        /// </summary>
        /// <param name="records">Records to be converted into insert statements</param>
        /// <param name="cancellationToken">Cancel stream mid pull back</param>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<StakeholderRoleHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetStakeholderRoleHeadingLinkTableInfo();
            // Takes one block of sequence values for all new records instead of one call per
            // record. No sequence call is made when every record already has an id. The code
            // treats the returned value as the first of a consecutive run.
            var sequenceIdx = (records.Count(r => r.StakeholderRoleHeadingLinkId == 0) > 0) ? await Sequence.GetNextAsync(ti, records.Count(r => r.StakeholderRoleHeadingLinkId == 0), cancellationToken) : 0;
            foreach (var record in records)
            {
                // Example: ids 0, 7, 0 give a count of 2. If the sequence returns 100, the first
                // record becomes 100, the second keeps 7 and the third becomes 101. Ids are
                // written into the records only as each insert is pulled from the stream.
                record.StakeholderRoleHeadingLinkId = record.StakeholderRoleHeadingLinkId == 0 ? sequenceIdx++ : record.StakeholderRoleHeadingLinkId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.StakeholderRoleHeadingLinkId, S.Parameter(record.StakeholderRoleHeadingLinkId));
                ins.FieldValuePairs.Add(ti.StakeholderRoleId, S.Parameter(record.StakeholderRoleId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                
                // Statements are produced one at a time. A consumer that stops early leaves the
                // later new records still holding id 0.
                yield return ins;
            }
        }
        #endregion
        #region convert to old logic
        /// <summary>
        /// Copies every field of an existing row object into a new record-data object, so code
        /// built on the row classes can use the insert and read helpers above.
        /// </summary>
        public static StakeholderRoleHeadingLinkRecordData ToRecordData(this StakeholderRoleHeadingLinkRow row)
        {
            return new StakeholderRoleHeadingLinkRecordData(){
                    StakeholderRoleHeadingLinkId = row.StakeholderRoleHeadingLinkId,
                    StakeholderRoleId = row.StakeholderRoleId,
                    HeadingId = row.HeadingId,
                    Registered = row.Registered,
                    RegisteredAssociateId = row.RegisteredAssociateId,
                    Updated = row.Updated,
                    UpdatedAssociateId = row.UpdatedAssociateId,
                    UpdatedCount = row.UpdatedCount,
                };
        }

        #endregion
        #region Code for compatibility with existing code
        /// <summary>
        /// Synchronous counterpart of FromSelectAsync: it selects all columns and converts each
        /// record through the same FromRecord mapping.
        /// </summary>
        public static IEnumerable<StakeholderRoleHeadingLinkRecordData> FromSelect(this TargetedSelect<StakeholderRoleHeadingLinkTableInfo> select)
            => select.Records(select.Table.All).Select(record => record.FromRecord());
        #endregion
    }
}
