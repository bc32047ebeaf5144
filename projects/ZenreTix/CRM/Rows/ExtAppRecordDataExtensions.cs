/*
 * Maps external-application table data to and from ExtAppRecordData: streaming from a targeted
 * select, reading one data record, copying from an ExtAppRow, and building Insert statements for
 * one record or many. Reading goes through FromSelectAsync, which requests every column and hands
 * each record to FromRecord. Both insert builders give records whose ExtAppId is 0 a new id from
 * Sequence and write it back into the caller's object, so the caller sees the id as soon as the
 * insert is built. The insert is only constructed here and not executed.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    [ExcludeFromCodeCoverage]
    public static partial class ExtAppRecordDataExtensions
    {
        /// <summary>
        /// The generator makes a synchronous FromSelect from this body, so edits here also change
        /// that generated version.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ExtAppRecordData> FromSelectAsync(this TargetedSelect<ExtAppTableInfo> select, CancellationToken cancellationToken = default)
        {
            // FromRecord reads every column, so the select asks for all of them. The returned
            // sequence is lazy, so no query runs until it is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each value is cast straight from the reader with no null check. A column must arrive as
        /// exactly the CLR type cast to, such as a short for Rank. A database null or a different
        /// numeric type makes the cast throw InvalidCastException.
        /// </summary>
        public static ExtAppRecordData FromRecord(this TargetedDataRecord<ExtAppTableInfo> record)
        {
            var ti = record.Table;
            return new ExtAppRecordData
            {
                ExtAppId = (int)record.Reader[ti.ExtAppId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                Path = (string)record.Reader[ti.Path],
                Filename = (string)record.Reader[ti.Filename],
                Parameters = (string)record.Reader[ti.Parameters],
                Workdir = (string)record.Reader[ti.Workdir],
                Icon = (short)record.Reader[ti.Icon],
                AvailableInState = (AppAvailState)(short)record.Reader[ti.AvailableInState],
                ExecuteOnEvent = (ExecuteOnEvent)(short)record.Reader[ti.ExecuteOnEvent],
                Navigation = (ZenreTix.Data.Navigation)(short)record.Reader[ti.Navigation],
                ShowState = (ShowState)(short)record.Reader[ti.ShowState],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                AppType = (short)record.Reader[ti.AppType],
                WaitToFinish = (short)record.Reader[ti.WaitToFinish],
                WindowName = (string)record.Reader[ti.WindowName],
                Url1 = (string)record.Reader[ti.Url1],
                Url2 = (string)record.Reader[ti.Url2],
                ConfigInfo = (string)record.Reader[ti.ConfigInfo]
            };
        }

        /// <summary>
        /// Builds a single insert that sets every column, using the table info from TablesInfo.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ExtAppRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetExtAppTableInfo();

            var ins = S.NewInsert();
            // An id of 0 costs one sequence call, and the new value is stored on the record before
            // any insert is run. For example, a record with ExtAppId 0 takes whatever GetNextAsync
            // returns, while a record with 42 keeps 42 and does not touch the sequence.
            record.ExtAppId = record.ExtAppId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ExtAppId;
            ins.FieldValuePairs.Add(ti.ExtAppId, S.Parameter(record.ExtAppId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Path, S.Parameter(record.Path));
            ins.FieldValuePairs.Add(ti.Filename, S.Parameter(record.Filename));
            ins.FieldValuePairs.Add(ti.Parameters, S.Parameter(record.Parameters));
            ins.FieldValuePairs.Add(ti.Workdir, S.Parameter(record.Workdir));
            ins.FieldValuePairs.Add(ti.Icon, S.Parameter(record.Icon, true));
            ins.FieldValuePairs.Add(ti.AvailableInState, S.Parameter(record.AvailableInState));
            ins.FieldValuePairs.Add(ti.ExecuteOnEvent, S.Parameter(record.ExecuteOnEvent));
            ins.FieldValuePairs.Add(ti.Navigation, S.Parameter(record.Navigation));
            ins.FieldValuePairs.Add(ti.ShowState, S.Parameter(record.ShowState));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.AppType, S.Parameter(record.AppType, true));
            ins.FieldValuePairs.Add(ti.WaitToFinish, S.Parameter(record.WaitToFinish, true));
            ins.FieldValuePairs.Add(ti.WindowName, S.Parameter(record.WindowName));
            ins.FieldValuePairs.Add(ti.Url1, S.Parameter(record.Url1));
            ins.FieldValuePairs.Add(ti.Url2, S.Parameter(record.Url2));
            ins.FieldValuePairs.Add(ti.ConfigInfo, S.Parameter(record.ConfigInfo));
            return ins;
        }
        /// <summary>
        /// Builds one insert per record and reserves ids for all new records with a single sequence
        /// call instead of one call per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExtAppRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetExtAppTableInfo();

            // The records are enumerated here and again in the loop. The source must yield the
            // same objects both times, or the ids assigned in the loop land on objects the caller
            // never sees.
            var newCount = records.Count(r => r.ExtAppId == 0);
            // The code treats the returned value as the first of newCount consecutive ids. For
            // records with ids 0, 17 and 0, newCount is 2. If the call returns 100, the two new
            // records get 100 and 101. With no new records the sequence is never called, and next
            // stays 0 unused.
            var next = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // Post-increment hands out the current value and then advances, so ids follow the
                // order in which the records are enumerated.
                record.ExtAppId = record.ExtAppId == 0 ? next++ : record.ExtAppId;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ExtAppId, S.Parameter(record.ExtAppId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Path, S.Parameter(record.Path));
                ins.FieldValuePairs.Add(ti.Filename, S.Parameter(record.Filename));
                ins.FieldValuePairs.Add(ti.Parameters, S.Parameter(record.Parameters));
                ins.FieldValuePairs.Add(ti.Workdir, S.Parameter(record.Workdir));
                ins.FieldValuePairs.Add(ti.Icon, S.Parameter(record.Icon, true));
                ins.FieldValuePairs.Add(ti.AvailableInState, S.Parameter(record.AvailableInState));
                ins.FieldValuePairs.Add(ti.ExecuteOnEvent, S.Parameter(record.ExecuteOnEvent));
                ins.FieldValuePairs.Add(ti.Navigation, S.Parameter(record.Navigation));
                ins.FieldValuePairs.Add(ti.ShowState, S.Parameter(record.ShowState));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.AppType, S.Parameter(record.AppType, true));
                ins.FieldValuePairs.Add(ti.WaitToFinish, S.Parameter(record.WaitToFinish, true));
                ins.FieldValuePairs.Add(ti.WindowName, S.Parameter(record.WindowName));
                ins.FieldValuePairs.Add(ti.Url1, S.Parameter(record.Url1));
                ins.FieldValuePairs.Add(ti.Url2, S.Parameter(record.Url2));
                ins.FieldValuePairs.Add(ti.ConfigInfo, S.Parameter(record.ConfigInfo));
                // The inserts are yielded lazily, so each id is written only when enumeration
                // reaches that record. The sequence call itself waits until the first element is
                // requested. If the caller stops early, the remaining new records keep ExtAppId 0
                // even though their ids were already reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies an ExtAppRow field by field, with no id assignment and no conversion. A null
        /// string in the row replaces the empty-string default, and a 0 ExtAppId carries through
        /// for a later insert builder to fill.
        /// </summary>
        public static ExtAppRecordData ToRecordData(this ExtAppRow row)
        {
            return new ExtAppRecordData
            {
                ExtAppId = row.ExtAppId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Path = row.Path,
                Filename = row.Filename,
                Parameters = row.Parameters,
                Workdir = row.Workdir,
                Icon = row.Icon,
                AvailableInState = row.AvailableInState,
                ExecuteOnEvent = row.ExecuteOnEvent,
                Navigation = row.Navigation,
                ShowState = row.ShowState,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                AppType = row.AppType,
                WaitToFinish = row.WaitToFinish,
                WindowName = row.WindowName,
                Url1 = row.Url1,
                Url2 = row.Url2,
                ConfigInfo = row.ConfigInfo
            };
        }
    }

}
