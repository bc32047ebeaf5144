using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging;
using ZenreTix.Data;
using ZenreTix.Data.DDL.Extended;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Base class for TicketLogChange rows collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TicketLogChangeRows : TableRowsBase
	{
        internal TicketLogChangeRows(TicketLogChangeRow.TicketLogChangeRowIdxBase idx): 
            base(idx)
        {
        }

        public void ForEach(Action<TicketLogChangeRow> whatToDo)
        {
            foreach (TicketLogChangeRow aRow in _innerList)
                whatToDo(aRow);
        }

        public TicketLogChangeRow Find(Predicate<TicketLogChangeRow> condition)
        {
            foreach (TicketLogChangeRow aRow in _innerList)
                if (condition(aRow)) 
                    return aRow;

            // Null when no row matches, including on an empty collection.
            return null;
        }

        public TicketLogChangeRows FindAll(Predicate<TicketLogChangeRow> condition)
        {
            // The result is a fresh unindexed collection; rows are shared with this one, not
            // copied.
            TicketLogChangeRows ret = CreateNew();

            foreach (TicketLogChangeRow aRow in _innerList)
                if (condition(aRow)) 
                    ret.Add(aRow);

            return ret;
        }

        /// <summary>
        /// Creates a new TicketLogChangeRows collection object.
        /// </summary>
        public static TicketLogChangeRows CreateNew()
        {
            return (TicketLogChangeRows)ClassFactory.Create(typeof(TicketLogChangeRows));
        }

        /// <summary>
        /// Gets all rows from the database that matched with the selection
        /// done in 'query'.
        /// </summary>
        /// <param name="query">Query used to determine which rows to get.</param>
        public static async Task<TicketLogChangeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToTicketLogChangeRowsAsync(cancellationToken);
        }

		/// <summary>
		/// Gets all rows from the database that matched with index IdxTicketId
		/// </summary>
		public static async Task<TicketLogChangeRows> GetFromIdxTicketIdAsync(int ticketId, CancellationToken cancellationToken = default)
		{
			return await new IdxTicketId(ticketId).ToTicketLogChangeRowsAsync(cancellationToken);
        }
         
		/// <summary>
		/// Gets all rows from the database that matched with index IdxMessageId
		/// </summary>
		public static async Task<TicketLogChangeRows> GetFromIdxMessageIdAsync(int messageId, CancellationToken cancellationToken = default)
		{
			return await new IdxMessageId(messageId).ToTicketLogChangeRowsAsync(cancellationToken);
        }
         
		/// <summary>
		/// Gets all rows from the database that matched with index IdxActionId
		/// </summary>
		public static async Task<TicketLogChangeRows> GetFromIdxActionIdAsync(int actionId, CancellationToken cancellationToken = default)
		{
			return await new IdxActionId(actionId).ToTicketLogChangeRowsAsync(cancellationToken);
        }
         
		/// <summary>
		/// Gets all rows from the database that matched with index IdxExtraFieldId
		/// </summary>
		public static async Task<TicketLogChangeRows> GetFromIdxExtraFieldIdAsync(int extraFieldId, CancellationToken cancellationToken = default)
		{
			return await new IdxExtraFieldId(extraFieldId).ToTicketLogChangeRowsAsync(cancellationToken);
        }
         
		/// <summary>
		/// Gets all the remaining rows using the reader. The reader is advanced
		/// before each row is read.
		/// </summary>
		/// <param name="reader">Reader object positioned before the first row to read.</param>
		/// <param name="tableInfo">Table definition object matching 
		/// the 'reader' object.</param>
		public static async Task<TicketLogChangeRows> GetFromReaderAsync(SoDataReader reader, TicketLogChangeTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			TicketLogChangeRows result = CreateNew();

            // Reads until the reader is exhausted and leaves it at the end; the caller owns and
            // disposes it.
            while (await reader.ReadAsync(cancellationToken))
				result.Add(TicketLogChangeRow.GetFromReader(reader, tableInfo));

			return result;
		}
         
		/// <summary>
		/// Indexer that returns a TicketLogChangeRow object from its 
		/// index position.
		/// </summary>
		public TicketLogChangeRow this[int index] => (TicketLogChangeRow)_innerList[index];

		/// <summary>
		/// Adds a previously created row to this collection.
		/// </summary>
		public int Add(TicketLogChangeRow row)
		{
			return base.Add(row);
		}

        /// <summary>
        /// Adds a range of pre-existing rows to the collection
        /// </summary>
        public TicketLogChangeRows AddRange(System.Collections.Generic.IEnumerable<TicketLogChangeRow> rows)
        {
            foreach (var item in rows)
                Add(item);
            return this;
        }

		/// <summary>
		/// Creates a new row and adds it to the collection.
		/// </summary>
		public TicketLogChangeRow AddNew() 
		{
			TicketLogChangeRow newRow = (TicketLogChangeRow)CreateChild();
			Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Removes a row from this collection.
		/// </summary>
		public void Remove(TicketLogChangeRow row) 
		{
			base.Remove(row);
		}

		/// <summary>
		/// Factory method that creates a <c>TicketLogChangeRow</c>.
		/// </summary>
		protected override TableRowBase CreateChild() 
		{
			// Rows created through an index get the index key copied in, so a row added to a
			// ticket's collection already carries that ticket's id.
			TicketLogChangeRow row = (TicketLogChangeRow)ClassFactory.Create(typeof(TicketLogChangeRow));

			// A collection built without an index, as from CreateNew, leaves the new row's fields
			// untouched.
			if (_idx != null)
			{
				// Remove security to prevent race condition when running in multi-processors environment
				SentryCollection injectedSentries = RemoveSentriesFrom(row);

				_idx.UpdateRow(row);

				row.Sentries.Add(injectedSentries);
			}

			return row;
		}

		/// <summary>
		/// Converts the collection to an array.
		/// </summary>
		public TicketLogChangeRow[] ToArray()
		{
		    return (TicketLogChangeRow[])_innerList.ToArray(typeof(TicketLogChangeRow));
		}

        /// <summary>
        /// Returns a string that represents this collection.
        /// -Calls ToString for the first 5 rows -If there are more, adds ...
        /// </summary>
        /// <returns>string with the row count and the first rows of this collection</returns>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed; with eight rows the text shows the count 8, five rows
            // and a trailing ellipsis.
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

		/// <summary>
		/// Base class for all index implementations of TicketLogChangeRows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TicketLogChangeRowsIdx : TicketLogChangeRow.TicketLogChangeRowIdxBase
		{
			protected TicketLogChangeRowsIdx()
				: base()
			{
			}
		}

		/// <summary>
		/// Holds an index on fields TicketLogChangeTable.TicketId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTicketId : TicketLogChangeRowsIdx
		{
			int _ticketId;

			public IdxTicketId(int ticketId)
			{
				_ticketId = ticketId;
			}

		    public int TicketId
		    {
		        get => _ticketId;
		        set 
				{
					_ticketId = value;
					// Changing the key notifies the base index, so a later query or new row uses
					// the new value.
					OnIndexChanged();
				}
		    }

            /// <summary>
            /// Stamps the key onto rows created through this index; it does not check existing
            /// rows.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketLogChangeRow)baseRow).TicketId = _ticketId;
			}

			/// <summary>
			/// Rows match only on exact equality with the key, passed as a parameter.
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.TicketId.Equal(Parameter(_ticketId));
		}

        /// <summary>
		/// Holds an index on fields TicketLogChangeTable.MessageId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMessageId : TicketLogChangeRowsIdx
		{
			int _messageId;

			public IdxMessageId(int messageId)
			{
				_messageId = messageId;
			}

		    public int MessageId
		    {
		        get => _messageId;
		        set 
				{
					_messageId = value;
					OnIndexChanged();
				}
		    }

            public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketLogChangeRow)baseRow).MessageId = _messageId;
			}

			protected override Restriction InnerRestriction => TableInfo.MessageId.Equal(Parameter(_messageId));
		}

        /// <summary>
		/// Holds an index on fields TicketLogChangeTable.ActionId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxActionId : TicketLogChangeRowsIdx
		{
			int _actionId;

			public IdxActionId(int actionId)
			{
				_actionId = actionId;
			}

		    public int ActionId
		    {
		        get => _actionId;
		        set 
				{
					_actionId = value;
					OnIndexChanged();
				}
		    }

            public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketLogChangeRow)baseRow).ActionId = _actionId;
			}

			protected override Restriction InnerRestriction => TableInfo.ActionId.Equal(Parameter(_actionId));
		}

        /// <summary>
		/// Holds an index on fields TicketLogChangeTable.ExtraFieldId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxExtraFieldId : TicketLogChangeRowsIdx
		{
			int _extraFieldId;

			public IdxExtraFieldId(int extraFieldId)
			{
				_extraFieldId = extraFieldId;
			}

		    public int ExtraFieldId
		    {
		        get => _extraFieldId;
		        set 
				{
					_extraFieldId = value;
					OnIndexChanged();
				}
		    }

            public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketLogChangeRow)baseRow).ExtraFieldId = _extraFieldId;
			}

			protected override Restriction InnerRestriction => TableInfo.ExtraFieldId.Equal(Parameter(_extraFieldId));
		}

        /// <summary>
		/// Holds a custom query on table TicketLogChange
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketLogChangeRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch() : base()
            {
                // The ordering starts empty; callers add to it through OrderBy, which always
                // returns this same instance.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key, so new rows created through it are left
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction => _restriction;
            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Zero? Set restriction to rightHandSide
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps the existing restriction, so mixing And and Or calls groups left
                // to right: A, then Or B, then And C gives (A or B) and C.
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Zero? Set restriction to rightHandSide
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
	}
}
