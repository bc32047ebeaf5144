using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A resultset row for the ChatMessage table.
    /// This is a generated class <br>
    /// [Generated: 2023-12-20 18:12:51Z] <br>
    /// Code template: 5.ResultsetRow.cst
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ChatMessageRow: TableRowBase
    {
        private ChatMessageTableInfo _tableInfo;

        protected int _persistedChatMessageId;
        protected int _persistedSessionId = -1;
        protected string _persistedMessage = string.Empty;
        protected DateTime _persistedWhenPosted = DateTime.MinValue;
        protected ChatMessageSpecialType _persistedSpecialType;
        protected string _persistedSpecialParam = string.Empty;
        protected short _persistedReadByCustomer;
        protected ChatMessageType _persistedType;
        protected string _persistedAuthor = string.Empty;
        protected int _persistedCreatedBy;

        protected int _currentChatMessageId;
        protected int _currentSessionId = -1;
        protected string _currentMessage = string.Empty;
        protected DateTime _currentWhenPosted = DateTime.MinValue;
        protected ChatMessageSpecialType _currentSpecialType;
        protected string _currentSpecialParam = string.Empty;
        protected short _currentReadByCustomer;
        protected ChatMessageType _currentType;
        protected string _currentAuthor = string.Empty;
        protected int _currentCreatedBy;

        /// <summary>
        /// Creates an empty (uninitialized) ChatMessageRow object.
        /// Do not use this constructor directly, use the static factory method instead: <br>
        /// ChatMessageRow row = ChatMessageRow.CreateNew();
        /// </summary>
        protected internal ChatMessageRow(ChatMessageRowIdxBase idx) : base(idx)
        {
            // A null idx means the row was built by CreateNew through the factory, so it falls
            // back to the shared table info for this table.
            if (idx == null)
            {
                _tableInfo = TablesInfo.GetChatMessageTableInfo();
            }
            else
            {
                _tableInfo = idx.TableInfo;
            }
        }

        /// <summary>
        /// Returns an new, empty, unpopulated row of this type. To populate the
        /// row with data, it must be added to the database.
        /// </summary>
        public static ChatMessageRow CreateNew()
        {
            ChatMessageRow newRow = (ChatMessageRow)ClassFactory.Create(typeof(ChatMessageRow));
            return newRow;
        }

        /// <summary>
        /// Factory method that creates a row and initializes it with data from the reader.
        /// </summary>
        ///<remarks>
        /// If the database has been altered since this class was auto generated and
        /// there are new columns in the database that does not exist in the table info object
        /// sent to this method as the tableInfo argument, the following exception will be thrown:
        /// "SoException: Column name lookup failed, System.ArgumentOutOfRangeException: Specified argument 
        /// was out of the range of valid values. Parameter name: name"
        /// </remarks>
        public static ChatMessageRow GetFromReader(SoDataReader reader, ChatMessageTableInfo tableInfo)
        {
            ChatMessageRow row;

            // The row is created before the null check, so the caller gets a non-null row whether
            // or not it was loaded.
            row = CreateNew();
            Debug.Assert(tableInfo != null);
            Debug.Assert(reader != null);

            // Sometimes we only want to summon a full row if the primary key is non-null
            if (reader[tableInfo.ChatMessageId] != null)
            {
                row.Load(reader, tableInfo);
                return row;
            }
            else
            {
                return row;
            }
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ChatMessageRow> GetFromCustomSearchAsync(ChatMessageRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            Debug.Assert(query != null);
            return await query.ToChatMessageRowAsync(cancellationToken);
        }

        public static async Task<ChatMessageRow> GetFromIdxChatMessageIdAsync(int chatMessageId, CancellationToken cancellationToken = default(CancellationToken))
        {
            ChatMessageRow.IdxChatMessageId idx = new ChatMessageRow.IdxChatMessageId(chatMessageId);
            return await idx.ToChatMessageRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the table info for the table that is defined by this class.
        /// Virtual from TableRowBase!!!
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Get table info object for the table that has data in this row.  
        /// </summary>
        public ChatMessageTableInfo ChatMessageTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a String that represents the current ChatMessageRow.
        /// </summary>
        public override string ToString()
        {
            string output = "ChatMessage ";
            if (IsNew) { output = output + "[New] "; }
            if (IsDirty) { output = output + "[Dirty] "; }
            output = output + "(" +  ChatMessageId.ToString() + ") ";
            if(_currentMessage != string.Empty) { output = output + _currentMessage + ", "; }
            if(_currentSpecialParam != string.Empty) { output = output + _currentSpecialParam + ", "; }
            if(_currentAuthor != string.Empty) { output = output + _currentAuthor + ", "; }
            return output;
        }

        #region Field access by name
        /// <summary>
        /// Gets or sets a field value by its column name.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match with no regard to case or underscores, so "Chat_Message_Id",
                // "chatmessageid" and "id" all read the key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "chatmessageid":
                        return ChatMessageId;
                    case "sessionid":
                        return SessionId;
                    case "message":
                        return Message;
                    case "whenposted":
                        return WhenPosted;
                    case "specialtype":
                        return SpecialType;
                    case "specialparam":
                        return SpecialParam;
                    case "readbycustomer":
                        return ReadByCustomer;
                    case "type":
                        return Type;
                    case "author":
                        return Author;
                    case "createdby":
                        return CreatedBy;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "chatmessageid":
                        // The key can only be set through SetPrimaryKey or an index's UpdateRow,
                        // never by name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "sessionid":
                        // The value is unboxed exactly, so a long or a null passed for an int
                        // column throws InvalidCastException.
                        SessionId = (int)value;
                        return;
                    case "message":
                        Message = (string)value;
                        return;
                    case "whenposted":
                        WhenPosted = (DateTime)value;
                        return;
                    case "specialtype":
                        SpecialType = (ChatMessageSpecialType)value;
                        return;
                    case "specialparam":
                        SpecialParam = (string)value;
                        return;
                    case "readbycustomer":
                        ReadByCustomer = (short)value;
                        return;
                    case "type":
                        Type = (ChatMessageType)value;
                        return;
                    case "author":
                        Author = (string)value;
                        return;
                    case "createdby":
                        CreatedBy = (int)value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets a field value by its column name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "chatmessageid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "sessionid":
                    SessionId = (int)value;
                    return;
                case "message":
                    Message = (string)value;
                    return;
                case "whenposted":
                    WhenPosted = (DateTime)value;
                    return;
                case "specialtype":
                    SpecialType = (ChatMessageSpecialType)value;
                    return;
                case "specialparam":
                    SpecialParam = (string)value;
                    return;
                case "readbycustomer":
                    ReadByCustomer = (short)value;
                    return;
                case "type":
                    Type = (ChatMessageType)value;
                    return;
                case "author":
                    Author = (string)value;
                    return;
                case "createdby":
                    CreatedBy = (int)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets the persisted value of a field, or the field's default if the user may not read it.
        /// Returns null if the field does not belong to this row's table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A row that is not new accepts only fields from its own TableInfo instance, while a
            // new row accepts any field on the same table. Any other field yields null, not an
            // exception.
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // A field the user may not read returns the column's default, the same
                        // value the field starts with, so callers can't tell a hidden value from
                        // an unset one without IsPersistedFieldValueKnown.
                        return _sentries.FieldRight(_tableInfo.ChatMessageId).CanDo(EFieldRight.Read) ? _persistedChatMessageId : 0;
                    case "sessionid":
                        // Here the default is -1, matching the initial session id, not 0.
                        return _sentries.FieldRight(_tableInfo.SessionId).CanDo(EFieldRight.Read) ? _persistedSessionId : -1;
                    case "message":
                        if (!_sentries.FieldRight(_tableInfo.Message).CanDo(EFieldRight.Read))
                        {
                            return string.Empty;
                        }
                        return _persistedMessage;
                    case "whenposted":
                        return _sentries.FieldRight(_tableInfo.WhenPosted).CanDo(EFieldRight.Read) ? _persistedWhenPosted : DateTime.MinValue;
                    case "specialtype":
                        return _sentries.FieldRight(_tableInfo.SpecialType).CanDo(EFieldRight.Read) ? _persistedSpecialType : default(ChatMessageSpecialType);
                    case "specialparam":
                        if (!_sentries.FieldRight(_tableInfo.SpecialParam).CanDo(EFieldRight.Read))
                        {
                            return string.Empty;
                        }
                        return _persistedSpecialParam;
                    case "readbycustomer":
                        return _sentries.FieldRight(_tableInfo.ReadByCustomer).CanDo(EFieldRight.Read) ? _persistedReadByCustomer : (short)0;
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default(ChatMessageType);
                    case "author":
                        if (!_sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read))
                        {
                            return string.Empty;
                        }
                        return _persistedAuthor;
                    case "createdby":
                        return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read) ? _persistedCreatedBy : 0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Gets whether the persisted value of a field is known, i.e. the user may read it.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ChatMessageId).CanDo(EFieldRight.Read);
                    case "sessionid":
                        return _sentries.FieldRight(_tableInfo.SessionId).CanDo(EFieldRight.Read);
                    case "message":
                        return _sentries.FieldRight(_tableInfo.Message).CanDo(EFieldRight.Read);
                    case "whenposted":
                        return _sentries.FieldRight(_tableInfo.WhenPosted).CanDo(EFieldRight.Read);
                    case "specialtype":
                        return _sentries.FieldRight(_tableInfo.SpecialType).CanDo(EFieldRight.Read);
                    case "specialparam":
                        return _sentries.FieldRight(_tableInfo.SpecialParam).CanDo(EFieldRight.Read);
                    case "readbycustomer":
                        return _sentries.FieldRight(_tableInfo.ReadByCustomer).CanDo(EFieldRight.Read);
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    case "author":
                        return _sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read);
                    case "createdby":
                        return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        #endregion

        #region IDataRow
        /// <summary>
        /// Gets the row's table's primary key value or 0 if the table has none.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            { 
                // The current key is used, so after SetRowAsNew this holds -1.
                return S.Parameter(Convert.ToInt32(_currentChatMessageId));
            }
        }
        
        /// <summary>
        /// Gets the row's table's primary key field info object.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ChatMessageId;
            }
        }
        
        /// <summary>
        /// Gets a boolean value you can use to determine whether this is a new row or
        /// one that was loaded from a table.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // Only the persisted key counts here, so setting a current key alone does not make
                // the row count as existing.
                return _persistedChatMessageId == 0;
            }
        }

        /// <summary>
        /// Sets the row as a new without clearing the fields. If this row has a 
        /// IDENTITY/AUTONUMBER column, it will be reset to 0 and the row will thus be 
        /// treated as if it has never been persisted.
        /// Could be used if a persisted row will be rooted to a different row, and 
        /// thus be out sync.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Reset identity
            _persistedChatMessageId = 0;
            // The current key is set to -1, not 0, so current and persisted differ and IsDirty is
            // true right after this call, which makes the row save again as an insert.
            _currentChatMessageId = -1;
        }

        /// <summary>
        /// Gets a boolean value that determines whether this row contains at least one column whose
        /// persisted and current value don't match, and thus has unsaved data.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The key is compared too, so a key given by SetPrimaryKey or by an index's
                // UpdateRow marks the row dirty even when every data column is unchanged.
                return (
                    _currentChatMessageId != _persistedChatMessageId ||
                    _currentSessionId != _persistedSessionId ||
                    _currentMessage != _persistedMessage ||
                    _currentWhenPosted != _persistedWhenPosted ||
                    _currentSpecialType != _persistedSpecialType ||
                    _currentSpecialParam != _persistedSpecialParam ||
                    _currentReadByCustomer != _persistedReadByCustomer ||
                    _currentType != _persistedType ||
                    _currentAuthor != _persistedAuthor ||
                    _currentCreatedBy != _persistedCreatedBy 
                );
            }
        }

        /// <summary>
        /// Gets the <c>FieldValuePairs</c> collection for all columns whose current and persistent
        /// values differ. The collection will be populated on first access and empty on subsequent
        /// accesses until the row state changes.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection argumentList = new ArgumentParameterCollection();

                // A new row sends every column, including the current key, so an insert always
                // carries the full row. Only changed columns are sent for an update.
                if( IsNew )
                {
                    argumentList[_tableInfo.ChatMessageId] = S.Parameter(_currentChatMessageId);
                    argumentList[_tableInfo.SessionId] = S.Parameter(_currentSessionId);
                    argumentList[_tableInfo.Message] = S.Parameter(_currentMessage);
                    argumentList[_tableInfo.WhenPosted] = S.Parameter(_currentWhenPosted);
                    // Enum columns are sent as their short value, matching the short cast that
                    // OnLoad uses when reading them back.
                    argumentList[_tableInfo.SpecialType] = S.Parameter((short)_currentSpecialType, true);
                    argumentList[_tableInfo.SpecialParam] = S.Parameter(_currentSpecialParam);
                    argumentList[_tableInfo.ReadByCustomer] = S.Parameter(_currentReadByCustomer, true);
                    argumentList[_tableInfo.Type] = S.Parameter((short)_currentType, true);
                    argumentList[_tableInfo.Author] = S.Parameter(_currentAuthor);
                    argumentList[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy);
                }
                else
                {
                    // An update is keyed on the persisted id, so a changed current key can't be
                    // expressed and is refused. After SetRowAsNew the row is new and this branch
                    // is not reached.
                    if( _currentChatMessageId != _persistedChatMessageId )
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ChatMessage.ChatMessageId) should be the same for an SQL UPDATE command!");
                    }

                    if( _currentSessionId != _persistedSessionId )
                    {
                        argumentList[_tableInfo.SessionId] = S.Parameter(_currentSessionId);
                    }

                    if( _currentMessage != _persistedMessage )
                    {
                        argumentList[_tableInfo.Message] = S.Parameter(_currentMessage);
                    }

                    if( _currentWhenPosted != _persistedWhenPosted )
                    {
                        argumentList[_tableInfo.WhenPosted] = S.Parameter(_currentWhenPosted);
                    }

                    if( _currentSpecialType != _persistedSpecialType )
                    {
                        argumentList[_tableInfo.SpecialType] = S.Parameter((short)_currentSpecialType, true);
                    }

                    if( _currentSpecialParam != _persistedSpecialParam )
                    {
                        argumentList[_tableInfo.SpecialParam] = S.Parameter(_currentSpecialParam);
                    }

                    if( _currentReadByCustomer != _persistedReadByCustomer )
                    {
                        argumentList[_tableInfo.ReadByCustomer] = S.Parameter(_currentReadByCustomer, true);
                    }

                    if( _currentType != _persistedType )
                    {
                        argumentList[_tableInfo.Type] = S.Parameter((short)_currentType, true);
                    }

                    if( _currentAuthor != _persistedAuthor )
                    {
                        argumentList[_tableInfo.Author] = S.Parameter(_currentAuthor);
                    }

                    if( _currentCreatedBy != _persistedCreatedBy )
                    {
                        argumentList[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy);
                    }

                }
                return argumentList;
            }
        }
        #endregion
        
        #region ChatMessageRow persisted/current value pairs
        /// <summary>
        /// Gets the ChatMessageId.
        /// </summary>
        public virtual int ChatMessageId
        {
            get { return _currentChatMessageId; }
        }

        /// <summary>
        /// Gets or sets the sessionId.
        /// </summary>
        public virtual int SessionId
        {
            get { return _currentSessionId; }
            set
            {
                // The check only skips a redundant write. Dirty state comes from comparing against
                // the persisted values, not from these setters.
                if(_currentSessionId != value)
                {
                    _currentSessionId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public virtual string Message
        {
            get { return _currentMessage; }
            set
            {
                if(_currentMessage != value)
                {
                    _currentMessage = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the whenPosted.
        /// </summary>
        public virtual DateTime WhenPosted
        {
            get { return _currentWhenPosted; }
            set
            {
                if(_currentWhenPosted != value)
                {
                    _currentWhenPosted = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the specialType.
        /// </summary>
        public virtual ChatMessageSpecialType SpecialType
        {
            get { return _currentSpecialType; }
            set
            {
                if(_currentSpecialType != value)
                {
                    _currentSpecialType = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the specialParam.
        /// </summary>
        public virtual string SpecialParam
        {
            get { return _currentSpecialParam; }
            set
            {
                if(_currentSpecialParam != value)
                {
                    _currentSpecialParam = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the readByCustomer.
        /// </summary>
        public virtual short ReadByCustomer
        {
            get { return _currentReadByCustomer; }
            set
            {
                if(_currentReadByCustomer != value)
                {
                    _currentReadByCustomer = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public virtual ChatMessageType Type
        {
            get { return _currentType; }
            set
            {
                if(_currentType != value)
                {
                    _currentType = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the author.
        /// </summary>
        public virtual string Author
        {
            get { return _currentAuthor; }
            set
            {
                if(_currentAuthor != value)
                {
                    _currentAuthor = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the createdBy.
        /// </summary>
        public virtual int CreatedBy
        {
            get { return _currentCreatedBy; }
            set
            {
                if(_currentCreatedBy != value)
                {
                    _currentCreatedBy = value;
                }
            }
        }

        #endregion

        protected override void Reset()
        {
            _currentChatMessageId = _persistedChatMessageId;
            _currentSessionId = _persistedSessionId;
            _currentMessage = _persistedMessage;
            _currentWhenPosted = _persistedWhenPosted;
            _currentSpecialType = _persistedSpecialType;
            _currentSpecialParam = _persistedSpecialParam;
            _currentReadByCustomer = _persistedReadByCustomer;
            _currentType = _persistedType;
            _currentAuthor = _persistedAuthor;
            _currentCreatedBy = _persistedCreatedBy;
        }

        /// <summary>
        /// Populate this object with the data that the datareader has loaded for us.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ChatMessageTableInfo)tableInfo;
            // Each value is cast directly with no null check, so a database null in any column
            // throws InvalidCastException here, and so does a column type that differs from the
            // cast.
            _persistedChatMessageId = (int)reader[_tableInfo.ChatMessageId];
            _persistedSessionId = (int)reader[_tableInfo.SessionId];
            _persistedMessage = (string)reader[_tableInfo.Message];
            _persistedWhenPosted = (DateTime)reader[_tableInfo.WhenPosted];
            // The reader gives a boxed short, which has to be unboxed as short before the enum
            // cast. Casting the object straight to the enum throws unless the enum's underlying
            // type is short.
            _persistedSpecialType = (ChatMessageSpecialType)((short)reader[_tableInfo.SpecialType]);
            _persistedSpecialParam = (string)reader[_tableInfo.SpecialParam];
            _persistedReadByCustomer = (short)reader[_tableInfo.ReadByCustomer];
            _persistedType = (ChatMessageType)((short)reader[_tableInfo.Type]);
            _persistedAuthor = (string)reader[_tableInfo.Author];
            _persistedCreatedBy = (int)reader[_tableInfo.CreatedBy];
            // Load fills only the persisted values, and Reset then copies them to current, so a
            // freshly loaded row is never dirty.
            Reset();
        }

                        
        /// <summary>
        /// Sets the primary key value (used by TableRowSave after the row is saved with an insert for an identity column).
        /// </summary>
        /// <remarks>This method can also be used by other classes, you are just responsible for that the correct primary key value is sent in.</remarks>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes here. It becomes persisted once OnSavedAsync runs after
            // a successful save.
            _currentChatMessageId = primaryKey;
        }

        /// <summary>
        /// OnSave defines the concrete table row save algorithm (like update, delete or remove) that is specific to this concrete table row.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Copies current value to persisted value for each field if the row was saved
        /// successfully and the concrete save algorithm is insert or update.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if( bSucceeded )
            {
                // Persisted values are copied only after a successful insert or update. For other
                // save kinds, or on failure, current values stay as they are and the row keeps its
                // dirty state.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // This copies the key that SetPrimaryKey stored after the insert, and from
                    // then on IsNew is false.
                    _persistedChatMessageId = _currentChatMessageId;
                    _persistedSessionId = _currentSessionId;
                    _persistedMessage = _currentMessage;
                    _persistedWhenPosted = _currentWhenPosted;
                    _persistedSpecialType = _currentSpecialType;
                    _persistedSpecialParam = _currentSpecialParam;
                    _persistedReadByCustomer = _currentReadByCustomer;
                    _persistedType = _currentType;
                    _persistedAuthor = _currentAuthor;
                    _persistedCreatedBy = _currentCreatedBy;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        
        /// <summary>
        /// Indicates if this row needs to be validated before saving.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The fields are passed by ref, so the validator may change current values, and a
            // change can make the row dirty.
            rowValidator.ValidateField(ref _currentChatMessageId, _tableInfo.ChatMessageId);
            rowValidator.ValidateField(ref _currentSessionId, _tableInfo.SessionId);
            rowValidator.ValidateField(ref _currentMessage, _tableInfo.Message);
            rowValidator.ValidateField(ref _currentWhenPosted, _tableInfo.WhenPosted);
            rowValidator.ValidateField(ref _currentSpecialType, _tableInfo.SpecialType);
            rowValidator.ValidateField(ref _currentSpecialParam, _tableInfo.SpecialParam);
            rowValidator.ValidateField(ref _currentReadByCustomer, _tableInfo.ReadByCustomer);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentAuthor, _tableInfo.Author);
            rowValidator.ValidateField(ref _currentCreatedBy, _tableInfo.CreatedBy);
        }

        /// <summary>
        /// Gets a single row using the given custom search.
        /// </summary>
        public static ChatMessageRow GetFromCustomSearch(ChatMessageRow.CustomSearch query)
        {
            return query.ToChatMessageRow();
        }

        /// <summary>
        /// Abstract ChatMessageRowIdxBase class for handling more than one primary key.
        /// In Contrast to a regular index, this index allows subclasses to
        /// by their own get a row populated with data.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ChatMessageRowIdxBase : IdxBase<ChatMessageTableInfo>
        {
            public static implicit operator ChatMessageRow(ChatMessageRowIdxBase pThis)
            {
                return pThis.ToChatMessageRow();
            }

            public static implicit operator ChatMessageRows(ChatMessageRowIdxBase pThis)
            {
                return pThis.ToChatMessageRows();
            }

            protected ChatMessageRowIdxBase() : base(TablesInfo.GetChatMessageTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ChatMessageTableInfo ChatMessageTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ChatMessageRow> ToChatMessageRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToChatMessageRowAsync(null, cancellationToken);
            }
            
            /// <summary>
            /// Gets a single row from the table where values match for the primary key.
            /// <br>Only columns from the ChatMessage table are loaded into the row.</br>
            ///
            /// <para>A row must be inserted if it doesn't already exist.</para>
            /// </summary>
            /// <returns>A new ChatMessageRow, unsaved and existing_in_db=false, if the primary key
            /// value doesn't find an existing matching row in the database.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ChatMessageRow> ToChatMessageRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index is passed to the constructor, so the row takes the index's table info.
                // If no match is found, the row stays new and unsaved.
                ChatMessageRow row = (ChatMessageRow)ClassFactory.Create(typeof(ChatMessageRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ChatMessageRows> ToChatMessageRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToChatMessageRowsAsync(null, cancellationToken);
            }
            
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ChatMessageRows> ToChatMessageRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                ChatMessageRows rows = new ChatMessageRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Gets a single row from the table where values match for the primary key.
            /// <br>Only columns from the ChatMessage table are loaded into the row.</br>
            ///
            /// <para>A row must be inserted if it doesn't already exist.</para>
            /// </summary>
            /// <returns>A new ChatMessageRow, unsaved and existing_in_db=false, if the primary key
            /// value doesn't find an existing matching row in the database.</returns>
            public ChatMessageRow ToChatMessageRow()
            {
                return ToChatMessageRow(null);
            }
            
            /// <summary>
            /// Gets a single row from the table where values match for the primary key.
            /// <br>Only columns from the ChatMessage table are loaded into the row.</br>
            ///
            /// <para>A row must be inserted if it doesn't already exist.</para>
            /// </summary>
            /// <returns>A new ChatMessageRow, unsaved and existing_in_db=false, if the primary key
            /// value doesn't find an existing matching row in the database.</returns>
            public ChatMessageRow ToChatMessageRow(ITableRowLoadHandler handler)
            {
                ChatMessageRow row = (ChatMessageRow)ClassFactory.Create(typeof(ChatMessageRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Gets a collection of rows from this and optionally joined tables.
            /// Rows that are tied to the transaction of this idx will be included if their
            /// updated values match this idx.
            /// </summary>
            /// <returns>A ChatMessageRows collection if the query was successful, throws a SoDataAccessException otherwise.</returns>
            public ChatMessageRows ToChatMessageRows()
            {
                return ToChatMessageRows(null);
            }
            
            /// <summary>
            /// Gets a collection of rows from this and optionally joined tables.
            /// Rows that are tied to the transaction of this idx will be included if their
            /// updated values match this idx.
            /// </summary>
            /// <returns>A ChatMessageRows collection. Throws a SoDataAccessException if the query fails.</returns>
            public ChatMessageRows ToChatMessageRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ChatMessageRows rows = new ChatMessageRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }


        /// <summary>
        /// Base idx class, saves having to specify 2-3 lines of code just to create an index.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ChatMessageRowIdx : ChatMessageRowIdxBase
        {
            protected ChatMessageRowIdx()
            {
            }
        }

        /// <summary>
        /// This idx lets you get a single row by specifying the unique id.
        /// </summary>
        /// <remarks>- 2023-12-20 18:12:51Z</remarks>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxChatMessageId : ChatMessageRowIdx
        {
            private int _chatMessageId;
            
            /// <summary>
            /// Constructs an index that targets the ChatMessage table.
            /// This index does not add columns to the result set.
            /// </summary>
            /// <param name="chatMessageId">Unique id of the chat message. Primary key.</param>
            public IdxChatMessageId (int chatMessageId)
            {
                _chatMessageId = chatMessageId;
            }
            
            /// <summary>
            /// Overrides UpdateRow to update the row's current PK when the row is saved.
            /// </summary>            
            public override void UpdateRow(TableRowBase baseRow)
            {
                ChatMessageRow row = (ChatMessageRow)baseRow;
                // When the row is saved, the current key is forced to this index's id, so looking
                // up a missing id and then saving inserts under that id.
                row._currentChatMessageId = _chatMessageId;
            }


            protected override Restriction InnerRestriction
            {
                get
                {
                    // This restriction is an equality test on the primary key, so it matches one
                    // row or none.
                    return TableInfo.ChatMessageId.Equal(S.Parameter(_chatMessageId));
                } 
            }
        }

        /// <summary>
        /// This idx allows you to run a SQL query on the ChatMessage table,
        /// to produce a ChatMessageRows collection.
        /// Use it when other search methods doesn't fit your needs.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch: ChatMessageRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructs the CustomSearch object. Standard Ctor from the Idx template.
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created up front, so OrderBy is never null and columns can be
                // added to it directly.
                _orderBy = PrivateSelect.CreateOrderBy();
            }


            /// <summary>
            /// A custom search has no fixed key, so nothing is copied into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }


            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction is null until it is set or combined, and it is passed on as
                    // null.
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
              
            /// <summary>
            /// Gets or sets the Restriction object. Use this property to define Where conditions.
            /// GetRestriction() can not be used.
            /// </summary>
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
              
            /// <summary>
            /// Gets the OrderBy object. Use this property to define ORDER BY columns.
            /// GetOrderBy() can not be used.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            } 
              
            /// <summary>
            /// AND a restriction with another restriction. If this Restriction hasn't been created yet it will
            /// simply be initialized to the value of the rightHandSide (i.e. the new argument)
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as given. Later restrictions are combined with
                // the ones already held, left to right, so mixing And and Or groups in the order
                // of the calls.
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
            /// OR a restriction with another restriction. If this Restriction hasn't been created yet it will
            /// simply be initialized to the value of the rightHandSide (i.e. the new argument)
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
