// This is a generated file!


using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// Maps rows of the log-events table to and from LogEventsRecordData objects. FromSelectAsync
    /// and FromSelect run a select over every column of the table and turn each record into an
    /// object through FromRecord. ToInsertAsync and ToInsertsAsync go the other way and build one
    /// Insert per object, with a parameter for every column. Both insert builders write any id they
    /// take from Sequence back into the object they were given. ToRecordData copies a LogEventsRow
    /// into the same data shape field by field.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class LogEventsRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<LogEventsRecordData> FromSelectAsync(this TargetedSelect<LogEventsTableInfo> select, CancellationToken cancellationToken = default)
        {
            // All of the table's columns are requested, so every column FromRecord reads is
            // present in each record.
            return select
                    .RecordsAsync(cancellationToken, select.Table.All)
                    .Select(record => FromRecord(record));
        }


        /// <summary>
        /// Each column value is cast straight to its property type with no conversion, so a value
        /// of any other runtime type throws InvalidCastException.
        /// </summary>
        public static LogEventsRecordData FromRecord(this TargetedDataRecord<LogEventsTableInfo> record)
        {
            var ti =
                record.Table;

            // The record is read at its current position, so each call maps only the row the
            // reader is on.
            return new LogEventsRecordData {
                LogEventsId = (Int32)record.Reader[ti.LogEventsId],
                TimeOfEvent = (DateTime)record.Reader[ti.TimeOfEvent],
                EventType = (Int32)record.Reader[ti.EventType],
                EventGroup = (Int32)record.Reader[ti.EventGroup],
                EventId = (Int32)record.Reader[ti.EventId],
                TargetId = (Int32)record.Reader[ti.TargetId],
                Var1 = (String)record.Reader[ti.Var1],
                Var2 = (String)record.Reader[ti.Var2],
                Var3 = (String)record.Reader[ti.Var3],
                Var4 = (String)record.Reader[ti.Var4],
                Var5 = (String)record.Reader[ti.Var5],
                SourceUser = (Int32)record.Reader[ti.SourceUser],
                SourceUserDesc = (String)record.Reader[ti.SourceUserDesc],
            };
        }


        public static async Task<Insert> ToInsertAsync(this LogEventsRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLogEventsTableInfo();
            var ins = S.NewInsert();

            // A zero id means none has been assigned yet, so one value is taken from the sequence
            // and written back to the caller's object. A later call with the same object keeps
            // that id: 0 becomes the fetched value, while 42 stays 42.
            record.LogEventsId = record.LogEventsId != 0 ? record.LogEventsId : await Sequence.GetNextAsync(ti, cancellationToken);

            // Parameters are added in column order, and each column of the table gets exactly one
            // value.
            ins.FieldValuePairs.Add(ti.LogEventsId, S.Parameter(record.LogEventsId));
            ins.FieldValuePairs.Add(ti.TimeOfEvent, S.Parameter(record.TimeOfEvent));
            ins.FieldValuePairs.Add(ti.EventType, S.Parameter(record.EventType));
            ins.FieldValuePairs.Add(ti.EventGroup, S.Parameter(record.EventGroup));
            ins.FieldValuePairs.Add(ti.EventId, S.Parameter(record.EventId));
            ins.FieldValuePairs.Add(ti.TargetId, S.Parameter(record.TargetId));
            ins.FieldValuePairs.Add(ti.Var1, S.Parameter(record.Var1));
            ins.FieldValuePairs.Add(ti.Var2, S.Parameter(record.Var2));
            ins.FieldValuePairs.Add(ti.Var3, S.Parameter(record.Var3));
            ins.FieldValuePairs.Add(ti.Var4, S.Parameter(record.Var4));
            ins.FieldValuePairs.Add(ti.Var5, S.Parameter(record.Var5));
            ins.FieldValuePairs.Add(ti.SourceUser, S.Parameter(record.SourceUser));
            ins.FieldValuePairs.Add(ti.SourceUserDesc, S.Parameter(record.SourceUserDesc));

            return ins;
        }


        /// <summary>
        /// Because this is an async iterator, the count and the sequence call below run on the
        /// first MoveNextAsync, not when the method is called.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LogEventsRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLogEventsTableInfo();

            // The records are enumerated here and again in the loop, so the number of ids reserved
            // matches the number used only if both passes see the same records.
            var count = records.Count(r => r.LogEventsId == 0);

            // Every missing id is reserved with one sequence call, and no call is made when all
            // ids are already set, which leaves nextId at 0 and unused.
            var nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The returned value is treated as the first of count consecutive ids. For ids [0,
                // 7, 0] with 100 returned, the records end up as 100, 7 and 101.
                record.LogEventsId = record.LogEventsId != 0 ? record.LogEventsId : nextId++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.LogEventsId, S.Parameter(record.LogEventsId));
                ins.FieldValuePairs.Add(ti.TimeOfEvent, S.Parameter(record.TimeOfEvent));
                ins.FieldValuePairs.Add(ti.EventType, S.Parameter(record.EventType));
                ins.FieldValuePairs.Add(ti.EventGroup, S.Parameter(record.EventGroup));
                ins.FieldValuePairs.Add(ti.EventId, S.Parameter(record.EventId));
                ins.FieldValuePairs.Add(ti.TargetId, S.Parameter(record.TargetId));
                ins.FieldValuePairs.Add(ti.Var1, S.Parameter(record.Var1));
                ins.FieldValuePairs.Add(ti.Var2, S.Parameter(record.Var2));
                ins.FieldValuePairs.Add(ti.Var3, S.Parameter(record.Var3));
                ins.FieldValuePairs.Add(ti.Var4, S.Parameter(record.Var4));
                ins.FieldValuePairs.Add(ti.Var5, S.Parameter(record.Var5));
                ins.FieldValuePairs.Add(ti.SourceUser, S.Parameter(record.SourceUser));
                ins.FieldValuePairs.Add(ti.SourceUserDesc, S.Parameter(record.SourceUserDesc));

                yield return ins;
            }
        }


        /// <summary>
        /// Each field is copied one to one, with no id assignment or conversion.
        /// </summary>
        public static LogEventsRecordData ToRecordData(this LogEventsRow row)
        {
            return new LogEventsRecordData {
                LogEventsId = row.LogEventsId,
                TimeOfEvent = row.TimeOfEvent,
                EventType = row.EventType,
                EventGroup = row.EventGroup,
                EventId = row.EventId,
                TargetId = row.TargetId,
                Var1 = row.Var1,
                Var2 = row.Var2,
                Var3 = row.Var3,
                Var4 = row.Var4,
                Var5 = row.Var5,
                SourceUser = row.SourceUser,
                SourceUserDesc = row.SourceUserDesc,
            };
        }

        /// <summary>
        /// This is the synchronous form of FromSelectAsync and maps each record the same way.
        /// </summary>
        public static IEnumerable<LogEventsRecordData> FromSelect(this TargetedSelect<LogEventsTableInfo> select)
        {
            return select.Records(select.Table.All)
                .Select(record => FromRecord(record));
        }
    }
}
