using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.Factory;
using System.Threading;

namespace ZenreTix.CRM.Rows {
    /// <summary>Represents a collection of UDContactSmallRow objects.</summary>
    [ExcludeFromCodeCoverage]
    public class UDContactSmallRows : TableRowsBase {
        #region Indexes

        /// <summary>UDContactSmallRows indexes base class.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDContactSmallRowsIdx : UDContactSmallRow.UDContactSmallRowIdxBase {
        }

        /// <summary>Index on column Long01</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxLong01(1));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxLong01 : UDContactSmallRows.UDContactSmallRowsIdx {
            private int _long01; /// <summary>Constructor.</summary>
            public IdxLong01(int long01) {
                _long01 = long01;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public int Long01 {
                get { return _long01; }
                // OnIndexChanged is raised so that anything relying on this index's restriction
                // sees the new key value.
                set { _long01 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                row.Long01 = _long01;
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    // The value is sent as a query parameter and not as inline SQL text, so the
                    // restriction matches rows whose Long01 equals the key exactly.
                    return TableInfo.Long01.Equal(S.Parameter(_long01));
                }
            }
        }

        /// <summary>Index on column Long02</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxLong02(1));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxLong02 : UDContactSmallRows.UDContactSmallRowsIdx {
            private int _long02; /// <summary>Constructor.</summary>
            public IdxLong02(int long02) {
                _long02 = long02;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public int Long02 {
                get { return _long02; }
                set { _long02 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                row.Long02 = _long02;
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.Long02.Equal(S.Parameter(_long02));
                }
            }
        }

        /// <summary>Index on column Long03</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxLong03(1));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxLong03 : UDContactSmallRows.UDContactSmallRowsIdx {
            private int _long03; /// <summary>Constructor.</summary>
            public IdxLong03(int long03) {
                _long03 = long03;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public int Long03 {
                get { return _long03; }
                set { _long03 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                row.Long03 = _long03;
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.Long03.Equal(S.Parameter(_long03));
                }
            }
        }

        /// <summary>Index on column Long04</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxLong04(1));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxLong04 : UDContactSmallRows.UDContactSmallRowsIdx {
            private int _long04; /// <summary>Constructor.</summary>
            public IdxLong04(int long04) {
                _long04 = long04;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public int Long04 {
                get { return _long04; }
                set { _long04 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                row.Long04 = _long04;
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.Long04.Equal(S.Parameter(_long04));
                }
            }
        }

        /// <summary>Index on column String01</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxString01("hello"));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString01 : UDContactSmallRows.UDContactSmallRowsIdx {
            private string _string01;
            private StringSearchType _string01SearchType;
            /// <summary>Constructor.</summary>
            public IdxString01(string string01) {
                // The search type is left at the enum's default value, which the restriction
                // switch handles in its default branch, an exact LIKE.
                _string01 = string01;
            }
            /// <summary>Constructor.</summary>
            public IdxString01(string string01, StringSearchType string01SearchType) {
                _string01 = string01;
                _string01SearchType = string01SearchType;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public string String01 {
                get { return _string01; }
                // Only the value can be changed after construction. The search type chosen in the
                // constructor stays fixed for the life of this index.
                set { _string01 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                // The search value is copied into a new row only for an exact search. For
                // StartsWith, EndsWith or Contains the text is only a fragment, so writing "abc"
                // into String01 would give the row a value that the search never required.
                if (_string01SearchType == StringSearchType.Exact) {
                    row.String01 = _string01;
                }
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    Restriction res = null;
                    switch (_string01SearchType) {
                        case StringSearchType.BeginsWith:
                            // The caller's text becomes a prefix pattern. For example, "Ann"
                            // becomes the parameter "Ann%". Wildcards inside the caller's text are
                            // passed through unescaped.
                            res = TableInfo.String01.Like(S.Parameter(_string01 + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            // A suffix pattern. For example, "son" becomes "%son".
                            res = TableInfo.String01.Like(S.Parameter("%" + _string01));
                            break;

                        case StringSearchType.Contains:
                            // A substring pattern. For example, "ab" becomes "%ab%". If the value
                            // is null, C# concatenation treats it as empty, so the pattern "%%"
                            // matches every non-null value.
                            res = TableInfo.String01.Like(S.Parameter("%" + _string01 + "%"));
                            break;

                        default:
                            // The exact case still uses LIKE rather than equality, so any % or _
                            // that the caller puts in the value is treated as a wildcard. The
                            // default branch also catches any search type not listed above.
                            res = TableInfo.String01.Like(S.Parameter(_string01));
                            break;
                    }
                    return res;
                }
            }
        }

        /// <summary>Index on column String02</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxString02("hello"));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString02 : UDContactSmallRows.UDContactSmallRowsIdx {
            private string _string02;
            private StringSearchType _string02SearchType;
            /// <summary>Constructor.</summary>
            public IdxString02(string string02) {
                // The search type stays at its default value, so the search falls through to the
                // exact LIKE branch.
                _string02 = string02;
            }
            /// <summary>Constructor.</summary>
            public IdxString02(string string02, StringSearchType string02SearchType) {
                _string02 = string02;
                _string02SearchType = string02SearchType;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public string String02 {
                get { return _string02; }
                set { _string02 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                // The search value is written into new rows only for an exact search, because a
                // partial pattern is not a real column value.
                if (_string02SearchType == StringSearchType.Exact) {
                    row.String02 = _string02;
                }
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    Restriction res = null;
                    switch (_string02SearchType) {
                        case StringSearchType.BeginsWith:
                            // Prefix pattern. For example, "Ann" becomes "Ann%".
                            res = TableInfo.String02.Like(S.Parameter(_string02 + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            // Suffix pattern. For example, "son" becomes "%son".
                            res = TableInfo.String02.Like(S.Parameter("%" + _string02));
                            break;

                        case StringSearchType.Contains:
                            // Substring pattern. A null value turns into "%%".
                            res = TableInfo.String02.Like(S.Parameter("%" + _string02 + "%"));
                            break;

                        default:
                            // Exact search through LIKE, so wildcard characters in the value still
                            // take effect.
                            res = TableInfo.String02.Like(S.Parameter(_string02));
                            break;
                    }
                    return res;
                }
            }
        }

        /// <summary>Index on column String03</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxString03("hello"));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString03 : UDContactSmallRows.UDContactSmallRowsIdx {
            private string _string03;
            private StringSearchType _string03SearchType;
            /// <summary>Constructor.</summary>
            public IdxString03(string string03) {
                // The search type stays at its default value, so the search falls through to the
                // exact LIKE branch.
                _string03 = string03;
            }
            /// <summary>Constructor.</summary>
            public IdxString03(string string03, StringSearchType string03SearchType) {
                _string03 = string03;
                _string03SearchType = string03SearchType;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public string String03 {
                get { return _string03; }
                set { _string03 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                // Only an exact search fixes the column value, so only then is it stamped onto
                // rows created through this index.
                if (_string03SearchType == StringSearchType.Exact) {
                    row.String03 = _string03;
                }
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    Restriction res = null;
                    switch (_string03SearchType) {
                        case StringSearchType.BeginsWith:
                            // Prefix pattern. For example, "Ann" becomes "Ann%".
                            res = TableInfo.String03.Like(S.Parameter(_string03 + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            // Suffix pattern. For example, "son" becomes "%son".
                            res = TableInfo.String03.Like(S.Parameter("%" + _string03));
                            break;

                        case StringSearchType.Contains:
                            // Substring pattern. A null value turns into "%%".
                            res = TableInfo.String03.Like(S.Parameter("%" + _string03 + "%"));
                            break;

                        default:
                            // Exact search through LIKE, so wildcard characters in the value still
                            // take effect.
                            res = TableInfo.String03.Like(S.Parameter(_string03));
                            break;
                    }
                    return res;
                }
            }
        }

        /// <summary>Index on column String04</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxString04("hello"));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString04 : UDContactSmallRows.UDContactSmallRowsIdx {
            private string _string04;
            private StringSearchType _string04SearchType;
            /// <summary>Constructor.</summary>
            public IdxString04(string string04) {
                // The search type stays at its default value, so the search falls through to the
                // exact LIKE branch.
                _string04 = string04;
            }
            /// <summary>Constructor.</summary>
            public IdxString04(string string04, StringSearchType string04SearchType) {
                _string04 = string04;
                _string04SearchType = string04SearchType;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public string String04 {
                get { return _string04; }
                set { _string04 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                // Partial searches leave String04 untouched on new rows, because their text is a
                // fragment and not the stored value.
                if (_string04SearchType == StringSearchType.Exact) {
                    row.String04 = _string04;
                }
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    Restriction res = null;
                    switch (_string04SearchType) {
                        case StringSearchType.BeginsWith:
                            // Prefix pattern. For example, "Ann" becomes "Ann%".
                            res = TableInfo.String04.Like(S.Parameter(_string04 + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            // Suffix pattern. For example, "son" becomes "%son".
                            res = TableInfo.String04.Like(S.Parameter("%" + _string04));
                            break;

                        case StringSearchType.Contains:
                            // Substring pattern. A null value turns into "%%".
                            res = TableInfo.String04.Like(S.Parameter("%" + _string04 + "%"));
                            break;

                        default:
                            // Exact search through LIKE, so wildcard characters in the value still
                            // take effect.
                            res = TableInfo.String04.Like(S.Parameter(_string04));
                            break;
                    }
                    return res;
                }
            }
        }

        /// <summary>Index on column Double01</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxDouble01(1));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDouble01 : UDContactSmallRows.UDContactSmallRowsIdx {
            private double _double01; /// <summary>Constructor.</summary>
            public IdxDouble01(double double01) {
                _double01 = double01;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public double Double01 {
                get { return _double01; }
                set { _double01 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                row.Double01 = _double01;
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    // Exact equality on a double column. Values that differ only by rounding, such
                    // as 0.1+0.2 compared with 0.3, will not match.
                    return TableInfo.Double01.Equal(S.Parameter(_double01));
                }
            }
        }

        /// <summary>Index on column Double02</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxDouble02(1));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDouble02 : UDContactSmallRows.UDContactSmallRowsIdx {
            private double _double02; /// <summary>Constructor.</summary>
            public IdxDouble02(double double02) {
                _double02 = double02;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public double Double02 {
                get { return _double02; }
                set { _double02 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                row.Double02 = _double02;
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    // Exact equality on a double column, so rounding differences prevent a match.
                    return TableInfo.Double02.Equal(S.Parameter(_double02));
                }
            }
        }

        /// <summary>Index on column Double03</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxDouble03(1));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDouble03 : UDContactSmallRows.UDContactSmallRowsIdx {
            private double _double03; /// <summary>Constructor.</summary>
            public IdxDouble03(double double03) {
                _double03 = double03;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public double Double03 {
                get { return _double03; }
                set { _double03 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                row.Double03 = _double03;
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    // Exact equality on a double column, so rounding differences prevent a match.
                    return TableInfo.Double03.Equal(S.Parameter(_double03));
                }
            }
        }

        /// <summary>Index on column Double04</summary>
        /// <example>UDContactSmallRows lRows = new UDContactSmallRows(new UDContactSmallRows.IdxDouble04(1));</example>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDouble04 : UDContactSmallRows.UDContactSmallRowsIdx {
            private double _double04; /// <summary>Constructor.</summary>
            public IdxDouble04(double double04) {
                _double04 = double04;
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public double Double04 {
                get { return _double04; }
                set { _double04 = value; OnIndexChanged(); }
            }
            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow) {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                row.Double04 = _double04;
            }
            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    // Exact equality on a double column, so rounding differences prevent a match.
                    return TableInfo.Double04.Equal(S.Parameter(_double04));
                }
            }
        }

        /// <summary>Custom search arguments</summary>
        /// <example>UDContactSmallRows.CustomSearch search = new UDContactSmallRows.CustomSearch(); search.RestrictionAnd(AccountTableInfo.Satisfy().Name.Like("a%"));</example>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDContactSmallRows.UDContactSmallRowsIdx {
            private Restriction _restriction;
            private OrderBy _orderBy;
            /// <summary>Constructor</summary>
            public CustomSearch() : base() {
                // The OrderBy is created once here and exposed only through a getter. Callers add
                // sort terms to this same instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search defines no single key column, so new rows created under it are left
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            /// <summary></summary>
            protected override Restriction InnerRestriction {
                get {
                    // This stays null until Restriction, RestrictionAnd or RestrictionOr is used.
                    return _restriction;
                }
            }

            /// <summary></summary>
            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary></summary>
            /// <value>.</value>
            [ExcludeFromCodeCoverage]
            public OrderBy OrderBy {
                get { return _orderBy; }
            }

            /// <summary>Performs an AND operation with the current restriction</summary>
            /// <example>search.RestrictionAnd(AccountTableInfo.Satisfy().Name.Like("a%"));</example> 
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first call sets the restriction directly. With no earlier restriction there
                // is nothing to combine with.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    // Each call wraps the existing restriction, so a series of calls builds up
                    // left to right. For example, calling with A, then B, then C gives (A AND B)
                    // AND C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>Performs an OR operation with the current restriction</summary>
            /// <example>search.RestrictionOr(AccountTableInfo.Satisfy().Name.Like("a%"));</example> 
            public void RestrictionOr(Restriction rightHandSide) {
                // As with RestrictionAnd, the first call simply sets the restriction.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    // Mixing RestrictionOr and RestrictionAnd combines terms in call order.
                    // Calling with A, then Or B, then And C gives (A OR B) AND C.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion

        /// <summary>Do not instantiate this type using "new" - use this method instead: UDContactSmallRows.CreateNew()</summary>
        [ExcludeFromCodeCoverage]
        internal UDContactSmallRows(UDContactSmallRow.UDContactSmallRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates over the recordset rows with the specified callback delegate.</summary>
        /// <param name="whatToDo">The delegate to run for each row.</param>
        /// <example>
        /// <code>contactSmallRows.ForEach(delegate(UDContactSmallRow contactSmallRow) { contactSmallRow.String01 = "World"; });</code>
        /// </example>
        [ExcludeFromCodeCoverage]
        public void ForEach(Action<UDContactSmallRow> whatToDo) {
            // The delegate must not add rows to or remove rows from this collection, because that
            // would change the list while it is being enumerated.
            foreach (UDContactSmallRow contactSmallRow in _innerList) {
                whatToDo(contactSmallRow);
            }
        }

        /// <summary>Finds the first element of the recordset that matches the predicate.</summary>
        /// <param name="condition">Predicate that describes what row to look for</param>
        /// <returns> A row in the recordset that matches the predicate. Returns null if no matching row is found. </returns>
        /// <example>
        /// <code>UDContactSmallRow foundRow = contactSmallRows.Find(delegate(UDContactSmallRow contactSmallRow){ return contactSmallRow.String01 == "hello"; });</code>
        /// </example>
        [ExcludeFromCodeCoverage]
        public UDContactSmallRow Find(Predicate<UDContactSmallRow> condition) {
            // The search stops at the first match in list order. It returns null when the list is
            // empty or when no row matches.
            foreach (UDContactSmallRow contactSmallRow in _innerList) {
                if (condition(contactSmallRow)) {
                    return contactSmallRow;
                }
            }
            return null;
        }

        /// <summary>Retrieves all rows that matches the predicate</summary>
        /// <param name="condition">Predicate that describes what rows to look for</param>
        /// <returns>A subset of the recordset that matches the predicate.</returns>
        /// <example>
        /// <code>UDContactSmallRows foundRows = contactSmallRows.FindAll(delegate(UDContactSmallRow contactSmallRow){ return contactSmallRow.String01 == "hello"; });</code>
        /// </example>
        [ExcludeFromCodeCoverage]
        public UDContactSmallRows FindAll(Predicate<UDContactSmallRow> condition) {
            // The result is a new collection without an index, but it holds the same row objects.
            // Changes made through the result are visible in this collection too.
            UDContactSmallRows tableRows = CreateNew();
            foreach (UDContactSmallRow contactSmallRow in _innerList) {
                if (condition(contactSmallRow)) {
                    // Rows are added in their original order. If nothing matches, an empty
                    // collection is returned and never null.
                    tableRows.Add(contactSmallRow);
                }
            }
            return tableRows;
        }

        /// <summary>Instantiates a new UDContactSmallRows object.</summary>
        [ExcludeFromCodeCoverage]
        public static UDContactSmallRows CreateNew() {
            // Creating the collection through ClassFactory lets a registered subtype replace this
            // class. That is why the result is cast rather than constructed with new.
            return (UDContactSmallRows)ClassFactory.Create(typeof(UDContactSmallRows));
        }

        #region GetFromFoos
        /// <summary>Instantiates an UDContactSmallRows object containing all the rows that match the given custom search.</summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromCustomSearchAsync(UDContactSmallRows.CustomSearch query, CancellationToken cancellationToken = default) {
            // The query object itself runs the load, so the rows come back tied to its restriction
            // and sort order.
            return await query.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of Long01 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxLong01Async(int long01, CancellationToken cancellationToken = default) {
            // A single-column exact index. Rows later created with AddNew on the result get Long01
            // preset to this value.
            var idx = new IdxLong01(long01);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of Long02 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxLong02Async(int long02, CancellationToken cancellationToken = default) {
            var idx = new IdxLong02(long02);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of Long03 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxLong03Async(int long03, CancellationToken cancellationToken = default) {
            var idx = new IdxLong03(long03);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of Long04 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxLong04Async(int long04, CancellationToken cancellationToken = default) {
            var idx = new IdxLong04(long04);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of String01 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxString01Async(string string01, CancellationToken cancellationToken = default) {
            // The one-argument constructor means an exact LIKE match, so rows added later get
            // String01 preset.
            var idx = new IdxString01(string01);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of String02 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxString02Async(string string02, CancellationToken cancellationToken = default) {
            var idx = new IdxString02(string02);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of String03 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxString03Async(string string03, CancellationToken cancellationToken = default) {
            var idx = new IdxString03(string03);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of String04 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxString04Async(string string04, CancellationToken cancellationToken = default) {
            var idx = new IdxString04(string04);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of Double01 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxDouble01Async(double double01, CancellationToken cancellationToken = default) {
            // Double matching is exact, so the value must equal the stored value to the last bit.
            var idx = new IdxDouble01(double01);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of Double02 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxDouble02Async(double double02, CancellationToken cancellationToken = default) {
            var idx = new IdxDouble02(double02);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of Double03 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxDouble03Async(double double03, CancellationToken cancellationToken = default) {
            var idx = new IdxDouble03(double03);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }

        /// <summary> Instantiates an UDContactSmallRows object containing all the rows that match the value of Double04 </summary>
        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromIdxDouble04Async(double double04, CancellationToken cancellationToken = default) {
            var idx = new IdxDouble04(double04);
            return await idx.ToUDContactSmallRowsAsync(cancellationToken);
        }
        #endregion

        [ExcludeFromCodeCoverage]
        public static async Task<UDContactSmallRows> GetFromReaderAsync(SoDataReader reader, UDContactSmallTableInfo tableInfo, CancellationToken cancellationToken = default) {
            UDContactSmallRows rows = CreateNew();
            // Every remaining record in the reader is consumed. An empty reader produces an empty
            // collection.
            while (await reader.ReadAsync(cancellationToken)) {
                // Each record is mapped using the column layout described by tableInfo, which must
                // match the query that produced the reader.
                rows.Add(UDContactSmallRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }

        /// <summary>Gets the UDContactSmallRow at the specified index</summary>
        /// <returns>The UDContactSmallRow at the specified index.</returns>
        [ExcludeFromCodeCoverage]
        public UDContactSmallRow this[int index] {
            // A cast over the untyped inner list. An out-of-range index throws from the list.
            get { return (UDContactSmallRow)_innerList[index]; }
        }

        /// <summary>Adds a row to the collection.</summary>
        /// <param name="row">The UDContactSmallRow to add</param>
        /// <returns>The index of the added object</returns>
        [ExcludeFromCodeCoverage]
        new public int Add(UDContactSmallRow row) {
            // This hides the base Add so that only UDContactSmallRow instances can be added
            // through this typed collection.
            return base.Add(row);
        }

        /// <summary>Adds each row from an IEnumerable to the collection</summary>
        /// <param name="rows">IEnumerable with UDContactSmallRows</param>
        /// <returns>The collection for easy chaining of methods</returns>
        [ExcludeFromCodeCoverage]
        public UDContactSmallRows AddRange(IEnumerable<UDContactSmallRow> rows) {
            // Rows are added one at a time in enumeration order. Passing null for rows throws when
            // the loop starts.
            foreach (UDContactSmallRow row in rows) {
                base.Add(row);
            }
            // Returns this collection, not a copy, so calls can be chained.
            return this;
        }

        /// <summary>Creates a new row and adds it to the collection.</summary>
        [ExcludeFromCodeCoverage]
        public UDContactSmallRow AddNew() {
            // The row passes through CreateChild, so it gets this collection's index key values
            // before it is added.
            UDContactSmallRow row = (UDContactSmallRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>Removes a row from the collection.</summary>
        /// <param name="row">Row to remove</param>
        [ExcludeFromCodeCoverage]
        public void Remove(UDContactSmallRow row) {
            base.Remove(row);
        }

        /// <summary>Creates a new row that has the right type for the specific collection type</summary>
        [ExcludeFromCodeCoverage]
        protected override TableRowBase CreateChild() {
            // A freshly made row carries its own sentries. They are taken off before the index
            // stamps its key values onto the row and put back afterwards. Without this, the
            // sentries would react to those assignments as if a user had edited the row.
            UDContactSmallRow row = (UDContactSmallRow)ClassFactory.Create(typeof(UDContactSmallRow));
            // Collections built without an index, for example by FindAll or GetFromReaderAsync
            // through CreateNew, get plain rows with no key values filled in.
            if (_idx != null) {
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>Converts the collection to an array.</summary>
        /// <returns>An array with the all the rows in the collection.</returns>
        [ExcludeFromCodeCoverage]
        public UDContactSmallRow[] ToArray() {
            // The array is typed as UDContactSmallRow[]. It fails if the list ever holds a row of
            // a different type.
            return (UDContactSmallRow[])_innerList.ToArray(typeof(UDContactSmallRow));
        }

        /// <summary>Returns a string with summary information about the rows in the collection. First row data and row count.</summary>
        [ExcludeFromCodeCoverage]
        public override string ToString() {
            StringBuilder toString = new StringBuilder();
            // The count comes first. For example, 7 rows print "7 :", then the first five rows on
            // separate lines, then "...".
            toString.AppendFormat("{0} :", Count);
            // The output is capped at five rows to keep it short for large collections.
            for (int i = 0; i < Math.Min(5, Count); i++) {
                toString.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // The ellipsis appears only when rows were left out. Exactly five rows produce no
            // "...".
            if (Count > 5) {
                toString.AppendFormat("{0}...", Environment.NewLine);
            }
            return toString.ToString();
        }
    } // ClassGenerator.generateDataRows
} // namespace ZenreTix.CRM.Rows
