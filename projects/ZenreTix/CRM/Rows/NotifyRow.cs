/*
 * Maps one row of the Notify table to an object that keeps two copies of every column: the values
 * last read from or saved to the database, and the values a caller is editing. Loading fills the
 * persisted copy and then copies it to the current one. Setters and the name-based indexer change
 * only the current copy. IsDirty compares the two copies, and InnerFieldValuePairs turns the
 * difference into insert or update parameters; after a successful insert or update, OnSavedAsync
 * copies current back into persisted. Nested index classes describe a query, either by primary key
 * or by a custom restriction, and create and load NotifyRow or NotifyRows from it.
 */
using System;
using ZenreTix.Sentries;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Definitions;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Selects;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Tables;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.Factory;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// <p>
	/// <pre>
	/// Description:    The ZenreTix Notify table is used for storing the
	///                 notification messages individual users have explicitly
	///                 requested to receive at logon time.
	/// </pre>
	/// </p>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NotifyRow : ZenreTix.CRM.Rows.TableRowBase
	{
		/// <summary>
		/// Column metadata that every field lookup, parameter and restriction in this row goes
		/// through. It is set in the constructor and replaced by OnLoad with the table info the
		/// reader was built for.
		/// </summary>
		private ZenreTix.CRM.Data.NotifyTableInfo _tableInfo;

		/// <summary>
		/// Values as last read from or saved to the database. IsNew looks only at
		/// _persistedNotifyId, and IsDirty and InnerFieldValuePairs compare each of these to its
		/// _current twin.
		/// </summary>
		protected int	_persistedNotifyId;
		protected int	_persistedType;
		protected System.DateTime	_persistedExpires = System.DateTime.MinValue;
		/// <summary>
		/// UserId, OwnerId and TicketId start at -1, the same values GetPersistedFieldValue hands
		/// back when read rights are denied; the other ints start at 0.
		/// </summary>
		protected int	_persistedUserId = -1;
		protected int	_persistedOwnerId = -1;
		protected int	_persistedTicketId = -1;
		protected int	_persistedUser2Id;
		protected int	_persistedCategoryId;
		protected int	_persistedChatTopicId;
		protected string	_persistedChatNickName = string.Empty;
		protected int	_persistedTicketAlertId;
		protected string	_persistedCustomMessage = string.Empty;
		protected int	_persistedContactId;
		protected int	_persistedPersonId;
		protected string	_persistedCustomUrl = string.Empty;
		protected System.DateTime	_persistedRegistered = System.DateTime.MinValue;
		protected int	_persistedRegisteredAssociateId;
		
		/// <summary>
		/// Values being edited. Their initializers match the persisted ones, so a freshly created
		/// row reports IsDirty false until something changes.
		/// </summary>
		protected int	_currentNotifyId;
		protected int	_currentType;
		protected System.DateTime	_currentExpires = System.DateTime.MinValue;
		protected int	_currentUserId = -1;
		protected int	_currentOwnerId = -1;
		protected int	_currentTicketId = -1;
		protected int	_currentUser2Id;
		protected int	_currentCategoryId;
		protected int	_currentChatTopicId;
		protected string	_currentChatNickName = string.Empty;
		protected int	_currentTicketAlertId;
		protected string	_currentCustomMessage = string.Empty;
		protected int	_currentContactId;
		protected int	_currentPersonId;
		protected string	_currentCustomUrl = string.Empty;
		protected System.DateTime	_currentRegistered = System.DateTime.MinValue;
		protected int	_currentRegisteredAssociateId;
		
		
		/// <summary>
		/// When the row comes from ToNotifyRow or ToNotifyRowAsync, the index supplies the table
		/// info, so the row uses the same metadata as the query that loads it. With a null index
		/// the default Notify table info is used instead.
		/// </summary>
		protected internal NotifyRow(NotifyRow.NotifyRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetNotifyTableInfo();
			}
		}

		public static NotifyRow CreateNew()
		{
			// Instantiation goes through ClassFactory; the cast throws InvalidCastException if the
			// factory returns something that is not a NotifyRow.
			return (NotifyRow) ClassFactory.Create(typeof(NotifyRow));
		}

		/// <summary>
		/// Returns a row even when the reader holds no Notify data. If the NotifyId column reads as
		/// null, the blank row from CreateNew comes back with IsNew true, so callers test IsNew
		/// rather than null.
		/// </summary>
		public static NotifyRow GetFromReader(SoDataReader reader, NotifyTableInfo tableInfo) 
		{
			NotifyRow row = CreateNew();
			if (reader[tableInfo.NotifyId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// Delegates to the search object, which creates the row with itself as index and awaits
		/// its load.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<NotifyRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
		{
			return await query.ToNotifyRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds a primary-key index for notifyId. Its UpdateRow sets the row's current key to
		/// that id, and its restriction matches NotifyId equal to it.
		/// </summary>
		public static async System.Threading.Tasks.Task<NotifyRow> GetFromIdxNotifyIdAsync(int notifyId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
		{
			var query = new IdxNotifyId(notifyId);
			return await query.ToNotifyRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		/// <summary>
		/// Same object as TableInfo, typed as NotifyTableInfo so callers reach column fields such
		/// as NotifyId without a cast.
		/// </summary>
		public NotifyTableInfo NotifyTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Delegates entirely to RowDefaulter with the given strategy; this class adds no defaults
		/// of its own.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}


		/// <summary>
		/// Example: an unchanged row from CreateNew prints "Notify [New] (0) ". After ChatNickName
		/// is set to "nick" and CustomUrl to "u", it prints "Notify [New] [Dirty] (0) nick, u, ".
		/// Empty strings are skipped, but a null string passes the test and adds just ", ".
		/// </summary>
		public override string ToString()
		{
			string text = "Notify ";
			if (IsNew)		text += "[New] ";
			if (IsDirty)	text += "[Dirty] ";
			text += "(" + NotifyId.ToString() + ") ";
			if (_currentChatNickName != string.Empty)		text += _currentChatNickName + ", ";
			if (_currentCustomMessage != string.Empty)		text += _currentCustomMessage + ", ";
			if (_currentCustomUrl != string.Empty)		text += _currentCustomUrl + ", ";
			return text;
		}

		/// <summary>
		/// Wraps the current key, not the persisted one, as a query parameter. Convert.ToInt32 on
		/// an int returns it unchanged, so after SetRowAsNew this is -1.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32
					(_currentNotifyId));
			}		
		}
		/// <summary>
		/// Points at the NotifyId column of whichever table info the row currently holds.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.NotifyId;
			}
		}

		/// <summary>
		/// A row counts as new solely because its persisted key is 0. A CreateNew row starts that
		/// way, SetRowAsNew forces it, and OnSavedAsync ends it when it copies a current key other
		/// than 0 across.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return _persistedNotifyId == 0;
			}
		}
		/// <summary>
		/// A persisted key of 0 makes IsNew true. Because the current key of -1 differs from it,
		/// IsDirty is also true even if no other column changed. The other persisted values are
		/// left as they were, and InnerFieldValuePairs will then emit every current column,
		/// including NotifyId -1, as insert parameters.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedNotifyId = 0;
			_currentNotifyId = -1;
		}

		/// <summary>
		/// Compares all seventeen columns pairwise. Strings compare by value, so assigning an equal
		/// string does not make the row dirty. Example: if UserId was loaded as 7 and is set to 9,
		/// the result is true; setting it back to 7 makes it false again.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return _currentNotifyId != _persistedNotifyId 
					|| _currentType != _persistedType 
					|| _currentExpires != _persistedExpires 
					|| _currentUserId != _persistedUserId 
					|| _currentOwnerId != _persistedOwnerId 
					|| _currentTicketId != _persistedTicketId 
					|| _currentUser2Id != _persistedUser2Id 
					|| _currentCategoryId != _persistedCategoryId 
					|| _currentChatTopicId != _persistedChatTopicId 
					|| _currentChatNickName != _persistedChatNickName 
					|| _currentTicketAlertId != _persistedTicketAlertId 
					|| _currentCustomMessage != _persistedCustomMessage 
					|| _currentContactId != _persistedContactId 
					|| _currentPersonId != _persistedPersonId 
					|| _currentCustomUrl != _persistedCustomUrl 
					|| _currentRegistered != _persistedRegistered 
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId ;
			}
		}

		/// <summary>
		/// The name is lower-cased and stripped of underscores before matching, so "User_Id",
		/// "USERID" and "userid" all reach the same case. Values are unboxed with a direct cast, so
		/// the boxed type must match exactly. A long for an int column, or a null for an int or
		/// DateTime column, throws InvalidCastException; a null for a string column is accepted.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				// The key changes only through SetPrimaryKey, OnLoad, SetRowAsNew or an index's
				// UpdateRow; name-based writes to it are refused.
				case "id": case "notifyid" :
					throw new SoException(
						"It is not possible assign a value to the primary key.",
						true);

				case "type":
					Type = (int)value;
					break;

				case "expires":
					Expires = (System.DateTime)value;
					break;

				case "userid":
					UserId = (int)value;
					break;

				case "ownerid":
					OwnerId = (int)value;
					break;

				case "ticketid":
					TicketId = (int)value;
					break;

				case "user2id":
					User2Id = (int)value;
					break;

				case "categoryid":
					CategoryId = (int)value;
					break;

				case "chattopicid":
					ChatTopicId = (int)value;
					break;

				case "chatnickname":
					ChatNickName = (string)value;
					break;

				case "ticketalertid":
					TicketAlertId = (int)value;
					break;

				case "custommessage":
					CustomMessage = (string)value;
					break;

				case "contactid":
					ContactId = (int)value;
					break;

				case "personid":
					PersonId = (int)value;
					break;

				case "customurl":
					CustomUrl = (string)value;
					break;

				case "registered":
					Registered = (System.DateTime)value;
					break;

				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;

				// A name that matches no column throws rather than being ignored.
				default:
	        		throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Uses the same name normalisation as InternalSetValue. Reads return current values boxed,
		/// and both "id" and "notifyid" reach the key. Writes follow the same casts and exceptions
		/// as InternalSetValue.
		/// </summary>
		public override object this[string fieldName] 
		{ 
			get  
			{ 
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id": case "notifyid" :
						return NotifyId;

					case "type":
						return Type;

					case "expires":
						return Expires;

					case "userid":
						return UserId;

					case "ownerid":
						return OwnerId;

					case "ticketid":
						return TicketId;

					case "user2id":
						return User2Id;

					case "categoryid":
						return CategoryId;

					case "chattopicid":
						return ChatTopicId;

					case "chatnickname":
						return ChatNickName;

					case "ticketalertid":
						return TicketAlertId;

					case "custommessage":
						return CustomMessage;

					case "contactid":
						return ContactId;

					case "personid":
						return PersonId;

					case "customurl":
						return CustomUrl;

					case "registered":
						return Registered;

					case "registeredassociateid":
						return RegisteredAssociateId;

					default:
		        		throw new ArgumentException("Unknown field: " + fieldName);
				}
			} 

			set  
			{ 
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id": case "notifyid" :
						throw new SoException(
							"It is not possible assign a value to the primary key.",
							true);

					case "type":
						Type = (int)value;
						break;

					case "expires":
						Expires = (System.DateTime)value;
						break;

					case "userid":
						UserId = (int)value;
						break;

					case "ownerid":
						OwnerId = (int)value;
						break;

					case "ticketid":
						TicketId = (int)value;
						break;

					case "user2id":
						User2Id = (int)value;
						break;

					case "categoryid":
						CategoryId = (int)value;
						break;

					case "chattopicid":
						ChatTopicId = (int)value;
						break;

					case "chatnickname":
						ChatNickName = (string)value;
						break;

					case "ticketalertid":
						TicketAlertId = (int)value;
						break;

					case "custommessage":
						CustomMessage = (string)value;
						break;

					case "contactid":
						ContactId = (int)value;
						break;

					case "personid":
						PersonId = (int)value;
						break;

					case "customurl":
						CustomUrl = (string)value;
						break;

					case "registered":
						Registered = (System.DateTime)value;
						break;

					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;

					default:
		        		throw new ArgumentException("Unknown field: " + fieldName);
				}
			} 
		}

		/// <summary>
		/// Answers only for fields of this row's table: for a saved row the field must belong to
		/// the exact TableInfo instance, and for a new row to any info describing the same table.
		/// Any other field gives null. Names are normalised as in the indexer, but only "id"
		/// reaches the key here. A column's persisted value is returned only if the sentries grant
		/// Read on it; otherwise its default comes back, such as -1 for UserId, MinValue for
		/// Expires or "" for CustomUrl.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.NotifyId).CanDo(EFieldRight.Read) ? _persistedNotifyId : default(int);

					case "type":
						return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default(int);

					case "expires":
						return _sentries.FieldRight(_tableInfo.Expires).CanDo(EFieldRight.Read) ? _persistedExpires : System.DateTime.MinValue;

					case "userid":
						return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read) ? _persistedUserId : -1;

					case "ownerid":
						return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read) ? _persistedOwnerId : -1;

					case "ticketid":
						return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read) ? _persistedTicketId : -1;

					case "user2id":
						return _sentries.FieldRight(_tableInfo.User2Id).CanDo(EFieldRight.Read) ? _persistedUser2Id : default(int);

					case "categoryid":
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read) ? _persistedCategoryId : default(int);

					case "chattopicid":
						return _sentries.FieldRight(_tableInfo.ChatTopicId).CanDo(EFieldRight.Read) ? _persistedChatTopicId : default(int);

					case "chatnickname":
						return _sentries.FieldRight(_tableInfo.ChatNickName).CanDo(EFieldRight.Read) ? _persistedChatNickName : string.Empty;

					case "ticketalertid":
						return _sentries.FieldRight(_tableInfo.TicketAlertId).CanDo(EFieldRight.Read) ? _persistedTicketAlertId : default(int);

					case "custommessage":
						return _sentries.FieldRight(_tableInfo.CustomMessage).CanDo(EFieldRight.Read) ? _persistedCustomMessage : string.Empty;

					case "contactid":
						return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : default(int);

					case "personid":
						return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : default(int);

					case "customurl":
						return _sentries.FieldRight(_tableInfo.CustomUrl).CanDo(EFieldRight.Read) ? _persistedCustomUrl : string.Empty;

					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;

					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);

					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Applies the same table and name checks as GetPersistedFieldValue and returns the Read
		/// right for the column, so callers can tell a denied value from a genuine default. Unlike
		/// that method, an unknown name yields false instead of throwing, and so does a field of
		/// another table.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.NotifyId).CanDo(EFieldRight.Read);

					case "type":
						return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);

					case "expires":
						return _sentries.FieldRight(_tableInfo.Expires).CanDo(EFieldRight.Read);

					case "userid":
						return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);

					case "ownerid":
						return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read);

					case "ticketid":
						return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read);

					case "user2id":
						return _sentries.FieldRight(_tableInfo.User2Id).CanDo(EFieldRight.Read);

					case "categoryid":
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read);

					case "chattopicid":
						return _sentries.FieldRight(_tableInfo.ChatTopicId).CanDo(EFieldRight.Read);

					case "chatnickname":
						return _sentries.FieldRight(_tableInfo.ChatNickName).CanDo(EFieldRight.Read);

					case "ticketalertid":
						return _sentries.FieldRight(_tableInfo.TicketAlertId).CanDo(EFieldRight.Read);

					case "custommessage":
						return _sentries.FieldRight(_tableInfo.CustomMessage).CanDo(EFieldRight.Read);

					case "contactid":
						return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);

					case "personid":
						return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);

					case "customurl":
						return _sentries.FieldRight(_tableInfo.CustomUrl).CanDo(EFieldRight.Read);

					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);

					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);

					default:
						break;
				}
			}

			return false;
		}

		/// <summary>
		/// For a new row, every column, the current key included, is added as an insert parameter.
		/// For a saved row, only columns whose current value differs from the persisted one are
		/// added, so an update writes just the changes. Example: a loaded row with Type 3, after
		/// Type = 5, yields one pair, Type set to 5; with nothing changed, the collection is empty.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection apc = new ArgumentParameterCollection();

				if (IsNew)
				{
					apc[_tableInfo.NotifyId] = S.Parameter(_currentNotifyId);
					apc[_tableInfo.Type] = S.Parameter(_currentType);
					apc[_tableInfo.Expires] = S.Parameter(_currentExpires);
					apc[_tableInfo.UserId] = S.Parameter(_currentUserId);
					apc[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
					apc[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
					apc[_tableInfo.User2Id] = S.Parameter(_currentUser2Id);
					apc[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
					apc[_tableInfo.ChatTopicId] = S.Parameter(_currentChatTopicId);
					apc[_tableInfo.ChatNickName] = S.Parameter(_currentChatNickName);
					apc[_tableInfo.TicketAlertId] = S.Parameter(_currentTicketAlertId);
					apc[_tableInfo.CustomMessage] = S.Parameter(_currentCustomMessage);
					apc[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					apc[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					apc[_tableInfo.CustomUrl] = S.Parameter(_currentCustomUrl);
					apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				}
				else
				{
					// An update addresses the row by its key, so a current key that differs from
					// the persisted one is rejected before any column is compared.
					if (_currentNotifyId != _persistedNotifyId)
					{
						throw new SoIllegalOperationException(
							"The persisted and current primary key (e.g. Notify.NotifyId) should be the same for an SQL UPDATE command!",
							true);
					}

					if (_currentType != _persistedType)
					{
						apc[_tableInfo.Type] = S.Parameter(_currentType);
					}

					if (_currentExpires != _persistedExpires)
					{
						apc[_tableInfo.Expires] = S.Parameter(_currentExpires);
					}

					if (_currentUserId != _persistedUserId)
					{
						apc[_tableInfo.UserId] = S.Parameter(_currentUserId);
					}

					if (_currentOwnerId != _persistedOwnerId)
					{
						apc[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
					}

					if (_currentTicketId != _persistedTicketId)
					{
						apc[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
					}

					if (_currentUser2Id != _persistedUser2Id)
					{
						apc[_tableInfo.User2Id] = S.Parameter(_currentUser2Id);
					}

					if (_currentCategoryId != _persistedCategoryId)
					{
						apc[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
					}

					if (_currentChatTopicId != _persistedChatTopicId)
					{
						apc[_tableInfo.ChatTopicId] = S.Parameter(_currentChatTopicId);
					}

					if (_currentChatNickName != _persistedChatNickName)
					{
						apc[_tableInfo.ChatNickName] = S.Parameter(_currentChatNickName);
					}

					if (_currentTicketAlertId != _persistedTicketAlertId)
					{
						apc[_tableInfo.TicketAlertId] = S.Parameter(_currentTicketAlertId);
					}

					if (_currentCustomMessage != _persistedCustomMessage)
					{
						apc[_tableInfo.CustomMessage] = S.Parameter(_currentCustomMessage);
					}

					if (_currentContactId != _persistedContactId)
					{
						apc[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					}

					if (_currentPersonId != _persistedPersonId)
					{
						apc[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					}

					if (_currentCustomUrl != _persistedCustomUrl)
					{
						apc[_tableInfo.CustomUrl] = S.Parameter(_currentCustomUrl);
					}

					if (_currentRegistered != _persistedRegistered)
					{
						apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
				}
				return apc;
			}
		}

		/// <summary>
		/// Read-only to callers. The key is set only by SetPrimaryKey, OnLoad, SetRowAsNew, Reset
		/// or an index's UpdateRow.
		/// </summary>
		public virtual int NotifyId
		{
			get
			{
				return _currentNotifyId;
			}
		}

		/// <summary>
		/// Like every setter below, this writes only the current copy. The persisted copy stays
		/// untouched until OnSavedAsync, which is what lets IsDirty and InnerFieldValuePairs see
		/// the change.
		/// </summary>
		public virtual int Type
		{
			get
			{
				return _currentType;
			}
			set
			{
				if(_currentType != value)
				{
					_currentType = value;
				}
			}
		}

		/// <summary>
		/// DateTime equality compares ticks and ignores Kind, so assigning the same instant with a
		/// different Kind does not count as a change here or in IsDirty.
		/// </summary>
		public virtual System.DateTime Expires
		{
			get
			{
				return _currentExpires;
			}
			set
			{
				if(_currentExpires != value)
				{
					_currentExpires = value;
				}
			}
		}

		public virtual int UserId
		{
			get
			{
				return _currentUserId;
			}
			set
			{
				if(_currentUserId != value)
				{
					_currentUserId = value;
				}
			}
		}

		public virtual int OwnerId
		{
			get
			{
				return _currentOwnerId;
			}
			set
			{
				if(_currentOwnerId != value)
				{
					_currentOwnerId = value;
				}
			}
		}

		public virtual int TicketId
		{
			get
			{
				return _currentTicketId;
			}
			set
			{
				if(_currentTicketId != value)
				{
					_currentTicketId = value;
				}
			}
		}

		public virtual int User2Id
		{
			get
			{
				return _currentUser2Id;
			}
			set
			{
				if(_currentUser2Id != value)
				{
					_currentUser2Id = value;
				}
			}
		}

		public virtual int CategoryId
		{
			get
			{
				return _currentCategoryId;
			}
			set
			{
				if(_currentCategoryId != value)
				{
					_currentCategoryId = value;
				}
			}
		}

		public virtual int ChatTopicId
		{
			get
			{
				return _currentChatTopicId;
			}
			set
			{
				if(_currentChatTopicId != value)
				{
					_currentChatTopicId = value;
				}
			}
		}

		/// <summary>
		/// A null assigned here is stored as null and differs from the empty-string initial value,
		/// so it makes the row dirty.
		/// </summary>
		public virtual string ChatNickName
		{
			get
			{
				return _currentChatNickName;
			}
			set
			{
				if(_currentChatNickName != value)
				{
					_currentChatNickName = value;
				}
			}
		}

		public virtual int TicketAlertId
		{
			get
			{
				return _currentTicketAlertId;
			}
			set
			{
				if(_currentTicketAlertId != value)
				{
					_currentTicketAlertId = value;
				}
			}
		}

		public virtual string CustomMessage
		{
			get
			{
				return _currentCustomMessage;
			}
			set
			{
				if(_currentCustomMessage != value)
				{
					_currentCustomMessage = value;
				}
			}
		}

		public virtual int ContactId
		{
			get
			{
				return _currentContactId;
			}
			set
			{
				if(_currentContactId != value)
				{
					_currentContactId = value;
				}
			}
		}

		public virtual int PersonId
		{
			get
			{
				return _currentPersonId;
			}
			set
			{
				if(_currentPersonId != value)
				{
					_currentPersonId = value;
				}
			}
		}

		public virtual string CustomUrl
		{
			get
			{
				return _currentCustomUrl;
			}
			set
			{
				if(_currentCustomUrl != value)
				{
					_currentCustomUrl = value;
				}
			}
		}

		public virtual System.DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if(_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if(_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Discards edits by copying every persisted value into the current copy, after which
		/// IsDirty is false. OnLoad calls this last, so a freshly loaded row starts clean.
		/// </summary>
		protected override void Reset()
		{
			_currentNotifyId = _persistedNotifyId;
			_currentType = _persistedType;
			_currentExpires = _persistedExpires;
			_currentUserId = _persistedUserId;
			_currentOwnerId = _persistedOwnerId;
			_currentTicketId = _persistedTicketId;
			_currentUser2Id = _persistedUser2Id;
			_currentCategoryId = _persistedCategoryId;
			_currentChatTopicId = _persistedChatTopicId;
			_currentChatNickName = _persistedChatNickName;
			_currentTicketAlertId = _persistedTicketAlertId;
			_currentCustomMessage = _persistedCustomMessage;
			_currentContactId = _persistedContactId;
			_currentPersonId = _persistedPersonId;
			_currentCustomUrl = _persistedCustomUrl;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		}

		/// <summary>
		/// Replaces the row's table info with the one the reader was built for; the cast throws
		/// InvalidCastException if that is not a NotifyTableInfo. Each column is unboxed with an
		/// exact-type cast into the persisted copy only.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (NotifyTableInfo)tableInfo;
			_persistedNotifyId = ((int)reader[_tableInfo.NotifyId]);
			_persistedType = ((int)reader[_tableInfo.Type]);
			_persistedExpires = ((System.DateTime)reader[_tableInfo.Expires]);
			_persistedUserId = ((int)reader[_tableInfo.UserId]);
			_persistedOwnerId = ((int)reader[_tableInfo.OwnerId]);
			_persistedTicketId = ((int)reader[_tableInfo.TicketId]);
			_persistedUser2Id = ((int)reader[_tableInfo.User2Id]);
			_persistedCategoryId = ((int)reader[_tableInfo.CategoryId]);
			_persistedChatTopicId = ((int)reader[_tableInfo.ChatTopicId]);
			_persistedChatNickName = ((string)reader[_tableInfo.ChatNickName]);
			_persistedTicketAlertId = ((int)reader[_tableInfo.TicketAlertId]);
			_persistedCustomMessage = ((string)reader[_tableInfo.CustomMessage]);
			_persistedContactId = ((int)reader[_tableInfo.ContactId]);
			_persistedPersonId = ((int)reader[_tableInfo.PersonId]);
			_persistedCustomUrl = ((string)reader[_tableInfo.CustomUrl]);
			_persistedRegistered = ((System.DateTime)reader[_tableInfo.Registered]);
			_persistedRegisteredAssociateId = ((int)reader[_tableInfo.RegisteredAssociateId]);
			// Mirrors the loaded values into the current copy, so IsDirty is false and a later
			// save sends only subsequent edits.
			Reset();
		}

		/// <summary>
		/// Only the current key changes here. The persisted key, and with it IsNew, stays as it was
		/// until OnSavedAsync copies the current values across.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentNotifyId = primaryKey;
		}

		/// <summary>
		/// Adds nothing of its own; the base class handles the batch.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a successful insert or update, the current values become the persisted ones.
		/// IsDirty turns false, IsNew turns false when the key is not 0, and the next save emits
		/// only later edits. On failure, or for any other SqlType, both copies are left as they
		/// were, so the edits stay pending. The base hook runs afterwards in every case.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedNotifyId = _currentNotifyId;
					_persistedType = _currentType;
					_persistedExpires = _currentExpires;
					_persistedUserId = _currentUserId;
					_persistedOwnerId = _currentOwnerId;
					_persistedTicketId = _currentTicketId;
					_persistedUser2Id = _currentUser2Id;
					_persistedCategoryId = _currentCategoryId;
					_persistedChatTopicId = _currentChatTopicId;
					_persistedChatNickName = _currentChatNickName;
					_persistedTicketAlertId = _currentTicketAlertId;
					_persistedCustomMessage = _currentCustomMessage;
					_persistedContactId = _currentContactId;
					_persistedPersonId = _currentPersonId;
					_persistedCustomUrl = _currentCustomUrl;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Hands each current field to the validator by reference, in column order, so the
		/// validator can replace a value in place. Persisted values are not passed.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentNotifyId, _tableInfo.NotifyId);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
			rowValidator.ValidateField(ref _currentExpires, _tableInfo.Expires);
			rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);
			rowValidator.ValidateField(ref _currentOwnerId, _tableInfo.OwnerId);
			rowValidator.ValidateField(ref _currentTicketId, _tableInfo.TicketId);
			rowValidator.ValidateField(ref _currentUser2Id, _tableInfo.User2Id);
			rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
			rowValidator.ValidateField(ref _currentChatTopicId, _tableInfo.ChatTopicId);
			rowValidator.ValidateField(ref _currentChatNickName, _tableInfo.ChatNickName);
			rowValidator.ValidateField(ref _currentTicketAlertId, _tableInfo.TicketAlertId);
			rowValidator.ValidateField(ref _currentCustomMessage, _tableInfo.CustomMessage);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentCustomUrl, _tableInfo.CustomUrl);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		}

		/// <summary>
		/// Provide full search capability for the Notify table using a flexible collection 
		/// of operations.
		/// </summary>
		/// <param name="query">An instance of NotifyRow.CustomSearch providing a description of 
		///   the Restriction, OrderBy etc that should be used when querying the database.</param>
		/// <returns>The NotifyRow loaded by the query.</returns>
		public static NotifyRow GetFromCustomSearch(CustomSearch query)
		{
			// Runs synchronously through the search's ToNotifyRow, which creates the row with the
			// search as its index and loads it with no handler.
			return query.ToNotifyRow();
		}



		/// <summary>
		/// Base for query descriptions over the Notify table. Subclasses supply the restriction and
		/// say how a loaded row is adjusted through UpdateRow, and the methods here create
		/// NotifyRow or NotifyRows bound to this index and load them.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class NotifyRowIdxBase : IdxBase<NotifyTableInfo>
		{
			/// <summary>
			/// Converting an index to NotifyRow, even implicitly by plain assignment, runs
			/// ToNotifyRow and so creates and loads a row synchronously. The NotifyRows conversion
			/// below does the same for a collection.
			/// </summary>
			public static implicit operator NotifyRow(NotifyRowIdxBase pThis)
			{
			    return pThis.ToNotifyRow();
			}

			public static implicit operator NotifyRows(NotifyRowIdxBase pThis)
			{
			    return pThis.ToNotifyRows();
			}

			/// <summary>
			/// Every index binds to the default Notify table info, and rows built from it pick that
			/// up through the NotifyRow constructor.
			/// </summary>
			protected NotifyRowIdxBase() 
				: base(TablesInfo.GetNotifyTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public NotifyTableInfo NotifyTableInfo
			{
				get
				{
					return TableInfo;
				}
			}
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<NotifyRow> ToNotifyRowAsync(System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
			{
				// Overload without a handler; forwards with null.
				return await ToNotifyRowAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<NotifyRow> ToNotifyRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
			{
				// The index passes itself to the factory so that the NotifyRow constructor takes
				// its table info; the load then runs with the optional handler.
				var row = (NotifyRow) ClassFactory.Create(typeof(NotifyRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<NotifyRows> ToNotifyRowsAsync(System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
			{
				return await ToNotifyRowsAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<NotifyRows> ToNotifyRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
			{
				// The collection is constructed directly with this index, not through
				// ClassFactory, and then loaded with the optional handler factory.
				var rows = new NotifyRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public NotifyRow ToNotifyRow()
			{
				return ToNotifyRow(null);
			}

			public NotifyRow ToNotifyRow(ITableRowLoadHandler handler)
			{
				// Synchronous counterpart of ToNotifyRowAsync, built the same way with the index
				// passed to the factory.
				var row = (NotifyRow) ClassFactory.Create(typeof(NotifyRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public NotifyRows ToNotifyRows()
			{
				return ToNotifyRows(null);
			}

			public NotifyRows ToNotifyRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new NotifyRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

		}

		/// <summary>
		/// Intermediate abstract layer that adds only a parameterless constructor; both concrete
		/// searches below derive from it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class NotifyRowIdx : NotifyRowIdxBase
		{
			protected NotifyRowIdx()
				: base()
			{}
		}

		/// <summary>
		/// A search class for how to get a Notify row
		/// matching the primary key/identity/auto increment
		/// from the Notify table in the ZenreTix database.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxNotifyId : NotifyRowIdx
		{
			/// <summary>
			/// The key searched for; UpdateRow applies it to the row and InnerRestriction to the
			/// query.
			/// </summary>
			private int _notifyId;
			
			public IdxNotifyId(int notifyId)
				: base()
			{
				_notifyId = notifyId;
			}
		
			/// <summary>
			/// Sets the row's current key to the searched id. As a nested class, it can reach the
			/// protected field directly.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (NotifyRow)baseRow;
				row._currentNotifyId = _notifyId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose NotifyId equals the searched id, passed as a bound
					// parameter.
					return TableInfo.NotifyId
					   .Equal(S.Parameter(_notifyId))
					   ;
				}
			}
		}

		/// <summary>
		/// A class for doing custom searches on the Notify table in the ZenreTix database.
		/// Use the Restriction and OrderBy properties to specify
		/// how the Notify table should be queried.
		/// 
		/// <para>
		/// Example: (Gets a Notify object from the database where the 
		/// notify id part of the primary key has a value that is equal to 0)
		/// <code>
		/// NotifyRow.CustomSearch query = new NotifyRow.CustomSearch();
		/// 
		/// query.Restriction = query.TableInfo.NotifyId.Equal(S.Parameter(0));
		/// 
		/// NotifyRow row = NotifyRow.GetFromCustomSearch(query);
		/// </code>
		/// </para>
		/// </summary> 		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : NotifyRowIdx
		{
			/// <summary>
			/// Starts null. Until Restriction is set or RestrictionAnd or RestrictionOr is called,
			/// InnerRestriction returns null.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				// The OrderBy object is created once, here. The OrderBy property has no setter, so
				// this instance is the one the search uses for ordering.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Unlike IdxNotifyId, no key is copied into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// Empty
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call just stores the clause; each later call wraps the restriction built
			/// so far. Example: RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c)
			/// gives a.And(b).Or(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Follows the same null-start rule as RestrictionAnd but combines with Or. Since each
			/// call wraps what came before, the order of calls decides the grouping.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}

		}
	}
}
