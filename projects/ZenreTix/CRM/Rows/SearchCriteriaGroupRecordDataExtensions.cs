/*
 * Converts SearchCriteriaGroup table rows to and from SearchCriteriaGroupRecordData. For reads,
 * FromSelectAsync runs a TargetedSelect and maps each record through FromRecord. For writes,
 * ToInsertAsync and ToInsertsAsync turn record data into parameterised Insert statements. Both
 * insert builders take a key from Sequence for any record whose SearchCriteriaGroupId is 0 and
 * store it back on the record, so the caller's object holds the new id once its statement exists.
 * ToRecordData copies an in-memory SearchCriteriaGroupRow into the same data shape.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Extension methods for SearchCriteriaGroup
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class SearchCriteriaGroupRecordDataExtensions
    {
        /// <summary>
        /// Retrieve a collection of SearchCriteriaGroupRecordData based on the select
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SearchCriteriaGroupRecordData> FromSelectAsync(this TargetedSelect<SearchCriteriaGroupTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Every column of the table (Table.All) is requested so that FromRecord finds each
            // field it reads. The mapping is lazy, so nothing is read until the caller enumerates
            // the result. The attribute above has the generator produce a synchronous twin of this
            // method.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Populate a SearchCriteriaGroupRecordData from a TargetedDataRecord
        /// </summary>
        /// <param name="record">The targeted record to convert</param>
        /// <returns>A populated SearchCriteriaGroupRecordData record</returns>
        public static SearchCriteriaGroupRecordData FromRecord(this TargetedDataRecord<SearchCriteriaGroupTableInfo> record)
        {
            SearchCriteriaGroupTableInfo ti = record.Table;
            // Each value is looked up by the table's own column object and cast straight to its
            // target type: int ids, short Direction, Rank, Active and UpdatedCount, and DateTime
            // stamps. A value of any other runtime type makes the cast throw rather than yield a
            // default.
            return new SearchCriteriaGroupRecordData
            {
                SearchCriteriaGroupId = (int)record.Reader[ti.SearchCriteriaGroupId],
                SearchCriteriaId = (int)record.Reader[ti.SearchCriteriaId],
                Name = (string)record.Reader[ti.Name],
                TextId = (int)record.Reader[ti.TextId],
                Direction = (short)record.Reader[ti.Direction],
                Rank = (short)record.Reader[ti.Rank],
                Active = (short)record.Reader[ti.Active],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }

        /// <summary>
        /// Create an insert statement for the current record
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this SearchCriteriaGroupRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSearchCriteriaGroupTableInfo();
            Insert ins = S.NewInsert();
            // A zero id means not yet assigned, so one value is fetched from the sequence and
            // stored back on the record before it goes into the statement; any non-zero id, e.g.
            // 42, is kept as given.
            record.SearchCriteriaGroupId = record.SearchCriteriaGroupId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SearchCriteriaGroupId;
            ins.FieldValuePairs.Add(ti.SearchCriteriaGroupId, S.Parameter(record.SearchCriteriaGroupId));
            ins.FieldValuePairs.Add(ti.SearchCriteriaId, S.Parameter(record.SearchCriteriaId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
            ins.FieldValuePairs.Add(ti.Direction, S.Parameter(record.Direction, true));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Create a collection of insert statements
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SearchCriteriaGroupRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSearchCriteriaGroupTableInfo();
            // records is enumerated twice, once here to count the missing ids and again in the
            // loop, so it must give the same objects in the same order both times for the count
            // and the assignments to line up.
            int nrOfKeys = records.Count(r => r.SearchCriteriaGroupId == 0);
            // One sequence call reserves every needed key, and its result is taken as the first of
            // them. With no zero ids the sequence is not touched. Because this is an async
            // iterator, even this call waits until the caller starts enumerating.
            int startKey = nrOfKeys > 0 ? await Sequence.GetNextAsync(ti, nrOfKeys, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Worked example: ids 0, 7, 0 give nrOfKeys 2 and a start value S; the first
                // record gets S, the second keeps 7, the third gets S+1.
                record.SearchCriteriaGroupId = record.SearchCriteriaGroupId == 0 ? startKey++ : record.SearchCriteriaGroupId;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SearchCriteriaGroupId, S.Parameter(record.SearchCriteriaGroupId));
                ins.FieldValuePairs.Add(ti.SearchCriteriaId, S.Parameter(record.SearchCriteriaId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
                ins.FieldValuePairs.Add(ti.Direction, S.Parameter(record.Direction, true));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Statements are yielded one at a time, so a caller that stops early leaves later
                // records without ids even though their keys were already drawn.
                yield return ins;
            }
        }

        /// <summary>
        /// Basically a forward thinking cast
        /// </summary>
        public static SearchCriteriaGroupRecordData ToRecordData(this SearchCriteriaGroupRow row)
        {
            // Copies all twelve columns, one field at a time, into a new data object and leaves
            // the row unchanged.
            return new SearchCriteriaGroupRecordData()
            {
                SearchCriteriaGroupId = row.SearchCriteriaGroupId,
                SearchCriteriaId = row.SearchCriteriaId,
                Name = row.Name,
                TextId = row.TextId,
                Direction = row.Direction,
                Rank = row.Rank,
                Active = row.Active,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
