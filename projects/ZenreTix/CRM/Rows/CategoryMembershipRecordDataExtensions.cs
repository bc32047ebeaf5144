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
    /// <summary>
    /// Generated extension methods for the Velocity Cache DTO: CategoryMembershipRecordData
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class CategoryMembershipRecordDataExtensions
    {
        /// <summary>
        /// Creates an async stream of CategoryMembershipRecordData instances from a select query.
        /// The select query must be built against the CategoryMembershipTable.
        /// </summary>
        public static async IAsyncEnumerable<CategoryMembershipRecordData> FromSelectAsync(this TargetedSelect<CategoryMembershipTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // The table info comes from the select itself, so the column keys used by FromRecord
            // match the columns this query actually projects.
            CategoryMembershipTableInfo ti = select.Table;
            // Every column is requested so that FromRecord can read each field by its column key.
            await foreach (TargetedDataRecord<CategoryMembershipTableInfo> record in select.RecordsAsync(cancellationToken, ti.All))
            {
                yield return FromRecord(record);
            }
        }
        /// <summary>
        /// Creates a CategoryMembershipRecordData instance from a TargetedDataRecord -- a DataRecord with a TableInfo.
        /// </summary>
        public static CategoryMembershipRecordData FromRecord(this TargetedDataRecord<CategoryMembershipTableInfo> record)
        {
            CategoryMembershipTableInfo ti = record.Table;
            // The casts assume the reader holds exactly int and short values; a DBNull or any
            // other type in one of these columns throws InvalidCastException.
            return new CategoryMembershipRecordData
            {
                CategoryMembershipId = (int)record.Reader[ti.CategoryMembershipId],
                CategoryId = (int)record.Reader[ti.CategoryId],
                UserId = (int)record.Reader[ti.UserId],
                Weight = (short)record.Reader[ti.Weight],
                IsDefinedByUsergroup = (short)record.Reader[ti.IsDefinedByUsergroup],
            };
        }
        /// <summary>
        /// Transforms an instance of CategoryMembershipRecordData into an Insert query, which will insert a new 
        /// CategoryMembership row to the table.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this CategoryMembershipRecordData record, CancellationToken cancellationToken = default)
        {
            CategoryMembershipTableInfo ti = TablesInfo.GetCategoryMembershipTableInfo();
            Insert ins = S.NewInsert();
            // An id of zero means the record has no id yet and draws one from the sequence; any
            // non-zero id is kept. The assigned id is written back to the record, so calling this
            // again keeps the same id.
            record.CategoryMembershipId = record.CategoryMembershipId != 0 ? record.CategoryMembershipId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.CategoryMembershipId, S.Parameter(record.CategoryMembershipId));
            ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
            ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
            // Weight and IsDefinedByUsergroup are passed with allowNulls, unlike the id and key
            // columns.
            ins.FieldValuePairs.Add(ti.Weight, S.Parameter(record.Weight, allowNulls: true));
            ins.FieldValuePairs.Add(ti.IsDefinedByUsergroup, S.Parameter(record.IsDefinedByUsergroup, allowNulls: true));
            return ins;
        }
        /// <summary>
        /// Transforms an enumerable of CategoryMembershipRecordData into an enumerable of Insert queries.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CategoryMembershipRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            CategoryMembershipTableInfo ti = TablesInfo.GetCategoryMembershipTableInfo();
            // Only records without an id consume sequence values. For example, five records of
            // which two already have ids reserve a block of three.
            int count = records.Count(r => r.CategoryMembershipId == 0);
            // One call reserves the whole block, so the block is assumed to be consecutive and to
            // start at the returned value. When no record needs an id, the sequence is never
            // touched.
            int startingPoint = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            int idx = startingPoint;
            foreach (CategoryMembershipRecordData record in records)
            {
                // Ids from the reserved block are handed out in enumeration order and written back
                // into each record. The sequence enumerates records twice, once for the count and
                // once here, so both passes must yield the same items.
                record.CategoryMembershipId = record.CategoryMembershipId != 0 ? record.CategoryMembershipId : idx++;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CategoryMembershipId, S.Parameter(record.CategoryMembershipId));
                ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
                ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
                ins.FieldValuePairs.Add(ti.Weight, S.Parameter(record.Weight, allowNulls: true));
                ins.FieldValuePairs.Add(ti.IsDefinedByUsergroup, S.Parameter(record.IsDefinedByUsergroup, allowNulls: true));
                // Queries are produced lazily; records later in the sequence get no id until the
                // stream reaches them.
                yield return ins;
            }
        }

        /// <summary>
        /// Creates a Velocity Cache DTO from a database row object.
        /// </summary>
        public static CategoryMembershipRecordData ToRecordData(this CategoryMembershipRow row)
            => new CategoryMembershipRecordData
            {
                CategoryMembershipId = row.CategoryMembershipId,
                CategoryId = row.CategoryId,
                UserId = row.UserId,
                Weight = row.Weight,
                IsDefinedByUsergroup = row.IsDefinedByUsergroup,
            };

        /// <summary>
        /// Creates an enumerable of CategoryMembershipRecordData instances from a select query.
        /// The select query must be built against the CategoryMembershipTable.
        /// </summary>
        public static IEnumerable<CategoryMembershipRecordData> FromSelect(this TargetedSelect<CategoryMembershipTableInfo> select)
        {
            CategoryMembershipTableInfo ti = select.Table;
            // Unlike FromSelectAsync, this reads synchronously as the caller enumerates.
            foreach (TargetedDataRecord<CategoryMembershipTableInfo> record in select.Records(ti.All))
            {
                yield return FromRecord(record);
            }
        }
    }
}
