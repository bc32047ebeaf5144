/*
 * Provides a typed list of chat-session rows on top of TableRowsBase, together with index classes
 * that describe which rows to load. Each index class holds key values, turns them into a
 * restriction on the table, and stamps the same values onto new rows through UpdateRow. The static
 * GetFrom methods build an index and call ToChatSessionRowsAsync on it. When the list has an
 * index, CreateChild applies that index to every row made by AddNew, so a new row added to a list
 * loaded by topic gets that topic id. CustomSearch lets a caller compose its own restriction and
 * sort order and stamps nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Text;
using System.Threading;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Serialization;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class ChatSessionRows : TableRowsBase
	{
		#region general list

		/// <summary>
		/// The index given here is passed to the base class.
		/// </summary>
		internal ChatSessionRows(ChatSessionRow.ChatSessionRowIdxBase idx) : base(idx)
		{
		}

		public void ForEach(Action<ChatSessionRow> whatToDo)
		{
			foreach (ChatSessionRow baseRow in _innerList)
			{
				whatToDo(baseRow);
			}
		}

		/// <summary>
		/// Returns the first match in list order, or null when nothing matches or the list is
		/// empty.
		/// </summary>
		public ChatSessionRow Find(Predicate<ChatSessionRow> condition)
		{
			foreach (ChatSessionRow baseRow in _innerList)
			{
				if (condition(baseRow))
					return baseRow;
			}
			return null;
		}

		/// <summary>
		/// Returns an empty list when nothing matches.
		/// </summary>
		public ChatSessionRows FindAll(Predicate<ChatSessionRow> condition)
		{
			ChatSessionRows newRows = ChatSessionRows.CreateNew();

			foreach (ChatSessionRow baseRow in _innerList)
			{
				if (condition(baseRow))
					newRows.Add(baseRow);
			}
			return newRows;
		}

		public static ChatSessionRows CreateNew()
		{
			// Goes through ClassFactory rather than the internal constructor and casts the result
			// to ChatSessionRows.
			return (ChatSessionRows)ClassFactory.Create(typeof(ChatSessionRows));
		}

		#endregion general list

		#region Get data for ChatSessionRows

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ChatSessionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The search's restriction and order decide which rows are loaded and in what order.
			return await query.ToChatSessionRowsAsync(cancellationToken);
		}

		public static async Task<ChatSessionRows> GetFromIdxTopicIdAsync(int topicId, CancellationToken cancellationToken = default)
		{
			return await new IdxTopicId(topicId).ToChatSessionRowsAsync(cancellationToken);
		}

		public static async Task<ChatSessionRows> GetFromIdxUserIdAsync(int userId, CancellationToken cancellationToken = default)
		{
			return await new IdxUserId(userId).ToChatSessionRowsAsync(cancellationToken);
		}

		public static async Task<ChatSessionRows> GetFromIdxCustomerIdAsync(int customerId, CancellationToken cancellationToken = default)
		{
			return await new IdxCustomerId(customerId).ToChatSessionRowsAsync(cancellationToken);
		}

		public static async Task<ChatSessionRows> GetFromIdxStatusAsync(ChatSessionStatus status, CancellationToken cancellationToken = default)
		{
			return await new IdxStatus(status).ToChatSessionRowsAsync(cancellationToken);
		}

		public static async Task<ChatSessionRows> GetFromIdxStatusTopicIdAsync(ChatSessionStatus status, int topicId, CancellationToken cancellationToken = default)
		{
			return await new IdxStatusTopicId(status, topicId).ToChatSessionRowsAsync(cancellationToken);
		}

		public static async Task<ChatSessionRows> GetFromReaderAsync(SoDataReader reader, ChatSessionTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			// Reads until the reader is exhausted, building each row with the given table info. A
			// reader with no rows gives an empty list.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ChatSessionRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}
		#endregion Get data for ChatSessionRows

		#region Row List

		public ChatSessionRow this[int index]
		{
			get
			{
				return (ChatSessionRow)_innerList[index];
			}
		}

		public int Add(ChatSessionRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns the same list so that calls can be chained.
		/// </summary>
		public ChatSessionRows AddRange(System.Collections.Generic.IEnumerable<ChatSessionRow> rows)
		{
			foreach (var row in rows)
				base.Add(row);
			return this;
		}

		public ChatSessionRow AddNew()
		{
			// CreateChild has already stamped the index key values on the row before it is added.
			var newRow = (ChatSessionRow)CreateChild();
			base.Add(newRow);
			return newRow;
		}

		public void Remove(ChatSessionRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			var row = (ChatSessionRow)ClassFactory.Create(typeof(ChatSessionRow));
			// Sentries are taken off the row while UpdateRow writes the index keys and are put
			// back afterwards. As a result, the sentries are not in place during those
			// assignments.
			if (_idx != null)
			{
				var sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		public ChatSessionRow[] ToArray()
		{
			return (ChatSessionRow[])_innerList.ToArray(typeof(ChatSessionRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// Example: a list of 7 rows prints "7 :", then five rows each on its own line, then a
			// line with "...".
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
		#endregion

		#region ChatSessionRowIdx

		[ExcludeFromCodeCoverage]
		public abstract class ChatSessionRowsIdx : ChatSessionRow.ChatSessionRowIdxBase
		{
			protected ChatSessionRowsIdx() : base() { }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxTopicId : ChatSessionRowsIdx
		{
			private int _topicId;

			public IdxTopicId(int topicId) : base()
			{
				_topicId = topicId;
			}

			public int TopicId
			{
				get { return _topicId; }
				// The constructor sets the field directly, so only later changes call
				// OnIndexChanged.
				set { _topicId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((ChatSessionRow)baseRow).TopicId = _topicId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The value is sent as a parameter, not embedded in the SQL text.
					return TableInfo.TopicId.Equal(S.Parameter(_topicId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxUserId : ChatSessionRowsIdx
		{
			private int _userId;

			public IdxUserId(int userId) : base()
			{
				_userId = userId;
			}

			public int UserId
			{
				get { return _userId; }
				// As with TopicId, only changes made after construction call OnIndexChanged.
				set { _userId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((ChatSessionRow)baseRow).UserId = _userId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches sessions whose UserId equals the stored value.
					return TableInfo.UserId.Equal(S.Parameter(_userId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxCustomerId : ChatSessionRowsIdx
		{
			private int _customerId;

			public IdxCustomerId(int customerId) : base()
			{
				_customerId = customerId;
			}

			public int CustomerId
			{
				get { return _customerId; }
				set { _customerId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((ChatSessionRow)baseRow).CustomerId = _customerId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.CustomerId.Equal(S.Parameter(_customerId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxStatus : ChatSessionRowsIdx
		{
			private ChatSessionStatus _status;

			public IdxStatus(ChatSessionStatus status) : base()
			{
				_status = status;
			}

			public ChatSessionStatus Status
			{
				get { return _status; }
				set { _status = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((ChatSessionRow)baseRow).Status = _status;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.Status.Equal(S.Parameter(_status));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxStatusTopicId : ChatSessionRowsIdx
		{
			private ChatSessionStatus _status;
			private int _topicId;

			public IdxStatusTopicId(ChatSessionStatus status, int topicId) : base()
			{
				_status = status;
				_topicId = topicId;
			}

			public ChatSessionStatus Status
			{
				get { return _status; }
				set { _status = value; OnIndexChanged(); }
			}

			public int TopicId
			{
				get { return _topicId; }
				set { _topicId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ChatSessionRow)baseRow;
				// Both keys are stamped so that a new row satisfies both parts of the restriction.
				row.Status = _status;
				row.TopicId = _topicId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// A row is loaded only when both the status and the topic id match.
					return TableInfo.Status.Equal(S.Parameter(_status)).And(
						TableInfo.TopicId.Equal(S.Parameter(_topicId)));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ChatSessionRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The order is created once here and exposed only through a getter, so callers
				// change it in place rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
			}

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
				// Unlike the key setters of the other index classes, this setter does not call
				// OnIndexChanged.
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Same as Restriction = Restriction.And(rightHandSide), but handles if Restriction is null.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition added simply becomes the restriction. Example:
				// RestrictionAnd(a) followed by RestrictionOr(b) leaves a.Or(b).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Same as Restriction = Restriction.Or(rightHandSide), but handles if Restriction is null.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
