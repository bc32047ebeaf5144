using System;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Collections.List;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using System.Collections.Generic;
using System.Collections;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of rows from the taborder table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TabOrderRows : TableRowsBase
    {
        /// <summary>
        /// The index passed in is kept so that rows created through AddNew inherit its key values.
        /// </summary>
        internal TabOrderRows(TabOrderRow.TabOrderRowIdxBase idx)
        : base(idx)
        { }

        /// <summary>
        /// Performs a specified action on each row in the collection.
        /// </summary>
        /// <param name="whatToDo">The <see cref="Act"> System.Action <TabOrderRow> </see> to perform on each row in the collection. The action takes a <see cref="TabOrderRow"> ZenreTix.CRM.Rows.TabOrderRow </see> as its only argument.</param>
        public void ForEach(Action<TabOrderRow> whatToDo)
        {
            // The action runs on every row in list order, including any null entries added through
            // Add, so it must cope with null.
            foreach (TabOrderRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Searches the collection for the first row that matches a given condition.
        /// </summary>
        /// <param name="condition">The <see href="https://learn.microsoft.com/en-us/dotnet/api/system.predicate-1">System.Predicate<TabOrderRow></see> that defines the conditions of the row to search for. The predicate takes a <see cref="TabOrderRow"> ZenreTix.CRM.Rows.TabOrderRow </see> as its only argument.</param>
        /// <returns>The first row that satisfies the conditions in the predicate.</returns>
        public TabOrderRow Find(System.Predicate<TabOrderRow> condition)
        {
            // Returns the first match in insertion order; later matches are ignored.
            foreach (TabOrderRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // Null, not an exception, signals that no row matched or the collection is empty.
            return null;
        }

        /// <summary>
        /// Retrieves all the rows that match the conditions defined by the specified predicate in a new collection
        /// </summary>
        /// <param name="condition">The <see href="https://learn.microsoft.com/en-us/dotnet/api/system.predicate-1"> System.Predicate <TabOrderRow> </see> that defines the condition of the rows to search for. The predicate takes a <see cref="TabOrderRow"> ZenreTix.CRM.Rows.TabOrderRow </see> as its only argument.</param>
        /// <returns>A collection containing all of the rows that match the conditions specified by the predicate.</returns>
        public TabOrderRows FindAll(System.Predicate<TabOrderRow> condition)
        {
            // The result is built through the class factory, not with new, so substituted
            // subclasses are honoured; it has no index and shares the same row objects as this
            // collection.
            TabOrderRows matchingRows = CreateNew();
            foreach (TabOrderRow row in _innerList)
            {
                if (condition(row)) { matchingRows.Add(row); };
            }
            return matchingRows;
        }

        /// <summary>
        /// Creates a new, empty ZenreTix.CRM.Rows.TabOrderRows.
        /// </summary>
        /// <returns>A ZenreTix.CRM.Rows.TabOrderRows.</returns>
        public static TabOrderRows CreateNew()
        {
            // Goes through the factory so a registered replacement type is returned; the cast
            // fails if that type does not derive from TabOrderRows.
            return (TabOrderRows)ZenreTix.Factory.ClassFactory.Create(typeof(TabOrderRows));
        }

        /// <summary>
        /// Retrieves a <see cref="TabOrderRows">ZenreTix.CRM.Rows.TabOrderRows</see> collection based on the search criteria in query.
        /// </summary>
        /// <param name="query">A search object with the criteria for the returned rows.</param>
        /// <returns>A collection of matching <see cref="TabOrderRow">ZenreTix.CRM.Rows.TabOrderRow</see>s</returns>
        public static async Task<TabOrderRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToTabOrderRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves a <see cref="TabOrderRows">ZenreTix.CRM.Rows.TabOrderRows</see> collection based on the search criteria in <see cref="IdxAssociateId">IdxAssociateId</see>
        /// <param name="associateId">The Associate's ID.</param>
        /// </summary>
        /// <returns>A collection of matching <see cref="TabOrderRow">ZenreTix.CRM.Rows.TabOrderRow</see>s</returns>
        public static async Task<TabOrderRows> GetFromIdxAssociateIdAsync(int associateId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxAssociateId(associateId).ToTabOrderRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves a <see cref="TabOrderRows">ZenreTix.CRM.Rows.TabOrderRows</see> collection based on the search criteria in <see cref="IdxAssociateIdTabName">IdxAssociateIdTabName</see>
        /// <param name="associateId">The Associate's ID.</param>
        /// <param name="tabName">The name of the tab.</param>
        /// </summary>
        /// <returns>A collection of matching <see cref="TabOrderRow">ZenreTix.CRM.Rows.TabOrderRow</see>s</returns>
        public static async Task<TabOrderRows> GetFromIdxAssociateIdTabNameAsync(int associateId, string tabName, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxAssociateIdTabName(associateId, tabName).ToTabOrderRowsAsync(cancellationToken);
        }

        /// <summary>
        /// A collection of matching <see cref="TabOrderRow">ZenreTix.CRM.Rows.TabOrderRow</see> objects read from the reader. Prefer the use of other search methods unless you have a pre-existing reader from elsewhere.
        /// </summary>
        /// <param name="reader">An open ZenreTix.Data.SoDataReader to be read from.</param>
        /// <param name="tableInfo">The ZenreTix.CRM.Data.TabOrderTableInfo table description for the reader.</param>
        /// <returns>A collection of matching ZenreTix.CRM.Rows.TabOrderRows</returns>
        public static async Task<TabOrderRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, TabOrderTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            TabOrderRows _innerTabOrderRows = CreateNew();
            // Reads from the reader's current position to its end; rows already consumed by the
            // caller are not included and the reader is left exhausted but not closed.
            while (await reader.ReadAsync(cancellationToken))
            {
                _innerTabOrderRows.Add(TabOrderRow.GetFromReader(reader, tableInfo));
            }
            return _innerTabOrderRows;
        }

        /// <summary>
        /// Returns the TabOrderRow at the specific <paramref name="index"/> in the collection.
        /// </summary>
        /// <param name="index">The index of the requested row.</param>
        /// <returns>The matching TabOrderRow.</returns>
        public TabOrderRow this[int index]
        {
            get
            {
                // Throws when index is outside zero to Count minus one.
                return (TabOrderRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a ZenreTix.CRM.Rows.TabOrderRow to the end of the ZenreTix.CRM.Rows.TabOrderRows.
        /// </summary>
        /// <param name="row">The ZenreTix.CRM.Rows.TabOrderRow to be added to the end of the ZenreTix.CRM.Rows.TabOrderRows. The value can be null.</param>
        /// <returns>The ZenreTix.CRM.Rows.TabOrderRows index at which the value has been added.</returns>
        public new int Add(TabOrderRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the specified ZenreTix.CRM.Rows.TabOrderRow elements to the end of the ZenreTix.CRM.Rows.TabOrderRows.
        /// </summary>
        /// <param name="rows">The enumeraionj of ZenreTix.CRM.Rows.TabOrderRow elements to be added to the end of the ZenreTix.CRM.Rows.TabOrderRows.</param>
        /// <returns>The <see cref="TabOrderRows"> ZenreTix.CRM.Rows.TabOrderRows.</see> containing the added <see cref="TabOrderRow"> ZenreTix.CRM.Rows.TabOrderRow rows.</see></returns>
        public TabOrderRows AddRange(IEnumerable<TabOrderRow> rows)
        {
            foreach (var row in rows)
            {
                // Adds one at a time, so if the enumeration throws part way the rows already added
                // stay in the collection.
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Adds a ZenreTix.CRM.Rows.TabOrderRow to the end of the ZenreTix.CRM.Rows.TabOrderRows, where ZenreTix.CRM.Rows.TabOrderRow is initialized with default values.
        /// </summary>
        /// <returns>The ZenreTix.CRM.Rows.TabOrderRow added to the collection.</returns>
        public TabOrderRow AddNew()
        {
            // CreateChild is used instead of the factory directly so that the index fills in key
            // fields on the new row.
            TabOrderRow row = (TabOrderRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove the row from this collection.
        /// </summary>
        /// <param name="row">The row to be removed</param>
        public new void Remove(TabOrderRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            var row = (TabOrderRow)ClassFactory.Create(typeof(TabOrderRow));
            // A collection loaded without an index yields a row with default values only.
            if (_idx != null)
            {
                // Sentries are detached while the index writes key fields, then reattached, so
                // those writes are not checked by the sentries.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Copies the elements of the ZenreTix.CRM.Rows.TabOrderRows to a new array containing ZenreTix.CRM.Rows.TabOrderRows.
        /// </summary>
        /// <returns>An array containing copies of the elements of the ZenreTix.CRM.Rows.TabOrderRows.</returns>
        public TabOrderRow[] ToArray()
        {
            return (TabOrderRow[])_innerList.ToArray(typeof(TabOrderRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most the first five rows are listed to keep the text short; an ellipsis line
            // marks that more exist.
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

        /// <summary>
        /// The base class of all TabOrderRow indices
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TabOrderRowsIdx : TabOrderRow.TabOrderRowIdxBase
        {
            protected TabOrderRowsIdx()
            { }
        }

        /// <summary>
        /// Find TabOrderRows from the specified <see cref="AssociateId">AssociateId</see>.
        /// 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssociateId : TabOrderRowsIdx
        {
            /// <summary>
            /// Find TabOrderRows from the specified AssociateId.
            /// <param name="associateId" vtype="bigint">The AssociateId to find rows by.</param>
            /// </summary>
            public IdxAssociateId(Int32 associateId)
            { _associateId = associateId; }

            private Int32 _associateId;

            /// <summary>
            /// The AssociateId to find rows by. 
            /// </summary>
            /// <value> The value type is <see href="https://learn.microsoft.com/en-us/dotnet/api/system.int32"> System.Int32 </see></value>
            public Int32 AssociateId
            {
                get
                {
                    return _associateId;
                }
                set
                {
                    _associateId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                // Copies the search key onto a new row so it belongs to the same associate.
                TabOrderRow t = (TabOrderRow)baseRow;
                ((TabOrderRow)t).AssociateId = _associateId;

            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is passed as a parameter rather than embedded in the SQL text.
                    return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                }
            }
        }

        /// <summary>
        /// Find TabOrderRows from the specified <see cref="AssociateIdTabName">AssociateId TabName</see>.
        /// TabName parameter is searched with a parameterized LIKE.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssociateIdTabName : TabOrderRowsIdx
        {
            /// <summary>
            /// Find TabOrderRows from the specified AssociateId TabName.
            /// TabName parameter is searched with a parameterized LIKE.
            /// <param name="associateId" vtype="bigint">The AssociateId to find rows by.</param>
            /// <param name="tabName" vtype="nvarchar">The TabName to find rows by.</param>
            /// </summary>
            public IdxAssociateIdTabName(Int32 associateId, String tabName)
            { _associateId = associateId; _tabName = tabName; }

            /// <summary>
            /// Find TabOrderRows from the specified AssociateId TabName.
            /// TabName parameter is searched according to the tabNameSearchType.
            /// <param name="associateId" vtype="bigint">The AssociateId to find rows by.</param>
            /// <param name="tabName" vtype="nvarchar">The TabName to find rows by.</param>
            /// <param name="tabNameSearchType">Specify how to perform the search on this parameter.</param>
            /// </summary>
            public IdxAssociateIdTabName(Int32 associateId, String tabName, StringSearchType tabNameSearchType)
            { _associateId = associateId; _tabName = tabName; _tabNameSearchType = tabNameSearchType; }

            private Int32 _associateId;
            private String _tabName;
            private StringSearchType _tabNameSearchType;

            /// <summary>
            /// The AssociateId to find rows by. 
            /// </summary>
            /// <value> The value type is <see href="https://learn.microsoft.com/en-us/dotnet/api/system.int32"> System.Int32 </see></value>
            public Int32 AssociateId
            {
                get
                {
                    return _associateId;
                }
                set
                {
                    _associateId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// The TabName to find rows by. 
            /// </summary>
            /// <value> The value type is <see href="https://learn.microsoft.com/en-us/dotnet/api/system.string"> System.String </see></value>
            public String TabName
            {
                get
                {
                    return _tabName;
                }
                set
                {
                    _tabName = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                TabOrderRow t = (TabOrderRow)baseRow;
                t.AssociateId = _associateId;

                // The tab name is copied to new rows only for an exact match; a prefix, suffix or
                // contains pattern is not a real tab name. The two-argument constructor leaves the
                // search type at its default, so whether it counts as exact depends on that
                // default.
                if (_tabNameSearchType == StringSearchType.Exact)
                    t.TabName = _tabName;

            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;
                    res = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                    // Wildcards are added around the parameter value, so a tab name containing
                    // percent or underscore characters still acts as a LIKE pattern.
                    switch (_tabNameSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            res = res.And(TableInfo.TabName.Like(S.Parameter(_tabName + "%")));
                            break;
                        case StringSearchType.EndsWith:
                            res = res.And(TableInfo.TabName.Like(S.Parameter("%" + _tabName)));
                            break;
                        case StringSearchType.Contains:
                            res = res.And(TableInfo.TabName.Like(S.Parameter("%" + _tabName + "%")));
                            break;
                        // Any other search type, including the default, uses LIKE with the value
                        // unchanged, so it matches exactly unless the name itself holds wildcards.
                        default:
                            res = res.And(TableInfo.TabName.Like(S.Parameter(_tabName)));
                            break;
                    }
                    return res;
                }
            }
        }

        /// <summary>
        /// Make your own search here by adding Restrictions.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TabOrderRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Ordering is created empty up front so callers can add sort columns through
                // OrderBy without a null check.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no fixed key values, so new rows get nothing from it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // nop
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null here means no restriction was added.
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Add restriction to the current restriction chain. 
            /// </summary>
            /// <param name="rightHandSide">The restriction to add</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction starts the chain; later ones are combined with it. Mixing
                // RestrictionAnd and RestrictionOr groups left to right, so A, then Or B, then And
                // C gives (A or B) and C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Add restriction to the current restriction chain. 
            /// </summary>
            /// <param name="rightHandSide">The restriction to add</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
