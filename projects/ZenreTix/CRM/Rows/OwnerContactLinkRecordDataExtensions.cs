/*
 * Converts OwnerContactLinkRecordData to and from the data layer: query results become record
 * objects, record objects become insert statements, and row objects are copied into record
 * objects. The select path streams each fetched record through FromRecord and reads every column
 * of the table. The insert paths fill in a missing OwnerContactLinkId from the table's sequence
 * before building statements, so they change the records passed in and the caller sees the new ids
 * afterward.
 */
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
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{

    [ExcludeFromCodeCoverage]
    public static partial class OwnerContactLinkRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync method generator for a synchronous twin of this method.
        /// Records are produced lazily, one per step of the caller's enumeration, and passing
        /// select.Table.All selects every column that FromRecord reads.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<OwnerContactLinkRecordData> FromSelectAsync(
            this ZenreTix.Data.SQL.TargetedSelect<OwnerContactLinkTableInfo> select,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return FromRecord(record);
            }
        }

        public static OwnerContactLinkRecordData FromRecord(this TargetedDataRecord<OwnerContactLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each column is looked up by its table info field and cast directly to the property's
            // type, so every selected column must hold a value of that type for the conversion to
            // succeed.
            return new OwnerContactLinkRecordData
            {
                OwnerContactLinkId = (int)record.Reader[ti.OwnerContactLinkId],
                ContactId = (int)record.Reader[ti.ContactId],
                Remark = (string)record.Reader[ti.Remark],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this OwnerContactLinkRecordData record, CancellationToken cancellationToken = default)
        {
            // ensure we have an OwnerContactLinkId
            var ti = TablesInfo.GetOwnerContactLinkTableInfo();
            // Zero means no id yet: a fresh value comes from the table's sequence and is written
            // back into the record, so the caller's object carries the id the insert will store. A
            // nonzero id is kept as it is.
            record.OwnerContactLinkId = record.OwnerContactLinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.OwnerContactLinkId;

            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.OwnerContactLinkId, S.Parameter(record.OwnerContactLinkId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.Remark, S.Parameter(record.Remark));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<OwnerContactLinkRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = default)
        {
            // ensure all records have an OwnerContactLinkId
            var ti = TablesInfo.GetOwnerContactLinkTableInfo();
            // records is enumerated twice, once here and once in the loop, so it must return the
            // same objects both times for the assigned ids to stay on them.
            var needsId = records.Count(r => r.OwnerContactLinkId == 0);
            // One sequence call reserves ids for every record that lacks one, and nextId is then
            // handed out consecutively. With ids 7, 0, 0 and a returned value of 500, the records
            // end up with 7, 500 and 501. When no record lacks an id, no sequence call is made.
            var nextId = needsId > 0 ? await Sequence.GetNextAsync(ti, needsId, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Ids are assigned only as the caller advances the enumeration, so records after
                // the point where enumeration stops keep their zero id.
                record.OwnerContactLinkId = record.OwnerContactLinkId == 0 ? nextId++ : record.OwnerContactLinkId;
                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.OwnerContactLinkId, S.Parameter(record.OwnerContactLinkId));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.Remark, S.Parameter(record.Remark));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        public static OwnerContactLinkRecordData ToRecordData(this OwnerContactLinkRow row)
        {
            return new OwnerContactLinkRecordData
            {
                OwnerContactLinkId = row.OwnerContactLinkId,
                ContactId = row.ContactId,
                Remark = row.Remark,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
