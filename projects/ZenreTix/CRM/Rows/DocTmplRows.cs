namespace ZenreTix.CRM.Rows {
	using Data = ZenreTix.Data;
    using ZenreTix.Data;
    using ZenreTix.Factory;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
#line default
    #line hidden

    /// <summary>
    /// Provides an un-typed, but serializable collection of <see cref="DocTmplRow"/> objects.
    /// </summary>
    /// <example>
    /// <para>You use this collection to retrieve rows of the type <see cref="DocTmplRow"/>.</para>
    /// </example>
    [ExcludeFromCodeCoverage]
    public partial class DocTmplRows : TableRowsBase
    {
        #region Class Members
        /// <summary>
        /// The index, when not null, is consulted by CreateChild to pre-populate each new row.
        /// </summary>
        internal DocTmplRows(DocTmplRow.DocTmplRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Apply the given action <paramref name="whatToDo"/> to each row in this collection.
        /// </summary>
        /// <param name="whatToDo">The action to invoke, with the row in the collection as its argument.</param>
        public void ForEach(Action<DocTmplRow> whatToDo)
        {
            // Rows are cast from the untyped inner list, so a non-DocTmplRow entry throws here.
            foreach (DocTmplRow row in _innerList)
            {
                // The action runs inside the foreach, so adding or removing rows from it changes
                // the list being enumerated.
                whatToDo(row);
            }
        }

        /// <summary>
        /// Finds and returns a row in this collection matching the given <paramref name="condition"/>.
        /// </summary>
        /// <param name="condition">A function that should return <c>true</c> for rows matching the condition and <c>false</c> for those that don't.</param>
        /// <returns>Returns the first row for which the given <paramref name="condition"/> delegate returns <c>true</c>.</returns>
        public DocTmplRow Find(Predicate<DocTmplRow> condition)
        {
            foreach (DocTmplRow row in _innerList)
                if (condition(row))
                    return row;
            // Null means no row matched, including when the collection is empty.
            return null;
        }

        /// <summary>
        /// Finds and returns a collection of rows in this collection all matching the given <paramref name="condition"/>.
        /// </summary>
        /// <param name="condition">A function that should return <c>true</c> for rows matching the condition and <c>false</c> for those that don't.</param>
        /// <returns>Returns all rows for which the given <paramref name="condition"/> delegate returns <c>true</c>.</returns>
        public DocTmplRows FindAll(Predicate<DocTmplRow> condition)
        {
            // The result is a fresh collection from the class factory, not this one, so it carries
            // no index and later AddNew calls on it do not pre-populate rows.
            var rows = CreateNew();
            foreach (DocTmplRow row in _innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }

        /// <summary>
        /// Creates and returns a new collection of <see cref="DocTmplRow"/> objects.
        /// </summary>
        /// <returns>A new <see cref="DocTmplRow"/> collection that is ready for use.</returns>
        /// <example>Use this method to create a new <see cref="DocTmplRows"/> collection without a stored procedure.
        /// <code language="cs">
        /// DocTmplRows rows = DocTmplRows.CreateNew();</code>
        /// </example>
        public static DocTmplRows CreateNew() => (DocTmplRows)ClassFactory.Create(typeof(DocTmplRows));

        /// <summary>
        /// Retrieves a collection of rows of type <see cref="DocTmplRow"/>, with optional security check.
        /// </summary>
        /// <param name="query">Query definition required to retrieve a collection of rows of type <see cref="DocTmplRow"/>.</param>
        /// <param name="cancellationToken">A cancellation token for the query.</param>
        /// <returns>A collection of rows of type <see cref="DocTmplRow"/>. The collection is empty if no rows are found in the database.</returns>
        /// <example>Use this query to retrieve all <see cref="DocTmplRow"/> rows from the '<em>DocTmpl</em>' table.
        /// <code language="cs">
        /// DocTmplRows rows = await DocTmplRows.GetFromCustomSearchAsync(new DocTmplRows.CustomSearch());
        /// </code>
        /// </example>
        /// <seealso cref="DocTmplRows.CustomSearch"/>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DocTmplRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToDocTmplRowsAsync(cancellationToken);

        /// <summary>
        /// Retrieves a collection of rows of type <see cref="DocTmplRow"/>, with optional security check.
        /// </summary>
        /// <param name="reader">A <see cref="SoDataReader"/> positioned at the first record to read.</param>
        /// <param name="tableInfo">Information about columns, aliases and tables; typically '<c>OperationContext.DB.Tables.DocTmpl</c>'.</param>
        /// <param name="cancellationToken">A cancellation token for the query.</param>
        /// <returns>A collection of rows of type <see cref="DocTmplRow"/>. The collection is empty if <paramref name="reader"/> does not contain any records.</returns>
        public static async Task<DocTmplRows> GetFromReaderAsync(SoDataReader reader, CRM.Data.DocTmplTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // An empty collection is returned when the reader yields no records.
            DocTmplRows result = CreateNew();
            // Every remaining record is read until ReadAsync returns false, so the reader is left
            // exhausted.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(DocTmplRow.GetFromReader(reader, tableInfo));
            return result;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Retrieve a row at the given <paramref name="index"/> in this collection.
        /// </summary>
        /// <param name="index">The zero-based index of the row to get.</param>
        /// <returns>The <see cref="DocTmplRow"/> at the specified <paramref name="index"/>.</returns>
        public new DocTmplRow this[int index] => (DocTmplRow)_innerList[index];
        #endregion

        #region Methods
        /// <summary>
        /// Adds a given <paramref name="row"/> to the collection.
        /// </summary>
        /// <param name="row">The row to add.</param>
        /// <returns>The position in the collection to which the <paramref name="row"/> was added, or –1 if the <paramref name="row"/> already exists in the collection.</returns>
        /// <example>In this example, a row in the collection is updated and saved to the database, and then added to the collection again to refresh it with the latest values from the database.
        /// <code language="cs">
        /// row.UpdateVarcharAttribute = "something";
        /// await row.SaveAsync();
        /// rows.Add(row);</code>
        /// </example>
        public int Add(DocTmplRow row) => base.Add(row);

        /// <summary>
        /// Adds the rows of the specified collection to this collection.
        /// </summary>
        /// <param name="rows">The rows to add.</param>
        /// <returns>This <see cref="DocTmplRows"/> with the added items. In the event an item already exists in the collection, it will not be added again.</returns>
        public DocTmplRows AddRange(IEnumerable<DocTmplRow> rows)
        {
            // Each row goes through base.Add, so rows already in the collection are skipped as Add
            // describes.
            foreach (DocTmplRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Creates and returns a new <see cref="DocTmplRow"/> object and add it to the collection.
        /// </summary>
        /// <returns>A new <see cref="DocTmplRow"/> object added to the collection.</returns>
        /// <example>
        /// <code language="cs">
        /// DocTmplRow row = rows.AddNew();</code>
        /// </example>
        public DocTmplRow AddNew()
        {
            // CreateChild may pre-populate the row from the index before it is added.
            DocTmplRow row = (DocTmplRow)CreateChild();
            Add(row);
            return row;
        }

        /// <summary>
        /// Removes a given <paramref name="row"/> from the collection.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        public void Remove(DocTmplRow row) => base.Remove(row);
        #endregion

        #region TableRowBase Overrides
        /// <summary>
        /// Extension of the <see cref="TableRowsBase.CreateChild"/>, used by <see cref="TableRowsBase.AddNew"/>.
        /// </summary>
        /// <returns>A new row of type <see cref="DocTmplRow"/>, empty or pre-populated with values.</returns>
        protected override TableRowBase CreateChild()
        {
            // Rows are created through the class factory so a registered subtype can be
            // substituted for DocTmplRow.
            var row = (DocTmplRow)ClassFactory.Create(typeof(DocTmplRow));

            // Without an index the row stays empty.
            if (_idx != null)
            {
                // The row's sentries are detached while the index fills the row and reattached
                // afterwards, so they are not applied during pre-population.
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            // The cast is needed because the return type is the base row type.
            return (TableRowBase)row;
        }
        #endregion

        #region Creating Arrays and Returning as Strings
        /// <summary>
        /// Allocates and returns an array with all items from the collection.
        /// </summary>
        /// <returns>An array containing all items in the collection, typed as '<c>DocTmplRow[]</c>'.</returns>
        public DocTmplRow[] ToArray() => (DocTmplRow[])_innerList.ToArray(typeof(DocTmplRow));

        /// <summary>
        /// Returns a string representation of this collection.
        /// </summary>
        /// <returns>The string representation of the list.</returns>
        public override string ToString()
        {
            // The output is the count followed by at most five rows, one per line, and a trailing
            // "..." line when there are more than five; twelve rows show the count, five rows and
            // "...".
            var tmp = new StringBuilder();
            tmp.AppendFormat("{0} :", Count);
            // Show max 5
            for (int i = 0; i < Math.Min(5, Count); i++)
                tmp.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                tmp.AppendFormat("{0}...", Environment.NewLine);
            return tmp.ToString();
        }
        #endregion

        #region Inner classes
        /// <summary>
        /// A base class of <see cref="DocTmplRow.DocTmplRowIdxBase"/>, providing protected link to rows collection.
        /// </summary>
        /// <example>This is an abstract class which cannot be instantiated.</example>
        [ExcludeFromCodeCoverage]
        public abstract class DocTmplRowsIdx : DocTmplRow.DocTmplRowIdxBase
        {
            /// <summary>Initializes a new <see cref="DocTmplRows.DocTmplRowsIdx"/> instance.</summary>
            protected DocTmplRowsIdx() { }
        }

        /// <summary>
        /// Provides a custom search mechanism to retrieve a collection of 
        /// <see cref="DocTmplRow"/> objects based on the conditions set on this class.
        /// </summary>
        /// <example>
        /// <para>Use this class as the argument to the factory method <see cref="DocTmplRows.GetFromCustomSearchAsync"/>.</para>
        /// <code language="cs">DocTmplRows rows = await DocTmplRows.GetFromCustomSearchAsync(new DocTmplRows.CustomSearch());</code>
        /// <para>The column to be used for sorting the rows can be specified using the <see cref="DocTmplRow.DocTmplRowIdxBase.SetOrderBy"/> method in the <see cref="DocTmplRow.DocTmplRowIdxBase"/> class.</para>
        /// <code language="cs">
        /// DocTmplRows.CustomSearch search = new DocTmplRows.CustomSearch();
        /// search.SetOrderBy(search.SomeColumn.Desc);
        /// DocTmplRows rows = await DocTmplRows.GetFromCustomSearchAsync(search);</code>
        /// </example>
        /// <seealso cref="DocTmplRow.GetFromCustomSearchAsync"/>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DocTmplRows.DocTmplRowsIdx
        {
            /// <summary>
            /// The restriction starts as null, meaning no condition; RestrictionAnd and
            /// RestrictionOr use the first condition as is.
            /// </summary>
            private Data.SQL.Restriction _restriction;
            /// <summary>
            /// The order-by is created once in the constructor and only exposed read-only, so
            /// callers modify it in place rather than replace it.
            /// </summary>
            private Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Initializes a new <see cref="DocTmplRows.CustomSearch"/> instance without a result collection.
            /// </summary>
            /// <example>
            /// <code language="cs">DocTmplRows rows = await new DocTmplRows.CustomSearch().ToDocTmplRowsAsync();</code>
            /// </example>
            public CustomSearch() { _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy(); }

            /// <summary>
            /// Pass on this custom search row to a generator row instance, so it hits the database only once when generating many rows.
            /// </summary>
            /// <param name="row">A <see cref="TableRowBase"/>-typed row </param>
            public override void UpdateRow(TableRowBase row) { }

            /// <summary>
            /// Provides access to the internal <see cref="ZenreTix.Data.SQL.Restriction"/> object for this custom search instance.
            /// </summary>
            protected override Data.SQL.Restriction InnerRestriction => _restriction;

            /// <summary>
            /// Provides access to the internal <see cref="ZenreTix.Data.SQL.OrderBy"/> object for this custom search instance.
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// The search condition used to select <see cref="DocTmplRows"/>.
            /// </summary>
            public Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// The sorting order of results.
            /// </summary>
            public Data.SQL.OrderBy OrderBy => _orderBy;

            /// <summary>
            /// Add an AND condition to the search. The condition can contain nested conditions 
            /// with mixed ANDs and ORs. If the search condition is null, the right-hand side will 
            /// be added without an accompanying AND condition.
            /// </summary>
            /// <param name="rightHandSide">The search condition to add as the right side of the operator</param>
            public void RestrictionAnd(Data.SQL.Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction, so no AND is emitted with an
                // empty left side.
                if (_restriction == null)
					_restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Add an OR condition to the search.  The condition can contain nested conditions 
            /// with mixed ANDs and ORs. If the search condition is null, the right-hand side will 
            /// be added without an accompanying OR condition.
            /// </summary>
            /// <param name="rightHandSide">The search condition to add as the right side of the operator</param>
            public void RestrictionOr(Data.SQL.Restriction rightHandSide)
            {
                // Combining with Or wraps the existing restriction, so earlier AND conditions are
                // grouped on the left side of this OR.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
