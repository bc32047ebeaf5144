/*
 * Describes the chat_message table as typed column objects for building SQL, together with its
 * runtime dictionary definition and join conditions to two other tables. The constructor creates
 * ten field objects, binds each to this table with a column name and storage data type, and passes
 * them to RegisterFields. Definition fetches the table's entry from the current QuadaDor
 * dictionary on first use and keeps it for later reads, and DictionaryTableNumber reads through
 * it. The join properties link session_id to the chat session table's ChatSessionId and created_by
 * to the ejuser table's EjuserId.
 */
#nullable enable
#pragma warning disable 1591

namespace ZenreTix.CRM.Data
{
	using Data = ZenreTix.Data;
	using System;

	[Data.SQL.DatabaseTable("chat_message")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class ChatMessageTableInfo : Data.SQL.TableInfo
	{
		/// <summary>
		/// The property for this field is named ChatMessageId, but the column itself is called id.
		/// </summary>
		[Data.SQL.DatabaseField("id")]
		private readonly Data.SQL.Int32FieldInfo _chatMessageId;
		[Data.SQL.DatabaseField("session_id")]
		private readonly Data.SQL.Int32FieldInfo _sessionId;
		[Data.SQL.DatabaseField("message")]
		private readonly Data.SQL.StringFieldInfo _message;
		[Data.SQL.DatabaseField("when_posted")]
		private readonly Data.SQL.DateTimeFieldInfo _whenPosted;
		[Data.SQL.DatabaseField("special_type")]
		private readonly Data.SQL.ChatMessageSpecialTypeFieldInfo _specialType;
		[Data.SQL.DatabaseField("special_param")]
		private readonly Data.SQL.StringFieldInfo _specialParam;
		[Data.SQL.DatabaseField("read_by_customer")]
		private readonly Data.SQL.UInt16FieldInfo _readByCustomer;
		[Data.SQL.DatabaseField("type")]
		private readonly Data.SQL.ChatMessageTypeFieldInfo _type;
		[Data.SQL.DatabaseField("author")]
		private readonly Data.SQL.StringFieldInfo _author;
		[Data.SQL.DatabaseField("created_by")]
		private readonly Data.SQL.Int32FieldInfo _createdBy;

		/// <summary>
		/// Taken only inside Definition, while _definition is assigned.
		/// </summary>
		private object _defLock = new object();
		private Data.Dictionary.SoTable? _definition;

		#region Singleton
		public const string DictionaryTableName = "chat_message";

		/// <summary>
		/// Reads through Definition, so the first access here performs the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				return this.Definition.TableNumber;
			}
		}

		/// <summary>
		/// Obsolete with error set to true, so referencing it is a compile error; it also repeats
		/// the dictionary lookup on every call instead of using the cached _definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static Data.Dictionary.SoTable RuntimeDefinition
		{
			get
			{
				return Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public override Data.Dictionary.SoTable Definition
		{
			get
			{
				// The lookup is deferred until first use, so constructing this object does not
				// require the QuadaDor dictionary to be loaded.
				if(this._definition == null)
				{
					lock (this._defLock)
					{
						this._definition = Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				// After the first non-null lookup, this returns the stored entry with no lock and
				// no further dictionary access.
				return this._definition;
			}
		}
		#endregion

		/// <summary>
		/// Only code in this assembly can construct it; every field object is readonly, so the
		/// column set cannot change after this constructor.
		/// </summary>
		internal ChatMessageTableInfo()
			: base(DictionaryTableName)
		{
			this._chatMessageId = new Data.SQL.Int32FieldInfo(this, Data.FieldDataType.Int32, "id");
			this._sessionId = new Data.SQL.Int32FieldInfo(this, Data.FieldDataType.Int32, "session_id");
			// The message column is declared as NText, while special_param and author below use
			// NVarChar, though all three use StringFieldInfo.
			this._message = new Data.SQL.StringFieldInfo(this, Data.FieldDataType.NText, "message");
			this._whenPosted = new Data.SQL.DateTimeFieldInfo(this, Data.FieldDataType.DateTime, "when_posted");
			this._specialType = new Data.SQL.ChatMessageSpecialTypeFieldInfo(this, Data.FieldDataType.Byte, "special_type");
			this._specialParam = new Data.SQL.StringFieldInfo(this, Data.FieldDataType.NVarChar, "special_param");
			this._readByCustomer = new Data.SQL.UInt16FieldInfo(this, Data.FieldDataType.Byte, "read_by_customer");
			this._type = new Data.SQL.ChatMessageTypeFieldInfo(this, Data.FieldDataType.Byte, "type");
			this._author = new Data.SQL.StringFieldInfo(this, Data.FieldDataType.NVarChar, "author");
			this._createdBy = new Data.SQL.Int32FieldInfo(this, Data.FieldDataType.Int32, "created_by");

			// All ten field objects built above are listed here, in declaration order.
			RegisterFields(new Data.SQL.FieldInfo[]
			{
				this._chatMessageId,
				this._sessionId,
				this._message,
				this._whenPosted,
				this._specialType,
				this._specialParam,
				this._readByCustomer,
				this._type,
				this._author,
				this._createdBy,
			});
		}

		public Data.SQL.Int32FieldInfo ChatMessageId
		{
			get { return this._chatMessageId; }
		}

		public Data.SQL.Int32FieldInfo SessionId
		{
			get { return this._sessionId; }
		}

		public Data.SQL.StringFieldInfo Message
		{
			get { return this._message; }
		}

		public Data.SQL.DateTimeFieldInfo WhenPosted
		{
			get { return this._whenPosted; }
		}

		public Data.SQL.ChatMessageSpecialTypeFieldInfo SpecialType
		{
			get { return this._specialType; }
		}

		public Data.SQL.StringFieldInfo SpecialParam
		{
			get { return this._specialParam; }
		}

		public Data.SQL.UInt16FieldInfo ReadByCustomer
		{
			get { return this._readByCustomer; }
		}

		public Data.SQL.ChatMessageTypeFieldInfo Type
		{
			get { return this._type; }
		}

		public Data.SQL.StringFieldInfo Author
		{
			get { return this._author; }
		}

		public Data.SQL.Int32FieldInfo CreatedBy
		{
			get { return this._createdBy; }
		}

		/// <summary>
		/// Each read builds a new join on session_id equal to ChatSessionId, with the chat session
		/// table info taken from Data.TablesInfo.
		/// </summary>
		public Data.SQL.TargetedInnerJoin<ChatSessionTableInfo> SessionId_InnerJoin_ChatSession
		{
			get
			{
				ChatSessionTableInfo chatSessionTI = Data.TablesInfo.GetChatSessionTableInfo();
				return new Data.SQL.TargetedInnerJoin<ChatSessionTableInfo>(this.SessionId.Equal(chatSessionTI.ChatSessionId));
			}
		}

		/// <summary>
		/// Joins created_by to EjuserId in the same way, so each message row can be matched with
		/// the ejuser record it references.
		/// </summary>
		public Data.SQL.TargetedInnerJoin<EjuserTableInfo> CreatedBy_InnerJoin_Ejuser
		{
			get
			{
				EjuserTableInfo ejuserTI = Data.TablesInfo.GetEjuserTableInfo();
				return new Data.SQL.TargetedInnerJoin<EjuserTableInfo>(this.CreatedBy.Equal(ejuserTI.EjuserId));
			}
		}

	}
}
