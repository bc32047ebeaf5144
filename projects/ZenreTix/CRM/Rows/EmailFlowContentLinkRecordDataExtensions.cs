/*
 * Maps rows of the email-flow content link table between database records, row objects and
 * parameterized SQL inserts. Reads go through FromSelectAsync or FromSelect, which select the
 * table's full column set and convert each record with FromRecord. Writes go through ToInsertAsync
 * for one record or ToInsertsAsync for a batch. Both treat an id of zero as unassigned, take one
 * from the table's sequence, and write it back onto the record before building the insert.
 * ToRecordData copies a row object into the same record shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EmailFlowContentLinkRecordDataExtensions
    {
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EmailFlowContentLinkRecordData> FromSelectAsync(this TargetedSelect<EmailFlowContentLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // FromRecord reads all ten columns by their column info, so the select must return
            // them; select.Table.All requests the full set.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        public static EmailFlowContentLinkRecordData FromRecord(this TargetedDataRecord<EmailFlowContentLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each value is cast directly to its field type, so a column whose stored type differs
            // (UpdatedCount must come back as a 16-bit integer) throws an invalid cast here.
            return new EmailFlowContentLinkRecordData
            {
                EmailFlowContentLinkId = (int)record.Reader[ti.EmailFlowContentLinkId],
                SMessageId = (int)record.Reader[ti.SMessageId],
                EmailFlowId = (int)record.Reader[ti.EmailFlowId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[ti.UpdatedCount],
                FormId = (int)record.Reader[ti.FormId],
                SLinkId = (int)record.Reader[ti.SLinkId],

            };
        }
        
        public static async Task<Insert> ToInsertAsync(this EmailFlowContentLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetEmailFlowContentLinkTableInfo();

            var ins = S.NewInsert();
            // A nonzero id is kept; a zero id is replaced by the next sequence value. The record
            // itself is changed, so the caller sees the assigned id after the call.
            record.EmailFlowContentLinkId = record.EmailFlowContentLinkId != 0 ? record.EmailFlowContentLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.EmailFlowContentLinkId, S.Parameter(record.EmailFlowContentLinkId));

			ins.FieldValuePairs.Add(ti.SMessageId, S.Parameter(record.SMessageId));

			ins.FieldValuePairs.Add(ti.EmailFlowId, S.Parameter(record.EmailFlowId));

			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));

			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));

			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));

			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));

			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			ins.FieldValuePairs.Add(ti.FormId, S.Parameter(record.FormId));

			ins.FieldValuePairs.Add(ti.SLinkId, S.Parameter(record.SLinkId));


            return ins;
        }

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EmailFlowContentLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetEmailFlowContentLinkTableInfo();

            // Counting the records that lack an id lets a single sequence call reserve all of
            // them. The records are enumerated twice, here and in the loop, so both passes must
            // see the same records.
            var count = records.Count(r => r.EmailFlowContentLinkId == 0);

			int idSequence;
			if (count > 0)
			{
				// The loop treats the returned value as the first of count consecutive ids. For
				// ids 0, 7, 0 the count is 2; if this returns 100, the first record gets 100, 7 is
				// kept, and the third gets 101.
				idSequence = await Sequence.GetNextAsync(ti, count, cancellationToken);
			}
			else
			{
				// With no zero ids the sequence is not called, and idSequence is never read in the
				// loop.
				idSequence = 0;
			}


            foreach(var record in records)
            {
                record.EmailFlowContentLinkId = record.EmailFlowContentLinkId != 0 ? record.EmailFlowContentLinkId :idSequence++;
                var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.EmailFlowContentLinkId, S.Parameter(record.EmailFlowContentLinkId));

			ins.FieldValuePairs.Add(ti.SMessageId, S.Parameter(record.SMessageId));

			ins.FieldValuePairs.Add(ti.EmailFlowId, S.Parameter(record.EmailFlowId));

			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));

			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));

			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));

			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));

			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			ins.FieldValuePairs.Add(ti.FormId, S.Parameter(record.FormId));

			ins.FieldValuePairs.Add(ti.SLinkId, S.Parameter(record.SLinkId));

                // Inserts are produced lazily, so the sequence call and the id assignments happen
                // only as the caller enumerates.
                yield return ins;
            }
        }

		/// <summary>
		/// Copies the fields one for one without assigning an id, so a zero id stays zero until an
		/// insert method fills it.
		/// </summary>
		public static EmailFlowContentLinkRecordData ToRecordData(this EmailFlowContentLinkRow row)
		{
			return new EmailFlowContentLinkRecordData
			{
				EmailFlowContentLinkId = row.EmailFlowContentLinkId,
				SMessageId = row.SMessageId,
				EmailFlowId = row.EmailFlowId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				FormId = row.FormId,
				SLinkId = row.SLinkId,
			};
		}

		/// <summary>
		/// Synchronous counterpart of FromSelectAsync, with the same full-column select and
		/// per-record conversion.
		/// </summary>
		public static IEnumerable<EmailFlowContentLinkRecordData> FromSelect(this TargetedSelect<EmailFlowContentLinkTableInfo> select)
        {
            return select.Records(select.Table.All)
                .Select(record => record.FromRecord());
        }

	}
}
