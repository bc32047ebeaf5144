using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class RecurrenceRuleRecordDataExtensions
    {

        /// <summary>
        /// Populates a collection of RecurrenceRuleRecordData objects with records read from the database
        /// asynchronously.
        /// </summary>
        /// <param name="select">A targeted select representing the query.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An IAsyncEnumerable of RecurrenceRuleRecordData objects</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<RecurrenceRuleRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<RecurrenceRuleTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Lazily maps each record; nothing is read until the sequence is enumerated, and
            // cancellation reaches the reader.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }


        /// <summary>
        /// Creates a RecurrenceRuleRecordData object from a single record.
        /// </summary>
        /// <param name="record">The set of data returned from a query</param>
        /// <returns>A RecurrenceRuleRecordData object containing the record data</returns>
        public static RecurrenceRuleRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<RecurrenceRuleTableInfo> record)
        {
            // Every column is unboxed with a direct cast, so a DBNull or a column of another type
            // throws InvalidCastException.
            var ti = record.Table;
            // Pattern is read as Int16 first because an enum cannot be unboxed from a boxed value
            // of a different underlying type.
            return new RecurrenceRuleRecordData
            {
                RecurrenceRuleId = (Int32)record.Reader[ti.RecurrenceRuleId],
                Pattern = (RecurrencePattern)(Int16)record.Reader[ti.Pattern],
                SubPattern = (Int16)record.Reader[ti.SubPattern],
                Weekdays = (Int16)record.Reader[ti.Weekdays],
                StartDate = (DateTime)record.Reader[ti.StartDate],
                EndDate = (DateTime)record.Reader[ti.EndDate],
                CyclicDay = (Int16)record.Reader[ti.CyclicDay],
                CyclicWeek = (Int16)record.Reader[ti.CyclicWeek],
                CyclicMonth = (Int16)record.Reader[ti.CyclicMonth],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (Int32)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (Int32)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[ti.UpdatedCount]
            };
        }


        /// <summary>
        /// Creates an Insert object containing the record data asynchronously.
        /// If record.RecurrenceRuleId is zero, the value will be retrieved from the Sequence object.
        /// </summary>
        /// <param name="record">Record to operate on</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A Task where the Result value is an Insert object</returns>
        public static async Task<Insert> ToInsertAsync(this RecurrenceRuleRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Builds one insert and writes any new id back into the record, so the caller sees the
            // id that was used.
            var ti = TablesInfo.GetRecurrenceRuleTableInfo();
            var ins = S.NewInsert();
            // A nonzero id is kept as is; only zero triggers a sequence call, so calling this
            // twice on one record reuses the first id.
            record.RecurrenceRuleId = record.RecurrenceRuleId != 0 ? record.RecurrenceRuleId : await Sequence.GetNextAsync(ti, cancellationToken: cancellationToken);
            ins.FieldValuePairs.Add(ti.RecurrenceRuleId, S.Parameter(record.RecurrenceRuleId));
            // Boxed as object so the parameter carries the enum value rather than picking a typed
            // overload.
            ins.FieldValuePairs.Add(ti.Pattern, S.Parameter((object)record.Pattern));
            ins.FieldValuePairs.Add(ti.SubPattern, S.Parameter(record.SubPattern, true));
            ins.FieldValuePairs.Add(ti.Weekdays, S.Parameter(record.Weekdays, true));
            ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
            ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
            ins.FieldValuePairs.Add(ti.CyclicDay, S.Parameter(record.CyclicDay, true));
            ins.FieldValuePairs.Add(ti.CyclicWeek, S.Parameter(record.CyclicWeek, true));
            ins.FieldValuePairs.Add(ti.CyclicMonth, S.Parameter(record.CyclicMonth, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }


        /// <summary>
        /// Creates <see cref="Insert"></see> objects containing the record data asynchronously.
        /// A range of identity numbers will be allocated for the records that have RecurrenceRuleId zero.
        /// </summary>
        /// <param name="records">Records to operate on</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An IAsyncEnumerable of Insert objects</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RecurrenceRuleRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            // Ids for all new records are reserved in one sequence call, then handed out in order
            // as records are enumerated.
            var ti = TablesInfo.GetRecurrenceRuleTableInfo();
            // Counts records needing an id; records is enumerated here and again in the loop, so
            // it must yield the same items both times.
            var nr = records.Count(r => r.RecurrenceRuleId == 0);
            // With no zero ids the sequence is not touched and the counter stays unused. E.g.
            // three zero ids and a reserved start of 100 give 100, 101, 102.
            int nextIdentityNumber = nr > 0 ? await Sequence.GetNextAsync(ti, nr, cancellationToken: cancellationToken) : 0;
            foreach (var record in records)
            {
                // Assigns ids in enumeration order and writes them back; records with a nonzero id
                // do not consume a reserved number.
                record.RecurrenceRuleId = record.RecurrenceRuleId != 0 ? record.RecurrenceRuleId : nextIdentityNumber++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.RecurrenceRuleId, S.Parameter(record.RecurrenceRuleId));
                ins.FieldValuePairs.Add(ti.Pattern, S.Parameter((object)record.Pattern));
                ins.FieldValuePairs.Add(ti.SubPattern, S.Parameter(record.SubPattern, true));
                ins.FieldValuePairs.Add(ti.Weekdays, S.Parameter(record.Weekdays, true));
                ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
                ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
                ins.FieldValuePairs.Add(ti.CyclicDay, S.Parameter(record.CyclicDay, true));
                ins.FieldValuePairs.Add(ti.CyclicWeek, S.Parameter(record.CyclicWeek, true));
                ins.FieldValuePairs.Add(ti.CyclicMonth, S.Parameter(record.CyclicMonth, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Lazy: ids after the first reservation are assigned only as the consumer pulls
                // each insert.
                yield return ins;
            }
        }


        /// <summary>
        /// Creates a RecurrenceRuleRecordData object from a RecurrenceRuleRow object.
        /// </summary>
        /// <param name="row">The RecurrenceRuleRow to convert</param>
        /// <returns>A RecurrenceRuleRecordData object populated with values from the RecurrenceRuleRow</returns>
        public static RecurrenceRuleRecordData ToRecordData(this RecurrenceRuleRow row)
        {
            // Copies the row's values field by field; the id is carried over, so a saved row keeps
            // its id on insert.
            return new RecurrenceRuleRecordData
            {
                RecurrenceRuleId = row.RecurrenceRuleId,
                Pattern = row.Pattern,
                SubPattern = row.SubPattern,
                Weekdays = row.Weekdays,
                StartDate = row.StartDate,
                EndDate = row.EndDate,
                CyclicDay = row.CyclicDay,
                CyclicWeek = row.CyclicWeek,
                CyclicMonth = row.CyclicMonth,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
