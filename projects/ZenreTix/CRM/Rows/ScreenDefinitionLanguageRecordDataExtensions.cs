/*
 * Converts screen definition language data between table records, row objects and the plain record
 * data type, and builds Insert statements from record data. Reads select every column of the table
 * and map each record through FromRecord. Both insert builders treat an id of zero as unassigned,
 * take new ids from the table's sequence, and write the chosen id back into the record data, so
 * callers can read the id once the Insert has been built.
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
    public static class ScreenDefinitionLanguageRecordDataExtensions
    {
        /// <summary>
        /// The select asks for Table.All so that every column FromRecord indexes is present in the
        /// reader; the attribute asks the generator for a synchronous version of this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ScreenDefinitionLanguageRecordData> FromSelectAsync(this TargetedSelect<ScreenDefinitionLanguageTableInfo> select, CancellationToken cancellationToken = default) =>
            select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

        /// <summary>
        /// Each column is cast directly, so its value must already be exactly an int or a string
        /// for these casts to succeed; any other value throws at the cast.
        /// </summary>
        public static ScreenDefinitionLanguageRecordData FromRecord(this TargetedDataRecord<ScreenDefinitionLanguageTableInfo> record) => new ScreenDefinitionLanguageRecordData
        {
            ScreenDefinitionLanguageId = (int)record.Reader[record.Table.ScreenDefinitionLanguageId],
            ScreenDefinition = (int)record.Reader[record.Table.ScreenDefinition],
            Language = (string)record.Reader[record.Table.Language],
            VariableName = (string)record.Reader[record.Table.VariableName],
            VariableValue = (string)record.Reader[record.Table.VariableValue]
        };

        public static async Task<Insert> ToInsertAsync(this ScreenDefinitionLanguageRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetScreenDefinitionLanguageTableInfo();
            var ins = S.NewInsert();
            // A nonzero id is kept as it is, and only zero triggers a sequence call; the record
            // itself is changed here, before the Insert is executed.
            record.ScreenDefinitionLanguageId = record.ScreenDefinitionLanguageId != 0 ? record.ScreenDefinitionLanguageId : await Sequence.GetNextAsync(ti, cancellationToken);

            // Values are added as parameters rather than literal text, in the same column order as
            // the bulk version below.
            ins.FieldValuePairs.Add(ti.ScreenDefinitionLanguageId, S.Parameter(record.ScreenDefinitionLanguageId));
            ins.FieldValuePairs.Add(ti.ScreenDefinition, S.Parameter(record.ScreenDefinition));
            ins.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
            ins.FieldValuePairs.Add(ti.VariableName, S.Parameter(record.VariableName));
            ins.FieldValuePairs.Add(ti.VariableValue, S.Parameter(record.VariableValue));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ScreenDefinitionLanguageRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetScreenDefinitionLanguageTableInfo();

            // Ids are reserved with a single sequence call; for records with ids 0, 7, 0 the count
            // is 2, and the loop gives them next and next+1 while 7 is kept. The code treats the
            // value returned as the first of a consecutive block. The records are enumerated
            // twice, so they must yield the same objects both times or the assigned ids are lost.
            var countMissingIds = records.Count(r => r.ScreenDefinitionLanguageId == 0);
            // With no missing ids no sequence call is made, and next stays 0 but is never used.
            var next = countMissingIds > 0 ? await Sequence.GetNextAsync(ti, countMissingIds, cancellationToken) : 0;

            // This is an async iterator, so the sequence call and the id assignment only happen as
            // the consumer iterates; an Insert that is never pulled leaves its record's id
            // untouched.
            foreach (var record in records)
            {
                record.ScreenDefinitionLanguageId = record.ScreenDefinitionLanguageId != 0 ? record.ScreenDefinitionLanguageId : next++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ScreenDefinitionLanguageId, S.Parameter(record.ScreenDefinitionLanguageId));
                ins.FieldValuePairs.Add(ti.ScreenDefinition, S.Parameter(record.ScreenDefinition));
                ins.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
                ins.FieldValuePairs.Add(ti.VariableName, S.Parameter(record.VariableName));
                ins.FieldValuePairs.Add(ti.VariableValue, S.Parameter(record.VariableValue));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the five fields one to one; no sequence call is made here, so an unsaved row
        /// keeps whatever id it has.
        /// </summary>
        public static ScreenDefinitionLanguageRecordData ToRecordData(this ScreenDefinitionLanguageRow row) => new ScreenDefinitionLanguageRecordData
        {
            ScreenDefinitionLanguageId = row.ScreenDefinitionLanguageId,
            ScreenDefinition = row.ScreenDefinition,
            Language = row.Language,
            VariableName = row.VariableName,
            VariableValue = row.VariableValue
        };

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync, again reading every column.
        /// </summary>
        public static IEnumerable<ScreenDefinitionLanguageRecordData> FromSelect(this TargetedSelect<ScreenDefinitionLanguageTableInfo> select) =>
            from record in @select.Records(@select.Table.All)
            select record.FromRecord();

    }
}
