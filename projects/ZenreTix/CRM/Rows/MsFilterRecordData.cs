/*
 * Maps rows of the MsFilter table to and from a plain field bag, MsFilterRecordData. Reading runs
 * either from a targeted select, where each reader record is cast column by column into a new
 * instance, or from an MsFilterRow, whose values are copied across. Writing builds Insert
 * statements that list every column with a parameter value. Both insert builders fill in
 * MsFilterId from the table's sequence when it is zero, and write that id back into the record.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// One filter row as public fields. The column mapping below is repeated in FromRecord, both
    /// insert builders and ToRecordData, so a new column must be added in all five places.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MsFilterRecordData
    {
        public int MsFilterId;
        public int Priority;
        public string Description = string.Empty;
        public string SearchString = string.Empty;
        public string SearchString2 = string.Empty;
        public short SearchLocation;
        public int Action;
        public short ActionWhen;
        /// <summary>
        /// The -1 defaults on this and the other New*, template and category fields are what a
        /// freshly built instance sends to the database unless the caller sets them.
        /// </summary>
        public int NewPriority = -1;
        public int NewCategory = -1;
        public int NewOwner = -1;
        public int NewSlevel = -1;
        public int ReplyTemplate = -1;
        public string ReplyTo = string.Empty;
        public string ReplyToSms = string.Empty;
        public int BodyTemplate = -1;
        public string ForwardTo = string.Empty;
        public int AutofaqReplyCategory = -1;
        public int Flags;
        public short ParseMode;
        public int Ejscript;
        /// <summary>
        /// Starts as an empty array rather than null, so a new record inserts an empty tag list.
        /// </summary>
        public int[] NewTags = new int[] {};
        public int NewTicketType;
    }

    [ExcludeFromCodeCoverage]
    public static partial class MsFilterRecordDataExtensions
    {
        /// <summary>
        /// The attribute generates a synchronous counterpart of this method, so changes here carry
        /// over to that version.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static IAsyncEnumerable<MsFilterRecordData> FromSelectAsync(
            this TargetedSelect<MsFilterTableInfo> select,
            CancellationToken cancellationToken =
                default
        )
        {
            // The table info comes from the select itself, so the column keys used in FromRecord
            // match the columns this select names.
            MsFilterTableInfo ti = select.Table;
            // Passes ti.All so the select reads every column that FromRecord indexes. Records are
            // converted lazily, one at a time, as the caller enumerates.
            return select.RecordsAsync(cancellationToken, ti.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Each value is an unboxing cast, so a DBNull or a column of another type throws
        /// InvalidCastException. A nullable column therefore fails here instead of yielding a
        /// default.
        /// </summary>
        public static MsFilterRecordData FromRecord(this TargetedDataRecord<MsFilterTableInfo> record)
        {
            MsFilterTableInfo ti = record.Table;
            return new MsFilterRecordData
            {
                MsFilterId = (int)record.Reader[ti.MsFilterId],
                Priority = (int)record.Reader[ti.Priority],
                Description = (string)record.Reader[ti.Description],
                SearchString = (string)record.Reader[ti.SearchString],
                SearchString2 = (string)record.Reader[ti.SearchString2],
                SearchLocation = (short)record.Reader[ti.SearchLocation],
                Action = (int)record.Reader[ti.Action],
                ActionWhen = (short)record.Reader[ti.ActionWhen],
                NewPriority = (int)record.Reader[ti.NewPriority],
                NewCategory = (int)record.Reader[ti.NewCategory],
                NewOwner = (int)record.Reader[ti.NewOwner],
                NewSlevel = (int)record.Reader[ti.NewSlevel],
                ReplyTemplate = (int)record.Reader[ti.ReplyTemplate],
                ReplyTo = (string)record.Reader[ti.ReplyTo],
                ReplyToSms = (string)record.Reader[ti.ReplyToSms],
                BodyTemplate = (int)record.Reader[ti.BodyTemplate],
                ForwardTo = (string)record.Reader[ti.ForwardTo],
                AutofaqReplyCategory = (int)record.Reader[ti.AutofaqReplyCategory],
                Flags = (int)record.Reader[ti.Flags],
                ParseMode = (short)record.Reader[ti.ParseMode],
                Ejscript = (int)record.Reader[ti.Ejscript],
                NewTags = (int[])record.Reader[ti.NewTags],
                NewTicketType = (int)record.Reader[ti.NewTicketType],
            };
        }

        /// <summary>
        /// Builds a single Insert for one record. It may await the sequence, so the record's id is
        /// final only after the task completes.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(
            this MsFilterRecordData record,
            CancellationToken cancellationToken = default)
        {
            MsFilterTableInfo ti = TablesInfo.GetMsFilterTableInfo();
            Insert ins = S.NewInsert();
            // Zero means no id has been assigned yet. Any other value is kept as it is, so a
            // caller can insert with an explicit id. The fetched id is stored back on the record
            // so the caller can use it after the insert.
            record.MsFilterId = record.MsFilterId != 0
                ? record.MsFilterId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.MsFilterId, S.Parameter(record.MsFilterId));
            ins.FieldValuePairs.Add(ti.Priority, S.Parameter(record.Priority));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.SearchString, S.Parameter(record.SearchString));
            ins.FieldValuePairs.Add(ti.SearchString2, S.Parameter(record.SearchString2));
            ins.FieldValuePairs.Add(ti.SearchLocation, S.Parameter(record.SearchLocation, true));
            ins.FieldValuePairs.Add(ti.Action, S.Parameter(record.Action));
            ins.FieldValuePairs.Add(ti.ActionWhen, S.Parameter(record.ActionWhen, true));
            ins.FieldValuePairs.Add(ti.NewPriority, S.Parameter(record.NewPriority));
            ins.FieldValuePairs.Add(ti.NewCategory, S.Parameter(record.NewCategory));
            ins.FieldValuePairs.Add(ti.NewOwner, S.Parameter(record.NewOwner));
            ins.FieldValuePairs.Add(ti.NewSlevel, S.Parameter(record.NewSlevel));
            ins.FieldValuePairs.Add(ti.ReplyTemplate, S.Parameter(record.ReplyTemplate));
            ins.FieldValuePairs.Add(ti.ReplyTo, S.Parameter(record.ReplyTo));
            ins.FieldValuePairs.Add(ti.ReplyToSms, S.Parameter(record.ReplyToSms));
            ins.FieldValuePairs.Add(ti.BodyTemplate, S.Parameter(record.BodyTemplate));
            ins.FieldValuePairs.Add(ti.ForwardTo, S.Parameter(record.ForwardTo));
            ins.FieldValuePairs.Add(ti.AutofaqReplyCategory, S.Parameter(record.AutofaqReplyCategory));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.ParseMode, S.Parameter(record.ParseMode, true));
            ins.FieldValuePairs.Add(ti.Ejscript, S.Parameter(record.Ejscript));
            // The cast makes the call bind to an overload taking object, so the int array goes in
            // as one parameter value.
            ins.FieldValuePairs.Add(ti.NewTags, S.Parameter((object)record.NewTags));
            ins.FieldValuePairs.Add(ti.NewTicketType, S.Parameter(record.NewTicketType));
            return ins;
        }

        /// <summary>
        /// Batch form of ToInsertAsync. It reserves one block of ids for every record that lacks
        /// one, instead of calling the sequence once per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<MsFilterRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            MsFilterTableInfo ti = TablesInfo.GetMsFilterTableInfo();

            // The sequence is walked twice, once here to count and once in the loop. The ids only
            // line up if both walks see the same record objects with the same ids.
            int nr = records.Count(r => r.MsFilterId == 0);
            // With no id-less records the sequence is never touched, and idBase stays at zero
            // unused. Otherwise the loop treats the returned value as the first of nr consecutive
            // ids.
            int idBase = nr > 0 ? await Sequence.GetNextAsync(ti, nr, cancellationToken) : 0;
            foreach (MsFilterRecordData r in records)
            {
                // Hands out idBase, idBase+1, and so on, in enumeration order. For ids 0, 7, 0 and
                // a returned base of 100, the records get 100, 7 and 101. Each assigned id is
                // written back onto its record.
                r.MsFilterId = r.MsFilterId != 0 ? r.MsFilterId : idBase++;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.MsFilterId, S.Parameter(r.MsFilterId));
                ins.FieldValuePairs.Add(ti.Priority, S.Parameter(r.Priority));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(r.Description));
                ins.FieldValuePairs.Add(ti.SearchString, S.Parameter(r.SearchString));
                ins.FieldValuePairs.Add(ti.SearchString2, S.Parameter(r.SearchString2));
                ins.FieldValuePairs.Add(ti.SearchLocation, S.Parameter(r.SearchLocation, true));
                ins.FieldValuePairs.Add(ti.Action, S.Parameter(r.Action));
                ins.FieldValuePairs.Add(ti.ActionWhen, S.Parameter(r.ActionWhen, true));
                ins.FieldValuePairs.Add(ti.NewPriority, S.Parameter(r.NewPriority));
                ins.FieldValuePairs.Add(ti.NewCategory, S.Parameter(r.NewCategory));
                ins.FieldValuePairs.Add(ti.NewOwner, S.Parameter(r.NewOwner));
                ins.FieldValuePairs.Add(ti.NewSlevel, S.Parameter(r.NewSlevel));
                ins.FieldValuePairs.Add(ti.ReplyTemplate, S.Parameter(r.ReplyTemplate));
                ins.FieldValuePairs.Add(ti.ReplyTo, S.Parameter(r.ReplyTo));
                ins.FieldValuePairs.Add(ti.ReplyToSms, S.Parameter(r.ReplyToSms));
                ins.FieldValuePairs.Add(ti.BodyTemplate, S.Parameter(r.BodyTemplate));
                ins.FieldValuePairs.Add(ti.ForwardTo, S.Parameter(r.ForwardTo));
                ins.FieldValuePairs.Add(ti.AutofaqReplyCategory, S.Parameter(r.AutofaqReplyCategory));
                ins.FieldValuePairs.Add(ti.Flags, S.Parameter(r.Flags));
                ins.FieldValuePairs.Add(ti.ParseMode, S.Parameter(r.ParseMode, true));
                ins.FieldValuePairs.Add(ti.Ejscript, S.Parameter(r.Ejscript));
                ins.FieldValuePairs.Add(ti.NewTags, S.Parameter((object)r.NewTags));
                ins.FieldValuePairs.Add(ti.NewTicketType, S.Parameter(r.NewTicketType));
                // Each Insert is yielded as soon as it is built, so ids are written onto the
                // records only as far as the caller has enumerated.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies each MsFilterRow value into a new record with the same field names and does no
        /// conversion. The result can be passed to ToInsertAsync, which keeps the row's id when it
        /// is non-zero.
        /// </summary>
        public static MsFilterRecordData ToRecordData(this MsFilterRow row)
        {
            return new MsFilterRecordData
            {
                MsFilterId = row.MsFilterId,
                Priority = row.Priority,
                Description = row.Description,
                SearchString = row.SearchString,
                SearchString2 = row.SearchString2,
                SearchLocation = row.SearchLocation,
                Action = row.Action,
                ActionWhen = row.ActionWhen,
                NewPriority = row.NewPriority,
                NewCategory = row.NewCategory,
                NewOwner = row.NewOwner,
                NewSlevel = row.NewSlevel,
                ReplyTemplate = row.ReplyTemplate,
                ReplyTo = row.ReplyTo,
                ReplyToSms = row.ReplyToSms,
                BodyTemplate = row.BodyTemplate,
                ForwardTo = row.ForwardTo,
                AutofaqReplyCategory = row.AutofaqReplyCategory,
                Flags = row.Flags,
                ParseMode = row.ParseMode,
                Ejscript = row.Ejscript,
                NewTags = row.NewTags,
                NewTicketType = row.NewTicketType,
            };
        }
    }
}
