/*
 * Maps rows of the import relation table to and from ImportRelationRecordData, and builds Insert
 * statements from record data. FromSelectAsync streams the rows of a select and turns each one
 * into record data through FromRecord. ToInsertAsync and ToInsertsAsync give any record whose
 * ImportRelationId is 0 a new key from Sequence, write that key back onto the record, and then add
 * one parameter for every column. ToRecordData copies an ImportRelationRow into the same record
 * shape without touching the database.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    #region Class with the data and logic

    [ExcludeFromCodeCoverage]
    public static partial class ImportRelationRecordDataExtensions
    {
        #region From DataRecord/Select/Update

        /// <summary>
        /// The attribute makes Zomp.SyncMethodGenerator emit a synchronous twin of this iterator,
        /// so both forms stay in step.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<ImportRelationRecordData> FromSelectAsync(this TargetedSelect<ImportRelationTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All asks for every column, which FromRecord needs because it
            // reads all twelve fields.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
                yield return record.FromRecord();
        }

        /// <summary>
        /// Each cast unboxes the reader value directly, so a column must hold exactly that type. A
        /// DBNull value, or an int where a short is expected, throws InvalidCastException.
        /// </summary>
        public static ImportRelationRecordData FromRecord(this TargetedDataRecord<ImportRelationTableInfo> record)
        {
            var table = record.Table;

            return new ImportRelationRecordData
            {
                ImportRelationId = (int)record.Reader[table.ImportRelationId],
                Source = (int)record.Reader[table.Source],
                Target = (int)record.Reader[table.Target],
                EdgeColour = (short)record.Reader[table.EdgeColour],
                ForeignKey = (int)record.Reader[table.ForeignKey],
                ForcePrimary = (short)record.Reader[table.ForcePrimary],
                Registered = (System.DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount],
                IsBuiltin = (short)record.Reader[table.IsBuiltin]
            };
        }

        public static async Task<Insert> ToInsertAsync(this ImportRelationRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetImportRelationTableInfo();
            var ins = S.NewInsert();

            // A key of 0 means the record has none yet. For example, if Sequence returns 57, both
            // the record and the insert get 57. A nonzero key is kept as it is.
            record.ImportRelationId = record.ImportRelationId != 0 ? record.ImportRelationId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ImportRelationId, S.Parameter(record.ImportRelationId));
            ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source));
            ins.FieldValuePairs.Add(ti.Target, S.Parameter(record.Target));
            ins.FieldValuePairs.Add(ti.EdgeColour, S.Parameter(record.EdgeColour, true));
            ins.FieldValuePairs.Add(ti.ForeignKey, S.Parameter(record.ForeignKey));
            ins.FieldValuePairs.Add(ti.ForcePrimary, S.Parameter(record.ForcePrimary, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));

            return ins;
        }

        /// <summary>
        /// Items are built lazily. The Sequence call and the key assignment happen only once a
        /// consumer starts enumerating, and records the consumer never reaches keep a key of 0.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ImportRelationRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetImportRelationTableInfo();
            // One Sequence call reserves a key for every record that lacks one, instead of one
            // call per record.
            var count = records.Count(r => r.ImportRelationId == 0);
            // When no record needs a key, the Sequence call is skipped. The returned value is then
            // never used, because the increment below runs only for records with key 0.
            var id = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            Insert ins;
            ins = null;

            foreach (var record in records)
            {
                // Keys come out in enumeration order. For example, with keys 0, 12, 0 and a first
                // reserved value of 100, the records end up as 100, 12, 101.
                record.ImportRelationId = record.ImportRelationId != 0 ? record.ImportRelationId : id++;
                // A new Insert is created for each record, so callers may keep every yielded
                // statement.
                ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ImportRelationId, S.Parameter(record.ImportRelationId));
                ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source));
                ins.FieldValuePairs.Add(ti.Target, S.Parameter(record.Target));
                ins.FieldValuePairs.Add(ti.EdgeColour, S.Parameter(record.EdgeColour, true));
                ins.FieldValuePairs.Add(ti.ForeignKey, S.Parameter(record.ForeignKey));
                ins.FieldValuePairs.Add(ti.ForcePrimary, S.Parameter(record.ForcePrimary, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));

                yield return ins;
            }
        }

        /// <summary>
        /// This is a field-by-field copy and does no sequence lookup, so a row with key 0 stays at
        /// 0 until it is passed to ToInsertAsync.
        /// </summary>
        public static ImportRelationRecordData ToRecordData(this ImportRelationRow row)
        {
            return new ImportRelationRecordData
            {
                ImportRelationId = row.ImportRelationId,
                Source = row.Source,
                Target = row.Target,
                EdgeColour = row.EdgeColour,
                ForeignKey = row.ForeignKey,
                ForcePrimary = row.ForcePrimary,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                IsBuiltin = row.IsBuiltin
            };
        }

        #endregion
    }
    #endregion
}
