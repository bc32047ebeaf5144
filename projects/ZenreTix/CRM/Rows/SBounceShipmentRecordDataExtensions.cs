/*
 * Converts rows of the bounce-shipment table into SBounceShipmentRecordData objects and turns
 * those objects back into insert statements. The select methods read all columns and pass each
 * record through FromRecord, which casts the four reader columns into one object. The insert
 * methods first give any record whose id is zero a value from the table's sequence, writing it
 * back into the record. They then bind the same four columns as parameters. ToRecordData copies a
 * row object's four fields without touching the database.
 */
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
    public static class SBounceShipmentRecordDataExtensions
    {
        #region From data base

        /// <summary>
        /// Converts a TargetedSelect between a sb_bounceshipment and a SBounceShipmentTableInfo into a IEnumerable of SBounceShipmentRecordData
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SBounceShipmentRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SBounceShipmentTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting select.Table.All makes every column FromRecord indexes present in the
            // reader; the projection is lazy, so each record is converted only as the async
            // sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Converts a TargetedDataRecord between a sb_bounceshipment and a SBounceShipmentTableInfo into a SBounceShipmentRecordData
        /// </summary>
        public static SBounceShipmentRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.SBounceShipmentTableInfo> record)
        {
            var table = record.Table;

            // Direct casts mean a DBNull or differently typed column value throws
            // InvalidCastException instead of yielding a default.
            var result = new SBounceShipmentRecordData
            {
                SBounceShipmentId = (int)record.Reader[table.SBounceShipmentId],
                ShipmentId        = (int)record.Reader[table.ShipmentId],
                CustomerId        = (int)record.Reader[table.CustomerId],
                Email             = (string)record.Reader[table.Email]
            };

            return result;
        }

        #endregion

        #region Insert

        /// <summary>
        /// Creates an insert statement from a <see cref="SBounceShipmentRecordData"/>.
        /// </summary>
        public async static Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this SBounceShipmentRecordData record, CancellationToken cancellationToken = default)
        {
            var table = ZenreTix.Data.TablesInfo.GetSBounceShipmentTableInfo();
            var insert = ZenreTix.Data.S.NewInsert();

            // Zero means no id yet. One value is fetched from the table's sequence and stored back
            // into the caller's record, so the object carries the id being inserted; a nonzero id
            // is kept unchanged.
            record.SBounceShipmentId = (record.SBounceShipmentId != 0)
                ? record.SBounceShipmentId
                : await ZenreTix.Data.Sequence.GetNextAsync(table, cancellationToken);
            // Each column is bound to a parameter holding the record's value, not embedded as
            // literal text.
            insert.FieldValuePairs.Add(table.SBounceShipmentId, ZenreTix.Data.S.Parameter(record.SBounceShipmentId));
            insert.FieldValuePairs.Add(table.ShipmentId, ZenreTix.Data.S.Parameter(record.ShipmentId));
            insert.FieldValuePairs.Add(table.CustomerId, ZenreTix.Data.S.Parameter(record.CustomerId));
            insert.FieldValuePairs.Add(table.Email, ZenreTix.Data.S.Parameter(record.Email));

            return insert;
        }

        /// <summary>
        /// Creates a sequence of insert statements from a sequence of <see cref="SBounceShipmentRecordData"/>.
        /// </summary>
        public async static IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<SBounceShipmentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var table = ZenreTix.Data.TablesInfo.GetSBounceShipmentTableInfo();

            {
                // Counting first lets one sequence call cover every missing id; e.g. ids 0, 7, 0
                // give countOfZeroIds 2. The records sequence is enumerated twice, here and in the
                // loop, so it must yield the same items both times.
                var countOfZeroIds = records.Count(r => r.SBounceShipmentId == 0);

                // The loop treats this value as the first of a consecutive block: if it is 100,
                // the ids 0, 7, 0 become 100, 7, 101. With no zero ids the 0 is never used.
                var valueToIdMap = (countOfZeroIds > 0)
                    ? await ZenreTix.Data.Sequence.GetNextAsync(table, countOfZeroIds, cancellationToken)
                    : 0;

                foreach (var record in records)
                {
                    // Post-increment hands out the current value and then advances, so each
                    // zero-id record gets the next number in order.
                    record.SBounceShipmentId = (record.SBounceShipmentId != 0)
                        ? record.SBounceShipmentId
                        : valueToIdMap++;

                    var insert = ZenreTix.Data.S.NewInsert();
                    insert.FieldValuePairs.Add(table.SBounceShipmentId, ZenreTix.Data.S.Parameter(record.SBounceShipmentId));
                    insert.FieldValuePairs.Add(table.ShipmentId, ZenreTix.Data.S.Parameter(record.ShipmentId));
                    insert.FieldValuePairs.Add(table.CustomerId, ZenreTix.Data.S.Parameter(record.CustomerId));
                    insert.FieldValuePairs.Add(table.Email, ZenreTix.Data.S.Parameter(record.Email));

                    // Ids are assigned only as the sequence is consumed; if enumeration stops
                    // early, later records keep id 0 even though their sequence values were
                    // already fetched.
                    yield return insert;
                }
            }
        }

        #endregion


        /// <summary>
        /// Creates a new instance of SBounceShipmentRecordData from a SBounceShipmentRow.
        /// </summary>
        public static SBounceShipmentRecordData ToRecordData(this SBounceShipmentRow row)
        {
            // Copies the four field values as they are.
            var recordData = new SBounceShipmentRecordData
            {
                SBounceShipmentId = row.SBounceShipmentId,
                ShipmentId        = row.ShipmentId,
                CustomerId        = row.CustomerId,
                Email             = row.Email,
            };

            return recordData;
        }

        /// <summary>
        /// Converts a TargetedSelect between a sb_bounceshipment and a SBounceShipmentTableInfo into a IEnumerable of SBounceShipmentRecordData
        /// </summary>
        public static IEnumerable<SBounceShipmentRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SBounceShipmentTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, reading all columns and converting each
            // record through FromRecord.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
