using System;
using System.Text;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Data;
using Rows = ZenreTix.CRM.Rows;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This class is not bindable in Interface Editor and not used in Business Rule Editor
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class BusinessRows : TableRowsBase
    {
        /// <summary>
        /// Creates a new instance of BusinessRows.
        /// </summary>
        public static BusinessRows CreateNew()
        {
            // The factory decides the concrete instance. The cast throws if it returns something
            // that is not a BusinessRows.
            return (BusinessRows)ClassFactory.Create(typeof(BusinessRows));
        }

        /// <summary>
        /// Exclusive to interface editor
        /// </summary>
        public static async Task<BusinessRows> GetFromCustomSearchAsync(BusinessRows.CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            return await query.ToBusinessRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Factory method for creating BusinessRows from a SoDataReader.
        /// </summary>
        public static async Task<BusinessRows> GetFromReaderAsync(SoDataReader reader, Data.BusinessTableInfo tableInfo,
            CancellationToken cancellationToken = default)
        {
            var result = CreateNew();

            // Reads until the reader is exhausted, so the reader is left at its end. An empty
            // reader gives an empty collection rather than null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(BusinessRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Only code in this assembly can create an instance bound to an index. Other callers go
        /// through CreateNew.
        /// </summary>
        internal BusinessRows(BusinessRow.BusinessRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Applies input delegate to each item in the list.
        /// </summary>
        public void ForEach(Action<BusinessRow> whatToDo)
        {
            foreach (BusinessRow child in _innerList)
                whatToDo(child);
        }

        /// <summary>
        /// Returns first element in the list matching delegate condition.
        /// </summary>
        public BusinessRow Find(Predicate<BusinessRow> condition)
        {
            // Scans in list order and returns the first match. It returns null when nothing
            // matches, including when the list is empty.
            foreach (BusinessRow child in _innerList)
                if (condition(child))
                    return child;
            return null;
        }

        /// <summary>
        /// Returns all elements in the list matching delegate condition.
        /// </summary>
        public BusinessRows FindAll(Predicate<BusinessRow> condition)
        {
            // The result is a new collection, but it holds the same row objects. Changing a found
            // row therefore changes the row in this collection too.
            BusinessRows results = CreateNew();
            foreach (BusinessRow child in _innerList)
                if (condition(child))
                    results.Add(child);
            return results;
        }

        /// <summary>
        /// Abstract superclass for all BusinessRows indexes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class BusinessRowsIdx : BusinessRow.BusinessRowIdxBase
        {
            /// <summary>
            /// Protected constructor ensures that no concept can be instantiated outside parent index class.
            /// </summary>
            protected BusinessRowsIdx() { }
        }

        /// <summary>
        /// Integrated index, both input, output and definition of search result
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : BusinessRowsIdx
        {
            /// <summary>
            /// This stays null until a restriction is set or combined in.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;


            public CustomSearch()
            {
                // The order by is created up front, so OrderBy is never null even when no ordering
                // is added.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Nothing should be in Rows to update
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }


            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// Integrated input and output restriction.
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no existing restriction, the right-hand side becomes the restriction as it
                // is, rather than being combined with null.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Works the same way as RestrictionAnd. The first restriction added is taken as it
                // is.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }


            /// <summary>
            /// Integrated input and output order by.
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            
        }

        /// <summary>
        /// Typesafe indexing operator that returns BusinessRow.
        /// </summary>
        public BusinessRow this[int index]
        {
            get { return (BusinessRow)_innerList[index]; }
        }

        /// <summary>
        /// Typesafe method for adding BusinessRow row to this collection.
        /// </summary>
        public int Add(BusinessRow row)
        {
            return base.Add(row);
        }

        public BusinessRows AddRange(System.Collections.Generic.IEnumerable<BusinessRow> rows)
        {
            foreach (BusinessRow row in rows)
                base.Add(row);
            // Returns this collection so calls can be chained. Each row is added through the
            // untyped base Add.
            return this;
        }

        /// <summary>
        /// Adds a new instance of BusinessRow to the collection and returns it.
        /// </summary>
        public BusinessRow AddNew()
        {
            // The row is built through CreateChild, so index values are applied before it joins
            // the collection.
            BusinessRow row = (BusinessRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Typesafe method for removing BusinessRow row from this collection.
        /// </summary>
        public void Remove(BusinessRow row)
        {
            base.Remove(row);
        }

        #region Protected Implementation...

        /// <summary>
        /// Hook method called when a new row instance is needed.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            BusinessRow row = (BusinessRow)ClassFactory.Create(typeof(BusinessRow));
            // With no index, the factory row is returned unchanged.
            if (_idx != null)
            {
                // The sentries are taken off while the index writes into the row and then put
                // back. UpdateRow therefore runs on a row with no sentries attached.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }


        /// <summary>
        /// Provided for debugging purposes. This method might not be supported in a future release.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder ();
            sb.AppendFormat("{0} :", this.Count);
            // Lists at most the first five rows after the count. For example, with 7 rows it
            // prints "7 :", then five row lines, then "...".
            for (int i=0; i < Math.Min(5, this.Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (this.Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Typesafe method for converting this collection to an array.
        /// </summary>
        public BusinessRow[] ToArray()
        {
            // This throws InvalidCastException if the inner list holds anything that is not a
            // BusinessRow.
            return (BusinessRow[])_innerList.ToArray(typeof(BusinessRow));
        }
        #endregion
    }
}
