/*
 * Converts rows of the country-heading link table between database readers, plain record-data
 * objects and insert statements. Reading goes through FromSelectAsync or FromSelect: they request
 * every column of the table and turn each reader row into a record through FromRecord. Writing
 * goes through ToInsertAsync for one record or ToInsertsAsync for many. Both give any record whose
 * CountryheadinglinkId is zero a value from the table's sequence before building its insert, so
 * the caller's record objects are changed in place.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;
using System.Threading;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class CountryHeadingLinkRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<CountryHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<CountryHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // All requests every column, which FromRecord needs because it reads each field by
            // column. Conversion is deferred, so each record is built only as the result is
            // enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record =>
            {
                return FromRecord(record);
            });
        }
        public static CountryHeadingLinkRecordData FromRecord(this TargetedDataRecord<CountryHeadingLinkTableInfo> record)
        {
            var table = record.Table;
            // Each cast needs the column to be non-null and of exactly the listed CLR type. A
            // DBNull or a differently typed value throws InvalidCastException.
            var result = new CountryHeadingLinkRecordData()
            {
                CountryheadinglinkId = (int)record.Reader[table.CountryheadinglinkId],
                CountryId = (int)record.Reader[table.CountryId],
                HeadingId = (int)record.Reader[table.HeadingId],
                Registered = (System.DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount],
            };
            return result;
        }
        public static async Task<Insert> ToInsertAsync(this CountryHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCountryHeadingLinkTableInfo();
            var ins = NewInsert();

            // Sequence
            record.CountryheadinglinkId = record.CountryheadinglinkId == 0
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.CountryheadinglinkId;

            // By this point the id is nonzero. A record that came in with id 0 received the next
            // sequence value above, and that value was written back into the record, so the caller
            // can read the assigned id afterwards.
            ins.FieldValuePairs.Add(ti.CountryheadinglinkId, Parameter(record.CountryheadinglinkId));
            ins.FieldValuePairs.Add(ti.CountryId, Parameter(record.CountryId));
            ins.FieldValuePairs.Add(ti.HeadingId, Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));
            return ins;
        }
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CountryHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCountryHeadingLinkTableInfo();
            // Zero ids are counted first so that one sequence call can reserve them as a block.
            // The code treats the returned value as the first of newIdsNeeded consecutive ids. For
            // example, ids 0, 12, 0 with a returned value of 500 become 500, 12, 501. The records
            // are enumerated twice, here and in the loop, so they must yield the same items in the
            // same order both times.
            var newIdsNeeded = records.Count(r => r.CountryheadinglinkId == 0);
            var firstNewId = newIdsNeeded > 0
                ? await Sequence.GetNextAsync(ti, newIdsNeeded, cancellationToken)
                : 0;
            // count moves forward only when a zero id is replaced, so new ids follow the order of
            // the records.
            var count = firstNewId;
            foreach (var record in records)
            {
                record.CountryheadinglinkId = record.CountryheadinglinkId == 0
                    ? count++
                    : record.CountryheadinglinkId;

                var ins = NewInsert();
                ins.FieldValuePairs.Add(ti.CountryheadinglinkId, Parameter(record.CountryheadinglinkId));
                ins.FieldValuePairs.Add(ti.CountryId, Parameter(record.CountryId));
                ins.FieldValuePairs.Add(ti.HeadingId, Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

                // Ids are assigned only as enumeration reaches each record. If the caller stops
                // early, the later records keep id 0, although their ids were already reserved.
                yield return ins;
            }
        }
        /// <summary>
        /// Copies field by field with no sequence or database access, so a zero id stays zero until
        /// an insert is built.
        /// </summary>
        public static CountryHeadingLinkRecordData ToRecordData(this CountryHeadingLinkRow row)
        {
            var result = new CountryHeadingLinkRecordData()
            {
                CountryheadinglinkId = row.CountryheadinglinkId,
                CountryId = row.CountryId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
            return result;
        }
        /// <summary>
        /// Synchronous counterpart of FromSelectAsync: it uses Records instead of RecordsAsync and
        /// shares the same FromRecord mapping.
        /// </summary>
        public static IEnumerable<CountryHeadingLinkRecordData> FromSelect(this TargetedSelect<CountryHeadingLinkTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record =>
            {
                return FromRecord(record);
            });
        }
    }
}
