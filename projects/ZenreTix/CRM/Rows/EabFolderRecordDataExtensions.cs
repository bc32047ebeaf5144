/*
 * Maps EabFolder data between its three shapes: rows read from a data reader, rows from a dataset,
 * and parameterised insert statements. Selects run through FromSelectAsync, which asks for all
 * table columns and passes each reader record to FromRecord. The insert builders write any newly
 * assigned primary key back into the record they are given, so the caller can see the key before
 * the insert runs. A primary key of zero means no key has been assigned yet, and the builders then
 * draw one from the table's sequence.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;

    /// <summary>
    /// The extension methods to the EabFolderRecordData.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class EabFolderRecordDataExtensions
    {
        /// <summary>
        /// Asynchronously enumerates all the <see cref="EabFolderRecordData"/>s satisfying the select clause.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EabFolderRecordData> FromSelectAsync(this TargetedSelect<EabFolderTableInfo> select, CancellationToken cancellationToken = default(CancellationToken)) => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
                
        /// <summary>
        /// Returns a new <see cref="EabFolderRecordData"/> with values that are read from a datareader record.
        /// </summary>
        public static EabFolderRecordData FromRecord(this TargetedDataRecord<EabFolderTableInfo> record)
        {
            // The table info supplies the column objects used as reader keys, so the record must
            // come from a select on the EabFolder table.
            EabFolderTableInfo ti = record.Table;
            
            // Each value is cast directly, so a database NULL in any column throws
            // InvalidCastException, because DBNull is neither int nor string.
            return new EabFolderRecordData
                   {
                        EabFolderId = (int) record.Reader[ti.EabFolderId],
                        FolderId = (int) record.Reader[ti.FolderId],
                        Name = (string) record.Reader[ti.Name],
                        Description = (string) record.Reader[ti.Description],
                        Fullname = (string) record.Reader[ti.Fullname]
                   };
        }
               
        /// <summary>
        /// Returns an asynchronous <see cref="Insert"/> that inserts a new record in the table and sets the given values.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this EabFolderRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            EabFolderTableInfo ti = TablesInfo.GetEabFolderTableInfo();
            
            var ins = S.NewInsert();
            // A nonzero key is kept as it is; only zero triggers a sequence call, so for example a
            // record with EabFolderId 42 is inserted with 42 and nothing is read from the
            // sequence.
            record.EabFolderId = record.EabFolderId != 0 ? record.EabFolderId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.EabFolderId, S.Parameter(record.EabFolderId));
            ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
            // The insert is only built here; executing it is left to the caller.
            return ins;
        }
        
        /// <summary>
        /// Returns asynchronous <see cref="Insert"/>s that can be used to insert the given records in the table.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EabFolderRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            EabFolderTableInfo ti = TablesInfo.GetEabFolderTableInfo();
            
            // The records are enumerated twice, once here and once in the loop, so they must yield
            // the same items both times or the reserved ids will not match the records that need
            // them.
            int numberOfSeqs = records.Count(r => r.EabFolderId == 0);
            // One sequence call reserves ids for the whole batch, and it is skipped when every
            // record already has a key. The loop treats the returned value as the first of
            // numberOfSeqs consecutive ids.
            int nextSeq = numberOfSeqs > 0 ?  await Sequence.GetNextAsync(ti, numberOfSeqs, cancellationToken) : 0;
            
            foreach (var record in records)
            {
                var ins = S.NewInsert();
                // For records with ids 0, 7 and 0, numberOfSeqs is 2; if the sequence returns 100,
                // the records get 100, 7 and 101.
                record.EabFolderId = record.EabFolderId != 0 ? record.EabFolderId : nextSeq++;
                ins.FieldValuePairs.Add(ti.EabFolderId, S.Parameter(record.EabFolderId));
                ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
                // Inserts are produced lazily, so a record's key is written back only when the
                // consumer reaches it, while the sequence call happens on the first request.
                yield return ins;
            }
        }
                    
        /// <summary>
        /// Returns a new <see cref="EabFolderRecordData"/> with values that are read from a datarow in a dataset.
        /// </summary>
        public static EabFolderRecordData ToRecordData(this EabFolderRow row) => new EabFolderRecordData
                                                                                 {
                                                                                     EabFolderId = row.EabFolderId,
                                                                                     FolderId = row.FolderId,
                                                                                     Name = row.Name,
                                                                                     Description = row.Description,
                                                                                     Fullname = row.Fullname
                                                                                 };
    }
}
