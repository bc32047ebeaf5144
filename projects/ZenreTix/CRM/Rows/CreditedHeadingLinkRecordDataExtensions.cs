/*
 * Maps rows of the credited-heading-link table between database records, a plain data object and
 * insert statements. FromSelect and FromSelectAsync run a select, and FromRecord turns each record
 * into a data object. ToInsertAsync and ToInsertsAsync give any record whose id is 0 a value from
 * the table's sequence and write that id back onto the record. They then build an insert with one
 * parameter per column. ToRecordData copies a row object's fields into a new data object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class CreditedHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Read the specified table using the provided select.
        /// </summary>
        /// <param name="select">The select</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Query results</returns>
        public static IAsyncEnumerable<CreditedHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<CreditedHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            var ti = select.Table;
            // Asks the select for ti.All, and FromRecord maps each record as the results are
            // enumerated.
            return select.RecordsAsync(cancellationToken, ti.All)
                .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each column is unboxed straight to its type, so a DBNull or a value of another type in
        /// any column throws InvalidCastException instead of giving a default.
        /// </summary>
        public static CreditedHeadingLinkRecordData FromRecord(this TargetedDataRecord<CreditedHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            return new CreditedHeadingLinkRecordData
            {
                CreditedheadinglinkId = (Int32)record.Reader[ti.CreditedheadinglinkId],
                CreditedId = (Int32)record.Reader[ti.CreditedId],
                HeadingId = (Int32)record.Reader[ti.HeadingId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (Int32)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (Int32)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this CreditedHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCreditedHeadingLinkTableInfo();
            var ret = S.NewInsert();

            // An id of 0 counts as unassigned and takes the next sequence value. Any other id is
            // kept. The chosen id is stored on the passed record, so the caller can read the key
            // the insert will use.
            record.CreditedheadinglinkId = record.CreditedheadinglinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken)
                 : record.CreditedheadinglinkId;

            ret.FieldValuePairs.Add(ti.CreditedheadinglinkId, S.Parameter(record.CreditedheadinglinkId));
            ret.FieldValuePairs.Add(ti.CreditedId, S.Parameter(record.CreditedId));
            ret.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ret.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ret.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ret.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ret.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ret.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ret;
        }

        /// <summary>
        /// Same mapping as ToInsertAsync, but ids are reserved for the whole batch at once and
        /// inserts are yielded lazily, so ids are only written back as the caller enumerates.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CreditedHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCreditedHeadingLinkTableInfo();

            // The count and the loop below each enumerate records, and the ids are set on the
            // objects that the loop sees.
            var numRecordsWithoutId = records.Count(r => r.CreditedheadinglinkId == 0);
            // A single sequence call reserves one id per unassigned record. If none are 0, the
            // sequence is not called and nextId stays unused.
            var nextId = numRecordsWithoutId > 0
                ? await Sequence.GetNextAsync(ti, numRecordsWithoutId, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // Post-increment hands out consecutive ids from nextId. For example, ids 0, 7, 0
                // with nextId 100 become 100, 7, 101.
                record.CreditedheadinglinkId = record.CreditedheadinglinkId == 0 ? nextId++
                    : record.CreditedheadinglinkId;

                var ret = S.NewInsert();
                ret.FieldValuePairs.Add(ti.CreditedheadinglinkId, S.Parameter(record.CreditedheadinglinkId));
                ret.FieldValuePairs.Add(ti.CreditedId, S.Parameter(record.CreditedId));
                ret.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ret.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ret.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ret.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ret.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ret.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ret;
            }
        }

        /// <summary>
        /// Copies the row field by field with no id assignment, so an id of 0 stays 0 until one of
        /// the insert builders runs.
        /// </summary>
        public static CreditedHeadingLinkRecordData ToRecordData(this CreditedHeadingLinkRow row)
        {
            return new CreditedHeadingLinkRecordData
            {
                CreditedheadinglinkId = row.CreditedheadinglinkId,
                CreditedId = row.CreditedId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// The synchronous form of FromSelectAsync, with the same column set and mapping.
        /// </summary>
        public static IEnumerable<CreditedHeadingLinkRecordData> FromSelect(this TargetedSelect<CreditedHeadingLinkTableInfo> select)
        {
            var ti = select.Table;
            return select.Records(ti.All)
                .Select(record => record.FromRecord());
        }
    }
}
