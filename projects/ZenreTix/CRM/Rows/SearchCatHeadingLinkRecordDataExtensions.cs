/*
 * Converts SearchCatHeadingLink data between database reads, row objects and insert statements.
 * Reads go through FromSelect or FromSelectAsync, which ask for every column of the table and turn
 * each returned record into data with FromRecord. Writes go through ToInsertAsync for one record
 * or ToInsertsAsync for many. Both take an id from the table's sequence when the record's id is
 * zero, write that id back onto the record, and add one parameter per column. ToRecordData copies
 * a row object field by field into the same data shape.
 */
#nullable disable
using ZenreTix;
using ZenreTix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	using cgn = System.CodeDom.Compiler.GeneratedCodeAttribute;
	using edb = System.Diagnostics;

    [edb::CodeAnalysis.ExcludeFromCodeCoverage]
    public static class SearchCatHeadingLinkRecordDataExtensions
    {
        public static IAsyncEnumerable<SearchCatHeadingLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SearchCatHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting all columns is required because FromRecord reads every field by column.
            // Records are mapped one at a time as the async sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static SearchCatHeadingLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.SearchCatHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each value is unboxed by a direct cast, so a database null or a stored type that
            // differs from the target, such as an int read as short, makes the cast throw.
            return new SearchCatHeadingLinkRecordData 
            { 
                SearchcatheadinglinkId = (int)record.Reader[ti.SearchcatheadinglinkId],
                SearchCatId = (int)record.Reader[ti.SearchCatId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};
        }

        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this SearchCatHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSearchCatHeadingLinkTableInfo();
            var ins = S.NewInsert();
            // An id of 0 means unassigned. A single sequence value is fetched and stored on the
            // record, so the caller sees the new id. A nonzero id is kept as given.
            record.SearchcatheadinglinkId = record.SearchcatheadinglinkId != 0 ? record.SearchcatheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.SearchcatheadinglinkId, S.Parameter(record.SearchcatheadinglinkId));
            ins.FieldValuePairs.Add(ti.SearchCatId, S.Parameter(record.SearchCatId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }
        
        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<SearchCatHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSearchCatHeadingLinkTableInfo();
            // Counting first lets one sequence call reserve ids for the whole batch. The input is
            // enumerated twice, so it must yield the same objects both times.
            var n = records.Count(r => r.SearchcatheadinglinkId == 0);            
            // The returned value is treated as the first of n consecutive ids. With ids 0, 7, 0
            // and a return of 100, n is 2: the first record gets 100, the second keeps 7 and the
            // third gets 101. When n is 0 the sequence is not called.
            var nextId = n > 0 ? await Sequence.GetNextAsync(ti, n, cancellationToken) : 0;
            foreach (var record in records!)
            {
                record.SearchcatheadinglinkId = record.SearchcatheadinglinkId != 0 ? record.SearchcatheadinglinkId : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SearchcatheadinglinkId, S.Parameter(record.SearchcatheadinglinkId));
                ins.FieldValuePairs.Add(ti.SearchCatId, S.Parameter(record.SearchCatId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Ids are written as each insert is yielded, so if enumeration stops early, the
                // records not yet reached keep an id of 0.
                yield return ins;
            }
        }
        
        /// <summary>
        /// Copies values only and does not touch the database or the sequence.
        /// </summary>
        public static SearchCatHeadingLinkRecordData ToRecordData(this SearchCatHeadingLinkRow row)
        {
            return new SearchCatHeadingLinkRecordData
            { 
                SearchcatheadinglinkId = row.SearchcatheadinglinkId,
                SearchCatId = row.SearchCatId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
			};
        }
        
        public static IEnumerable<SearchCatHeadingLinkRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SearchCatHeadingLinkTableInfo> select)
        {
            // Works like FromSelectAsync, but reads synchronously.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
