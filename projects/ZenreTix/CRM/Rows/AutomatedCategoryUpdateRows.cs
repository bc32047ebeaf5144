using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Class that represents a collection of  <see cref="AutomatedCategoryUpdateRow">AutomatedCategoryUpdateRows</see>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AutomatedCategoryUpdateRows : TableRowsBase
    {
        /// <summary>
        /// Internal, so outside code gets instances through CreateNew or the query helpers. The
        /// index is handed to the base and is used by CreateChild.
        /// </summary>
        internal AutomatedCategoryUpdateRows(AutomatedCategoryUpdateRow.AutomatedCategoryUpdateRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// For each row, do <paramref name="whatToDo"/>.
        /// </summary>
        /// <param name="whatToDo">Method that takes an  <see cref="AutomatedCategoryUpdateRow">AutomatedCategoryUpdateRow</see> as parameter.</param>
        public void ForEach(Action<AutomatedCategoryUpdateRow> whatToDo)
        {
            foreach( AutomatedCategoryUpdateRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Find the first row for which <paramref name="condition"/> is true. Returns <c>null</c> if not found.
        /// </summary>
        /// <param name="condition">Method that takes an  <see cref="AutomatedCategoryUpdateRow">AutomatedCategoryUpdateRow</see> as parameter, and returns a <c>bool</c> indicating if the row should be returned.</param>
        public AutomatedCategoryUpdateRow Find(Predicate<AutomatedCategoryUpdateRow> condition)
        {
            // Rows are checked in list order and the first match wins, so with duplicates the
            // earlier row is returned.
            foreach( AutomatedCategoryUpdateRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a new <see cref="AutomatedCategoryUpdateRows">AutomatedCategoryUpdateRows</see> containing all rows for which <paramref name="condition"/> is true. Returns empty collection if none are found.
        /// </summary>
        /// <param name="condition">Method that takes an  <see cref="AutomatedCategoryUpdateRow">AutomatedCategoryUpdateRow</see> as parameter, and returns a <c>bool</c> indicating if the row should be returned.</param>
        public AutomatedCategoryUpdateRows FindAll(Predicate<AutomatedCategoryUpdateRow> condition)
        {
            // The result shares row objects with this collection, so editing a found row also
            // changes it here.
            AutomatedCategoryUpdateRows rows = CreateNew();
            foreach( AutomatedCategoryUpdateRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// Create new AutomatedCategoryUpdateRows object
        /// </summary>
        /// <returns>A  <see cref="AutomatedCategoryUpdateRows">AutomatedCategoryUpdateRows</see>.</returns>
        public static AutomatedCategoryUpdateRows CreateNew()
        {
            // Goes through ClassFactory instead of the constructor, so a registered subtype can be
            // returned.
            return (AutomatedCategoryUpdateRows)ClassFactory.Create(typeof(AutomatedCategoryUpdateRows));
        }

        public static async Task<AutomatedCategoryUpdateRows> GetFromCustomSearchAsync(AutomatedCategoryUpdateRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAutomatedCategoryUpdateRowsAsync(cancellationToken);
        }

        public static async Task<AutomatedCategoryUpdateRows> GetFromReaderAsync(SoDataReader reader, AutomatedCategoryUpdateTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            AutomatedCategoryUpdateRows result = AutomatedCategoryUpdateRows.CreateNew();
            // Reads to the end of the reader, and every row is read using the same table info.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(AutomatedCategoryUpdateRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Returns the AutomatedCategoryUpdateRow at the specified index.
        /// </summary>
        /// <value>
        ///   <see cref="AutomatedCategoryUpdateRow">AutomatedCategoryUpdateRow</see>.
        /// </value>
        public new AutomatedCategoryUpdateRow this[int index] => (AutomatedCategoryUpdateRow)_innerList[index];

        /// <summary>
        /// Adds the specified AutomatedCategoryUpdateRow.
        /// </summary>
        /// <param name="row">The AutomatedCategoryUpdateRow to add.</param>
        public new int Add(AutomatedCategoryUpdateRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds all AutomatedCategoryUpdateRows in <paramref name="rows"/> to the collection.
        /// </summary>
        /// <param name="rows">The enumerable to add.</param>
        /// <returns>This collection of rows</returns>
        public AutomatedCategoryUpdateRows AddRange(IEnumerable<AutomatedCategoryUpdateRow> rows)
        {
            // Calls base.Add directly, so an override of the typed Add is not used for these rows.
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        ///  Creates a new AutomatedCategoryUpdateRow, adds it to the collection, and returns it.
        /// </summary>
        /// <returns>
        ///  <see cref="AutomatedCategoryUpdateRow">AutomatedCategoryUpdateRow</see>.        /// </returns>
        public AutomatedCategoryUpdateRow AddNew()
        {
            // CreateChild is used rather than new, so the row can be set up by the index before it
            // is added.
            AutomatedCategoryUpdateRow row = (AutomatedCategoryUpdateRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes the specified AutomatedCategoryUpdateRow.
        /// </summary>
        /// <param name="row">
        ///  <see cref="AutomatedCategoryUpdateRow">AutomatedCategoryUpdateRow</see>.        /// </param>
        public void Remove(AutomatedCategoryUpdateRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            AutomatedCategoryUpdateRow child = (AutomatedCategoryUpdateRow)ClassFactory.Create(typeof(AutomatedCategoryUpdateRow));
            // With no index, the child is returned just as the factory built it.
            if (_idx != null)
			{
                // The child's sentries are taken off before the index updates the row and are put
                // back afterwards.
                Security.SentryCollection sentryCollection = this.RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentryCollection);
            }
            return child;
        }

        /// <summary>
        /// Returns an array of the AutomatedCategoryUpdateRows in this collection.
        /// </summary>
        /// <returns>
        ///  <see cref="AutomatedCategoryUpdateRow">AutomatedCategoryUpdateRow</see>[].
        /// </returns>
        public AutomatedCategoryUpdateRow[] ToArray()
        {
            // The array is typed, so the cast succeeds only if every item in the inner list is an
            // AutomatedCategoryUpdateRow.
            return (AutomatedCategoryUpdateRow[])_innerList.ToArray(typeof(AutomatedCategoryUpdateRow));
        }

        public override string ToString()
        {
            var returnString = new StringBuilder();
            returnString.AppendFormat("{0} :", Count);
            // At most five rows are listed, so the text stays short however large the collection
            // is; the count is shown first.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                returnString.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
            }

            // The ellipsis tells the reader that rows after the first five were left out.
            if (Count > 5)
            {
                returnString.AppendFormat("{0}...", Environment.NewLine);
            }
            return returnString.ToString();
        }

        /// <summary>
        /// Abstract class that enables you to provide a custom query. Another query is made to get the column names.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AutomatedCategoryUpdateRowsIdx : AutomatedCategoryUpdateRow.AutomatedCategoryUpdateRowIdxBase
        {
            protected AutomatedCategoryUpdateRowsIdx() { }
        }

        /// <summary>
        /// Class that enables you to do a custom query for  <see cref="AutomatedCategoryUpdateRow">AutomatedCategoryUpdateRows</see>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AutomatedCategoryUpdateRows.AutomatedCategoryUpdateRowsIdx
        {
            private Restriction _restriction;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so CreateChild does nothing to rows made through a CustomSearch except
            /// move their sentries.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction => _restriction;

            /// <summary>
            /// A collection of restrictions used to define the custom search.
            /// </summary>
            /// <value>
            ///   <see cref="Restriction">Restriction</see>.
            /// </value>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            private readonly OrderBy _orderBy;
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// A collection of orderings for the custom search.
            /// </summary>
            /// <value>
            ///   <see cref="OrderBy">OrderBy</see>.
            /// </value>
            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// Adds <paramref name="rightHandSide"/> to this restriction with an AND operator.
            /// </summary>
            /// <param name="rightHandSide">Right hand side</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as it is; later ones are joined to the growing
                // tree, so how the calls are ordered and mixed decides the grouping.
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds <paramref name="rightHandSide"/> to this restriction with an OR operator.
            /// </summary>
            /// <param name="rightHandSide">Right hand side</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Like RestrictionAnd: when no restriction exists yet, the argument becomes the
                // whole restriction with no operator.
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
