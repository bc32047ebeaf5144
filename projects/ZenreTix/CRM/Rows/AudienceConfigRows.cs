using System;
using System.Collections;
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.CodeDom.Compiler;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.DataProvider;
using System.Collections.Generic;

namespace ZenreTix.CRM.Rows
{

    ///	<summary>
    ///	The <c>AudienceConfigRows</c> class represents a typed collection of rows from the AudienceConfig table stored in the ZenreTixCRM database.
    ///	</summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AudienceConfigRows : TableRowsBase
    {

        ///	<summary>
        ///	Internal constructor. Use AudienceConfigRows.GetFrom* instead.
        ///	</summary>
        internal AudienceConfigRows(AudienceConfigRow.AudienceConfigRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Executes <c>whatToDo</c> for each item in the collection.
        /// </summary>
        public void ForEach(Action<AudienceConfigRow> whatToDo)
        {
            foreach (AudienceConfigRow item in _innerList)
                whatToDo(item);
        }

        /// <summary>
        /// Executes the predicate delegate for each item in the collection until it return true.
        /// </summary>
        /// <param name="condition">predicate delegate. Returns true when it finds the match, otherwise false</param>
        /// <returns>If the condition finds any match, this function returns the first match.
        /// Otherwise, if the condition returned false for all items in the collection, the function returns null.</returns>
        public AudienceConfigRow Find(Predicate<AudienceConfigRow> condition)
        {
            foreach (AudienceConfigRow item in _innerList)
                if (condition(item))
                    return item;

            return null;
        }

        /// <summary>
        /// Executes predicate delegate for all items in the collection.
        /// </summary>
        /// <param name="condition">predicate delegate.</param>
        /// <returns>This functions returns all items that matched the condition. If the condition never
        /// returned true, the function returns an empty collection.</returns>
        public AudienceConfigRows FindAll(Predicate<AudienceConfigRow> condition)
        {
            // Built through CreateNew so the result has the same installed override type as other
            // instances; it holds no index.
            AudienceConfigRows result = CreateNew();

            foreach (AudienceConfigRow item in _innerList)
                if (condition(item))
                    result.Add(item);

            return result;
        }

        /// <summary>
        /// Returns a new instance of AudienceConfigRows. May return a derived class if a class override is installed.
        /// </summary>
        public static AudienceConfigRows CreateNew()
        {
            // The cast fails if the installed override is not derived from AudienceConfigRows.
            return (AudienceConfigRows)ClassFactory.Create(typeof(AudienceConfigRows));
        }

        /// <summary>
        /// Takes a query interface as input and returns matching rows.
        /// </summary>
        public static async Task<AudienceConfigRows> GetFromCustomSearchAsync(AudienceConfigRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAudienceConfigRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Takes a query interface as input and returns matching rows.
        /// </summary>
        public static async Task<AudienceConfigRows> GetFromIdxAudienceLayoutIdAsync(int audienceLayoutId, CancellationToken cancellationToken = default)
        {
            return await new AudienceConfigRows.IdxAudienceLayoutId(audienceLayoutId).ToAudienceConfigRowsAsync(cancellationToken);
        }

        ///	<summary>
        ///	Returns a strongly-typed AudienceConfigRows instance containing all available items. If column data is available
        ///	in the reader, all properties except RowState will be initialized. If a column is allocated but the value
        ///	is null, the property will be set to its default value, eg. 0, false or "" (empty string).
        ///	</summary>
        public static async Task<AudienceConfigRows> GetFromReaderAsync(SoDataReader reader, AudienceConfigTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            AudienceConfigRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken)) result.Add(AudienceConfigRow.GetFromReader(reader, tableInfo));
            return result;
        }



        /// <summary>
        /// Returns the AudienceConfigRow at the specified index.
        /// </summary>
        public AudienceConfigRow this[int index]
        {
            get
            {
                return (AudienceConfigRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a row to the collection.
        /// </summary>
        public int Add(AudienceConfigRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds multiple AudienceConfigRow items to the collection.
        /// </summary>
        public AudienceConfigRows AddRange(IEnumerable<AudienceConfigRow> rows)
        {
            // Rows are added one by one, so an exception midway leaves the earlier rows in the
            // collection. Returns this to allow chaining.
            foreach (AudienceConfigRow row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Creates a new instance of AudienceConfigRow and adds it to the collection.
        /// </summary>
        public AudienceConfigRow AddNew()
        {
            // CreateChild fills the new row with the index key values, e.g. AudienceLayoutId,
            // before it is added.
            AudienceConfigRow newItem = (AudienceConfigRow)CreateChild();
            base.Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Removes a row from the collection.
        /// </summary>

        public void Remove(AudienceConfigRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates an instance of AudienceConfigRow to be used as a child in the collection.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            AudienceConfigRow item = (AudienceConfigRow)ClassFactory.Create(typeof(AudienceConfigRow));

            // Without an index the child is returned with default values.
            if (_idx != null)
            {
                // Sentries are detached while the index copies its key values into the new row and
                // then reattached, so setting those values does not fire them.
                SentryCollection sentries = RemoveSentriesFrom(item);
                _idx.UpdateRow(item);
                item.Sentries.Add(sentries);
            }

            return item;
        }
        #region Index classes and functions for AudienceConfigRows
        /// <summary>
        ///Base class for indices for AudienceConfigRows
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class AudienceConfigRowsIdx : AudienceConfigRow.AudienceConfigRowIdxBase
        {
            ///	<summary>constructor for AudienceConfigRowsIdx </summary>
            protected AudienceConfigRowsIdx()
                : base()
            {
            }
        }


        ///	<summary>
        ///	Class that gets AudienceConfigRow items for the AudienceLayoutId property.
        ///	</summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxAudienceLayoutId : AudienceConfigRows.AudienceConfigRowsIdx
        {

            private int _audienceLayoutId;

            ///	<summary>constructor for IdxAudienceLayoutId</summary>
            ///	 <param name="audienceLayoutId">Column AUDIENCECONFIG.AUDIENCELAYOUTID Value</param>
            public IdxAudienceLayoutId(Int32 audienceLayoutId) : base()
            {
                _audienceLayoutId = audienceLayoutId;
            }

            ///	<summary>
            ///	Gets/sets the value for the parameter AudienceLayoutId setting the column AUDIENCECONFIG.AUDIENCELAYOUTID 
            ///	Raises ObjectModifiedException if the property is modified after the index is added to collection.
            ///	</summary>
            public int AudienceLayoutId
            {
                get { return _audienceLayoutId; }
                set
                {
                    _audienceLayoutId = value;
                    // Raises the change notification, which per the summary throws
                    // ObjectModifiedException once the index belongs to a collection.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// This method copies local index values into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((AudienceConfigRow)baseRow).AudienceLayoutId = _audienceLayoutId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is passed as a parameter, not inlined in the SQL.
                    return TableInfo.AudienceLayoutId.Equal(S.Parameter(_audienceLayoutId));
                }
            }

        }

        ///	<summary>
        ///	Proxy class that gets AudienceConfigRow items by calling AudienceConfigRows.CustomSearch.
        ///	</summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AudienceConfigRows.AudienceConfigRowsIdx
        {

            /// <summary>
            /// Constructor for CustomSearch. Pass the instance to AudienceConfigRows.GetFromCustomSearchAsync.
            /// </summary>
            public CustomSearch() : base()
            {
                // The order-by starts empty and is only reachable through the read-only OrderBy
                // property, so callers add to it rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }


            /// <summary>
            /// This method was designed to work with compound indices. There are no compound indices for this property, as a result
            /// no action is required in this method.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {

            }

            /// <summary>
            /// Stays null until set or combined, and a null restriction is handed to the base query
            /// as is.
            /// </summary>
            private Restriction _restriction;

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            private OrderBy _orderBy;

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Gets or sets the restriction expression for the query
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the order by expression for the query
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// Performs 'and' operation from local restriction, specified as left operand, with the right operand specified in argument 'rightHandSide'
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call takes the argument as the whole restriction, so And or Or with
                // nothing before it never combines with a null left operand.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing expression as the left operand, so A, then And
                    // B, then Or C gives (A and B) or C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Performs 'Or' operation on the local restriction, specified as left operand, with the right operand specified in argument 'rightHandSide'
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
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

        /// <summary>
        /// Returns a mutable array containing AudienceConfigRow. Used when performing bulk operation such as sorting.
        /// </summary>
        public AudienceConfigRow[] ToArray()
        {
            // The array is a copy; sorting it does not reorder the collection.
            return (AudienceConfigRow[])_innerList.ToArray(typeof(AudienceConfigRow));
        }

        /// <summary>
        /// Returns the row count followed by the top 5 rows from the collection.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // Only the first five rows are shown, e.g. 8 rows give the count, five lines and a
            // trailing "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }
    }


}
