/*
 * Maps rows of the visible-for table between three forms: database reader records, a plain field
 * holder, and insert statements. Reading goes through FromSelect or FromSelectAsync, which request
 * all table columns and pass each record to FromRecord to copy its columns into a
 * VisibleForRecordData. Writing goes the other way: ToInsertAsync and ToInsertsAsync fill a
 * missing VisibleForId from Sequence, write that id back into the record, then add one field-value
 * pair per column. ToRecordData copies an existing VisibleForRow into the same holder, so rows
 * from either source can be turned into inserts.
 */
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

/******************************************************************
 *                                                                *
 *                     DO NOT MODIFY!                             *
 *    THIS FILE IS AUTO GENERATED AND WILL GET OVERWRITTED SILENTLY!*
 *                                                                *
 ******************************************************************/
namespace ZenreTix.CRM.Rows
{
/// <summary>
/// Plain mutable holder with one public field per table column; a VisibleForId of zero marks a
/// record whose id has not yet been taken from Sequence.
/// </summary>
[ExcludeFromCodeCoverage]
public class VisibleForRecordData
{
    public int VisibleForId;
    public short TableId;
    public int RecordId;
    public int ForAll;
    public int ForGroupId;
    public int ForAssocId;
    public int AppointmentId;
    public int SaleId;
    public int SaleHistId;
    public int SelectionId;
    public int RegisteredAssociateId;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    /// <summary>
    /// These defaults mean a freshly built instance holds no null string, and its dates start at
    /// DateTime.MinValue until set, so even an unfilled record has a value for every column.
    /// </summary>
    public string EncryptedCheck = string.Empty;
    public DateTime Registered = DateTime.MinValue;
    public DateTime Updated = DateTime.MinValue;
}

[ExcludeFromCodeCoverage]
    public static class VisibleForRecordDataExtensions
    {
        /// <summary>
        /// Marked for the sync method generator so a blocking counterpart can be produced from this
        /// body.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<VisibleForRecordData> FromSelectAsync(this TargetedSelect<VisibleForTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Requesting select.Table.All makes sure every column that FromRecord reads is present
            // in each record; the mapping is lazy, so nothing is read until the caller enumerates.
            var records = select.RecordsAsync(cancellationToken, select.Table.All);
            return records.Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each cast unboxes the reader value, so the column must hold exactly that CLR type: a
        /// short column must come back as Int16, and a DBNull value throws InvalidCastException.
        /// </summary>
        public static VisibleForRecordData FromRecord(this TargetedDataRecord<VisibleForTableInfo> record)
        {
            var ti = record.Table;
            var result = new VisibleForRecordData
            {
                VisibleForId = (int)record.Reader[ti.VisibleForId],
                TableId = (short)record.Reader[ti.TableId],
                RecordId = (int)record.Reader[ti.RecordId],
                ForAll = (int)record.Reader[ti.ForAll],
                ForGroupId = (int)record.Reader[ti.ForGroupId],
                ForAssocId = (int)record.Reader[ti.ForAssocId],
                EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
                AppointmentId = (int)record.Reader[ti.AppointmentId],
                SaleId = (int)record.Reader[ti.SaleId],
                SaleHistId = (int)record.Reader[ti.SaleHistId],
                SelectionId = (int)record.Reader[ti.SelectionId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
            return result;
        }

        public async static Task<Insert> ToInsertAsync(this VisibleForRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetVisibleForTableInfo();
            var ins = S.NewInsert();
            // Zero means no id yet. For example, a record with VisibleForId 0 takes the next
            // Sequence value and keeps it, while 42 stays 42 and no sequence value is used.
            // Writing the id back lets the caller see the id the insert will use.
            record.VisibleForId = record.VisibleForId != 0 ? record.VisibleForId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.VisibleForId, S.Parameter(record.VisibleForId));
            // The extra true argument is passed only for the two short columns, TableId and
            // UpdatedCount.
            ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
            ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
            ins.FieldValuePairs.Add(ti.ForAll, S.Parameter(record.ForAll));
            ins.FieldValuePairs.Add(ti.ForGroupId, S.Parameter(record.ForGroupId));
            ins.FieldValuePairs.Add(ti.ForAssocId, S.Parameter(record.ForAssocId));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
            ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
            ins.FieldValuePairs.Add(ti.SaleHistId, S.Parameter(record.SaleHistId));
            ins.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        public async static System.Collections.Generic.IAsyncEnumerable<Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<VisibleForRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetVisibleForTableInfo();

            // Counting first lets a single Sequence call reserve ids for every record that needs
            // one. Because records is enumerated twice, it must yield the same objects both times
            // for the assigned ids to stay on the records.
            var count = records.Count(r => r.VisibleForId == 0);
            // The returned value is taken as the first of count consecutive ids. For example, ids
            // 0, 57, 0 give count 2; if Sequence returns 100, the records get 100, 57 and 101.
            // When no id is zero, Sequence is not called.
            var nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records)
            {
                // nextId++ hands out the current value and then advances, so ids are assigned in
                // enumeration order.
                var id = (record.VisibleForId == 0) ? nextId++ : record.VisibleForId;
                record.VisibleForId =  id;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.VisibleForId, S.Parameter(record.VisibleForId));
                ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
                ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
                ins.FieldValuePairs.Add(ti.ForAll, S.Parameter(record.ForAll));
                ins.FieldValuePairs.Add(ti.ForGroupId, S.Parameter(record.ForGroupId));
                ins.FieldValuePairs.Add(ti.ForAssocId, S.Parameter(record.ForAssocId));
                ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
                ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
                ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
                ins.FieldValuePairs.Add(ti.SaleHistId, S.Parameter(record.SaleHistId));
                ins.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are yielded one at a time, so the id write-back for a record happens
                // only when the caller reaches it.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row field for field with no id assignment; a VisibleForId of zero stays zero
        /// and is filled later by the insert methods.
        /// </summary>
        public static VisibleForRecordData ToRecordData(this VisibleForRow row)
        {
            var result = new VisibleForRecordData
            {
                VisibleForId = row.VisibleForId,
                TableId = row.TableId,
                RecordId = row.RecordId,
                ForAll = row.ForAll,
                ForGroupId = row.ForGroupId,
                ForAssocId = row.ForAssocId,
                EncryptedCheck = row.EncryptedCheck,
                AppointmentId = row.AppointmentId,
                SaleId = row.SaleId,
                SaleHistId = row.SaleHistId,
                SelectionId = row.SelectionId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
            return result;
        }

        /// <summary>
        /// Synchronous form of FromSelectAsync, with the same all-columns request and lazy
        /// per-record mapping.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<VisibleForRecordData> FromSelect(this TargetedSelect<VisibleForTableInfo> select)
        {
            var records = select.Records(select.Table.All);
            return records.Select(record => record.FromRecord());
        }
    }
}
