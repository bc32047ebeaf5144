/*
 * Converts between query results, row objects and the plain QuickFilterInfoRecordData holder, and
 * builds Insert statements from holders. Reads go through FromSelectAsync or FromSelect, which
 * pull every column of each selected row and pass it to FromRecord. ToRecordData copies the same
 * eight fields from a QuickFilterInfoRow. Writing goes the other way: ToInsertAsync and
 * ToInsertsAsync give a record whose id is 0 a value from the table's sequence, write that id back
 * into the record, and add one parameter per column.
 */
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using System.Threading.Tasks;
    using ZenreTix;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data;

    using ZenreTix.Security;

    using ZenreTix.CRM.Logging;


	/// <summary>
	/// Information about individual quick filters
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static class QuickFilterInfoRecordDataExtensions
    {
        
        /// <summary>
        /// Create a stream of records for each row are returned from data
        /// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<QuickFilterInfoRecordData> FromSelectAsync(
            this TargetedSelect<QuickFilterInfoTableInfo> select,
            System.Threading.CancellationToken cancellationToken = default)
		{
            // select.Table.All asks for every column, so FromRecord can read each field it maps;
            // each record is converted only when the caller pulls it from the stream.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return FromRecord(record);
            }
		}

        /// <summary>
        /// Create a record from one data row
        /// </summary>
		public static QuickFilterInfoRecordData FromRecord(
            this TargetedDataRecord<QuickFilterInfoTableInfo> record)
		{
            var ti = record.Table;
            // Each value is cast straight from the reader, so the column must hold exactly that
            // boxed type; a value of another type, such as a long in an int column, throws
            // InvalidCastException, and UpdatedCount must come back as a short.
            return new QuickFilterInfoRecordData 
            {
 	            QuickFilterInfoId = (int)record.Reader[ti.QuickFilterInfoId], 
 	            DashboardId = (int)record.Reader[ti.DashboardId], 
 	            ProviderName = (string)record.Reader[ti.ProviderName], 
 	            Registered = (DateTime)record.Reader[ti.Registered], 
 	            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId], 
 	            Updated = (DateTime)record.Reader[ti.Updated], 
 	            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId], 
 	            UpdatedCount = (short)record.Reader[ti.UpdatedCount], 
 	        }; // record
		}


		/// <summary>
		/// Create an insert statement to add this record to the database
		/// </summary>
		public static async Task<Insert> ToInsertAsync(
			this QuickFilterInfoRecordData record,
            System.Threading.CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetQuickFilterInfoTableInfo();

			Insert insert = S.NewInsert();
  	        // An id of 0 means the record has no id yet: one value is taken from the table's
  	        // sequence and stored back on the record, so the caller sees the assigned id
  	        // afterwards; any nonzero id is kept as it is.
  	        record.QuickFilterInfoId = record.QuickFilterInfoId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.QuickFilterInfoId;
 	        insert.FieldValuePairs.Add(ti.QuickFilterInfoId, S.Parameter(record.QuickFilterInfoId));
 	        insert.FieldValuePairs.Add(ti.DashboardId, S.Parameter(record.DashboardId));
 	        insert.FieldValuePairs.Add(ti.ProviderName, S.Parameter(record.ProviderName));
 	        insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
 	        insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
 	        insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
 	        insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
 	        insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return insert;
		}

		/// <summary>
		/// Create a stream of insert statements from a set of records
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(
			this IEnumerable<QuickFilterInfoRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation]
            System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetQuickFilterInfoTableInfo();

            // Counts the records that need an id so that one sequence call can serve them all;
            // records is enumerated here and again in the loop, so both passes must see the same
            // items in the same order.
            var nullSeqCount = records.Count(r => r.QuickFilterInfoId == 0);
            int newIdCount = nullSeqCount > 0 ? await Sequence.GetNextAsync(ti, nullSeqCount, cancellationToken) : 0;

            foreach (var record in records)
            {
  	            // The value from the sequence call goes to the first id-less record and is
  	            // incremented for each one after it in order; for example, if two records have id
  	            // 0 and the call returns 100, they get 100 and 101, while records that already
  	            // have ids keep them.
  	            record.QuickFilterInfoId = record.QuickFilterInfoId == 0 ? newIdCount++ : record.QuickFilterInfoId;
				var insert = S.NewInsert();
 	            insert.FieldValuePairs.Add(ti.QuickFilterInfoId, S.Parameter(record.QuickFilterInfoId));
 	            insert.FieldValuePairs.Add(ti.DashboardId, S.Parameter(record.DashboardId));
 	            insert.FieldValuePairs.Add(ti.ProviderName, S.Parameter(record.ProviderName));
 	            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
 	            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
 	            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
 	            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
 	            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				// Inserts are yielded lazily, so ids on later records are written back only once
				// the caller has pulled their statements; the sequence call itself runs when the
				// first statement is requested.
				yield return insert;
			}
		}

		/// <summary>
		/// Create a data holding object for a row from an instance set
		/// </summary>
        public static QuickFilterInfoRecordData ToRecordData(this QuickFilterInfoRow row)
        {
			// Copies the eight columns one to one; no sequence lookup or conversion happens here.
			return new QuickFilterInfoRecordData
			{
		        QuickFilterInfoId = row.QuickFilterInfoId,
		        DashboardId = row.DashboardId,
		        ProviderName = row.ProviderName,
		        Registered = row.Registered,
		        RegisteredAssociateId = row.RegisteredAssociateId,
		        Updated = row.Updated,
		        UpdatedAssociateId = row.UpdatedAssociateId,
		        UpdatedCount = row.UpdatedCount,
			};
        }

		/// <summary>
		/// Create records from a selected set
		/// </summary>
		public static IEnumerable<QuickFilterInfoRecordData> FromSelect(
			this TargetedSelect<QuickFilterInfoTableInfo> select)
		{
			// Synchronous counterpart of FromSelectAsync, reading every column of each row through
			// FromRecord.
			foreach (var record in select.Records(select.Table.All))
			{
				yield return FromRecord(record);
			}
		}
	}
}
