/*
 * Keeps a typed list of CategoryFamilyRow objects on top of TableRowsBase and adds helpers to
 * search, filter, load and print it, plus a CustomSearch index that holds a restriction and a sort
 * order. New collections come from ClassFactory through CreateNew. GetFromReaderAsync fills a new
 * collection from an open reader, and GetFromCustomSearchAsync passes a CustomSearch to its
 * ToCategoryFamilyRowsAsync. Rows made by AddNew go through CreateChild, which lets the _idx index
 * update each new row. CustomSearch builds its restriction one step at a time through
 * RestrictionAnd and RestrictionOr.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class CategoryFamilyRows : TableRowsBase
    {
        /// <summary>
        /// The constructor is internal, so code outside the assembly gets instances through
        /// CreateNew. The index is handed to the base class.
        /// </summary>
        internal CategoryFamilyRows(CategoryFamilyRow.CategoryFamilyRowIdxBase idx)
            : base(idx)
        { }

        public void ForEach(Action<CategoryFamilyRow> whatToDo)
        {
            foreach (CategoryFamilyRow f in _innerList)
                whatToDo(f);
        }

        /// <summary>
        /// Checks rows in list order and returns the first match. Returns null when nothing matches
        /// or the list is empty.
        /// </summary>
        public CategoryFamilyRow Find(Predicate<CategoryFamilyRow> condition)
        {
            foreach (CategoryFamilyRow f in _innerList)
                if (condition(f))
                    return f;
            return null;
        }

        /// <summary>
        /// Returns a separate collection from CreateNew that holds the same row objects, not
        /// copies. When nothing matches, the result is empty, never null.
        /// </summary>
        public CategoryFamilyRows FindAll(Predicate<CategoryFamilyRow> condition)
        {
            CategoryFamilyRows result = CreateNew();
            foreach (CategoryFamilyRow f in _innerList)
                if (condition(f))
                    result.Add(f);
            return result;
        }

        public static CategoryFamilyRows CreateNew()
        {
            return (CategoryFamilyRows)ClassFactory.Create(typeof(CategoryFamilyRows));
        }

        public static async Task<CategoryFamilyRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToCategoryFamilyRowsAsync(cancellationToken);
        }

        public static async Task<CategoryFamilyRows> GetFromReaderAsync(SoDataReader reader, CategoryFamilyTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            CategoryFamilyRows result = CreateNew();

            // Reads until ReadAsync returns false and maps each record with
            // CategoryFamilyRow.GetFromReader. The reader is not closed here, so the caller still
            // owns it.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(CategoryFamilyRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public CategoryFamilyRow this[int index]
        {
            get { return (CategoryFamilyRow)_innerList[index]; }
        }

        public int Add(CategoryFamilyRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained; rows is enumerated once.
        /// </summary>
        public CategoryFamilyRows AddRange(IEnumerable<CategoryFamilyRow> rows)
        {
            foreach (CategoryFamilyRow row in rows)
                this.Add(row);
            return this;
        }

        public CategoryFamilyRow AddNew()
        {
            // Uses CreateChild instead of the factory directly, so the index can update the row
            // before it is added.
            CategoryFamilyRow row = (CategoryFamilyRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(CategoryFamilyRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            CategoryFamilyRow row = (CategoryFamilyRow)ClassFactory.Create(typeof(CategoryFamilyRow));
            // With no index, the row is returned as ClassFactory built it.
            if (_idx != null)
            {
                // The row's sentries are taken off while _idx.UpdateRow fills the row and put back
                // afterwards, so UpdateRow runs on the row without them.
                SentryCollection sc = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sc);
            }
            return row;
        }

        public CategoryFamilyRow[] ToArray()
        {
            return (CategoryFamilyRow[])_innerList.ToArray(typeof(CategoryFamilyRow));
        }

        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            // With Count 7, the output is "7 :" followed by the first five rows, each on its own
            // line, and then a line with "...".
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
            if (Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class CategoryFamilyRowsIdx : CategoryFamilyRow.CategoryFamilyRowIdxBase
        {
            protected CategoryFamilyRowsIdx()
            {

            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CategoryFamilyRowsIdx
        {
            /// <summary>
            /// Stays null until set or combined; InnerRestriction exposes it as it is, including
            /// null.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {

                // Created once here. OrderBy has only a getter, so callers change this object
                // rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so rows created under a CustomSearch keep the state the factory gave
            /// them.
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

            /// <summary>
            /// Restriction to select which rows to load using a custom search
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Define the sorting when loading any CategoryFamily table
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// If no restriction exists yet, rightHandSide is stored as it is; otherwise it is
            /// And-ed onto the current one.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Calls combine from left to right: RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) gives a.Or(b).And(c).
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
    }
}
