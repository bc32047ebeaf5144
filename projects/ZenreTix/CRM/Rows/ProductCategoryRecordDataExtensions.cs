/*
 * Converts product category data between query records, ProductCategoryRow objects,
 * ProductCategoryRecordData and Insert statements. FromSelectAsync maps each selected record
 * through FromRecord as the sequence is read. ToInsertAsync and ToInsertsAsync both write ten
 * column parameters per record, and they write any newly assigned ProductCategoryId back into the
 * record so callers see it. ToRecordData copies a row's fields and does not touch the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class ProductCategoryRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the source generator for a synchronous twin of this method. Passing
        /// select.Table.All reads every column, which FromRecord needs because it reads all ten
        /// fields.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<ProductCategoryRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.ProductCategoryTableInfo> select, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            return System.Linq.AsyncEnumerable.Select(select.RecordsAsync(cancellationToken, select.Table.All), record => FromRecord(record));
        }

        /// <summary>
        /// Reads each column through the record's reader using the table info's column objects and
        /// casts it straight to the property type.
        /// </summary>
        public static ProductCategoryRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.ProductCategoryTableInfo> record)
        {
            ZenreTix.CRM.Data.ProductCategoryTableInfo ti = record.Table;
            ZenreTix.Data.SoDataReader reader = record.Reader;

            ProductCategoryRecordData rd = new ProductCategoryRecordData()
            {
                ProductCategoryId = (int)reader[ti.ProductCategoryId],
                Name = (string)reader[ti.Name],
                Rank = (short)reader[ti.Rank],
                Tooltip = (string)reader[ti.Tooltip],
                Deleted = (short)reader[ti.Deleted],
                Registered = (DateTime)reader[ti.Registered],
                RegisteredAssociateId = (int)reader[ti.RegisteredAssociateId],
                Updated = (DateTime)reader[ti.Updated],
                UpdatedAssociateId = (int)reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)reader[ti.UpdatedCount]
            };

            return rd;
        }

        /// <summary>
        /// Builds one insert. A ProductCategoryId of 0, the default, means none is set yet.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this ProductCategoryRecordData record, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            ZenreTix.CRM.Data.ProductCategoryTableInfo ti = ZenreTix.Data.TablesInfo.GetProductCategoryTableInfo();
            ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();

            // Only a zero id costs a sequence call, and the new id is stored in the record before
            // the parameters are built.
            record.ProductCategoryId = record.ProductCategoryId == default ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.ProductCategoryId;
            ins.FieldValuePairs.Add(ti.ProductCategoryId, ZenreTix.Data.S.Parameter(record.ProductCategoryId));
            ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Generate insert statements for the records; records with no ProductCategoryId set get a new
        /// ProductCategoryId, records that already have one keep it.
        /// Each insert is yielded as it is generated.
        /// </summary>
        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(
            this IEnumerable<ProductCategoryRecordData> records,
            [global::System.Runtime.CompilerServices.EnumeratorCancellation] global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Reserves ids for all unset records with one sequence call instead of one call per
            // record.
            ZenreTix.CRM.Data.ProductCategoryTableInfo ti = ZenreTix.Data.TablesInfo.GetProductCategoryTableInfo();

            long nextIdToUse;
            // The records are enumerated twice, once here and once in the loop. Both passes must
            // yield the same objects, or the count and the assignments will not match.
            var noneSetCount = records.Count(r => r.ProductCategoryId == 0);
            if (noneSetCount > 0)
            {
                // Reserve one id for each record that has none
                nextIdToUse = await ZenreTix.Data.Sequence.GetNextAsync(ti, noneSetCount, cancellationToken);
            }
            else
            {
                // Never read, because with no zero ids the loop's increment branch is not taken.
                nextIdToUse = 0;
            }

            foreach (var record in records)
            {
                // Takes ids in order from the first id of the reserved block. For ids 0, 12, 0
                // with a block starting at N, the records get N, 12 and N+1.
                record.ProductCategoryId = record.ProductCategoryId == default ? (int)nextIdToUse++ : record.ProductCategoryId;
                ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProductCategoryId, ZenreTix.Data.S.Parameter(record.ProductCategoryId));
                ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
                // Inserts are made lazily as the caller pulls them, so records not yet reached
                // keep id 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Plain field-by-field copy with the same ten fields as the insert methods.
        /// </summary>
        public static ProductCategoryRecordData ToRecordData(this ZenreTix.CRM.Rows.ProductCategoryRow row)
        {
            return new ProductCategoryRecordData()
            {
                ProductCategoryId = row.ProductCategoryId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
