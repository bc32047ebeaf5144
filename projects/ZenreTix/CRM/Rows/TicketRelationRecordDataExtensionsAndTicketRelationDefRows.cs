namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;
    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// Extension methods for TicketRelationRecordData to handle retrieval from database as well
    /// as insertion and updating of records.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class TicketRelationRecordDataExtensions
    {
        /// <summary>
        /// Converts an asynchronous TargetedSelect into IAsyncEnumerable of TicketRelationRecordData records
        /// </summary>
        /// <param name="select">Select constructed to return TicketRelation registry records.</param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<TicketRelationRecordData> FromSelectAsync(
            this TargetedSelect<TicketRelationTableInfo> select,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = select.Table;
            // Only the columns in ti.All are requested, which are the columns FromRecord reads by
            // field.
            await foreach (var record in select.RecordsAsync(cancellationToken, ti.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Converts a database record to a TicketRelation
        /// <para>Implements TicketRelationRecordData.FromRecord</para>
        /// </summary>
        /// <param name="record">A DataRecord carrying all fields of a TicketRelation</param>
        /// <returns>A TicketRelationRecordData struct that may be used with TicketRelationRows.FromStruct()</returns>
        public static TicketRelationRecordData FromRecord(this TargetedDataRecord<TicketRelationTableInfo> record)
        {
            // Each column is cast directly to its field type, so a column that comes back with
            // another type or as a database null makes the cast throw.
            var t = record.Table;
            return new TicketRelationRecordData
            {
                TicketRelationId = (int)record.Reader[t.TicketRelationId],
                SourceTicketId = (int)record.Reader[t.SourceTicketId],
                DestinationTicketId = (int)record.Reader[t.DestinationTicketId],
                TicketRelationDefId = (int)record.Reader[t.TicketRelationDefId],
                Comment = (string)record.Reader[t.Comment],
                Registered = (DateTime)record.Reader[t.Registered],
                RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[t.Updated],
                UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[t.UpdatedCount],
            };
        }

        /// <summary>
        /// Convert a struct to a TicketRelation Insert IStatement
        /// </summary>
        /// <param name="record">The struct to convert</param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>A TicketRelation Insert IStatement</returns>
        public static async Task<Insert> ToInsertAsync(
            this TicketRelationRecordData record,
            CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTicketRelationTableInfo();
            var ins = S.NewInsert();

            // An id of 0 means the record has no id yet, so one is reserved from the sequence; any
            // other value is written as given.
            record.TicketRelationId = record.TicketRelationId == 0
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.TicketRelationId;

            // The field list here must match the one in ToInsertsAsync and the columns read in
            // FromRecord.
            ins.FieldValuePairs.Add(ti.TicketRelationId, S.Parameter(record.TicketRelationId));
            ins.FieldValuePairs.Add(ti.SourceTicketId, S.Parameter(record.SourceTicketId));
            ins.FieldValuePairs.Add(ti.DestinationTicketId, S.Parameter(record.DestinationTicketId));
            ins.FieldValuePairs.Add(ti.TicketRelationDefId, S.Parameter(record.TicketRelationDefId));
            ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is the only field whose parameter is created with the extra true
            // argument; the same holds in ToInsertsAsync, so keep the two field lists in step.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Convert a sequence of records to a corresponding Insert sequence.
        /// The sequence may contain records without an id, in which case a range of sequence Ids are reserved
        /// at a time. The method returns an IAsyncEnumerable, which is useful to filter the returned inserts
        /// e.g. before use in a Batch.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<TicketRelationRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTicketRelationTableInfo();

            // Only records whose id is 0 need a fresh id, so exactly that many are reserved in one
            // call. With 5 records of which 2 have id 0, a block of 2 is requested and the other 3
            // keep their own ids.
            var no_ids_count = records.Count(r => r.TicketRelationId == 0);
            // When no record lacks an id the sequence is not touched at all and next_id stays 0
            // and unused.
            var next_id = no_ids_count > 0
                ? await Sequence.GetNextAsync(ti, no_ids_count, cancellationToken)
                : 0;

            // The records sequence is enumerated a second time here, so it must yield the same
            // records in the same order as during the count above, or the reserved block will not
            // match.
            foreach (var record in records)
            {
                // Ids are handed out from the reserved block in enumeration order: if the block
                // starts at 100, the first id-less record gets 100 and the next 101. A record that
                // already has a non-zero id is left as it is.
                record.TicketRelationId = record.TicketRelationId == 0
                    ? next_id++
                    : record.TicketRelationId;

                // A new Insert is built for each record, so every yielded statement is independent
                // of the others.
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TicketRelationId, S.Parameter(record.TicketRelationId));
                ins.FieldValuePairs.Add(ti.SourceTicketId, S.Parameter(record.SourceTicketId));
                ins.FieldValuePairs.Add(ti.DestinationTicketId, S.Parameter(record.DestinationTicketId));
                ins.FieldValuePairs.Add(ti.TicketRelationDefId, S.Parameter(record.TicketRelationDefId));
                ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are produced lazily, one per record, so a caller may filter or stop
                // early; the ids have already been reserved before the first insert is yielded.
                yield return ins;
            }
        }

        /// <summary>
        /// Convert a TicketRelationRow to TicketRelationRecordData for use when inserting and updating TicketRelation records
        /// </summary>
        /// <param name="row">The row to convert</param>
        /// <returns>A TicketRelationRecordData</returns>
        public static TicketRelationRecordData ToRecordData(this TicketRelationRow row)
        {
            return new TicketRelationRecordData
            {
                TicketRelationId = row.TicketRelationId,
                SourceTicketId = row.SourceTicketId,
                DestinationTicketId = row.DestinationTicketId,
                TicketRelationDefId = row.TicketRelationDefId,
                Comment = row.Comment,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Converts a TargetedSelect into IEnumerable of TicketRelationRecordData records
        /// </summary>
        /// <param name="select">Select constructed to return TicketRelation registry records.</param>
        public static IEnumerable<TicketRelationRecordData> FromSelect(this TargetedSelect<TicketRelationTableInfo> select)
        {
            var ti = select.Table;
            // Records are converted lazily as the result is enumerated.
            return select.Records(ti.All).Select(record => record.FromRecord());
        }
    }
    #region TicketRelationDefRows

    /// <summary>
    /// Represents rows in table TicketRelationDef
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TicketRelationDefRows : TableRowsBase
    {
        internal TicketRelationDefRows(TicketRelationDefRow.TicketRelationDefRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Applies an action to all rows in the collection
        /// </summary>
        /// <param name="whatToDo">Delegate that may read or mutate the row.</param>
        public void ForEach(Action<TicketRelationDefRow> whatToDo)
        {
            // The delegate may change the rows but must not add to or remove from this collection
            // while the loop runs.
            foreach (TicketRelationDefRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Finds the first TicketRelationDefRow that matches the predicate delegate
        /// </summary>
        /// <param name="condition">Predicate delegate to match tables against</param>
        /// <returns>Returns first occurrence if found, otherwise null</returns>
        public TicketRelationDefRow Find(Predicate<TicketRelationDefRow> condition)
        {
            // Rows are tested in collection order and the search stops at the first match.
            foreach (TicketRelationDefRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// Find all rows that match a given condition
        /// </summary>
        /// <param name="condition">Predicate delegate to match tables against</param>
        /// <returns>Returns a TicketRelationDefRows collection with all hits</returns>
        public TicketRelationDefRows FindAll(Predicate<TicketRelationDefRow> condition)
        {
            // The result is a new collection that shares the matching row objects, so changing a
            // row found here also changes it in this collection.
            var result = CreateNew();
            foreach (TicketRelationDefRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }

            return result;
        }

        /// <summary>
        /// Creates a new instance of TicketRelationDefRows
        /// <para>Implements TicketRelationDefRows.CreateNew</para>
        /// </summary>
        /// <returns>The new instance</returns>
        public static TicketRelationDefRows CreateNew()
        {
            // Instances come from ClassFactory so that a registered subtype can be created in
            // place of this class.
            return (TicketRelationDefRows)ClassFactory.Create(typeof(TicketRelationDefRows));
        }

        /// <summary>
        /// Finds rows based on a set of custom search parameters
        /// </summary>
        /// <param name="query">Custom search instance created by calling new CRMEntities().TicketRelationDef.CustomSearch() </param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>A collection with all hits</returns>
        public static async Task<TicketRelationDefRows> GetFromCustomSearchAsync(
            CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            return await query.ToTicketRelationDefRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Converts a DataReader into a TicketRelationDefRows collection
        /// <para>Implements TicketRelationDefRows.FromReader</para>
        /// </summary>
        /// <param name="reader">A DataReader that has just been given a command to execute</param>
        /// <param name="tableInfo">Carries the result fields that we want to read from the reader</param>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>A TicketRelationDefRows collection</returns>
        public static async Task<TicketRelationDefRows> GetFromReaderAsync(
            SoDataReader reader,
            TicketRelationDefTableInfo tableInfo,
            CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Every remaining row in the reader is read, each through
            // TicketRelationDefRow.GetFromReader with the same table info.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(TicketRelationDefRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>
        /// Returns the row on the given position
        /// </summary>
        /// <param name="index">index in the inner list</param>
        /// <returns>The row</returns>
        public new TicketRelationDefRow this[int index]
        {
            get { return (TicketRelationDefRow)_innerList[index]; }
        }

        /// <summary>
        /// Add a TicketRelationDefRow to the collection
        /// </summary>
        /// <param name="row">TicketRelationDefRow to add</param>
        /// <returns>Index of row in the collection</returns>
        public int Add(TicketRelationDefRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add an enumerable of rows
        /// </summary>
        /// <param name="rows">Rows to add</param>
        /// <returns>The collection that AddRange was invoked on to support chaining and/or changing return type of AddRange</returns>
        public TicketRelationDefRows AddRange(IEnumerable<TicketRelationDefRow> rows)
        {
            foreach (TicketRelationDefRow row in rows)
            {
                // Rows are added one by one in the order the enumerable gives them.
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// Create a new TicketRelationDefRow and initialize it with data from registry
        /// </summary>
        public TicketRelationDefRow AddNew()
        {
            // CreateChild fills the row from the index before it is added, so the caller gets a
            // row that is already in the collection.
            TicketRelationDefRow row = (TicketRelationDefRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a given row from the collection
        /// </summary>
        /// <param name="row">Row to remove</param>
        public new void Remove(TicketRelationDefRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Returns a new TicketRelationDefRow
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var row = (TicketRelationDefRow)ClassFactory.Create(typeof(TicketRelationDefRow));
            // Without an index the new row is returned as the factory made it.
            if (_idx != null)
            {
                // The row's sentries are taken off while the index fills it and put back
                // afterwards, so filling the row does not pass through them.
                var sentryCollection = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentryCollection);
            }

            return row;
        }

        /// <summary>
        /// Converts the contents of the collection to an array of TicketRelationDefRows
        /// </summary>
        /// <returns>The array</returns>
        public TicketRelationDefRow[] ToArray()
        {
            // The inner list is copied into a new typed array, so later changes to the collection
            // do not show in the array.
            return (TicketRelationDefRow[])_innerList.ToArray(typeof(TicketRelationDefRow));
        }

        /// <summary>
        /// Debug
        /// </summary>
        /// <returns>string representation</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most the first 5 rows are listed; with 8 rows the output is the count 8, five
            // rows and a closing "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Indexes for retrieving TicketRelationDefRows from registry
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TicketRelationDefRowsIdx : TicketRelationDefRow.TicketRelationDefRowIdxBase
        {
            /// <summary/>
            protected TicketRelationDefRowsIdx()
            {
            }
        }

        /// <summary>
        /// Represents a user defined custom search for TicketRelationDef rows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketRelationDefRows.TicketRelationDefRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructs an instance of CustomSearch
            /// </summary>
            public CustomSearch()
            {
                // The ordering object is created once here and the OrderBy property has no setter,
                // so callers add orderings to this instance rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates TicketRelationDef row
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary> implements IdxBase's InnerRestriction </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            /// <summary> implements IdxBase's InnerOrderBy </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// set restriction
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Setting the restriction replaces any restriction built by RestrictionAnd or
                // RestrictionOr, and null clears it.
                set { _restriction = value; }
            }

            /// <summary>
            /// Get ordering specification, use it to add ordering on columns to the result set
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Add another restriction using and
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction; later ones are
                // combined with it.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps everything collected so far, so calling RestrictionAnd with A
                // and then RestrictionOr with B gives (A and B) or B's parent form (A and B) or B,
                // evaluated left to right.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Add another restriction using or
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction, in the same way as
                // RestrictionAnd.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
    #endregion  // TicketRelationDefRows
}
