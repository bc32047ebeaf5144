using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// record for the <see cref="ReasonSoldTableInfo"/>-Class
    /// </summary>
    /// <seealso cref="ReasonSoldRow"/>
    /// <seealso cref="ReasonSoldTableInfo"/>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class ReasonSoldRecordDataExtensions
    {
		/// <summary>
		/// Executes the given Select asynchronously and returns the result as a Sequence of Records of Type <see cref="ReasonSoldRecordData"/>.
		/// </summary>
		/// <param name="select"> The select to execute. It has to query all columns of the <see cref="ReasonSoldTableInfo.AllColumns">Table</see>.</param>
		/// <param name="cancellationToken"> The token to cancel the operation. </param>
		/// <returns> An IAsyncEnumerable of <see cref="ReasonSoldRecordData"/> </returns>
		/// <exception cref="System.ArgumentException"> Thrown when the select does not query all columns of the Table.</exception>
		/// <remarks>select a restricted list of columns with Property <see cref="ReasonSoldRecordData.Projection">Projection</see>.</remarks>
		/// <seealso cref="ReasonSoldRow"/>
		/// <seealso cref="ReasonSoldTableInfo"/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<ReasonSoldRecordData> FromSelectAsync(this TargetedSelect<ReasonSoldTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
			// Each row is read in full and mapped as it arrives, so the enumeration stays lazy and
			// nothing is fetched until the caller iterates. Cancelling the token stops the read
			// between rows.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

		/// <summary>
		/// Mapping function to map the data retrieved from SQL to properties of the Row-Class or its record.
		/// </summary>
		/// <remarks>select a restricted list of columns with Property <see cref="ReasonSoldRecordData.Projection">Projection</see>.</remarks>
		/// <param name="record">The record that holds the data from SQL.</param>
		/// <seealso cref="FromSelectAsync(TargetedSelect{ReasonSoldTableInfo}, System.Threading.CancellationToken)"/>
		/// <seealso cref="ReasonSoldRow"/>
		/// <seealso cref="ReasonSoldTableInfo"/>
		public static ReasonSoldRecordData FromRecord(this TargetedDataRecord<ReasonSoldTableInfo> record)
        {
            // The casts below are direct unboxing, so a column whose database type differs from
            // the cast (for example int instead of short) throws InvalidCastException. A null
            // column arrives as DBNull and also throws for the value-type fields.
            ReasonSoldTableInfo info = record.Table;
            return new ReasonSoldRecordData()
            {
                ReasonSoldId = (int)record.Reader[info.ReasonSoldId],
                Name = (string)record.Reader[info.Name],
                Rank = (short)record.Reader[info.Rank],
                Tooltip = (string)record.Reader[info.Tooltip],
                Deleted = (short)record.Reader[info.Deleted],
                Registered = (DateTime)record.Reader[info.Registered],
                RegisteredAssociateId = (int)record.Reader[info.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[info.Updated],
                UpdatedAssociateId = (int)record.Reader[info.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[info.UpdatedCount]
            };
        }
       
		/// <summary>
		/// Creates an insert-Statement that allows saving all data in this record back to the database.
		/// </summary>
		/// <remarks>
		/// requires that the record is holding values for all columns of the table.
		/// Executing this <see cref="Insert">Insert</see> will create a new entry in the Database.
		/// </remarks>
		/// <param name="record">The record that holds the data to be saved.</param>
		/// <param name="cancellationToken"></param>
		/// <returns> An Insert-statement.</returns>
		/// <seealso cref="ToInsertsAsync(System.Collections.Generic.IEnumerable{ReasonSoldRecordData}, System.Threading.CancellationToken)"/>
		/// <seealso cref="ReasonSoldRow"/>
		/// <seealso cref="ReasonSoldTableInfo"/>
		public static async Task<Insert> ToInsertAsync(this ReasonSoldRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            ReasonSoldTableInfo ti = TablesInfo.GetReasonSoldTableInfo();
            Insert ins = S.NewInsert();
            // An id of zero marks a record that has not been saved yet, so it takes the next id
            // from the sequence. The new id is written back into the record, so calling this again
            // for the same record reuses that id instead of taking a fresh one.
            record.ReasonSoldId = record.ReasonSoldId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ReasonSoldId;
            ins.FieldValuePairs.Add(ti.ReasonSoldId, S.Parameter(record.ReasonSoldId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            // Rank, Deleted and UpdatedCount are the short columns, and each of them is passed
            // with the extra true argument.
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

		/// <summary>
		/// Generates a sequence of insert statements that, allow to save the data contained in the given records back to the database.
		/// </summary>
		/// <remarks>
		/// Every record has to hold values for all columns of the RowTable.
		/// Executing those <see cref="Insert">Inserts</see> will create new entries in the Database.
		/// </remarks>
		/// <param name="records">The sequence of records that holds the data to be saved.</param>
		/// <param name="cancellationToken">The cancellation token so that the operation can be cancelled.</param>
		/// <returns>An async enumerable of insert statements.</returns>
		/// <seealso cref="ToInsertAsync(ReasonSoldRecordData, System.Threading.CancellationToken)"/>
		/// <seealso cref="ReasonSoldRow"/>
		/// <seealso cref="ReasonSoldTableInfo"/>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReasonSoldRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            ReasonSoldTableInfo ti = TablesInfo.GetReasonSoldTableInfo();
            // The records are counted first so the sequence is asked only once for a block of ids.
            // For example, three new records and a returned start of 40 give ids 40, 41 and 42.
            // The sequence is not called when every record already has an id.
            int newRecords = records.Count(r => r.ReasonSoldId == 0);
            int nextSequenceId = newRecords > 0 ? await Sequence.GetNextAsync(ti, newRecords, cancellationToken) : 0;
            // The records are enumerated a second time here, so they must yield the same items in
            // the same order both times. If the source can change between passes, the number of
            // zero ids can differ from the number of ids reserved.
            foreach (ReasonSoldRecordData record in records)
            {
                // Ids are handed out in enumeration order. The id is written back into the record,
                // so the caller's records keep their new ids even if the inserts are never run.
                record.ReasonSoldId = record.ReasonSoldId == 0 ? nextSequenceId++ : record.ReasonSoldId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ReasonSoldId, S.Parameter(record.ReasonSoldId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Statements are yielded one by one, so the ids have already been reserved before
                // the first insert is built.
                yield return ins;
            }
        }

		/// <summary>
		/// Creates a <see cref="ReasonSoldRecordData">Record</see> populated with the Data of a <see cref="ReasonSoldRow"/>.
		/// </summary>
		/// <param name="row"> The Row to take the data from.</param>
		/// <seealso cref="ReasonSoldRecordData"/>
		public static ReasonSoldRecordData ToRecordData(this ReasonSoldRow row)
        {
            return new ReasonSoldRecordData()
            {
                ReasonSoldId = row.ReasonSoldId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
