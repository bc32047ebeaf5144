using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed collection of StatusDefRow over the untyped inner list of the base class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class StatusDefRows : TableRowsBase
    {
        internal StatusDefRows(StatusDefRow.StatusDefRowIdxBase idx) : base(idx) { }

        public void ForEach(Action<StatusDefRow> whatToDo)
        {
            foreach (StatusDefRow row in _innerList)
                whatToDo.Invoke(row);
        }

        public StatusDefRow Find(Predicate<StatusDefRow> condition)
        {
            foreach (StatusDefRow row in _innerList)
            {
                if (condition.Invoke(row))
                    return row;
            }
            // Null means no row matched; the first match in list order wins.
            return null;
        }

        /// <summary>
        /// Returns a new collection even when nothing matches, so callers get an empty collection
        /// rather than null.
        /// </summary>
        public StatusDefRows FindAll(Predicate<StatusDefRow> condition)
        {
            StatusDefRows returnRows = StatusDefRows.CreateNew();
            foreach (StatusDefRow row in _innerList)
            {
                if (condition.Invoke(row))
                    returnRows.Add(row);
            }
            return returnRows;
        }

        #region Static methods that returns an instance
        /// <summary>
        /// Creates a new, empty StatusDefRows
        /// </summary>
        /// <returns></returns>
        public static StatusDefRows CreateNew ()
        {
            // Created through the class factory rather than with new, since the constructor is
            // internal and a factory registration can supply another type.
            return (StatusDefRows) ClassFactory.Create(typeof(StatusDefRows));
        }

        /// <summary>
        /// Returns an instance of a StatusDefRows filled
        /// with the rows from a custom search.
        /// Use StatusDefRows.CustomSearch to create a query.
        /// </summary>
        /// <param name="query">A custom search that implements search for StatusDefRows</param>
        /// <returns>StatusDefRows</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<StatusDefRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToStatusDefRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns an instance of a StatusDefRows filled
        /// with the instances of the StatusDefRow
        /// defined in the current session of a SoDataReader.
        /// </summary>
        /// <param name="reader">A SoDataReader</param>
        /// <param name="tableInfo">A StatusDefTableInfo</param>
        /// <returns>StatusDefRows</returns>
        public static async Task<StatusDefRows> GetFromReaderAsync(SoDataReader reader, StatusDefTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            StatusDefRows result = StatusDefRows.CreateNew();

            // Reads to the end of the reader, so it must be positioned before the first row; an
            // empty reader gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(StatusDefRow.GetFromReader(reader, tableInfo));

            return result;
        }
        #endregion Static methods that returns an instance

        public StatusDefRow this[int index]
        {
            get { return (StatusDefRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a StatusDefRow to this collection
        /// </summary>
        /// <param name="row">A StatusDefRow</param>
        public new int Add(StatusDefRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained.
        /// </summary>
        public StatusDefRows AddRange(IEnumerable<StatusDefRow> rows)
        {
            foreach (StatusDefRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Same as CreateChild except a new row is added to the row collection.
        /// </summary>
        /// <returns>StatusDefRow</returns>
        public StatusDefRow AddNew()
        {
            StatusDefRow row = (StatusDefRow) CreateChild();
            base.Add (row);
            return row;
        }

        /// <summary>
        /// Removes the specified instance of StatusDefRow from this collection
        /// </summary>
        /// <param name="row">A StatusDefRow to remove.</param>
        public new void Remove(StatusDefRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When the collection was built from an index, new children are pre-filled from it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            StatusDefRow row = (StatusDefRow)ClassFactory.Create(typeof(StatusDefRow));

            if (_idx != null)
            {
                // Sentries are taken off the row while the index writes its values and restored
                // afterwards, so the update is not checked or blocked by them.
                SentryCollection sentryCol = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentryCol);
            }
            return row;
        }

        /// <summary>
        /// Converts this collection to an array of StatusDefRow.
        /// </summary>
        /// <returns>An array of StatusDefRow.</returns>
        public StatusDefRow[] ToArray ()
        {
            return (StatusDefRow[])_innerList.ToArray(typeof(StatusDefRow));
        }

        /// <summary>
        /// Shows the count and at most the first five rows, e.g. 8 rows print a count line, five
        /// row lines and a closing "...".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", this.Count);
            for (int i = 0; i < Math.Min(5, this.Count); i++)
                sb.AppendFormat("{0}{1}",Environment.NewLine,this[i].ToString());
            if (this.Count > 5)
                sb.AppendFormat("{0}...",Environment.NewLine);
            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class StatusDefRowsIdx : StatusDefRow.StatusDefRowIdxBase
        {
            protected StatusDefRowsIdx() : base() { }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : StatusDefRows.StatusDefRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so rows created from a custom search are not pre-filled with search
            /// values.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            /// <summary>
            /// A null restriction is passed through as is when no condition was added.
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// Setting this replaces any conditions combined so far.
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Combines the existing Restriction with an "And" operator.
            /// </summary>
            /// <param name="rightHandSide">
            /// The Restriction added to the right side of the operator.
            /// </param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the restriction itself, since there is nothing yet
                // to combine it with.
                if (_restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines the existing Restriction with an "Or" operator.
            /// </summary>
            /// <param name="rightHandSide">
            /// The Restriction added to the right side of the operator.
            /// </param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Conditions chain left to right, so A then Or B then And C groups as (A or B) and
                // C.
                if (_restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.Or(rightHandSide);
            }
        }
    }
}
