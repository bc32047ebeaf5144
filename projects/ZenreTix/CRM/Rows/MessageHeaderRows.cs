using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Net;
using ZenreTix.Correspondence;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class MessageHeaderRows : TableRowsBase
	{
		/// <summary>
		/// The index decides which rows the collection reads and what values new child rows get.
		/// </summary>
		internal MessageHeaderRows(MessageHeaderRow.MessageHeaderRowIdxBase idx) : base(idx) { }

		// Methods supporting collection-type business logic, ala C# collections.

		/// <summary>
		/// Iterates all rows in the collection, calling the delegate 'whatToDo' for each row.
		/// <example>
		/// <code>
		/// myRows.ForEach(row => row.Name = row.Name.ToUpper()); // make all names upper case, for example
		/// </code>
		/// </example>
		/// </summary>
		public void ForEach(Action<MessageHeaderRow> whatToDo)
		{
			foreach (MessageHeaderRow e in _innerList)
			{
				whatToDo(e);
			}
		}

		/// <summary>
		/// Finds the first row matching the condition delegate.
		/// Calls the delegate 'condition' for each row and returns the first row that results in the conditional getting a positive response.
		/// A null is returned if there are no rows in the collections or the conditional is never met.
		/// <example>
		/// 	Find a row by name:
		/// <code>var searchRow = myRows.Find(row => row.Name == nameToLookFor);</code>
		/// </example>
		/// </summary>
		public MessageHeaderRow Find(Predicate<MessageHeaderRow> condition)
		{
			foreach (MessageHeaderRow e in _innerList)
			{
				if (condition(e))
				{
					return e;
				}
			}
			return null;
		}

		/// <summary>
		/// Finds and returns a collection of all rows that return positively for the conditional delegate.
		/// Calls the delegate 'condition' for each row and returns the resulting collection, never null, but may be empty.
		/// <example>
		/// 	Find all rows that starting with 'A':
		/// <code>MessageHeaderRows resultRows = myRows.FindAll(row => row.Name.StartsWith("A"));</code>
		/// </example>
		/// </summary>
		public MessageHeaderRows FindAll(Predicate<MessageHeaderRow> condition)
		{
			MessageHeaderRows result = CreateNew();
			foreach (MessageHeaderRow row in _innerList)
			{
				if (condition(row))
				{
					result.Add(row);
				}
			}

			return result;
		}

		// End Predicate support

		public static MessageHeaderRows CreateNew()
		{
			// Built through the class factory, so a registered subclass can replace this type.
			return (MessageHeaderRows)ZenreTix.Factory.ClassFactory.Create(typeof(MessageHeaderRows));
		}

		public static async Task<MessageHeaderRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToMessageHeaderRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Adds all rows from the database such that MessageId is equal to 'messageId'.
		/// </summary>
		public static async Task<MessageHeaderRows> GetFromIdxMessageIdAsync(int messageId, CancellationToken cancellationToken = default)
		{
			// Reads every row whose MessageId equals messageId; an id with no rows gives an empty
			// collection.
			return await (new IdxMessageId(messageId)).ToMessageHeaderRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Adds all rows from an open reader.
		/// </summary>
		public static async Task<MessageHeaderRows> GetFromReaderAsync(
			ZenreTix.Data.SoDataReader reader,
			ZenreTix.CRM.Data.MessageHeaderTableInfo tableInfo,
			CancellationToken cancellationToken = default)
		{
			MessageHeaderRows result = CreateNew();
			// The reader must already be positioned before the first row; each ReadAsync advances
			// it and every remaining row is added.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(MessageHeaderRow.GetFromReader(reader, tableInfo));
			}
			return result;
		} // GetFromReader

		public MessageHeaderRow this[int index]
		{
			get { return (MessageHeaderRow)_innerList[index]; }
		}

		public int Add(MessageHeaderRow row)
		{
			return base.Add(row);
		}
		public MessageHeaderRows AddRange(System.Collections.Generic.IEnumerable<MessageHeaderRow> rows)
		{
			foreach (var row in rows)
				Add(row);
			return this;
		}

		public MessageHeaderRow AddNew()
		{
			// CreateChild fills the new row from the index, so for IdxMessageId the row starts
			// with that index's MessageId.
			MessageHeaderRow job = (MessageHeaderRow)CreateChild();
			base.Add(job);
			return job;
		}

		public void Remove(MessageHeaderRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			MessageHeaderRow row = (MessageHeaderRow)ZenreTix.Factory.ClassFactory.Create(typeof(MessageHeaderRow));
			// UpdateRow assigns fields that would normally fire the row's sentries; they are
			// removed first and put back afterwards so the index values are set without triggering
			// them.
			if (_idx != null) // All indexes, with the exception of IdxUnindexed, will set the sentries prior to adding to the collection, so this allows us to save, reset and update the sentries instead
			{
				var t = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(t);
			}
			return row;
		}

		/// <summary>
		/// Allocates a new array of type MessageHeaderRow, and returns a copy of all the rows in the collection in the array.
		/// </summary>
		public MessageHeaderRow[] ToArray()
		{
			// The copy is a new array, so changing it does not change the collection, though the
			// rows are shared.
			return (MessageHeaderRow[])_innerList.ToArray(typeof(MessageHeaderRow));
		}

		/// <summary>
		/// Returns the number of rows followed by the first few rows, one per line.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most five rows are printed; with 8 rows the output is the count line, five rows
			// and a trailing ellipsis line.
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

		#region Abstract base class for indexes

		/// <summary>
		/// Abstract base class for all indexes that deal with the MessageHeaderRows type.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MessageHeaderRowsIdx : MessageHeaderRow.MessageHeaderRowIdxBase
		{
			protected MessageHeaderRowsIdx() { } // Hidden constructor - enforces starndard usages of indexes
		}
		#endregion

		#region IdxMessageId
		[ExcludeFromCodeCoverage]
		public sealed class IdxMessageId : MessageHeaderRows.MessageHeaderRowsIdx
		{
			private int _messageId;

			/// <summary>
			/// Index used to persist all rows - reads the rows with MessageId equal to the constructor argument value or as defined via the 'MessageId' property.
			/// </summary>
			public IdxMessageId(int messageId)
			{
				_messageId = messageId;
			}
			/// <summary>
			/// See constructor description.
			/// </summary>
			public int MessageId
			{
				get { return _messageId; }
				// Changing the id notifies listeners through OnIndexChanged, while setting it in
				// the constructor does not.
				set { _messageId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Compies the properties of index objects to newly created rows handled in by collection.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				MessageHeaderRow row = (MessageHeaderRow)baseRow;
				row.MessageId = _messageId;
			}

			/// <summary>
			/// Provided the index with a where constraint used by the SELECT statement when reading rows from the database.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The id is sent as a parameter, not embedded in the SQL text.
					return TableInfo.MessageId.Equal(ZenreTix.Data.S.Parameter(_messageId));
				}
			}
		}
		#endregion IdxMessageId
		#region CustomSearch

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MessageHeaderRows.MessageHeaderRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// Should not be used normally - see MessageHeaderRows.GetFromCustomSearchAsync
			/// </summary>
			public CustomSearch()
			{
				// Starts with an empty OrderBy that callers fill through the OrderBy property; the
				// property has no setter, so the instance is kept.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a free-form restriction gives no fixed column values to copy into
			/// new rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Null until a restriction is set, in which case the select has no where
					// constraint from this index.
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
				// The first restriction added becomes the whole condition, so the first And or Or
				// call does not combine with anything.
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
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the existing condition, so calls group left to right:
					// And(a), Or(b), And(c) gives ((a OR b) AND c).
					_restriction = _restriction.Or(rightHandSide);
				}
			}

		}
		#endregion CustomSearch
	}
}
