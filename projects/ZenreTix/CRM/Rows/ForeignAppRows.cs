using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Collection class for ForeignApp
    /// </summary>
    /// <remarks>
    /// In most cases, you would use the static factory search
    /// methods located in the
    /// <see cref="dl.ForeignAppData"/> class to populate these collections.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class ForeignAppRows : TableRowsBase
    {
        /// <summary>
        /// Constructor using an index
        /// </summary>
        /// <param name="idx">Which field to index for</param>
        internal ForeignAppRows(ForeignAppRow.ForeignAppRowIdxBase idx)
        : base(idx)
        {
        }

        /// <summary>
        /// Runs a delegate for every row in this collection
        /// </summary>
        /// <param name="whatToDo">Delegate to run</param>
        public void ForEach(Action<ForeignAppRow> whatToDo)
        {
            // The delegate runs on the live list, so adding or removing rows of this collection
            // inside it would break the enumeration.
            foreach (ForeignAppRow foreignApp in _innerList)
                whatToDo(foreignApp);
        }

        /// <summary>
        /// Returns the first ForeignApp for which the condition method returns 
        /// true. All ForeignApps in this collection are passed to the delegate 
        /// method, "condition", until a ForeignApp yields a true response or
        /// the end of the collection is reached. The first ForeignApp for which
        /// the condition returns true is returned from the call to Find.
        /// </summary>
        public ForeignAppRow Find(Predicate<ForeignAppRow> condition)
        {
            // The rows are checked in collection order and the first match wins. A null return
            // means no match; it is not a null row.
            foreach (ForeignAppRow foreignApp in _innerList)
            {
                if (condition(foreignApp))
                    return foreignApp;
            }

            return null;
        }

        /// <summary>
        /// Returns a list of all ForeignApps in this collection that match the 
        /// given condition. All ForeignApps in this collection are passed to the 
        /// delegate method, "condition", and a new ForeignAppCollection is returned to 
        /// contain those that yield true.
        /// </summary>
        public ForeignAppRows FindAll(Predicate<ForeignAppRow> condition)
        {
            // The result is a new collection that holds the same row objects, not copies, so
            // changes through either collection are seen by both.
            ForeignAppRows list = CreateNew();
            foreach (ForeignAppRow foreignApp in _innerList)
            {
                if (condition(foreignApp))
                    list.Add(foreignApp);
            }

            return list;
        }

        /// <summary>
        /// Factory that creates an empty ForeignApp collection.
        /// </summary>
        public static new ForeignAppRows CreateNew()
        {
            // The collection is built through the class factory rather than new, so a registered
            // subtype can be returned; a factory result of another type fails this cast.
            return (ForeignAppRows)ZenreTix.Factory.ClassFactory.Create(typeof(ForeignAppRows));
        }

        /// <summary>
        /// Factory that returns a collection objects from a custom search criteria.
        /// </summary>
        /// <param name="query">The custom search criteria object.</param>
        /// <param name="cancellationToken">Optional cancellation token to cancel the operation.</param>
        /// <returns><see cref="ForeignAppRows"/> collection object.</returns>
        public static async Task<ForeignAppRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // All the querying happens in the extension on CustomSearch; this method only awaits
            // it.
            return await query.ToForeignAppRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Static Factory for constructing a new collection containing all rows
        /// in a table.
        /// </summary>
        /// <returns>A new collection</returns>
        public static async Task<ForeignAppRows> GetFromReaderAsync(SoDataReader reader, ForeignAppTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ForeignAppRows result = CreateNew();

            // The reader is read from its current position until it is exhausted, so rows already
            // consumed by the caller are not included. An empty reader gives an empty collection,
            // not null.
            while (await reader.ReadAsync(cancellationToken))
            {
                ForeignAppRow row = ForeignAppRow.GetFromReader(reader, tableInfo);
                result.Add(row);
            }

            return result;
        }

        /// <summary>
        /// Index access to collection, the standard C# convention
        /// (synonymous with method get_Item(int index))
        /// </summary>
        /// <param name="index">Which ForeignApp to get from the collection</param>
        public new ForeignAppRow this[int index]
        {
            // The indexer is read-only, and an index out of range throws from the inner list.
            get { return (ForeignAppRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a ForeignApp table to the end of the collection.
        /// 
        /// </summary>
        /// <param name="row">A ForeignAppRow to add</param>
        /// <remarks>
        /// If you already have a database branch, use AddNew instead.
        /// Otherwise, the contract object (this one) will add a 
        /// new (and possibly redundant) ForeignApp.
        /// </remarks>
        public int Add(ForeignAppRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add an IEnumerable of <see cref="ForeignAppRow"/> to the
        /// end of the current collection.
        /// </summary>
        /// <param name="rows">The collection to add</param>
        public ForeignAppRows AddRange(IEnumerable<ForeignAppRow> rows)
        {
            // The rows are added one at a time in enumeration order. Returning this lets calls be
            // chained.
            foreach (var row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Appends a new ForeignApp table in the database and adds it to the end of the collection.
        /// </summary>
        /// <returns>The newly added ForeignApp object</returns>
        public ForeignAppRow AddNew()
        {
            // CreateChild goes through the class factory and the index, so the new row starts with
            // the index's values. It is only added to this collection here; nothing is written to
            // the database.
            ForeignAppRow foreignApp = (ForeignAppRow)CreateChild();
            base.Add(foreignApp);

            return foreignApp;
        }

        /// <summary>
        /// Removes a specific row from the ForeignApp collection object.
        /// </summary>
        /// <param name="row">ForeignAppRow to remove</param>
        /// <remarks>
        /// If you have written a collection to be sorted, you should compare
        /// the contents by converting the ForeignAppRow object to the correct type 
        /// (example below).
        /// </remarks>
        /// <example>
        /// <code>
        /// // Example of sorting implementation (in a collection object):
        /// public int CompareTo(Object x)
        /// {
        /// ForeignAppRow other = (ForeignAppRow) x;
        /// return other.Name.CompareTo(this.Name);
        /// }
        /// </code>
        /// </example>
        public void Remove(ForeignAppRow row)
        {
            base.Remove(row);
        }

        /// <summary> 
        /// A factory for creating new row objects. We should not
        /// be using Activator.CreateInstance unless we really have to, and
        /// even then the call should (like in this case) be encapsulated in
        /// a virtual method so inheritors can modify the behaviour.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            // Every row passes through the class factory, so a registered subtype of ForeignAppRow
            // can replace the base type for all collections.
            ForeignAppRow foreignApp = (ForeignAppRow)ZenreTix.Factory.ClassFactory.Create(typeof(ForeignAppRow));

            if (_idx != null)
            {
                // Since we use assignment, no need to actually clear (removeing zombies may fail)
                SentryCollection oldList = RemoveSentriesFrom(foreignApp);
                // The index applies its field values to the new row. Its sentries are taken off
                // first and put back after, so the update is made with no sentries attached.
                _idx.UpdateRow(foreignApp);
                foreignApp.Sentries.Add(oldList);
            }

            return foreignApp;
        }

        /// <summary>
        /// Returns the collection data contained within a regular array
        /// </summary>
        /// <returns>An array of ForeignAppRow</returns>
        public ForeignAppRow[] ToArray()
        {
            // This is a snapshot; later changes to the collection do not show up in the returned
            // array.
            return (ForeignAppRow[])_innerList.ToArray(typeof(ForeignAppRow));
        }

        /// <summary>
        /// Displays the five first rows in the collection
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The output is the total count followed by at most five rows, one per line. For
            // example, 8 rows print "8 :", then five lines, then "...".
            sb.AppendFormat("{0} :", Count);
            for (int num = 0; num < Math.Min(5, Count); num++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[num].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>
        /// Base class for search constraint definition for ForeignApp rows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ForeignAppRowsIdx : ForeignAppRow.ForeignAppRowIdxBase
        {
            /// <summary>
            /// Protected constructor, overriding it is up to the user
            /// </summary>
            protected ForeignAppRowsIdx()
            {
            }
        }

        /// <summary>
        /// Implementation for query conditions
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ForeignAppRowsIdx
        {
            /// <summary>
            /// Stays null until a condition is set, which means the search is unrestricted.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;

            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Default constructor
            /// </summary>
            public CustomSearch()
            : base()
            {
                // The OrderBy is created once and has no setter, so callers change the sort by
                // modifying this instance.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Not used, wishes all classes could work like this one (don't use)
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Inner restriction (see property below)
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            /// <summary>
            /// Inner sorting (see property below)
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The Restriction property for a CustomSearch
            /// </summary>
            /// <remarks>
            /// Use this to add any query condition to the result
            /// </remarks>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// The OrderBy property for a CustomSearch
            /// </summary>
            /// <remarks>
            /// Use this to set the sorting (defaults to unsorted)
            /// </remarks>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds a search condition with an AND relationship
            /// </summary>
            /// <param name="rightHandSide">The criteria to add</param>
            /// <example>
            /// Adding several conditions is straight forward:
            /// <code>
            /// search.ReStrictionAnd(search.ForeignAppRowId.GreaterThan(100));
            /// search.ReStrictionAnd(search.ForeignAppRowId.Not().GreaterThan(200));
            /// </code>
            /// </example>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first condition becomes the restriction as it is; every later one is
                // combined with what is already there.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // The conditions nest left to right, so mixing And and Or calls groups them by
                // call order. For example, A, then Or B, then And C gives (A or B) and C.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds a search condition with an OR ralationship
            /// </summary>
            /// <param name="rightHandSide">The criteria to add</param>
            /// <example>
            /// Adding conditions is straight forward:
            /// <code>
            /// custom.ReStrictionOr(search.ForeignAppRowId.GreaterThan(100));
            /// custom.ReStrictionOr(search.ForeignAppRowId.Not().GreaterThan(200));
            /// </code>
            /// </example>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The same first-condition rule as RestrictionAnd; after that the new condition is
                // joined with Or.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
