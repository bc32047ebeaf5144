using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using System.Threading.Tasks;
using System.Threading;


namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class UDPersonLargeRows : TableRowsBase
    {
        /// <summary>
        /// Every collection is built around an index. CreateChild uses it to fill in new rows, and
        /// the CreateNew path supplies whatever ClassFactory passes.
        /// </summary>
        internal UDPersonLargeRows(UDPersonLargeRow.UDPersonLargeRowIdxBase idx) : base(idx)
        {
        }

/// <summary>
/// Visit all UDPersonLargeRow objects in UDPersonLargeRows.
/// </summary>
        ///
/// <param name="whatToDo">Delegate method to call for each row.</param>
        ///
#pragma warning disable 1591
        public void ForEach(Action<UDPersonLargeRow> whatToDo)
        {
            // Visits rows in list order. The action must not add or remove rows from this
            // collection while the loop runs.
            foreach(UDPersonLargeRow row in _innerList) whatToDo(row);
        }

/// <summary>
/// Finds the first UDPersonLargeRow in UDPersonLargeRows that match a condition.
/// </summary>
///
/// <param name="condition">Delegate method that should return true for matching UDPersonLargeRow.</param>
///
#pragma warning restore 1591
        public UDPersonLargeRow Find(Predicate<UDPersonLargeRow> condition)
        {
            // Scans in list order and returns the first match, so when several rows match, the
            // earliest added wins.
            foreach(UDPersonLargeRow row in _innerList)
            {
                if(condition(row)) return row;
            }
            // Null means no row matched, and also covers an empty collection.
            return null;
        }

/// <summary>
/// Finds all the UDPersonLargeRow objects in UDPersonLargeRows that match a condition.
/// </summary>
///
/// <param name="condition">Delegate method that should return true for matching UDPersonLargeRow.</param>
///
        public UDPersonLargeRows FindAll(Predicate<UDPersonLargeRow> condition)
        {
            // The result comes from CreateNew rather than from this instance's constructor.
            // Matching rows are shared with this collection, not copied.
            UDPersonLargeRows rows = CreateNew();
            foreach(UDPersonLargeRow row in _innerList)
            {
                if(condition(row)) rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Creates a new empty UDPersonLargeRows object.
        /// </summary>
        ///
        /// <returns>UDPersonLargeRows object</returns>
        ///
        public static UDPersonLargeRows CreateNew()
        {
            // Goes through ClassFactory so a registered subtype can be returned. The cast fails if
            // the factory returns something else.
            return (UDPersonLargeRows)ClassFactory.Create(typeof(UDPersonLargeRows));
        }


        /// <summary>
        /// UDPersonLargeRows object with all UDPersonLargeRow objects found with the input custom search object
        /// </summary>
        /// <param name="query">A CustomSearch object that defines which UDPersonLargeRow objects to find</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>UDPersonLargeRows object</returns>
        public static async Task<UDPersonLargeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query decides the WHERE and ORDER BY. A CustomSearch with no restriction adds no
            // filter.
            return await query.ToUDPersonLargeRowsAsync(cancellationToken);
        }

        /// <summary>
        /// UDPersonLargeRows object with all UDPersonLargeRow objects found with the String41.
        /// </summary>
        /// <param name="string41">search key</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>UDPersonLargeRows object</returns>
        public static async Task<UDPersonLargeRows> GetFromIdxString41Async(string string41, CancellationToken cancellationToken = default)
        {
            // Uses the one-argument index constructor, so the search type keeps its default value.
            // See the switch in IdxString41.
            return await new IdxString41(string41).ToUDPersonLargeRowsAsync(cancellationToken);
        }

        /// <summary>
        /// UDPersonLargeRows object with all UDPersonLargeRow objects found with the String42.
        /// </summary>
        /// <param name="string42">search key</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>UDPersonLargeRows object</returns>
        public static async Task<UDPersonLargeRows> GetFromIdxString42Async(string string42, CancellationToken cancellationToken = default)
        {
            return await new IdxString42(string42).ToUDPersonLargeRowsAsync(cancellationToken);
        }

        /// <summary>
        /// UDPersonLargeRows object with all UDPersonLargeRow objects found with the String43.
        /// </summary>
        /// <param name="string43">search key</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>UDPersonLargeRows object</returns>
        public static async Task<UDPersonLargeRows> GetFromIdxString43Async(string string43, CancellationToken cancellationToken = default)
        {
            return await new IdxString43(string43).ToUDPersonLargeRowsAsync(cancellationToken);
        }

        /// <summary>
        /// UDPersonLargeRows object with all UDPersonLargeRow objects found with the String44.
        /// </summary>
        /// <param name="string44">search key</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>UDPersonLargeRows object</returns>
        public static async Task<UDPersonLargeRows> GetFromIdxString44Async(string string44, CancellationToken cancellationToken = default)
        {
            return await new IdxString44(string44).ToUDPersonLargeRowsAsync(cancellationToken);
        }

		/// <summary>
		/// Reads UDPersonLargeRows objects from the SoDataReader
		/// </summary>
		/// <param name="reader">A SoDataReader</param>
		/// <param name="tableInfo">The schema UDPersonLargeTableInfo</param>
		/// <param name="cancellationToken">Cancellation token</param>
		/// <returns>UDPersonLargeRows object</returns>
        public static async Task<UDPersonLargeRows> GetFromReaderAsync(SoDataReader reader, UDPersonLargeTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
			// An empty reader gives an empty collection, not null.
			UDPersonLargeRows result = UDPersonLargeRows.CreateNew();
            while(await reader.ReadAsync(cancellationToken)) result.Add(UDPersonLargeRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Get UDPersonLargeRow by index
        /// </summary>
        ///
        /// <param name="index">Index of object to get</param>
        ///
        /// <returns>UDPersonLargeRow object</returns>
        ///
        public new UDPersonLargeRow this[int index]
        {
            get
            {
                return (UDPersonLargeRow)_innerList[index];
            }
        }


        /// <summary>
        /// Add an object to the collection.
        /// </summary>
        ///
        /// <param name="row">UDPersonLargeRow object</param>
        ///
        /// <returns>int</returns>
        ///
        public int Add(UDPersonLargeRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a range of UDPersonLargeRow objects to the collection.
        /// </summary>
        ///
        /// <param name="rows">A range of UDPersonLargeRow objects</param>
        ///
        /// <returns>UDPersonLargeRows object</returns>
        ///
        public UDPersonLargeRows AddRange(System.Collections.Generic.IEnumerable<UDPersonLargeRow> rows)
        {
          // Rows go through base.Add one by one, so a failure partway leaves the earlier rows
          // added. Returns this instance so calls can be chained.
          foreach(var row in rows)
          {
            base.Add(row);
          }
          return this;
        }

        /// <summary>
        /// Add a new object in the collection.
        /// </summary>
        ///
        /// <returns>UDPersonLargeRow object</returns>
        ///
        public UDPersonLargeRow AddNew()
        {
            // CreateChild may fill in key fields from the index before the row is added.
            UDPersonLargeRow row = (UDPersonLargeRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove an object from the collection.
        /// </summary>
        ///
        /// <param name="row">UDPersonLargeRow object</param>
        ///
        public void Remove(UDPersonLargeRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new UDPersonLargeRow object
        /// </summary>
        /// <returns>TableRowBase object</returns>
        protected override TableRowBase CreateChild()
        {
            UDPersonLargeRow row = (UDPersonLargeRow)ClassFactory.Create(typeof(UDPersonLargeRow));

            if (_idx != null)
            {
                // Remove sentries from the new row while the index updates it, then put them back.
                SentryCollection sentries = RemoveSentriesFrom(row);
                // Only an index searching with StringSearchType.Exact writes a value here.
                // Other search types and CustomSearch leave the new row's fields unchanged.
                _idx.UpdateRow(row); // we created it, so better update it from the index
                row.Sentries.Add(sentries);
            }

            return row;
        }

        /// <summary>
        /// Converts the UDPersonLargeRow objects to an array
        /// </summary>
        /// <returns>UDPersonLargeRow[]</returns>
        public UDPersonLargeRow[] ToArray()
        {
            // Throws if the inner list holds anything that is not a UDPersonLargeRow.
            return (UDPersonLargeRow[])(this._innerList.ToArray(typeof(UDPersonLargeRow)));
        }

        /// <summary>
        /// Returns a string representation of the rows included in this collection. If there are more
        /// than 5 it will only return the first five
        /// </summary>
        /// <returns>A string containing info on the rows contained in this collection</returns>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendFormat("{0} :", Count);
            // Lists at most five rows. With 8 rows the text is "8 :", then five row lines, then
            // "...".
            for(int i = 0; i < Math.Min(5, this.Count); i++)
            {
                builder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            // The trailing "..." appears only when rows were left out.
            if(Count > 5)
                builder.AppendFormat("{0}...", System.Environment.NewLine);

            return builder.ToString();
        }
    }
}
