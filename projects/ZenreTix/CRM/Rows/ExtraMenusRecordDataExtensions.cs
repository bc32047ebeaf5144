/*
 * Converts extra-menu data between three forms: database read records, ExtraMenusRecordData
 * objects and ExtraMenusRow objects, and turns record data into Insert statements. Reading goes
 * through FromSelectAsync, which maps each returned record with FromRecord. Writing goes through
 * ToInsertAsync for one record or ToInsertsAsync for many. Both give any record whose ExtraMenusId
 * is 0 a new id from Sequence and write that id back into the record before building its
 * parameters.
 */
namespace ZenreTix.CRM.Rows
{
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

    [ExcludeFromCodeCoverage]
    public static partial class ExtraMenusRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync method generator produce a synchronous counterpart of this
        /// method, so both versions share this body.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ExtraMenusRecordData> FromSelectAsync(
            this TargetedSelect<ExtraMenusTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // The query asks for every column of the table and maps each record lazily as the
            // caller enumerates it, so no database work starts until enumeration begins.
            var records =
                from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
                select record.FromRecord();
            return records;
        }

        /// <summary>
        /// Each column is cast straight to its property type with no null handling, so the reader
        /// must supply values of exactly these types.
        /// </summary>
        public static ExtraMenusRecordData FromRecord(this TargetedDataRecord<ExtraMenusTableInfo> record)
        {
            var ti = record.Table;
            return new()
            {
                ExtraMenusId = (int)record.Reader[ti.ExtraMenusId],
                Screen = (short)record.Reader[ti.Screen],
                Label = (string)record.Reader[ti.Label],
                Url = (string)record.Reader[ti.Url],
                Target = (string)record.Reader[ti.Target],
                IconUrl = (string)record.Reader[ti.IconUrl],
                ExtraInfo = (string)record.Reader[ti.ExtraInfo],
                OrderPos = (int)record.Reader[ti.OrderPos],
                Flags = (uint)record.Reader[ti.Flags],
                BaseProgram = (short)record.Reader[ti.BaseProgram],
                ExtraTable = (int)record.Reader[ti.ExtraTable],
                GroupId = (int)record.Reader[ti.GroupId],
            };
        }

        public static async Task<Insert> ToInsertAsync(this ExtraMenusRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetExtraMenusTableInfo();
            var ins = S.NewInsert();
            // An id of 0 marks a record that has no id yet. The new id is stored back on the
            // record so the caller can see which key was inserted.
            record.ExtraMenusId = record.ExtraMenusId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ExtraMenusId;
            ins.FieldValuePairs.Add(ti.ExtraMenusId, S.Parameter(record.ExtraMenusId));
            ins.FieldValuePairs.Add(ti.Screen, S.Parameter(record.Screen, true));
            ins.FieldValuePairs.Add(ti.Label, S.Parameter(record.Label));
            ins.FieldValuePairs.Add(ti.Url, S.Parameter(record.Url));
            ins.FieldValuePairs.Add(ti.Target, S.Parameter(record.Target));
            ins.FieldValuePairs.Add(ti.IconUrl, S.Parameter(record.IconUrl));
            ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
            ins.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.BaseProgram, S.Parameter(record.BaseProgram, true));
            ins.FieldValuePairs.Add(ti.ExtraTable, S.Parameter(record.ExtraTable));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            return ins;
        }

        /// <summary>
        /// Does the same as ToInsertAsync for many records, but reserves every needed id in one
        /// sequence call instead of one call per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<ExtraMenusRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetExtraMenusTableInfo();
            // The records are enumerated twice, once here and once in the loop, so the source must
            // give the same records in the same order each time.
            var seqCount = records.Count(r => r.ExtraMenusId == 0);
            // The code treats the returned value as the first of seqCount consecutive ids.
            // Example: ids 0, 7 and 0 give seqCount 2. If the call returns 100, the first record
            // gets 100, the third gets 101 and 7 is kept.
            var seqVal = seqCount > 0 ? await Sequence.GetNextAsync(ti, seqCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The post-increment hands out the current value and then advances it for the next
                // record that needs an id.
                record.ExtraMenusId = record.ExtraMenusId == 0 ? seqVal++ : record.ExtraMenusId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ExtraMenusId, S.Parameter(record.ExtraMenusId));
                ins.FieldValuePairs.Add(ti.Screen, S.Parameter(record.Screen, true));
                ins.FieldValuePairs.Add(ti.Label, S.Parameter(record.Label));
                ins.FieldValuePairs.Add(ti.Url, S.Parameter(record.Url));
                ins.FieldValuePairs.Add(ti.Target, S.Parameter(record.Target));
                ins.FieldValuePairs.Add(ti.IconUrl, S.Parameter(record.IconUrl));
                ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
                ins.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));
                ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
                ins.FieldValuePairs.Add(ti.BaseProgram, S.Parameter(record.BaseProgram, true));
                ins.FieldValuePairs.Add(ti.ExtraTable, S.Parameter(record.ExtraTable));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                // Ids are assigned only as the caller pulls each Insert. If enumeration stops
                // early, the remaining records keep an id of 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies every field of the row one to one, with no conversion and no id assignment.
        /// </summary>
        public static ExtraMenusRecordData ToRecordData(this ExtraMenusRow row)
        {
            return new()
            {
                ExtraMenusId = row.ExtraMenusId,
                Screen = row.Screen,
                Label = row.Label,
                Url = row.Url,
                Target = row.Target,
                IconUrl = row.IconUrl,
                ExtraInfo = row.ExtraInfo,
                OrderPos = row.OrderPos,
                Flags = row.Flags,
                BaseProgram = row.BaseProgram,
                ExtraTable = row.ExtraTable,
                GroupId = row.GroupId,
            };
        }
    }
}
