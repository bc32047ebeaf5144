namespace ZenreTix.CRM.Rows
{
    using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Threading;
	using System.Threading.Tasks;

	using ZenreTix;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Security;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using ZenreTix.Services;
	using ZenreTix.Services.CustomerChangeInfoGroups;
	using ZenreTix.Util;
	using ZenreTix.Runtime.Serialization;
	using ZenreTix.CRM.Data;

    /// <summary>
    /// Phoenix
    ///
    /// Rows collection for TicketStatus.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TicketStatusRows : TableRowsBase
    {
        #region Indexes, CustomSearch classes etc.

        /// <summary>
        /// Indexes and customsearch helper - used by static fetcher methods
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TicketStatusRowsIdx: TicketStatusRow.TicketStatusRowIdxBase
        {
        }

        /// <summary>
        /// Where Status is
        /// </summary>

        [ExcludeFromCodeCoverage]
        public sealed class IdxStatus : TicketStatusRowsIdx
        {
            public IdxStatus(ZenreTix.Data.TicketBaseStatus status)
            {
                _status = status;
            }

            /// <summary>
            /// The wrapped values
            /// </summary>
            private ZenreTix.Data.TicketBaseStatus _status;

            public ZenreTix.Data.TicketBaseStatus Status
            {
                get { return _status; }
                set
                {
                    _status = value; 
                    // Notifies the index owner that the key changed, so any cached rows fetched
                    // through this index can be invalidated.
                    OnIndexChanged();
                }

            }

            /// <summary>
            /// Update the rows with values from idxs
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TicketStatusRow row = (TicketStatusRow)baseRow;
                // New rows created through a collection fetched by status get that status filled
                // in, so they match the index that loaded them.
                row.Status = _status;
            }
            /// <summary>
            /// Create a restriction from fields in the index
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get 
                {
                    // The status is read when the restriction is built, so changing Status later
                    // affects only queries built after that change.
                    return TableInfo.Status.Equal(S.Parameter(_status));
                }
                
            }
        }

        /// <summary>
        /// To conduct a CustomSearch, create an instance of this class and give to GetCustomSearchResult (only available through TicketStatusRows).
        /// </summary>

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketStatusRowsIdx
        {
            /// <summary>
            /// Create a new CustomSearch instance
            /// </summary>

            public CustomSearch() 
            {
                // create an empty orderby, so all rows will know their position even when orderby is not specified in constructor
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// CustomSearches update only the index
            /// </summary>
            
            /// <param name="row">Not used here.</param>
            public override void UpdateRow(TableRowBase row)
            {

            }

            #region Custom search, overridden parts

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get 
                {
                   // Null until RestrictionAnd, RestrictionOr or the Restriction setter is used;
                   // what a null restriction means for the query is decided by the base class.
                   return _restriction; 
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            #endregion

            private ZenreTix.Data.SQL.Restriction _restriction;

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// The order by of this search, allowing you to directly add new order by information
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first condition becomes the restriction as it is, so starting with an empty
                // search needs no neutral "true" term.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the whole existing restriction, so mixing And and Or groups
                    // left to right: A, then Or B, then And C gives (A or B) and C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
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
        #endregion

        #region Constructor and iteration helpers

        /// <summary>
        /// Create a ticketstatusrows attached to the given index.
        /// </summary>
        internal TicketStatusRows(TicketStatusRow.TicketStatusRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Perform the given action on every row in the collection
        /// </summary>
        public void ForEach(Action<TicketStatusRow> whatToDo)
        {
            foreach (TicketStatusRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Return the first row matching the condition, or null if none matches
        /// </summary>
        public TicketStatusRow Find(Predicate<TicketStatusRow> condition)
        {
            foreach (TicketStatusRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Return a new collection with all rows matching the condition
        /// </summary>
        public TicketStatusRows FindAll(Predicate<TicketStatusRow> condition)
        {
            TicketStatusRows result = CreateNew();
            foreach (TicketStatusRow row in _innerList)
            {
                if (condition(row))
                {
                    // The result holds the same row objects, not copies, so changes made through
                    // either collection show up in the other.
                    result.Add(row);
                }
            }
            return result;
        }

        #endregion

        #region Static creators

        /// <summary>
        /// Create a ticketstatusrows. 
        /// </summary>
        public static TicketStatusRows CreateNew()
        {
			// Creation goes through the class factory, so a registered subclass can be returned in
			// place of TicketStatusRows.
			return (TicketStatusRows)ClassFactory.Create(typeof(TicketStatusRows));
        }

		/// <summary>
		/// Create a ticketstatusrows and fill it with rows from a CustomSearch. 
		/// </summary>
		/// <param name="query">See examples</param>
		public static async Task<TicketStatusRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            TicketStatusRows result = await query.ToTicketStatusRowsAsync(cancellationToken);

            return result;
        }

        /// <summary>
        /// Create a ticketstatusrows and fill it with all rows matching idx values.
        /// </summary>
        public static async Task<TicketStatusRows> GetFromIdxStatusAsync( 
            TicketBaseStatus status,
            CancellationToken cancellationToken = default)
        {
			return await (new IdxStatus
								(
									status
								))
								.ToTicketStatusRowsAsync(cancellationToken);
        }
		/// <summary>
		/// Create a ticketstatusrows and fill it with all rows from a SoDataReader.
		/// </summary>
		/// <returns>Returns an empty ticketstatusrows if no rows where found in the SoDataReader.</returns>
		/// <param name="reader">The reader to read from. Will continue reading from current position.</param>
		/// <param name="tableInfo"></param>
		/// <param name="cancellationToken"></param>
		public static async Task<TicketStatusRows> GetFromReaderAsync(
			SoDataReader reader,
			TicketStatusTableInfo tableInfo,
			CancellationToken cancellationToken = default)
		{
			TicketStatusRows result = CreateNew();

			// Reading starts at the reader's current position and stops when no more rows remain;
			// if there are none, the collection is simply empty.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(TicketStatusRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}
        #endregion
        
        #region Array like access and collection manipulation

        /// <summary>
        /// Get TicketStatusRow with the given index

        /// </summary>

        public TicketStatusRow this[int index]
        {
            get
            {
                return (TicketStatusRow) _innerList[index];
            }
        }

        /// <summary>
        /// Add a TicketStatus row 
        /// </summary>
        /// <param name="row">Row to add</param>

        public int Add(TicketStatusRow row)
        {
            // Returns the position the base collection gives the row.
            return base.Add(row);
        }
        /// <summary>
        /// Add rows given in parameter
        /// </summary>
        /// <param name="rows">Rows to add</param>

        public TicketStatusRows AddRange(IEnumerable<TicketStatusRow> rows)
        {
            foreach (TicketStatusRow row in rows)
            {
                // Unlike FindAll, this adds the same row objects, so both collections then share
                // them.
                base.Add(row);
            }
            return this;
        }
        /// <summary>
        /// Create a new TicketStatus row and add it to this collection


        /// </summary>
        public TicketStatusRow AddNew()
        {
            // CreateChild stamps the index values on the new row before it is added, so a row
            // added here already satisfies the collection's index.
            TicketStatusRow result = (TicketStatusRow)CreateChild();
            base.Add(result);
            return result;
        }

        /// <summary>
        /// Remove given row from collection
        /// </summary>
        public void Remove(TicketStatusRow row)
        {
            base.Remove(row);
        }
		
		/// <summary>
		/// Create a TicketStatusRow attached to the collections indexes.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			TicketStatusRow result = (TicketStatusRow) ClassFactory.Create(typeof (TicketStatusRow));
			// A collection created without an index, for example through CreateNew, returns the
			// row unchanged.
			if (_idx != null)
			{
				// The sentries are detached while the index writes its values and then added back,
				// so those writes happen with no sentries attached to the row.
				SentryCollection sentries = RemoveSentriesFrom(result);
				_idx.UpdateRow(result);
				result.Sentries.Add(sentries);
			}
			return result;
		}

        #endregion
        #region ToArray, Copy and ToString

        /// <summary>
        /// Returns an array of TicketStatusRow

        /// </summary>
        public TicketStatusRow[] ToArray()
        {
            return (TicketStatusRow[]) _innerList.ToArray(typeof(TicketStatusRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.AppendFormat("{0} :", Count);
            // At most five rows are listed after the count; with 8 rows the output has the count,
            // five rows and a trailing "...".
            for (int i = 0; i < Math.Min(5, Count); ++i)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }

        #endregion
    }
}
