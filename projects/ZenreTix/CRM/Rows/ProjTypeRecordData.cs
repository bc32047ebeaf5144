/*
 * Carries the values of one project type row and moves them between query results, insert
 * statements and ProjTypeRow objects. FromRecord turns one result record into a
 * ProjTypeRecordData, and FromSelect and FromSelectAsync apply it to every record of a select over
 * all columns. ToInsertAsync and ToInsertsAsync build the inserts. They treat a ProjTypeId of zero
 * as not yet assigned: a new id is taken from Sequence and written back into the record before the
 * insert is built. ToRecordData copies an in-memory ProjTypeRow without touching the database.
 */
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Immutable;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Public fields start at empty strings, DateTime.MinValue for dates and zero for numbers and
    /// the enum, so a freshly made instance has a zero ProjTypeId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProjTypeRecordData
    {
        public int ProjTypeId;
        public String Name = String.Empty;
        public short Rank;
        public String Tooltip = String.Empty;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public int ProjectDuration;
        public ZenreTix.Data.DurationUnit DurationUnit;
        public short HasGuide;
        public short IsAutoAdvance;
    }

    [ExcludeFromCodeCoverage]
    public static class ProjTypeRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(
            OmitNullableDirective = true)]
        public static IAsyncEnumerable<ProjTypeRecordData> FromSelectAsync(
            this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.ProjTypeTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Reads every column of the table (select.Table.All) so FromRecord finds each field it
            // reads; records are mapped only as the returned sequence is enumerated.
            return select.RecordsAsync(cancellationToken,
                select.Table.All).Select(
                (record) =>
                {
                    return record.FromRecord();
                }
                );
        }
        /// <summary>
        /// Null numeric and date columns become 0 or DateTime.MinValue. Name and Tooltip have no
        /// fallback: the reader's value cast to String is stored as it is. DurationUnit is read as
        /// a short and cast to the enum, so a null column gives the enum's zero value.
        /// </summary>
        public static ProjTypeRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.ProjTypeTableInfo> record)
        {
            ZenreTix.CRM.Data.ProjTypeTableInfo table = record.Table;
            return new ()
            {
                ProjTypeId = (int?)record.Reader[table.ProjTypeId] ?? 0,
                Name = (String)record.Reader[table.Name],
                Rank = (short?)record.Reader[table.Rank] ?? 0,
                Tooltip = (String)record.Reader[table.Tooltip],
                Deleted = (short?)record.Reader[table.Deleted] ?? 0,
                Registered = (DateTime?)record.Reader[table.Registered] ?? DateTime.MinValue,
                RegisteredAssociateId = (int?)record.Reader[table.RegisteredAssociateId] ?? 0,
                Updated = (DateTime?)record.Reader[table.Updated] ?? DateTime.MinValue,
                UpdatedAssociateId = (int?)record.Reader[table.UpdatedAssociateId] ?? 0,
                UpdatedCount = (short?)record.Reader[table.UpdatedCount] ?? 0,
                ProjectDuration = (int?)record.Reader[table.ProjectDuration] ?? 0,
                DurationUnit = (ZenreTix.Data.DurationUnit)((short?)record.Reader[table.DurationUnit] ?? 0),
                HasGuide = (short?)record.Reader[table.HasGuide] ?? 0,
                IsAutoAdvance = (short?)record.Reader[table.IsAutoAdvance] ?? 0,
            };
        }
        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this ProjTypeRecordData record, CancellationToken cancellationToken = default)
        {
            ZenreTix.CRM.Data.ProjTypeTableInfo ti = ZenreTix.Data.TablesInfo.GetProjTypeTableInfo();
            ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();
            // Changes the caller's record: a zero id becomes the next sequence value, for example
            // 42, and that same value goes into the insert; a non-zero id is kept as it is.
            record.ProjTypeId = record.ProjTypeId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.ProjTypeId;
            ins.FieldValuePairs.Add(ti.ProjTypeId, ZenreTix.Data.S.Parameter(record.ProjTypeId));
            ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.ProjectDuration, ZenreTix.Data.S.Parameter(record.ProjectDuration));
            ins.FieldValuePairs.Add(ti.DurationUnit, ZenreTix.Data.S.Parameter((object)record.DurationUnit));
            ins.FieldValuePairs.Add(ti.HasGuide, ZenreTix.Data.S.Parameter(record.HasGuide, true));
            ins.FieldValuePairs.Add(ti.IsAutoAdvance, ZenreTix.Data.S.Parameter(record.IsAutoAdvance, true));
            return ins;
        }
        /// <summary>
        /// Reserves all needed ids with one Sequence call, then hands them out in order. With ids
        /// 0, 7, 0 and a start of 100, the records get 100, 7 and 101. The sequence is enumerated
        /// twice, once to count and once to build, so it must give the same items both times. Ids
        /// are written back only as each insert is yielded.
        /// </summary>
        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<ProjTypeRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            ZenreTix.CRM.Data.ProjTypeTableInfo ti = ZenreTix.Data.TablesInfo.GetProjTypeTableInfo();
            int toCreate = records.Count(r => r.ProjTypeId == 0);
            // When no record needs an id, Sequence is not called, and start stays 0 and goes
            // unused.
            int start = toCreate > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, toCreate, cancellationToken) : 0;
            foreach (ProjTypeRecordData record in records)
            {
                record.ProjTypeId = record.ProjTypeId == 0 ? start++ : record.ProjTypeId;
                ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProjTypeId, ZenreTix.Data.S.Parameter(record.ProjTypeId));
                ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.ProjectDuration, ZenreTix.Data.S.Parameter(record.ProjectDuration));
                ins.FieldValuePairs.Add(ti.DurationUnit, ZenreTix.Data.S.Parameter((object)record.DurationUnit));
                ins.FieldValuePairs.Add(ti.HasGuide, ZenreTix.Data.S.Parameter(record.HasGuide, true));
                ins.FieldValuePairs.Add(ti.IsAutoAdvance, ZenreTix.Data.S.Parameter(record.IsAutoAdvance, true));
                yield return ins;
            }
        }
        /// <summary>
        /// Copies field by field from the row object, with no null handling and no database access.
        /// </summary>
        public static ProjTypeRecordData ToRecordData(this ZenreTix.CRM.Rows.ProjTypeRow row)
        {
            return new ProjTypeRecordData
            {
                ProjTypeId = row.ProjTypeId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                ProjectDuration = row.ProjectDuration,
                DurationUnit = row.DurationUnit,
                HasGuide = row.HasGuide,
                IsAutoAdvance = row.IsAutoAdvance,
            };
        }
        /// <summary>
        /// Synchronous counterpart of FromSelectAsync: it also selects all columns and maps each
        /// record with FromRecord.
        /// </summary>
        public static IEnumerable<ProjTypeRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.ProjTypeTableInfo> select)
        {
            return select.Records(
                select.Table.All).Select(
                (record) =>
                {
                    return record.FromRecord();
                }
                );
        }
    }
}
