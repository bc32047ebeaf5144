using Zomp.SyncMethodGenerator;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util.Logging;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a DataRow with record of TableInfo.ChatTopicUser in memory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ChatTopicUserRow : TableRowBase
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public  abstract partial class  ChatTopicUserRowIdxBase :  IdxBase<ChatTopicUserTableInfo>
		{
			/// <summary>
			/// Avoid default constructor
			/// </summary>
			protected ChatTopicUserRowIdxBase() : base(TablesInfo.GetChatTopicUserTableInfo())
			{
			}
			/// <summary>
			/// Please don't use this property
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ChatTopicUserTableInfo ChatTopicUserTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Fetch a new ChatTopicUserRow object with the current range index.
			/// </summary>
			/// <returns>
			/// Null when no rows found
			/// </returns>
			[CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ChatTopicUserRow> ToChatTopicUserRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// A null handler loads the row with no load handler.
				return await ToChatTopicUserRowAsync(null, cancellationToken);
			}
			/// <summary>
			/// Fetch a new ChatTopicUserRow object with the current range index.
			/// </summary>
			/// <returns>
			/// Null when no rows found
			/// </returns>
			[CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ChatTopicUserRow> ToChatTopicUserRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The index is passed to the factory so the new row is built around it and loads
				// by its restriction.
				ChatTopicUserRow row = (ChatTopicUserRow)ZenreTix.Factory.ClassFactory.Create(typeof(ChatTopicUserRow), this);
				// When nothing matches, the row is still returned but stays unloaded and new.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			/// <summary>
			/// Fetch a ChatTopicUserRows object with the current range index.
			/// </summary>
			/// <returns>
			/// </returns>
			[CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ChatTopicUserRows> ToChatTopicUserRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// A null factory loads the rows with no per-row load handler.
				return await ToChatTopicUserRowsAsync(null, cancellationToken);
			}
			/// <summary>
			/// Fetch a ChatTopicUserRows object with the current range index.
			/// </summary>
			/// <returns>
			/// </returns>
			[CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<ChatTopicUserRows> ToChatTopicUserRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection keeps this index, so rows later added through AddNew get its
				// foreign key.
				ChatTopicUserRows rows = new ChatTopicUserRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		#region ChatTopicUserRowIdx classes

		/// <summary>
		/// Generic marker class
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ChatTopicUserRowIdx : ChatTopicUserRow.ChatTopicUserRowIdxBase
		{
		}

		/// <summary>
		/// Used to fetch a specific row based on primary key ChatTopicUserId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public  class  IdxChatTopicUserId :  ChatTopicUserRow.ChatTopicUserRowIdx
		{
			private int _chatTopicUserId;

			/// <summary>
			/// Create an instance of index class IdxChatTopicUserId with values
			/// </summary>
			public IdxChatTopicUserId(int chatTopicUserId)
			{
				// This key is written into the row's current primary key by UpdateRow, not into
				// the persisted one.
				_chatTopicUserId = chatTopicUserId;
			}

			/// <summary>
			/// Copies the key values to the given ChatTopicUserRow
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ChatTopicUserRow)baseRow)._currentChatTopicUserId = _chatTopicUserId;
			}

			/// <summary>
			/// Returns a pre-calculated restriction on the ChatTopicUserId field.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// Matches exactly one row by primary key, or none.
				get { return TableInfo.ChatTopicUserId.Equal(S.Parameter(_chatTopicUserId)); } 
			}
		}
		/// <summary>
		/// Used to fetch ChatTopicUserRow with a custom search on ChatTopicUserRow
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class  CustomSearch :  ChatTopicUserRow.ChatTopicUserRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;
			/// <summary>
			/// Create index that incorporates a TableRow object filled with values
			/// </summary>
			public CustomSearch() : base()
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
			/// Returns the stored restriction on the custom fields
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// Returns the stored OrderBy component.
			/// </summary>
			protected override OrderBy InnerOrderBy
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
				if (_restriction == null)
				{
					// The first condition becomes the restriction as is, since there is nothing
					// yet to combine it with.
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the whole previous restriction, so A, then OR B, then AND C
					// gives (A OR B) AND C.
					_restriction = _restriction.Or(rightHandSide);
				}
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
			/// Determines the sort order when filling the TableRow object
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
		}

		#endregion
	}

	/// <summary>
	/// Data transfer object from TableInfo class ChatTopicUserTableInfo.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ChatTopicUserRecordData
	{
		/// <summary>
		/// Default and copy constructor for ChatTopicUserRecordData 
		/// </summary>
		public ChatTopicUserRecordData()
		{
		}

		/// <summary>
		/// Value of primary key field ChatTopicUserId.
		/// </summary>
		public int ChatTopicUserId;
		/// <summary>
		/// Value of foreign key field UserId.
		/// </summary>
		public int UserId = -1;
		/// <summary>
		/// Value of foreign key field TopicId.
		/// </summary>
		public int TopicId = -1;
		/// <summary>
		/// Value of field CanRespond.
		/// </summary>
		public short CanRespond;
		/// <summary>
		/// Value of field Notifications.
		/// </summary>
		public short Notifications;
		/// <summary>
		/// Value of field CanListen.
		/// </summary>
		public short CanListen;
		/// <summary>
		/// Value of field Manager.
		/// </summary>
		public short Manager;
	}
}
