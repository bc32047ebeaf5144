using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;



namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This class is a collection of rows and should be handled as a regular collection.
    /// Indexes are used to load data.
    /// Basically, this class is a collection and a domain definition.
    /// This class is designed to populate collections through data reading.
    /// The recommended way to work with BoardViewSettingsRows is to get it filled up using <see cref="BoardViewSettingsRow"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class BoardViewSettingsRows : TableRowsBase
    {
        /// <summary>
        /// Base type for every way of loading this collection. A derived index supplies the WHERE
        /// restriction and stamps its key values onto new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class BoardViewSettingsRowsIdx : BoardViewSettingsRow.BoardViewSettingsRowIdxBase
        {
            protected BoardViewSettingsRowsIdx(){}

        }

        /// <summary>
        /// Indexer properties list
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSelectionId : BoardViewSettingsRowsIdx
        {
            private int _selectionId;
            public IdxSelectionId(int selectionId)
            {
                _selectionId = selectionId;
            }
            /// <summary>
            /// Gets/ sets the indexer properties list
            /// </summary>
            public int SelectionId
            {
                get { return _selectionId; }
                // Changing a key value raises OnIndexChanged, so anything built from the previous
                // key can react. The field is not updated silently.
                set { _selectionId = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Rows created through AddNew on a collection loaded by this index get the same
            /// SelectionId. That keeps them inside the index's selection.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (BoardViewSettingsRow)baseRow;
                row.SelectionId = _selectionId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.SelectionId.Equal(S.Parameter(_selectionId)); }
            }
        }

        /// <summary>
        /// Indexer properties list
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSelectionIdAssociateId : BoardViewSettingsRowsIdx
        {
            private int _selectionId;
            private int _associateId;
            public IdxSelectionIdAssociateId(int selectionId, int associateId)
            {
                _selectionId = selectionId;
                _associateId = associateId;
            }
            /// <summary>
            /// Gets/ sets the indexer properties list
            /// </summary>
            public int SelectionId
            {
                get { return _selectionId; }
                set { _selectionId = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Gets/ sets the indexer properties list
            /// </summary>
            public int AssociateId
            {
                get { return _associateId; }
                set { _associateId = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Copies both key values onto new rows, so the rows match the restriction this index
            /// loads by.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (BoardViewSettingsRow)baseRow;
                row.SelectionId = _selectionId;
                row.AssociateId = _associateId;
            }

            protected override Restriction InnerRestriction
            {
                // Both conditions are joined with And. Only rows that match the selection and the
                // associate are loaded.
                get { return TableInfo.SelectionId.Equal(S.Parameter(_selectionId)).And(TableInfo.AssociateId.Equal(S.Parameter(_associateId))); }
            }
        }

        /// <summary>
        /// Indexer properties list
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSelectionIdAssociateIdEntityType : BoardViewSettingsRowsIdx
        {
            private int _selectionId;
            private int _associateId;
            private BoardViewEntityType _entityType;
            public IdxSelectionIdAssociateIdEntityType(int selectionId, int associateId, BoardViewEntityType entityType)
            {
                _selectionId = selectionId;
                _associateId = associateId;
                _entityType = entityType;
            }
            /// <summary>
            /// Gets/ sets the indexer properties list
            /// </summary>
            public int SelectionId
            {
                get { return _selectionId; }
                set { _selectionId = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Gets/ sets the indexer properties list
            /// </summary>
            public int AssociateId
            {
                get { return _associateId; }
                set { _associateId = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Gets/ sets the indexer properties list
            /// </summary>
            public BoardViewEntityType EntityType
            {
                get { return _entityType; }
                set { _entityType = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Stamps all three key values onto new rows, mirroring the three-way And restriction
            /// below.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (BoardViewSettingsRow)baseRow;
                row.SelectionId = _selectionId;
                row.AssociateId = _associateId;
                row.EntityType = _entityType;
            }

            protected override Restriction InnerRestriction
            {
                // EntityType is passed as the enum value, so the column is compared with that
                // value's numeric form.
                get { return TableInfo.SelectionId.Equal(S.Parameter(_selectionId)).And(TableInfo.AssociateId.Equal(S.Parameter(_associateId))).And(TableInfo.EntityType.Equal(S.Parameter(_entityType))); }
            }
        }

        /// <summary>
        /// Indexer properties list
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : BoardViewSettingsRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                // The ordering starts from the table's own select, so callers add sort terms to
                // OrderBy instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// A custom search has no fixed key, so new rows are left as created.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
                // called.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores the right-hand side. Later calls join it with And to
            /// whatever has been built so far.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Restrictions are joined in call order with no grouping. Mixing And and Or calls
            /// gives left-to-right nesting, for example (a And b) Or c.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
        /// <summary>
        /// Constructor not to be used by clients.
        /// </summary>
        internal BoardViewSettingsRows(BoardViewSettingsRow.BoardViewSettingsRowIdxBase idx) : base(idx)
        {
        }
        /// <summary>
        /// Calls whatToDo delegate on each element in this collection
        /// The way to call it from CRMscript: Rows.ForEach(value => value.Xxx = newValue);
        /// </summary>
        public void ForEach(Action<BoardViewSettingsRow> whatToDo)
        {
            foreach (BoardViewSettingsRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Searches the CachedRowsList with a predicate and return the first row matching the condition
        /// </summary>
        public BoardViewSettingsRow Find(Predicate<BoardViewSettingsRow> condition)
        {
            foreach (BoardViewSettingsRow row in _innerList)
            {
                if (condition(row)) return row;
            }
            // Returns null when no row matches, including when the collection is empty.
            return null;
        }

        /// <summary>
        /// Searches the CachedRowsList with a predicate and return all rows matching the condition
        /// </summary>
        public BoardViewSettingsRows FindAll(Predicate<BoardViewSettingsRow> condition)
        {
            // The result is a new, unindexed collection that shares the same row objects. Edits
            // made through it show up in this one.
            BoardViewSettingsRows rows = CreateNew();
            foreach (BoardViewSettingsRow row in _innerList)
            {
                if (condition(row)) rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Creates a new instance of <see cref="BoardViewSettingsRows"/>.
        /// </summary>
        public static BoardViewSettingsRows CreateNew()
        {
            return (BoardViewSettingsRows)ClassFactory.Create(typeof(BoardViewSettingsRows));
        }

        /// <summary>
        /// Customized search
        /// </summary>
        public static async Task<BoardViewSettingsRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            var rows = await query.ToBoardViewSettingsRowsAsync(cancellationToken);
            return rows;
        }

        /// <summary>
        /// public method to populate with the correct index.
        /// </summary>
        public static async Task<BoardViewSettingsRows> GetFromIdxSelectionIdAsync(int selectionId, CancellationToken cancellationToken = default)
        {
            var rows = await new IdxSelectionId(selectionId).ToBoardViewSettingsRowsAsync(cancellationToken);
            return rows;
        }



        /// <summary>
        /// public method to populate with the correct index.
        /// </summary>
        public static async Task<BoardViewSettingsRows> GetFromIdxSelectionIdAssociateIdAsync(int selectionId, int associateId, CancellationToken cancellationToken = default)
        {
            var rows = await new IdxSelectionIdAssociateId(selectionId, associateId).ToBoardViewSettingsRowsAsync(cancellationToken);
            return rows;
        }



        /// <summary>
        /// public method to populate with the correct index.
        /// </summary>
        public static async Task<BoardViewSettingsRows> GetFromIdxSelectionIdAssociateIdEntityTypeAsync(int selectionId, int associateId, BoardViewEntityType entityType, CancellationToken cancellationToken = default)
        {
            var rows = await new IdxSelectionIdAssociateIdEntityType(selectionId, associateId, entityType).ToBoardViewSettingsRowsAsync(cancellationToken);
            return rows;
        }


        /// <summary>
        /// A simple factory to create this instance from a reader. It might save a few lines for you. The following pattern is often the case; a loop with BoardViewSettingsRow.GetFromReader:
        /// <code>
        ///        BoardViewSettingsRows rows = BoardViewSettingsRows.CreateNew();
        ///        while (await reader.ReadAsync())
        ///            rows.Add(BoardViewSettingsRow.GetFromReader(reader));
        /// </code>
        /// </summary>
        public static async Task<BoardViewSettingsRows> GetFromReaderAsync(SoDataReader reader, BoardViewSettingsTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            BoardViewSettingsRows result = CreateNew();
            // Reads until the reader is exhausted. An empty result gives an empty collection,
            // never null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(BoardViewSettingsRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Returns the Element at the given position
        /// </summary>
        public new BoardViewSettingsRow this[int index] { get { return (BoardViewSettingsRow)_innerList[index]; } }

        /// <summary>
        /// Adds a new row to the collection
        /// Does not add to the database - please use row.Update();
        /// </summary>
        public new int Add(BoardViewSettingsRow row)
        {
            // Only changes the in-memory list. Nothing is written to the database.
            return base.Add(row);
        }

        /// <summary>
        /// Adds all items in a data structure to this collection
        /// </summary>
        public BoardViewSettingsRows AddRange(IEnumerable<BoardViewSettingsRow> rows)
        {
            // Adds each row one at a time through the base Add. Duplicates are not filtered out.
            foreach (BoardViewSettingsRow row in rows) base.Add(row);
            return this;
        }


        /// <summary>
        /// Adds a new row to the collection
        /// Does not add to the database - please use row.Update();
        /// </summary>
        public BoardViewSettingsRow AddNew()
        {
            // CreateChild applies this collection's index keys, so the new row already belongs to
            // the loaded index.
            var n = (BoardViewSettingsRow)CreateChild();
            base.Add(n);
            return n;
        }

        /// <summary>
        /// Removes a row from the collection.
        /// Please check DataRow.Status = RowStatus.Visible when this collection is
        /// populated by a direct SQL query. Everything is removed, and everything must be
        /// accounted for.
        /// </summary>
        public void Remove(BoardViewSettingsRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// This method creates a row with the correct column index (generated for SoCrmSql101SP).
        /// This should not be used by applications unless the column index schema is well known:
        /// <code>
        ///        row = (BoardViewSettingsRow) table.CreateChild();
        ///        row.SetIndexes(firstColumn, secondColumn, thirdColumn);
        ///        rowsAndColumns.Add(row);
        /// </code>
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var row = (BoardViewSettingsRow)ClassFactory.Create(typeof(BoardViewSettingsRow));

            // Collections built without an index, such as through CreateNew, leave new rows
            // unstamped.
            if (_idx != null)
            {
                // Sentries are taken off before the key fields are written and then put back. That
                // way setting the keys is not checked against the row's sentries.
                SentryCollection  sc = RemoveSentriesFrom (row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sc);
            }
            return row;
        }
        /// <summary>
        /// Creates an array based on the content of the collection.
        /// </summary>
        public BoardViewSettingsRow[] ToArray()
        {
            return (BoardViewSettingsRow[])_innerList.ToArray(typeof(BoardViewSettingsRow));
        }
        /// <summary>
        /// A convenience method that makes the debugging output look better
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} :", Count);
            // At most the first five rows are listed. For example, 8 rows print the count, five
            // rows and a trailing "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                builder.AppendFormat("{0}...", Environment.NewLine);
            }
            return builder.ToString();
        }
    }
}
