/*
 * Moves suggested appointment rows between database reads, a plain field-holder class, and SQL
 * insert statements. Reads go through FromSelect or FromSelectAsync, which request every column of
 * the table and turn each record into a data object with FromRecord. Writes go through
 * ToInsertAsync for one object or ToInsertsAsync for many; both replace a zero key with a value
 * from Sequence, write that key back into the caller's object, and then add one parameter per
 * column. ToRecordData copies an existing row object into the same holder, so loaded rows can be
 * turned into inserts as well.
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
    /// Mutable holder with one public field per table column. String fields start empty and
    /// DateTime fields start at DateTime.MinValue, so a freshly built instance has no null values
    /// when it is handed to the insert builders.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SuggestedAppointmentRecordData
    {
        /// <summary>
        /// Zero means no key has been assigned yet; both insert builders treat zero that way and
        /// overwrite it with a sequence value.
        /// </summary>
        public int SuggestedAppointmentId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public int SaleTypeStageLinkId;
        public int ProjectTypeStatusLinkId;
        public int TaskId;
        public short DaysFuture;
        public short Duration;
        public short AutoSuggest;
        public string Text = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public short IsMilestone;
        public short AssignToMember;
    }

    [ExcludeFromCodeCoverage]
    public static class SuggestedAppointmentRecordDataExtensions
    {

        /// <summary>
        /// The attribute asks the sync method generator to emit a synchronous counterpart of this
        /// method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SuggestedAppointmentRecordData> FromSelectAsync(this TargetedSelect<SuggestedAppointmentTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All requests every column, which FromRecord needs because it
            // reads each one by the table info's column reference.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static SuggestedAppointmentRecordData FromRecord(this TargetedDataRecord<SuggestedAppointmentTableInfo> record)
        {
            // Each value is an unboxing cast, so a column that holds DBNull or a type other than
            // the exact target (a 16-bit column read as int, for example) throws
            // InvalidCastException rather than converting.
            var ti = record.Table;
            return new SuggestedAppointmentRecordData
            {
                SuggestedAppointmentId = (int)record.Reader[ti.SuggestedAppointmentId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                SaleTypeStageLinkId = (int)record.Reader[ti.SaleTypeStageLinkId],
                ProjectTypeStatusLinkId = (int)record.Reader[ti.ProjectTypeStatusLinkId],
                TaskId = (int)record.Reader[ti.TaskId],
                DaysFuture = (short)record.Reader[ti.DaysFuture],
                Duration = (short)record.Reader[ti.Duration],
                AutoSuggest = (short)record.Reader[ti.AutoSuggest],
                Text = (string)record.Reader[ti.Text],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                IsMilestone = (short)record.Reader[ti.IsMilestone],
                AssignToMember = (short)record.Reader[ti.AssignToMember],
            };
        }

        /// <summary>
        /// Builds a single Insert, asking Sequence for a key only when the record has none; the
        /// record object is changed as a side effect.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this SuggestedAppointmentRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSuggestedAppointmentTableInfo();
            var ins = S.NewInsert();
            // A nonzero key is kept unchanged. If the key is 0 and the sequence returns 57, the
            // record's SuggestedAppointmentId becomes 57 and the insert carries 57, so the caller
            // can use the new key after the call.
            record.SuggestedAppointmentId = record.SuggestedAppointmentId != 0 ? record.SuggestedAppointmentId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.SuggestedAppointmentId, S.Parameter(record.SuggestedAppointmentId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            // Only the short columns are passed with allowNulls: true; the int, string and
            // DateTime parameters use the default overload.
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, allowNulls: true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, allowNulls: true));
            ins.FieldValuePairs.Add(ti.SaleTypeStageLinkId, S.Parameter(record.SaleTypeStageLinkId));
            ins.FieldValuePairs.Add(ti.ProjectTypeStatusLinkId, S.Parameter(record.ProjectTypeStatusLinkId));
            ins.FieldValuePairs.Add(ti.TaskId, S.Parameter(record.TaskId));
            ins.FieldValuePairs.Add(ti.DaysFuture, S.Parameter(record.DaysFuture, allowNulls: true));
            ins.FieldValuePairs.Add(ti.Duration, S.Parameter(record.Duration, allowNulls: true));
            ins.FieldValuePairs.Add(ti.AutoSuggest, S.Parameter(record.AutoSuggest, allowNulls: true));
            ins.FieldValuePairs.Add(ti.Text, S.Parameter(record.Text));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, allowNulls: true));
            ins.FieldValuePairs.Add(ti.IsMilestone, S.Parameter(record.IsMilestone, allowNulls: true));
            ins.FieldValuePairs.Add(ti.AssignToMember, S.Parameter(record.AssignToMember, allowNulls: true));
            return ins;
        }

        /// <summary>
        /// Generates an Insert for each of the records. Records with not set key will be assigned a new key in order.
        /// </summary>
        /// <param name="records"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>An Insert</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SuggestedAppointmentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Table info is fetched once and reused for every insert in the batch.
            var ti = TablesInfo.GetSuggestedAppointmentTableInfo();

            // Counts the records that need a key so a whole block can be reserved with one
            // sequence call instead of one call per record.
            var newKeys = records.Count(r => r.SuggestedAppointmentId == 0);
            // The code treats the returned value as the first of newKeys consecutive keys. When
            // every record already has a key, no sequence call is made and nextId stays 0 unused.
            var nextId = newKeys > 0 ? await Sequence.GetNextAsync(ti, newKeys, cancellationToken) : 0;

            // records is enumerated twice, once by Count and once here, so it must yield the same
            // items both times for the reserved block to match the records that use it.
            foreach (var record in records)
            {
                // Keys are handed out in enumeration order. For ids 0, 12, 0 and a returned start
                // of 40, the records end up with 40, 12, 41, and those keys are written back into
                // the caller's objects.
                record.SuggestedAppointmentId = record.SuggestedAppointmentId != 0 ? record.SuggestedAppointmentId : nextId++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SuggestedAppointmentId, S.Parameter(record.SuggestedAppointmentId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, allowNulls: true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, allowNulls: true));
                ins.FieldValuePairs.Add(ti.SaleTypeStageLinkId, S.Parameter(record.SaleTypeStageLinkId));
                ins.FieldValuePairs.Add(ti.ProjectTypeStatusLinkId, S.Parameter(record.ProjectTypeStatusLinkId));
                ins.FieldValuePairs.Add(ti.TaskId, S.Parameter(record.TaskId));
                ins.FieldValuePairs.Add(ti.DaysFuture, S.Parameter(record.DaysFuture, allowNulls: true));
                ins.FieldValuePairs.Add(ti.Duration, S.Parameter(record.Duration, allowNulls: true));
                ins.FieldValuePairs.Add(ti.AutoSuggest, S.Parameter(record.AutoSuggest, allowNulls: true));
                ins.FieldValuePairs.Add(ti.Text, S.Parameter(record.Text));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, allowNulls: true));
                ins.FieldValuePairs.Add(ti.IsMilestone, S.Parameter(record.IsMilestone, allowNulls: true));
                ins.FieldValuePairs.Add(ti.AssignToMember, S.Parameter(record.AssignToMember, allowNulls: true));

                // Inserts are yielded one by one, so the key write-back for later records happens
                // only as the caller keeps enumerating. The token reaches this method through
                // EnumeratorCancellation and is used only by the sequence call.
                yield return ins;
            }
        }

        /// <summary>
        /// Field-for-field copy from a row object with no conversion or key handling; the result
        /// can be passed to ToInsertAsync.
        /// </summary>
        public static SuggestedAppointmentRecordData ToRecordData(this SuggestedAppointmentRow row)
        {
            return new SuggestedAppointmentRecordData
            {
                SuggestedAppointmentId = row.SuggestedAppointmentId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                SaleTypeStageLinkId = row.SaleTypeStageLinkId,
                ProjectTypeStatusLinkId = row.ProjectTypeStatusLinkId,
                TaskId = row.TaskId,
                DaysFuture = row.DaysFuture,
                Duration = row.Duration,
                AutoSuggest = row.AutoSuggest,
                Text = row.Text,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                IsMilestone = row.IsMilestone,
                AssignToMember = row.AssignToMember,
            };
        }

        /// <summary>
        /// Synchronous read path, mirroring FromSelectAsync: it uses the same all-columns request
        /// and the same FromRecord conversion.
        /// </summary>
        public static IEnumerable<SuggestedAppointmentRecordData> FromSelect(this TargetedSelect<SuggestedAppointmentTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
