/*
 * Converts between the ReasonSoldHeadingLink table and its record data object in both directions.
 * Reading runs a select over every column and maps each result row through FromRecord. Writing
 * builds one parameterized Insert per record, first filling a zero ID from the table's sequence.
 * ToRecordData copies an already loaded row into the same record type, so rows, reader results and
 * inserts all meet in ReasonSoldHeadingLinkRecordData.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class ReasonSoldHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Selects all of the table's columns, so every field that FromRecord reads is present;
        /// results stream lazily, one mapped record per database row.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ReasonSoldHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<ReasonSoldHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        public static ReasonSoldHeadingLinkRecordData FromRecord(this TargetedDataRecord<ReasonSoldHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each value is cast directly from the reader, so a NULL or a column of another type
            // makes the cast throw instead of giving a default.
            return new ReasonSoldHeadingLinkRecordData
            {
                ReasonSoldHeadingLinkId = (int)record.Reader[ti.ReasonSoldHeadingLinkId],
                ReasonSoldId = (int)record.Reader[ti.ReasonSoldId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// A zero ID counts as unassigned: one value is taken from the table's sequence and written
        /// back into the caller's record, so the caller sees the ID the row will get. A nonzero ID
        /// is kept as given.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ReasonSoldHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetReasonSoldHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // Get the next available ID from the sequence
            record.ReasonSoldHeadingLinkId = record.ReasonSoldHeadingLinkId != 0 ? record.ReasonSoldHeadingLinkId : await Sequence.GetNextAsync(ti, cancellationToken);

            // Add field-value pairs:
            ins.FieldValuePairs.Add(ti.ReasonSoldHeadingLinkId, S.Parameter(record.ReasonSoldHeadingLinkId));
            // These are the same eight columns that FromRecord reads, so a record that is inserted
            // and read back keeps every field.
            ins.FieldValuePairs.Add(ti.ReasonSoldId, S.Parameter(record.ReasonSoldId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Fetches every needed ID with a single sequence call before yielding anything, then hands
        /// them out consecutively. For IDs 0, 17, 0 and a returned start of 100, the records get
        /// 100, 17 and 101. No sequence call is made when every ID is already set, and nothing runs
        /// until enumeration starts.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReasonSoldHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetReasonSoldHeadingLinkTableInfo();

            // Count the number of records that need new IDs
            var nullIdCount = records.Count(r => r.ReasonSoldHeadingLinkId == 0);

            // Pre-fetch IDs for all records that need them
            var nextId = nullIdCount > 0 ? await Sequence.GetNextAsync(ti, nullIdCount, cancellationToken) : 0;

            // The records are enumerated a second time here, after the count, and IDs are assigned
            // in this pass's order.
            foreach (var record in records)
            {
                // Set the ID if it's not set yet
                record.ReasonSoldHeadingLinkId = record.ReasonSoldHeadingLinkId != 0 ? record.ReasonSoldHeadingLinkId : nextId++;

                var ins = S.NewInsert();

                // Add field-value pairs:
                ins.FieldValuePairs.Add(ti.ReasonSoldHeadingLinkId, S.Parameter(record.ReasonSoldHeadingLinkId));
                ins.FieldValuePairs.Add(ti.ReasonSoldId, S.Parameter(record.ReasonSoldId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Copies each field one to one and assigns no ID, so a zero ID stays zero until an insert
        /// is built.
        /// </summary>
        public static ReasonSoldHeadingLinkRecordData ToRecordData(this ReasonSoldHeadingLinkRow row)
        {
            return new ReasonSoldHeadingLinkRecordData
            {
                ReasonSoldHeadingLinkId = row.ReasonSoldHeadingLinkId,
                ReasonSoldId = row.ReasonSoldId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
