/*
 * Converts screen-definition-action data between database records, row objects and the plain
 * record-data type, and builds parameterized inserts from record data. Reading asks the select for
 * every column and hands each record to FromRecord, which unboxes the six columns by fixed type.
 * Writing first gives an id from the table's Sequence to any record whose id is 0, writes that id
 * back onto the record, and then adds one parameter per column. The batch form reserves one block
 * of ids for all such records up front instead of asking the Sequence once per record.
 */
using System;
using System.Collections;
using System.Linq;

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public static class ScreenDefinitionActionRecordDataExtensions
    {
        public static async IAsyncEnumerable<ScreenDefinitionActionRecordData> FromSelectAsync(this TargetedSelect<ScreenDefinitionActionTableInfo> select, CancellationToken cancellationToken = default)
        {
            // FromRecord reads all six columns, so the select is asked for the table's full column
            // list.
            await foreach (TargetedDataRecord<ScreenDefinitionActionTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        } // FromSelectAsync
        public static ScreenDefinitionActionRecordData FromRecord(this TargetedDataRecord<ScreenDefinitionActionTableInfo> record)
        {
            ScreenDefinitionActionTableInfo ti = record.Table;
            ScreenDefinitionActionRecordData recordData = new ScreenDefinitionActionRecordData();
            // Each value is unboxed straight to the field's declared type, so the column must hold
            // exactly int, string or short; a boxed long in an int column, for example, throws
            // InvalidCastException instead of converting.
            recordData.ScreenDefinitionActionId = (int)record.Reader[ti.ScreenDefinitionActionId];
            recordData.ScreenDefinition = (int)record.Reader[ti.ScreenDefinition];
            recordData.Button = (string)record.Reader[ti.Button];
            recordData.Ejscript = (int)record.Reader[ti.Ejscript];
            recordData.EjscriptBody = (string)record.Reader[ti.EjscriptBody];
            recordData.DoCheck = (short)record.Reader[ti.DoCheck];
            return recordData;
        } // FromRecord
        public static async Task<Insert> ToInsertAsync(this ScreenDefinitionActionRecordData record, CancellationToken cancellationToken = default)
        {
            ScreenDefinitionActionTableInfo ti = TablesInfo.GetScreenDefinitionActionTableInfo();
            Insert ins = S.NewInsert();
            // An id of 0 means "not yet assigned": a fresh id comes from the table's Sequence and
            // is stored back on the record, so the caller can see the id that was inserted; a
            // nonzero id is kept unchanged.
            record.ScreenDefinitionActionId = record.ScreenDefinitionActionId != 0 ? record.ScreenDefinitionActionId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ScreenDefinitionActionId, S.Parameter(record.ScreenDefinitionActionId));
            ins.FieldValuePairs.Add(ti.ScreenDefinition, S.Parameter(record.ScreenDefinition));
            ins.FieldValuePairs.Add(ti.Button, S.Parameter(record.Button));
            ins.FieldValuePairs.Add(ti.Ejscript, S.Parameter(record.Ejscript));
            ins.FieldValuePairs.Add(ti.EjscriptBody, S.Parameter(record.EjscriptBody));
            ins.FieldValuePairs.Add(ti.DoCheck, S.Parameter(record.DoCheck, true));
            return ins;
        } // ToInsertAsync
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ScreenDefinitionActionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            ScreenDefinitionActionTableInfo ti = TablesInfo.GetScreenDefinitionActionTableInfo();
            // The records are enumerated twice, once here to count and once in the loop, so the
            // source must yield the same items both times or the reserved block will not match.
            int noOfUnusedIds = records.Count(r => r.ScreenDefinitionActionId == 0);
            // Get the start of the range of unused id's
            int firstUnusedId = noOfUnusedIds > 0 ? await Sequence.GetNextAsync(ti, noOfUnusedIds, cancellationToken) : 0;
            foreach (ScreenDefinitionActionRecordData record in records)
            {
                // Ids are handed out in list order from the reserved block, as each insert is
                // pulled by the consumer. With ids 0, 7, 0 and a block starting at 100, the
                // records end up with 100, 7 and 101.
                record.ScreenDefinitionActionId = record.ScreenDefinitionActionId == 0 ? firstUnusedId++ : record.ScreenDefinitionActionId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ScreenDefinitionActionId, S.Parameter(record.ScreenDefinitionActionId));
                ins.FieldValuePairs.Add(ti.ScreenDefinition, S.Parameter(record.ScreenDefinition));
                ins.FieldValuePairs.Add(ti.Button, S.Parameter(record.Button));
                ins.FieldValuePairs.Add(ti.Ejscript, S.Parameter(record.Ejscript));
                ins.FieldValuePairs.Add(ti.EjscriptBody, S.Parameter(record.EjscriptBody));
                ins.FieldValuePairs.Add(ti.DoCheck, S.Parameter(record.DoCheck, true));
                yield return ins;
            }
        } // ToInsertsAsync
        /// <summary>
        /// Plain field-by-field copy with no Sequence call, so a row whose id is 0 stays 0 here.
        /// </summary>
        public static ScreenDefinitionActionRecordData ToRecordData(this ScreenDefinitionActionRow row)
        {
            return new ScreenDefinitionActionRecordData()
            {
                ScreenDefinitionActionId = row.ScreenDefinitionActionId,
                ScreenDefinition = row.ScreenDefinition,
                Button = row.Button,
                Ejscript = row.Ejscript,
                EjscriptBody = row.EjscriptBody,
                DoCheck = row.DoCheck,
            };
        } // ToRecordData
        public static IEnumerable<ScreenDefinitionActionRecordData> FromSelect(this TargetedSelect<ScreenDefinitionActionTableInfo> select)
        {
            // Synchronous form of FromSelectAsync, with the same full column list and the same
            // per-record conversion.
            foreach (TargetedDataRecord<ScreenDefinitionActionTableInfo> record in select.Records(select.Table.All))
            {
                yield return record.FromRecord();
            }
        } // FromSelect

    } // class ScreenDefinitionActionRecordDataExtensions
} //namespace
