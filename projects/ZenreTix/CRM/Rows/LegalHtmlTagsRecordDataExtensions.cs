/*
 * Converts rows of the LegalHtmlTags table between reader records, row objects and the plain
 * LegalHtmlTagsRecordData type, and builds parameterized Insert statements from record data.
 * Selects are read with every column of the table, and each reader record is turned into record
 * data by FromRecord. The insert builders assign an id from the table's sequence to any record
 * whose id is zero, and write that id back into the record before it goes into the Insert.
 */
#nullable enable
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;

using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// General extensions for working with records & the database.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class LegalHtmlTagsRecordDataExtensions
    {
        /// <summary>
        /// Executes the select and transform the results to LegalHtmlTagsRecordDatas.
        /// </summary>
        public static async IAsyncEnumerable<LegalHtmlTagsRecordData> FromSelectAsync(this TargetedSelect<LegalHtmlTagsTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // All of the table's columns are requested so that the reader holds every field
            // FromRecord reads.
            var all = select.Table.All;

            await foreach (var record in select.RecordsAsync(cancellationToken, all))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Transforms a data record to a LegalHtmlTagsRecordData.
        /// </summary>
        public static LegalHtmlTagsRecordData FromRecord(this TargetedDataRecord<LegalHtmlTagsTableInfo> record)
        {
            var ti = record.Table;

            var rd = new LegalHtmlTagsRecordData();

            // The casts expect the reader to return an int for the id column and a string for the
            // tag column.
            rd.LegalHtmlTagsId = (int) record.Reader[ti.LegalHtmlTagsId];
            rd.HtmlTag = (string) record.Reader[ti.HtmlTag];

            return rd;
        }

        /// <summary>
        /// Creates a new Insert-record based on this LegalHtmlTagsRecordData.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this LegalHtmlTagsRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLegalHtmlTagsTableInfo();

            var ins = S.NewInsert();

            // A zero id gets the next sequence value, which is stored back into the record so the
            // caller can see the id that will be inserted.
            record.LegalHtmlTagsId = record.LegalHtmlTagsId != 0 ? record.LegalHtmlTagsId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.LegalHtmlTagsId, S.Parameter(record.LegalHtmlTagsId));
            ins.FieldValuePairs.Add(ti.HtmlTag, S.Parameter(record.HtmlTag));

            return ins;
        }

        /// <summary>
        /// Enumerates records as Insert statements.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LegalHtmlTagsRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLegalHtmlTagsTableInfo();

            // Counts the records with no id so that one sequence call can reserve a block for all
            // of them. For example, if 3 of 5 records have id 0 and the call returns 100, nextId++
            // gives them 100, 101 and 102 in enumeration order.
            var id = records.Count(r => r.LegalHtmlTagsId == 0);
            // When every record already has an id, the sequence is not called and nextId is never
            // used.
            var nextId = (id > 0) ? await Sequence.GetNextAsync(ti, id, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The records are enumerated twice, once by Count and once here, so both passes
                // must see the same records for the reserved block to line up with the zero-id
                // records.
                record.LegalHtmlTagsId = record.LegalHtmlTagsId != 0 ? record.LegalHtmlTagsId : nextId++;

                Insert ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.LegalHtmlTagsId, S.Parameter(record.LegalHtmlTagsId));
                ins.FieldValuePairs.Add(ti.HtmlTag, S.Parameter(record.HtmlTag));

                yield return ins;
            }
        }

        /// <summary>
        /// Transforms a LegalHtmlTagsRow to a LegalHtmlTagsRecordData.
        /// </summary>
        public static LegalHtmlTagsRecordData ToRecordData(this LegalHtmlTagsRow row)
        {
            var rd = new LegalHtmlTagsRecordData();

            // Only the two fields are copied, and the id is kept as it is, even when it is zero.
            rd.LegalHtmlTagsId = row.LegalHtmlTagsId;
            rd.HtmlTag = row.HtmlTag;

            return rd;
        }
        /// <summary>
        /// Executes the select and transform the results to LegalHtmlTagsRecordDatas.
        /// </summary>
        public static IEnumerable<LegalHtmlTagsRecordData> FromSelect(this TargetedSelect<LegalHtmlTagsTableInfo> select)
        {
            var all = select.Table.All;

            // Works like FromSelectAsync but reads the records synchronously.
            foreach (var record in select.Records(all))
            {
                yield return record.FromRecord();
            }
        }
    }
}
