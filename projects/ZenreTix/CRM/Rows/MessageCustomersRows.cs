/*
 * Holds a typed list of MessageCustomersRow objects on top of TableRowsBase. Nested index classes
 * describe which rows to load and which key values new rows receive. The static GetFrom methods
 * build an index for a message id, a customer id or a caller-built CustomSearch, then call its
 * ToMessageCustomersRowsAsync to get a filled collection. GetFromReaderAsync reads rows directly
 * from an open reader instead. When the collection holds an index, AddNew writes that index's key
 * values into each created row, and the members marked new narrow the base members to the row
 * type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using SQL = ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class MessageCustomersRows : TableRowsBase
	{
		internal MessageCustomersRows(MessageCustomersRow.MessageCustomersRowIdxBase idx) : base(idx) { }

		public void ForEach(Action<MessageCustomersRow> whatToDo)
		{
			foreach (MessageCustomersRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Returns the first row in list order for which condition holds, or null when none match
		/// or the list is empty.
		/// </summary>
		public MessageCustomersRow Find(Predicate<MessageCustomersRow> condition)
		{
			foreach (MessageCustomersRow row in _innerList)
			{
				if (condition(row))
					return row;
			}
			return null;
		}

		/// <summary>
		/// Matching rows are added in list order, and an empty collection (never null) comes back
		/// when nothing matches.
		/// </summary>
		public MessageCustomersRows FindAll(Predicate<MessageCustomersRow> condition)
		{
			MessageCustomersRows result = CreateNew();

			foreach (MessageCustomersRow row in _innerList)
			{
				if (condition(row))
					result.Add(row);
			}
			return result;
		}

		/// <summary>
		/// Instances are made through ClassFactory rather than the internal constructor, and the
		/// cast requires the factory to return this type.
		/// </summary>
		public static MessageCustomersRows CreateNew()
		{
			return (MessageCustomersRows)ClassFactory.Create(typeof(MessageCustomersRows));
		}

		public static async Task<MessageCustomersRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToMessageCustomersRowsAsync(cancellationToken);
		}

		public static async Task<MessageCustomersRows> GetFromIdxMessageIdAsync(int messageId, CancellationToken cancellationToken = default)
		{
			return await (new IdxMessageId(messageId).ToMessageCustomersRowsAsync(cancellationToken));
		}

		public static async Task<MessageCustomersRows> GetFromIdxCustomerIdAsync(int customerId, CancellationToken cancellationToken = default)
		{
			return await (new IdxCustomerId(customerId).ToMessageCustomersRowsAsync(cancellationToken));
		}

		public static async Task<MessageCustomersRows> GetFromReaderAsync(SoDataReader reader, MessageCustomersTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var rows = CreateNew();
			// Reads until the reader reports no more rows, so the reader ends past its last row;
			// each row is built from the reader's current position, with tableInfo giving the
			// columns.
			while (await reader.ReadAsync(cancellationToken))
				rows.Add(MessageCustomersRow.GetFromReader(reader, tableInfo));
			return rows;
		}

		new public MessageCustomersRow this[int index]
		{
			get { return (MessageCustomersRow)_innerList[index]; }
		}

		new public int Add(MessageCustomersRow row)
		{
			return base.Add(row);
		}


		new public MessageCustomersRows AddRange(IEnumerable<MessageCustomersRow> rows)
		{
			foreach (MessageCustomersRow row in rows)
			{
				Add(row);
			}
			return this;
		}

		/// <summary>
		/// The child comes from CreateChild, so it already carries the index's key values before it
		/// is added.
		/// </summary>
		new public MessageCustomersRow AddNew()
		{
			MessageCustomersRow child = (MessageCustomersRow)CreateChild();
			Add(child);
			return child;
		}

		new public void Remove(MessageCustomersRow row)
		{
			base.Remove(row);
		}
		protected override TableRowBase CreateChild()
		{
			var row = (MessageCustomersRow)ClassFactory.Create(typeof(MessageCustomersRow));

			if (_idx != null)
			{
				// Sentries are taken off the row while the index writes its key values and put
				// back afterwards, so those assignments run with no sentries attached.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		public MessageCustomersRow[] ToArray()
		{
			return (MessageCustomersRow[])_innerList.ToArray(typeof(MessageCustomersRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Shows at most the first five rows after the count; for example, 8 rows give "8 :",
			// five row lines and then a line with "...".
			for (var i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		#region MessageCustomersRowsIdx

		/// <summary>
		/// Common base for the nested indexes: each subclass supplies InnerRestriction for loading
		/// and UpdateRow for filling in new rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MessageCustomersRowsIdx : MessageCustomersRow.MessageCustomersRowIdxBase
		{
			protected MessageCustomersRowsIdx()
			{
			}
		}

		#endregion

		#region IdxMessageId

		[ExcludeFromCodeCoverage]
		public sealed class IdxMessageId : MessageCustomersRowsIdx
		{
			private int _messageId;

			public IdxMessageId(int messageId)
			{
				_messageId = messageId;
			}

			public int MessageId
			{
				get { return _messageId; }
				set
				{
					_messageId = value;
					// Only the setter calls OnIndexChanged; the constructor assigns the field
					// directly without it.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes this index's message id into a new row, so AddNew on a collection tied to
			/// this index yields rows with that id.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MessageCustomersRow)baseRow).MessageId = _messageId;
			}

			protected override SQL.Restriction InnerRestriction
			{
				// Matches rows whose MessageId equals the stored value, which is passed as a
				// parameter rather than inlined.
				get { return TableInfo.MessageId.Equal(S.Parameter(_messageId)); }
			}
		}

		#endregion

		#region IdxCustomerId

		[ExcludeFromCodeCoverage]
		public sealed class IdxCustomerId : MessageCustomersRowsIdx
		{
			private int _customerId;

			public IdxCustomerId(int customerId)
			{
				_customerId = customerId;
			}

			public int CustomerId
			{
				get { return _customerId; }
				set
				{
					_customerId = value;
					// Only the setter calls OnIndexChanged; the constructor assigns the field
					// without it.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes this index's customer id into a new row made by AddNew.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MessageCustomersRow)baseRow).CustomerId = _customerId;
			}

			protected override SQL.Restriction InnerRestriction
			{
				get { return TableInfo.CustomerId.Equal(S.Parameter(_customerId)); }
			}
		}

		#endregion

		#region CustomSearch

		/// <summary>
		/// Search built by the caller; because UpdateRow does nothing here, rows added through
		/// AddNew get no key values from it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MessageCustomersRowsIdx
		{
			private SQL.Restriction _restriction;
			private SQL.OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// OrderBy is created once here and has no setter, so callers add their ordering to
				// this same object.
				_orderBy = SQL.PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row) { }

			protected override SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// The first call on a null restriction simply stores rightHandSide; each later call
			/// wraps the whole existing restriction as the left side of And.
			/// </summary>
			public void RestrictionAnd(SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// The same as RestrictionAnd but combining with Or; for example, A, then And B, then
			/// Or C gives (A And B) Or C.
			/// </summary>
			public void RestrictionOr(SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion

	}
}
