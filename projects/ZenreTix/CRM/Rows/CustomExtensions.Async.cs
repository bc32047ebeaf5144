/*
 * Maps rows of the price unit table between database records, plain record data objects and insert
 * statements. On the read side, FromSelectAsync streams a select over every column and turns each
 * record into data through FromRecord. On the write side, ToInsertAsync and ToInsertsAsync build
 * one Insert per record, with each column bound as a parameter. Any record whose PriceUnitId is
 * zero first gets an identifier from Sequence, and that value is written back onto the caller's
 * record. ToRecordData copies a PriceUnitRow into the same data shape without touching the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains extensions methods for custom database access.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class PriceUnitRecordDataExtensions
    {
        /// <summary>
        /// This method is a place holder for the implementation 
        /// of the entire custom select for the given <see cref="TargetedSelect{T}"/>.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<PriceUnitRecordData> FromSelectAsync(
            this TargetedSelect<PriceUnitTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All asks for every column, so FromRecord can read each one. The
            // result is a lazy stream, so records are only converted as the caller enumerates it.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// This method is a place holder for the implementation 
        /// which constructs a row data from a targeted data record.
        /// </summary>
        public static PriceUnitRecordData FromRecord(this TargetedDataRecord<PriceUnitTableInfo> record)
        {
            var t = record.Table;
            // Each value is unboxed with a direct cast, so the reader must return exactly the
            // property's type. For example, Rank must come back as a short, and a column that
            // reads as an int would throw InvalidCastException.
            return new PriceUnitRecordData()
            {
                PriceUnitId = (int)record.Reader[t.PriceUnitId],
                Name = (string)record.Reader[t.Name],
                Rank = (short)record.Reader[t.Rank],
                Tooltip = (string)record.Reader[t.Tooltip],
                Deleted = (short)record.Reader[t.Deleted],
                Registered = (DateTime)record.Reader[t.Registered],
                RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[t.Updated],
                UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[t.UpdatedCount],
            };
        }

        /// <summary>
        /// This an inserter. Maybe naming shoud be to ToInsert.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this PriceUnitRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPriceUnitTableInfo();
            var ins = S.NewInsert();

            // A PriceUnitId of zero means no identifier has been assigned yet, and only then is a
            // sequence value fetched. The value is stored back on the record, so the caller sees
            // the identifier that will be inserted.
            record.PriceUnitId = record.PriceUnitId != 0 ? record.PriceUnitId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.PriceUnitId, S.Parameter(record.PriceUnitId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Converts the given sequence to async streamed inserts.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PriceUnitRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPriceUnitTableInfo();
            // All needed identifiers are reserved in one call by passing the count c, and the
            // result is used as the first value of a consecutive block. For example, with ids 0,
            // 7, 0 the count is 2; if the call returns 100, the records get 100, 7 and 101. The
            // sequence is skipped entirely when no record needs an identifier.
            var nextSeq = records.Count(r => r.PriceUnitId == 0) switch
            {
                > 0 and var c => await Sequence.GetNextAsync(ti, c, cancellationToken),
                _ => 0
            };
            // The records are enumerated a second time here after Count. The sequence must
            // therefore yield the same objects on both passes for the reserved count and the
            // assigned ids to line up.
            foreach (var record in records)
            {
                // The post-increment hands out the current value, then advances to the next
                // reserved one.
                record.PriceUnitId = record.PriceUnitId != 0 ? record.PriceUnitId : nextSeq++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.PriceUnitId, S.Parameter(record.PriceUnitId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are produced lazily, so a record further along only gets its identifier
                // when the caller pulls its insert.
                yield return ins;
            }
        }

        /// <summary>
        /// This is a converter from the generated PriceUnitRow to PriceUnitRecordData.
        /// </summary>
        public static PriceUnitRecordData ToRecordData(this PriceUnitRow row)
        {
            // This is a plain field-by-field copy and does no database access.
            return new PriceUnitRecordData()
            {
                PriceUnitId = row.PriceUnitId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
