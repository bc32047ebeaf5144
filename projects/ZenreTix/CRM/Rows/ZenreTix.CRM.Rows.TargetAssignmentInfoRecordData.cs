/*
 * Maps rows of the target assignment info table to a plain field holder and back. Reading starts
 * with FromSelectAsync, which selects every column and hands each record to FromRecord. Writing
 * goes through ToInsertAsync for one record or ToInsertsAsync for many; both build one Insert per
 * record with a parameter per column. Both write methods first give any record whose
 * TargetAssignmentInfoId is 0 a new id from Sequence, and they store that id back on the record.
 * ToRecordData copies a TargetAssignmentInfoRow into the same holder, so rows and raw records can
 * share the insert path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public partial class TargetAssignmentInfoRecordData
    {
        /// <summary>
        /// Zero in this field means no id yet; the insert methods replace it with a sequence value.
        /// </summary>
        public System.Int32 TargetAssignmentInfoId;
        public System.Int32 AssociateId;
        public System.Int32 ContactId;
        public System.Int32 UsergroupId;
        public System.Int32 CurrencyId;
        public System.Int16 Locked;
        /// <summary>
        /// The date fields start at DateTime.MinValue rather than the type default, so an unset
        /// date has a fixed, known value.
        /// </summary>
        public System.DateTime Registered = System.DateTime.MinValue;
        public System.Int32 RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public System.Int32 UpdatedAssociateId;
        public System.Int16 UpdatedCount;
        public System.Int32 TargetDimensionItemId;
    }

    /// <summary>
    /// Extensions to convert between <see cref="ZenreTix.CRM.Rows.TargetAssignmentInfoRecordData" /> and other data types.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class TargetAssignmentInfoRecordDataExtensions
    {
        /// <summary>
        /// The CreateSyncVersion attribute has a synchronous counterpart of this method generated,
        /// so changes here also shape that version.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TargetAssignmentInfoRecordData>
            FromSelectAsync(this TargetedSelect<TargetAssignmentInfoTableInfo> select,
                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // All columns are requested because FromRecord reads every column of the table and
            // would fail on one that was not selected.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                         .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Converts a <see cref="ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.TargetAssignmentInfoTableInfo>" /> to a <see cref="ZenreTix.CRM.Rows.TargetAssignmentInfoRecordData" />.
        /// </summary>
        /// <param name="record">The record to convert.</param>
        /// <returns>The converted record.</returns>
        public static TargetAssignmentInfoRecordData FromRecord(this TargetedDataRecord<TargetAssignmentInfoTableInfo> record)
        {
            // Each column value is unboxed with a direct cast, so a DBNull or a value of another
            // numeric type in any column throws InvalidCastException instead of giving a default.
            var ti = record.Table;
            return new TargetAssignmentInfoRecordData()
                   {
                      TargetAssignmentInfoId = (System.Int32) record.Reader[ti.TargetAssignmentInfoId],
                      AssociateId = (System.Int32) record.Reader[ti.AssociateId],
                      ContactId = (System.Int32) record.Reader[ti.ContactId],
                      UsergroupId = (System.Int32) record.Reader[ti.UsergroupId],
                      CurrencyId = (System.Int32) record.Reader[ti.CurrencyId],
                      Locked = (System.Int16) record.Reader[ti.Locked],
                      Registered = (System.DateTime) record.Reader[ti.Registered],
                      RegisteredAssociateId = (System.Int32) record.Reader[ti.RegisteredAssociateId],
                      Updated = (System.DateTime) record.Reader[ti.Updated],
                      UpdatedAssociateId = (System.Int32) record.Reader[ti.UpdatedAssociateId],
                      UpdatedCount = (System.Int16) record.Reader[ti.UpdatedCount],
                      TargetDimensionItemId = (System.Int32) record.Reader[ti.TargetDimensionItemId]
                   };
        }

        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Rows.TargetAssignmentInfoRecordData" /> to a <see cref="ZenreTix.Data.SQL.Insert" />.
        /// </summary>
        /// <param name="record">The record to convert.</param>
        /// <param name="cancellationToken">An optional cancellation token.</param>
        /// <returns>The converted record.</returns>
        public static async Task<Insert> ToInsertAsync(this TargetAssignmentInfoRecordData record,
            System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The cancellation token reaches only the sequence call; building the Insert itself
            // does no I/O.
            var ti = TablesInfo.GetTargetAssignmentInfoTableInfo();
            var ins = S.NewInsert();

            // Assigns the id on the caller's record before the Insert is built, so the caller sees
            // the new key. For example, a record with id 0 takes the next sequence value, while a
            // record with id 42 keeps 42 and no sequence call is made.
            record.TargetAssignmentInfoId = record.TargetAssignmentInfoId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.TargetAssignmentInfoId;
            ins.FieldValuePairs.Add(ti.TargetAssignmentInfoId, S.Parameter(record.TargetAssignmentInfoId));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.UsergroupId, S.Parameter(record.UsergroupId));
            ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
            // Locked and UpdatedCount, the Int16 columns, are the only ones passed with the extra
            // true argument to S.Parameter.
            ins.FieldValuePairs.Add(ti.Locked, S.Parameter(record.Locked, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.TargetDimensionItemId, S.Parameter(record.TargetDimensionItemId));
            return ins;
        }

        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Rows.TargetAssignmentInfoRecordData" /> to a <see cref="ZenreTix.Data.SQL.Insert" />.
        /// </summary>
        /// <param name="records">The records to convert.</param>
        /// <param name="cancellationToken">An optional cancellation token.</param>
        /// <returns>The converted record.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TargetAssignmentInfoRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation]
            System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Reserves ids for the whole batch in one sequence call instead of one call per
            // record.
            var ti = TablesInfo.GetTargetAssignmentInfoTableInfo();

            // The records are enumerated twice, once here and once in the loop, so the sequence
            // must yield the same items both times or the reserved ids will not match.
            var nullKeys = records.Count(r => r.TargetAssignmentInfoId == 0);

            // The code treats the returned value as the first of nullKeys consecutive ids. For
            // example, with ids 0, 7, 0 the count is 2; if the sequence returns 100, the records
            // get 100, 7 and 101. When no id is 0 the sequence is not touched and key stays 0
            // unused.
            var key = nullKeys > 0 ? await Sequence.GetNextAsync(ti, nullKeys, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Ids are written back lazily, one record per yielded Insert, so records after a
                // point where the caller stops iterating keep id 0.
                record.TargetAssignmentInfoId = record.TargetAssignmentInfoId == 0 ? key++ : record.TargetAssignmentInfoId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TargetAssignmentInfoId, S.Parameter(record.TargetAssignmentInfoId));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.UsergroupId, S.Parameter(record.UsergroupId));
                ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
                ins.FieldValuePairs.Add(ti.Locked, S.Parameter(record.Locked, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.TargetDimensionItemId, S.Parameter(record.TargetDimensionItemId));
                // Each Insert is yielded as soon as it is built, so nothing runs until the caller
                // enumerates.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Rows.TargetAssignmentInfoRow" /> to a <see cref="ZenreTix.CRM.Rows.TargetAssignmentInfoRecordData" />.
        /// </summary>
        /// <param name="row">The row to convert.</param>
        /// <returns>The converted record.</returns>
        public static TargetAssignmentInfoRecordData ToRecordData(this TargetAssignmentInfoRow row)
        {
            // A field-by-field copy with no conversion; the result does not track later changes to
            // the row.
            return new TargetAssignmentInfoRecordData()
                   {
                      TargetAssignmentInfoId = row.TargetAssignmentInfoId,
                      AssociateId = row.AssociateId,
                      ContactId = row.ContactId,
                      UsergroupId = row.UsergroupId,
                      CurrencyId = row.CurrencyId,
                      Locked = row.Locked,
                      Registered = row.Registered,
                      RegisteredAssociateId = row.RegisteredAssociateId,
                      Updated = row.Updated,
                      UpdatedAssociateId = row.UpdatedAssociateId,
                      UpdatedCount = row.UpdatedCount,
                      TargetDimensionItemId = row.TargetDimensionItemId
                   };
        }
    }
}
