using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents the table ScriptTraceRun on the database. 
    /// To instantiate this class, please use ScriptTraceRunRows.CreateNew().
    /// Use on of the search methods to retrieve a row from the database.
    /// </summary>   
    [ExcludeFromCodeCoverage]
    public class ScriptTraceRunRows : TableRowsBase
    {
        /// <summary>
        /// This method is internal. Do not use.
        /// </summary>
        internal ScriptTraceRunRows(ScriptTraceRunRow.ScriptTraceRunRowIdxBase idx) : base(idx) { }
 
        /// <summary>
        /// Iterates through all rows and executes the given delegate on all of them.
        /// </summary>
        /// <param name="whatToDo">The delegate to execute.</param>
        public void ForEach(Action<ScriptTraceRunRow> whatToDo)
        {
            foreach (ScriptTraceRunRow currentRow in _innerList)
            {
                whatToDo(currentRow);
            }
        }
        
        /// <summary>
        /// Finds a row returning true from the given delegate.
        /// </summary>
        /// <param name="condition">The condition delegate.</param>
        /// <returns>The first row found or null if no row found.</returns>
        public ScriptTraceRunRow Find(Predicate<ScriptTraceRunRow> condition)
        {
            foreach (ScriptTraceRunRow currentRow in _innerList)
            {
                if (condition(currentRow))
                    return currentRow;
            }
            // Null means no row matched, including when the collection is empty.
            return null;
        }

        /// <summary>
        /// Finds all rows returning true from the given delegate.
        /// </summary>
        /// <param name="condition">The condition delegate.</param>
        /// <returns>The found rows.</returns>
        public ScriptTraceRunRows FindAll(Predicate<ScriptTraceRunRow> condition)
        {
            // The result is a new collection made through the class factory; it holds the same row
            // objects, so changes to a found row show up in this collection too.
            ScriptTraceRunRows foundRows = CreateNew();
            foreach (ScriptTraceRunRow currentRow in _innerList)
            {
                if (condition(currentRow))
                    foundRows.Add(currentRow);
            }
            return foundRows;
        }

	public static ScriptTraceRunRows CreateNew()
	{
		// Instances are made through the class factory rather than by calling the constructor, so
		// a type registered with the factory can take the place of this one.
		return (ScriptTraceRunRows)ClassFactory.Create(typeof(ScriptTraceRunRows));		
	}

        /// <summary>
        /// Gets all rows matching the given query.
        /// </summary>
        /// <param name="query">The custom search to execute.</param>
        /// <returns>Rows matching the query.</returns>
        public static async Task<ScriptTraceRunRows> GetFromCustomSearchAsync(ScriptTraceRunRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToScriptTraceRunRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the rows from the given DataReader.
        /// </summary>
        /// <param name="reader">The reader to get data from.</param>
        /// <param name="tableInfo">The table info to use to get values.</param>
        /// <returns>The rows from the table.</returns>
        public static async Task<ScriptTraceRunRows> GetFromReaderAsync(SoDataReader reader, ScriptTraceRunTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ScriptTraceRunRows result = CreateNew();
            // The reader is read to its end and is not closed here; the caller stays responsible
            // for it.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ScriptTraceRunRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }    

        /// <summary>
        /// Gets the ScriptTraceRunRow at the given index.
        /// </summary>
        /// <param name="index">The index to retrieve at.</param>
        /// <returns>The row stored at index.</returns>
        public new ScriptTraceRunRow this[int index]
        {
            get
            {
                return (ScriptTraceRunRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a row to the table.
        /// </summary>
        /// <param name="row">The row to add.</param>
        /// <returns>The index.</returns>
        public int Add(ScriptTraceRunRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Adds the given rows to the table.
        /// </summary>
        /// <param name="rows">The rows to add.</param>
        /// <returns>This collection.</returns>
        public ScriptTraceRunRows AddRange(IEnumerable<ScriptTraceRunRow> rows)
        {
            foreach (var item in rows)
            {
                base.Add(item);
            }
            return this;
        }

        /// <summary>
        /// Adds a new row to the table and return it.
        /// </summary>
        /// <returns>The row added.</returns>
        public ScriptTraceRunRow AddNew()
        {
            // The new row is built through CreateChild, so it has the index settings applied
            // before it is added.
            ScriptTraceRunRow newRow = (ScriptTraceRunRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Removes a row from the table.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        public new void Remove(ScriptTraceRunRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// The index settings are applied to the new row with its sentries taken off, and the
        /// sentries are put back afterwards, so applying the index does not go through or change
        /// them.
        /// </summary>
        protected override TableRowBase CreateChild()
	{
		ScriptTraceRunRow childRow = (ScriptTraceRunRow)ClassFactory.Create(typeof(ScriptTraceRunRow));
		// Without an index the new row is returned as the factory made it.
		if(_idx != null)
		{
			CRM.Security.SentryCollection removedSentries = RemoveSentriesFrom(childRow);
	                _idx.UpdateRow(childRow);
	                childRow.Sentries.Add(removedSentries);
		}
	        return childRow;
	}

        /// <summary>
        /// Converts this collection to an array of ScriptTraceRunRow.
        /// </summary>
        /// <returns>An array containing the rows.</returns>
        public ScriptTraceRunRow[] ToArray()
        {
            return (ScriptTraceRunRow[])_innerList.ToArray(typeof(ScriptTraceRunRow));
        }

        /// <summary>
        /// Returns a string for debug purposes.
        /// </summary>
        /// <returns>String for debug purposes.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most the first five rows are printed, followed by an ellipsis line when there are
            // more, which keeps debug output short for large collections.
            for (int i = 0 ; i < Math.Min(5, Count) ; i++)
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
        public abstract class ScriptTraceRunRowsIdx : ScriptTraceRunRow.ScriptTraceRunRowIdxBase
        {
            protected ScriptTraceRunRowsIdx() { }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ScriptTraceRunRowsIdx
        {
            public CustomSearch() : base()
            {
		// The order-by is created once and only exposed through a getter, so callers add sort
		// columns to this object rather than replace it.
		_orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search carries no column values of its own, so nothing is copied into rows
            /// created from it.
            /// </summary>
            public override void UpdateRow(TableRowBase row) 
	    {}

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            private ZenreTix.Data.SQL.Restriction _restriction;
            /// <summary>
            /// Gets or sets the restriction of the search.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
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
            
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            /// <summary>
            /// Gets the order of the search result.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Utility method to and-up the given restriction
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With no restriction set yet, the first condition becomes the restriction itself,
                // so no empty term is combined into it.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // The result is a new combined restriction that replaces the old one; calls
                // accumulate from left to right, so A, then B, then C gives ((A and B) and C).
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Utility method to or-up the given restriction
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Or-ing onto an earlier and-chain groups it as a whole: after And(B) then Or(C)
                // the search is ((A and B) or C).
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
