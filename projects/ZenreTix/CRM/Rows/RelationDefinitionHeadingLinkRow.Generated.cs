/*
 * Converts rows of the relation definition heading link table between three forms: data readers
 * from a select, plain record data objects, and insert statements. Reading goes from a
 * TargetedSelect through FromRecord, which copies every column into a new
 * RelationDefinitionHeadingLinkRecordData. Writing goes the other way: each record becomes an
 * Insert with one parameter per column. A record whose ReldefheadinglinkId is 0 is given a value
 * from the table's sequence, and that value is stored back on the record. The async and sync
 * select paths share FromRecord.
 */
namespace ZenreTix.CRM.Rows {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class RelationDefinitionHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// The Zomp sync generator attribute asks for a synchronous counterpart of this async
        /// method to be emitted.
        /// </summary>
        [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async global::System.Collections.Generic.IAsyncEnumerable<global::ZenreTix.CRM.Rows.RelationDefinitionHeadingLinkRecordData> FromSelectAsync(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.RelationDefinitionHeadingLinkTableInfo> select, [global::System.Runtime.CompilerServices.EnumeratorCancellation] global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::ZenreTix.CRM.Data.RelationDefinitionHeadingLinkTableInfo ti = select.Table;

            // Selecting ti.All fetches every column, so FromRecord can index each field it reads;
            // the cancellation token is passed on to the reader.
            await foreach (var record in select.RecordsAsync(cancellationToken, ti.All))
            {
                yield return record.FromRecord();
            }
        }

        public static global::ZenreTix.CRM.Rows.RelationDefinitionHeadingLinkRecordData FromRecord(this global::ZenreTix.Data.SQL.TargetedDataRecord<global::ZenreTix.CRM.Data.RelationDefinitionHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each value is unboxed with a direct cast, so every column must be non-null and hold
            // exactly the cast type. For example, UpdatedCount must come back as a short; a DBNull
            // or an int there throws InvalidCastException.
            RelationDefinitionHeadingLinkRecordData data = new()
            {
                ReldefheadinglinkId = (int)record.Reader[ti.ReldefheadinglinkId],
                ReldefId = (int)record.Reader[ti.ReldefId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };

            return data;
        }

        public static async global::System.Threading.Tasks.Task<global::ZenreTix.Data.SQL.Insert> ToInsertAsync(this global::ZenreTix.CRM.Rows.RelationDefinitionHeadingLinkRecordData record, global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::ZenreTix.CRM.Data.RelationDefinitionHeadingLinkTableInfo ti = global::ZenreTix.Data.TablesInfo.GetRelationDefinitionHeadingLinkTableInfo();

            global::ZenreTix.Data.SQL.Insert ins = global::ZenreTix.Data.S.NewInsert();

            // An id of 0 means not yet assigned. Such a record takes one value from the sequence,
            // and that value is written back so the caller sees it. A record that already has an
            // id, for example 42, keeps it and costs no sequence call.
            record.ReldefheadinglinkId = record.ReldefheadinglinkId != 0 ? record.ReldefheadinglinkId : await global::ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ReldefheadinglinkId, global::ZenreTix.Data.S.Parameter(record.ReldefheadinglinkId));
            ins.FieldValuePairs.Add(ti.ReldefId, global::ZenreTix.Data.S.Parameter(record.ReldefId));
            ins.FieldValuePairs.Add(ti.HeadingId, global::ZenreTix.Data.S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, global::ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, global::ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, global::ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, global::ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, global::ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async global::System.Collections.Generic.IAsyncEnumerable<global::ZenreTix.Data.SQL.Insert> ToInsertsAsync(this global::System.Collections.Generic.IEnumerable<global::ZenreTix.CRM.Rows.RelationDefinitionHeadingLinkRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellation] global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::ZenreTix.CRM.Data.RelationDefinitionHeadingLinkTableInfo ti = global::ZenreTix.Data.TablesInfo.GetRelationDefinitionHeadingLinkTableInfo();

            // If some records already has ReldefheadinglinkId we need to get one sequence that is long enough
            int firstSeq = global::System.Linq.Enumerable.Count(records, r => r.ReldefheadinglinkId == 0) is var newSeqCount and > 0
                ? await global::ZenreTix.Data.Sequence.GetNextAsync(ti, newSeqCount, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // firstSeq++ hands out the reserved block in enumeration order, treating the
                // returned value as the first of a consecutive run.
                record.ReldefheadinglinkId = record.ReldefheadinglinkId != 0 ? record.ReldefheadinglinkId : firstSeq++;

                // Each record gets its own Insert, yielded lazily. Ids are assigned only as the
                // caller iterates, so records not yet reached keep 0 until then.
                global::ZenreTix.Data.SQL.Insert ins = global::ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.ReldefheadinglinkId, global::ZenreTix.Data.S.Parameter(record.ReldefheadinglinkId));
                ins.FieldValuePairs.Add(ti.ReldefId, global::ZenreTix.Data.S.Parameter(record.ReldefId));
                ins.FieldValuePairs.Add(ti.HeadingId, global::ZenreTix.Data.S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, global::ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, global::ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, global::ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, global::ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, global::ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Copies a row's fields into a new record data object, for example to feed ToInsertAsync;
        /// the row itself is not changed.
        /// </summary>
        public static global::ZenreTix.CRM.Rows.RelationDefinitionHeadingLinkRecordData ToRecordData(this global::ZenreTix.CRM.Rows.RelationDefinitionHeadingLinkRow row)
        {
            global::ZenreTix.CRM.Rows.RelationDefinitionHeadingLinkRecordData data = new()
            {
                ReldefheadinglinkId = row.ReldefheadinglinkId,
                ReldefId = row.ReldefId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };

            return data;
        }

        public static global::System.Collections.Generic.IEnumerable<global::ZenreTix.CRM.Rows.RelationDefinitionHeadingLinkRecordData> FromSelect(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.RelationDefinitionHeadingLinkTableInfo> select)
        {
            global::ZenreTix.CRM.Data.RelationDefinitionHeadingLinkTableInfo ti = select.Table;

            // Same mapping as FromSelectAsync, but read synchronously and with no cancellation.
            foreach (var record in select.Records(ti.All))
            {
                yield return record.FromRecord();
            }
        }
    }
}
