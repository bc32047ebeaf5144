/*
 * Maps rows of the automated category update table between three forms: database reader records,
 * the plain field-bag class below, and SQL Insert statements. Reads go from a TargetedSelect
 * through RecordsAsync or Records to FromRecord. Writes go from the field bag through
 * ToInsertAsync or ToInsertsAsync, which fill in missing ids from the table's sequence.
 * ToRecordData copies an existing row object into the same field bag so it can follow the insert
 * path.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Mutable carrier with one public field per table column, so reader values and insert
    /// parameters line up field by field.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AutomatedCategoryUpdateRecordData
    {
        /// <summary>
        /// Zero means "not yet assigned"; both insert builders replace it with a sequence value and
        /// write that value back into this field.
        /// </summary>
        public int AutomatedCategoryUpdateId;
        public CategoryUpdateTrigger TriggerType;
        public short UserConfirmation;
        public int DefaultCategory;
        /// <summary>
        /// Starts at DateTime.MinValue, not a real timestamp, so a record that is never set is
        /// inserted with that minimum value.
        /// </summary>
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public int LeadstatusId;
    }

    [ExcludeFromCodeCoverage]
    public static class AutomatedCategoryUpdateRecordDataExtensions
    {
        public static IAsyncEnumerable<AutomatedCategoryUpdateRecordData> FromSelectAsync(this TargetedSelect<AutomatedCategoryUpdateTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Asks for every column of the table (Table.All) so that FromRecord can read each one,
            // then maps the records lazily as they are enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each column is unboxed straight to its field type, so a NULL (DBNull) or a differently
        /// typed column value throws InvalidCastException rather than producing a default.
        /// </summary>
        public static AutomatedCategoryUpdateRecordData FromRecord(this TargetedDataRecord<AutomatedCategoryUpdateTableInfo> record)
        {
            // The column descriptors come from the record's own table info, so the reader indexes
            // match the select that produced it.
            var ti = record.Table;
            return new AutomatedCategoryUpdateRecordData
            {
                AutomatedCategoryUpdateId = (int)record.Reader[ti.AutomatedCategoryUpdateId],
                TriggerType = (CategoryUpdateTrigger)(short)record.Reader[ti.TriggerType],
                UserConfirmation = (short)record.Reader[ti.UserConfirmation],
                DefaultCategory = (int)record.Reader[ti.DefaultCategory],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                LeadstatusId = (int)record.Reader[ti.LeadstatusId]
            };
        }

        /// <summary>
        /// Builds one Insert with a value for every column. A zero id is first replaced by the next
        /// sequence value and stored back on the record, so the caller can read the assigned id
        /// after the call.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this AutomatedCategoryUpdateRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetAutomatedCategoryUpdateTableInfo();
            var ins = S.NewInsert();
            record.AutomatedCategoryUpdateId = record.AutomatedCategoryUpdateId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.AutomatedCategoryUpdateId;
            ins.FieldValuePairs.Add((FieldInfo)ti.AutomatedCategoryUpdateId, S.Parameter(record.AutomatedCategoryUpdateId));
            // The enum is boxed to object before being passed to S.Parameter.
            ins.FieldValuePairs.Add((FieldInfo)ti.TriggerType, S.Parameter((object)record.TriggerType));
            ins.FieldValuePairs.Add((FieldInfo)ti.UserConfirmation, S.Parameter(record.UserConfirmation, true));
            ins.FieldValuePairs.Add((FieldInfo)ti.DefaultCategory, S.Parameter(record.DefaultCategory));
            ins.FieldValuePairs.Add((FieldInfo)ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add((FieldInfo)ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add((FieldInfo)ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add((FieldInfo)ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add((FieldInfo)ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add((FieldInfo)ti.LeadstatusId, S.Parameter(record.LeadstatusId));
            return ins;
        }

        /// <summary>
        /// Reserves one block of sequence values for every record whose id is zero, then yields one
        /// Insert per record in input order. The records are enumerated twice, once to count and
        /// once to build, so the sequence must yield the same objects both times.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AutomatedCategoryUpdateRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetAutomatedCategoryUpdateTableInfo();
            var missingIdsCount = records.Count(r => r.AutomatedCategoryUpdateId == 0);
            // The returned value is used as the first id of the block, and later ids are taken
            // consecutively from it. With ids 0, 7 and 0 the count is 2, and if the sequence
            // returns 100 the records get 100, 7 and 101.
            var nextId = missingIdsCount > 0 ? await Sequence.GetNextAsync(ti, missingIdsCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Only zero ids consume a value from the reserved block. Nonzero ids are kept as
                // they are.
                record.AutomatedCategoryUpdateId = record.AutomatedCategoryUpdateId == 0 ? nextId++ : record.AutomatedCategoryUpdateId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add((FieldInfo)ti.AutomatedCategoryUpdateId, S.Parameter(record.AutomatedCategoryUpdateId));
                ins.FieldValuePairs.Add((FieldInfo)ti.TriggerType, S.Parameter((object)record.TriggerType));
                ins.FieldValuePairs.Add((FieldInfo)ti.UserConfirmation, S.Parameter(record.UserConfirmation, true));
                ins.FieldValuePairs.Add((FieldInfo)ti.DefaultCategory, S.Parameter(record.DefaultCategory));
                ins.FieldValuePairs.Add((FieldInfo)ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add((FieldInfo)ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add((FieldInfo)ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add((FieldInfo)ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add((FieldInfo)ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add((FieldInfo)ti.LeadstatusId, S.Parameter(record.LeadstatusId));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies every column value from the row into a new field bag. The row itself is left
        /// unchanged, so assigning a new id later affects only the copy.
        /// </summary>
        public static AutomatedCategoryUpdateRecordData ToRecordData(this AutomatedCategoryUpdateRow row)
        {
            return new AutomatedCategoryUpdateRecordData
            {
                AutomatedCategoryUpdateId = row.AutomatedCategoryUpdateId,
                TriggerType = row.TriggerType,
                UserConfirmation = row.UserConfirmation,
                DefaultCategory = row.DefaultCategory,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                LeadstatusId = row.LeadstatusId
            };
        }

        public static IEnumerable<AutomatedCategoryUpdateRecordData> FromSelect(this TargetedSelect<AutomatedCategoryUpdateTableInfo> select)
        {
            // The synchronous counterpart of FromSelectAsync, with the same all-column select and
            // the same lazy mapping.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
