using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>Mapping to and from ADO.NET DataTables to the UDSaleLargeRow class.</summary>
    [ExcludeFromCodeCoverage]
    public class UDSaleLargeRows : TableRowsBase
    {
        internal UDSaleLargeRows(UDSaleLargeRow.UDSaleLargeRowIdxBase idx) : base(idx)
        {
        }

        #region LINQ replacements
        /// <summary>
        /// Enables looping over the collection in a fashion similar to LINQ. Usage: Rows.ForEach(row => { });
        /// </summary>
        /// <param name="whatToDo">A delegate that describes what to do for each element</param>
        public void ForEach(Action<UDSaleLargeRow> whatToDo)
        {
            foreach (UDSaleLargeRow item in _innerList)
            {
                // The action runs while the inner list is being enumerated, so adding or removing
                // rows in it can make the loop fail.
                whatToDo(item);
            }
        }
        /// <summary>
        /// Enables searching the collection in a fashion similar to LINQ. Usage: Rows.Find(row => row.Active == true/>);
        /// You will receive either the first match or null
        /// </summary>
        /// <param name="condition">A predicate delegate that specifies the find condition</param>
        /// <returns>An UDSaleLargeRow object, or null</returns>
        public UDSaleLargeRow Find(Predicate<UDSaleLargeRow> condition)
        {
            foreach (UDSaleLargeRow item in _innerList)
            {
                if (condition(item))
                {
                    return item;
                }
            }

            // Null means no row matched, including when the collection is empty.
            return null;
        }
        /// <summary>
        /// Enables searching the collection in a fashion similar to LINQ. Usage: Rows.Find(row => row.Active == true/>);
        /// You will receive either the first match or null
        /// </summary>
        /// <param name="condition">A predicate delegate that specifies the find condition</param>
        /// <returns>An UDSaleLargeRows collection</returns>
        public UDSaleLargeRows FindAll(Predicate<UDSaleLargeRow> condition)
        {
            // The result is a new collection holding the same row objects, not copies, so changing
            // a found row also changes it here.
            var list = UDSaleLargeRows.CreateNew();
            foreach (UDSaleLargeRow item in _innerList)
            {
                if (condition(item))
                {
                    list.Add(item);
                }
            }

            return list;
        }

        #endregion

        /// <summary>Static function to create a new instance of the collection.</summary>
        /// <returns>A UDSaleLargeRows collection</returns>
        public static UDSaleLargeRows CreateNew()
        {
            // Create through the class factory rather than with new, so a registered replacement
            // type can be used.
            return (UDSaleLargeRows)ClassFactory.Create(typeof(UDSaleLargeRows));
        }

        /// <summary>
        /// Create an UDSaleLargeRows collection from a custom search object
        /// </summary>
        /// <param name="query">A custom search object instance that you can configure</param>
        public static async Task<UDSaleLargeRows> GetFromCustomSearchAsync(UDSaleLargeRows.CustomSearch query, CancellationToken cancellationToken = default) => await query.ToUDSaleLargeRowsAsync(cancellationToken);

        /// <summary>
        /// Get an UDSaleLargeRows collection based on the String41 value.
        /// </summary>
        /// <param name="string41">The value to search for</param>
        public static async Task<UDSaleLargeRows> GetFromIdxString41Async(string string41, CancellationToken cancellationToken = default) => await new UDSaleLargeRows.IdxString41(string41).ToUDSaleLargeRowsAsync(cancellationToken);

        /// <summary>
        /// Get an UDSaleLargeRows collection based on the String42 value.
        /// </summary>
        /// <param name="string42">The value to search for</param>
        public static async Task<UDSaleLargeRows> GetFromIdxString42Async(string string42, CancellationToken cancellationToken = default) => await new UDSaleLargeRows.IdxString42(string42).ToUDSaleLargeRowsAsync(cancellationToken);

        /// <summary>
        /// Get an UDSaleLargeRows collection based on the String43 value.
        /// </summary>
        /// <param name="string43">The value to search for</param>
        public static async Task<UDSaleLargeRows> GetFromIdxString43Async(string string43, CancellationToken cancellationToken = default) => await new UDSaleLargeRows.IdxString43(string43).ToUDSaleLargeRowsAsync(cancellationToken);

        /// <summary>
        /// Get an UDSaleLargeRows collection based on the String44 value.
        /// </summary>
        /// <param name="string44">The value to search for</param>
        public static async Task<UDSaleLargeRows> GetFromIdxString44Async(string string44, CancellationToken cancellationToken = default) => await new UDSaleLargeRows.IdxString44(string44).ToUDSaleLargeRowsAsync(cancellationToken);

        /// <summary>
        /// Load a UDSaleLargeRows collection using a data reader.
        /// </summary>
        /// <param name="reader">The reader</param>
        /// <param name="tableInfo">The table info instance</param>
        /// <returns>A new UDSaleLargeRows collection</returns>
        public static async Task<UDSaleLargeRows> GetFromReaderAsync(SoDataReader reader, UDSaleLargeTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            UDSaleLargeRows rows = UDSaleLargeRows.CreateNew();
            // Reads until the reader has no more rows; the reader is not closed here, so the
            // caller owns it. An empty result gives an empty collection, never null.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is built from the reader's current position, so this must happen before
                // the next ReadAsync call.
                rows.Add(UDSaleLargeRow.GetFromReader(reader, tableInfo));
            }

            return rows;
        }


#pragma warning disable CS0109
        /// <summary>The row at the specified offset or index</summary>
        public new UDSaleLargeRow this[int index]
        {
            // An index outside 0 to Count - 1 throws from the inner list.
            get { return (UDSaleLargeRow)_innerList[index]; }
        }


        /// <summary>
        /// Adds a row to the collection
        /// </summary>
        /// <param name="row">The row to add</param>
        public new int Add(UDSaleLargeRow row) => base.Add(row);

        /// <summary>
        /// Adds a series of rows to the collection
        /// </summary>
        /// <param name="rows">A set of rows to add</param>
        public new UDSaleLargeRows AddRange(System.Collections.Generic.IEnumerable<UDSaleLargeRow> rows)
        {
            foreach (UDSaleLargeRow row in rows)
            {
                // Goes through Add for each row, so any checks done in the base Add also apply
                // here.
                this.Add(row);
            }

            // Returns this collection so that calls can be chained.
            return this;
        }

        /// <summary>
        /// Creates an add a new row.
        /// </summary>
        /// <returns>The new row</returns>
        public new UDSaleLargeRow AddNew()
        {
            // CreateChild fills in the fields of an Exact index before the row is added.
            UDSaleLargeRow row = (UDSaleLargeRow)CreateChild();
            this.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a row from the collection
        /// </summary>
        /// <param name="row">The row to remove</param>
        public new void Remove(UDSaleLargeRow row) => base.Remove(row);
        #pragma warning restore CS0109

        /// <summary>Create a new child instance of the UDSaleLargeRow class.</summary>
        protected override TableRowBase CreateChild()
        {
            UDSaleLargeRow child = (UDSaleLargeRow)ClassFactory.Create(typeof(UDSaleLargeRow));
            // The index is null for a collection that was not built from a search, and then the
            // new row keeps its default sentries and values.
            if (_idx != null)
            {
                // Remove the default security sentries and assign the index sentries instead

                SentryCollection sentries = RemoveSentriesFrom(child);

                // Only an index built with the Exact search type writes its value into the new
                // row; a partial-match index leaves the field untouched, since a fragment like
                // "abc" from a StartsWith search is not a real field value.
                _idx.UpdateRow(child);

                // Put the original sentries back after the index has filled in its fields, so
                // later edits to the row go through the usual checks again.
                child.Sentries.Add(sentries);
            }

            return child;
        }

        /// <summary>
        /// Returns an array of UDSaleLargeRow objects based on the contents of the object.
        /// </summary>
        /// <returns>An array</returns>
        public UDSaleLargeRow[] ToArray() => (UDSaleLargeRow[])_innerList.ToArray(typeof(UDSaleLargeRow));

        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        /// <returns>A string</returns>
        public override string ToString()
        {
            // Use the ToString() method of the tables to figure out
            // what to return
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} :", Count);

            // Quickly show the first 5 rows
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            // The ellipsis marks that some rows were left out; with exactly five rows, none are
            // missing and it is not printed.
            if (Count > 5)
            {
                builder.AppendFormat("{0}...", Environment.NewLine);
            }

            return builder.ToString();
        }

        /// <summary>Base index class for the UDSaleLargeRows collection </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDSaleLargeRowsIdx : UDSaleLargeRow.UDSaleLargeRowIdxBase
        {
            /// <summary>Default constructor</summary>
            protected UDSaleLargeRowsIdx()
            {
            }
        }

        #region Index classes - one for each index

        /// <summary>Class representing the String41 index. </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString41 : UDSaleLargeRowsIdx
        {
            private string _string41;
            /// <summary>
            /// Exact is the default when the one-argument constructor is used.
            /// </summary>
            private StringSearchType _string41SearchType = StringSearchType.Exact;

            /// <summary>Constructor</summary>
            public IdxString41(string string41)
            {
                _string41 = string41;
            }

            /// <summary>Constructor using value and search type</summary>
            public IdxString41(string string41, StringSearchType string41SearchType)
            {
                _string41 = string41;
                // The search type can be set only here; there is no property to change it later.
                _string41SearchType = string41SearchType;
            }

            /// <summary>The String41 value to search for </summary>
            public string String41
            {
                get { return _string41; }
                // Setting the value reports the change through OnIndexChanged; the constructors
                // set the field directly and do not report it.
                set { _string41 = value; OnIndexChanged(); }
            }

            /// <summary>Update a row with the properties of the index.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDSaleLargeRow row = (UDSaleLargeRow)baseRow;
                // Search types other than Exact produce a pattern, not a value, so they must not
                // be copied into a row.
                if (_string41SearchType == StringSearchType.Exact)
                {
                    row.String41 = _string41;
                }
            }

            /// <summary>Return the inner restriction based on the index data.</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;
                    switch (_string41SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // StartsWith appends the wildcard, so the value "AB" becomes the
                            // pattern "AB%". A "%" or "_" inside the value is not escaped and
                            // still acts as a wildcard.
                            res = TableInfo.String41.Like(S.Parameter(_string41 + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            // EndsWith puts the wildcard in front, so "AB" becomes "%AB".
                            res = TableInfo.String41.Like(S.Parameter("%" + _string41));
                            break;
                        case StringSearchType.Contains:
                            // Contains wraps the value in wildcards, so "AB" becomes "%AB%".
                            res = TableInfo.String41.Like(S.Parameter("%" + _string41 + "%"));
                            break;
                        default: // StringSearchType.Exact
                            // Exact still uses LIKE with no wildcard added. It matches the value
                            // as written, except that any "%" or "_" the caller includes is still
                            // read as a pattern character.
                            res = TableInfo.String41.Like(S.Parameter(_string41));
                            break;
                    }

                    return res;
                }
            }
        }

        /// <summary>Class representing the String42 index. </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString42 : UDSaleLargeRowsIdx
        {
            private string _string42;
            private StringSearchType _string42SearchType = StringSearchType.Exact;

            /// <summary>Constructor</summary>
            public IdxString42(string string42)
            {
                _string42 = string42;
            }

            /// <summary>Constructor using value and search type</summary>
            public IdxString42(string string42, StringSearchType string42SearchType)
            {
                _string42 = string42;
                _string42SearchType = string42SearchType;
            }

            /// <summary>The String42 value to search for </summary>
            public string String42
            {
                get { return _string42; }
                set { _string42 = value; OnIndexChanged(); }
            }

            /// <summary>Update a row with the properties of the index.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDSaleLargeRow row = (UDSaleLargeRow)baseRow;
                if (_string42SearchType == StringSearchType.Exact)
                {
                    row.String42 = _string42;
                }
            }

            /// <summary>Return the inner restriction based on the index data.</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;
                    switch (_string42SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            res = TableInfo.String42.Like(S.Parameter(_string42 + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.String42.Like(S.Parameter("%" + _string42));
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.String42.Like(S.Parameter("%" + _string42 + "%"));
                            break;
                        default: // StringSearchType.Exact
                            res = TableInfo.String42.Like(S.Parameter(_string42));
                            break;
                    }

                    return res;
                }
            }
        }

        /// <summary>Class representing the String43 index. </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString43 : UDSaleLargeRowsIdx
        {
            private string _string43;
            private StringSearchType _string43SearchType = StringSearchType.Exact;

            /// <summary>Constructor</summary>
            public IdxString43(string string43)
            {
                _string43 = string43;
            }

            /// <summary>Constructor using value and search type</summary>
            public IdxString43(string string43, StringSearchType string43SearchType)
            {
                _string43 = string43;
                _string43SearchType = string43SearchType;
            }

            /// <summary>The String43 value to search for </summary>
            public string String43
            {
                get { return _string43; }
                set { _string43 = value; OnIndexChanged(); }
            }

            /// <summary>Update a row with the properties of the index.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDSaleLargeRow row = (UDSaleLargeRow)baseRow;
                if (_string43SearchType == StringSearchType.Exact)
                {
                    row.String43 = _string43;
                }
            }

            /// <summary>Return the inner restriction based on the index data.</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;
                    switch (_string43SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            res = TableInfo.String43.Like(S.Parameter(_string43 + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.String43.Like(S.Parameter("%" + _string43));
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.String43.Like(S.Parameter("%" + _string43 + "%"));
                            break;
                        default: // StringSearchType.Exact
                            res = TableInfo.String43.Like(S.Parameter(_string43));
                            break;
                    }

                    return res;
                }
            }
        }

        /// <summary>Class representing the String44 index. </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString44 : UDSaleLargeRowsIdx
        {
            private string _string44;
            private StringSearchType _string44SearchType = StringSearchType.Exact;

            /// <summary>Constructor</summary>
            public IdxString44(string string44)
            {
                _string44 = string44;
            }

            /// <summary>Constructor using value and search type</summary>
            public IdxString44(string string44, StringSearchType string44SearchType)
            {
                _string44 = string44;
                _string44SearchType = string44SearchType;
            }

            /// <summary>The String44 value to search for </summary>
            public string String44
            {
                get { return _string44; }
                set { _string44 = value; OnIndexChanged(); }
            }

            /// <summary>Update a row with the properties of the index.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDSaleLargeRow row = (UDSaleLargeRow)baseRow;
                if (_string44SearchType == StringSearchType.Exact)
                {
                    row.String44 = _string44;
                }
            }

            /// <summary>Return the inner restriction based on the index data.</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;
                    switch (_string44SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            res = TableInfo.String44.Like(S.Parameter(_string44 + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.String44.Like(S.Parameter("%" + _string44));
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.String44.Like(S.Parameter("%" + _string44 + "%"));
                            break;
                        default: // StringSearchType.Exact
                            res = TableInfo.String44.Like(S.Parameter(_string44));
                            break;
                    }

                    return res;
                }
            }
        }

        /// <summary>A custom search class that you can use to customize the searches </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDSaleLargeRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>Default constructor</summary>
            public CustomSearch()
            {
                // The order-by object is made once here and only exposed through a read-only
                // property, so callers add sort terms to it rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>No use</summary>
            /// <remarks>UpdateRow doesn't make sense since we have the Restriction property</remarks>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>No use</summary>
            /// <remarks>We're using the Restriction instead in this class</remarks>
            protected override Restriction InnerRestriction { get { return _restriction; } }

            /// <summary>No use</summary>
            /// <remarks>We're using the OrderBy instead in this class</remarks>
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>The restriction property</summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

            /// <summary>The OrderBy property</summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>A helper function to allow you to write "Restriction.And(myRestriction)"</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole filter. Combining it with a null
                // restriction would lose the right-hand side.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps what is already there. For example, adding A, then B with
                    // And, then C with Or gives (A And B) Or C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>A helper function to allow you to write "Restriction.Or(myRestriction)"</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // As with RestrictionAnd, a null filter is replaced rather than combined.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        #endregion

    }
}
