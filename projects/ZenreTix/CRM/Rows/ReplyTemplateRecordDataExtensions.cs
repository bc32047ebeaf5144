using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace ZenreTix.CRM.Rows {

    /// <summary>
    /// This class provides extensions methods for <see cref="TargetedSelect{ReplyTemplateTableInfo}" />, <see cref="TargetedDataRecord{ReplyTemplateTableInfo}" />,
    /// <see cref="ReplyTemplateRecordData" /> and <see cref="ReplyTemplateRow" />.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class ReplyTemplateRecordDataExtensions
    {
        /// <summary>
        /// Get the records from the select statement and return them as IEnumerable of the corresponding ReplyTemplateRecordData.
        /// </summary>
        /// <returns>A collection of ReplyTemplateRecordData</returns>
        public static System.Collections.Generic.IAsyncEnumerable<ReplyTemplateRecordData> FromSelectAsync(this TargetedSelect<ReplyTemplateTableInfo> select, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Mapping is lazy: no row is read or converted until the async sequence is enumerated,
            // and the cancellation token is passed to the reader, not to the conversion.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Converts the record to an instance of ReplyTemplateRecordData.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <returns>A ReplyTemplateRecordData.</returns>
        public static ReplyTemplateRecordData FromRecord(this TargetedDataRecord<ReplyTemplateTableInfo> record)
        {
            var ti = record.Table;
            ReplyTemplateRecordData retval = new ReplyTemplateRecordData();
            // Each column is cast directly from the reader, so a DBNull value in any column throws
            // InvalidCastException rather than producing a default.
            retval.ReplyTemplateId = (int)record.Reader[ti.ReplyTemplateId];
            retval.Name = (string)record.Reader[ti.Name];
            retval.Description = (string)record.Reader[ti.Description];
            retval.FolderId = (int)record.Reader[ti.FolderId];
            retval.OwnedBy = (int)record.Reader[ti.OwnedBy];
            retval.LastChanged = (global::System.DateTime)record.Reader[ti.LastChanged];
            // AccessLevel is read as a 16-bit integer; the reader value must be exactly Int16 or
            // the unboxing cast fails.
            retval.AccessLevel = (global::System.Int16)record.Reader[ti.AccessLevel];
            retval.Flags = (int)record.Reader[ti.Flags];
            return retval;
        }
        
        /// <summary>
        /// Converts the ReplyTemplateRecordData to an ZenreTix.Data.SQL.Insert object.
        /// </summary>
        /// <param name="record">The ReplyTemplateRecordData object to convert.</param>
        /// <returns>An ZenreTix.Data.SQL.Insert set to insert this.</returns>
        public async static Task<Insert> ToInsertAsync(this ReplyTemplateRecordData record, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var ti = TablesInfo.GetReplyTemplateTableInfo();
            Insert ins = S.NewInsert();
            // Zero means the id has not been assigned yet, so one is taken from the sequence and
            // written back into the record, changing the caller's object.
            if (record.ReplyTemplateId == 0)
                record.ReplyTemplateId = await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ReplyTemplateId, S.Parameter(record.ReplyTemplateId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
            ins.FieldValuePairs.Add(ti.OwnedBy, S.Parameter(record.OwnedBy));
            ins.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
            // AccessLevel is the only parameter built with the extra true argument, so it is
            // treated differently from the other fields when the parameter is created.
            ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel, true));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            return ins;
        }
        
        public async static IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReplyTemplateRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation]System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var ti = TablesInfo.GetReplyTemplateTableInfo();
            
            // Counting first lets a single sequence call reserve a block for every record with id
            // zero. With five records, two of them at zero, the call asks for 2 ids; if it returns
            // 100, those records get 100 and 101.
            int nCounted = records.Count(r => r.ReplyTemplateId == 0);
            // When no record needs an id the sequence is not called at all and nextId stays
            // unused.
            int nextId = nCounted > 0 ? await Sequence.GetNextAsync(ti, nCounted, cancellationToken) : 0;
            // The records are enumerated twice, once by Count and once here, so the source must
            // give the same items in the same order both times or the reserved block will not
            // match.
            foreach(var record in records)
            {
                // Ids are assigned and written back only as the caller moves through the sequence;
                // records after the point where enumeration stops keep id zero.
                record.ReplyTemplateId = record.ReplyTemplateId == 0 ? nextId++ : record.ReplyTemplateId;
    
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ReplyTemplateId, S.Parameter(record.ReplyTemplateId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
                ins.FieldValuePairs.Add(ti.OwnedBy, S.Parameter(record.OwnedBy));
                ins.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
                ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel, true));
                ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
    
                yield return ins;   // deliberately executed as it's being returned
            }
        }

        /// <summary>
        /// Converts the row to an instance of ReplyTemplateRecordData.
        /// <br />Does not create any strong references.
        /// </summary>
        /// <param name="row">The ReplyTemplateRow.</param>
        /// <returns>A ReplyTemplateRecordData.</returns>
        public static ReplyTemplateRecordData ToRecordData(this ReplyTemplateRow row)
        {
            ReplyTemplateRecordData retval = new ReplyTemplateRecordData();
            retval.ReplyTemplateId = row.ReplyTemplateId;
            retval.Name = row.Name;
            retval.Description = row.Description;
            retval.FolderId = row.FolderId;
            retval.OwnedBy = row.OwnedBy;
            retval.LastChanged = row.LastChanged;
            retval.AccessLevel = row.AccessLevel;
            retval.Flags = row.Flags;
            return retval;
        }

        /// <summary>
        /// Get the records from the select statement and return them as IEnumerable of the corresponding ReplyTemplateRecordData.
        /// </summary>
        /// <returns>A collection of ReplyTemplateRecordData</returns>
        public static System.Collections.Generic.IEnumerable<ReplyTemplateRecordData> FromSelect(this TargetedSelect<ReplyTemplateTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, and also deferred until enumerated.
            return select.Records(select.Table.All).Select(record => FromRecord(record));
        }    
    }
}
