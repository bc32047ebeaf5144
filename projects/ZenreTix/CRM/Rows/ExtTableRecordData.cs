/*
 * Converts rows of the ext table between a plain object with one field per column and the SQL
 * layer. Data is read either from a select's records, which FromRecord maps one by one, or from an
 * ExtTableRow. It is written by building Insert statements, which these methods return without
 * running. Both insert builders treat an ExtTableId of 0 as "no id yet". They write a sequence
 * value back into the record, so callers see the key that will be inserted. ToInsertAsync fetches
 * one value per call, while ToInsertsAsync reserves one block for a whole batch.
 */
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
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ExtTableRecordData
    {
        /// <summary>
        /// 0 means no id has been assigned yet. ToInsertAsync and ToInsertsAsync replace it with a
        /// sequence value and store that value back here.
        /// </summary>
        public int ExtTableId;
        public int ExtDatasource;
        public int ParentTable;
        public int ChildTable;
        public string Name = string.Empty;
        public int Target;
        public int Priority;
        public string LdapSearchBase2 = string.Empty;
        public string LdapSearchFilter = string.Empty;
        public string LdapSearchResult = string.Empty;
        public string SqlQuery = string.Empty;
        public string SqlQuery2 = string.Empty;
        public string PrimaryKey = string.Empty;
        /// <summary>
        /// -1 is the value only for objects built in code. FromRecord and ToRecordData overwrite it
        /// with the stored value.
        /// </summary>
        public int    SqlLimit = -1;
    }



    [ExcludeFromCodeCoverage]
    public static partial class ExtTableRecordDataExtensions
    {
        /// <summary>
        /// The generator attribute produces a synchronous counterpart of this method, so changes
        /// here also change that version.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ExtTableRecordData> FromSelectAsync(this TargetedSelect<ExtTableTableInfo> select, CancellationToken cancellationToken = default)
        {
            // select.Table.All requests every column, so each column that FromRecord reads is
            // present. Records are mapped lazily, one at a time, as the caller enumerates the
            // async sequence.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each value is cast directly to the field's type. A column whose value is not exactly
        /// that type fails the cast instead of being converted.
        /// </summary>
        public static ExtTableRecordData FromRecord(this TargetedDataRecord<ExtTableTableInfo> record)
        {
            ExtTableTableInfo ti = record.Table;

            return new ExtTableRecordData()
            {
                ExtTableId      = (int)    record.Reader[ti.ExtTableId],
                ExtDatasource   = (int)    record.Reader[ti.ExtDatasource],
                ParentTable     = (int)    record.Reader[ti.ParentTable],
                ChildTable      = (int)    record.Reader[ti.ChildTable],
                Name            = (string) record.Reader[ti.Name],
                Target          = (int)    record.Reader[ti.Target],
                Priority        = (int)    record.Reader[ti.Priority],
                LdapSearchBase2 = (string) record.Reader[ti.LdapSearchBase2],
                LdapSearchFilter= (string) record.Reader[ti.LdapSearchFilter],
                LdapSearchResult= (string) record.Reader[ti.LdapSearchResult],
                SqlQuery        = (string) record.Reader[ti.SqlQuery],
                SqlQuery2       = (string) record.Reader[ti.SqlQuery2],
                PrimaryKey      = (string) record.Reader[ti.PrimaryKey],
                SqlLimit        = (int)    record.Reader[ti.SqlLimit],
            };
        }

        /// <summary>
        /// Calling this changes the record itself. After the first call, ExtTableId is non-zero, so
        /// a second call reuses the same id instead of taking another sequence value.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ExtTableRecordData record, CancellationToken cancellationToken = default)
        {
            ExtTableTableInfo ti = TablesInfo.GetExtTableTableInfo();

            Insert ins = S.NewInsert();

            if (record.ExtTableId == 0)
            {
                // Storing the id on the record keeps the object and the built insert in agreement
                // on the key.
                record.ExtTableId = await Sequence.GetNextAsync(ti, cancellationToken);
            }
          
            // The column list here must be kept in step with FromRecord, ToRecordData and the copy
            // inside ToInsertsAsync when columns are added.
            ins.FieldValuePairs.Add(ti.ExtTableId     , Parameter(record.ExtTableId));
            ins.FieldValuePairs.Add(ti.ExtDatasource, Parameter(record.ExtDatasource));
            ins.FieldValuePairs.Add(ti.ParentTable , Parameter(record.ParentTable));
            ins.FieldValuePairs.Add(ti.ChildTable , Parameter(record.ChildTable));
            ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Target, Parameter(record.Target));
            ins.FieldValuePairs.Add(ti.Priority, Parameter(record.Priority));
            ins.FieldValuePairs.Add(ti.LdapSearchBase2, Parameter(record.LdapSearchBase2));
            ins.FieldValuePairs.Add(ti.LdapSearchFilter, Parameter(record.LdapSearchFilter));
            ins.FieldValuePairs.Add(ti.LdapSearchResult, Parameter(record.LdapSearchResult));
            ins.FieldValuePairs.Add(ti.SqlQuery, Parameter(record.SqlQuery));
            ins.FieldValuePairs.Add(ti.SqlQuery2, Parameter(record.SqlQuery2));
            ins.FieldValuePairs.Add(ti.PrimaryKey, Parameter(record.PrimaryKey));
            ins.FieldValuePairs.Add(ti.SqlLimit, Parameter(record.SqlLimit));

            return ins;
        }


        /// <summary>
        /// Gives one Insert per record, in input order, and assigns ids to records that have none
        /// using a single sequence request.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExtTableRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            ExtTableTableInfo ti = TablesInfo.GetExtTableTableInfo();
            // records is enumerated twice, here and in the loop below. It must therefore yield the
            // same objects both times, as a list does, or the counted and assigned records differ.
            int recordCount = records.Count(r => r.ExtTableId == 0);
            int sequenceNumber = 0;

            if (recordCount > 0)
            {
                // The loop treats the returned value as the first of recordCount consecutive ids.
                // For example, three new records and a return of 500 give 500, 501 and 502.
                sequenceNumber = await Sequence.GetNextAsync(ti, recordCount, cancellationToken);
            }

            foreach (var record in records)
            {
                // The postfix increment hands out the current value and then advances. Records
                // that already have an id keep it and consume nothing from the block.
                record.ExtTableId = record.ExtTableId == 0 ? sequenceNumber++ : record.ExtTableId;

                // inlined ToInsertAsync to avoid calling Sequence.GetNextAsync multiple times
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ExtTableId, Parameter(record.ExtTableId));
                ins.FieldValuePairs.Add(ti.ExtDatasource, Parameter(record.ExtDatasource));
                ins.FieldValuePairs.Add(ti.ParentTable, Parameter(record.ParentTable));
                ins.FieldValuePairs.Add(ti.ChildTable, Parameter(record.ChildTable));
                ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Target, Parameter(record.Target));
                ins.FieldValuePairs.Add(ti.Priority, Parameter(record.Priority));
                ins.FieldValuePairs.Add(ti.LdapSearchBase2, Parameter(record.LdapSearchBase2));
                ins.FieldValuePairs.Add(ti.LdapSearchFilter, Parameter(record.LdapSearchFilter));
                ins.FieldValuePairs.Add(ti.LdapSearchResult, Parameter(record.LdapSearchResult));
                ins.FieldValuePairs.Add(ti.SqlQuery, Parameter(record.SqlQuery));
                ins.FieldValuePairs.Add(ti.SqlQuery2, Parameter(record.SqlQuery2));
                ins.FieldValuePairs.Add(ti.PrimaryKey, Parameter(record.PrimaryKey));
                ins.FieldValuePairs.Add(ti.SqlLimit, Parameter(record.SqlLimit));
                // Inserts are produced as the caller iterates. The whole id block was still
                // reserved up front, even if iteration stops early.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies a loaded row field by field into a detached record. The result can then be passed
        /// to the insert builders.
        /// </summary>
        public static ExtTableRecordData ToRecordData(this ExtTableRow row)
        {
            return new ExtTableRecordData()
            {
                ExtTableId      = row.ExtTableId,
                ExtDatasource   = row.ExtDatasource,
                ParentTable     = row.ParentTable,
                ChildTable      = row.ChildTable,
                Name            = row.Name,
                Target          = row.Target,
                Priority        = row.Priority,
                LdapSearchBase2 = row.LdapSearchBase2,
                LdapSearchFilter= row.LdapSearchFilter,
                LdapSearchResult= row.LdapSearchResult,
                SqlQuery        = row.SqlQuery,
                SqlQuery2       = row.SqlQuery2,
                PrimaryKey      = row.PrimaryKey,
                SqlLimit = row.SqlLimit,
            };
        }
    }
}
