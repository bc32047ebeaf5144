using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Provides methods for converting FieldLabel database data to different representations.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Primary use of these extension methods includes:
    /// </para>
    /// <list type="bullet">
    /// <item>
    /// Translating rows obtained from a database <see cref="Select"/> to a
    /// <see cref="FieldLabelRecordData"/> type. This is useful when records need to be copied
    /// outside the context of the live database <see cref="SoDataReader"/>.
    /// </item>
    /// <item>
    /// Translating a list of so-called record data objects to <see cref="Insert"/>
    /// statements through <see cref="ToInsertsAsync(IEnumerable{FieldLabelRecordData}, CancellationToken)"/>.
    /// </item>
    /// <item>
    /// Translating a row class object, e.g. <see cref="FieldLabelRow"/>, into a
    /// <see cref="FieldLabelRecordData"/> type with <see cref="ToRecordData(FieldLabelRow)"/>.
    /// </item>
    /// </list>
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public static partial class FieldLabelRecordDataExtensions
    {
        /// <summary>
        /// Translates a <paramref name="select"/> statement to an enumerable of
        /// <see cref="FieldLabelRecordData"/> data objects.
        /// </summary>
        /// <param name="select">A select statement over the FieldLabel table.</param>
        /// <param name="cancellationToken">Optional cancellation token.</param>
        /// <returns>An enumerable of <see cref="FieldLabelRecordData"/> record data objects.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<FieldLabelRecordData> FromSelectAsync(
            this TargetedSelect<FieldLabelTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Every column in the table is requested, because FromRecord reads all nine fields and
            // a missing column would fail there.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Translates a <see cref="TargetedDataRecord{FieldLabelTableInfo}"/> object, <paramref name="record"/>,
        /// to a <see cref="FieldLabelRecordData"/> object.
        /// </summary>
        /// <param name="record">A record from which to read data.</param>
        /// <returns>An instance of a <see cref="FieldLabelRecordData"/> object.</returns>
        public static FieldLabelRecordData FromRecord(this TargetedDataRecord<FieldLabelTableInfo> record)
        {
            // Each field is cast directly from the reader value, so a database null or a column of
            // a different type throws an invalid cast rather than yielding a default.
            var tableInfo = record.Table;
            return new FieldLabelRecordData
            {
                FieldLabelId = (int)record.Reader[tableInfo.FieldLabelId],
                ResourceId = (int)record.Reader[tableInfo.ResourceId],
                ParentId = (int)record.Reader[tableInfo.ParentId],
                Active = (short)record.Reader[tableInfo.Active],
                Registered = (System.DateTime)record.Reader[tableInfo.Registered],
                RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[tableInfo.Updated],
                UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
            };
        }

        /// <summary>
        /// Builds an <see cref="Insert"/> statement for the given <see cref="FieldLabelRecordData"/> record.
        /// </summary>
        /// <param name="record">The record data object to use for fields and values in the insert statement.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>An insert statement.</returns>
        public static async Task<Insert> ToInsertAsync(this FieldLabelRecordData record, CancellationToken cancellationToken = default)
        {
            // A zero FieldLabelId means the id has not been assigned yet; any other value is kept
            // as the row's key.
            var ti = TablesInfo.GetFieldLabelTableInfo();
            var ins = S.NewInsert();
            // The new id is written back onto the record, so the caller's object carries the id
            // that was inserted and a second call reuses it instead of taking another.
            record.FieldLabelId = record.FieldLabelId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.FieldLabelId;
            ins.FieldValuePairs.Add(ti.FieldLabelId, S.Parameter(record.FieldLabelId));
            ins.FieldValuePairs.Add(ti.ResourceId, S.Parameter(record.ResourceId));
            ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
            // Active and UpdatedCount are the two short-typed fields and are the only ones built
            // with the extra true argument; the other fields stay on the plain overload.
            ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Builds an enuemrable of <see cref="Insert"/> statements for the given <see cref="FieldLabelRecordData"/> records.
        /// </summary>
        /// <param name="records">The record objecta to use for fields and values in the inser statement.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>An enumerable of insert statement.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<FieldLabelRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // The records are enumerated twice, once to count and once to build, so a lazily
            // computed sequence must give the same items both times or the reserved ids will not
            // match.
            var ti = TablesInfo.GetFieldLabelTableInfo();

            // Ids for all unassigned records are reserved in one sequence call instead of one call
            // per record. For example, five records with id 0 reserve five ids starting at N, and
            // those records get N to N+4 in enumeration order.
            var cnt = records.Count(r => r.FieldLabelId == 0);
            // With no unassigned records the sequence is never touched; nextId then stays at 0 and
            // is never read.
            var nextId = cnt > 0 ? await Sequence.GetNextAsync(ti, cnt, cancellationToken) : 0;

            foreach (var record in records)
            {
                // As in ToInsertAsync, the assigned id is written back onto each record. Nonzero
                // ids pass through unchanged and do not use up a reserved value.
                record.FieldLabelId = record.FieldLabelId == 0 ? nextId++ : record.FieldLabelId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.FieldLabelId, S.Parameter(record.FieldLabelId));
                ins.FieldValuePairs.Add(ti.ResourceId, S.Parameter(record.ResourceId));
                ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
                ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // The statements are produced lazily, so ids are written back onto the records
                // only as the caller iterates; stopping early leaves the later records at 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts a <see cref="FieldLabelRow"/> object to a <see cref="FieldLabelRecordData"/> object.
        /// </summary>
        /// <param name="row">The row object to convert.</param>
        /// <returns>A record data object.</returns>
        public static FieldLabelRecordData ToRecordData(this FieldLabelRow row)
        {
            // This is a field-by-field copy, so changes to the returned object do not touch the
            // row.
            return new FieldLabelRecordData
            {
                FieldLabelId = row.FieldLabelId,
                ResourceId = row.ResourceId,
                ParentId = row.ParentId,
                Active = row.Active,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
