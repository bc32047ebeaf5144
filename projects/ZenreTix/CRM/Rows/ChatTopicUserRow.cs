using Zomp.SyncMethodGenerator;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Security;
using ZenreTix.Util.Logging;

#pragma warning disable 1587
/// <summary>
/// Represents a DataRow listing members of ChatTopics.
/// </summary>
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a DataRow with record of TableInfo.ChatTopicUser in memory
	/// </summary>
	public partial class ChatTopicUserRow : TableRowBase
	{
		/// <summary/>
		public override object this[string fieldName]
		{
			get
			{
				// Names match without case or underscores, so "Topic_Id", "TOPICID" and "topicid"
				// all reach TopicId.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// "id" is an alias for the primary key.
					case "id":
					case "chattopicuserid":
						return ChatTopicUserId;
					case "userid":
						return UserId;
					case "topicid":
						return TopicId;
					case "canrespond":
						return CanRespond;
					case "notifications":
						return Notifications;
					case "canlisten":
						return CanListen;
					case "manager":
						return Manager;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values are cast, not converted, so a boxed value of another type, such as an int
				// for a short field, throws InvalidCastException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "chattopicuserid":
						// The primary key can only change through loading, saving or
						// SetPrimaryKey, never through field access.
						throw new SoException(@"It is not possible assign a value to the primary key.", true);
					case "userid":
						UserId = (int)value;
						break;
					case "topicid":
						TopicId = (int)value;
						break;
					case "canrespond":
						CanRespond = (short)value;
						break;
					case "notifications":
						Notifications = (short)value;
						break;
					case "canlisten":
						CanListen = (short)value;
						break;
					case "manager":
						Manager = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same field mapping and casting rules as the indexer setter.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "chattopicuserid":
					throw new SoException(@"It is not possible assign a value to the primary key.", true);
				case "userid":
					UserId = (int)value;
					break;
				case "topicid":
					TopicId = (int)value;
					break;
				case "canrespond":
					CanRespond = (short)value;
					break;
				case "notifications":
					Notifications = (short)value;
					break;
				case "canlisten":
					CanListen = (short)value;
					break;
				case "manager":
					Manager = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the default (original) field value.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row needs the exact same TableInfo instance; a new row accepts any
			// TableInfo for the same table.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without view rights the field's empty value is returned instead; the two
						// foreign keys use -1 for this, the other fields their default.
						return Sentries.FieldRight(_tableInfo.ChatTopicUserId).CanDo(EFieldRight.Read) ? _persistedChatTopicUserId : default;
					case "userid":
						return Sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read) ? _persistedUserId : -1;
					case "topicid":
						return Sentries.FieldRight(_tableInfo.TopicId).CanDo(EFieldRight.Read) ? _persistedTopicId : -1;
					case "canrespond":
						return Sentries.FieldRight(_tableInfo.CanRespond).CanDo(EFieldRight.Read) ? _persistedCanRespond : default;
					case "notifications":
						return Sentries.FieldRight(_tableInfo.Notifications).CanDo(EFieldRight.Read) ? _persistedNotifications : default;
					case "canlisten":
						return Sentries.FieldRight(_tableInfo.CanListen).CanDo(EFieldRight.Read) ? _persistedCanListen : default;
					case "manager":
						return Sentries.FieldRight(_tableInfo.Manager).CanDo(EFieldRight.Read) ? _persistedManager : default;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			// Fields from another table give null rather than an exception.
			return null;
		}

		/// <summary>
		/// Returns the default (original) field value.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table check as GetPersistedFieldValue, so both methods agree on which fields
			// they answer for.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return Sentries.FieldRight(_tableInfo.ChatTopicUserId).CanDo(EFieldRight.Read);
					case "userid":
						return Sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
					case "topicid":
						return Sentries.FieldRight(_tableInfo.TopicId).CanDo(EFieldRight.Read);
					case "canrespond":
						return Sentries.FieldRight(_tableInfo.CanRespond).CanDo(EFieldRight.Read);
					case "notifications":
						return Sentries.FieldRight(_tableInfo.Notifications).CanDo(EFieldRight.Read);
					case "canlisten":
						return Sentries.FieldRight(_tableInfo.CanListen).CanDo(EFieldRight.Read);
					case "manager":
						return Sentries.FieldRight(_tableInfo.Manager).CanDo(EFieldRight.Read);
				}
			}

			// Unknown field names give false here, while GetPersistedFieldValue throws for them.
			return false;
		}

		#region members

		private ChatTopicUserTableInfo _tableInfo;

		/// <summary>
		/// Contains "original" values, e.g. kept in sync with database when setting Data
		/// </summary>
		protected int _persistedChatTopicUserId;
		/// <summary>
		/// Contains "original" values, e.g. kept in sync with database when setting Data
		/// </summary>
		protected int _persistedUserId = -1;
		/// <summary>
		/// Contains "original" values, e.g. kept in sync with database when setting Data
		/// </summary>
		protected int _persistedTopicId = -1;
		/// <summary>
		/// Contains "original" values, e.g. kept in sync with database when setting Data
		/// </summary>
		protected short _persistedCanRespond;
		/// <summary>
		/// Contains "original" values, e.g. kept in sync with database when setting Data
		/// </summary>
		protected short _persistedNotifications;
		/// <summary>
		/// Contains "original" values, e.g. kept in sync with database when setting Data
		/// </summary>
		protected short _persistedCanListen;
		/// <summary>
		/// Contains "original" values, e.g. kept in sync with database when setting Data
		/// </summary>
		protected short _persistedManager;

		/// <summary>
		/// Contains "changed" values, e.g. values that can be changed by the user and are not yet saved
		/// </summary>
		protected int _currentChatTopicUserId;
		/// <summary>
		/// Contains "changed" values, e.g. values that can be changed by the user and are not yet saved
		/// </summary>
		protected int _currentUserId = -1;
		/// <summary>
		/// Contains "changed" values, e.g. values that can be changed by the user and are not yet saved
		/// </summary>
		protected int _currentTopicId = -1;
		/// <summary>
		/// Contains "changed" values, e.g. values that can be changed by the user and are not yet saved
		/// </summary>
		protected short _currentCanRespond;
		/// <summary>
		/// Contains "changed" values, e.g. values that can be changed by the user and are not yet saved
		/// </summary>
		protected short _currentNotifications;
		/// <summary>
		/// Contains "changed" values, e.g. values that can be changed by the user and are not yet saved
		/// </summary>
		protected short _currentCanListen;
		/// <summary>
		/// Contains "changed" values, e.g. values that can be changed by the user and are not yet saved
		/// </summary>
		protected short _currentManager;

		#endregion

		#region CTOR

		protected internal ChatTopicUserRow(ChatTopicUserRow.ChatTopicUserRowIdxBase idx)
			: base(idx)
		{
			// Without an index the shared ChatTopicUser table info is used.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetChatTopicUserTableInfo();
		}
		#endregion

		#region Basic row operations. CreateNew, GetFromReader etc

		/// <summary>
		/// Create a new empty ChatTopicUserRow
		/// </summary>
		public static ChatTopicUserRow CreateNew()
		{
			return (ChatTopicUserRow) ZenreTix.Factory.ClassFactory.Create(typeof(ChatTopicUserRow));
		}

		/// <summary>
		/// </summary>
		public static ChatTopicUserRow GetFromReader(SoDataReader reader, ChatTopicUserTableInfo tableInfo)
		{
			ChatTopicUserRow row = CreateNew();

			// A null primary key column leaves the row unloaded, so it stays new.
			if (reader[tableInfo.ChatTopicUserId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		/// <summary>
		/// Get a ChatTopicUserRow from a custom search object
		/// </summary>
		[CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async Task<ChatTopicUserRow> GetFromCustomSearchAsync(ChatTopicUserRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToChatTopicUserRowAsync(cancellationToken);
		}

		/// <summary>
		/// Get a ChatTopicUserRow from IdxChatTopicUserId
		/// </summary>
		public static async Task<ChatTopicUserRow> GetFromIdxChatTopicUserIdAsync(int chatTopicUserId, CancellationToken cancellationToken = default)
		{
			ChatTopicUserRow.IdxChatTopicUserId idx = new ChatTopicUserRow.IdxChatTopicUserId(chatTopicUserId);

			return await idx.ToChatTopicUserRowAsync(cancellationToken);
		}

		/// <summary/>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary from="Sentinel"/>
		public ChatTopicUserTableInfo ChatTopicUserTableInfo { get { return _tableInfo; } }

		/// <summary from="Sentinel"/>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

#endregion

		/// <summary>
		/// Summary of this row
		/// </summary>
		public override string ToString()
		{
			string str = "ChatTopicUser ";
			if (IsNew) str += "[New] ";
			if (IsDirty) str += "[Dirty] ";
			// Shows the current primary key, which is -1 after SetRowAsNew.
			str += "(" + ChatTopicUserId + ") ";
			return str;
		}

		/// <summary/>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentChatTopicUserId)); } }
		/// <summary/>
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ChatTopicUserId; } }
		
		/// <summary>
		/// Returns true when current values have not been saved to the database yet
		/// </summary>
		public override bool IsNew { get { return _persistedChatTopicUserId == 0; } }

		/// <summary>
		/// Flag the row as new, e.g. not yet saved
		/// </summary>
		public override void SetRowAsNew()
		{
			// Current id becomes -1 while persisted is 0, so a row reset this way also reads as
			// dirty.
			_persistedChatTopicUserId = 0 ;
			_currentChatTopicUserId = -1;
		}

		/// <summary>
		/// Returns true when current values differ from the persisted values
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Any single field differing from its persisted value makes the row dirty,
				// including the primary key.
				return
				_currentChatTopicUserId != _persistedChatTopicUserId ||
				_currentUserId != _persistedUserId ||
				_currentTopicId != _persistedTopicId ||
				_currentCanRespond != _persistedCanRespond ||
				_currentNotifications != _persistedNotifications ||
				_currentCanListen != _persistedCanListen ||
				_currentManager != _persistedManager ;
			}
		}

		/// <summary>
		/// Returns changed fields with their values
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection data = new ArgumentParameterCollection();

				// An insert sends every column, changed or not.
				if (IsNew)
				{
					data[_tableInfo.ChatTopicUserId] = S.Parameter(_currentChatTopicUserId);
					data[_tableInfo.UserId] = S.Parameter(_currentUserId);
					data[_tableInfo.TopicId] = S.Parameter(_currentTopicId);
					data[_tableInfo.CanRespond] = S.Parameter(_currentCanRespond, true);
					data[_tableInfo.Notifications] = S.Parameter(_currentNotifications, true);
					data[_tableInfo.CanListen] = S.Parameter(_currentCanListen, true);
					data[_tableInfo.Manager] = S.Parameter(_currentManager, true);
				}
				else
				{
					// An update is keyed on the persisted id, so a changed current id would update
					// the wrong row and is refused.
					if (_currentChatTopicUserId != _persistedChatTopicUserId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ChatTopicUser.ChatTopicUserId) should be the same for an SQL UPDATE command!", true);
					}
					// An update sends only the columns that changed since the last load or save.
					if (_currentUserId != _persistedUserId)
					{
						data[_tableInfo.UserId] = S.Parameter(_currentUserId);
					}
					if (_currentTopicId != _persistedTopicId)
					{
						data[_tableInfo.TopicId] = S.Parameter(_currentTopicId);
					}
					if (_currentCanRespond != _persistedCanRespond)
					{
						data[_tableInfo.CanRespond] = S.Parameter(_currentCanRespond, true);
					}
					if (_currentNotifications != _persistedNotifications)
					{
						data[_tableInfo.Notifications] = S.Parameter(_currentNotifications, true);
					}
					if (_currentCanListen != _persistedCanListen)
					{
						data[_tableInfo.CanListen] = S.Parameter(_currentCanListen, true);
					}
					if (_currentManager != _persistedManager)
					{
						data[_tableInfo.Manager] = S.Parameter(_currentManager, true);
					}
				}
				return data;
			}
		}

		/// <summary>
		/// Strongly typed access to fields defined for SQL table ChatTopicUser.
		/// Field 'ChatTopicUserId' is the primary key.
		/// </summary>
		public virtual int ChatTopicUserId
		{
			get
			{ 
				return _currentChatTopicUserId;
			}
		}
		/// <summary>
		/// Strongly typed access to fields defined for SQL table ChatTopicUser.
		/// Field 'UserId' is a foreign key to: User.UserId .
		/// </summary>
		public virtual int UserId
		{
			get
			{ 
				return _currentUserId;
			}
			set
			{
				// Equal values are skipped; dirtiness comes only from comparing with the persisted
				// value.
				if (_currentUserId != value)
				{
					_currentUserId = value;
				}
			}
		}
		/// <summary>
		/// Strongly typed access to fields defined for SQL table ChatTopicUser.
		/// Field 'TopicId' is a foreign key to: ChatTopic.TopicId .
		/// </summary>
		public virtual int TopicId
		{
			get
			{ 
				return _currentTopicId;
			}
			set
			{
				if (_currentTopicId != value)
				{
					_currentTopicId = value;
				}
			}
		}
		/// <summary>
		/// Strongly typed access to fields defined for SQL table ChatTopicUser.
		/// </summary>
		public virtual short CanRespond
		{
			get
			{ 
				return _currentCanRespond;
			}
			set
			{
				if (_currentCanRespond != value)
				{
					_currentCanRespond = value;
				}
			}
		}
		/// <summary>
		/// Strongly typed access to fields defined for SQL table ChatTopicUser.
		/// </summary>
		public virtual short Notifications
		{
			get
			{ 
				return _currentNotifications;
			}
			set
			{
				if (_currentNotifications != value)
				{
					_currentNotifications = value;
				}
			}
		}
		/// <summary>
		/// Strongly typed access to fields defined for SQL table ChatTopicUser.
		/// </summary>
		public virtual short CanListen
		{
			get
			{ 
				return _currentCanListen;
			}
			set
			{
				if (_currentCanListen != value)
				{
					_currentCanListen = value;
				}
			}
		}
		/// <summary>
		/// Strongly typed access to fields defined for SQL table ChatTopicUser.
		/// </summary>
		public virtual short Manager
		{
			get
			{ 
				return _currentManager;
			}
			set
			{
				if (_currentManager != value)
				{
					_currentManager = value;
				}
			}
		}
		/// <summary>
		/// </summary>
		protected override void Reset()
		{
			// Discards unsaved changes by copying every persisted value back into the current one.
			_currentChatTopicUserId = _persistedChatTopicUserId;
			_currentUserId = _persistedUserId;
			_currentTopicId = _persistedTopicId;
			_currentCanRespond = _persistedCanRespond;
			_currentNotifications = _persistedNotifications;
			_currentCanListen = _persistedCanListen;
			_currentManager = _persistedManager;
		}

		/// <summary>
		/// Called by TableRowBase.Load to assign the current values 
		/// for a ChatTopicUserRow from the given reader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (ChatTopicUserTableInfo)tableInfo;

			// Casts are direct, so a column of another type or a null value throws here.
			_persistedChatTopicUserId = (int)reader[_tableInfo.ChatTopicUserId];
			_persistedUserId = (int)reader[_tableInfo.UserId];
			_persistedTopicId = (int)reader[_tableInfo.TopicId];
			_persistedCanRespond = (short)reader[_tableInfo.CanRespond];
			_persistedNotifications = (short)reader[_tableInfo.Notifications];
			_persistedCanListen = (short)reader[_tableInfo.CanListen];
			_persistedManager = (short)reader[_tableInfo.Manager];
			// After loading, current equals persisted, so the row is neither new (for a non-zero
			// id) nor dirty.
			Reset();
		}

		/// <summary>
		/// Called by TableRowBase.Delete to take away this object's primary key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Sets only the current key; the persisted key stays until a successful save copies it
			// over.
			_currentChatTopicUserId = primaryKey;
		}

		/// <summary>
		/// Called by TableRowBase.Save to allow for any processing before executing an SQL statement
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called by TableRowBase.Save to tell the object that the last SQL statement
		/// has succeeded -- copy current values to be persisted.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// A failed save leaves persisted values alone, so the row stays dirty and can be saved
			// again.
			if (bSucceeded)
			{
				// Only inserts and updates copy values over; after a delete the persisted values
				// are kept.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedChatTopicUserId = _currentChatTopicUserId;
					_persistedUserId = _currentUserId;
					_persistedTopicId = _currentTopicId;
					_persistedCanRespond = _currentCanRespond;
					_persistedNotifications = _currentNotifications;
					_persistedCanListen = _currentCanListen;
					_persistedManager = _currentManager;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary from="ITableRow"/>
		public override void Validate(RowValidator rowValidator)
		{
			// The validator takes fields by reference and may change the current values before
			// saving.
			rowValidator.ValidateField(ref _currentChatTopicUserId, _tableInfo.ChatTopicUserId);
			rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);
			rowValidator.ValidateField(ref _currentTopicId, _tableInfo.TopicId);
			rowValidator.ValidateField(ref _currentCanRespond, _tableInfo.CanRespond);
			rowValidator.ValidateField(ref _currentNotifications, _tableInfo.Notifications);
			rowValidator.ValidateField(ref _currentCanListen, _tableInfo.CanListen);
			rowValidator.ValidateField(ref _currentManager, _tableInfo.Manager);
		}

	}
}
#pragma warning restore 1587
