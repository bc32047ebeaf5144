/*
 * Converts ticket type records between four forms: a plain data object with one public field per
 * column, a record read from a select, a TicketTypeRow, and Insert statements. FromSelectAsync
 * selects every column of the table and maps each record it reads through FromRecord.
 * ToInsertAsync and ToInsertsAsync build one insert per record with every column. Before building
 * an insert they give any record whose TicketTypeId is zero an id from the table's sequence and
 * write that id back to the record. ToRecordData copies a row's values into a new data object. The
 * data class fields, the reader casts, the row copy and both insert lists all cover the same
 * columns, so adding a column means changing each of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Tables;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix;
using ZenreTix.Diagnostics;
using SyncGenerator = Zomp.SyncMethodGenerator.CreateSyncVersionAttribute;

#nullable enable

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Fields start from defaults rather than null: empty strings, DateTime.MinValue and an empty
    /// group array. A TicketTypeId of zero is what the insert builders treat as having no id yet.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TicketTypeRecordData
    {
        public int TicketTypeId;
        public string Name = String.Empty;
        public short Rank;
        public string Tooltip = String.Empty;
        public string Icon = String.Empty;
        public int DefaultStatus;
        public int DefaultPriority;
        public int ReplyTemplate;
        public short IsExternal;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public short IsDefault;
        public short ShowInNew;
        public short ExcludeSignature;
        public short ExcludeEmailRecipients;
        public short ExternalAsDefault;
        /// <summary>
        /// Group ids are kept as one int array. The inserts pass the whole array as a single
        /// parameter, and FromRecord reads it back with an int[] cast.
        /// </summary>
        public int[] VisibleForGroups = new int[] {};
        public short ReplyForwardNoSignature;
        public short ReplyExternalAsDefault;
    }

    [ExcludeFromCodeCoverage]
    public static partial class TicketTypeRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the Zomp SyncMethodGenerator emit a synchronous version of this
        /// method, with OmitNullableDirective set to true.
        /// </summary>
        [SyncGenerator(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TicketTypeRecordData> FromSelectAsync(this TargetedSelect<TicketTypeTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selects all columns so that FromRecord can read every field. The Select runs
            // FromRecord on each record as the caller enumerates the results.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Each value is cast straight from the reader, so a DBNull or a column of an unexpected
        /// type makes that cast throw and no object is returned.
        /// </summary>
        public static TicketTypeRecordData FromRecord(this TargetedDataRecord<TicketTypeTableInfo> record)
        {

            var table = record.Table;
            return new TicketTypeRecordData
            {
                TicketTypeId =              (Int32)record.Reader[table.TicketTypeId],
                Name =                      (String)record.Reader[table.Name],
                Rank =                      (Int16)record.Reader[table.Rank],
                Tooltip =                   (String)record.Reader[table.Tooltip],
                Icon =                      (String)record.Reader[table.Icon],
                DefaultStatus =             (Int32)record.Reader[table.DefaultStatus],
                DefaultPriority =           (Int32)record.Reader[table.DefaultPriority],
                ReplyTemplate =             (Int32)record.Reader[table.ReplyTemplate],
                IsExternal =                (Int16)record.Reader[table.IsExternal],
                Registered =                (DateTime)record.Reader[table.Registered],
                RegisteredAssociateId =     (Int32)record.Reader[table.RegisteredAssociateId],
                Updated =                   (DateTime)record.Reader[table.Updated],
                UpdatedAssociateId =        (Int32)record.Reader[table.UpdatedAssociateId],
                UpdatedCount =              (Int16)record.Reader[table.UpdatedCount],
                IsDefault =                 (Int16)record.Reader[table.IsDefault],
                ShowInNew =                 (Int16)record.Reader[table.ShowInNew],
                ExcludeSignature =          (Int16)record.Reader[table.ExcludeSignature],
                ExcludeEmailRecipients =    (Int16)record.Reader[table.ExcludeEmailRecipients],
                ExternalAsDefault =         (Int16)record.Reader[table.ExternalAsDefault],
                VisibleForGroups =          (int[])record.Reader[table.VisibleForGroups],
                ReplyForwardNoSignature =   (Int16)record.Reader[table.ReplyForwardNoSignature],
                ReplyExternalAsDefault =    (Int16)record.Reader[table.ReplyExternalAsDefault],
            };
        }

        /// <summary>
        /// Gives the record an id before building the insert. A non-zero TicketTypeId is kept. Zero
        /// is replaced by the next sequence value and written back, so the caller can see the id
        /// that was used. Example: if the record's id is 0 and the sequence returns 42, both the
        /// insert and the record carry 42.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this TicketTypeRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTicketTypeTableInfo();
            var ins = S.NewInsert();
            record.TicketTypeId = record.TicketTypeId != 0 ? record.TicketTypeId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.TicketTypeId, S.Parameter(record.TicketTypeId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            // Short columns get the extra true argument to S.Parameter while the others do not.
            // ToInsertsAsync repeats this same list, so keep the two in step.
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Icon, S.Parameter(record.Icon));
            ins.FieldValuePairs.Add(ti.DefaultStatus, S.Parameter(record.DefaultStatus));
            ins.FieldValuePairs.Add(ti.DefaultPriority, S.Parameter(record.DefaultPriority));
            ins.FieldValuePairs.Add(ti.ReplyTemplate, S.Parameter(record.ReplyTemplate));
            ins.FieldValuePairs.Add(ti.IsExternal, S.Parameter(record.IsExternal, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.IsDefault, S.Parameter(record.IsDefault, true));
            ins.FieldValuePairs.Add(ti.ShowInNew, S.Parameter(record.ShowInNew, true));
            ins.FieldValuePairs.Add(ti.ExcludeSignature, S.Parameter(record.ExcludeSignature, true));
            ins.FieldValuePairs.Add(ti.ExcludeEmailRecipients, S.Parameter(record.ExcludeEmailRecipients, true));
            ins.FieldValuePairs.Add(ti.ExternalAsDefault, S.Parameter(record.ExternalAsDefault, true));
            ins.FieldValuePairs.Add(ti.VisibleForGroups, S.Parameter(record.VisibleForGroups));
            ins.FieldValuePairs.Add(ti.ReplyForwardNoSignature, S.Parameter(record.ReplyForwardNoSignature, true));
            ins.FieldValuePairs.Add(ti.ReplyExternalAsDefault, S.Parameter(record.ReplyExternalAsDefault, true));
            return ins;
        }

        /// <summary>
        /// Reserves all new ids with one sequence call. It counts the records whose id is zero,
        /// asks for that many, and hands out consecutive values starting at the one returned. The
        /// records are enumerated twice, once to count and once to build, so both passes must see
        /// the same objects. Example: records with ids 0, 7 and 0 and a sequence value of 100 get
        /// 100, 7 and 101.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketTypeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTicketTypeTableInfo();
            var newIdCount = records.Count(r => r.TicketTypeId == 0);
            // When every record already has an id, the sequence is not called and nextId stays 0
            // without being used.
            var nextId = newIdCount > 0 ? await Sequence.GetNextAsync(ti, newIdCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // nextId++ hands out the current value and then advances it, so zero-id records
                // get ids in enumeration order.
                record.TicketTypeId = record.TicketTypeId == 0 ? nextId++ : record.TicketTypeId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TicketTypeId, S.Parameter(record.TicketTypeId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Icon, S.Parameter(record.Icon));
                ins.FieldValuePairs.Add(ti.DefaultStatus, S.Parameter(record.DefaultStatus));
                ins.FieldValuePairs.Add(ti.DefaultPriority, S.Parameter(record.DefaultPriority));
                ins.FieldValuePairs.Add(ti.ReplyTemplate, S.Parameter(record.ReplyTemplate));
                ins.FieldValuePairs.Add(ti.IsExternal, S.Parameter(record.IsExternal, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.IsDefault, S.Parameter(record.IsDefault, true));
                ins.FieldValuePairs.Add(ti.ShowInNew, S.Parameter(record.ShowInNew, true));
                ins.FieldValuePairs.Add(ti.ExcludeSignature, S.Parameter(record.ExcludeSignature, true));
                ins.FieldValuePairs.Add(ti.ExcludeEmailRecipients, S.Parameter(record.ExcludeEmailRecipients, true));
                ins.FieldValuePairs.Add(ti.ExternalAsDefault, S.Parameter(record.ExternalAsDefault, true));
                ins.FieldValuePairs.Add(ti.VisibleForGroups, S.Parameter(record.VisibleForGroups));
                ins.FieldValuePairs.Add(ti.ReplyForwardNoSignature, S.Parameter(record.ReplyForwardNoSignature, true));
                ins.FieldValuePairs.Add(ti.ReplyExternalAsDefault, S.Parameter(record.ReplyExternalAsDefault, true));
                // Inserts are yielded one at a time, and each id is written only when its record
                // is reached. If enumeration stops early, later zero-id records keep id zero.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's values field by field, including its TicketTypeId. If that id is zero,
        /// ToInsertAsync will later give the data object a new id from the sequence.
        /// </summary>
        public static TicketTypeRecordData ToRecordData(this TicketTypeRow row)
        {
            return new TicketTypeRecordData
            {
                TicketTypeId = row.TicketTypeId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Icon = row.Icon,
                DefaultStatus = row.DefaultStatus,
                DefaultPriority = row.DefaultPriority,
                ReplyTemplate = row.ReplyTemplate,
                IsExternal = row.IsExternal,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                IsDefault = row.IsDefault,
                ShowInNew = row.ShowInNew,
                ExcludeSignature = row.ExcludeSignature,
                ExcludeEmailRecipients = row.ExcludeEmailRecipients,
                ExternalAsDefault = row.ExternalAsDefault,
                VisibleForGroups = row.VisibleForGroups,
                ReplyForwardNoSignature = row.ReplyForwardNoSignature,
                ReplyExternalAsDefault = row.ReplyExternalAsDefault,
            };
        }
    }
}
