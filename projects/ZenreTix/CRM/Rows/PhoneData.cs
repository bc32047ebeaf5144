/*
 * Maps rows of the phone table between three forms: database reader records, the flat
 * PhoneRecordData holder, and Insert statements. Reading starts from a TargetedSelect in
 * FromSelectAsync or FromSelect, which request every column of the table and convert each record
 * with FromRecord. Writing goes through ToInsertAsync or ToInsertsAsync, which take ids from the
 * table's sequence for records whose PhoneId is zero and write that id back into the record before
 * building the column list. ToRecordData copies an existing PhoneRow into the same holder.
 */
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class PhoneRecordData
    {
        /// <summary>
        /// Zero means no id yet; both insert builders treat it as a request for a sequence value.
        /// </summary>
        public int PhoneId;
        public int OwnerId;
        public PhoneType PtypeIdx;
        public string Phone = string.Empty;
        public short Rank;
        public string Description = string.Empty;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public System.DateTime ValidFrom = System.DateTime.MinValue;
        public System.DateTime ValidTo = System.DateTime.MinValue;
        public string SearchPhoneNumber = string.Empty;

    }

    [ExcludeFromCodeCoverage]
    public static class PhoneRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync method generator emit a blocking counterpart of this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<PhoneRecordData> FromSelectAsync(this TargetedSelect<PhoneTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Passing every column from select.Table.All keeps the result set in step with what
            // FromRecord reads; each record is converted only as the async sequence is enumerated.
            return select.RecordsAsync(cancellationToken, [.. select.Table.All]).Select((record) => record.FromRecord());
        }
        
        /// <summary>
        /// Unboxes each column by direct cast, so a NULL database value or a column whose runtime
        /// type differs from the cast throws InvalidCastException instead of being converted.
        /// </summary>
        public static PhoneRecordData FromRecord(this TargetedDataRecord<PhoneTableInfo> record)
        {
            PhoneTableInfo ti = record.Table;
            return new PhoneRecordData
            {
                PhoneId = (int)record.Reader[ti.PhoneId],
                OwnerId = (int)record.Reader[ti.OwnerId],
                PtypeIdx = (PhoneType)(short)record.Reader[ti.PtypeIdx],
                Phone = (string)record.Reader[ti.Phone],
                Rank = (short)record.Reader[ti.Rank],
                Description = (string)record.Reader[ti.Description],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                ValidFrom = (System.DateTime)record.Reader[ti.ValidFrom],
                ValidTo = (System.DateTime)record.Reader[ti.ValidTo],
                SearchPhoneNumber = (string)record.Reader[ti.SearchPhoneNumber],
            };
        }

        /// <returns>Insert</returns>
        public static async Task<Insert> ToInsertAsync(this PhoneRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            PhoneTableInfo ti = TablesInfo.GetPhoneTableInfo();
            Insert ins = NewInsert();

            // A nonzero PhoneId is kept; zero triggers one sequence call, and the new id is
            // written back into the caller's record so the caller can use it after the insert
            // runs.
            record.PhoneId = record.PhoneId != 0 ? record.PhoneId : await Sequence.GetNextAsync(ti, cancellationToken);

            // Every field becomes a parameter, including the MinValue dates and empty strings of
            // fields that were never set.
            ins.FieldValuePairs.Add(ti.PhoneId, Parameter(record.PhoneId));
            ins.FieldValuePairs.Add(ti.OwnerId, Parameter(record.OwnerId));
            ins.FieldValuePairs.Add(ti.PtypeIdx, Parameter(record.PtypeIdx));
            ins.FieldValuePairs.Add(ti.Phone, Parameter(record.Phone));
            ins.FieldValuePairs.Add(ti.Rank, Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Description, Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.ValidFrom, Parameter(record.ValidFrom));
            ins.FieldValuePairs.Add(ti.ValidTo, Parameter(record.ValidTo));
            ins.FieldValuePairs.Add(ti.SearchPhoneNumber, Parameter(record.SearchPhoneNumber));
            return ins;
        }

        /// <returns><see cref="IAsyncEnumerable{Insert}"/></returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PhoneRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            PhoneTableInfo ti = TablesInfo.GetPhoneTableInfo();

            // records is enumerated twice, once here to count missing ids and again in the loop,
            // so that a single sequence call covers all of them.
            int numberOfMissingIds = records.Count(r => r.PhoneId == 0);
            // When no id is missing the sequence is not called and lastId stays 0, unused.
            int lastId = numberOfMissingIds > 0 ? await Sequence.GetNextAsync(ti, numberOfMissingIds, cancellationToken) : default;
            foreach (PhoneRecordData? record in records)
            {
                // Missing ids are handed out in record order by post-increment: if three records
                // have PhoneId 0 and the sequence returns 100, they get 100, 101 and 102, while
                // records that already have ids keep them.
                record.PhoneId = record.PhoneId != 0 ? record.PhoneId : lastId++;

                Insert ins = NewInsert();
                ins.FieldValuePairs.Add(ti.PhoneId, Parameter(record.PhoneId));
                ins.FieldValuePairs.Add(ti.OwnerId, Parameter(record.OwnerId));
                ins.FieldValuePairs.Add(ti.PtypeIdx, Parameter(record.PtypeIdx));
                ins.FieldValuePairs.Add(ti.Phone, Parameter(record.Phone));
                ins.FieldValuePairs.Add(ti.Rank, Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Description, Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.ValidFrom, Parameter(record.ValidFrom));
                ins.FieldValuePairs.Add(ti.ValidTo, Parameter(record.ValidTo));
                ins.FieldValuePairs.Add(ti.SearchPhoneNumber, Parameter(record.SearchPhoneNumber));

                // Inserts are produced one at a time as the caller enumerates; a token passed with
                // WithCancellation reaches this method through the EnumeratorCancellation
                // parameter.
                yield return ins;
            }
        }

        /// <summary>
        /// Field-by-field copy of a PhoneRow into a new holder.
        /// </summary>
        public static PhoneRecordData ToRecordData(this PhoneRow row)
        {
            return new PhoneRecordData
            {
                PhoneId = row.PhoneId,
                OwnerId = row.OwnerId,
                PtypeIdx = row.PtypeIdx,
                Phone = row.Phone,
                Rank = row.Rank,
                Description = row.Description,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                ValidFrom = row.ValidFrom,
                ValidTo = row.ValidTo,
                SearchPhoneNumber = row.SearchPhoneNumber,
            };
        }

        public static IEnumerable<PhoneRecordData> FromSelect(this TargetedSelect<PhoneTableInfo> select)
        {
            // Blocking form of FromSelectAsync with the same column list and per-record
            // conversion.
            return select.Records([.. select.Table.All]).Select((record) => record.FromRecord());
        }
    }
}
