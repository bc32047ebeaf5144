/*
 * Holds one ExternalEvent row as plain public fields and provides extension methods that move that
 * data between query results, row objects and Insert statements. Reading goes from a
 * TargetedSelect through FromSelectAsync, which maps each reader record with FromRecord. Writing
 * goes the other way: ToInsertAsync builds one Insert, and ToInsertsAsync builds one Insert per
 * record. Both assign a sequence value to any record whose ExternalEventId is zero and write that
 * id back into the caller's object. ToRecordData copies an ExternalEventRow into a fresh data
 * object, typically before one of the insert builders is called.
 */
using Microsoft.Data.SqlClient;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Data for a record in the ExternalEvent table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ExternalEventRecordData
    {
        /// <summary>Gets or sets the ExternalEventId field data.</summary>
        public int ExternalEventId;
        /// <summary>Gets or sets the EventEnabled field data.</summary>
        public short EventEnabled;
        /// <summary>Gets or sets the EventDate field data.</summary>
        public System.DateTime EventDate = System.DateTime.MinValue;
        /// <summary>Gets or sets the ParentTable field data.</summary>
        public short ParentTable;
        /// <summary>Gets or sets the ParentRecord field data.</summary>
        public int ParentRecord;
        /// <summary>Gets or sets the SignOn field data.</summary>
        public short SignOn;
        /// <summary>Gets or sets the SignOnTaskEnable field data.</summary>
        public short SignOnTaskEnable;
        /// <summary>Gets or sets the SignOnTaskId field data.</summary>
        public int SignOnTaskId;
        /// <summary>Gets or sets the SignOnAssocId field data.</summary>
        public int SignOnAssocId;
        /// <summary>Gets or sets the SignOnTextId field data.</summary>
        public int SignOnTextId;
        /// <summary>Gets or sets the SignOnConfTextId field data.</summary>
        public int SignOnConfTextId;
        /// <summary>Gets or sets the SignOnTriggersAssign field data.</summary>
        public short SignOnTriggersAssign;
        /// <summary>Gets or sets the SignOff field data.</summary>
        public short SignOff;
        /// <summary>Gets or sets the SignOffTaskEnable field data.</summary>
        public short SignOffTaskEnable;
        /// <summary>Gets or sets the SignOffTaskId field data.</summary>
        public int SignOffTaskId;
        /// <summary>Gets or sets the SignOffAssocId field data.</summary>
        public int SignOffAssocId;
        /// <summary>Gets or sets the SignOffTextId field data.</summary>
        public int SignOffTextId;
        /// <summary>Gets or sets the SignOffConfTextId field data.</summary>
        public int SignOffConfTextId;
        /// <summary>Gets or sets the SignOffTriggersAssign field data.</summary>
        public short SignOffTriggersAssign;
        /// <summary>Gets or sets the Registered field data.</summary>
        public System.DateTime Registered = System.DateTime.MinValue;
        /// <summary>Gets or sets the RegisteredAssociateId field data.</summary>
        public int RegisteredAssociateId;
        /// <summary>Gets or sets the Updated field data.</summary>
        public System.DateTime Updated = System.DateTime.MinValue;
        /// <summary>Gets or sets the UpdatedAssociateId field data.</summary>
        public int UpdatedAssociateId;
        /// <summary>Gets or sets the UpdatedCount field data.</summary>
        public short UpdatedCount;
    }

    /// <summary>
    /// Extensions for working with ExternalEventRecordData.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class ExternalEventRecordDataExtensions
    {
        /// <summary>
        /// Returns all records that result from executing a select statement that was created by calling the All method on the info of the ExternalEvent table.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ExternalEventRecordData> FromSelectAsync(this TargetedSelect<ExternalEventTableInfo> select, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The select's column list is the table's All set, which is what lets FromRecord read
            // every column by name. The Select projection runs per record as the async sequence is
            // enumerated, so no row is mapped until a caller iterates. The CreateSyncVersion
            // attribute asks the Zomp source generator to emit a synchronous twin of this method.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Returns the current record of the reader as a ExternalEventRecordData.
        /// </summary>
        public static ExternalEventRecordData FromRecord(this TargetedDataRecord<ExternalEventTableInfo> record)
        {
            // Each field is read by indexing the current reader row with the matching column
            // object from this table info, so the row must come from a query that selected all of
            // these columns.
            var ti = record.Table;
            
            // When the reader hands back boxed objects, each cast is an unboxing, so a database
            // NULL (DBNull) or a value boxed as a different numeric type, such as an int read into
            // a short field, throws InvalidCastException instead of defaulting. The record
            // reflects the reader's current row only, and the caller must have advanced the reader
            // first.
            return new ExternalEventRecordData {
                ExternalEventId = (int) record.Reader[ti.ExternalEventId],
                EventEnabled = (short) record.Reader[ti.EventEnabled],
                EventDate = (DateTime) record.Reader[ti.EventDate],
                ParentTable = (short) record.Reader[ti.ParentTable],
                ParentRecord = (int) record.Reader[ti.ParentRecord],
                SignOn = (short) record.Reader[ti.SignOn],
                SignOnTaskEnable = (short) record.Reader[ti.SignOnTaskEnable],
                SignOnTaskId = (int) record.Reader[ti.SignOnTaskId],
                SignOnAssocId = (int) record.Reader[ti.SignOnAssocId],
                SignOnTextId = (int) record.Reader[ti.SignOnTextId],
                SignOnConfTextId = (int) record.Reader[ti.SignOnConfTextId],
                SignOnTriggersAssign = (short) record.Reader[ti.SignOnTriggersAssign],
                SignOff = (short) record.Reader[ti.SignOff],
                SignOffTaskEnable = (short) record.Reader[ti.SignOffTaskEnable],
                SignOffTaskId = (int) record.Reader[ti.SignOffTaskId],
                SignOffAssocId = (int) record.Reader[ti.SignOffAssocId],
                SignOffTextId = (int) record.Reader[ti.SignOffTextId],
                SignOffConfTextId = (int) record.Reader[ti.SignOffConfTextId],
                SignOffTriggersAssign = (short) record.Reader[ti.SignOffTriggersAssign],
                Registered = (DateTime) record.Reader[ti.Registered],
                RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime) record.Reader[ti.Updated],
                UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short) record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// Returns an Insert for inserting the record.
        /// </summary>
        public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(this ExternalEventRecordData record, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The table info supplies the column objects used as keys in FieldValuePairs and
            // identifies the table to Sequence when a new id is needed.
            var ti = ZenreTix.Data.TablesInfo.GetExternalEventTableInfo();
            // Building the Insert touches no database. The only I/O in this method is the possible
            // sequence call below, and the caller still has to execute the returned statement.
            var ins = S.NewInsert();



            // Zero is treated as "no id yet". Such a record takes one value from the table's
            // sequence, and that value is written back into the caller's object, so the caller can
            // read the new id after the await. A nonzero id, e.g. 42, is kept unchanged, so any
            // caller-chosen id must not collide with existing rows.
            record.ExternalEventId = record.ExternalEventId != 0 ? record.ExternalEventId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ExternalEventId, S.Parameter(record.ExternalEventId));
            // Across this method, every short field is passed to S.Parameter with the extra true
            // argument, while the int and DateTime fields are not.
            ins.FieldValuePairs.Add(ti.EventEnabled, S.Parameter(record.EventEnabled, true));
            // A DateTime field the caller never set still holds DateTime.MinValue from its field
            // initializer, and that value is passed to S.Parameter unchanged.
            ins.FieldValuePairs.Add(ti.EventDate, S.Parameter(record.EventDate));
            ins.FieldValuePairs.Add(ti.ParentTable, S.Parameter(record.ParentTable, true));
            ins.FieldValuePairs.Add(ti.ParentRecord, S.Parameter(record.ParentRecord));
            ins.FieldValuePairs.Add(ti.SignOn, S.Parameter(record.SignOn, true));
            ins.FieldValuePairs.Add(ti.SignOnTaskEnable, S.Parameter(record.SignOnTaskEnable, true));
            ins.FieldValuePairs.Add(ti.SignOnTaskId, S.Parameter(record.SignOnTaskId));
            ins.FieldValuePairs.Add(ti.SignOnAssocId, S.Parameter(record.SignOnAssocId));
            ins.FieldValuePairs.Add(ti.SignOnTextId, S.Parameter(record.SignOnTextId));
            ins.FieldValuePairs.Add(ti.SignOnConfTextId, S.Parameter(record.SignOnConfTextId));
            ins.FieldValuePairs.Add(ti.SignOnTriggersAssign, S.Parameter(record.SignOnTriggersAssign, true));
            ins.FieldValuePairs.Add(ti.SignOff, S.Parameter(record.SignOff, true));
            ins.FieldValuePairs.Add(ti.SignOffTaskEnable, S.Parameter(record.SignOffTaskEnable, true));
            ins.FieldValuePairs.Add(ti.SignOffTaskId, S.Parameter(record.SignOffTaskId));
            ins.FieldValuePairs.Add(ti.SignOffAssocId, S.Parameter(record.SignOffAssocId));
            ins.FieldValuePairs.Add(ti.SignOffTextId, S.Parameter(record.SignOffTextId));
            ins.FieldValuePairs.Add(ti.SignOffConfTextId, S.Parameter(record.SignOffConfTextId));
            ins.FieldValuePairs.Add(ti.SignOffTriggersAssign, S.Parameter(record.SignOffTriggersAssign, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            // The Insert is returned unexecuted. If it is never run, any sequence value taken
            // above is still consumed and the record keeps the assigned id.
            return ins;
        }

        /// <summary>
        /// Returns Inserts for inserting the records.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExternalEventRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Because this is an async iterator, none of this body runs until the first
            // MoveNextAsync. Calling the method alone reads no table info and requests no sequence
            // values.
            var ti = TablesInfo.GetExternalEventTableInfo();

            // The records are enumerated twice, once for this count and again by the loop. The
            // sequence must yield the same objects with the same ids both times, or the number of
            // ids requested will not match the number handed out.
            var missingIdRecordCount = records.Count(r => r.ExternalEventId == default);
            // A single sequence call covers every record lacking an id. The loop treats the
            // returned value as the first of missingIdRecordCount consecutive ids. When every
            // record already has an id, no call is made and the placeholder 0 is never used.
            var nextSequenceValue = missingIdRecordCount != 0 ? await Sequence.GetNextAsync(ti, missingIdRecordCount, cancellationToken) : 0;
            
            foreach (var record in records)
            {
                // Example: records with ids 0, 42, 0 and a sequence value of 100 get 100, 42 and
                // 101, each written back into the caller's object. If the caller stops enumerating
                // early, the remaining records keep id 0 even though their sequence values were
                // already requested.
                record.ExternalEventId = record.ExternalEventId == default ? nextSequenceValue++ : record.ExternalEventId;
                // A new Insert is created for every record, so each yielded statement is
                // independent and inserts exactly one row.
                var ins = S.NewInsert();

            
                ins.FieldValuePairs.Add(ti.ExternalEventId, S.Parameter(record.ExternalEventId));
                ins.FieldValuePairs.Add(ti.EventEnabled, S.Parameter(record.EventEnabled, true));
                ins.FieldValuePairs.Add(ti.EventDate, S.Parameter(record.EventDate));
                ins.FieldValuePairs.Add(ti.ParentTable, S.Parameter(record.ParentTable, true));
                ins.FieldValuePairs.Add(ti.ParentRecord, S.Parameter(record.ParentRecord));
                ins.FieldValuePairs.Add(ti.SignOn, S.Parameter(record.SignOn, true));
                ins.FieldValuePairs.Add(ti.SignOnTaskEnable, S.Parameter(record.SignOnTaskEnable, true));
                ins.FieldValuePairs.Add(ti.SignOnTaskId, S.Parameter(record.SignOnTaskId));
                ins.FieldValuePairs.Add(ti.SignOnAssocId, S.Parameter(record.SignOnAssocId));
                ins.FieldValuePairs.Add(ti.SignOnTextId, S.Parameter(record.SignOnTextId));
                ins.FieldValuePairs.Add(ti.SignOnConfTextId, S.Parameter(record.SignOnConfTextId));
                ins.FieldValuePairs.Add(ti.SignOnTriggersAssign, S.Parameter(record.SignOnTriggersAssign, true));
                ins.FieldValuePairs.Add(ti.SignOff, S.Parameter(record.SignOff, true));
                ins.FieldValuePairs.Add(ti.SignOffTaskEnable, S.Parameter(record.SignOffTaskEnable, true));
                ins.FieldValuePairs.Add(ti.SignOffTaskId, S.Parameter(record.SignOffTaskId));
                ins.FieldValuePairs.Add(ti.SignOffAssocId, S.Parameter(record.SignOffAssocId));
                ins.FieldValuePairs.Add(ti.SignOffTextId, S.Parameter(record.SignOffTextId));
                ins.FieldValuePairs.Add(ti.SignOffConfTextId, S.Parameter(record.SignOffConfTextId));
                ins.FieldValuePairs.Add(ti.SignOffTriggersAssign, S.Parameter(record.SignOffTriggersAssign, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts are produced one at a time as the consumer pulls them. A token passed
                // through WithCancellation reaches the sequence call via the
                // EnumeratorCancellation parameter.
                yield return ins;
            }
        }
        
        /// <summary>
        /// Copies every field of the row into a new data object one to one. The id is copied as it
        /// stands, so a row whose ExternalEventId is 0 gets a sequence value only when the result
        /// is later given to ToInsertAsync or ToInsertsAsync.
        /// </summary>
        public static ExternalEventRecordData ToRecordData(this ExternalEventRow row)
        {
            // The target-typed new builds an ExternalEventRecordData. The result shares no
            // reference with the row, so changing it, including the id written back by the insert
            // builders, leaves the row untouched.
            return new()
            {               
                ExternalEventId = row.ExternalEventId,
                EventEnabled = row.EventEnabled,
                EventDate = row.EventDate,
                ParentTable = row.ParentTable,
                ParentRecord = row.ParentRecord,
                SignOn = row.SignOn,
                SignOnTaskEnable = row.SignOnTaskEnable,
                SignOnTaskId = row.SignOnTaskId,
                SignOnAssocId = row.SignOnAssocId,
                SignOnTextId = row.SignOnTextId,
                SignOnConfTextId = row.SignOnConfTextId,
                SignOnTriggersAssign = row.SignOnTriggersAssign,
                SignOff = row.SignOff,
                SignOffTaskEnable = row.SignOffTaskEnable,
                SignOffTaskId = row.SignOffTaskId,
                SignOffAssocId = row.SignOffAssocId,
                SignOffTextId = row.SignOffTextId,
                SignOffConfTextId = row.SignOffConfTextId,
                SignOffTriggersAssign = row.SignOffTriggersAssign,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

    }
}
