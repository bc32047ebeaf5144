/*
 * Converts between the dashboard theme table's database records, its row objects and plain
 * record-data objects, and builds parameterized inserts from record data. Reading runs from a
 * targeted select through its records into FromRecord, which casts each reader column to the
 * matching property type. Writing goes through ToInsertAsync for one record or ToInsertsAsync for
 * many; both first replace a zero id with a value from the table's sequence, then add one
 * parameter per column. The assigned id is written back onto the caller's record. ToRecordData
 * copies a row object's values field by field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
 {
    [ExcludeFromCodeCoverage()]
    [TablesInfo(typeof(DashboardThemeTableInfo))]
    public static partial class DashboardThemeRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync method generator emit a synchronous twin of this method
        /// alongside the async one.
        /// </summary>
        [CreateSyncVersion( OmitNullableDirective=true )]
        public static IAsyncEnumerable<DashboardThemeRecordData> FromSelectAsync(this TargetedSelect<DashboardThemeTableInfo> @select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Requests every column of the table through Table.All so that FromRecord can read
            // each one by its table-info field; records are mapped lazily, one at a time, as the
            // caller enumerates.
            return @select.RecordsAsync(cancellationToken, @select.Table.All).Select(@record => @record.FromRecord());
        }

        /// <summary>
        /// Each value is a direct unboxing cast of the reader's object, so a DBNull column or a
        /// different numeric type (an int where a short is expected) throws InvalidCastException
        /// instead of converting.
        /// </summary>
        public static DashboardThemeRecordData FromRecord(this TargetedDataRecord<DashboardThemeTableInfo> @record)
        {
            DashboardThemeTableInfo ti = @record.Table;
            return new DashboardThemeRecordData
            {
                DashboardThemeId = (int)@record.Reader[ti.DashboardThemeId],
                Name = (string)@record.Reader[ti.Name],
                Config = (string)@record.Reader[ti.Config],
                Registered = (System.DateTime)@record.Reader[ti.Registered],
                RegisteredAssociateId = (int)@record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)@record.Reader[ti.Updated],
                UpdatedAssociateId = (int)@record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)@record.Reader[ti.UpdatedCount],
                Rank = (short)@record.Reader[ti.Rank],
                Client = (string)@record.Reader[ti.Client],
                IsBuiltIn = (short)@record.Reader[ti.IsBuiltIn],
                Style = (string)@record.Reader[ti.Style]
            };
        }

        /// <returns>
        /// returns an insert that represents the record parameter.
        /// </returns>
        public static async Task<Insert> ToInsertAsync(this DashboardThemeRecordData @record, CancellationToken cancellationToken = default(CancellationToken))
        {
            DashboardThemeTableInfo ti = TablesInfo.GetDashboardThemeTableInfo();
            Insert ins = S.NewInsert();
            // A zero id means none has been assigned yet, so one value is taken from the table's
            // sequence and stored back on the record; a nonzero id such as 42 is kept unchanged.
            @record.DashboardThemeId = @record.DashboardThemeId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : @record.DashboardThemeId;
            ins.FieldValuePairs.Add(ti.DashboardThemeId, S.Parameter(@record.DashboardThemeId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(@record.Name));
            ins.FieldValuePairs.Add(ti.Config, S.Parameter(@record.Config));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(@record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(@record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(@record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(@record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(@record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(@record.Rank, true));
            ins.FieldValuePairs.Add(ti.Client, S.Parameter(@record.Client));
            ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(@record.IsBuiltIn, true));
            ins.FieldValuePairs.Add(ti.Style, S.Parameter(@record.Style));
            return ins;
        }

        /// <returns>
        /// returns inserts that represent the records parameter.
        /// </returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DashboardThemeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            DashboardThemeTableInfo ti = TablesInfo.GetDashboardThemeTableInfo();
            // Perform batch addition of sequences if possible
            int sequenceNeeds = records.Count(r => r.DashboardThemeId == 0);
            // The zero ids are counted first so the sequence is asked once for a block of that
            // many values, with sequenceNext holding the first; for example, three zero ids and a
            // returned 100 give 100, 101 and 102 in enumeration order. When no id is zero, no
            // sequence call is made. The records are enumerated twice, once to count and once to
            // build, so the source must yield the same items both times.
            var sequenceNext = sequenceNeeds > 0 ? await Sequence.GetNextAsync(ti, sequenceNeeds, cancellationToken) : 0;
            foreach (DashboardThemeRecordData record in records)
            {
                // The post-increment hands each zero-id record the next value of the block and
                // writes it back onto that record.
                record.DashboardThemeId = record.DashboardThemeId == 0 ? sequenceNext++ : record.DashboardThemeId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.DashboardThemeId, S.Parameter(record.DashboardThemeId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Config, S.Parameter(record.Config));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Client, S.Parameter(record.Client));
                ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
                ins.FieldValuePairs.Add(ti.Style, S.Parameter(record.Style));
                // Inserts are yielded lazily, so the sequence block is reserved when enumeration
                // starts, not when ToInsertsAsync is called.
                yield return ins;
            }
        }

        /// <summary>
        /// Does no sequence lookup, so a zero id on the row stays zero until ToInsertAsync or
        /// ToInsertsAsync assigns one.
        /// </summary>
        public static DashboardThemeRecordData ToRecordData(this DashboardThemeRow row)
        {
            return new DashboardThemeRecordData()
            {
                DashboardThemeId = row.DashboardThemeId,
                Name = row.Name,
                Config = row.Config,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                Rank = row.Rank,
                Client = row.Client,
                IsBuiltIn = row.IsBuiltIn,
                Style = row.Style,
            };
        }
    }
}
