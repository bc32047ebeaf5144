/*
 * URLRecordData holds the URL table columns as plain public fields, and the extension methods move
 * that data between three forms: query records, URLRow objects and Insert statements.
 * FromSelectAsync selects every column and passes each record to FromRecord, which casts the
 * reader value for each field. ToInsertAsync handles one record and ToInsertsAsync handles a
 * batch; both build one parameter per column. Both treat a UrlId of zero as unassigned, take a
 * value from Sequence for it, and write that id back into the caller's object. The
 * CreateSyncVersion attribute asks the source generator for a synchronous counterpart of
 * FromSelectAsync.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Every field starts at zero, string.Empty or DateTime.MinValue, so a freshly created instance
    /// has UrlId 0 and the insert methods will give it a sequence id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class URLRecordData
    {
        /// <summary>
        /// Zero means no id has been assigned yet. ToInsertAsync and ToInsertsAsync replace it and
        /// leave any non-zero value as it is.
        /// </summary>
        public int UrlId;
        public int ContactId;
        public int PersonId;
        public int ProjectId;
        public int ReservedId1;
        public int ReservedId2;
        /// <summary>
        /// Type, Rank and UpdatedCount are short, so FromRecord unboxes them as short and the
        /// column value must come back boxed as exactly that type.
        /// </summary>
        public short Type;
        public short Rank;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public short UpdatedCount;

        /// <summary>
        /// The strings start empty rather than null, so a new instance can be inserted without
        /// setting them.
        /// </summary>
        public string Description = string.Empty;
        public string UrlAddress = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public DateTime Updated = DateTime.MinValue;
    }

    [ExcludeFromCodeCoverage]
    public static partial class URLRecordDataExtensions
    {
        /// <summary>
        ///     Run the query and convert it to a set of URLRecordData that can be used independently.
        /// </summary>
        /// <param name="select">The query to run</param>
        /// <param name="cancellationToken">Token to cancel the query</param>
        /// <returns>An iterator for the result set in which the data can be changed and saved back later</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<URLRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<CRM.Data.URLTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All makes the query read every column, which FromRecord needs
            // because it reads each field. Records are converted lazily, one at a time, as the
            // caller enumerates the result.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each value is an unboxing cast from the reader, indexed by the field objects of
        /// record.Table. A DBNull or a value of another type throws InvalidCastException; for
        /// example, an int returned for Rank fails the (short) cast.
        /// </summary>
        public static URLRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<CRM.Data.URLTableInfo> record)
        {
            CRM.Data.URLTableInfo ti = record.Table;

            return new URLRecordData
            {
                UrlId = (int)record.Reader[ti.UrlId],
                ContactId = (int)record.Reader[ti.ContactId],
                PersonId = (int)record.Reader[ti.PersonId],
                ProjectId = (int)record.Reader[ti.ProjectId],
                ReservedId1 = (int)record.Reader[ti.ReservedId1],
                ReservedId2 = (int)record.Reader[ti.ReservedId2],
                Type = (short)record.Reader[ti.Type],
                Description = (string)record.Reader[ti.Description],
                UrlAddress = (string)record.Reader[ti.UrlAddress],
                Rank = (short)record.Reader[ti.Rank],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }

        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this URLRecordData record, CancellationToken cancellationToken = default)
        {
            // The statement is built from scratch, with one parameter for each of the fifteen
            // columns, and it is not executed here.
            CRM.Data.URLTableInfo ti = ZenreTix.Data.TablesInfo.GetURLTableInfo();
            ZenreTix.Data.SQL.Insert ins = S.NewInsert();

            // This changes the caller's record. For example, UrlId 0 becomes the next sequence
            // value, say 57, and the record keeps 57 even if the Insert is never run. A non-zero
            // id costs no sequence call.
            record.UrlId = record.UrlId != 0 ? record.UrlId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.UrlId, S.Parameter(record.UrlId));

            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
            ins.FieldValuePairs.Add(ti.ReservedId1, S.Parameter(record.ReservedId1));
            ins.FieldValuePairs.Add(ti.ReservedId2, S.Parameter(record.ReservedId2));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.UrlAddress, S.Parameter(record.UrlAddress));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// records is walked twice, once to count the unset ids and once to build the statements,
        /// so it must yield the same items in the same order both times.
        /// </summary>
        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<URLRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            CRM.Data.URLTableInfo ti = ZenreTix.Data.TablesInfo.GetURLTableInfo();
            int nbInserts = records.Count(r => r.UrlId == 0);
            // When no record needs an id, the sequence is not called. Otherwise the returned value
            // is used as the first of nbInserts consecutive ids. For example, ids 0, 12, 0 give
            // nbInserts 2; if 100 comes back, the records get 100, 12 and 101.
            int nextSequenceId = nbInserts <= 0 ? 0 : await Sequence.GetNextAsync(ti, nbInserts, cancellationToken);
            foreach (URLRecordData record in records)
            {
                // The post-increment hands out the current value and moves on to the next one, in
                // the order the records are enumerated.
                record.UrlId = record.UrlId == 0 ? nextSequenceId++ : record.UrlId;
                ZenreTix.Data.SQL.Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.UrlId, S.Parameter(record.UrlId));

                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
                ins.FieldValuePairs.Add(ti.ReservedId1, S.Parameter(record.ReservedId1));
                ins.FieldValuePairs.Add(ti.ReservedId2, S.Parameter(record.ReservedId2));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.UrlAddress, S.Parameter(record.UrlAddress));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Statements are produced lazily, and each id is written back only when that
                // record is reached. If enumeration stops early, later records keep UrlId 0 even
                // though their ids were reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies every column field for field. Unlike the insert methods, it assigns no id, so
        /// UrlId is whatever the row holds.
        /// </summary>
        public static URLRecordData ToRecordData(this CRM.Rows.URLRow row)
        {
            return new URLRecordData
            {
                UrlId = row.UrlId,
                ContactId = row.ContactId,
                PersonId = row.PersonId,
                ProjectId = row.ProjectId,
                ReservedId1 = row.ReservedId1,
                ReservedId2 = row.ReservedId2,
                Type = row.Type,
                Description = row.Description,
                UrlAddress = row.UrlAddress,
                Rank = row.Rank,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
