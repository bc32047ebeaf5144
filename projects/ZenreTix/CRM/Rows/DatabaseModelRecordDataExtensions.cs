/*
 * Converts DatabaseModel table records and rows into DatabaseModelRecordData, and turns that data
 * into parameterized Insert statements. FromSelectAsync streams the records a select returns and
 * maps each one with FromRecord. ToInsertAsync and ToInsertsAsync treat a DatabaseModelId of 0 as
 * unassigned and take ids from Sequence before building each insert. Both write the assigned id
 * back into the record, so the caller can see it. ToRecordData copies the same four fields from a
 * DatabaseModelRow.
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

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class DatabaseModelRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DatabaseModelRecordData> FromSelectAsync(
            this TargetedSelect<DatabaseModelTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            var table = select.Table;
            // All columns are requested because FromRecord reads every field. Each record is
            // mapped lazily as the caller enumerates.
            return select
                .RecordsAsync(cancellationToken, table.All)
                .Select(record => record.FromRecord());
        }

        public static DatabaseModelRecordData FromRecord(this TargetedDataRecord<DatabaseModelTableInfo> record)
        {
            var table = record.Table;
            // Each column is unboxed by a direct cast, so the stored types must be exactly int,
            // string, short and Stream.
            return new DatabaseModelRecordData()
            {
                DatabaseModelId = (int)record.Reader[table.DatabaseModelId],
                ModelVersion = (string)record.Reader[table.ModelVersion],
                IsDatabaseUnicode = (short)record.Reader[table.IsDatabaseUnicode],
                ModelData = (System.IO.Stream)record.Reader[table.ModelData],
            };
        }

        public static async Task<Insert> ToInsertAsync(this DatabaseModelRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetDatabaseModelTableInfo();
            var ins = S.NewInsert();

            // A nonzero id is kept as it is. Zero costs one Sequence call for this single record.
            record.DatabaseModelId = record.DatabaseModelId != 0
                ? record.DatabaseModelId
                : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.DatabaseModelId, S.Parameter(record.DatabaseModelId));
            ins.FieldValuePairs.Add(ti.ModelVersion, S.Parameter(record.ModelVersion));
            ins.FieldValuePairs.Add(ti.IsDatabaseUnicode, S.Parameter(record.IsDatabaseUnicode, true));
            ins.FieldValuePairs.Add(ti.ModelData, S.Parameter(record.ModelData));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<DatabaseModelRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetDatabaseModelTableInfo();
            // Ids for all unassigned records are reserved in one Sequence call, and later ones are
            // numbered upward from the value it returns. Example: ids 0, 42, 0 give count 2; if
            // the call returns 100, the ids become 100, 42, 101. The records are enumerated twice,
            // so they must yield the same items both times. This call runs only when enumeration
            // of the result starts.
            var count = records.Count(r => r.DatabaseModelId == 0);
            var startId = count > 0
                ? await Sequence.GetNextAsync(ti, count, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // startId advances only for records that had no id, so the ids handed out stay
                // consecutive.
                record.DatabaseModelId = record.DatabaseModelId != 0
                    ? record.DatabaseModelId
                    : startId++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.DatabaseModelId, S.Parameter(record.DatabaseModelId));
                ins.FieldValuePairs.Add(ti.ModelVersion, S.Parameter(record.ModelVersion));
                ins.FieldValuePairs.Add(ti.IsDatabaseUnicode, S.Parameter(record.IsDatabaseUnicode, true));
                ins.FieldValuePairs.Add(ti.ModelData, S.Parameter(record.ModelData));

                yield return ins;
            }
        }

        public static DatabaseModelRecordData ToRecordData(this DatabaseModelRow row)
        {
            // Copies the row's four values into a new record data object.
            return new DatabaseModelRecordData()
            {
                DatabaseModelId = row.DatabaseModelId,
                ModelVersion = row.ModelVersion,
                IsDatabaseUnicode = row.IsDatabaseUnicode,
                ModelData = row.ModelData,
            };
        }
    }
}
