using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Container for <see cref="PriceUnitGroupLinkRow"/> objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PriceUnitGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// Takes the index object that will fill key columns on rows created through AddNew.
        /// </summary>
        internal PriceUnitGroupLinkRows(PriceUnitGroupLinkRow.PriceUnitGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Executes a given action on all items in current collection.
        /// </summary>
        /// <param name="whatToDo">The action to execute</param>
        public void ForEach(Action<PriceUnitGroupLinkRow> whatToDo)
        {
            // The action runs on the live list, so it must not add or remove rows in this
            // collection.
            foreach (PriceUnitGroupLinkRow item in _innerList)
            {
                whatToDo(item);
            }
        }

        /// <summary>
        /// Find the first row that satisfies the condition given
        /// as an argument.
        /// </summary>
        /// <param name="condition">Predicate determining if a row matches or not.</param>
        /// <returns>First row that matches the condition.</returns>
        public PriceUnitGroupLinkRow Find(Predicate<PriceUnitGroupLinkRow> condition)
        {
            // Returns the first match in list order, or null when nothing matches or the
            // collection is empty.
            foreach (PriceUnitGroupLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Find all rows in collection that satisfies a given predicate.
        /// </summary>
        /// <param name="condition">Predicate determining if an element matches</param>
        /// <returns>Collection of rows that match the condition</returns>
        public PriceUnitGroupLinkRows FindAll(Predicate<PriceUnitGroupLinkRow> condition)
        {
            // The result is a new collection that holds the same row objects, not copies of them.
            PriceUnitGroupLinkRows result = CreateNew();
            foreach (PriceUnitGroupLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a new instance of the collection.
        /// </summary>
        /// <returns>Newly created collection</returns>
        public static PriceUnitGroupLinkRows CreateNew()
        {
            // Created through the class factory rather than with new, so a registered replacement
            // type can be substituted. If the factory returns some other type, the cast yields
            // null.
            return ClassFactory.Create(typeof(PriceUnitGroupLinkRows)) as PriceUnitGroupLinkRows;
        }

        /// <summary>
        /// Fetches a collection of <see cref="PriceUnitGroupLinkRow">rows</see> for current table from custom search.
        /// </summary>
        /// <param name="query">The query to execute.</param>
        /// <param name="cancellationToken">A token to check for cancellation.</param>
        public static async Task<PriceUnitGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPriceUnitGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fetches a collection of <see cref="PriceUnitGroupLinkRow">rows</see> for current table from index on Price Unit Id.
        /// </summary>
        /// <param name="priceUnitId">Price Unit Id to search for.</param>
        /// <param name="cancellationToken">Token for cancelling the operation.</param>
        public static async Task<PriceUnitGroupLinkRows> GetFromIdxPriceUnitIdAsync(int priceUnitId, CancellationToken cancellationToken = default)
        {
            return await new IdxPriceUnitId(priceUnitId).ToPriceUnitGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fetches a collection of <see cref="PriceUnitGroupLinkRow">rows</see> for current table from index on Group Id.
        /// </summary>
        /// <param name="groupId">Group Id to search for.</param>
        /// <param name="cancellationToken">Token for cancelling the operation.</param>
        public static async Task<PriceUnitGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId).ToPriceUnitGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Helper method for internal use by sales and maybe some solutions that use PriceUnitGroupLinkRow objects.
        /// </summary>
        /// <param name="reader">The datareader that has already read the data to create row objects from.</param>
        /// <param name="tableInfo">Table information for the datatable the datareader has already read [PriceUnitGroupLink].</param>
        /// <param name="cancellationToken">Token for cancelling the operation.</param>
        public static async Task<PriceUnitGroupLinkRows> GetFromReaderAsync(SoDataReader reader, PriceUnitGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            PriceUnitGroupLinkRows result = CreateNew();
            // Consumes the reader up to its end. Each row is built from the reader's current
            // position, so rows come back in reader order.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(PriceUnitGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Accesses an element in the collection.
        /// </summary>
        public PriceUnitGroupLinkRow this[int index]
        {
            // Throws for an index outside 0 to Count - 1.
            get { return (PriceUnitGroupLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds an element to the end of the collection.
        /// </summary>
        public int Add(PriceUnitGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add multiple rows to unspecified places in the collections.
        /// </summary>
        /// <param name="rows">Elements to add</param>
        /// <returns>Collection with new elements added</returns>
        public PriceUnitGroupLinkRows AddRange(IEnumerable<PriceUnitGroupLinkRow> rows)
        {
            // Rows are added one by one, so if the sequence throws partway through, the rows added
            // before the failure stay in the collection.
            foreach (PriceUnitGroupLinkRow row in rows)
            {
                base.Add(row);
            }
            // Returns this collection itself, so calls can be chained.
            return this;
        }

        /// <summary>
        /// Adds a new row to the end of the collection.
        /// </summary>
        /// <returns>A reference to the row that was added</returns>
        public PriceUnitGroupLinkRow AddNew()
        {
            // CreateChild pre-fills the index column, so a new row added to a collection fetched
            // by unit or by group already carries that key.
            PriceUnitGroupLinkRow row = (PriceUnitGroupLinkRow)CreateChild();
            this.Add(row);
            return row;
        }

        /// <summary>
        /// Removes the first occurrence of a specific row from the collection.
        /// </summary>
        public void Remove(PriceUnitGroupLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            PriceUnitGroupLinkRow row = ClassFactory.Create(typeof(PriceUnitGroupLinkRow)) as PriceUnitGroupLinkRow;
            if (_idx != null)
            {
                // The row's sentries are taken off while the index writes the key column and then
                // put back afterwards. The key assignment therefore is not subject to the row's
                // sentries.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Returns an array containing the elements of the collection.
        /// </summary>
        public PriceUnitGroupLinkRow[] ToArray()
        {
            // Throws if the list holds an element that is not a PriceUnitGroupLinkRow.
            return (PriceUnitGroupLinkRow[])_innerList.ToArray(typeof(PriceUnitGroupLinkRow));
        }

        /// <summary>
        /// Returns a string representation of the collection.
        /// Will list up to five elements.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The total count always comes first, for example "12 :", followed by at most five
            // rows, and then "..." when there are more.
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        #region PriceUnitGroupLinkRowIdx base class

        /// <summary>
        /// Baseclass for collection Index states.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PriceUnitGroupLinkRowsIdx : PriceUnitGroupLinkRow.PriceUnitGroupLinkRowIdxBase
        {
            /// <summary>
            /// Hidden on purpose, for internal usage only.
            /// </summary>
            protected PriceUnitGroupLinkRowsIdx()
            {
            }
        }

        #endregion PriceUnitGroupLinkRowIdx base class

        #region IdxPriceUnitId

        /// <summary>
        /// Provides access to the unique index with the same name.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPriceUnitId : PriceUnitGroupLinkRowsIdx
        {
            /// <summary>
            /// Changing this value through the property raises OnIndexChanged, so the query
            /// restriction follows the new value.
            /// </summary>
            private int _priceUnitId;

            /// <summary>
            /// Creates a new index object.
            /// </summary>
            /// <param name="priceUnitId">The initial PriceUnitId for this column.</param>
            public IdxPriceUnitId(int priceUnitId)
            {
                _priceUnitId = priceUnitId;
            }

            /// <summary>
            /// The column: <c>PriceUnitId</c> - the index value.
            /// </summary>
            public int PriceUnitId
            {
                get
                {
                    return _priceUnitId;
                }
                set
                {
                    _priceUnitId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Writes this index's unit id onto rows created through a collection fetched with this
            /// index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PriceUnitGroupLinkRow)baseRow).PriceUnitId = _priceUnitId;
            }

            protected override Restriction InnerRestriction
            {
                // Matches rows whose PriceUnitId equals the stored value, passed as a parameter
                // rather than inlined into the query text.
                get { return TableInfo.PriceUnitId.Equal(S.Parameter(_priceUnitId)); }
            }
        }

        #endregion IdxPriceUnitId 
        #region IdxGroupId

        /// <summary>
        /// Provides access to the index Idx_PriceUnitGroupLink_GroupInd.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : PriceUnitGroupLinkRowsIdx
        {
            private int _groupId;

            /// <summary>
            /// Creates a new index object.
            /// </summary>
            /// <param name="groupId">The initial GroupId for this column.</param>
            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }

            /// <summary>
            /// The column: <c>GroupId</c> - the index value.
            /// </summary>
            public int GroupId
            {
                get
                {
                    return _groupId;
                }
                set
                {
                    _groupId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Writes this index's group id onto rows created through a collection fetched with
            /// this index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PriceUnitGroupLinkRow)baseRow).GroupId = _groupId;
            }

            protected override Restriction InnerRestriction
            {
                // Matches rows whose GroupId equals the stored value, passed as a parameter.
                get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
            }
        }

        #endregion IdxGroupId 
        #region CustomSearch

        /// <summary>
        /// Provides access to custom select on current table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriceUnitGroupLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key column, so new rows are left without any
            /// pre-filled values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                //Intentionally left blank.
            }

            protected override Restriction InnerRestriction
            {
                // Stays null until a restriction is set or joined.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                // The same OrderBy instance is exposed through the OrderBy property, so ordering
                // is added by modifying that object in place.
                get { return _orderBy; }
            }

            /// <summary>
            /// Get or set the Restriction filter to use in the custom search.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Get a reference to the orderby object to use in the custom search.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Helper method for joining restrictions together using and junction. This way
            /// you do not have to check if the left side restriction is empty or not.
            /// </summary>
            /// <param name="rightHandSide">The right hand side argument for the and junction.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no existing restriction, the right-hand side becomes the whole filter
                // instead of being joined to null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Each call wraps everything set so far. A, then B, then C gives (A and B) and C.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Helper method for joining restrictions together using or junction. This way
            /// you do not have to check if the left side restriction is empty or not.
            /// </summary>
            /// <param name="rightHandSide">The right hand side argument for the or junction.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // With no existing restriction, the right-hand side becomes the whole filter, the
                // same as in RestrictionAnd.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Mixing And and Or calls groups strictly in call order. A, And B, then Or C gives
                // (A and B) or C.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion CustomSearch
    }
}
