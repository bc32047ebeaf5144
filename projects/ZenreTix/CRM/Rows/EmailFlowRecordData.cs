/*
 * Converts email flow data between database reads, a plain record object and SQL insert
 * statements. To read, FromSelect or FromSelectAsync asks for every column of the table and passes
 * each data record to FromRecord, which unboxes the columns into a new EmailFlowRecordData. To
 * write, ToInsertAsync handles one record and ToInsertsAsync a batch; both give records whose
 * EmailFlowId is zero an id from Sequence before building an Insert with one parameter per column.
 * ToRecordData copies an EmailFlowRow into the same shape. A new column has to be added to the
 * class and to each of these methods.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Holds one email flow row as public fields. It carries no behaviour, so callers can set or
    /// change any field directly before building an insert.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EmailFlowRecordData
    {
        /// <summary>
        /// Zero means the row has no id yet. Both insert builders replace it with a sequence value
        /// and write the new id back into this field.
        /// </summary>
        public int EmailFlowId;
        public int WorkflowId;
        public int ShipmentTypeId;
        public short OverrideConsentSubscription;
        /// <summary>
        /// DateTime.MinValue is only the starting value for records built in code. FromRecord and
        /// ToRecordData always overwrite it.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        /// <summary>
        /// -1 is the starting value for records built in code. It is sent as it stands unless the
        /// caller changes it.
        /// </summary>
        public int HierarchyId = -1;
        public string FromName = string.Empty;
        public string FromAddr = string.Empty;
        public string ReplyToAddr = string.Empty;
        public string SmsSender = string.Empty;
        public short UseTimeframe;
        /// <summary>
        /// Stored as a short column. FromRecord converts it through short, so the enum must keep
        /// values that fit a short.
        /// </summary>
        public Weekday SelectedDays;
        public DateTime TimeframeStart = DateTime.MinValue;
        public DateTime TimeframeEnd = DateTime.MinValue;
        public short UseGoogleAnalytics;
        public string GaSource = string.Empty;
        public string GaCampaign = string.Empty;
        /// <summary>
        /// FromType and ReplyToType are stored as shorts and converted the same way as
        /// SelectedDays.
        /// </summary>
        public EmailFromType FromType;
        public EmailReplyToType ReplyToType;
        public string ReplyToName = string.Empty;
        public int MainMessageId;
    }
    /// <summary>
    /// Extension methods that link EmailFlowRecordData to the query and insert types of
    /// ZenreTix.Data.SQL.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class EmailFlowRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EmailFlowRecordData> FromSelectAsync(this TargetedSelect<EmailFlowTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All makes every column that FromRecord indexes present in the
            // reader. The mapping is lazy, so no row is read until the caller enumerates the
            // result.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Reads the current row of the record's reader. A NULL column arrives as DBNull, and
        /// unboxing that into int, short or DateTime throws InvalidCastException. A string cast of
        /// DBNull throws as well.
        /// </summary>
        public static EmailFlowRecordData FromRecord(this TargetedDataRecord<EmailFlowTableInfo> record)
        {
            // The column objects come from the record's own table info, so the indexes match the
            // select that produced the reader.
            EmailFlowTableInfo ti = record.Table;
            return new EmailFlowRecordData()
            {
                EmailFlowId = (int)record.Reader[ti.EmailFlowId],
                WorkflowId = (int)record.Reader[ti.WorkflowId],
                ShipmentTypeId = (int)record.Reader[ti.ShipmentTypeId],
                OverrideConsentSubscription = (short)record.Reader[ti.OverrideConsentSubscription],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                HierarchyId = (int)record.Reader[ti.HierarchyId],
                FromName = (string)record.Reader[ti.FromName],
                FromAddr = (string)record.Reader[ti.FromAddr],
                ReplyToAddr = (string)record.Reader[ti.ReplyToAddr],
                SmsSender = (string)record.Reader[ti.SmsSender],
                UseTimeframe = (short)record.Reader[ti.UseTimeframe],
                SelectedDays = (Weekday)(short)record.Reader[ti.SelectedDays],
                TimeframeStart = (DateTime)record.Reader[ti.TimeframeStart],
                TimeframeEnd = (DateTime)record.Reader[ti.TimeframeEnd],
                UseGoogleAnalytics = (short)record.Reader[ti.UseGoogleAnalytics],
                GaSource = (string)record.Reader[ti.GaSource],
                GaCampaign = (string)record.Reader[ti.GaCampaign],
                FromType = (EmailFromType)(short)record.Reader[ti.FromType],
                ReplyToType = (EmailReplyToType)(short)record.Reader[ti.ReplyToType],
                ReplyToName = (string)record.Reader[ti.ReplyToName],
                MainMessageId = (int)record.Reader[ti.MainMessageId]
            };
        }

        /// <summary>
        /// Builds a single Insert. It may await the sequence, and it changes the record by filling
        /// in its id.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this EmailFlowRecordData record, CancellationToken cancellationToken = default)
        {
            // Uses the shared table info instead of one taken from a record, because no reader is
            // involved here.
            EmailFlowTableInfo ti = TablesInfo.GetEmailFlowTableInfo();
            Insert ins = S.NewInsert();
            // A nonzero id is kept as given. A zero id costs one sequence call. The id is written
            // back first so the caller can use it once the task completes.
            record.EmailFlowId = record.EmailFlowId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.EmailFlowId;
            ins.FieldValuePairs.Add(ti.EmailFlowId, S.Parameter(record.EmailFlowId));
            ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
            ins.FieldValuePairs.Add(ti.ShipmentTypeId, S.Parameter(record.ShipmentTypeId));
            // Short fields such as this one are passed with a second argument of true, while int,
            // string and DateTime fields use the one-argument call.
            ins.FieldValuePairs.Add(ti.OverrideConsentSubscription, S.Parameter(record.OverrideConsentSubscription, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
            ins.FieldValuePairs.Add(ti.FromName, S.Parameter(record.FromName));
            ins.FieldValuePairs.Add(ti.FromAddr, S.Parameter(record.FromAddr));
            ins.FieldValuePairs.Add(ti.ReplyToAddr, S.Parameter(record.ReplyToAddr));
            ins.FieldValuePairs.Add(ti.SmsSender, S.Parameter(record.SmsSender));
            ins.FieldValuePairs.Add(ti.UseTimeframe, S.Parameter(record.UseTimeframe, true));
            // The enum is boxed to object so the object overload of S.Parameter receives the enum
            // value itself.
            ins.FieldValuePairs.Add(ti.SelectedDays, S.Parameter((object)record.SelectedDays));
            ins.FieldValuePairs.Add(ti.TimeframeStart, S.Parameter(record.TimeframeStart));
            ins.FieldValuePairs.Add(ti.TimeframeEnd, S.Parameter(record.TimeframeEnd));
            ins.FieldValuePairs.Add(ti.UseGoogleAnalytics, S.Parameter(record.UseGoogleAnalytics, true));
            ins.FieldValuePairs.Add(ti.GaSource, S.Parameter(record.GaSource));
            ins.FieldValuePairs.Add(ti.GaCampaign, S.Parameter(record.GaCampaign));
            ins.FieldValuePairs.Add(ti.FromType, S.Parameter((object)record.FromType));
            ins.FieldValuePairs.Add(ti.ReplyToType, S.Parameter((object)record.ReplyToType));
            ins.FieldValuePairs.Add(ti.ReplyToName, S.Parameter(record.ReplyToName));
            ins.FieldValuePairs.Add(ti.MainMessageId, S.Parameter(record.MainMessageId));
            return ins;
        }

        /// <summary>
        /// Because this is an async iterator, nothing runs, not even the sequence request, until
        /// the result is first enumerated. [EnumeratorCancellation] lets a token given through
        /// WithCancellation reach this method too.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EmailFlowRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            EmailFlowTableInfo ti = TablesInfo.GetEmailFlowTableInfo();
            // Counts the records that need an id so one sequence call can reserve them all. With
            // ids 0, 57, 0 the count is 2.
            int cnt = records.Count(r => r.EmailFlowId == 0);
            // When no record needs an id, the sequence is not called and next stays 0, which is
            // never used. The returned value is treated as the first of cnt consecutive ids.
            int next = cnt > 0 ? await Sequence.GetNextAsync(ti, cnt, cancellationToken) : 0;
            // Declared outside the loop but given a new Insert on each pass, so each yielded
            // Insert is a separate object that the caller may keep.
            Insert insert = null;
            foreach (var record in records)
            {
                // Ids are handed out in enumeration order. With ids 0, 57, 0 and a sequence value
                // of 100, the records get 100, 57 and 101. The records are enumerated a second
                // time here, after Count.
                record.EmailFlowId = record.EmailFlowId == 0 ? next++ : record.EmailFlowId;
                insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.EmailFlowId, S.Parameter(record.EmailFlowId));
                insert.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
                insert.FieldValuePairs.Add(ti.ShipmentTypeId, S.Parameter(record.ShipmentTypeId));
                insert.FieldValuePairs.Add(ti.OverrideConsentSubscription, S.Parameter(record.OverrideConsentSubscription, true));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                insert.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
                insert.FieldValuePairs.Add(ti.FromName, S.Parameter(record.FromName));
                insert.FieldValuePairs.Add(ti.FromAddr, S.Parameter(record.FromAddr));
                insert.FieldValuePairs.Add(ti.ReplyToAddr, S.Parameter(record.ReplyToAddr));
                insert.FieldValuePairs.Add(ti.SmsSender, S.Parameter(record.SmsSender));
                insert.FieldValuePairs.Add(ti.UseTimeframe, S.Parameter(record.UseTimeframe, true));
                insert.FieldValuePairs.Add(ti.SelectedDays, S.Parameter((object)record.SelectedDays));
                insert.FieldValuePairs.Add(ti.TimeframeStart, S.Parameter(record.TimeframeStart));
                insert.FieldValuePairs.Add(ti.TimeframeEnd, S.Parameter(record.TimeframeEnd));
                insert.FieldValuePairs.Add(ti.UseGoogleAnalytics, S.Parameter(record.UseGoogleAnalytics, true));
                insert.FieldValuePairs.Add(ti.GaSource, S.Parameter(record.GaSource));
                insert.FieldValuePairs.Add(ti.GaCampaign, S.Parameter(record.GaCampaign));
                insert.FieldValuePairs.Add(ti.FromType, S.Parameter((object)record.FromType));
                insert.FieldValuePairs.Add(ti.ReplyToType, S.Parameter((object)record.ReplyToType));
                insert.FieldValuePairs.Add(ti.ReplyToName, S.Parameter(record.ReplyToName));
                insert.FieldValuePairs.Add(ti.MainMessageId, S.Parameter(record.MainMessageId));
                // Yields each Insert once it is built, so the caller can run it before the next
                // record is processed.
                yield return insert;
            }
        }

        /// <summary>
        /// Copies field by field without touching the database or the sequence. The id stays as the
        /// row has it, including zero.
        /// </summary>
        public static EmailFlowRecordData ToRecordData(this EmailFlowRow row)
        {
            // Strings are assigned as references, and any null in the row is carried over instead
            // of the string.Empty defaults.
            return new EmailFlowRecordData()
            {
                EmailFlowId = row.EmailFlowId,
                WorkflowId = row.WorkflowId,
                ShipmentTypeId = row.ShipmentTypeId,
                OverrideConsentSubscription = row.OverrideConsentSubscription,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                HierarchyId = row.HierarchyId,
                FromName = row.FromName,
                FromAddr = row.FromAddr,
                ReplyToAddr = row.ReplyToAddr,
                SmsSender = row.SmsSender,
                UseTimeframe = row.UseTimeframe,
                SelectedDays = row.SelectedDays,
                TimeframeStart = row.TimeframeStart,
                TimeframeEnd = row.TimeframeEnd,
                UseGoogleAnalytics = row.UseGoogleAnalytics,
                GaSource = row.GaSource,
                GaCampaign = row.GaCampaign,
                FromType = row.FromType,
                ReplyToType = row.ReplyToType,
                ReplyToName = row.ReplyToName,
                MainMessageId = row.MainMessageId
            };
        }

        /// <summary>
        /// The synchronous counterpart of FromSelectAsync. It also asks for every column and maps
        /// each record lazily through FromRecord.
        /// </summary>
        public static IEnumerable<EmailFlowRecordData> FromSelect(this TargetedSelect<EmailFlowTableInfo> select)
        {
            // Enumerating the result more than once calls select.Records again each time, so the
            // query may run once per enumeration.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
