using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Set of extensions to the ShipmentTypeReservationRecordData class
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class ShipmentTypeReservationRecordDataExtensions
    {
        
        /// <summary>
        /// Returns records that are the result of a query as an async cursor using the specified cancellation token.
        /// </summary>
        /// <param name="select">The select statement to execute.</param>
        /// <param name="cancellationToken">Cancellation token used to request cancellation of the operation.</param>
        /// <returns></returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ShipmentTypeReservationRecordData> FromSelectAsync(this TargetedSelect<ShipmentTypeReservationTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is selected so that FromRecord can read each field by its
            // column.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        /// <summary> 
        /// Transforms a database record to a ShipmentTypeReservationRecordData object. 
        /// </summary> 
        public static ShipmentTypeReservationRecordData FromRecord(this TargetedDataRecord<ShipmentTypeReservationTableInfo> record) 
        { 
            var table = record.Table;
            // Each column is cast straight to its CLR type, so a database null or a column of
            // another type throws an InvalidCastException here rather than giving a default.
            return new ShipmentTypeReservationRecordData()
            {
                ShipmentTypeReservationId = (System.Int32)record.Reader[table.ShipmentTypeReservationId],
                PersonId = (System.Int32)record.Reader[table.PersonId],
                ShipmentTypeId = (System.Int32)record.Reader[table.ShipmentTypeId],
                Registered = (System.DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (System.Int32)record.Reader[table.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (System.Int32)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (System.Int16)record.Reader[table.UpdatedCount]
            }; 
        }

        /// <summary>
        /// Returns an `Insert` statement that will add this record to the database.
        /// Fills in the given record with a new row id if it was not already specified.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ShipmentTypeReservationRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetShipmentTypeReservationTableInfo();
            var ins = S.NewInsert();

            // Zero counts as "no id yet", so a record whose real id is 0 would be given a new one.
            // The id is written back to the caller's record before the insert is built, so the
            // caller can see it afterwards.
            record.ShipmentTypeReservationId = record.ShipmentTypeReservationId != 0
                ? record.ShipmentTypeReservationId
                : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.ShipmentTypeReservationId, S.Parameter(record.ShipmentTypeReservationId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.ShipmentTypeId, S.Parameter(record.ShipmentTypeId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // Only UpdatedCount passes the extra true argument to S.Parameter; the other fields
            // use the one-argument form.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Creates a one or several `Insert` statements that can add the specified records to the database.
        /// Since sequences in SQL are atomic, to avoid very many small inserts, we can ask for one sequence number first.
        /// </summary>
        public async static IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ShipmentTypeReservationRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetShipmentTypeReservationTableInfo();

            // Counting first lets one sequence request cover every record without an id, instead
            // of one round trip per record. Counting and the loop below both enumerate records, so
            // the sequence must yield the same records in the same order both times, or ids will
            // be handed out for the wrong count.
            var countWithoutKey = records.Count(r => r.ShipmentTypeReservationId == 0);
            // The sequence call is skipped when every record already has an id; nextKeyValue then
            // stays 0 and is never read, because only records with id 0 take from it.
            var nextKeyValue = countWithoutKey > 0 
                ? await Sequence.GetNextAsync(ti, countWithoutKey, cancellationToken)
                : 0;

            // Ids from the reserved block are handed out in enumeration order: with three id-less
            // records and a block starting at 500, they get 500, 501 and 502, while records with
            // ids keep them.
            foreach (var record in records)
            {
                /* We *do* have to ensure that the record gets the proper
                 * Id if it did not have one on input though. */
                record.ShipmentTypeReservationId = record.ShipmentTypeReservationId != 0 
                    ? record.ShipmentTypeReservationId 
                    : nextKeyValue++;
                // A new Insert is built for each record, so the caller gets one statement per
                // record, with ids already fixed before it is yielded.
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ShipmentTypeReservationId, S.Parameter(record.ShipmentTypeReservationId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.ShipmentTypeId, S.Parameter(record.ShipmentTypeId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }   

        /// <summary>
        /// Copies every field one to one, including the id, so a row converted here and then
        /// inserted keeps its id and takes no new one from the sequence.
        /// </summary>
        public static ShipmentTypeReservationRecordData ToRecordData(this ShipmentTypeReservationRow row)
        {
            return new ShipmentTypeReservationRecordData()
            {
                ShipmentTypeReservationId = row.ShipmentTypeReservationId,
                PersonId = row.PersonId,
                ShipmentTypeId = row.ShipmentTypeId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
