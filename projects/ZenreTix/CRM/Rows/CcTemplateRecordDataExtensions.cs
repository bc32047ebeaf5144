/*
 * Converts CcTemplate table data to and from CcTemplateRecordData objects: query results are
 * mapped into records, and records are turned into Insert statements holding one parameter per
 * column. FromSelectAsync selects every column and maps each result through FromRecord.
 * ToInsertAsync and ToInsertsAsync take ids from the table's sequence for records whose
 * CcTemplateId is zero, and they store each new id back on the record before building its Insert.
 * ToRecordData copies a row object field by field.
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
    /// <summary>
    /// Contains ToInsert and ToRecord methods.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class CcTemplateRecordDataExtensions
    {
        #region Select extension methods

        /// <summary>
        /// The attribute asks the sync-method generator to also emit a synchronous version of this
        /// method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<CcTemplateRecordData> FromSelectAsync(this TargetedSelect<CcTemplateTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting Table.All puts every column that FromRecord reads into the result.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Creates a new CcTemplateRecordData from a record.
        /// </summary>
        public static CcTemplateRecordData FromRecord(this TargetedDataRecord<CcTemplateTableInfo> record)
        {
            // Each value is unboxed with a direct cast, so a null (DBNull) value or an unexpected
            // column type throws instead of giving a default. Type is unboxed as short first and
            // then converted to the enum.
            CcTemplateTableInfo ti = record.Table;
            return new CcTemplateRecordData
            {
                CcTemplateId = (int)record.Reader[ti.CcTemplateId],
                Key = (string)record.Reader[ti.Key],
                Body = (string)record.Reader[ti.Body],
                Type = (CcTemplateType)(short)record.Reader[ti.Type],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }
        #endregion


        /// <summary>
        /// Gets an Insert object from this CcTemplateRecordData.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>An Insert object.</returns>
        public static async Task<Insert> ToInsertAsync(this CcTemplateRecordData record, CancellationToken cancellationToken = default)
        {
            CcTemplateTableInfo ti = TablesInfo.GetCcTemplateTableInfo();
            Insert ins = S.NewInsert();

            // Zero means no id has been set yet. A record with id 0 gets the next sequence value,
            // and one with 17 keeps 17. The id is written back to the record, so the caller can
            // see which id was inserted.
            record.CcTemplateId = record.CcTemplateId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.CcTemplateId;
            ins.FieldValuePairs.Add(ti.CcTemplateId, S.Parameter(record.CcTemplateId));
            ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
            ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }


        /// <summary>
        /// Gets Insert objects from a sequence of CcTemplateRecordData objects with actual .CcTemplateId or .MasterId, optimized for bulk-inserting
        /// actual existing ids (skips getting new ids from sequence, where possible).
        /// </summary>
        /// <returns>A sequence of Insert objects.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CcTemplateRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            CcTemplateTableInfo ti = TablesInfo.GetCcTemplateTableInfo();

            // Get new IDs only for objects where CcTemplateId is NOT set..
            int numNewIdsNeeded = records.Count(r => r.CcTemplateId == 0);
            // One sequence call reserves a block of ids, and the loop below hands them out one
            // after another starting at the returned value. For ids 0, 42, 0 the count is 2, and
            // if the sequence returns 100 the records end up with 100, 42, 101. No sequence call
            // is made when no record needs an id.
            int firstNewId = numNewIdsNeeded > 0 ? await Sequence.GetNextAsync(ti, numNewIdsNeeded, cancellationToken) : 0;

            // Because this is an async iterator, each Insert is built and each new id is written
            // back only as the caller reaches that record.
            foreach (CcTemplateRecordData record in records)
            {
                // Use actual value or safe the new one if CcTemplateId is not set...
                record.CcTemplateId = record.CcTemplateId == 0 ? firstNewId++ : record.CcTemplateId;

                // Each record gets its own Insert object, so statements share no field lists.
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CcTemplateId, S.Parameter(record.CcTemplateId));
                ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
                ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Creates a CcTemplateRecordData from a CcTemplateRow.
        /// </summary>
        public static CcTemplateRecordData ToRecordData(this CcTemplateRow row)
        {
            // A plain copy of every column value. Nothing is looked up and no id is assigned.
            return new CcTemplateRecordData
            {
                CcTemplateId = row.CcTemplateId,
                Key = row.Key,
                Body = row.Body,
                Type = row.Type,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
