/*
 * Converts rows of the TravelGeneratedTransaction table between a plain record of public fields
 * and the SQL layer. For reading, a select fetches every column of the table through RecordsAsync
 * or Records, and FromRecord turns each row into a record. For writing, ToInsertAsync and
 * ToInsertsAsync build one Insert per record with a parameter for each column. Before building,
 * they give any record whose TravelgeneratedtransactionId is zero a value from the table's
 * sequence and write that value back onto the record. ToRecordData copies a
 * TravelGeneratedTransactionRow into the same record shape.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;

using ZenreTix.CD.DSL;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Holds one table row as public fields. Registered and Updated start at DateTime.MinValue, so
    /// a new instance inserted without setting them writes that value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TravelGeneratedTransactionRecordData 
    {
        /// <summary>
        /// Zero means the key has not been assigned yet, and both insert builders replace it with a
        /// value from the sequence.
        /// </summary>
        public int TravelgeneratedtransactionId;
        public int TravelId;
        public int TranlogfirstId;
        public int TranloglastId;
        public short Recordstatus;
        public uint Transmissionnumber;
        public short Transmissiontype;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    /// <summary>
    /// Extension methods that convert records of the TravelGeneratedTransaction table.
    /// </summary>
    /// <seealso cref="TravelGeneratedTransactionRecordData" />
    [ExcludeFromCodeCoverage]
    public static class TravelGeneratedTransactionRecordDataExtensions
    {
        public static TravelGeneratedTransactionRecordData FromRecord(this TargetedDataRecord<TravelGeneratedTransactionTableInfo> record)
        {
                // Each cast unboxes the reader's value, so that value must be exactly the field's
                // type. A DBNull, or a long stored in an int column, throws InvalidCastException.
                var ti = record.Table;
                return new TravelGeneratedTransactionRecordData
                {
                    TravelgeneratedtransactionId = (int)record.Reader[ti.TravelgeneratedtransactionId],
                    TravelId = (int)record.Reader[ti.TravelId],
                    TranlogfirstId = (int)record.Reader[ti.TranlogfirstId],
                    TranloglastId = (int)record.Reader[ti.TranloglastId],
                    Recordstatus = (short)record.Reader[ti.Recordstatus],
                    Transmissionnumber = (uint)record.Reader[ti.Transmissionnumber],
                    Transmissiontype = (short)record.Reader[ti.Transmissiontype],
                    Registered = (System.DateTime)record.Reader[ti.Registered],
                    RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                    Updated = (System.DateTime)record.Reader[ti.Updated],
                    UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                    UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                };
        }

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<TravelGeneratedTransactionRecordData> FromSelectAsync(this TargetedSelect<TravelGeneratedTransactionTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
		{
			// select.Table.All asks for every column, because FromRecord reads each one. The
			// projection is lazy, so rows are converted only as the caller enumerates them.
			return select.RecordsAsync(cancellationToken, select.Table.All)
				.Select(record => FromRecord(record));
		}
			

        public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(this TravelGeneratedTransactionRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTravelGeneratedTransactionTableInfo();
            var ins = S.NewInsert();

			// The id is written back onto the caller's record so the caller learns the key the
			// insert will use. A nonzero id is kept as it is. Each call that sees a zero id makes
			// its own sequence request.
			record.TravelgeneratedtransactionId = record.TravelgeneratedtransactionId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.TravelgeneratedtransactionId;
			ins.FieldValuePairs.Add(ti.TravelgeneratedtransactionId, S.Parameter(record.TravelgeneratedtransactionId));
			ins.FieldValuePairs.Add(ti.TravelId, S.Parameter(record.TravelId));
			ins.FieldValuePairs.Add(ti.TranlogfirstId, S.Parameter(record.TranlogfirstId));
			ins.FieldValuePairs.Add(ti.TranloglastId, S.Parameter(record.TranloglastId));
			// Only the three short fields pass true as the second argument to S.Parameter.
			ins.FieldValuePairs.Add(ti.Recordstatus, S.Parameter(record.Recordstatus, true));
			ins.FieldValuePairs.Add(ti.Transmissionnumber, S.Parameter(record.Transmissionnumber));
			ins.FieldValuePairs.Add(ti.Transmissiontype, S.Parameter(record.Transmissiontype, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // The Insert is only built here and is not executed.
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TravelGeneratedTransactionRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
			var ti = TablesInfo.GetTravelGeneratedTransactionTableInfo();

			// records is enumerated once here by Count and again by the foreach. A lazy sequence
			// would therefore be evaluated twice, and the two passes could disagree on how many
			// zero ids there are.
			var autoValueNeedsAssigned = records.Count(r => r.TravelgeneratedtransactionId == 0);
			// One sequence request covers every zero id, and the loop treats the returned value as
			// the first of a consecutive block. For example, ids 0, 57, 0 give a count of 2. If
			// the sequence returns 100, the records become 100, 57, 101.
			int autoValue = (autoValueNeedsAssigned > 0) ? await ZenreTix.Data.Sequence.GetNextAsync(ti, autoValueNeedsAssigned, cancellationToken) : 0;

			foreach (var record in records)
			{
				// The postfix increment hands out the current value and then moves on to the next
				// one in the block.
				record.TravelgeneratedtransactionId = record.TravelgeneratedtransactionId == 0 ? autoValue++ : record.TravelgeneratedtransactionId;
				var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.TravelgeneratedtransactionId, S.Parameter(record.TravelgeneratedtransactionId));
			ins.FieldValuePairs.Add(ti.TravelId, S.Parameter(record.TravelId));
			ins.FieldValuePairs.Add(ti.TranlogfirstId, S.Parameter(record.TranlogfirstId));
			ins.FieldValuePairs.Add(ti.TranloglastId, S.Parameter(record.TranloglastId));
			ins.FieldValuePairs.Add(ti.Recordstatus, S.Parameter(record.Recordstatus, true));
			ins.FieldValuePairs.Add(ti.Transmissionnumber, S.Parameter(record.Transmissionnumber));
			ins.FieldValuePairs.Add(ti.Transmissiontype, S.Parameter(record.Transmissiontype, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				
				// Inserts are yielded one at a time, so ids are written back only as far as the
				// caller enumerates. If the caller stops early, later zero ids stay zero even
				// though their values were already taken from the sequence.
				yield return ins; 
			}
        }

        /// <summary>
        /// Converts a data row to a record data.
        /// </summary>
        /// <param name="row">The row.</param>
        public static TravelGeneratedTransactionRecordData ToRecordData(this TravelGeneratedTransactionRow row)
        {
            // This is a plain field-by-field copy with no sequence lookup, so a zero id stays zero
            // until an insert builder assigns one.
            return new TravelGeneratedTransactionRecordData
            {
                    TravelgeneratedtransactionId = row.TravelgeneratedtransactionId,
                    TravelId = row.TravelId,
                    TranlogfirstId = row.TranlogfirstId,
                    TranloglastId = row.TranloglastId,
                    Recordstatus = row.Recordstatus,
                    Transmissionnumber = row.Transmissionnumber,
                    Transmissiontype = row.Transmissiontype,
                    Registered = row.Registered,
                    RegisteredAssociateId = row.RegisteredAssociateId,
                    Updated = row.Updated,
                    UpdatedAssociateId = row.UpdatedAssociateId,
                    UpdatedCount = row.UpdatedCount,
                    };
        }

        public static IEnumerable<TravelGeneratedTransactionRecordData> FromSelect(this TargetedSelect<TravelGeneratedTransactionTableInfo> select)
        {
            // Synchronous form of FromSelectAsync. It also requests all columns, but takes no
            // cancellation token.
            return select.Records(select.Table.All)
                .Select(record => FromRecord(record));
        }
    }
}
