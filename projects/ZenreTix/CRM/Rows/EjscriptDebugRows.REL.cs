using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic.SoCache.Configuration;
using ZenreTix.CRM.Naming;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Collections;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class EjscriptDebugRows : TableRowsBase
    {
        internal EjscriptDebugRows(EjscriptDebugRow.EjscriptDebugRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Executes an Action for each element in the collection
        /// </summary>
        /// <param name="whatToDo">The Action to execute</param>
        public void ForEach(Action<EjscriptDebugRow> whatToDo)
        {
            foreach ( EjscriptDebugRow element in _innerList )
            {
                whatToDo(element);
            }
        }

        /// <summary>
        /// Returns the first occurance of a element that matches the predicate
        /// </summary>
        /// <param name="condition">The predicate to find a matching element of the collection</param>
        /// <returns>Returns the first matching element of the collection</returns>
        public EjscriptDebugRow Find(Predicate<EjscriptDebugRow> condition)
        {
            foreach ( EjscriptDebugRow element in _innerList )
            {
                if ( condition(element) )
                {
                    return element;
                }
            }
            // Null means that no element matched, including when the collection is empty.
            return null;
        }

        /// <summary>
        /// Returns all occurances of the elements in the collection that matches the predicate
        /// </summary>
        /// <param name="condition">The predicate to find a matching set of the collection</param>
        /// <returns>Returns the matching elements from the collection</returns>
        public EjscriptDebugRows FindAll(Predicate<EjscriptDebugRow> condition)
        {
            // The matches are a new collection made by the factory, so they have no index and do
            // not fill in key values on rows created through it.
            EjscriptDebugRows matches = EjscriptDebugRows.CreateNew();
            foreach ( EjscriptDebugRow element in _innerList )
            {
                if ( condition(element) )
                {
                    matches.Add(element);
                }
            }
            return matches;
        }

        public static EjscriptDebugRows CreateNew()
        {
            // Created through the class factory rather than the constructor, so a registered
            // subclass can be substituted.
            return (EjscriptDebugRows)ClassFactory.Create(typeof(EjscriptDebugRows));
        }

        public async static Task<EjscriptDebugRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToEjscriptDebugRowsAsync(cancellationToken);
        }

        public async static Task<EjscriptDebugRows> GetFromReaderAsync(SoDataReader reader, EjscriptDebugTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            EjscriptDebugRows result = CreateNew();

            // Reads until the reader is exhausted; an empty result yields an empty collection,
            // never null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(EjscriptDebugRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        public EjscriptDebugRow this[int index]
        {
            get
            {
                return (EjscriptDebugRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a <see cref="EjscriptDebugRow"/> to the collection.
        /// </summary>
        /// <param name='row'>
        /// The EjscriptDebugRow to add to the collection.
        /// </param>
        /// <returns>
        /// An System.Int32 value that is the index that was assigned to the row when it was added to the collection.
        /// </returns>
        public int Add(EjscriptDebugRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Adds a range of <see cref="EjscriptDebugRow"/> objects to the collection. The objects are added at the end of the current collection.
        /// </summary>
        /// <param name="rows">
        /// A collection of <see cref="EjscriptDebugRow"/> objects to add to the collection.
        /// </param>
        /// <returns>
        /// A EjscriptDebugRows with the rows that was added.
        /// </returns>
        public EjscriptDebugRows AddRange(IEnumerable<EjscriptDebugRow> rows)
        {
            foreach (EjscriptDebugRow row in rows)
            {
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// Creates a new row of the type EjscriptDebugRow, adds it to the collection, and returns the new row to the caller.
        /// </summary>
        /// <returns>
        /// EjscriptDebugRow
        /// </returns>
        public EjscriptDebugRow AddNew()
        {
            EjscriptDebugRow newRow = (EjscriptDebugRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Removes a row from the collection.
        /// </summary>
        /// <param name='row'>
        /// The EjscriptDebugRow to remove from the collection.
        /// </param>
        public void Remove(EjscriptDebugRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            EjscriptDebugRow newRow = (EjscriptDebugRow)ClassFactory.Create(typeof(EjscriptDebugRow));
            // Only a collection created with an index fills new rows with its key values;
            // otherwise the row is returned as the factory made it.
            if (_idx != null)
            {
                // The sentries are taken off the new row before the index writes its key values
                // into it and put back afterwards, so that filling in those values does not raise
                // their notifications.
                SentryCollection removedSentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(removedSentries);
            }
            return newRow;
        }

        /// <summary>
        /// Copies the elements of the EjscriptDebugRows to a new array.
        /// </summary>
        /// <returns>
        /// Returns an array EjscriptDebugRow objects.
        /// </returns>
        public EjscriptDebugRow[] ToArray()
        {
            return (EjscriptDebugRow[])_innerList.ToArray(typeof(EjscriptDebugRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed after the count, and a trailing ellipsis marks that
            // more exist. For example, eight rows print "8 :" followed by five lines and "...".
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

        [ExcludeFromCodeCoverage]
        public abstract class EjscriptDebugRowsIdx : EjscriptDebugRow.EjscriptDebugRowIdxBase
        {
            protected EjscriptDebugRowsIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EjscriptDebugRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search keeps no key values to copy into new rows, so this does nothing.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            protected override Restriction InnerRestriction { get { return _restriction; } }

            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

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
            /// The first restriction added becomes the whole restriction; each later one is
            /// combined with AND onto the existing one. Mixing this with RestrictionOr groups by
            /// call order, so A, then OR B, then AND C gives (A or B) and C.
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
            /// Works like RestrictionAnd but combines with OR; a null current restriction is simply
            /// replaced.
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
