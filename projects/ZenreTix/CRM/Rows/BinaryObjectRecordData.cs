/*
 * Converts binary-object table data between three shapes: a plain field bag, database reader
 * records, and parameterised insert statements. FromSelect and FromSelectAsync run a targeted
 * select over every column and map each reader record through FromRecord, while ToRecordData
 * copies a row object into the same bag. ToInsertAsync and ToInsertsAsync go the other way,
 * building one Insert per record. Both insert builders take an id from the table's sequence for
 * any record whose BinaryObjectId is zero and write it back into that record, so the caller sees
 * the id that the insert will store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows {

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class BinaryObjectRecordData {
        /// <summary>
        /// Zero means no id yet: both insert builders replace it with a sequence value, and any
        /// nonzero value is inserted as is.
        /// </summary>
        public int BinaryObjectId;
        /// <summary>
        /// The text fields start as empty strings, so an insert built from a new record passes
        /// empty text rather than null for any field left unset.
        /// </summary>
        public string ConceptualType = String.Empty;
        public string MimeType = String.Empty;
        public string Description = String.Empty;
        public uint OriginalSize;
        public uint BlobSize;
        public short IsZipped;
        public short IsEncrypted;
        public string ExtraInfo = String.Empty;

        /// <summary>
        /// FromRecord and ToRecordData store the stream reference they are given, so the record and
        /// its source share one stream object and its read position.
        /// </summary>
        public System.IO.Stream BinaryData;

        /// <summary>
        /// None of these methods sets the timestamps or associate ids, so an insert from a new
        /// record writes DateTime.MinValue here unless the caller fills it in.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class BinaryObjectRecordDataExtensions {
        #region Generated

        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static IAsyncEnumerable<BinaryObjectRecordData> FromSelectAsync(this TargetedSelect<BinaryObjectTableInfo> select, CancellationToken cancellationToken = default) {
            // Passing Table.All selects every column, which FromRecord needs because it reads each
            // one by its table field.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) => record.FromRecord());
        }

        /// <summary>
        /// Each value is a direct unboxing cast, so a database NULL or a value stored under another
        /// CLR type throws InvalidCastException instead of being converted.
        /// </summary>
        public static BinaryObjectRecordData FromRecord(this TargetedDataRecord<BinaryObjectTableInfo> record) {
            var table = record.Table;
            return new() {
                BinaryObjectId = (int)record.Reader[table.BinaryObjectId],
                ConceptualType = (string)record.Reader[table.ConceptualType],
                MimeType = (string)record.Reader[table.MimeType],
                Description = (string)record.Reader[table.Description],
                OriginalSize = (uint)record.Reader[table.OriginalSize],
                BlobSize = (uint)record.Reader[table.BlobSize],
                IsZipped = (short)record.Reader[table.IsZipped],
                IsEncrypted = (short)record.Reader[table.IsEncrypted],
                ExtraInfo = (string)record.Reader[table.ExtraInfo],
                BinaryData = (System.IO.Stream)record.Reader[table.BinaryData],
                Registered = (DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount]
            };

        }

        public static async Task<Insert> ToInsertAsync(this BinaryObjectRecordData record, CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetBinaryObjectTableInfo();
            var ins = S.NewInsert();

            // A single sequence value is fetched only when the id is zero. Because the record
            // itself is updated, a second call on the same record reuses that id rather than
            // drawing a new one.
            record.BinaryObjectId = record.BinaryObjectId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.BinaryObjectId;

            ins.FieldValuePairs.Add(ti.BinaryObjectId, S.Parameter(record.BinaryObjectId));
            ins.FieldValuePairs.Add(ti.ConceptualType, S.Parameter(record.ConceptualType));
            ins.FieldValuePairs.Add(ti.MimeType, S.Parameter(record.MimeType));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.OriginalSize, S.Parameter(record.OriginalSize));
            ins.FieldValuePairs.Add(ti.BlobSize, S.Parameter(record.BlobSize));
            ins.FieldValuePairs.Add(ti.IsZipped, S.Parameter(record.IsZipped, true));
            ins.FieldValuePairs.Add(ti.IsEncrypted, S.Parameter(record.IsEncrypted, true));
            ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
            ins.FieldValuePairs.Add(ti.BinaryData, S.Parameter(record.BinaryData));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<BinaryObjectRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetBinaryObjectTableInfo();

            // Missing ids are counted first so that one sequence call covers them all. For ids 0,
            // 7, 0 the count is 2, and if the call returns 100 the records become 100, 7, 101. The
            // code treats the returned value as the first of that many consecutive ids.
            var nextValueCount = records.Count(r => r.BinaryObjectId == 0);
            // With no zero ids, the sequence is not touched and nextValue stays unused at 0.
            var nextValue = nextValueCount > 0 ? await Sequence.GetNextAsync(ti, nextValueCount, cancellationToken) : 0;
            // records is enumerated a second time here, and the size of the id block was fixed by
            // the earlier count pass.
            foreach (var record in records) {
                // The postfix increment hands out the current value and then advances, so ids
                // follow record order.
                record.BinaryObjectId = record.BinaryObjectId == 0 ? nextValue++ : record.BinaryObjectId;

                var x = S.NewInsert();
                x.FieldValuePairs.Add(ti.BinaryObjectId, S.Parameter(record.BinaryObjectId));
                x.FieldValuePairs.Add(ti.ConceptualType, S.Parameter(record.ConceptualType));
                x.FieldValuePairs.Add(ti.MimeType, S.Parameter(record.MimeType));
                x.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                x.FieldValuePairs.Add(ti.OriginalSize, S.Parameter(record.OriginalSize));
                x.FieldValuePairs.Add(ti.BlobSize, S.Parameter(record.BlobSize));
                x.FieldValuePairs.Add(ti.IsZipped, S.Parameter(record.IsZipped, true));
                x.FieldValuePairs.Add(ti.IsEncrypted, S.Parameter(record.IsEncrypted, true));
                x.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
                x.FieldValuePairs.Add(ti.BinaryData, S.Parameter(record.BinaryData));
                x.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                x.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                x.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                x.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                x.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Ids are written to the records only as the consumer pulls each insert, so
                // stopping early leaves later records at zero even though the whole block was
                // drawn.
                yield return x;
            }
        }

        /// <summary>
        /// Copies field by field with no conversion; the stream reference is shared, not copied.
        /// </summary>
        public static BinaryObjectRecordData ToRecordData(this BinaryObjectRow row) {
            return new() {
                BinaryObjectId = row.BinaryObjectId,
                ConceptualType = row.ConceptualType,
                MimeType = row.MimeType,
                Description = row.Description,
                OriginalSize = row.OriginalSize,
                BlobSize = row.BlobSize,
                IsZipped = row.IsZipped,
                IsEncrypted = row.IsEncrypted,
                ExtraInfo = row.ExtraInfo,
                BinaryData = row.BinaryData,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };

        }

        public static IEnumerable<BinaryObjectRecordData> FromSelect(this TargetedSelect<BinaryObjectTableInfo> select) {
            // Synchronous counterpart of FromSelectAsync, with the same column set and the same
            // FromRecord mapping.
            return select.Records(select.Table.All).Select((record) => record.FromRecord());
        }
        #endregion
    }
}
