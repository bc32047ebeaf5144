namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;

    using ZenreTix.Data.SQL;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class ChatTopicUserRecordDataExtensions
    {
        /// <summary>
        /// Create a sequence of ChatTopicUserRecordData objects from the provided select.
        /// ChatTopicUserRecordData is a wrapper around the protected ChatTopicUserRow.
        /// Records would normally be accessed through a ChatTopicUserRows collection.
        /// ChatTopicUserRecordData records do not have a mutable context and can thus be safely held onto and used independently.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ChatTopicUserRecordData> FromSelectAsync(this TargetedSelect<ZenreTix.CRM.Data.ChatTopicUserTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = select.Table;
            // Each record is converted as it is read, so no reader-bound object outlives its row;
            // the sequence is lazy and nothing is read until it is enumerated.
            return System.Linq.AsyncEnumerable.Select(select.RecordsAsync(cancellationToken, ti.All), record => record.FromRecord());
        }

        /// <summary>
        /// Create a ChatTopicUserRecordData object from a data record.
        /// ChatTopicUserRecordData is a wrapper around the protected ChatTopicUserRow.
        /// Records would normally be accessed through a ChatTopicUserRows collection.
        /// ChatTopicUserRecordData records do not have a mutable context and can thus be safely held onto and used independently.
        /// </summary>
        public static ChatTopicUserRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.ChatTopicUserTableInfo> record)
        {
            var ti = record.Table;
            // The casts are direct unboxing, so a column holding a different type or a database
            // null throws InvalidCastException or NullReferenceException rather than converting.
            // The four flag columns must come back as short.
            return new ChatTopicUserRecordData
            {
                ChatTopicUserId = (int)record.Reader[ti.ChatTopicUserId],
                UserId = (int)record.Reader[ti.UserId],
                TopicId = (int)record.Reader[ti.TopicId],
                CanRespond = (short)record.Reader[ti.CanRespond],
                Notifications = (short)record.Reader[ti.Notifications],
                CanListen = (short)record.Reader[ti.CanListen],
                Manager = (short)record.Reader[ti.Manager],
            };
        }

        /// <summary>
        /// Create an Insert object from a ChatTopicUserRecordData object.
        /// If this is a new ChatTopicUserRecordData (i.e. one created by CreateNewChatTopicUserRecordData()), the required unique ChatTopicUserId is set.
        /// If ChatTopicUserId, available as a data member, has been set from the outside, it is used as is.
        /// Using the Insert object, a new row can be inserted into the underlying ChatTopicUser table.
        /// </summary>
        public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(this ChatTopicUserRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetChatTopicUserTableInfo();
            var ins = ZenreTix.Data.S.NewInsert();

            // Zero is treated as "no id yet", so an id can never be deliberately set to 0. The
            // record is changed in place, so the caller sees the assigned id afterwards. Calling
            // this twice on the same record reuses the first id.
            record.ChatTopicUserId = record.ChatTopicUserId != 0 ? record.ChatTopicUserId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.ChatTopicUserId, ZenreTix.Data.S.Parameter(record.ChatTopicUserId));
            ins.FieldValuePairs.Add(ti.UserId, ZenreTix.Data.S.Parameter(record.UserId));
            ins.FieldValuePairs.Add(ti.TopicId, ZenreTix.Data.S.Parameter(record.TopicId));
            // The flag columns pass a second argument that the id columns do not; keep it when
            // adding new flag columns so they are parameterized the same way.
            ins.FieldValuePairs.Add(ti.CanRespond, ZenreTix.Data.S.Parameter(record.CanRespond, true));
            ins.FieldValuePairs.Add(ti.Notifications, ZenreTix.Data.S.Parameter(record.Notifications, true));
            ins.FieldValuePairs.Add(ti.CanListen, ZenreTix.Data.S.Parameter(record.CanListen, true));
            ins.FieldValuePairs.Add(ti.Manager, ZenreTix.Data.S.Parameter(record.Manager, true));

            return ins;
        }

        /// <summary>
        /// Creates a sequence of Inserts objects from the provided sequence of ChatTopicUserRecordData objects.
        /// If any of these are new ChatTopicUserRecordData (i.e. ones created by CreateNewChatTopicUserRecordData()), the required unique ChatTopicUserId is set.
        /// If ChatTopicUserId has been set from the outside, it is used as is.
        /// The sequence can be executed against one or more Infonaut providers, thus performing multiple inserts into ChatTopicUser.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this System.Collections.Generic.IEnumerable<ChatTopicUserRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetChatTopicUserTableInfo();

            int sequenceNr = 0;
            // We only do one call that gets a starting unique ID for the range we need.
            var newIds = System.Linq.Enumerable.Count(records, r => r.ChatTopicUserId == 0);
            // With no new records, no sequence call is made and sequenceNr stays 0, but it is
            // never used because every id is already set.
            if (newIds > 0)
            {
                sequenceNr = await ZenreTix.Data.Sequence.GetNextAsync(ti, newIds, cancellationToken);
            }
            
            // records is enumerated a second time here, so it must yield the same records in the
            // same order as the Count above. A lazily generated sequence that creates fresh
            // objects on each pass would get ids that do not match the reserved range.
            foreach (var record in records)
            {
                // The post-increment hands out the reserved ids one by one. The range is taken
                // when enumeration starts, so stopping early leaves the rest of the range unused.
                record.ChatTopicUserId = record.ChatTopicUserId != 0 ? record.ChatTopicUserId : sequenceNr++;

                var ins = ZenreTix.Data.S.NewInsert();

                ins.FieldValuePairs.Add(ti.ChatTopicUserId, ZenreTix.Data.S.Parameter(record.ChatTopicUserId));
                ins.FieldValuePairs.Add(ti.UserId, ZenreTix.Data.S.Parameter(record.UserId));
                ins.FieldValuePairs.Add(ti.TopicId, ZenreTix.Data.S.Parameter(record.TopicId));
                ins.FieldValuePairs.Add(ti.CanRespond, ZenreTix.Data.S.Parameter(record.CanRespond, true));
                ins.FieldValuePairs.Add(ti.Notifications, ZenreTix.Data.S.Parameter(record.Notifications, true));
                ins.FieldValuePairs.Add(ti.CanListen, ZenreTix.Data.S.Parameter(record.CanListen, true));
                ins.FieldValuePairs.Add(ti.Manager, ZenreTix.Data.S.Parameter(record.Manager, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Converts a ChatTopicUserRow to a ChatTopicUserRecordData object.
        /// </summary>
        public static ChatTopicUserRecordData ToRecordData(this ChatTopicUserRow row)
        {
            return new ChatTopicUserRecordData
            {
                ChatTopicUserId = row.ChatTopicUserId,
                UserId = row.UserId,
                TopicId = row.TopicId,
                CanRespond = row.CanRespond,
                Notifications = row.Notifications,
                CanListen = row.CanListen,
                Manager = row.Manager,
            };
        }
    }
}
