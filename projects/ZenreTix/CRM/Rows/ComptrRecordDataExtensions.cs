/*
 * Converts Comptr table rows into ComptrRecordData objects and back into Insert statements.
 * Selects read every column of the table and map each record through FromRecord, in both an async
 * streaming form and a synchronous one. Building inserts fills in a missing ComptrId from the
 * table's sequence and writes that id back onto the record data, so callers see which key each
 * record received.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// These extension methods deal with transforming rows from Comptr table to ComptrRecordData objects.
	/// It provides AsyncEnumerables of ComptrRecordData based on queries from ZenreTix.Data
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static class ComptrRecordDataExtensions
    {
		/// <summary>
		/// The attribute asks a source generator to produce a synchronous counterpart of this
		/// method.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ComptrRecordData> FromSelectAsync(this TargetedSelect<ComptrTableInfo> select, CancellationToken cancellationToken = default)
        {

            // Selects all columns of the table so that every field FromRecord reads is present,
            // then maps each record as it arrives.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());


        }

        /// <summary>
        /// Each value is unboxed with a direct cast, so the reader must give exactly int, string,
        /// short or DateTime for the matching column, or the cast throws.
        /// </summary>
        public static ComptrRecordData FromRecord(this TargetedDataRecord<ComptrTableInfo> record)
        {
            var ti = record.Table;

            return new ComptrRecordData
            {
				ComptrId = (int)record.Reader[ti.ComptrId],
				Name = (string)record.Reader[ti.Name],
				Rank = (short)record.Reader[ti.Rank],
				Tooltip = (string)record.Reader[ti.Tooltip],
				Deleted = (short)record.Reader[ti.Deleted],
				Registered = (System.DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };

        }
		
        public static async Task<Insert> ToInsertAsync(this ComptrRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetComptrTableInfo();
            var ins = S.NewInsert();
            // An id of 0 is treated as not yet assigned: the next sequence value is fetched and
            // stored back onto the record, which changes the caller's object.
            record.ComptrId = record.ComptrId != default ? record.ComptrId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ComptrId, S.Parameter(record.ComptrId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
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
        /// This is an async iterator, so nothing happens, including the sequence call, until the
        /// result is enumerated.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ComptrRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {

            var ti = TablesInfo.GetComptrTableInfo();
            // Counts records with no id so that all the ids they need are reserved in a single
            // sequence call instead of one call per record.
            var recordsWithoutIds = records.Count(r => r.ComptrId == 0);
			// When every record already has an id, no sequence call is made.
			var id = recordsWithoutIds > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, recordsWithoutIds,cancellationToken) : 0;

            // The records are enumerated a second time here, after the Count above, so the input
            // should give the same items in the same order both times.
            foreach (var record in records)
            {
                // Takes the value reserved above as the first of a run and counts up from it: with
                // ids [0, 42, 0] and a returned value of 100, the records get 100, keep 42 and get
                // 101, and each new id is written back onto its record.
                record.ComptrId = record.ComptrId != default ? record.ComptrId : id++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ComptrId, S.Parameter(record.ComptrId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }

        }
        /// <summary>
        /// Copies the ten column values from a loaded row into a new ComptrRecordData without going
        /// to the database.
        /// </summary>
        public static ComptrRecordData ToRecordData(this ComptrRow row) => new ComptrRecordData
        {
            ComptrId = row.ComptrId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
		

		
		/// <summary>
		/// Does the same mapping as FromSelectAsync but reads the records synchronously.
		/// </summary>
		public static IEnumerable<ComptrRecordData> FromSelect(this TargetedSelect<ComptrTableInfo> select) {
		
			return select.Records(select.Table.All).Select(record => record.FromRecord());

			
		}
    }
}
