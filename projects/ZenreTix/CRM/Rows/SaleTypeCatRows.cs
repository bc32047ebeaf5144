using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CTS;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
namespace ZenreTix.CRM.Rows 
{
    /// <summary>&lt;summary&gt;
    ///   A strongly typed collection of <see cref="SaleTypeCatRow"/> objects.
    /// &lt;/summary&gt;</summary>
    [ExcludeFromCodeCoverage]
    public class SaleTypeCatRows : TableRowsBase
    {
        internal SaleTypeCatRows(SaleTypeCatRow.SaleTypeCatRowIdxBase idx) : base(idx) {}

        /// <summary>&lt;see cref="ZenreTix.Collections.CollectionBase.ForEach"/&gt;</summary>
        public void ForEach(Action<SaleTypeCatRow> whatToDo)
        {
            foreach (SaleTypeCatRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>&lt;summary&gt;
        ///   Finds the first <see cref="SaleTypeCatRow"/> that matches the <paramref name="condition"/>, or null if no
        ///   such row is found.
        /// &lt;/summary&gt;</summary>
        public SaleTypeCatRow Find(Predicate<SaleTypeCatRow> condition)
        {
            foreach (SaleTypeCatRow row in _innerList)
            {
                // The condition is called on each row in list order until it first returns true,
                // so rows after the match are never tested.
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>&lt;summary&gt;
        ///   Returns all rows that matches the <paramref name="condition"/>.
        /// &lt;/summary&gt;</summary>
        public SaleTypeCatRows FindAll(Predicate<SaleTypeCatRow> condition)
        {
            // The result is a new collection, empty when nothing matches, and it holds the same
            // row objects as this one rather than copies.
            SaleTypeCatRows result = CreateNew();

            foreach (SaleTypeCatRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }
            return result;
        }

        /// <summary>&lt;summary&gt;
        ///   Creates a new item in the collection.
        /// &lt;/summary&gt;
        ///
        /// &lt;returns&gt;
        ///   The created <see cref="SaleTypeCatRow"/>.
        /// &lt;/returns&gt;</summary>
        public new static SaleTypeCatRows CreateNew()
        {
            // Built through the class factory rather than the internal constructor, so the
            // collection is made without an index.
            return (SaleTypeCatRows)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeCatRows));
        }

        /// <summary>&lt;summary&gt;
        ///   Gets an instance of <see cref="SaleTypeCatRows"/> from the database based on a custom search.
        /// &lt;/summary&gt;
        ///
        /// &lt;param name="query"&gt;
        ///   Your customized search query.
        /// &lt;/param&gt;
        ///
        /// &lt;param name="cancellationToken"&gt;
        ///   Used for cancel an asynchronous operation.
        /// &lt;/param&gt;
        public new static async Task<SaleTypeCatRows> GetFromCustomSearchAsync(SaleTypeCatRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query does the loading itself; this method only forwards the cancellation token.
            return await query.ToSaleTypeCatRowsAsync(cancellationToken);
        }

        /// <summary>&lt;summary&gt;
        ///   Converts an instance of a <see cref="SoDataReader"/> to a <see cref="SaleTypeCatRows"/>.
        /// &lt;/summary&gt;
        public static async Task<SaleTypeCatRows> GetFromReaderAsync(
            SoDataReader reader,
            SaleTypeCatTableInfo tableInfo,
            CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Reads until the reader has no more records; with no records the result is an empty
            // collection, not null.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each record is turned into a row using the given table info, so the reader's
                // columns must match that table.
                result.Add(SaleTypeCatRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>&lt;include file='Doc/TableRow.xml' path='doc/index/*'/&gt;</summary>
        public SaleTypeCatRow this[int index] => (SaleTypeCatRow)_innerList[index];

        /// <summary>&lt;summary&gt;
        ///   Adds a row to the end of the <see cref="SaleTypeCatRows"/>.
        /// &lt;/summary&gt;
        ///
        /// &lt;param name="row"&gt;
        ///   The <see cref="SaleTypeCatRow"/> to be added to the end of the <see cref="SaleTypeCatRows"/>.
        /// &lt;/param&gt;
        public int Add(SaleTypeCatRow row)
        {
            return base.Add(row);
        }

        /// &lt;include file='Doc/Rows.xml' path='doc/AddRange/*'/&gt;
        public SaleTypeCatRows AddRange(IEnumerable<SaleTypeCatRow> rows)
        {
            foreach (var row in rows)
            {
                // Rows are appended one by one in the order given; the same collection is returned
                // so calls can be chained.
                base.Add(row);
            }
            return this;
        }

        /// <summary>&lt;summary&gt;
        ///   Adds a new <see cref="SaleTypeCatRow"/> to the end of the <see cref="SaleTypeCatRows"/>.
        /// &lt;/summary&gt;
        public SaleTypeCatRow AddNew()
        {
            // CreateChild runs the index setup on the new row before it is appended.
            SaleTypeCatRow row = (SaleTypeCatRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(SaleTypeCatRow row)
        {
            base.Remove(row);
        }

        /// &lt;inheritdoc />
        protected override TableRowBase CreateChild()
        {
            var updateRow = (SaleTypeCatRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeCatRow));
            // With no index, the new row comes back exactly as the class factory built it, with no
            // search values copied in.
            if(_idx != null)
            {
                // The row's sentries are detached before the index fills in its fields and
                // reattached afterwards, so whatever the index sets on the new row is not put
                // through the sentries.
                SentryCollection sc = RemoveSentriesFrom(updateRow);
                _idx.UpdateRow(updateRow);
                updateRow.Sentries.Add(sc);
            }
            return updateRow;
        }

        /// <summary>&lt;summary&gt;
        ///   Copies the items into a normal array.
        /// &lt;/summary&gt;
        public SaleTypeCatRow[] ToArray()
        {
            // The array is typed as SaleTypeCatRow, so every entry in the inner list must be a
            // SaleTypeCatRow.
            return (SaleTypeCatRow[])_innerList.ToArray(typeof(SaleTypeCatRow));
        }

        /// &lt;include file='Doc/Object.xml' path='doc/ToString/*'/&gt;
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // Only the first five rows are listed, so for 12 rows the output is the count line "12
            // :", five row lines and a final "...".
            for (int i = 0; i<Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5) sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        /// &lt;include file='../../Doc/Rows.xml' path='doc/CustomSearch/Idx/*'/&gt;
        [ExcludeFromCodeCoverage]
        public new abstract class SaleTypeCatRowsIdx : SaleTypeCatRow.SaleTypeCatRowIdxBase
        {
            protected SaleTypeCatRowsIdx()
            {
            }
        }

        /// &lt;include file='../../Doc/Rows.xml' path='doc/CustomSearch/Class/*'/&gt;
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SaleTypeCatRowsIdx
        {
            /// <summary>
            /// A null restriction means no filter has been set until Restriction is assigned or
            /// RestrictionAnd or RestrictionOr is called.
            /// </summary>
            ZenreTix.Data.SQL.Restriction _restriction = null;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object is created once here and has no setter, so callers add sort
                // terms to this same instance.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty so that rows made through a custom search get no values copied from it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added becomes the whole filter; later ones are combined
                // with what is already there, so the order of calls sets how the conditions nest.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With A and B already joined by AND, a call with C gives (A AND B) OR C, because
                // the existing restriction is always the left-hand side.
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
    }
}
