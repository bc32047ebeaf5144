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
    /// <para>Converts a QuickReply record into data.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class QuickReplyRecordDataExtensions
    {
        /// <summary>
        /// <para>Converts a query into an async list
        /// of objects for each <see cref="QuickReplyRecord"/>.</para>
        /// <para>This method is also <see cref="CreateSyncVersionAttribute">sync-enabled</see>, which you can use as:
        /// <code language="C#" >
        /// IEnumerable&lt;QuickReplyRecordData&gt; QuickReplyRecordDatas =
        ///     select.FromSelect();
        /// </code>
        /// </para>
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<QuickReplyRecordData> FromSelectAsync(
            this TargetedSelect<QuickReplyTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // The query requests every column of the table because FromRecord reads all ten
            // fields; rows are converted one by one as the sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select<TargetedDataRecord<QuickReplyTableInfo>, QuickReplyRecordData>(record => record.FromRecord());
        }

        /// <summary>
		/// <para>Converts a single <see cref="TargetedDataRecord{TTableInfo}"/>, into a
        /// data struct for a <see cref="QuickReplyRecord"/>. It is typically
        /// used as:
		/// <code language="C#">
		/// // select specific fields into e.g. a smaller QuickReplyRecordData:
        /// ds.Read(ActivityAdvisor.Columns.FromSmallSelect,
        ///     select => select
        ///         .WhereEqual(advisor.ActivityAdvisorId, 123),
		///     record => new ActivityAdvisorData {
        ///        ActivityAdvisorId = record.Reader[advisor.ActivityAdvisorId],
        ///        Name = record.Reader[advisor.Name],
        ///     } );
        /// </code></para>
        /// <para>Another way is:
        /// <code language="C#">
        /// // IEnumerable&lt;T&gt; must be converted to a list, as it is enumerated from inside ds.Read( ... ):
        /// var QuickReplyDatas = new List&lt;T&gt;();
        /// ds.Read(QuickReply.Columns.FromSearch, select => select,
        ///     record => QuickReplyDatas.Add(record.Reader[record.Table].FromRecord()));
        /// </code></para>
		/// <para>Note that this method is intentionally kept simple, and may not handle encrypted fields</para>
		/// </summary>
		public static QuickReplyRecordData FromRecord(this TargetedDataRecord<QuickReplyTableInfo> record)
        {
            QuickReplyTableInfo tableInfo = record.Table;
            // The casts fix the expected type of each column: int identifiers, short Rank and
            // UpdatedCount, DateTime stamps. The field types of QuickReplyRecordData and the
            // stored values must match them.
            return new QuickReplyRecordData
            {
                QuickReplyId = (int)record.Reader[tableInfo.QuickReplyId],
                AssociateId = (int)record.Reader[tableInfo.AssociateId],
                Name = (string)record.Reader[tableInfo.Name],
                HtmlBody = (string)record.Reader[tableInfo.HtmlBody],
                Rank = (short)record.Reader[tableInfo.Rank],
                Registered = (System.DateTime)record.Reader[tableInfo.Registered],
                RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[tableInfo.Updated],
                UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount]
            };
        }

        /// <summary>
        /// <para>
        /// Generates an <see cref="Insert">async SQL INSERT statement</see> 
        /// which persists <paramref name="record"/>'s data.
        /// insert.Execute() behaves differently if executed within an automatic transaction:</para>
        /// <para>Automatic transactions can be detected by checking the <see
        /// cref="DataSetBase.InAutomaticTransaction">DataSetBase.InAutomaticTransaction</see> flag.</para>
        /// <para><b>If an automatic transaction is
        /// in progress</b>, insert.Execute() will by default return an exception, as the INSERT
        /// is unsafe in an automatic transaction.</para>
        /// <para>To prevent an exception, and mark the transaction as <b>unsafe</b>,
        /// use <see cref="InExecutionModeExtensions.UnsafeExecuteAsync(Insert, CancellationToken)">insert.UnsafeExecuteAsync()</see></para>
        /// <para>To ask insert to return the affected ZenreTix entity identifier, 
        /// use <see cref="InExecutionModeExtensions.SaveIdAsync(Insert, CancellationToken)">insert.SaveIdAsync()</see></para>
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this QuickReplyRecordData record,
            CancellationToken cancellationToken = default)
        {
            // A single sequence value is taken per call; for many records ToInsertsAsync reserves
            // them in one request.
            QuickReplyTableInfo ti = TablesInfo.GetQuickReplyTableInfo();

            var ins = S.NewInsert();

            // Only zero means "no identifier yet"; a nonzero QuickReplyId is kept as is. The
            // record is changed in place, so the caller's object carries the assigned identifier
            // after this call.
            record.QuickReplyId = record.QuickReplyId != 0
                ? record.QuickReplyId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.QuickReplyId, S.Parameter(record.QuickReplyId));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.HtmlBody, S.Parameter(record.HtmlBody));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// <para>
        /// Generates an <see cref="Insert">async SQL INSERT statement</see> 
        /// which persists data in <see cref="QuickReplyRecordData"/>.
        /// insert.Execute() behaves differently if executed within an automatic transaction:</para>
        /// <para>Automatic transactions can be detected by checking the <see
        /// cref="DataSetBase.InAutomaticTransaction">DataSetBase.InAutomaticTransaction</see> flag.</para>
        /// <para><b>If an automatic transaction is
        /// in progress</b>, insert.Execute() will by default return an exception, as the INSERT
        /// is unsafe in an automatic transaction.</para>
        /// <para>To prevent an exception, and mark the transaction as <b>unsafe</b>,
        /// use <see cref="InExecutionModeExtensions.UnsafeExecuteAsync(Insert, CancellationToken)">insert.UnsafeExecuteAsync()</see></para>
        /// <para>To ask insert to return the affected ZenreTix entity identifier, 
        /// use <see cref="InExecutionModeExtensions.SaveIdAsync(Insert, CancellationToken)">insert.SaveIdAsync()</see></para>
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<QuickReplyRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // As an async iterator, nothing here runs, including the sequence reservation, until
            // the caller starts enumerating.
            QuickReplyTableInfo ti = TablesInfo.GetQuickReplyTableInfo();

            // Reserve one sequence number for each record that has no identifier yet
            int missingIds = records.Count(r => r.QuickReplyId == 0);
            // The returned value is taken as the first of missingIds consecutive identifiers. With
            // three records, one holding 50 and two holding 0, missingIds is 2; if 1000 comes
            // back, they get 1000 and 1001. When nothing is missing, nextId stays 0 and is never
            // used.
            int nextId = missingIds > 0
                ? await Sequence.GetNextAsync(ti, missingIds, cancellationToken)
                : 0;

            // records is enumerated twice, once to count and once here, so it must yield the same
            // objects in the same order both times, or the count and the assignments will not line
            // up.
            foreach (var record in records)
            {
                // Post-increment hands out the reserved block in enumeration order of the records
                // with no identifier.
                record.QuickReplyId = record.QuickReplyId != 0
                    ? record.QuickReplyId
                    : nextId++;

                // One INSERT per record; each is yielded as soon as it is built, with the
                // identifier already written back to the record.
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.QuickReplyId, S.Parameter(record.QuickReplyId));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.HtmlBody, S.Parameter(record.HtmlBody));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row field by field, identifier included; a row whose QuickReplyId is 0 will
        /// get a new sequence value when passed to ToInsertAsync.
        /// </summary>
        public static QuickReplyRecordData ToRecordData(this QuickReplyRow row)
        {
            return new QuickReplyRecordData(){
                QuickReplyId = row.QuickReplyId,
                AssociateId = row.AssociateId,
                Name = row.Name,
                HtmlBody = row.HtmlBody,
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
