/*
 * Converts free-text index data between database reads, row objects and insert statements. Selects
 * are streamed and each record is mapped by FromRecord. Inserts fill in a missing primary key from
 * the table's sequence, one value at a time for a single record or as one block for a batch, and
 * write that key back into the record data.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class FreeTextIndexRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the Zomp sync-method generator to emit a synchronous counterpart of
        /// this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<FreeTextIndexRecordData> FromSelectAsync(this TargetedSelect<FreeTextIndexTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting every column of the table is required because FromRecord reads all eight
            // of them. The mapping is lazy, so it runs only as the result is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Every reader value is cast straight to int or short, so each column is expected to be
        /// non-null. A DBNull value would fail the cast.
        /// </summary>
        public static FreeTextIndexRecordData FromRecord(this TargetedDataRecord<FreeTextIndexTableInfo> record)
        {
            var tableInfo = record.Table;
            return new FreeTextIndexRecordData
            {
                FreetextindexId = (int)record.Reader[tableInfo.FreetextindexId],
                FreetextwordsId = (int)record.Reader[tableInfo.FreetextwordsId],
                TableId = (short)record.Reader[tableInfo.TableId],
                RecordId = (int)record.Reader[tableInfo.RecordId],
                OwnertableId = (short)record.Reader[tableInfo.OwnertableId],
                OwnerrecordId = (int)record.Reader[tableInfo.OwnerrecordId],
                Infile = (short)record.Reader[tableInfo.Infile],
                ContactId = (int)record.Reader[tableInfo.ContactId]
            };
        }

        public static async Task<Insert> ToInsertAsync(this FreeTextIndexRecordData record, CancellationToken cancellationToken = default)
        {
            FreeTextIndexTableInfo tableInfo = TablesInfo.GetFreeTextIndexTableInfo();

            Insert insert = S.NewInsert();

            // A key of 0 counts as unassigned. For example, a record with key 0 gets the next
            // sequence value, while one with key 42 keeps 42. In both cases the key is stored back
            // on the record before the insert is built.
            record.FreetextindexId = record.FreetextindexId != 0 ? record.FreetextindexId : await Sequence.GetNextAsync(tableInfo, cancellationToken);

            insert.FieldValuePairs.Add(tableInfo.FreetextindexId, S.Parameter(record.FreetextindexId));
            insert.FieldValuePairs.Add(tableInfo.FreetextwordsId, S.Parameter(record.FreetextwordsId));
            insert.FieldValuePairs.Add(tableInfo.TableId, S.Parameter(record.TableId, true));
            insert.FieldValuePairs.Add(tableInfo.RecordId, S.Parameter(record.RecordId));
            insert.FieldValuePairs.Add(tableInfo.OwnertableId, S.Parameter(record.OwnertableId, true));
            insert.FieldValuePairs.Add(tableInfo.OwnerrecordId, S.Parameter(record.OwnerrecordId));
            insert.FieldValuePairs.Add(tableInfo.Infile, S.Parameter(record.Infile, true));
            insert.FieldValuePairs.Add(tableInfo.ContactId, S.Parameter(record.ContactId));

            return insert;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<FreeTextIndexRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            FreeTextIndexTableInfo tableInfo = TablesInfo.GetFreeTextIndexTableInfo();

            // The records are enumerated here and again in the loop below, so the sequence must
            // give the same items both times.
            int neededIds = records.Count(r => r.FreetextindexId == 0);

            // With records keyed 0, 17 and 0, neededIds is 2 and one sequence call reserves two
            // ids starting at the returned seed S. The loop then gives S to the first record,
            // leaves 17 alone and gives S+1 to the third. When nothing needs an id, the sequence
            // is not called at all.
            int idSeed = neededIds > 0 ? await Sequence.GetNextAsync(tableInfo, neededIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                record.FreetextindexId = record.FreetextindexId != 0 ? record.FreetextindexId : idSeed++;

                Insert insert = S.NewInsert();

                insert.FieldValuePairs.Add(tableInfo.FreetextindexId, S.Parameter(record.FreetextindexId));
                insert.FieldValuePairs.Add(tableInfo.FreetextwordsId, S.Parameter(record.FreetextwordsId));
                insert.FieldValuePairs.Add(tableInfo.TableId, S.Parameter(record.TableId, true));
                insert.FieldValuePairs.Add(tableInfo.RecordId, S.Parameter(record.RecordId));
                insert.FieldValuePairs.Add(tableInfo.OwnertableId, S.Parameter(record.OwnertableId, true));
                insert.FieldValuePairs.Add(tableInfo.OwnerrecordId, S.Parameter(record.OwnerrecordId));
                insert.FieldValuePairs.Add(tableInfo.Infile, S.Parameter(record.Infile, true));
                insert.FieldValuePairs.Add(tableInfo.ContactId, S.Parameter(record.ContactId));

                // Ids are assigned only as the consumer pulls each insert, so records after the
                // point where iteration stops keep key 0.
                yield return insert;
            }
        }

        /// <summary>
        /// Copies the row's eight values field by field into new record data.
        /// </summary>
        public static FreeTextIndexRecordData ToRecordData(this FreeTextIndexRow row)
        {
            return new FreeTextIndexRecordData
            {
                FreetextindexId = row.FreetextindexId,
                FreetextwordsId = row.FreetextwordsId,
                TableId = row.TableId,
                RecordId = row.RecordId,
                OwnertableId = row.OwnertableId,
                OwnerrecordId = row.OwnerrecordId,
                Infile = row.Infile,
                ContactId = row.ContactId
            };
        }
    }
}
