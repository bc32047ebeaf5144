/*
 * Builds and runs a typed SELECT against one table-info type, using chained setters that change
 * this instance and return it. Each executer first appends its chosen return fields to the
 * inherited ReturnFields list; the fields are added, not replaced, on every call. It then runs the
 * query through QueryExecutionHelper and yields one TargetedDataRecord per reader row. Most
 * RecordsAsync overloads funnel into the one taking a Func that returns Argument[]. Those marked
 * CreateSyncVersion get generated synchronous twins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Data.SqlClient;
using ZenreTix.CentralServices.Database;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.Data.SQL
{
    public sealed partial class TargetedSelect<MainTableInfo> : Select where MainTableInfo : TableInfo
    {
        /// <summary>
        /// Field selectors passed to the query methods receive this table info.
        /// </summary>
        public MainTableInfo Table { get; private set; }
        /// <summary>
        /// Stays null unless SetExplicitConnection is called; it is handed to QueryExecutionHelper
        /// on every execution.
        /// </summary>
        public SoConnection ExplicitConnection { get; private set; }
        internal bool IgnoreSentry { get; set; }

        internal TargetedSelect()
        {
            // Looks up the table info registered for the type parameter.
            Table = TablesInfo.GetTableInfo<MainTableInfo>();
        }
        internal TargetedSelect(TableInfo targetTable)
        {
            // The as cast leaves Table null when targetTable is not a MainTableInfo.
            Table = targetTable as MainTableInfo;
        }

        /// <summary>
        /// Set flag to ignore the sentry in this query.
        /// </summary>
        /// <param name="ignoreSentry">True to ignore, false to not ignore.</param>
        public TargetedSelect<MainTableInfo> SetIgnoreSentry(bool ignoreSentry)
        {
            IgnoreSentry = ignoreSentry;
            return this;
        }

        /// <summary>
        /// Executer
        /// Will not execute selects without restrictions, use RecordsAsync() for that case.
        /// </summary>
        public async Task<int> CountAsync(CancellationToken cancellationToken = default)
        {
            // Throws only when there is no plain restriction and the join restrictions are null or
            // empty, so a single join restriction is enough to pass.
            if (Restriction == null && (JoinRestriction == null || !JoinRestriction.Any()))
            {
                throw new InvalidOperationException("Not allowed to run Count() operation on table without restrictions!");
            }

            // Counts the primary key and reads column 0 of the first row as an Int32. If the
            // reader returns no rows, FirstOrDefaultAsync yields 0.
            return await RecordsAsync(r => S.FieldExpression.Count(r.PrimaryKeyField), cancellationToken)
            .Select(r => r.Reader.GetInt32(0))
            .FirstOrDefaultAsync(cancellationToken)
            .ConfigureAwait(false);
        }

        /// <summary>
        /// Create records that are read
        /// </summary>
        public IEnumerable<TargetedDataRecord<MainTableInfo>> Records(Func<MainTableInfo, Argument[]> getReturnField)
        {
            // This is an iterator, so neither this AddRange nor the query runs until enumeration
            // starts. The helper is disposed when the loop ends or the enumerator is disposed
            // early.
            ReturnFields.AddRange(getReturnField(Table));
            using var qeh = new QueryExecutionHelper(this, QueryExecutionHelper.ExecutionType.Reader, IgnoreSentry, ExplicitConnection);
            {
                while (qeh.Reader.Read())
                {
                    // Each record is built from the live reader positioned on the current row.
                    yield return new TargetedDataRecord<MainTableInfo>(qeh.Reader, Table);
                }
            }
        }

        public async IAsyncEnumerable<TargetedDataRecord<MainTableInfo>> RecordsAsync(Func<MainTableInfo, Argument[]> getReturnField, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Like the synchronous version, this runs lazily on the first MoveNextAsync. The token
            // cancels both opening the reader and each ReadAsync.
            ReturnFields.AddRange(getReturnField(Table));

            TargetedDataRecord<MainTableInfo> record = null;
            using (var qeh = await QueryExecutionHelper.ExecuteReaderAsync(this, IgnoreSentry, false, ExplicitConnection, cancellationToken).ConfigureAwait(false))
            {
                while (await qeh.Reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                {
                    record = new TargetedDataRecord<MainTableInfo>(qeh.Reader, Table);
                    yield return record;
                }
            }
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async IAsyncEnumerable<TargetedDataRecord<MainTableInfo>> RecordsAsync([EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Adds no fields of its own, so only the fields already in ReturnFields are selected.
            await foreach (var record in RecordsAsync(t => Array.Empty<Argument>(), cancellationToken).ConfigureAwait(false))
            {
                yield return record;
            }
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async IAsyncEnumerable<TargetedDataRecord<MainTableInfo>> RecordsAsync(Func<MainTableInfo, Argument> getReturnField, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Wraps the single selected argument in a one-element array. The selector is called
            // with Table, not with the lambda's parameter.
            await foreach (var record in RecordsAsync(t => new Argument[] { getReturnField(Table) }, cancellationToken).ConfigureAwait(false))
            {
                yield return record;
            }
        }

        public async IAsyncEnumerable<TargetedDataRecord<MainTableInfo>> RecordsAsync(params Argument[] returnArguments)
        {
            // The parameterless-token form passes CancellationToken.None, so this enumeration can
            // only be cancelled through WithCancellation on the caller's side.
            await foreach (var record in RecordsAsync(CancellationToken.None, returnArguments).ConfigureAwait(false))
            {
                yield return record;
            }
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async IAsyncEnumerable<TargetedDataRecord<MainTableInfo>> RecordsAsync([EnumeratorCancellation] CancellationToken cancellationToken, params Argument[] returnArguments)
        {
            // The lambda ignores the table and returns the params array as given; an empty call
            // adds no fields.
            await foreach (var record in RecordsAsync(t => returnArguments, cancellationToken).ConfigureAwait(false))
            {
                yield return record;
            }
        }

        /// <summary>
        /// Execute Scalar expression
        /// </summary>
        public async Task<ReturnType> ExecuteScalarAsync<ReturnType>(Func<MainTableInfo, FieldInfo> getReturnField, CancellationToken cancellationToken = default)
        {
            var fieldInfo = getReturnField(Table);
            // Adds exactly one field before delegating to the base select's scalar execution.
            ReturnFields.Add(fieldInfo);
            return await this.ExecuteScalarAsync<ReturnType>(cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Execute Scalar expression, as <see cref="ExecuteScalarAsync{ReturnType}(Func{MainTableInfo, FieldInfo}, CancellationToken)"/> does
        /// </summary>
        public ReturnType ExecuteScalar<ReturnType>(Func<MainTableInfo, FieldInfo> getReturnField)
        {
            // Blocks on the async version. GetResult rethrows the original exception rather than
            // an AggregateException.
            return ExecuteScalarAsync<ReturnType>(getReturnField).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Set OrderBy expression for records
        /// </summary>
        public TargetedSelect<MainTableInfo> SetOrderBy(Func<MainTableInfo, OrderBy> getOrderBy)
        {
            // Appends after any existing entries, so the order of these calls sets the order of
            // the sort keys.
            OrderBy.Add(getOrderBy(Table));
            return this;
        }
        /// <summary>
        /// Set OrderBy expression for records
        /// </summary>
        public TargetedSelect<MainTableInfo> SetOrderBy(Func<MainTableInfo, FieldInfo> getOrderBy)
        {
            // Wraps the selected field in a new OrderBy built from that field alone.
            OrderBy.Add(new OrderBy((getOrderBy(Table))));
            return this;
        }
        /// <summary>
        /// Set OrderBy expression for records
        /// </summary>
        public TargetedSelect<MainTableInfo> SetOrderBy(Func<MainTableInfo, OrderBy[]> getOrderBys)
        {
            // Appends the array's entries in the order they are returned.
            foreach (var orderBy in getOrderBys(Table))
            {
                OrderBy.Add(orderBy);
            }
            return this;
        }
        /// <summary>
        /// Is distinct records returned
        /// </summary>
        public TargetedSelect<MainTableInfo> SetIsDistinct(bool isDistinct)
        {
            IsDistinct = isDistinct;
            return this;
        }
        /// <summary>
        /// Set the origin text for this query
        /// </summary>
        public TargetedSelect<MainTableInfo> SetOriginText(string origin)
        {
            Origin = origin;
            return this;
        }

        /// <summary>
        /// Explicit SoConnection to be used for this flow
        /// </summary>
        public TargetedSelect<MainTableInfo> SetExplicitConnection(SoConnection explicitConnection)
        {
            // Lets the caller pass a specific SoConnection for this query; without it the helper
            // receives null.
            ExplicitConnection = explicitConnection;
            return this;
        }
    }
}
