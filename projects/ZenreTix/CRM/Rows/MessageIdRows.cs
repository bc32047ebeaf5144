/*
 * Holds a typed list of MessageIdRow objects and the index classes used to fetch and create them.
 * Each index class supplies a Restriction for the query: by message id, by domain, by item id, or
 * a hand-built restriction. Most index classes also copy their key value onto new rows through
 * UpdateRow. The static GetFrom...Async helpers build an index and await its ToMessageIdRowsAsync.
 * GetFromReaderAsync reads every record from a reader into a fresh collection, and the typed
 * accessors cast from the base class's _innerList.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	//****************************** MessageIdRows ******************************//

	[ExcludeFromCodeCoverage]
	public class MessageIdRows : TableRowsBase
	{
		/// <summary>
		/// The index passed here is handed to the base constructor and later read as _idx by
		/// CreateChild. There it copies key values onto new rows, and a null index skips that step.
		/// </summary>
		internal MessageIdRows(MessageIdRow.MessageIdRowIdxBase idx) : base(idx) { }

		public void ForEach(Action<MessageIdRow> whatToDo)
		{
			foreach (MessageIdRow e in this._innerList)
			{
				whatToDo(e);	// perform action on all elements (e is a pointer to the actual element!)
			}
		}

		/// <summary>
		/// Returns the first match in list order. Returns null when nothing matches or the list is
		/// empty.
		/// </summary>
		public MessageIdRow Find(Predicate<MessageIdRow> condition)
		{
			foreach (MessageIdRow e in this._innerList)
			{
				if (condition(e))
				{
					return e;
				}
			}

			return null;
		}

		/// <summary>
		/// The result comes from CreateNew, so it has no index. Matching rows keep their order from
		/// this list.
		/// </summary>
		public MessageIdRows FindAll(Predicate<MessageIdRow> condition)
		{
			MessageIdRows tempRows = MessageIdRows.CreateNew();
			foreach (MessageIdRow e in this._innerList)
			{
				if (condition(e))
				{
					tempRows.Add(e);
				}
			}

			return tempRows;
		}

		public static MessageIdRows CreateNew()
		{
			return (MessageIdRows)ClassFactory.Create(typeof(MessageIdRows));
		}


		[ExcludeFromCodeCoverage]
		public abstract class MessageIdRowsIdx : MessageIdRow.MessageIdRowIdxBase
		{
			protected MessageIdRowsIdx() { }

		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxMessageId : MessageIdRowsIdx
		{
			/// <summary>
			/// With no search type given, the search stays Exact.
			/// </summary>
			public IdxMessageId(string messageId)
			{
				this._messageId = messageId;
			}

			public IdxMessageId(string messageId, StringSearchType messageIdSearchType)
			{
				this._messageId = messageId;
				this._messageIdSearchType = messageIdSearchType;
			}

			public string MessageId
			{
				get { return this._messageId; }
				set { this._messageId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				MessageIdRow row = (MessageIdRow)baseRow;
				// Only an exact search pins a whole message id. A partial pattern such as a prefix
				// is not copied onto new rows.
				if (this._messageIdSearchType == StringSearchType.Exact)
				{
					row.MessageId = this._messageId;
				}
			}

			private string _messageId = null;
			private StringSearchType _messageIdSearchType = StringSearchType.Exact;

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction where = null;

					// With messageId "abc", BeginsWith gives LIKE 'abc%', EndsWith gives '%abc'
					// and Contains gives '%abc%'. Exact also uses LIKE, with the value unchanged.
					switch (this._messageIdSearchType)
					{
						case StringSearchType.BeginsWith:
							where = TableInfo.MessageId.Like(S.Parameter(this._messageId + "%"));
							break;
						case StringSearchType.EndsWith:
							where = TableInfo.MessageId.Like(S.Parameter("%" + this._messageId));
							break;
						case StringSearchType.Contains:
							where = TableInfo.MessageId.Like(S.Parameter("%" + this._messageId + "%"));
							break;
						default:
							where = TableInfo.MessageId.Like(S.Parameter(this._messageId));
							break;
					}

					return where;
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxDomain : MessageIdRowsIdx
		{
			public IdxDomain(int domain)
			{
				this._domain = domain;
			}

			public int Domain
			{
				get { return this._domain; }
				set { this._domain = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				MessageIdRow row = (MessageIdRow)baseRow;
				// New rows created under this index get the domain it searches for.
				row.Domain = this._domain;
			}

			private int _domain = 0;

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.Domain.Equal(S.Parameter(this._domain));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxItemId : MessageIdRowsIdx
		{
			public IdxItemId(int itemId)
			{
				this._itemId = itemId;
			}

			public int ItemId
			{
				get { return this._itemId; }
				set { this._itemId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				MessageIdRow row = (MessageIdRow)baseRow;
				// New rows created under this index get the item id it searches for.
				row.ItemId = this._itemId;
			}

			private int _itemId = 0;

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ItemId.Equal(S.Parameter(this._itemId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MessageIdRowsIdx
		{
			/// <summary>
			/// Starts with no restriction and an empty OrderBy. Sort columns are added through the
			/// OrderBy getter, since it has no setter.
			/// </summary>
			public CustomSearch()
			{
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// An arbitrary restriction has no single value to copy onto a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// leave empty
			}

			protected override Restriction InnerRestriction
			{
				get { return this._restriction; }
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return this._orderBy; }
			}

			public Restriction Restriction
			{
				get { return this._restriction; }
				set { this._restriction = value; }
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return this._orderBy; }
			}

			private Restriction _restriction = null;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// The first call only stores its argument. Each later call combines the whole
			/// accumulated restriction with the new one, so RestrictionAnd(a), RestrictionAnd(b),
			/// RestrictionOr(c) yields (a and b) or c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
					return;
				}

				this._restriction = this._restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
					return;
				}

				this._restriction = this._restriction.Or(rightHandSide);
			}
		}

		public static async Task<MessageIdRows> GetFromCustomSearchAsync(MessageIdRows.CustomSearch query, CancellationToken cancellationToken = default)
		{ 
			// Runs the caller's custom query as is.
			return await query.ToMessageIdRowsAsync(cancellationToken);
		}

		public static async Task<MessageIdRows> GetFromIdxMessageIdAsync(string messageId, CancellationToken cancellationToken = default)
		{ 
			return await new IdxMessageId(messageId).ToMessageIdRowsAsync(cancellationToken);
		}

		public static async Task<MessageIdRows> GetFromIdxDomainAsync(int domain, CancellationToken cancellationToken = default)
		{ 
			return await new IdxDomain(domain).ToMessageIdRowsAsync(cancellationToken);
		}

		public static async Task<MessageIdRows> GetFromIdxItemIdAsync(int itemId, CancellationToken cancellationToken = default)
		{ 
			return await new IdxItemId(itemId).ToMessageIdRowsAsync(cancellationToken);
		}

		public static async Task<MessageIdRows> GetFromReaderAsync(SoDataReader reader, MessageIdTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			MessageIdRows result = CreateNew();

			// Reads until ReadAsync returns false, turning each record into one row with
			// MessageIdRow.GetFromReader. An empty reader yields an empty collection.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(MessageIdRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}

		/// <summary>
		/// Casts the stored element back to MessageIdRow.
		/// </summary>
		public MessageIdRow this[int index]
		{
			get { return (MessageIdRow)this._innerList[index]; }
		}

		public int Add(MessageIdRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this collection so calls can be chained.
		/// </summary>
		public MessageIdRows AddRange(System.Collections.Generic.IEnumerable<MessageIdRow> rows)
		{
			foreach (MessageIdRow row in rows)
			{
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		/// Goes through CreateChild, so the row already holds the index's key values when it is
		/// added.
		/// </summary>
		public MessageIdRow AddNew()
		{
		    var row = (MessageIdRow)CreateChild();
			Add(row);
			return row;
		}

		public void Remove(MessageIdRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			MessageIdRow row = (MessageIdRow)ClassFactory.Create(typeof(MessageIdRow));
			if (_idx != null)
			{
				// The row's sentries are taken off before the index writes its values and put back
				// afterwards.
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}


		public MessageIdRow[] ToArray()
		{
			// Every stored element must be a MessageIdRow, or the typed array copy fails.
			MessageIdRow[] result = (MessageIdRow[])this._innerList.ToArray(typeof(MessageIdRow));
			return result;
		}

		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			// With 7 rows the text is "7 :", then the first 5 rows each on a new line, then a
			// final "..." line.
			result.AppendFormat("{0} :", this.Count);
			for (int i = 0; i < Math.Min(5, this.Count); i++)
			{
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (this.Count > 5)
			{
				result.AppendFormat("{0}...", Environment.NewLine);
			}
			return result.ToString();
		}

	} // end of MessageIdRows class

} // end of ZenreTix.CRM.Rows namespace
