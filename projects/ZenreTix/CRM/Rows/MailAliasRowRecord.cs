/*
 * Holds one MailAlias row's values in a plain field holder, with extension methods that build SQL
 * inserts from it, read it back from a select record, or copy it from a MailAliasRow. Inserting
 * takes a primary key from the table's sequence when MailAliasId is 0 and writes that id back into
 * the record. The batch version reserves one block of sequence numbers for every record that has
 * no id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Collections.Generic;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A data row implementation for the MailAlias table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MailAliasRecordData
    {
        #region Properties and Fields

        public int MailAliasId;
        /// <summary>
        /// These defaults match the unsaved defaults of MailAliasRow: -1 for FilterId and an empty
        /// Alias.
        /// </summary>
        public int FilterId = -1;
        public string Alias = string.Empty;

        #endregion Properties and Fields
    }

    /// <summary>
    /// A data row implementation for the MailAlias table.
    /// </summary>
    public static partial class MailAliasRecordDataExtensions
    {
        #region Factory Methods

        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this MailAliasRecordData record, CancellationToken cancellationToken = default)
        {
            ZenreTix.CRM.Data.MailAliasTableInfo ti = ZenreTix.Data.TablesInfo.GetMailAliasTableInfo();
            var ins = ZenreTix.Data.S.NewInsert();

            // A nonzero id is kept as given; 0 means unassigned and takes the next sequence value.
            record.MailAliasId = record.MailAliasId != 0 ? record.MailAliasId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.MailAliasId, ZenreTix.Data.S.Parameter(record.MailAliasId));
            ins.FieldValuePairs.Add(ti.FilterId, ZenreTix.Data.S.Parameter(record.FilterId));
            ins.FieldValuePairs.Add(ti.Alias, ZenreTix.Data.S.Parameter(record.Alias));

        return ins;
        }

        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<MailAliasRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            ZenreTix.CRM.Data.MailAliasTableInfo ti = TablesInfo.GetMailAliasTableInfo();
            // One sequence call reserves exactly as many numbers as there are records with id 0.
            // For example, with three such records and n returned, they get n, n+1 and n+2. The
            // records are enumerated twice, here and in the loop, so both passes must yield the
            // same items.
            int reservedCount = records.Count(r => r.MailAliasId == 0);
            int nextSequenceNumber = reservedCount > 0 ? (await Sequence.GetNextAsync(ti, reservedCount, cancellationToken)) : 0;

            foreach (MailAliasRecordData item in records)
            {
                // Only records with a zero id use up a number, so records with preset ids leave
                // the reserved block unchanged.
                item.MailAliasId = item.MailAliasId != 0 ? item.MailAliasId : nextSequenceNumber++;

                var ins = ZenreTix.Data.S.NewInsert();

                ins.FieldValuePairs.Add(ti.MailAliasId, ZenreTix.Data.S.Parameter(item.MailAliasId));
                ins.FieldValuePairs.Add(ti.FilterId, ZenreTix.Data.S.Parameter(item.FilterId));
                ins.FieldValuePairs.Add(ti.Alias, ZenreTix.Data.S.Parameter(item.Alias));

                yield return ins;
            }
        }

        /// <summary>
        /// The casts expect the select to have returned all three columns as non-null int, int and
        /// string values.
        /// </summary>
        public static MailAliasRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.MailAliasTableInfo> record)
        {
            ZenreTix.CRM.Data.MailAliasTableInfo ti = record.Table;

            return new MailAliasRecordData()
            {
                MailAliasId = (int)record.Reader[ti.MailAliasId]!,
                FilterId = (int)record.Reader[ti.FilterId]!,
                Alias = (string)record.Reader[ti.Alias]!,
            };
        }

        /// <summary>
        /// Copies the row's current values, which may not be saved yet, rather than the persisted
        /// ones.
        /// </summary>
        public static MailAliasRecordData ToRecordData(this MailAliasRow row)
        {
            return new MailAliasRecordData()
            {
                MailAliasId = row.MailAliasId,
                FilterId = row.FilterId,
                Alias = row.Alias,
            };
        }
        #endregion Factory Methods
    }
}
