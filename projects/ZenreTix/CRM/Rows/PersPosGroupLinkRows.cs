using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Schema;
using ZenreTix.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.DLL.Rows;
using ZenreTix.Factory;
using ZenreTix.Util.Text;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a collection of PersPosGroupLinkRow objects.
    /// </summary>
    /// <remarks>
    /// 
    /// The Row classes are a fundamental part of Zenretix6.
    /// It generally replaces the ado classes such as SoRecordSet and Table.
    /// Note that it is a logical structure only.
    /// Row instances are not always bound to the database.
    ///
    /// An example:
    /// 
    /// AppointmentRows appoints = AppointmentRows.GetCalendarRows(new CompanyRow(22));
    /// 
    /// for(int i = 0; i &lt; appoints.Count; i++) 
    /// {
    ///		Console.WriteLine(appoints[i].Description);
    /// }
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class PersPosGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// Create a new instance of the row. Not bound to database.
        /// </summary>
        internal PersPosGroupLinkRows(PersPosGroupLinkRow.PersPosGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

        #region Methods from List<T>
        /// <seealso cref="System.Collections.Generic.List.ForEach"/>
        public void ForEach(Action<PersPosGroupLinkRow> whatToDo)
        {
            foreach (PersPosGroupLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <seealso cref="System.Collections.Generic.List.Find"/>
        public PersPosGroupLinkRow Find(Predicate<PersPosGroupLinkRow> condition)
        {
            foreach (PersPosGroupLinkRow row in _innerList)
            {
                // Rows are tested in stored order and the first match wins, so later duplicates
                // are never returned.
                if (condition(row))
                    return row;
            }

            // Returns null when nothing matches, including when the collection is empty; callers
            // must check for it.
            return null;
        }

        /// <seealso cref="System.Collections.Generic.List.FindAll"/>
        public PersPosGroupLinkRows FindAll(Predicate<PersPosGroupLinkRow> condition)
        {
            // The result is a new collection made by CreateNew with no index, so rows added to it
            // later get no key copied in; matching rows are shared with this collection, not
            // copied.
            var rows = CreateNew();

            foreach (PersPosGroupLinkRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }

            return rows;
        }
        #endregion

        #region Methods to fetch rows
        /// <summary>
        /// Creates an instance of this collection.
        /// </summary>
        public static PersPosGroupLinkRows CreateNew()
        {
            return (PersPosGroupLinkRows)ClassFactory.Create(typeof(PersPosGroupLinkRows));
        }

        /// <summary>
        /// Fetches a collection instance based on the indexing structure.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PersPosGroupLinkRowsIdx : PersPosGroupLinkRow.PersPosGroupLinkRowIdxBase
        {
            /// <summary>
            /// Intended for internal use only!
            /// </summary>
            protected PersPosGroupLinkRowsIdx() {}
        }

        /// <summary>
        /// Fetches a collection instance based on the indexing structure.
        /// </summary>
        public static async Task<PersPosGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPersPosGroupLinkRowsAsync(cancellationToken);
        }

        // Indexes

        /// <seealso cref="PersPosGroupLink.PERSPOSID"></seealso>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPersPosId : PersPosGroupLinkRowsIdx
        {
            public IdxPersPosId(int persPosId)
            {
                _persPosId = persPosId;
            }

            private int _persPosId;

            public int PersPosId
            {
                get
                {
                    return _persPosId;
                }
                set
                {
                    _persPosId = value;
                    // Changing the key after construction notifies the base index so any state
                    // that depends on the filter value can respond.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (PersPosGroupLinkRow)baseRow;
                // Rows created through a collection fetched by this index get the same PersPosId
                // the collection was filtered on.
                row.PersPosId = _persPosId;
            }


            protected override Restriction InnerRestriction
            {
                get
                {
                    var ti = TableInfo;
                    // The key is sent as a parameter, so the value never becomes part of the SQL
                    // text.
                    var retval = ti.PersPosId.Equal(S.Parameter(_persPosId));

                    return retval;
                }
            }
        }

        /// <summary>
        /// Fetches a PersPosGroupLinkRows collection from the Database using IdxPersPosId filter for matching.
        /// Demomethod, generated by a wizard. Should be copied and added search criteria.
        /// </summary>
        /// <param name="persPosId">compared to PERSPOSID</param>
        public static async Task<PersPosGroupLinkRows> GetFromIdxPersPosIdAsync(int persPosId, CancellationToken cancellationToken = default)
        {
            return await new IdxPersPosId(persPosId).ToPersPosGroupLinkRowsAsync(cancellationToken);
        }

        /// <seealso cref="PersPosGroupLink.GROUPID"></seealso>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : PersPosGroupLinkRowsIdx
        {
            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }

            private int _groupId;

            public int GroupId
            {
                get
                {
                    return _groupId;
                }
                set
                {
                    _groupId = value;
                    // Same rule as PersPosId: every change to the key is reported through
                    // OnIndexChanged.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (PersPosGroupLinkRow)baseRow;
                // Rows created through a collection fetched by this index get the same GroupId the
                // collection was filtered on.
                row.GroupId = _groupId;
            }


            protected override Restriction InnerRestriction
            {
                get
                {
                    var ti = TableInfo;
                    var retval = ti.GroupId.Equal(S.Parameter(_groupId));

                    return retval;
                }
            }
        }

        /// <summary>
        /// Fetches a PersPosGroupLinkRows collection from the Database using IdxGroupId filter for matching.
        /// Demomethod, generated by a wizard. Should be copied and added search criteria.
        /// </summary>
        /// <param name="groupId">compared to GROUPID</param>
        public static async Task<PersPosGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId).ToPersPosGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// For custom search operations
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PersPosGroupLinkRowsIdx
        {
            /// <seealso cref="PersPosGroupLinkRows.CustomSearch.CustomSearch"/>
            public CustomSearch()
            {
                // The order-by is created once here and the OrderBy property exposes only a
                // getter, so callers change the ordering by changing this instance rather than
                // replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row) {}

            private Restriction _restriction;
            private OrderBy _orderBy;

            protected override Restriction InnerRestriction
            {
                get
                {
                    // A null restriction is passed on as is; the base index decides what an
                    // unrestricted search returns.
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
                { return _restriction; }
                set
                { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get
                { return _orderBy; }
            }

            /// <summary>
            /// When no restriction exists yet the right-hand side becomes the restriction as it is,
            /// so the first call never combines with null.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Restrictions combine left to right with no grouping: calling RestrictionAnd(a), then
            /// RestrictionOr(b), builds a.Or(b) on top of whatever came before.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>
        /// Fetches a PersPosGroupLinkRows collection based on this reader
        /// </summary>
        /// <param name="reader">Reader to build data from</param>
        /// <param name="tableInfo">Descriptor of the table in the reader</param>
        public static async Task<PersPosGroupLinkRows> GetFromReaderAsync(SoDataReader reader, PersPosGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Reads until the reader runs out; an empty reader gives an empty collection, never
            // null.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is built from the reader's current position, so this call must come
                // after a successful ReadAsync.
                result.Add(PersPosGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Retrieve a row from the collection.
        /// </summary>
        public PersPosGroupLinkRow this[int index]
        {
            get
            {
                // An out-of-range index throws from the inner list; the cast assumes only
                // PersPosGroupLinkRow instances were added.
                return(PersPosGroupLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Add an existing row to the collection.
        /// </summary>
        /// <seealso cref="PersPosGroupLinkRows.AddNew"/>
        public int Add(PersPosGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add multiple rows to the collection
        /// </summary>
        /// <seealso cref="PersPosGroupLinkRows.Add"/>
        public PersPosGroupLinkRows AddRange(IEnumerable<PersPosGroupLinkRow> rows)
        {
            // Goes through base.Add directly and returns this collection, so calls can be chained.
            foreach (var row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Create a new row and add it to the collection
        /// </summary>
        public PersPosGroupLinkRow AddNew()
        {
            // Made through CreateChild so that any index key is already filled in before the row
            // joins the collection.
            var retval = (PersPosGroupLinkRow)CreateChild();
            base.Add(retval);
            return retval;
        }

        public void Remove(PersPosGroupLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            var row = (PersPosGroupLinkRow)ClassFactory.Create(typeof(PersPosGroupLinkRow));
            // _idx is null for collections made through CreateNew, so new rows there start with no
            // index values filled in; with an index, the row is stamped with its key (for example
            // its PersPosId) before it is handed out.
            if(_idx != null)			// Can happen for non - database indexes, such as CustomSearch
            {
                // Sentries are taken off the row while the index writes its key into it and then
                // put back, so they do not react to that initial assignment as if it were an edit.
                var sentries = RemoveSentriesFrom(row);
                // For IdxPersPosId or IdxGroupId this copies the filter value into the new row;
                // CustomSearch leaves the row untouched.
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Converts a collection of PersPosGroupLinkRow to an array.
        /// </summary>
        /// <returns>An array of PersPosGroupLinkRows.</returns>
        public PersPosGroupLinkRow[] ToArray()
        {
            return (PersPosGroupLinkRow[]) _innerList.ToArray(typeof(PersPosGroupLinkRow));
        }

        /// <summary>
        /// Creates a string representation of the collection.
        /// </summary>
        /// <returns>A string.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0} :", Count);
            // At most five rows are written; for a count of 8 the output is "8 :", five row lines
            // and a final "...".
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
