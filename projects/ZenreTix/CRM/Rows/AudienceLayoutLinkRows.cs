using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Provides access rows from the ASF_AudienceLayoutLink table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AudienceLayoutLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index given here becomes this collection's _idx. CreateChild uses it to stamp its
        /// values into new rows, and a null index means plain rows.
        /// </summary>
        internal AudienceLayoutLinkRows(AudienceLayoutLinkRow.AudienceLayoutLinkRowIdxBase idx)
        : base(idx)
        {
        }

        /// <summary>
        /// Executes the delegate on each element of the AudienceLayoutLinkRows.
        /// </summary>
        /// <param name="whatToDo">The delegate to call for each element.</param>
        public void ForEach(Action<AudienceLayoutLinkRow> whatToDo)
        {
            // The delegate must not add or remove rows from this collection while the loop runs.
            foreach (AudienceLayoutLinkRow row in this._innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Finds the first element of the AudienceLayoutLinkRows matching conditions
        /// defined in the delegate.
        /// </summary>
        /// <param name="condition">Defines the conditions the elements are searched for.</param>
        /// <returns>The first element matching the conditions, or null if none is found.</returns>
        public AudienceLayoutLinkRow Find(Predicate<AudienceLayoutLinkRow> condition)
        {
            foreach (AudienceLayoutLinkRow row in this._innerList)
            {
                if (condition(row))
                    return row;
            }
            // Null also covers the empty collection, so callers must check before using the
            // result.
            return null;
        }

        /// <summary>
        /// Finds all elements of the AudienceLayoutLinkRows matching conditions
        /// defined in the delegate.
        /// 
        /// Note: Use this method with CAUTION! It may be a performance killer,
        /// especially for large collections of data.
        /// 
        /// In most cases it will pay off to do a search for the records you
        /// want instead of using this method.
        /// </summary>
        /// <param name="condition">Defines the conditions the elements are searched for.</param>
        /// <returns>An AudienceLayoutLinkRows containing the found elements.</returns>
        public AudienceLayoutLinkRows FindAll(Predicate<AudienceLayoutLinkRow> condition)
        {
            // The result is a fresh collection with no index, so rows added to it later are not
            // stamped with any index values. The rows themselves are shared with this collection,
            // not copied.
            AudienceLayoutLinkRows foundRows = AudienceLayoutLinkRows.CreateNew();

            foreach (AudienceLayoutLinkRow row in this._innerList)
            {
                if (condition(row))
                    foundRows.Add(row); 
            }
            return foundRows;
        }

        /// <summary>
        /// Creates a new empty AudienceLayoutLinkRows.
        /// </summary>
        /// <returns>The created AudienceLayoutLinkRows.</returns>
        public static AudienceLayoutLinkRows CreateNew()
        {
            // Creation goes through ClassFactory so a registered subclass can be substituted. The
            // cast fails if the registered type does not derive from AudienceLayoutLinkRows.
            return (AudienceLayoutLinkRows)ClassFactory.Create(typeof(AudienceLayoutLinkRows));
        }

        /// <summary>
        /// Runs the provided custom search, and returns the matching rows.
        /// </summary>
        /// <param name="query">The search to run</param>
        /// <param name="cancellationToken">Token used to signal async cancellation.</param>
        /// <returns>The AudienceLayoutLinkRows containing the result of the search.</returns>
        public static async Task<AudienceLayoutLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Whatever Restriction and OrderBy the query holds are used as they are. A null
            // Restriction is passed through unchanged.
            return await query.ToAudienceLayoutLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets rows from ASF_AudienceLayoutLink using the index "IdxAudienceLayoutId".
        /// </summary>
        /// <param name="cancellationToken">Token used to signal async cancellation.</param>
        /// <returns>The rows that have the same values for the fields involved in the index.</returns>
        public static async Task<AudienceLayoutLinkRows> GetFromIdxAudienceLayoutIdAsync(int audienceLayoutId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The index object also acts as the query, so its field values decide which rows are
            // loaded.
            return await new IdxAudienceLayoutId(audienceLayoutId).ToAudienceLayoutLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets rows from ASF_AudienceLayoutLink using the index "IdxTargetTable".
        /// This is a non unique index. There may be more than one row having the same values.
        /// </summary>
        /// <param name="cancellationToken">Token used to signal async cancellation.</param>
        /// <returns>The rows that have the same values for the fields involved in the index.</returns>
        public static async Task<AudienceLayoutLinkRows> GetFromIdxTargetTableAsync(short targetTable, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxTargetTable(targetTable).ToAudienceLayoutLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets rows from ASF_AudienceLayoutLink using the index "IdxTargetTableTargetRecord".
        /// This is a non unique index. There may be more than one row having the same values.
        /// </summary>
        /// <param name="cancellationToken">Token used to signal async cancellation.</param>
        /// <returns>The rows that have the same values for the fields involved in the index.</returns>
        public static async Task<AudienceLayoutLinkRows> GetFromIdxTargetTableTargetRecordAsync(short targetTable, int targetRecord, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxTargetTableTargetRecord(targetTable, targetRecord).ToAudienceLayoutLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates one or more new AudienceLayoutLinkRow objects based on the data in the reader.
        /// </summary>
        /// <param name="reader">The reader containing data to create an AudienceLayoutLinkRow from.</param>
        /// <param name="tableInfo">
        /// The table info needed to correctly interpret the data in the reader
        /// </param>
        /// <param name="cancellationToken">Token used to signal async cancellation.</param>
        /// <returns>The new AudienceLayoutLinkRows.</returns>
        public static async Task<AudienceLayoutLinkRows> GetFromReaderAsync(SoDataReader reader, AudienceLayoutLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            // An empty reader yields an empty collection, not null.
            AudienceLayoutLinkRows result = AudienceLayoutLinkRows.CreateNew();

            // The reader is consumed to the end here. Closing or disposing it is left to the
            // caller.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(AudienceLayoutLinkRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Indexer giving access to the specified element.
        /// </summary>
        public new AudienceLayoutLinkRow this[int index]
        {
            // Hides the base indexer to return the typed row. The cast throws if a row of another
            // type was put into _innerList by other means.
            get { return (AudienceLayoutLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds the specified element to the AudienceLayoutLinkRows.
        /// </summary>
        /// <param name="row">The element to add.</param>
        /// <returns>The index at which the value has been added.</returns>
        public int Add(AudienceLayoutLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows to the AudienceLayoutLinkRows.
        /// </summary>
        /// <param name="rows">The elements to add.</param>
        /// <returns>itself</returns>
        public AudienceLayoutLinkRows AddRange(IEnumerable<AudienceLayoutLinkRow> rows)
        {
            foreach (var row in rows)
                this.Add(row);
            return this;
        }

        /// <summary>
        /// Creates a new AudienceLayoutLinkRow and adds it to the end of the AudienceLayoutLinkRows.
        /// </summary>
        /// <returns>The created AudienceLayoutLinkRow.</returns>
        public AudienceLayoutLinkRow AddNew()
        {
            // CreateChild is used instead of ClassFactory directly so the new row gets this
            // collection's index values when it has one.
            AudienceLayoutLinkRow childRow = (AudienceLayoutLinkRow)CreateChild();
            this.Add(childRow);
            return childRow;
        }

        /// <summary>
        /// Removes the first occurrence of the specified AudienceLayoutLinkRow from the AudienceLayoutLinkRows.
        /// </summary>
        /// <param name="row">The AudienceLayoutLinkRow to remove.</param>
        public void Remove(AudienceLayoutLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new AudienceLayoutLinkRow.
        /// If the indexer is used, the new AudienceLayoutLinkRow will contain the current index values.
        /// </summary>
        /// <returns>The created AudienceLayoutLinkRow.</returns>
        protected override TableRowBase CreateChild()
        {
            AudienceLayoutLinkRow childRow = (AudienceLayoutLinkRow)ClassFactory.Create(typeof(AudienceLayoutLinkRow));

            if (this._idx != null)
            {
                // Sentries are detached while the index writes its values, so those assignments
                // count as initial values instead of tracked changes. They are reattached right
                // after. Keep this order.
                SentryCollection tempCollection = RemoveSentriesFrom(childRow);
                this._idx.UpdateRow(childRow);
                childRow.Sentries.Add(tempCollection);
            }

            return childRow;
        }

        /// <summary>
        /// Typesafe conversion from TableRows to an array
        /// </summary>
        public AudienceLayoutLinkRow[] ToArray()
        {
            // The typed array is a snapshot. Later Add or Remove calls on the collection do not
            // change it.
            return (AudienceLayoutLinkRow[])_innerList.ToArray(typeof(AudienceLayoutLinkRow));
        }

        /// <summary>
        /// Returns a string containing up to five of the rows
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            // The count always leads the text, so the total still shows when rows are cut off.
            result.AppendFormat("{0} :", this.Count);

            // At most five rows are printed so large result sets stay readable in logs and the
            // debugger. An ellipsis line marks the rest.
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (this.Count > 5)
            {
                result.AppendFormat("{0}...", Environment.NewLine);
            }

            return result.ToString();
        }

        /// <summary>
        /// Defines an index over AudienceLayoutLinkRows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AudienceLayoutLinkRowsIdx : AudienceLayoutLinkRow.AudienceLayoutLinkRowIdxBase
        {
            /// <summary>
            /// Default constructor.
            /// </summary>
            protected AudienceLayoutLinkRowsIdx()
            {
            }
        }

        /// <summary>
        /// Index based on the AudienceLayoutId field of the AudienceLayoutLinkRow class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxAudienceLayoutId : AudienceLayoutLinkRowsIdx
        {
            int _audienceLayoutId;

            /// <summary>
            /// Creates a new instance.
            /// </summary>
            public IdxAudienceLayoutId(int audienceLayoutId)
            {
                this._audienceLayoutId = audienceLayoutId;
            }

            /// <summary>
            /// Index for the AudienceLayoutId field.
            /// </summary>
            public int AudienceLayoutId
            {
                get { return this._audienceLayoutId; }
                set
                {
                    this._audienceLayoutId = value;
                    // Changing an index value raises OnIndexChanged so dependents can react. Rows
                    // created earlier keep the old value.
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates the specified row to contain the values of the index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                AudienceLayoutLinkRow row = (AudienceLayoutLinkRow)baseRow;

                // Only AudienceLayoutId is stamped. Every other field of a new row keeps its
                // default.
                row.AudienceLayoutId = this._audienceLayoutId;
            }

            /// <summary>
            /// The internal restriction for the index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value goes in as an SQL parameter, not literal text.
                    return TableInfo.AudienceLayoutId.Equal(S.Parameter(this._audienceLayoutId));
                }
            }
        }

        /// <summary>
        /// Index based on TargetTable.
        /// (non-unique index).
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTargetTable : AudienceLayoutLinkRowsIdx
        {
            short _targetTable;

            /// <summary>
            /// Creates a new instance.
            /// </summary>
            public IdxTargetTable(short targetTable)
            {
                this._targetTable = targetTable;
            }

            /// <summary>
            /// Index for the TargetTable field.
            /// </summary>
            public short TargetTable
            {
                get { return this._targetTable; }
                set
                {
                    this._targetTable = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates the specified row to contain the values of the index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                AudienceLayoutLinkRow row = (AudienceLayoutLinkRow)baseRow;

                row.TargetTable = this._targetTable;
            }

            /// <summary>
            /// The internal restriction for the index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The extra true flag matches the short TargetTable column, and the same flag
                    // is used in IdxTargetTableTargetRecord.
                    return TableInfo.TargetTable.Equal(S.Parameter(this._targetTable, true));
                }
            }
        }

        /// <summary>
        /// Index based on TargetTable and TargetRecord.
        /// (non-unique index).
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTargetTableTargetRecord : AudienceLayoutLinkRowsIdx
        {
            short _targetTable;
            int _targetRecord;

            /// <summary>
            /// Creates a new instance.
            /// </summary>
            public IdxTargetTableTargetRecord(short targetTable, int targetRecord)
            {
                this._targetTable = targetTable;
                this._targetRecord = targetRecord;
            }

            /// <summary>
            /// Index for the TargetTable field.
            /// </summary>
            public short TargetTable
            {
                get { return this._targetTable; }
                set
                {
                    this._targetTable = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Index for the TargetRecord field.
            /// </summary>
            public int TargetRecord
            {
                get { return this._targetRecord; }
                set
                {
                    this._targetRecord = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates the specified row to contain the values of the index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                AudienceLayoutLinkRow row = (AudienceLayoutLinkRow)baseRow;

                // Both index fields are set, so a row created through this index matches its
                // restriction on both columns.
                row.TargetTable = this._targetTable;
                row.TargetRecord = this._targetRecord;
            }

            /// <summary>
            /// The internal restriction for the index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The two columns are joined with AND, so only rows matching both the table
                    // and the record are returned.
                    return TableInfo.TargetTable.Equal(S.Parameter(this._targetTable, true))
                        .And(TableInfo.TargetRecord.Equal(S.Parameter(this._targetRecord)));
                }
            }
        }

        /// <summary>
        /// Represents a Custom Search request for AudienceLayoutLinkRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AudienceLayoutLinkRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// Default constructor.
            /// </summary>
            public CustomSearch()
                : base()
            {
                // An empty OrderBy is created up front so callers can add sort terms through the
                // getter without a null check. There is no setter for it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Dummy, not to be called.
            /// </summary>
            /// <param name="row"></param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// InnerRestriction of the search.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
                // called.
                get { return _restriction; }
            }

            /// <summary>
            /// Inner sort order of the search
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Restriction of the search.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Sorting of the search.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Short hand method for building complex Restrictions.<br></br>
            /// <code>query.RestrictionAnd(query.Table.Column1.Less(S.Parameter(5)));</code>
            /// is shorthand for
            /// <code>query.Restriction = query.Restriction.And(query.Table.Column1.Less(S.Parameter(5)));</code>
            /// </summary>
            /// <param name="rightHandSide">Right hand side argument of the AND operation,
            /// i.e. 'left AND right'.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call on an empty search uses its argument as the whole restriction, so
                // there is no extra term for AND to join.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Short hand method for building complex Restrictions.<br></br>
            /// <code>query.RestrictionOr(query.Table.Column1.Less(S.Parameter(5)));</code>
            /// is shorthand for
            /// <code>query.Restriction = query.Restriction.Or(query.Table.Column1.Less(S.Parameter(5)));</code>
            /// </summary>
            /// <param name="rightHandSide">Right hand side argument of the OR operation,
            /// i.e. 'left OR right'.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each call wraps the existing restriction in a new OR, so the calls combine in
                // order. A AND B followed by OR C gives (A AND B) OR C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
