using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains a collection of UserGroupRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class UserGroupRows : TableRowsBase
    {
        internal UserGroupRows(UserGroupRow.UserGroupRowIdxBase idx)
            : base(idx) { }
        
        /// <summary>
        /// Executes the method specified by the 'whatToDo' for each item in the collection.
        /// </summary>
        public void ForEach(Action<UserGroupRow> whatToDo)
        {
            foreach (UserGroupRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Searches the collection and returns the first row that matches the condition provided.
        /// </summary>
        public UserGroupRow Find(Predicate<UserGroupRow> condition)
        {
            // Returns null when no row matches or the collection is empty.
            foreach (UserGroupRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }
        
        /// <summary>
        /// Searches the collection and returns all rows that match the condition provided.
        /// </summary>
        public UserGroupRows FindAll(Predicate<UserGroupRow> condition)
        {
            // The result is built through the factory rather than a constructor and holds the same
            // row objects, not copies.
            UserGroupRows rows = CreateNew();
            foreach (UserGroupRow row in _innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }

        /// <summary>
        /// Creates a new instance of the UserGroupRows class.
        /// </summary>
        public static new UserGroupRows CreateNew()
        {
            // Instances come from the class factory so a registered substitute type can be
            // returned instead of this class.
            return (UserGroupRows)ClassFactory.Create(typeof(UserGroupRows));
        }

        /// <summary>
        /// Abstract class used to help unit testing.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UserGroupRowsIdx : UserGroupRow.UserGroupRowIdxBase
        {
            /// <summary>
            /// c'tor
            /// </summary>
            protected UserGroupRowsIdx() {}
        }
        /// <summary>
        /// This class is used to help collect correct data from the database during select.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UserGroupRows.UserGroupRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Creates an instance of the CustomSearch.
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created once here and exposed without a setter, so callers add
                // ordering to this instance instead of replacing it.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Not used for custom search.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            /// <summary>
            /// Gets the current restriction used in the search.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return this._restriction; }
            }

            /// <summary>
            /// Gets the current order by clause used in the search.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return this._orderBy; }
            }

            /// <summary>
            /// Get or sets the current Restriction for the custom search.
            /// </summary>
            public Restriction Restriction
            {
                get { return this._restriction; }
                set
                {
                    this._restriction = value;
                }
            }

            /// <summary>
            /// Returns the OrderBy class, used to manage the order the results are returned.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return this._orderBy; }
            }

            /// <summary>
            /// Adds a restriction with AND operator.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction; later ones are
                // combined with the existing one, so with mixed And and Or calls the grouping
                // follows call order.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds a restriction with OR operator.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }
        /// <summary>
        /// Creates a CustomSearch idx, and retrieves the results based on that.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async static Task<UserGroupRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToUserGroupRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fill UserGroupRows class from reader.
        /// </summary>
        public async static Task<UserGroupRows> GetFromReaderAsync(SoDataReader reader, UserGroupTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            UserGroupRows result = CreateNew();
            
            // Reads until the reader is exhausted; an empty reader gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(UserGroupRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Indexer property.
        /// </summary>
        public new UserGroupRow this [int index]
        {
            get { return (UserGroupRow)_innerList[index]; }
        }
        
        /// <summary>
        /// Adds an item to the end of the collection.
        /// </summary>
        public int Add(UserGroupRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a range of items to the end of the collection.
        /// </summary>
        public UserGroupRows AddRange(IEnumerable<UserGroupRow> rows)
        {
            // Each row goes through the base add one at a time; the same collection is returned so
            // calls can be chained.
            foreach (UserGroupRow row in rows)
                base.Add(row);
            return this;
        }


        /// <summary>
        /// Creates a new UserGroupRow and adds it to the collection.
        /// </summary>
        public UserGroupRow AddNew()
        {
            // The new row is created through CreateChild so that any index on this collection can
            // preset its values before it is added.
            UserGroupRow row = (UserGroupRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes the specified row from this collection.
        /// </summary>
        public void Remove(UserGroupRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new UserGroupRow class.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            UserGroupRow row = (UserGroupRow)ClassFactory.Create(typeof(UserGroupRow));
            if (this._idx != null)
            {
                // The sentries are removed before the index updates the row and put back
                // afterwards, so the row's sentries are not involved while the index sets its
                // values.
                SentryCollection sentries = this.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Copies all row objects to a new array.
        /// </summary>
        public UserGroupRow[] ToArray()
        {
            // The inner list is untyped, so the array is created with the row type to allow the
            // cast.
            return (UserGroupRow[])_innerList.ToArray(typeof(UserGroupRow));
        }

        /// <summary>
        /// Returns a string with the number of items in the collection and the first few items.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Only the first five rows are listed, and an ellipsis line marks that more exist; for
            // example 8 rows give the count, five rows and "...".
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
