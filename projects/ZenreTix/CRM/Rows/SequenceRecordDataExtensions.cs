/*
 * Maps rows of the sequence table between database records, SequenceRow objects and
 * SequenceRecordData, and builds parameterized Insert statements for that table. Reads go through
 * FromSelect or FromSelectAsync, which select all columns and turn each record into data via
 * FromRecord. Writes go through ToInsertAsync or ToInsertsAsync. Both take an id from Sequence
 * when a record's Id is 0, and they write that id back onto the record before adding the four
 * column parameters.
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

namespace ZenreTix.CRM.Rows {
    [ExcludeFromCodeCoverage]
    public static class SequenceRecordDataExtensions {
        [CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SequenceRecordData> FromSelectAsync(this TargetedSelect<SequenceTableInfo> select, CancellationToken cancellationToken = default) {
            // Selecting select.Table.All makes sure every column that FromRecord reads by indexer
            // is present in the reader.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select((record) => {
                    return record.FromRecord();
                });
        }
        public static SequenceRecordData FromRecord(this TargetedDataRecord<SequenceTableInfo> record) {
            SequenceTableInfo ti = record.Table;
            // These are direct casts, so a DBNull or a value of a different type in any column
            // throws InvalidCastException.
            return new SequenceRecordData {
                Id = (Int32) record.Reader[ti.Id],
                NextId = (Int32) record.Reader[ti.NextId],
                TableName = (String) record.Reader[ti.TableName],
                TableNumber = (Int32) record.Reader[ti.TableNumber],

            };
        }
        public static async Task<Insert> ToInsertAsync(this SequenceRecordData record, CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetSequenceTableInfo();
            var ins = S.NewInsert();
            // An Id of 0 means no id has been assigned yet. The fetched id is stored on the
            // record, so the caller can see the key that was inserted.
            record.Id = record.Id != 0 ? record.Id : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.Id, S.Parameter(record.Id));
            ins.FieldValuePairs.Add(ti.NextId, S.Parameter(record.NextId));
            ins.FieldValuePairs.Add(ti.TableName, S.Parameter(record.TableName));
            ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber));

            return ins;
        }
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SequenceRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetSequenceTableInfo();
            // A single sequence call reserves ids for every record without one. For example, if
            // three records have Id 0 and the call returns 100, they get 100, 101 and 102 in
            // enumeration order.
            var requiredId = records.Count(r => r.Id == 0);
            // If every record already has an id, the sequence is not called at all.
            var nextId = requiredId > 0 ? await Sequence.GetNextAsync(ti, requiredId, cancellationToken) : 0;
            // The records are enumerated twice, once by Count and once here, so a lazy sequence
            // must yield the same records both times.
            foreach (var record in records) {
                record.Id = record.Id == 0 ? nextId++ : record.Id;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.Id, S.Parameter(record.Id));
                ins.FieldValuePairs.Add(ti.NextId, S.Parameter(record.NextId));
                ins.FieldValuePairs.Add(ti.TableName, S.Parameter(record.TableName));
                ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber));

                yield return ins;
            }
        }
        public static SequenceRecordData ToRecordData(this SequenceRow row) {
            return new SequenceRecordData {
                Id = row.Id,
                NextId = row.NextId,
                TableName = row.TableName,
                TableNumber = row.TableNumber,

            };
        }

        public static IEnumerable<SequenceRecordData> FromSelect(this TargetedSelect<SequenceTableInfo> select) {
            return select.Records(select.Table.All)
                .Select((record) => {
                    return record.FromRecord();
                });
        }
    }
}
