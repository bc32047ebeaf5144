/*
 * OutboxRows is a typed list of OutboxRow built on TableRowsBase's _innerList, with nested index
 * classes that describe which outbox rows to load. The static GetFrom methods either build an
 * index (ticket id, message id or a custom restriction) and call ToOutboxRowsAsync on it, or drain
 * an open reader. A collection created with an index passes it to CreateChild, so rows made by
 * AddNew get that index's key written into them through UpdateRow. CustomSearch builds its
 * restriction step by step with And and Or, and carries an OrderBy.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using System.Text;
using System.Collections.Generic;


namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class OutboxRows : TableRowsBase
    {
		/// <summary>
		/// The index handed to the base becomes _idx, which CreateChild checks when new rows are
		/// made.
		/// </summary>
		internal OutboxRows(OutboxRow.OutboxRowIdxBase idx) :
            base(idx)
		{}
		public void ForEach(Action<OutboxRow> whatToDo)
		{
			foreach (OutboxRow row in _innerList)
				whatToDo(row);
		}

        /// <summary>
        /// Returns the first match in list order, or null when no row matches or the list is empty.
        /// </summary>
        public OutboxRow Find(Predicate<OutboxRow> condition)
        {
            foreach (OutboxRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }

        /// <summary>
        /// Matches are added in their original order to a new collection from CreateNew. An empty
        /// result is an empty collection, never null.
        /// </summary>
        public OutboxRows FindAll(Predicate<OutboxRow> condition)
        {
            OutboxRows foundList = OutboxRows.CreateNew();

            foreach (OutboxRow row in _innerList)
                if (condition(row))
                    foundList.Add(row);

            return foundList;
        }


        public static OutboxRows CreateNew()
        {
            return (OutboxRows)(ClassFactory.Create(typeof(OutboxRows)));
        }

        public static async Task<OutboxRows> GetFromCustomSearchAsync(OutboxRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToOutboxRowsAsync(cancellationToken);
        }

        public static async Task<OutboxRows> GetFromIdxTicketIdAsync(int ticketId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var idx = new IdxTicketId(ticketId);
            return await idx.ToOutboxRowsAsync(cancellationToken);
        }
        public static async Task<OutboxRows> GetFromIdxMessageIdAsync(int messageId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var idx = new IdxMessageId(messageId);
            return await idx.ToOutboxRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false and appends one row per record in reader order, so
        /// an exhausted or empty reader gives an empty collection.
        /// </summary>
        public static async Task<OutboxRows> GetFromReaderAsync(SoDataReader reader, OutboxTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            OutboxRows result = OutboxRows.CreateNew();
            
            while (await reader.ReadAsync(cancellationToken))
                result.Add(OutboxRow.GetFromReader(reader, tableInfo));

            return result;
        }
        


		public OutboxRow this[int index]
		{
			get	{ return (OutboxRow)(_innerList[index]); }
		}

        public int Add(OutboxRow row)
        {
            return base.Add(row);
        }
        
        /// <summary>
        /// Returns this so calls can be chained; each row goes straight to base.Add.
        /// </summary>
        public OutboxRows AddRange (IEnumerable<OutboxRow> rows)
		{
			foreach (OutboxRow row in rows)
				base.Add (row);
			return this;
		}
        
		public OutboxRow AddNew()
		{
			OutboxRow row = (OutboxRow)(this.CreateChild());
			base.Add (row);
			return row;
        }
		public void Remove(OutboxRow row)
		{
			base.Remove (row);
		}

		/// <summary>
		/// When an index is present, the new row's sentries are taken off, UpdateRow writes the
		/// key, and the sentries are put back. The key assignment therefore happens while no
		/// sentries are attached.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			OutboxRow row = (OutboxRow)(ClassFactory.Create (typeof (OutboxRow)));
			if (_idx != null)
			{
				SentryCollection removedSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(removedSentries);
			}
			return row;
		}

        public OutboxRow[] ToArray()
        {
            return (OutboxRow[])_innerList.ToArray(typeof(OutboxRow));
        }


        /// <summary>
        /// Shows the count and then at most five rows. For example, seven rows give "7 :", five row
        /// lines and a final "...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }

        
        #region INDEXES ON INTEGERS

        /// <summary>
        /// Common base for the outbox indexes. Each subclass supplies its own InnerRestriction and
        /// UpdateRow.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class OutboxRowsIdx : OutboxRow.OutboxRowIdxBase
        {
            protected OutboxRowsIdx()
            {}
        }

        #region IdxTicketId
        [ExcludeFromCodeCoverage]
	    public sealed class IdxTicketId : OutboxRowsIdx
	    {
		    private int _ticketId;

		    public IdxTicketId(int ticketId)
		    {
			    _ticketId = ticketId;
		    }

		    public int TicketId
		    {
			    get { return _ticketId; }
			    // The new value is stored before OnIndexChanged runs, so any handler sees the new
			    // ticket id.
			    set
			    {
                    _ticketId = value; 
                    OnIndexChanged();
			    }
		    }
			
		    /// <summary>
		    /// Stamps this index's ticket id onto rows created by a collection that holds this
		    /// index.
		    /// </summary>
		    public override void UpdateRow(TableRowBase baseRow)
		    {
			    ((OutboxRow)baseRow).TicketId = _ticketId;
		    }
		

			protected override Restriction InnerRestriction
			{
				get {
					// Selects rows whose TicketId equals the stored value, passed as a parameter.
					return TableInfo.TicketId.Equal(S.Parameter(_ticketId));
				}
			}
	    }
        #endregion IdxTicketId

        #region IdxMessageId
        [ExcludeFromCodeCoverage]
        public sealed class IdxMessageId : OutboxRowsIdx
	    {
		    private int _messageId;

		    public IdxMessageId(int messageId)
		    {
			    _messageId = messageId;
		    }

		    public int MessageId
		    {
			    get { return _messageId; }
			    // The new value is stored before OnIndexChanged runs, so any handler sees the new
			    // message id.
			    set
			    {
                    _messageId = value; 
                    OnIndexChanged();
			    }
		    }
			
		    /// <summary>
		    /// Stamps this index's message id onto rows created by a collection that holds this
		    /// index.
		    /// </summary>
		    public override void UpdateRow(TableRowBase baseRow)
		    {
			    ((OutboxRow)baseRow).MessageId = _messageId;
		    }
		

			protected override Restriction InnerRestriction
			{
				get {
					return TableInfo.MessageId.Equal(S.Parameter(_messageId));
				}
			}
	    }
        #endregion IdxMessageId

        #region CUSTOM INDEX

        [ExcludeFromCodeCoverage] 
        #pragma warning disable CS0108 // Member hides inherited member; missing new keyword
        public sealed class CustomSearch : OutboxRowsIdx
        {
            /// <summary>
            /// Null until it is set or combined. The And and Or helpers treat null as having no
            /// restriction yet.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            public CustomSearch()
            {
                // Created once here and only exposed through a getter, so OrderBy is never null
                // and callers add ordering to this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key column, so new rows are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction 
            { 
                get { return _restriction; } 
                set { _restriction = value; } 
            }

            public OrderBy OrderBy 
            { 
                get { return _orderBy; } 
            }

            /// <summary>
            /// For example, starting from null, RestrictionAnd(a) gives a, and a following
            /// RestrictionAnd(b) gives a.And(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Works like RestrictionAnd: the first call just takes the right-hand side, and later
            /// calls combine with Or onto the existing restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #pragma warning restore CS0108 // Member hides inherited member; missing new keyword
        #endregion
        
        #endregion

    }
}
