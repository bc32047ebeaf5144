using Zomp.SyncMethodGenerator;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.Util.Logging;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a collection of rows from TableInfo.ChatTopicUser.
	/// Wraps the contained rows in type safe methods and properties.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ChatTopicUserRows : TableRowsBase
	{
		/// <summary>
		/// The index is kept so that rows created through AddNew get their foreign key copied from
		/// it by CreateChild.
		/// </summary>
		internal ChatTopicUserRows(ChatTopicUserRow.ChatTopicUserRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Execute a delegate over all the items in the collection
		/// </summary>
		public void ForEach(Action<ChatTopicUserRow> whatToDo)
		{
			// Rows are visited in list order; the delegate must not add or remove rows here, since
			// that changes the list being walked.
			foreach (ChatTopicUserRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Search for a single row according to the condition given in the Predicate
		/// </summary>
		/// <returns>null when no row is found</returns>
		public ChatTopicUserRow Find(Predicate<ChatTopicUserRow> condition)
		{
			// The first match in list order is returned, so with several matches the earlier-added
			// row wins.
			foreach (ChatTopicUserRow row in _innerList)
			{
				if (condition(row))
					return row;
			}
			return null;
		}

		/// <summary>
		/// Search for rows according to the condition given in the Predicate.
		/// </summary>
		public ChatTopicUserRows FindAll(Predicate<ChatTopicUserRow> condition)
		{
			// The result is a fresh collection with no index, so AddNew on it does not prefill any
			// foreign key.
			ChatTopicUserRows results = CreateNew();
			foreach (ChatTopicUserRow row in _innerList)
			{
				if (condition(row))
					results.Add(row);
			}
			return results;
		}

		/// <summary>
		/// Create a new empty ChatTopicUserRows collection. Shorthand for new ChatTopicUserRows or ZenreTix.ClassFactory.Create("ChatTopicUserRows").
		/// </summary>
		public static ChatTopicUserRows CreateNew()
		{
			return (ChatTopicUserRows)ZenreTix.Factory.ClassFactory.Create(typeof(ChatTopicUserRows));
		}

		/// <summary>
		/// Get ChatTopicUserRows from a custom search object
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ChatTopicUserRows> GetFromCustomSearchAsync(ChatTopicUserRows.CustomSearch query,
			CancellationToken cancellationToken = default)
		{
			return await query.ToChatTopicUserRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get ChatTopicUserRows from IdxUserId
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ChatTopicUserRows> GetFromIdxUserIdAsync(int userId,
			CancellationToken cancellationToken = default)
		{
			ChatTopicUserRows.IdxUserId idx = new ChatTopicUserRows.IdxUserId(userId);

			return await idx.ToChatTopicUserRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get ChatTopicUserRows from IdxTopicId
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ChatTopicUserRows> GetFromIdxTopicIdAsync(int topicId,
			CancellationToken cancellationToken = default)
		{
			ChatTopicUserRows.IdxTopicId idx = new ChatTopicUserRows.IdxTopicId(topicId);

			return await idx.ToChatTopicUserRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get ChatTopicUserRows from data in a SoDataReader. The reader needs to
		/// include the matching columns for this DBWrapper class. Use after doing
		/// a custom query that returns a compatible select list.
		/// </summary>
		/// <returns>No null values.</returns>
		public static async Task<ChatTopicUserRows> GetFromReaderAsync(SoDataReader reader, ChatTopicUserTableInfo tableInfo,
			CancellationToken cancellationToken = default)
		{
			ChatTopicUserRows rows = CreateNew();
			// Each reader record becomes one row; an empty reader gives an empty collection, never
			// null.
			while (await reader.ReadAsync(cancellationToken))
			{
				// A record whose primary key column is null still yields a row, but an unloaded
				// one that counts as new.
				ChatTopicUserRow row = ChatTopicUserRow.GetFromReader(reader, tableInfo);

				rows.Add(row);
			}
			return rows;
		}

		/// <summary>
		/// The indexer is useful in combination with the Count property to enumerate all rows.
		/// </summary>
		public new ChatTopicUserRow this[int index] { get { return (ChatTopicUserRow)_innerList[index]; } }

		/// <summary>
		/// Add a row to this collection
		/// </summary>
		public int Add(ChatTopicUserRow row)
		{
			// Returns the position the row was added at, as reported by the base collection.
			return base.Add(row);
		}

		/// <summary>
		/// Add rows to this collection
		/// </summary>
		public ChatTopicUserRows AddRange(IEnumerable<ChatTopicUserRow> rows)
		{
			foreach (ChatTopicUserRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Add a new empty row to this collection
		/// </summary>
		public ChatTopicUserRow AddNew()
		{
			// The new row is created through CreateChild so it carries the index's key before it
			// joins the list.
			ChatTopicUserRow newRow = (ChatTopicUserRow)CreateChild();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Remove a row from the collection
		/// </summary>
		public void Remove(ChatTopicUserRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Create a new empty row related to this collection
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			ChatTopicUserRow child = (ChatTopicUserRow)ZenreTix.Factory.ClassFactory.Create(typeof(ChatTopicUserRow));
			// A collection built without an index leaves new rows untouched; only index-backed
			// collections prefill a foreign key.
			if (_idx != null)
			{
				// Sentries are taken off the child while the index writes its key, then added
				// back, so the key assignment is not checked against field rights.
				SentryCollection test = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(test);
			}
			return child;
		}

		/// <summary>
		/// Returns an array of all the current items in the list.
		/// </summary>
		public ChatTopicUserRow[] ToArray()
		{
			return (ChatTopicUserRow[])_innerList.ToArray(typeof(ChatTopicUserRow));
		}

		/// <summary>
		/// Creates a string summary of <see cref="ChatTopicUserRows"/>
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat("{0} :", Count);

			// At most five rows are listed; for example 12 rows give the count line, five row
			// lines and a trailing "...".
			for (int index = 0; index < Math.Min(5, Count); index++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[index].ToString());
			}

			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		/// <summary>
		/// Specifies one property and value to filter on in a ChatTopicUserRows object
		/// </summary>
		[ExcludeFromCodeCoverage]
		public  abstract class  ChatTopicUserRowsIdx : ChatTopicUserRow.ChatTopicUserRowIdxBase
		{
			/// <summary>
			/// Hide default constructor
			/// </summary>
			protected ChatTopicUserRowsIdx()
			{
			}
		}

		/// <summary>
		/// Used to fetch ChatTopicUserRows with a specific UserId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserId : 
			ChatTopicUserRows.ChatTopicUserRowsIdx
		{
			private int _userId;

			/// <summary>
			/// Create a new index on foreign key field UserId
			/// on the ChatTopicUser table containing ChatTopicUser records.
			/// </summary>
			public IdxUserId(int userId)
			{
				_userId = userId;
			}
			/// <summary>
			/// UserId for value in index ZenreTix.CRM.Rows.ChatTopicUserRows+IdxUserId.
			/// Set value to be used. Marks index as new when different than last set value.
			/// </summary>
			public int UserId
			{
				get
				{
					return _userId;
				}
				set
				{
					_userId = value;
					// Changing the key marks the index as changed so a later load queries with the
					// new value.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Set the foreign key column of the given row to the same key as the index
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ChatTopicUserRow)baseRow).UserId = _userId;
			}

			/// <summary>
			/// Returns a pre-calculated restriction on the UserId field.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// The restriction is rebuilt on every read, so it always reflects the current
				// UserId.
				get { return TableInfo.UserId.Equal(S.Parameter(_userId)); }
			}
		}

		/// <summary>
		/// Used to fetch ChatTopicUserRows with a specific TopicId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTopicId : 
			ChatTopicUserRows.ChatTopicUserRowsIdx
		{
			private int _topicId;

			/// <summary>
			/// Create a new index on foreign key field TopicId
			/// on the ChatTopicUser table containing ChatTopicUser records.
			/// </summary>
			public IdxTopicId(int topicId)
			{
				_topicId = topicId;
			}
			/// <summary>
			/// TopicId for value in index ZenreTix.CRM.Rows.ChatTopicUserRows+IdxTopicId.
			/// Set value to be used. Marks index as new when different than last set value.
			/// </summary>
			public int TopicId
			{
				get
				{
					return _topicId;
				}
				set
				{
					_topicId = value;
					// Changing the key marks the index as changed so a later load queries with the
					// new value.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Set the foreign key column of the given row to the same key as the index
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ChatTopicUserRow)baseRow).TopicId = _topicId;
			}

			/// <summary>
			/// Returns a pre-calculated restriction on the TopicId field.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// The restriction is rebuilt on every read, so it always reflects the current
				// TopicId.
				get { return TableInfo.TopicId.Equal(S.Parameter(_topicId)); }
			}
		}
		/// <summary>
		/// Used to fetch ChatTopicUserRows with a custom search of ChatTopicUserRows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : 
				ChatTopicUserRows.ChatTopicUserRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;
			/// <summary>
			/// Create index that incorporates a TableRow object filled with values
			/// </summary>
			public CustomSearch()
				: base()
			{
				// The order-by is created once and exposed read-only; callers add sort columns to
				// this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// No update on custom searches
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Returns the stored restriction
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// Stays null until a condition is set or combined in.
				get { return _restriction; }
			}

			/// <summary>
			/// Returns the OrderBy clause associated with this index instance
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			/// <summary>
			/// Store a restriction used to select rows, e.g. AC.GivenNameLetters = S.Par("ABC")
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Determines the sort order when filling the ChatTopicUserRows object
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Convenience method to AND a condition to the existing restriction
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the restriction as is, since there is nothing yet to
				// combine it with.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the whole previous restriction, so A, then B, then OR C
					// gives (A AND B) OR C.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Convenience method to OR a condition to the existing restriction
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The first condition becomes the restriction as is, since there is nothing yet to
				// combine it with.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the whole previous restriction, so A, then OR B, then AND C
					// gives (A OR B) AND C.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
