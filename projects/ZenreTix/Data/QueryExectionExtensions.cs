using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Globalization;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Impl.IncSearch;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.Data;

/// <summary>
/// Extensions for <see cref="SqlCommand"/> that is here temporarily while the SqlCommand-class is being
/// extended with execution functions.
///
/// However, these methods are clearly bad design.  An SqlCommand should not implement execution
/// functions, since it is a distinct issue from building queries.
///
/// It means intertwining the business logic with the query building, which is a well-known bad design choice.
///
/// Long-term goal is to break them out from the core classes to their own class(es), and then probably
/// distribute them a bit to private/protected core business logic classes to keep it clean.
///
/// This class has mostly "away-code" in the sense that it is a place to look for query execution helpers
/// when it is used outside of QuadaDor.  For in-class use, consider simply calling the method on the object itself.
///
/// Synonyms of sorts are the "Query"/"QueryHandler" class-pairs, such as SoUserQuery vs SoUserHandler etc.
/// </summary>
/// <remarks>
/// This only has simple shorthands for some QueryExecutionHelper methods, but could be
/// extended to "direct to list", "direct to value", etc in the future.
/// </remarks>
public static class QueryExectionExtensions
{
    //
    // Async methods marked with CreateSyncVersion will have sync versions auto-generated
    // See SyncMethodGenerator for more info
    //
    /// <inheritdoc cref="QueryExecutionHelper.ExecuteReaderAsync"/>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<ISoDataRecord> ExecuteReaderAsync(this SqlCommand command, bool ignoreSentry = false, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        using QueryExecutionHelper qeh =
            await QueryExecutionHelper.ExecuteReaderAsync(command, ignoreSentry,
                        cancellationToken: cancellationToken).ConfigureAwait(false);

        // The same reader object is yielded for every row. A record is only valid until the
        // enumeration moves on, and the helper is disposed when enumeration ends or is abandoned.
        while (await qeh.Reader.ReadAsync(cancellationToken).ConfigureAwait(false))
            yield return qeh.Reader;
    }

    /// <inheritdoc cref="QueryExecutionHelper.ExecuteReader"/>
    public static IEnumerable<ISoDataRecord> ExecuteReader(this SqlCommand command, bool ignoreSentry = false)
    {
        using QueryExecutionHelper qeh = new(command, QueryExecutionHelper.ExecutionType.Reader, ignoreSentry);

        // As above, the reader itself is yielded, so values must be copied out before moving to
        // the next row.
        while (qeh.Reader.Read())
            yield return qeh.Reader;
    }

    // There are no options from QueryExecutionHelper for executescalar/executescalaronfirstrecord
    /// <inheritdoc cref="QueryExecutionHelper.ExecuteTypedScalarAsync{T}"/>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<T> ExecuteScalarAsync<T>(this SqlCommand command, CancellationToken cancellationToken = default)
    {
        // Uses the helper's default for ignoreSentry.
        return await QueryExecutionHelper.ExecuteTypedScalarAsync<T>(command, cancellationToken: cancellationToken).ConfigureAwait(false);
    }

    /// <inheritdoc cref="QueryExecutionHelper.ExecuteTypedScalarAsync{T}"/>
    public static async Task<T> ExecuteScalarAsync<T>(this SqlCommand command, bool ignoreSentry, CancellationToken cancellationToken = default)
    {
        // The ignoreSentry overload has no generated sync version.
        return await QueryExecutionHelper.ExecuteTypedScalarAsync<T>(command, ignoreSentry, cancellationToken: cancellationToken).ConfigureAwait(false);
    }

    /// <inheritdoc cref="QueryExecutionHelper.ExecuteTypedScalar{T}"/>
    public static T ExecuteScalar<T>(this SqlCommand command)
    {
        return QueryExecutionHelper.ExecuteTypedScalar<T>(command);
    }

    /// <inheritdoc cref="QueryExecutionHelper.ExecuteNonQueryAsync"/>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<int> ExecuteNonQueryAsync(this SqlCommand command, CancellationToken cancellationToken = default)
    {
        return await QueryExecutionHelper.ExecuteNonQueryAsync(command, cancellationToken: cancellationToken).ConfigureAwait(false);
    }

    /// <inheritdoc cref="QueryExecutionHelper.ExecuteNonQuery"/>
    public static int ExecuteNonQuery(this SqlCommand command)
    {
        return QueryExecutionHelper.ExecuteNonQuery(command);
    }

    //
    // non-execution helpers
    //

    /// <summary>
    /// Returns the field property of a field in the current row for the current user.
    /// </summary>
    /// <remarks>
    /// If the command is sentried, this will return the field property from the sentry.
    /// Otherwise it will return default property got from cache.
    /// </remarks>
    public static FieldProperty GetFieldPropertyRead(this QueryExecutionHelper qeh, FieldInfo field)
    {
        // The permission depends on the reader's current row, so call this only while a row is
        // positioned.
        return qeh.Reader.GetFieldPropertyRead(field);
    }

    //
    // Batched returns
    //

    /// <summary>
    /// Executes a command in batches, returning a lazy enumerator.
    /// </summary>
    /// <remarks>
    /// <para>This is a competitor to "take all and iterate over that", which uses more memory and is slower in certain situations.</para>
    /// <para>
    /// Each executed batch makes one query retun "less" data, but given a correct implementation, a "large" batch could ideally
    /// be able to cancel the query without too much performance penalty.  Issue is (and it must be verified and maybe supported better),
    /// that since we are actually executing multiple times, cancelling a "large" batch-query can leave the user in a situation where
    /// only part of the data has been read from the database, but the same query was cancelled before it was completed and therefore
    /// the next query continuing where the first left off is never executed.
    /// </para>
    /// <para>
    /// For this reason, it may be a good choice to process data in the same batch sizes that the query execution is using, so if you
    /// cancel a large query, you have actually handled everything so far, and can continue from there.</para>
    /// </remarks>
    public static async IAsyncEnumerable<ISoDataRecord> ExecuteBatchedReaderAsync(this SqlCommand command, bool ignoreSentry = false, int batchSize = 20000, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Each batch re-runs the query with an added restriction, which only makes sense for a
        // plain select.
        if (command.SqlType != SqlType.IsSelect)
            throw new ArgumentException($"BatchedReader can only be used for simple Select queries, not {command.SqlType}");

        var primaryTable =
                command.GetTableInfos().FirstOrDefault()
                    ?? throw new ArgumentException("BatchedReader requires at least one top-level ReturnField with a defined table");

        var select =
                command as PrivateSelect
                    ?? throw new ArgumentException($"BatchedReader requires a PrivateSelect derived command, not {command.GetType().Name}");

        // A right outer join can produce rows whose primary-table key is null, and those could not
        // be paged on.
        if (select.InternalJoinRestriction.OfType<RightOuterJoin>().Any())
            throw new ArgumentException("BatchedReader does not support Right Outer joins");

        var sortOrder = OrderBySortType.Ascending;
        // Without an OrderBy, paging falls back to the primary table's key in ascending order.
        FieldInfo sortField = primaryTable.PrimaryKeyField;

        // if we have an orderby field, we will use *that* for the paging - but it must be PrimaryKey or an int right now
        if (select.InternalOrderBy is not null && select.InternalOrderBy.Count > 0)
        {
            if (select.InternalOrderBy.Count > 1)
                throw new ArgumentException("BatchedReader only supports one single OrderBy field, that needs to be either PrimaryKey or another int field");

            // The argument is read through its enumerator because only the first element is needed
            // and Count is known to be exactly 1 here.
            var argumentEnumerator = select.InternalOrderBy.Argument.GetEnumerator();
            argumentEnumerator.MoveNext();
            var argument = argumentEnumerator.Current;

            if (argument is not FieldInfo field)
                throw new ArgumentException($"BatchedReader only supports one single OrderBy field, that needs to be either PrimaryKey or another int field, not {argument}");

            // Other field types cannot be compared against the int paging parameter.
            if (field.IsPrimaryKey || field.DataType == FieldDataType.Int || field.DataType == FieldDataType.UnsignedInt)
                sortOrder = select.InternalOrderBy.SortOrder[field];
            else
                throw new ArgumentException($"BatchedReader only supports one single OrderBy field, that needs to be either PrimaryKey or another int field; not {field}");

            sortField = field;
        }

        // Disallow aggregate queries - they would conflict with our paging-by-sort trick
        if (select.InternalReturnFields.OfType<Aggregation>().Any())
            throw new ArgumentException("BatchedReader does not support any Aggregation fields");

        // Each batch reads rows with the sort key >= (or <=) this value, so starting at the int
        // extreme makes the first batch unrestricted in practice.
        var lastProcessedId = sortOrder == OrderBySortType.Ascending ? int.MinValue : int.MaxValue;
        int nextBatchNumber = 0;
        OrderBy orderBy = new(sortField, sortOrder);
        bool moreBatches;

        do
        {
            // Only set when a batch is cut early. A batch that runs out of rows ends the loop,
            // even if it returned exactly batchSize rows.
            moreBatches = false;
            var count = 0;
            var nextBatch = ++nextBatchNumber;

            // Each batch works on a clone, so the caller's select never gets the added order,
            // return field or restriction, and restrictions do not pile up across batches.
            var primarySelect = select.CloneSelect();
            // The batch number is appended to the origin so each executed batch can be told apart.
            primarySelect.Origin = $"{select.Origin ?? "BatchedSelect"} batch {nextBatch}";
            // Paging needs a stable order on the sort field. Any ordering on the caller's select
            // is replaced by this single field.
            primarySelect.OrderBy = orderBy;

            // The sort key must be in the result so GetInt32 can read it to position the next
            // batch.
            primarySelect.ReturnFields.Add(sortField);

            if (sortOrder == OrderBySortType.Ascending)
                primarySelect.RestrictionAnd(sortField.GreaterThanOrEqual(S.Parameter(lastProcessedId)));
            else
                primarySelect.RestrictionAnd(sortField.LessThanOrEqual(S.Parameter(lastProcessedId)));

            using QueryExecutionHelper qeh = await
                QueryExecutionHelper.ExecuteReaderAsync(primarySelect, ignoreSentry, cancellationToken: cancellationToken).ConfigureAwait(false);

            // Disposing qeh at the end of each iteration closes this batch's reader before the
            // next batch's query runs.
            while (await qeh.Reader.ReadAsync(cancellationToken).ConfigureAwait(false))
            {
                count++;

                // The sort key is read as a 32-bit int, which is why only int-typed or primary-key
                // order fields are accepted.
                var thisRecordSortingValue = qeh.Reader.GetInt32(sortField);

                // The batch-cutting overshoots - we include all records up until the next value is bigger so we don't conflict with the paging-query
                if (count >= batchSize && thisRecordSortingValue != lastProcessedId)
                {
                    // The triggering row is not yielded here. The next batch's inclusive
                    // restriction on this key returns it again.
                    lastProcessedId = thisRecordSortingValue;
                    moreBatches = true;
                    break;
                }

                // With duplicate keys this stays the same, so the inclusive restriction still
                // covers every row not yet yielded.
                lastProcessedId = thisRecordSortingValue;
                yield return qeh.Reader;
            }

        } while (moreBatches);
    }
}
