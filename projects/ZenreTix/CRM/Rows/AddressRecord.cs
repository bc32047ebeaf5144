using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {

    /// <summary>
    /// Represents a data record, mimicking a table row having 
    /// public fields for the data. 
    /// Used in the synchronous QuadaDor 
    /// as a lightweight alternative to a row (no change detection).
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AddressRecordData
    {
        public int AddressId;

        public int OwnerId;

        public AddressType AtypeIdx;

        public string Zipcode = string.Empty;

        public string City = string.Empty;

        public string State = string.Empty;

        public string County = string.Empty;

        public string Address1 = string.Empty;

        public string Address2 = string.Empty;

        public string Address3 = string.Empty;

        /// <summary>
        /// Dates start at DateTime.MinValue rather than null, so an unset date is sent to the
        /// database as that value.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;

        public int RegisteredAssociateId;

        public DateTime Updated = DateTime.MinValue;

        public int UpdatedAssociateId;

        public short UpdatedCount;

        public DateTime ValidFrom = DateTime.MinValue;

        public DateTime ValidTo = DateTime.MinValue;

        public double Wgs84Latitude;

        public double Wgs84Longitude;

        /// <summary>
        /// Strings default to empty and ids to zero, so a new record needs no null checks and is
        /// treated as unsaved by the insert methods.
        /// </summary>
        public AddressRecordData() { }
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class AddressRecordDataExtensions
    {

        /// <summary>
        /// Create data records from the executed select.
        /// </summary>
        /// <param name="select">
        /// DB select to execute (not necessarily an <see cref="AddressRow"/>)
        /// </param>
        /// <returns> Data records read</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<AddressRecordData> FromSelectAsync(
            this TargetedSelect<AddressTableInfo> select, CancellationToken cancellationToken = default) =>
            from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
            select record.FromRecord();

        /// <summary>
        /// Create a record data instance from the current database record.
        /// </summary>
        /// <param name="record">
        /// Database record to read the address fields from
        /// </param>
        /// <returns>
        /// The record data holding the values read.
        /// </returns>
        public static AddressRecordData FromRecord(this TargetedDataRecord<AddressTableInfo> record)
        {
            // The table info comes from the record itself, so the same column objects index the
            // reader that produced the row.
            AddressTableInfo ti = record.Table;
            // Each column is unboxed with a direct cast, so the column type must match exactly
            // (AtypeIdx must come back as a short) and a database null makes the cast throw.
            return new()
            {
                AddressId = (int)record.Reader[ti.AddressId],
                OwnerId = (int)record.Reader[ti.OwnerId],
                AtypeIdx = (AddressType)(short)record.Reader[ti.AtypeIdx],
                Zipcode = (string)record.Reader[ti.Zipcode],
                City = (string)record.Reader[ti.City],
                State = (string)record.Reader[ti.State],
                County = (string)record.Reader[ti.County],
                Address1 = (string)record.Reader[ti.Address1],
                Address2 = (string)record.Reader[ti.Address2],
                Address3 = (string)record.Reader[ti.Address3],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                ValidFrom = (DateTime)record.Reader[ti.ValidFrom],
                ValidTo = (DateTime)record.Reader[ti.ValidTo],
                Wgs84Latitude = (double)record.Reader[ti.Wgs84Latitude],
                Wgs84Longitude = (double)record.Reader[ti.Wgs84Longitude],
            };
        }

        /// <summary>
        /// Create a SQL <c>INSERT</c> query from the record.
        /// </summary>
        /// <param name="record"> 
        /// Record to insert in the database (might contain modifications)
        /// </param>
        /// <returns> The query encoding the insert</returns>
        /// <remarks>
        /// If <see cref="AddressRecordData.AddressId"/> is not initialized (is 0), this method
        /// also assigns a numeric value to it using
        /// the next value of the associated sequence. 
        /// </remarks>
        public static async Task<Insert> ToInsertAsync(this AddressRecordData record, CancellationToken cancellationToken = default)
        {
            // The table info is fetched here rather than taken from the record, which carries
            // none.
            AddressTableInfo ti = TablesInfo.GetAddressTableInfo();
            Insert ins = S.NewInsert();

            // Zero is the marker for a record not yet stored; any nonzero id is kept as is, and
            // the assigned id is written back into the record so the caller sees it after the
            // insert.
            record.AddressId = record.AddressId == 0
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.AddressId;

            ins.FieldValuePairs.Add(ti.AddressId, S.Parameter(record.AddressId));
            ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
            ins.FieldValuePairs.Add(ti.AtypeIdx, S.Parameter(record.AtypeIdx));
            ins.FieldValuePairs.Add(ti.Zipcode, S.Parameter(record.Zipcode));
            ins.FieldValuePairs.Add(ti.City, S.Parameter(record.City));
            ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State));
            ins.FieldValuePairs.Add(ti.County, S.Parameter(record.County));
            ins.FieldValuePairs.Add(ti.Address1, S.Parameter(record.Address1));
            ins.FieldValuePairs.Add(ti.Address2, S.Parameter(record.Address2));
            ins.FieldValuePairs.Add(ti.Address3, S.Parameter(record.Address3));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is the only parameter built with the extra true argument, so any change
            // here has to be repeated in ToInsertsAsync, which builds the same field list.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
            ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
            ins.FieldValuePairs.Add(ti.Wgs84Latitude, S.Parameter(record.Wgs84Latitude));
            ins.FieldValuePairs.Add(ti.Wgs84Longitude, S.Parameter(record.Wgs84Longitude));

            return ins;
        }

        /// <summary>
        /// Create a series of SQL <c>INSERT</c> queries from a sequence of records.
        /// </summary>
        /// <param name="records"> 
        /// Records to insert in the database (might contain modifications)
        /// </param>
        /// <returns> The queries encoding the inserts</returns>
        /// <remarks>
        /// This method effectively consumes records.
        /// It tests each record <see cref="AddressRecordData.AddressId"/>
        /// to see if it is not initialized (has the default value).
        /// In any case it also reserves as many numeric values as 
        /// required from the next value of the associated sequence. 
        /// Therefore it is more efficient to create several records 
        /// into the same insert than individual inserts.
        /// </remarks>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AddressRecordData> records,
                                                                    [System.Runtime.CompilerServices.EnumeratorCancellation]
                                                                    CancellationToken cancellationToken = default)
        {
            AddressTableInfo ti = TablesInfo.GetAddressTableInfo();

            // reserve as many ids as records missing the id
            int count = records.Count(r => r.AddressId == 0);
            // Ids are reserved in one block only when some record lacks one; with count 0 the
            // sequence is not touched and next stays 0, which is never read because no record
            // takes the zero branch.
            int next = (count > 0) ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

            // The records are enumerated a second time after the count, so the source must yield
            // the same records in both passes or the reserved block will not match the ids handed
            // out.
            foreach (var record in records)
            {
                // Records without an id take consecutive values from the reserved block in
                // enumeration order, e.g. a block starting at 500 for three zero-id records gives
                // 500, 501, 502 while records that already carry an id keep it.
                record.AddressId = record.AddressId == 0 ? next++ : record.AddressId;

                Insert ins = S.NewInsert();
                // The field list must stay the same as in ToInsertAsync so single and batched
                // inserts write identical columns.
                ins.FieldValuePairs.Add(ti.AddressId, S.Parameter(record.AddressId));
                ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
                ins.FieldValuePairs.Add(ti.AtypeIdx, S.Parameter(record.AtypeIdx));
                ins.FieldValuePairs.Add(ti.Zipcode, S.Parameter(record.Zipcode));
                ins.FieldValuePairs.Add(ti.City, S.Parameter(record.City));
                ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State));
                ins.FieldValuePairs.Add(ti.County, S.Parameter(record.County));
                ins.FieldValuePairs.Add(ti.Address1, S.Parameter(record.Address1));
                ins.FieldValuePairs.Add(ti.Address2, S.Parameter(record.Address2));
                ins.FieldValuePairs.Add(ti.Address3, S.Parameter(record.Address3));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
                ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
                ins.FieldValuePairs.Add(ti.Wgs84Latitude, S.Parameter(record.Wgs84Latitude));
                ins.FieldValuePairs.Add(ti.Wgs84Longitude, S.Parameter(record.Wgs84Longitude));

                // Each insert is yielded as soon as it is built, so a record's id is only written
                // back once the consumer has enumerated that far.
                yield return ins;
            }
        }

        public static AddressRecordData ToRecordData(this AddressRow row)
        {
            // The copy is shallow field by field; change detection on the row is not carried over,
            // since the record type has none.
            var rec = new AddressRecordData()
            {
                AddressId = row.AddressId,
                OwnerId = row.OwnerId,
                AtypeIdx = row.AtypeIdx,
                Zipcode = row.Zipcode,
                City = row.City,
                State = row.State,
                County = row.County,
                Address1 = row.Address1,
                Address2 = row.Address2,
                Address3 = row.Address3,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                ValidFrom = row.ValidFrom,
                ValidTo = row.ValidTo,
                Wgs84Latitude = row.Wgs84Latitude,
                Wgs84Longitude = row.Wgs84Longitude,
            };
            return rec;
        }
    }
}
