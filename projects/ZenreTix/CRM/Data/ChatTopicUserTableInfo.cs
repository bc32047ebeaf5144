/*
 * Describes the chat_topic_user table to the query layer: one descriptor object per column, plus
 * inner joins from this table's user and topic columns to the tables they point at. The
 * constructor builds each column descriptor with this instance as its owner and registers them
 * all, and the join properties later compare those descriptors with key columns of table
 * descriptors obtained from TablesInfo. The dictionary definition is looked up by name only when
 * Definition or DictionaryTableNumber is first read, and is then kept on the instance.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("chat_topic_user"), ExcludeFromCodeCoverage]
	public class ChatTopicUserTableInfo : TableInfo
	{
		/// <summary>
		/// Key for the runtime dictionary lookup; it repeats the text given to the base constructor
		/// and to the DatabaseTable attribute.
		/// </summary>
		public const string DictionaryTableName = "chat_topic_user";
		/// <summary>
		/// Reads through Definition, so the first call also performs the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
			
		/// <summary>
		/// The Obsolete attribute passes true, so any reference to this property is a compile
		/// error; unlike Definition, it would look the table up on every read.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		
		
		/// <summary>
		/// Fills _definition from QuadaDor's current dictionary on first read and returns the
		/// stored object afterwards without locking. If the lookup yields null, the cache stays
		/// empty and the next read looks it up again.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		private object _defLock = new object();
		private ZenreTix.Data.Dictionary.SoTable _definition;
		
		
		
		internal ChatTopicUserTableInfo() : base("chat_topic_user")
		{
			this._chatTopicUserId = new Int32FieldInfo(this, FieldDataType.Int, "id");
			this._userId = new Int32FieldInfo(this, FieldDataType.Int, "user_id");
			this._topicId = new Int32FieldInfo(this, FieldDataType.Int, "topic_id");
			// The one-byte flag columns are tagged FieldDataType.Byte but exposed through UInt16
			// descriptors.
			this._canRespond = new UInt16FieldInfo(this, FieldDataType.Byte, "can_respond");
			this._notifications = new UInt16FieldInfo(this, FieldDataType.Byte, "notifications");
			this._canListen = new UInt16FieldInfo(this, FieldDataType.Byte, "can_listen");
			this._manager = new UInt16FieldInfo(this, FieldDataType.Byte, "manager");
			// Only descriptors passed here are registered with the base class, so a new column
			// needs both a field and an entry in this array.
			RegisterFields(new FieldInfo[] { this._chatTopicUserId, this._userId, this._topicId, this._canRespond, this._notifications, this._canListen, this._manager });
		}
		
		
		
		
		[DatabaseField("id")]
		private readonly Int32FieldInfo _chatTopicUserId;
		public Int32FieldInfo ChatTopicUserId { get { return _chatTopicUserId; } }
		
		[DatabaseField("user_id")]
		private readonly Int32FieldInfo _userId;
		public Int32FieldInfo UserId { get { return _userId; } }
		
		[DatabaseField("topic_id")]
		private readonly Int32FieldInfo _topicId;
		public Int32FieldInfo TopicId { get { return _topicId; } }
		
		[DatabaseField("can_respond")]
		private readonly UInt16FieldInfo _canRespond;
		public UInt16FieldInfo CanRespond { get { return _canRespond; } }
		
		[DatabaseField("notifications")]
		private readonly UInt16FieldInfo _notifications;
		public UInt16FieldInfo Notifications { get { return _notifications; } }
		
		[DatabaseField("can_listen")]
		private readonly UInt16FieldInfo _canListen;
		public UInt16FieldInfo CanListen { get { return _canListen; } }
		
		[DatabaseField("manager")]
		private readonly UInt16FieldInfo _manager;
		public UInt16FieldInfo Manager { get { return _manager; } }
		
		
		

		// ForeignKey joins:
		
		public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser	 {
			get {
				EjuserTableInfo RightTable = TablesInfo.GetEjuserTableInfo();
				// Each read builds a new join object that matches user_id against the key column
				// of the descriptor TablesInfo returns.
				return new TargetedInnerJoin<EjuserTableInfo>(this.UserId.Equal(RightTable.EjuserId));
			}
		}		
		
		public TargetedInnerJoin<ChatTopicTableInfo> TopicId_InnerJoin_ChatTopic	 {
			get {
				ChatTopicTableInfo RightTable = TablesInfo.GetChatTopicTableInfo();
				// Same construction as the user join, but keyed on topic_id against ChatTopicId.
				return new TargetedInnerJoin<ChatTopicTableInfo>(this.TopicId.Equal(RightTable.ChatTopicId));
			}
		}		
	}
}
