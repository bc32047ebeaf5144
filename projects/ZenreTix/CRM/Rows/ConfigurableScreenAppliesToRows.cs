using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using SQL = ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of ConfigurableScreenAppliesTo rows
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ConfigurableScreenAppliesToRows : TableRowsBase
    {
        internal ConfigurableScreenAppliesToRows(ConfigurableScreenAppliesToRow.ConfigurableScreenAppliesToRowIdxBase idx)
            : base(idx)
        {
        }
        /// <summary>
        /// A base class for all row indices for the ConfigurableScreenAppliesToRows class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ConfigurableScreenAppliesToRowsIdx :
            ConfigurableScreenAppliesToRow.ConfigurableScreenAppliesToRowIdxBase
        {
            /// <summary>
            /// Constructor for derived index classes.
            /// </summary>
            protected ConfigurableScreenAppliesToRowsIdx()
            {
            }
        }
        /// <summary>
        /// Call this method to execute this action for each object in the collection
        /// </summary>
        /// <param name="whatToDo">The action to execute for each object</param>
        public void ForEach(Action<ConfigurableScreenAppliesToRow> whatToDo)
        {
            foreach (ConfigurableScreenAppliesToRow idx in _innerList)
                whatToDo(idx);
        }
        /// <summary>
        /// Call this method to check for the existence of an object in the collection
        /// </summary>
        /// <param name="condition">The condition to check against</param>
        public ConfigurableScreenAppliesToRow Find(Predicate<ConfigurableScreenAppliesToRow> condition)
        {
            foreach (ConfigurableScreenAppliesToRow idx in _innerList)
                if (condition(idx))
                    return idx;
            // Null means no row matched; the first match in list order wins when several do.
            return null;
        }
        /// <summary>
        /// Call this method to find all objects in the collection
        /// </summary>
        /// <param name="condition">The condition to check against</param>
        public ConfigurableScreenAppliesToRows FindAll(Predicate<ConfigurableScreenAppliesToRow> condition)
        {
            // The result is built through the class factory like any other list, so it holds the
            // same row objects, not copies, and an unmatched condition yields an empty list rather
            // than null.
            ConfigurableScreenAppliesToRows result = CreateNew();
            foreach (ConfigurableScreenAppliesToRow idx in _innerList)
                if (condition.Invoke(idx))
                    result.Add(idx);
            return result;
        }
        /// <summary>
        /// Creates a new object
        /// </summary>
        public static ConfigurableScreenAppliesToRows CreateNew()
        {
            return (ConfigurableScreenAppliesToRows)ClassFactory.Create(typeof(ConfigurableScreenAppliesToRows));
        }
        // Retrieve methods
        /// <summary>
        /// Get all rows from a query
        /// </summary>
        /// <param name="query">The query restiction</param>
        public static async Task<ConfigurableScreenAppliesToRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query object itself carries the restriction and ordering, so all loading logic
            // lives in the search extension.
            return await query.ToConfigurableScreenAppliesToRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Get all rows from a reader
        /// </summary>
        /// <param name="reader">The data reader</param>
        /// <param name="tableInfo">The db table info</param>
        /// <returns></returns>
        public static async Task<ConfigurableScreenAppliesToRows> GetFromReaderAsync(SoDataReader reader, ConfigurableScreenAppliesToTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ConfigurableScreenAppliesToRows result = CreateNew();
            // Rows are read until the reader is exhausted or cancellation is requested; the reader
            // is advanced but never closed here, so the caller keeps ownership of it.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ConfigurableScreenAppliesToRow.GetFromReader(reader, tableInfo));
            return result;
        }
        #region Overrides for type safety
        /// <summary>
        /// This method is hidden for type safety.
        /// </summary>
        /// <param name="index">The index in the collection</param>
        /// <returns></returns>
        new public ConfigurableScreenAppliesToRow this[int index]
        {
            // An out of range index throws from the inner list rather than returning null.
            get { return (ConfigurableScreenAppliesToRow)this._innerList[index]; }
        }
        /// <summary>
        /// This method is hidden for type safety.
        /// </summary>
        /// <param name="row"></param>
        public int Add(ConfigurableScreenAppliesToRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// This method is hidden for type safety.
        /// </summary>
        public ConfigurableScreenAppliesToRow AddNew()
        {
            // The new row is stamped by the list's index, if any, before it is added, so it starts
            // with the values that tie it to this list.
            ConfigurableScreenAppliesToRow row = (ConfigurableScreenAppliesToRow)CreateChild();
            base.Add(row);
            return row;
        }
        /// <summary>
        /// This method is hidden for type safety.
        /// </summary>
        /// <param name="row"></param>
        public void Remove(ConfigurableScreenAppliesToRow row)
        {
            base.Remove(row);
        }
        /// <summary>
        /// This method is hidden for type safety.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ConfigurableScreenAppliesToRow row = (ConfigurableScreenAppliesToRow)ClassFactory.Create(typeof(ConfigurableScreenAppliesToRow));
            // Without an index the child comes back exactly as the class factory built it, with no
            // key values applied.
            if (_idx != null)
            {
                // The row from the class factory may already carry sentries; they are detached
                // before the index stamps its key values onto the row and reattached afterwards,
                // so UpdateRow does not act on or disturb them.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                this._idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        /// <summary>
        /// This method is hidden for type safety.
        /// </summary>
        public ConfigurableScreenAppliesToRow[] ToArray()
        {
            return (ConfigurableScreenAppliesToRow[])this._innerList.ToArray(typeof(ConfigurableScreenAppliesToRow));
        }
        #endregion
        /// <summary>
        /// This method is hidden for type safety.
        /// </summary>
        /// <param name="rows"></param>
        public ConfigurableScreenAppliesToRows AddRange(IEnumerable<ConfigurableScreenAppliesToRow> rows)
        {
            // Rows go in one at a time in the order given; returning this lets calls be chained.
            foreach (ConfigurableScreenAppliesToRow row in rows)
                base.Add(row);

            return this;
        }
        /// <summary>
        /// Returns a string representation of this object
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.AppendFormat("{0} :", this.Count);
            // At most five rows are written after the count, each on its own line; a list of 8
            // prints "8 :", five rows and a trailing "...". An empty list prints only "0 :".
            for (int i = 0; i < Math.Min(5, this.Count); i++)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (this.Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }
        /// <summary>
        /// Contains logic for getting rows from a custom query
        /// </summary>
        [ExcludeFromCodeCoverage]
        sealed public class CustomSearch :
            ConfigurableScreenAppliesToRows.ConfigurableScreenAppliesToRowsIdx
        {
            private SQL.Restriction _restriction;
            private SQL.OrderBy _orderBy;
            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The order by starts empty rather than null so callers can add columns through
                // OrderBy straight away; the restriction starts null, meaning no condition until
                // one is set or joined.
                _orderBy = SQL.PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// This method has no effect
            /// </summary>
            /// <param name="row">Nothing</param>
            public override void UpdateRow(TableRowBase row)
            {
            }
            /// <summary>
            /// Returns the Restriction associated with this query
            /// </summary>
            override protected SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            /// <summary>
            /// Returns the OrderBy associated with this query
            /// </summary>
            override protected SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// Gets or sets the restriction
            /// </summary>
            public SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            /// <summary>
            /// Returns the order by clause
            /// </summary>
            public SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// Joins the current restriction to the right hand side with the and operator
            /// </summary>
            public void RestrictionAnd(SQL.Restriction rightHandSide)
            {
                // The first condition becomes the restriction as it is; later ones are combined
                // with it, so calls build up left to right, e.g. A then B then C gives (A and B)
                // and C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Joins the current restriction to the right hand side with the or operator
            /// </summary>
            public void RestrictionOr(SQL.Restriction rightHandSide)
            {
                // Mixing RestrictionAnd and RestrictionOr follows call order with no precedence,
                // so A, And B, Or C gives (A and B) or C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }
    }
}
