/*
 * Maps rows of the configurable-screen-applies-to table between three shapes: database records
 * read through a targeted select, the plain record-data object, and SQL insert statements. Reading
 * goes through FromSelectAsync or FromSelect, which ask for every column of the table and hand
 * each record to FromRecord for a column-by-column cast. Writing goes through ToInsertAsync for
 * one record or ToInsertsAsync for many. Both take an id from the table's sequence when the
 * record's id is zero, and write that id back onto the record before building the insert.
 * ToRecordData copies a row object into the same record-data shape.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {

    [ExcludeFromCodeCoverage]
    public static class ConfigurableScreenAppliesToRecordDataExtensions {
        /// <summary>
        /// select.Table.All requests every column, so FromRecord's indexed reads find each one, and
        /// records are mapped lazily as the caller enumerates.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ConfigurableScreenAppliesToRecordData> FromSelectAsync(this TargetedSelect<ConfigurableScreenAppliesToTableInfo> select, CancellationToken cancellationToken = default) {
            return select.RecordsAsync(cancellationToken: cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Each column is read by a direct cast, so a column that comes back as DBNull or as
        /// another CLR type throws InvalidCastException instead of yielding a default value.
        /// </summary>
        public static ConfigurableScreenAppliesToRecordData FromRecord(this TargetedDataRecord<ConfigurableScreenAppliesToTableInfo> record) {
            var table = record.Table;
            return new ConfigurableScreenAppliesToRecordData {
                ConfigurableScreenAppliesToId = (int)record.Reader[table.ConfigurableScreenAppliesToId],
                RecipeId = (string)record.Reader[table.RecipeId],
                AppliesToKey = (string)record.Reader[table.AppliesToKey],
                Registered = (System.DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this ConfigurableScreenAppliesToRecordData record, CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetConfigurableScreenAppliesToTableInfo();
            var ins = S.NewInsert();
            // Zero means the record has no id yet, and only then is a sequence value fetched. The
            // record itself is changed, so the caller sees the assigned id afterwards: id 0
            // becomes the next sequence value, while id 17 stays 17.
            record.ConfigurableScreenAppliesToId = (record.ConfigurableScreenAppliesToId != 0) ? record.ConfigurableScreenAppliesToId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ConfigurableScreenAppliesToId, S.Parameter(record.ConfigurableScreenAppliesToId));
            ins.FieldValuePairs.Add(ti.RecipeId, S.Parameter(record.RecipeId));
            ins.FieldValuePairs.Add(ti.AppliesToKey, S.Parameter(record.AppliesToKey));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ConfigurableScreenAppliesToRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetConfigurableScreenAppliesToTableInfo();
            var first = true;
            var firstId = 0;
            // Counting the zero ids first lets one sequence call reserve a whole block instead of
            // one call per record. records is enumerated twice, here and in the loop, so it must
            // yield the same items both times.
            var recordsWithoutId = records.Count(r => r.ConfigurableScreenAppliesToId == 0);
            if (recordsWithoutId > 0) {
                // firstId is used as the first value of a run of recordsWithoutId consecutive ids.
                firstId = await Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken);
            }
            
            foreach (var record in records) {
                // Ids are handed out in enumeration order. With ids 0, 42, 0 and a block starting
                // at 100, the records get 100, 42, 101. Inserts are yielded lazily, so a later
                // record only gets its id when the caller pulls its insert.
                record.ConfigurableScreenAppliesToId = (record.ConfigurableScreenAppliesToId != 0) ? record.ConfigurableScreenAppliesToId : firstId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ConfigurableScreenAppliesToId, S.Parameter(record.ConfigurableScreenAppliesToId));
                ins.FieldValuePairs.Add(ti.RecipeId, S.Parameter(record.RecipeId));
                ins.FieldValuePairs.Add(ti.AppliesToKey, S.Parameter(record.AppliesToKey));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Plain field-by-field copy, with no sequence or database access.
        /// </summary>
        public static ConfigurableScreenAppliesToRecordData ToRecordData(this ConfigurableScreenAppliesToRow row) {
            return new ConfigurableScreenAppliesToRecordData {
                ConfigurableScreenAppliesToId = row.ConfigurableScreenAppliesToId,
                RecipeId = row.RecipeId,
                AppliesToKey = row.AppliesToKey,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync, with the same column list and the same
        /// per-record mapping.
        /// </summary>
        public static IEnumerable<ConfigurableScreenAppliesToRecordData> FromSelect(this TargetedSelect<ConfigurableScreenAppliesToTableInfo> select) {
            return select.Records(select.Table.All).Select(record => FromRecord(record));
        }
    }
}
