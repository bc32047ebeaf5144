using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// For internal use only. Used for apply method SystemScriptRow.ToRecordData
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SystemScriptRecordDataExtensions
    {
        /// <summary>
        /// Generates a synchronous FromSelect twin from this method; the hand-written FromSelect
        /// below mirrors it and must be kept in step.
        /// </summary>
        [CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SystemScriptRecordData> FromSelectAsync(this TargetedSelect<SystemScriptTableInfo> select, CancellationToken cancellationToken = default) =>
            select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

        /// <summary>
        /// Casts assume the columns are non-null and typed int, short and string; a DBNull body or
        /// id would throw InvalidCastException.
        /// </summary>
        public static SystemScriptRecordData FromRecord(this TargetedDataRecord<SystemScriptTableInfo> record)
        {
            var ti = record.Table;
            return new SystemScriptRecordData
            {
                SystemScriptId = (int)record.Reader[ti.SystemScriptId],
                ScriptId = (short)record.Reader[ti.ScriptId],
                Body = (string)record.Reader[ti.Body],
            };
        }

        /// <summary>
        /// Converts the values in record into the required format to insert it into the database.
        /// </summary>
        /// <returns>Insert with required database formatted values</returns>
        public static async Task<Insert> ToInsertAsync(this SystemScriptRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSystemScriptTableInfo();
            var ins = S.NewInsert();
            // Zero means "not yet assigned", so a record with a preset id keeps it and only new
            // records draw one sequence value. The id is written back into the record, so callers
            // see it.
            record.SystemScriptId = record.SystemScriptId != 0 ? record.SystemScriptId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.SystemScriptId, S.Parameter(record.SystemScriptId));
            ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId, true));
            ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
            return ins;
        }

        /// <summary>
        /// Converts the enumeration of values into an enumeration of the required database formatted values.
        /// </summary>
        /// <returns>An enumeration of Inserts with required database formatted values</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SystemScriptRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSystemScriptTableInfo();
            // Counts only records needing an id so the sequence is asked once for a whole block
            // instead of once per record.
            var count = records.Count(r => r.SystemScriptId == 0);
            // When nothing needs an id the sequence is not touched at all; id stays unused at
            // zero.
            var id = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

            // Records is enumerated twice, once by Count and once here; a lazy source that yields
            // different items the second time would get too few or too many ids.
            foreach (var record in records)
            {
                // Hands out the block consecutively, for example a block starting at 500 for three
                // new records gives 500, 501, 502, while records that already had ids keep theirs.
                record.SystemScriptId = record.SystemScriptId != 0 ? record.SystemScriptId : id++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SystemScriptId, S.Parameter(record.SystemScriptId));

                ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId, true));

                ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));

                yield return ins;
            }
        }

        /// <summary>
        /// Creates a new SystemScriptRecordData instance from the data in  row with the same data.
        /// </summary>
        /// <returns>SystemScriptRecordData instance with the same data as in the rows.</returns> 
        public static SystemScriptRecordData ToRecordData(this SystemScriptRow row)
        {
            return new SystemScriptRecordData
            {
                SystemScriptId = row.SystemScriptId,
                ScriptId = row.ScriptId,
                Body = row.Body,
            };
        }

        public static IEnumerable<SystemScriptRecordData> FromSelect(this TargetedSelect<SystemScriptTableInfo> select) =>
            select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
