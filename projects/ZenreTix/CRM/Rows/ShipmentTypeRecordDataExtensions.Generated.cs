/*
 * Converts between rows of the ShipmentType table and ShipmentTypeRecordData values, in both
 * directions. On the read side, a targeted select fetches every column, and FromRecord casts each
 * reader column into the matching property; the sync and async select helpers differ only in how
 * rows are enumerated. On the write side, one Insert is built per record, and a ShipmentTypeId is
 * drawn from the table's sequence when the record's id is 0; that id is written back into the
 * record. ToRecordData copies a ShipmentTypeRow's values into a new record.
 */
using ZenreTix.Data;
#region Auto generated file
/* THIS FILE IS AUTO-GENERATED. DO NOT MAKE CHANGES TO THIS FILE */
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///Extension Methods for ShipmentTypeRecordData for Table 'ShipmentType' 
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class ShipmentTypeRecordDataExtensions
    {
        /// <summary>
        /// Returns the records of the specified table as ShipmentTypeRecordData async enumerable
        /// </summary>
        /// <param name="select">TargetedSelect for 'ShipmentType' Table</param>
        public static global::System.Collections.Generic.IAsyncEnumerable<ShipmentTypeRecordData> FromSelectAsync(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.ShipmentTypeTableInfo> select, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // FromRecord reads all ten columns from the reader, so the select asks for
            // select.Table.All rather than a subset.
            var records = select.RecordsAsync(cancellationToken, select.Table.All);
            // The projection is lazy: FromRecord runs for each row only as the caller enumerates
            // the result.
            return global::System.Linq.AsyncEnumerable.Select(records, record => record.FromRecord());
        }

        /// <summary>
        /// Returns the target table record as ShipmentTypeRecordData
        /// </summary>
        /// <param name="record">TargetedDataRecord for 'ShipmentType' Table</param>
        public static ShipmentTypeRecordData FromRecord(this global::ZenreTix.Data.SQL.TargetedDataRecord<global::ZenreTix.CRM.Data.ShipmentTypeTableInfo> record)
        {
            var tableInfo = record.Table;
            ShipmentTypeRecordData values = new ShipmentTypeRecordData();

            // These casts unbox, so each column must hold a non-null value of exactly the cast
            // type; a DBNull, or a long where int is expected, throws InvalidCastException.
            values.ShipmentTypeId = (int)record.Reader[tableInfo.ShipmentTypeId];
            values.Name = (string)record.Reader[tableInfo.Name];
            values.Tooltip = (string)record.Reader[tableInfo.Tooltip];
            // Rank, Deleted and UpdatedCount are read as short, so those columns must come back as
            // 16-bit integers.
            values.Rank = (short)record.Reader[tableInfo.Rank];
            values.Deleted = (short)record.Reader[tableInfo.Deleted];
            values.Registered = (global::System.DateTime)record.Reader[tableInfo.Registered];
            values.RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId];
            values.Updated = (global::System.DateTime)record.Reader[tableInfo.Updated];
            values.UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId];
            values.UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount];
            return values;
        }

        /// <summary>
        /// Returns this record as insert statement
        /// </summary>
        public static async global::System.Threading.Tasks.Task<global::ZenreTix.Data.SQL.Insert> ToInsertAsync(this ShipmentTypeRecordData record, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The record carries no table reference, so the table info is looked up here instead
            // of being taken from a select.
            var ti = TablesInfo.GetShipmentTypeTableInfo();
            var ins = S.NewInsert();

            // An id of 0 means the record has no id yet; one is fetched from the sequence and
            // stored back into the record, so after the call the caller holds the id being
            // inserted. A nonzero id is used as is.
            record.ShipmentTypeId = record.ShipmentTypeId != 0 ? record.ShipmentTypeId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ShipmentTypeId, S.Parameter(record.ShipmentTypeId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Returns the record data enumerable as async enumerable of insert statement
        /// </summary>
        /// <param name="records">ShipmentTypeRecordData enumerable</param>
        public static async global::System.Collections.Generic.IAsyncEnumerable<global::ZenreTix.Data.SQL.Insert> ToInsertsAsync(this global::System.Collections.Generic.IEnumerable<ShipmentTypeRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellation] global::System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetShipmentTypeTableInfo();
            // Counting the records that lack an id lets a single sequence call reserve all their
            // ids at once. The records are enumerated here and again in the loop, so the source
            // must yield the same records both times.
            var count = records.Count(r => r.ShipmentTypeId == 0);

            // The loop treats the returned value as the first of count consecutive ids. When count
            // is 0, no sequence call is made, and nextStart stays 0 without being used.
            var nextStart = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

            foreach (var record in records)
            {
                var ins = S.NewInsert();

                // Example: for ids [0, 7, 0] with nextStart returned as 100, the records get 100,
                // 7 and 101 in that order.
                record.ShipmentTypeId = record.ShipmentTypeId != 0 ? record.ShipmentTypeId : nextStart++;
                ins.FieldValuePairs.Add(ti.ShipmentTypeId, S.Parameter(record.ShipmentTypeId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Because this is an async iterator, the sequence call and the id writes happen
                // only as the caller enumerates; records past the point where enumeration stops
                // keep id 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Returns the ShipmentTypeRow as record data
        /// </summary>
        /// <remarks>This creates a copy of the data so that changes to the returned record do not affect the original row</remarks>
        public static ShipmentTypeRecordData ToRecordData(this ShipmentTypeRow row)
        {
            // The same ten columns appear in FromRecord and both insert builders; a column added
            // to the table has to appear in all four places.
            return new ShipmentTypeRecordData
                   {
                       ShipmentTypeId = row.ShipmentTypeId,
                       Name = row.Name,
                       Tooltip = row.Tooltip,
                       Rank = row.Rank,
                       Deleted = row.Deleted,
                       Registered = row.Registered,
                       RegisteredAssociateId = row.RegisteredAssociateId,
                       Updated = row.Updated,
                       UpdatedAssociateId = row.UpdatedAssociateId,
                       UpdatedCount = row.UpdatedCount
                   };
        }

        /// <summary>
        /// Returns the records of the specified table as ShipmentTypeRecordData enumerable
        /// </summary>
        /// <param name="select">TargetedSelect for 'ShipmentType' Table</param>
        public static global::System.Collections.Generic.IEnumerable<ShipmentTypeRecordData> FromSelect(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.ShipmentTypeTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, requesting the same full column list for
            // FromRecord.
            var records = select.Records(select.Table.All);
            return global::System.Linq.Enumerable.Select(records, record => record.FromRecord());
        }
   }
}
#endregion
