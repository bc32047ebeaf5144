/*
 * Maps currency-heading link data between query results, row objects and
 * CurrencyHeadingLinkRecordData, and builds Insert statements from that data. Reading goes from a
 * targeted select, through its records, into FromRecord, which builds one data object per record.
 * The insert builders fill in a missing primary key from the table's sequence and write it back
 * onto the record, so callers see the assigned id after the call.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class CurrencyHeadingLinkRecordDataExtensions
    {
        public static async IAsyncEnumerable<CurrencyHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<CurrencyHeadingLinkTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Requesting select.Table.All makes every column read by FromRecord part of the
            // result.
            await foreach (var record in select.RecordsAsync(cancellationToken: cancellationToken, returnArguments: select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Each column is unboxed with a direct cast, so the reader's value must already be exactly
        /// int, DateTime or short as written.
        /// </summary>
        public static CurrencyHeadingLinkRecordData FromRecord(this TargetedDataRecord<CurrencyHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            return new CurrencyHeadingLinkRecordData
            {
                CurrencyheadinglinkId = (int)record.Reader[ti.CurrencyheadinglinkId],
                CurrencyId = (int)record.Reader[ti.CurrencyId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (System.DateTime)record.Reader[ti.Registered]!,
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated]!,
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]!
            };
        }

        public static async Task<Insert> ToInsertAsync(this CurrencyHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCurrencyHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // A zero id means no key has been assigned yet, so one sequence value is fetched and
            // stored back on the record before it goes into the insert.
            record.CurrencyheadinglinkId = record.CurrencyheadinglinkId != 0 ? record.CurrencyheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.CurrencyheadinglinkId, S.Parameter(record.CurrencyheadinglinkId));
            ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is the only value passed with allowNull set to true.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, allowNull: true));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CurrencyHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCurrencyHeadingLinkTableInfo();
            // Ids for all keyless records are fetched in one sequence call. The returned value is
            // used as the first of a consecutive run: with ids 0, 7, 0 and a returned 100, the
            // records get 100, keep 7, and get 101.
            var recordsWithoutPk = records.Count(r => r.CurrencyheadinglinkId == 0);
            // When no record lacks an id, the sequence is not called and nextPk stays unused.
            var nextPk = recordsWithoutPk > 0 ? await Sequence.GetNextAsync(ti, recordsWithoutPk, cancellationToken) : 0;
            
            // The records are enumerated twice, once to count and once here, so a lazily built
            // sequence must yield the same objects both times for the assigned ids to stay on the
            // caller's records.
            foreach (var record in records)
            {
                record.CurrencyheadinglinkId = record.CurrencyheadinglinkId != 0 ? record.CurrencyheadinglinkId : nextPk++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CurrencyheadinglinkId, S.Parameter(record.CurrencyheadinglinkId));
                ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, allowNull: true));
                   
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's values field for field; unlike the insert builders, it assigns no key.
        /// </summary>
        public static CurrencyHeadingLinkRecordData ToRecordData(this CurrencyHeadingLinkRow row)
        {
            return new CurrencyHeadingLinkRecordData
            {
                CurrencyheadinglinkId = row.CurrencyheadinglinkId,
                CurrencyId = row.CurrencyId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync; the LINQ projection is lazy, so records are
        /// read only as the result is enumerated.
        /// </summary>
        public static IEnumerable<CurrencyHeadingLinkRecordData> FromSelect(this TargetedSelect<CurrencyHeadingLinkTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
