namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;

    /// <summary>
    /// Represents a typed collection of <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DiaryViewRowRows : TableRowsBase
    {
        /// <summary>
        /// Internal use only. Construct use <see cref="ZenreTix.CRM.Rows.DiaryViewRowRows.CreateNew"/> instead.
        /// </summary>
        internal DiaryViewRowRows(DiaryViewRowRow.DiaryViewRowRowIdxBase idx) : base(idx)
        { }

        /// <summary>
        /// Base class for constructing a restriction for index table retrieval of  <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> objects.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DiaryViewRowRowsIdx : DiaryViewRowRow.DiaryViewRowRowIdxBase
        {
            /// <summary>
            /// Internal use only.
            /// </summary>
            protected DiaryViewRowRowsIdx() : base() { }
        }

        /// <summary>
        /// Uses DiaryViewId as the unique identifier for the index to retrieve a collection of <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> objects.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDiaryViewId : DiaryViewRowRows.DiaryViewRowRowsIdx
        {
            /// <summary>
            /// Internal use only.
            ///
            /// Construct this object using <see cref="ZenreTix.CRM.Rows.DiaryViewRowRows(IdxDiaryViewId)"/> instead.
            /// </summary>
            public IdxDiaryViewId(int diaryViewId)
            {
                // Assigning the field here rather than through the property avoids raising
                // OnIndexChanged during construction.
                _diaryViewId = diaryViewId;
            }

            private int _diaryViewId;

            /// <summary>
            /// Internal use only.
            /// </summary>
            public int DiaryViewId
            {
                get { return _diaryViewId; }
                set
                {
                    _diaryViewId = value;
                    // Changing the key after construction must notify the base index, so that any
                    // state derived from the old key can react; the field alone would not do that.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Internal use only.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                DiaryViewRowRow row = (DiaryViewRowRow)baseRow;
                // A row created through a collection bound to this index receives the index key,
                // so new child rows belong to the same DiaryViewId.
                row.DiaryViewId = _diaryViewId;
            }

            /// <summary>
            /// Internal use only.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The key is sent as a parameter, not inlined into the SQL text.
                get { return TableInfo.DiaryViewId.Equal(S.Parameter(_diaryViewId)); }
            }
        }

        /// <summary>
        /// This index is used for queries that do not fit the other index objects.
        /// The index can be set using the <see cref="Restriction"/> property.
        /// After retrieving the <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> objects from the database using
        /// <see cref="M:ZenreTix.CRM.Rows.DiaryViewRowRows.GetFromCustomSearch"/> these objects can be added
        /// into an existing collection (in place of <see cref="RestrictionAnd"/>) using <see cref="ZenreTix.CRM.Rows.DiaryViewRowRows.AddRange(System.Collections.Generic.IEnumerable<ZenreTix.CRM.Rows.DiaryViewRowRow>)"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed partial class CustomSearch : DiaryViewRowRows.DiaryViewRowRowsIdx
        {
            /// <summary>
            /// Internal use only
            /// </summary>
            public CustomSearch()
            {
                // The OrderBy is created once and exposed only through a getter, so callers add
                // sort terms to this instance instead of replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Internal use only.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing.
            }

            /// <summary>
            /// Internal use only.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The restriction may be null when none was set; the base class decides how a
                // missing restriction is handled.
                get { return this._restriction; }
            }

            /// <summary>
            /// Internal use only.
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            private ZenreTix.Data.SQL.Restriction _restriction;

            /// <summary>
            /// Gets or sets the <see cref="ZenreTix.Data.SQL.Restriction"/> clause for this index.
            /// </summary>
            /// <value>A <see cref="ZenreTix.Data.SQL.Restriction"/> object that represents the restriction clause of an SQL SELECT command.</value>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Logically 'Ands' the given restriction with the existing one.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With no existing restriction, the first call simply adopts the given one, so
                // starting from an empty search is not the same as And-ing with an always-true
                // clause.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Successive calls nest to the left. For example, three calls with A, B and C
                // produce (A And B) And C.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Logically 'Ors' the given restriction with the existing one.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // This follows the same empty-start rule as RestrictionAnd. Mixing the two methods
                // combines to the left in call order, so A, then Or B, then And C produces (A Or
                // B) And C.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }

            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Gets the <see cref="ZenreTix.Data.SQL.OrderBy"/> clause for this index.
            /// </summary>
            /// <value>A <see cref="ZenreTix.Data.SQL.OrderBy"/> object that represents the ORDER BY clause of an SQL SELECT command.</value>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }
        }

        /// <summary>
        /// Performs the given action for each row in this collection.
        /// </summary>
        public void ForEach(Action<DiaryViewRowRow> whatToDo)
        {
            foreach (DiaryViewRowRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Searches for the first row that matches the conditions defined by the specified predicate, and returns that row.
        /// </summary>
        /// <param name="condition">The predicate that define the condition to search for.</param>
        public DiaryViewRowRow Find(Predicate<DiaryViewRowRow> condition)
        {
            foreach (DiaryViewRowRow row in _innerList)
            {
                // The first match in insertion order wins. Null is returned when nothing matches
                // or the collection is empty.
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Searches for rows that match the conditions defined by the specified predicate,
        /// and returns all matching rows in a new collection.
        /// </summary>
        /// <param name="condition">The predicate that define the condition to search for.</param>
        public DiaryViewRowRows FindAll(Predicate<DiaryViewRowRow> condition)
        {
            // The new collection is created without an index, so rows added through its AddNew are
            // not keyed. The matching rows are the same objects as in this collection, not copies.
            DiaryViewRowRows rows = DiaryViewRowRows.CreateNew();
            foreach (DiaryViewRowRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Factory method to construct a collection of <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> objects.
        /// </summary>
        public static DiaryViewRowRows CreateNew()
        {
            // The collection is created through the class factory rather than the internal
            // constructor, so a registered subtype can be substituted; this is why the result is
            // cast.
            return (DiaryViewRowRows)ZenreTix.Factory.ClassFactory.Create(typeof(DiaryViewRowRows));
        }

        /// <summary>
        /// Asynchronously gets a collection of <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> objects.
        /// </summary>
        public static async Task<DiaryViewRowRows> GetFromCustomSearchAsync(DiaryViewRowRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            var rows = await query.ToDiaryViewRowRowsAsync(cancellationToken);
            return rows;
        }

        /// <summary>
        /// Asynchronously gets a collection of <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> objects using the DiaryViewId.
        /// The returned rows are ordered by the OrderBy property of the returned object.
        /// </summary>
        public static async Task<DiaryViewRowRows> GetFromIdxDiaryViewIdAsync(int diaryViewId, CancellationToken cancellationToken = default)
        {
            var idx = new DiaryViewRowRows.IdxDiaryViewId(diaryViewId);
            var rows = await idx.ToDiaryViewRowRowsAsync(cancellationToken);
            return rows;
        }

        /// <summary>
        /// Asynchronously gets a collection of <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> objects by executing a DataReader.
        /// </summary>
        public static async Task<DiaryViewRowRows> GetFromReaderAsync(SoDataReader reader, DiaryViewRowTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            DiaryViewRowRows result = DiaryViewRowRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is materialised while the reader is positioned on it. The reader is
                // neither closed nor disposed here, so the caller still owns it.
                result.Add(DiaryViewRowRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>
        /// Gets the <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> at the specified index.
        /// </summary>
        public new DiaryViewRowRow this[int index]
        {
            get { return (DiaryViewRowRow)_innerList[index]; }
        }

        /// <summary>
        /// Add a <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> to the end of the collection.
        /// </summary>
        /// <param name="row">The <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> to be added to the end of the collection.</param>
        /// <returns>The index of the added <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/>.</returns>
        public int Add(DiaryViewRowRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add several <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> to the end of the collection.
        /// </summary>
        public DiaryViewRowRows AddRange(System.Collections.Generic.IEnumerable<DiaryViewRowRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates a new <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> and adds it to the end of the collection.
        /// </summary>
        /// <returns>A new <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/>.</returns>
        public DiaryViewRowRow AddNew()
        {
            // CreateChild already applies the index key when one is present, so a row added this
            // way is tied to this collection's index.
            DiaryViewRowRow row = (DiaryViewRowRow)CreateChild();
            this.Add(row);
            return row;
        }

        /// <summary>
        /// Removes the specified <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> from the collection.
        /// </summary>
        /// <param name="row">The <see cref="ZenreTix.CRM.Rows.DiaryViewRowRow"/> to be removed.</param>
        public void Remove(DiaryViewRowRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Inherited from <see cref="TableRowsBase.CreateChild()"/>, See there for details.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            DiaryViewRowRow row = (DiaryViewRowRow)ZenreTix.Factory.ClassFactory.Create(typeof(DiaryViewRowRow));
            if (_idx != null)
            {
                // The sentries are detached before the index writes the key and reattached
                // afterwards, presumably so that the key assignment is not checked against field
                // access rules. The order matters: remove, then update, then re-add.
                SentryCollection removedSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(removedSentries);
            }
            return row;
        }

        /// <summary>
        /// Copies the elements of the collection to a new array.
        /// </summary>
        /// <returns>An array containing copies of the elements of the collection.</returns>
        public DiaryViewRowRow[] ToArray()
        {
            // The cast to the typed array relies on every stored element being a DiaryViewRowRow;
            // an element of any other type makes ToArray throw.
            return (DiaryViewRowRow[])_innerList.ToArray(typeof(DiaryViewRowRow));
        }

        /// <summary>
        /// Produces a human readable string that describes this object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendFormat("{0} :", Count);
            // Only the first five rows are listed, to keep the text short. For example, 8 rows
            // produce "8 :", then five row lines, then "...".
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                strBuilder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                strBuilder.AppendFormat("{0}...", System.Environment.NewLine);
            return strBuilder.ToString();
        }
    }
}
