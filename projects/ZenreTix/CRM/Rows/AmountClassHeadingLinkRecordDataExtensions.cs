/*
 * Maps the amount class heading link table between three forms: rows read from a SQL select,
 * record data objects, and SQL insert statements. FromSelectAsync streams each selected record
 * through FromRecord. ToInsertAsync and ToInsertsAsync build one insert per record and first give
 * any record whose id is 0 a value from the table's sequence. ToRecordData copies an in-memory row
 * into a new record data object.
 */
namespace ZenreTix.CRM.Rows {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    [ExcludeFromCodeCoverage]
    public static partial class AmountClassHeadingLinkRecordDataExtensions {
        /// <summary>
        /// The attribute has the generator emit a synchronous counterpart of this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<AmountClassHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<AmountClassHeadingLinkTableInfo> select, CancellationToken cancellationToken = default) {
            // Selecting all of the table's columns ensures every column that FromRecord reads is
            // present. Each record is mapped as the stream is consumed.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each column value is cast directly to the field's type, with no conversion or null
        /// handling.
        /// </summary>
        public static AmountClassHeadingLinkRecordData FromRecord(this TargetedDataRecord<AmountClassHeadingLinkTableInfo> record) {
            var ti = record.Table;
            var row = new AmountClassHeadingLinkRecordData {
                AmountclassheadinglinkId = (int)record.Reader[ti.AmountclassheadinglinkId],
                AmountclassId = (int)record.Reader[ti.AmountclassId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };

            return row;
        }

        public static async Task<Insert> ToInsertAsync(this AmountClassHeadingLinkRecordData record, CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetAmountClassHeadingLinkTableInfo();
            var ins = S.NewInsert();
            // An id of 0 means the record is unassigned, so it takes the table's next sequence
            // value. Any other id is kept as given. The id is written back into the record, so the
            // caller can see the id that was inserted.
            record.AmountclassheadinglinkId = record.AmountclassheadinglinkId != 0 ? record.AmountclassheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.AmountclassheadinglinkId, S.Parameter(record.AmountclassheadinglinkId));
            ins.FieldValuePairs.Add(ti.AmountclassId, S.Parameter(record.AmountclassId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AmountClassHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetAmountClassHeadingLinkTableInfo();
            // The records are enumerated twice, once here and once in the loop below. Both passes
            // must see the same records in the same order, or the reserved ids will not match the
            // records that need them.
            var count = records.Count(r => r.AmountclassheadinglinkId == 0);
            // One sequence call reserves ids for every unassigned record, and the code treats the
            // returned value as the first of count consecutive ids. For example, with ids 0, 12
            // and 0, count is 2. If the call returns 100, the first record gets 100 and the third
            // gets 101.
            var nextSeq = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records) {
                // Ids are assigned only as the stream is iterated. If the caller stops early, the
                // remaining unassigned records keep 0.
                record.AmountclassheadinglinkId = record.AmountclassheadinglinkId != 0 ? record.AmountclassheadinglinkId : nextSeq++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.AmountclassheadinglinkId, S.Parameter(record.AmountclassheadinglinkId));
                ins.FieldValuePairs.Add(ti.AmountclassId, S.Parameter(record.AmountclassId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

		/// <summary>
		/// Copies each of the row's fields into a new record data object, so later changes to
		/// either object do not affect the other.
		/// </summary>
		public static AmountClassHeadingLinkRecordData ToRecordData(this AmountClassHeadingLinkRow row) {
			var rec = new AmountClassHeadingLinkRecordData {
				AmountclassheadinglinkId = row.AmountclassheadinglinkId,
				AmountclassId = row.AmountclassId,
				HeadingId = row.HeadingId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};

			return rec;
		}
    }
}
