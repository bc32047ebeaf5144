/*
 * Holds one AiChatTurn row as two parallel sets of fields: persisted values as last read or saved,
 * and current values that callers edit. New, dirty and SQL parameter state all come from comparing
 * the two sets. Loading goes through an idx: IdxAiChatTurnId or CustomSearch supplies the
 * restriction and is handed through ClassFactory to the row constructor, which adopts its table
 * info. Values read from a data reader land in OnLoad, which fills the persisted fields and calls
 * Reset to mirror them into current. On save, InnerFieldValuePairs yields all columns for an
 * insert or only the changed ones for an update, and OnSavedAsync copies current into persisted
 * when the save succeeds.
 */
using ZenreTix.CRM.Data;
using System;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in table AiChatTurn.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AiChatTurnRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup, SQL parameter and rights check. The
        /// constructor sets it, and OnLoad replaces it with whatever table info it receives.
        /// </summary>
        private ZenreTix.CRM.Data.AiChatTurnTableInfo _tableInfo;

        /// <summary>
        /// This constructor is marked as protected internal. Please use one of the static CreateNew, Get or GetFromReader methods to create or load a new class instance. You may also use the constructor of one of the idx or custom query classes to find preloaded ones.
        /// </summary>
        protected internal AiChatTurnRow(AiChatTurnRow.AiChatTurnRowIdxBase idx)
            : base(idx)
        {
            // Without an idx the row falls back to TablesInfo.GetAiChatTurnTableInfo(). With an
            // idx it takes the idx's TableInfo, which AiChatTurnRowIdxBase obtains from that same
            // call.
            if (idx is null)
                _tableInfo = TablesInfo.GetAiChatTurnTableInfo();
            else
                _tableInfo = idx.TableInfo;
        }
        /// <summary>
        /// Use the [] operator to access the field values of an AiChatTurnRow. Different overloads are available. The object overload returns the value as a generic object. The type specific overloads try to avoid runtime type conversions. In general you may use the typed properties instead.
        /// </summary>
        /// <param name="fieldName">The fieldname is case insensitive and optionally with or without underscore (_) characters between the words.</param>
        /// <value>The value of the specified field.</value>
        public override object this[string fieldName]
        {
            get
            {
                // Names are lower-cased and stripped of underscores before matching, so
                // "Ai_Chat_Turn_ID" and "aichatturnid" both reach the first case. An unmatched
                // name throws ArgumentException, and a null name throws before the switch is
                // reached. Values are read through the public properties, so they are current
                // values, not persisted ones.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) //check most common casing first
                {
                    case "aichatturnid":
                        return AiChatTurnId;
                    case "associateid":
                        return AssociateId;
                    case "chatid":
                        return ChatId;
                    case "timestamp":
                        return Timestamp;
                    case "userprompt":
                        return UserPrompt;
                    case "userdisplaytext":
                        return UserDisplaytext;
                    case "botresponse":
                        return BotResponse;
                    case "botactions":
                        return BotActions;
                    case "attachments":
                        return Attachments;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Casts are direct, so the boxed value must be exactly the field's type. For
                // example, a boxed long for AssociateId throws InvalidCastException, and null
                // throws for AssociateId and Timestamp but is accepted for the string fields.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) //check most common casing first
                {
                    // The key cannot be set by name. It changes only through SetPrimaryKey,
                    // SetRowAsNew, Reset after OnLoad, IdxAiChatTurnId.UpdateRow or Validate's
                    // by-ref call.
                    case "aichatturnid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "associateid":
                        AssociateId = (int)value;
                        break;
                    case "chatid":
                        ChatId = (string)value;
                        break;
                    case "timestamp":
                        Timestamp = (System.DateTime)value;
                        break;
                    case "userprompt":
                        UserPrompt = (string)value;
                        break;
                    case "userdisplaytext":
                        UserDisplaytext = (string)value;
                        break;
                    case "botresponse":
                        BotResponse = (string)value;
                        break;
                    case "botactions":
                        BotActions = (string)value;
                        break;
                    case "attachments":
                        Attachments = (string)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        /// <summary>
        /// This shortcut method allows you to set a field quickly by its name. We don't suggest that you use this method from a UI. In such a context use the [] operator instead.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalisation, key refusal and casts as the indexer setter. Only
            // current values are written, so the persisted values that IsDirty compares against
            // stay untouched.
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) //check most common casing first
            {
                case "aichatturnid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "associateid":
                    AssociateId = (int)value;
                    break;
                case "chatid":
                    ChatId = (string)value;
                    break;
                case "timestamp":
                    Timestamp = (System.DateTime)value;
                    break;
                case "userprompt":
                    UserPrompt = (string)value;
                    break;
                case "userdisplaytext":
                    UserDisplaytext = (string)value;
                    break;
                case "botresponse":
                    BotResponse = (string)value;
                    break;
                case "botactions":
                    BotActions = (string)value;
                    break;
                case "attachments":
                    Attachments = (string)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Get a read-only row value. Returns the value that was originally loaded from the database (if any, not updated after save) for a row or null if not loaded.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Once the row is loaded, a field is accepted only if its Parent is this row's table
            // info object itself. A new row accepts any table info that IsSameTable matches. A
            // field from any other table returns null instead of throwing.
            if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) //check most common casing first
                {
                    case "aichatturnid":
                        // Without read rights the type's empty value comes back (0, empty string
                        // or DateTime.MinValue) instead of the persisted one.
                        // IsPersistedFieldValueKnown tells a hidden value apart from a genuinely
                        // empty one.
                        return _sentries.FieldRight(_tableInfo.AiChatTurnId).CanDo(EFieldRight.Read) ? _persistedAiChatTurnId : 0;
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
                    case "chatid":
                        return _sentries.FieldRight(_tableInfo.ChatId).CanDo(EFieldRight.Read) ? _persistedChatId : string.Empty;
                    case "timestamp":
                        return _sentries.FieldRight(_tableInfo.Timestamp).CanDo(EFieldRight.Read) ? _persistedTimestamp : DateTime.MinValue;
                    case "userprompt":
                        return _sentries.FieldRight(_tableInfo.UserPrompt).CanDo(EFieldRight.Read) ? _persistedUserPrompt : string.Empty;
                    case "userdisplaytext":
                        return _sentries.FieldRight(_tableInfo.UserDisplaytext).CanDo(EFieldRight.Read) ? _persistedUserDisplaytext : string.Empty;
                    case "botresponse":
                        return _sentries.FieldRight(_tableInfo.BotResponse).CanDo(EFieldRight.Read) ? _persistedBotResponse : string.Empty;
                    case "botactions":
                        return _sentries.FieldRight(_tableInfo.BotActions).CanDo(EFieldRight.Read) ? _persistedBotActions : string.Empty;
                    case "attachments":
                        return _sentries.FieldRight(_tableInfo.Attachments).CanDo(EFieldRight.Read) ? _persistedAttachments : string.Empty;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Use this method to determine if the value of a field was actually set, loaded from the database, or skipped without reading the value.
        /// </summary>
        /// <param name="field">The field to investigate.</param>
        /// <returns>True if the value is known, false otherwise. The value of a field, retrieved from cache is always known.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Applies the same table check as GetPersistedFieldValue, then answers with the
            // field's read right alone.
            if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            {
                // Unlike GetPersistedFieldValue, an unknown field name falls out of this switch
                // and yields false instead of throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) //check most common casing first
                {
                    case "aichatturnid":
                        return _sentries.FieldRight(_tableInfo.AiChatTurnId).CanDo(EFieldRight.Read);
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "chatid":
                        return _sentries.FieldRight(_tableInfo.ChatId).CanDo(EFieldRight.Read);
                    case "timestamp":
                        return _sentries.FieldRight(_tableInfo.Timestamp).CanDo(EFieldRight.Read);
                    case "userprompt":
                        return _sentries.FieldRight(_tableInfo.UserPrompt).CanDo(EFieldRight.Read);
                    case "userdisplaytext":
                        return _sentries.FieldRight(_tableInfo.UserDisplaytext).CanDo(EFieldRight.Read);
                    case "botresponse":
                        return _sentries.FieldRight(_tableInfo.BotResponse).CanDo(EFieldRight.Read);
                    case "botactions":
                        return _sentries.FieldRight(_tableInfo.BotActions).CanDo(EFieldRight.Read);
                    case "attachments":
                        return _sentries.FieldRight(_tableInfo.Attachments).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }


        /// <summary>
        /// Create a new instance of the AiChatTurnRow class.
        /// </summary>
        public static AiChatTurnRow CreateNew()
        {
            // Construction goes through ClassFactory because the constructor is not public, and
            // the result is cast back to AiChatTurnRow.
            return (AiChatTurnRow)ClassFactory.Create(typeof(AiChatTurnRow));
        }

        /// <summary>
        /// Get a new instance of the AiChatTurnRow from a DataReader.
        /// </summary>
        public static AiChatTurnRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.AiChatTurnTableInfo tableInfo)
        {
            var newRow = CreateNew();
            // When the id column reads as null, Load is skipped. The row then keeps its default
            // values and IsNew stays true.
            if (reader[tableInfo.AiChatTurnId] != null)
                newRow.Load(reader, tableInfo);
            return newRow;
        }

        /// <summary>
        /// Get a new instance of the AiChatTurnRow from a custom search.
        /// </summary>
        [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<AiChatTurnRow> GetFromCustomSearchAsync(AiChatTurnRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Delegates to the search's own loader, so the restriction and order set on the
            // CustomSearch decide which row is read.
            return await query.ToAiChatTurnRowAsync(cancellationToken);
        }

        /// <summary>
        /// Get a new instance of the AiChatTurnRow from the primary key index.
        /// </summary>
        public static async System.Threading.Tasks.Task<AiChatTurnRow> GetFromIdxAiChatTurnIdAsync(int aiChatTurnId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds a primary-key idx whose restriction is AiChatTurnId equal to the given value,
            // then loads the row through it.
            var query = new AiChatTurnRow.IdxAiChatTurnId(aiChatTurnId);
            return await query.ToAiChatTurnRowAsync(cancellationToken);
        }


        /// <summary>
        /// Gets metadata about the table and its fields.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Gets metadata about the table and its fields.
        /// </summary>
        public ZenreTix.CRM.Data.AiChatTurnTableInfo AiChatTurnTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Sets all relevant column values to their default, using the specified strategy.
        /// </summary>
        /// <param name="strategy">Determines how to initialize the row in preparation for saving.</param>
        /// <param name="cancellationToken">Cancels the operation, if applicable.</param>
        public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // All defaulting logic lives in RowDefaulter, which receives this row and the chosen
            // strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string that represents the current ZenreTix.CRM.Rows.AiChatTurnRow.
        /// </summary>
        public override string ToString()
        {
            // The output lists the current id and each non-empty string field, each followed by ",
            // ". AssociateId and Timestamp are left out. Example: a CreateNew row with ChatId set
            // to "c1" prints "AiChatTurn [New] [Dirty] (0) c1, ".
            var builder = new System.Text.StringBuilder("AiChatTurn ");
            if (IsNew)
                builder.Append("[New] ");
            if (IsDirty)
                builder.Append("[Dirty] ");
            builder.Append("(" + this.AiChatTurnId.ToString() + ") ");
            if (_currentChatId != string.Empty)
                builder.Append(_currentChatId + ", ");
            if (_currentUserPrompt != string.Empty)
                builder.Append(_currentUserPrompt + ", ");
            if (_currentUserDisplaytext != string.Empty)
                builder.Append(_currentUserDisplaytext + ", ");
            if (_currentBotResponse != string.Empty)
                builder.Append(_currentBotResponse + ", ");
            if (_currentBotActions != string.Empty)
                builder.Append(_currentBotActions + ", ");
            if (_currentAttachments != string.Empty)
                builder.Append(_currentAttachments + ", ");
            return builder.ToString();
        }
        /// <summary>
        /// Wraps the current id, not the persisted one, as an SQL parameter. After SetRowAsNew this
        /// value is -1, and Convert.ToInt32 returns an int unchanged.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(System.Convert.ToInt32(_currentAiChatTurnId));
            }
        }

        /// <summary>
        /// Tells the base class which column is the key. Here it is always AiChatTurnId from the
        /// row's table info.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.AiChatTurnId;
            }
        }
        /// <summary>
        /// A row counts as new exactly while its persisted id is 0. OnLoad sets the persisted id
        /// from the reader, a successful insert or update copies the current id in, and SetRowAsNew
        /// puts it back to 0.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedAiChatTurnId == 0);
            }
        }

        /// <summary>
        /// Sets row for saving as new.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Setting current to -1 while persisted is 0 keeps IsNew true and makes IsDirty true
            // through the id comparison alone. An insert built afterwards sends -1 as the id
            // value.
            _persistedAiChatTurnId = 0;
            _currentAiChatTurnId = -1;
        }

        public override bool IsDirty
        {
            //We could also have used the _modifiedFields collection, but this solution
            //requires less maintenance when changing the data layer.
            get
            {
                // The row is dirty when any current value differs from its persisted counterpart,
                // with strings compared by value. Example: a loaded row whose ChatId goes from "a"
                // to "b" and back to "a" is clean again. A fresh CreateNew row is clean, because
                // both sets start at the same defaults.
                return
                    (_currentAiChatTurnId != _persistedAiChatTurnId) ||
                    (_currentAssociateId != _persistedAssociateId) ||
                    (_currentChatId != _persistedChatId) ||
                    (_currentTimestamp != _persistedTimestamp) ||
                    (_currentUserPrompt != _persistedUserPrompt) ||
                    (_currentUserDisplaytext != _persistedUserDisplaytext) ||
                    (_currentBotResponse != _persistedBotResponse) ||
                    (_currentBotActions != _persistedBotActions) ||
                    (_currentAttachments != _persistedAttachments);

            }
        }


        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Built fresh on each read, so the pairs always reflect the values at the moment
                // the base class asks.
                var fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                //If this is going to be an insert then all fields should be inserted. If its an update only those who
                //have changed should be updated.
                if (IsNew)
                {
                    //Inserting i.e. AiChatTurnId may also be inserted
                    fieldValuePairs[_tableInfo.AiChatTurnId] = S.Parameter(_currentAiChatTurnId);
                    // An insert sends every column, including ones never assigned. For example, a
                    // Timestamp that was never set goes in as DateTime.MinValue.
                    fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    fieldValuePairs[_tableInfo.ChatId] = S.Parameter(_currentChatId);
                    fieldValuePairs[_tableInfo.Timestamp] = S.Parameter(_currentTimestamp);
                    fieldValuePairs[_tableInfo.UserPrompt] = S.Parameter(_currentUserPrompt);
                    fieldValuePairs[_tableInfo.UserDisplaytext] = S.Parameter(_currentUserDisplaytext);
                    fieldValuePairs[_tableInfo.BotResponse] = S.Parameter(_currentBotResponse);
                    fieldValuePairs[_tableInfo.BotActions] = S.Parameter(_currentBotActions);
                    fieldValuePairs[_tableInfo.Attachments] = S.Parameter(_currentAttachments);
                }
                else//updating i.e. AiChatTurnId is not updated.
                {
                    // An update is addressed by the key, so the current and persisted ids must
                    // match. A changed id throws instead of producing pairs.
                    if (_currentAiChatTurnId != _persistedAiChatTurnId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. AiChatTurn.AiChatTurnId) should be the same for an SQL UPDATE command!", true);
                    // Only changed columns get pairs. Example: a loaded row with just BotResponse
                    // edited yields one pair, and an unedited loaded row yields an empty
                    // collection.
                    if (_currentAssociateId != _persistedAssociateId)
                        fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    if (_currentChatId != _persistedChatId)
                        fieldValuePairs[_tableInfo.ChatId] = S.Parameter(_currentChatId);
                    if (_currentTimestamp != _persistedTimestamp)
                        fieldValuePairs[_tableInfo.Timestamp] = S.Parameter(_currentTimestamp);
                    if (_currentUserPrompt != _persistedUserPrompt)
                        fieldValuePairs[_tableInfo.UserPrompt] = S.Parameter(_currentUserPrompt);
                    if (_currentUserDisplaytext != _persistedUserDisplaytext)
                        fieldValuePairs[_tableInfo.UserDisplaytext] = S.Parameter(_currentUserDisplaytext);
                    if (_currentBotResponse != _persistedBotResponse)
                        fieldValuePairs[_tableInfo.BotResponse] = S.Parameter(_currentBotResponse);
                    if (_currentBotActions != _persistedBotActions)
                        fieldValuePairs[_tableInfo.BotActions] = S.Parameter(_currentBotActions);
                    if (_currentAttachments != _persistedAttachments)
                        fieldValuePairs[_tableInfo.Attachments] = S.Parameter(_currentAttachments);

                }
                return fieldValuePairs;
            }
        }

        //PERSISTED
        protected int _persistedAiChatTurnId;
        /// <summary>
        /// Values as last read by OnLoad or committed by OnSavedAsync. They start at the same
        /// defaults as the current fields, so a new row begins clean.
        /// </summary>
        protected int _persistedAssociateId;
        protected string _persistedChatId = string.Empty;
        protected System.DateTime _persistedTimestamp = System.DateTime.MinValue;
        protected string _persistedUserPrompt = string.Empty;
        protected string _persistedUserDisplaytext = string.Empty;
        protected string _persistedBotResponse = string.Empty;
        protected string _persistedBotActions = string.Empty;
        protected string _persistedAttachments = string.Empty;
        //CURRENT
        protected int _currentAiChatTurnId;
        /// <summary>
        /// Values the public properties read and write. Reset, and therefore OnLoad, overwrites
        /// them from the persisted set.
        /// </summary>
        protected int _currentAssociateId;
        protected string _currentChatId = string.Empty;
        protected System.DateTime _currentTimestamp = System.DateTime.MinValue;
        protected string _currentUserPrompt = string.Empty;
        protected string _currentUserDisplaytext = string.Empty;
        protected string _currentBotResponse = string.Empty;
        protected string _currentBotActions = string.Empty;
        protected string _currentAttachments = string.Empty;
        /// <summary>
        /// Read-only to callers. The current id changes only through SetPrimaryKey, SetRowAsNew,
        /// Reset, IdxAiChatTurnId.UpdateRow or Validate.
        /// </summary>
        public virtual int AiChatTurnId
        {
            get
            {
                return _currentAiChatTurnId;
            }
        }

        public virtual int AssociateId
        {
            get
            {
                return _currentAssociateId;
            }
            // Setters only assign and keep no change log. Dirtiness and the update column list
            // come solely from comparing current values with persisted ones.
            set
            {
                if (_currentAssociateId != value)
                    _currentAssociateId = value;
            }
        }

        public virtual string ChatId
        {
            get
            {
                return _currentChatId;
            }
            set
            {
                // Null is stored as given. IsDirty then treats it as different from an empty
                // persisted string, so it would be sent on the next save.
                if (_currentChatId != value)
                    _currentChatId = value;
            }
        }

        public virtual System.DateTime Timestamp
        {
            get
            {
                return _currentTimestamp;
            }
            set
            {
                if (_currentTimestamp != value)
                    _currentTimestamp = value;
            }
        }

        public virtual string UserPrompt
        {
            get
            {
                return _currentUserPrompt;
            }
            set
            {
                if (_currentUserPrompt != value)
                    _currentUserPrompt = value;
            }
        }

        public virtual string UserDisplaytext
        {
            get
            {
                return _currentUserDisplaytext;
            }
            set
            {
                if (_currentUserDisplaytext != value)
                    _currentUserDisplaytext = value;
            }
        }

        public virtual string BotResponse
        {
            get
            {
                return _currentBotResponse;
            }
            set
            {
                if (_currentBotResponse != value)
                    _currentBotResponse = value;
            }
        }

        public virtual string BotActions
        {
            get
            {
                return _currentBotActions;
            }
            set
            {
                if (_currentBotActions != value)
                    _currentBotActions = value;
            }
        }

        public virtual string Attachments
        {
            get
            {
                return _currentAttachments;
            }
            set
            {
                if (_currentAttachments != value)
                    _currentAttachments = value;
            }
        }
        /// <summary>
        /// Discards edits by copying every persisted value into current, which leaves IsDirty
        /// false. OnLoad calls this last so a freshly loaded row starts clean.
        /// </summary>
        protected override void Reset()
        {
            _currentAiChatTurnId = _persistedAiChatTurnId;
            _currentAssociateId = _persistedAssociateId;
            _currentChatId = _persistedChatId;
            _currentTimestamp = _persistedTimestamp;
            _currentUserPrompt = _persistedUserPrompt;
            _currentUserDisplaytext = _persistedUserDisplaytext;
            _currentBotResponse = _persistedBotResponse;
            _currentBotActions = _persistedBotActions;
            _currentAttachments = _persistedAttachments;
        }

        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The passed table info replaces the constructor's one. It must be an
            // AiChatTurnTableInfo, or the cast throws before any column is read.
            _tableInfo = (AiChatTurnTableInfo)tableInfo;
            // Reader values are cast directly, so each column must come back as exactly int,
            // string or DateTime. Only persisted fields are written here, and Reset then mirrors
            // them into current.
            _persistedAiChatTurnId = (int)reader[_tableInfo.AiChatTurnId];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedChatId = (string)reader[_tableInfo.ChatId];
            _persistedTimestamp = (System.DateTime)reader[_tableInfo.Timestamp];
            _persistedUserPrompt = (string)reader[_tableInfo.UserPrompt];
            _persistedUserDisplaytext = (string)reader[_tableInfo.UserDisplaytext];
            _persistedBotResponse = (string)reader[_tableInfo.BotResponse];
            _persistedBotActions = (string)reader[_tableInfo.BotActions];
            _persistedAttachments = (string)reader[_tableInfo.Attachments];
            Reset();
        }
        /// <summary>
        /// Only the current id changes here. IsNew stays true until OnSavedAsync copies this id
        /// into the persisted id.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentAiChatTurnId = primaryKey;
        }
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing of its own; the base class performs the save.
            await base.OnSaveAsync(batchSave);
        }
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values catch up only after a successful insert or update. On failure, or
            // for any other SqlType, edits stay pending and IsDirty is unchanged. Example: an
            // insert with current id 17 ends with persisted id 17, so IsNew turns false.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedAiChatTurnId = _currentAiChatTurnId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedChatId = _currentChatId;
                    _persistedTimestamp = _currentTimestamp;
                    _persistedUserPrompt = _currentUserPrompt;
                    _persistedUserDisplaytext = _currentUserDisplaytext;
                    _persistedBotResponse = _currentBotResponse;
                    _persistedBotActions = _currentBotActions;
                    _persistedAttachments = _currentAttachments;
                }
            }
            // The base hook runs after the copy, so on success it sees persisted and current
            // values already equal.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates the row using the supplied RowValidator.
        /// </summary>
        /// <param name="rowValidator">The validator to use</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace values in place.
            // Persisted values are never validated.
            rowValidator.ValidateField(ref _currentAiChatTurnId, _tableInfo.AiChatTurnId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentChatId, _tableInfo.ChatId);
            rowValidator.ValidateField(ref _currentTimestamp, _tableInfo.Timestamp);
            rowValidator.ValidateField(ref _currentUserPrompt, _tableInfo.UserPrompt);
            rowValidator.ValidateField(ref _currentUserDisplaytext, _tableInfo.UserDisplaytext);
            rowValidator.ValidateField(ref _currentBotResponse, _tableInfo.BotResponse);
            rowValidator.ValidateField(ref _currentBotActions, _tableInfo.BotActions);
            rowValidator.ValidateField(ref _currentAttachments, _tableInfo.Attachments);
        }

        /// <summary>
        /// Get a new instance of the AiChatTurnRow from a custom search.
        /// </summary>
        public static AiChatTurnRow GetFromCustomSearch(AiChatTurnRow.CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync, loading through the same search
            // object.
            return query.ToAiChatTurnRow();
        }
        /// <summary>
        /// Base class for all Idx instances for this table. Use this when you want to pass null as the idx to the AiChatTurnRow constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AiChatTurnRowIdxBase : IdxBase<AiChatTurnTableInfo>
        {
            /// <summary>
            /// Converting an idx to a row or to rows runs a synchronous load through
            /// ToAiChatTurnRow or ToAiChatTurnRows. A plain assignment therefore performs the
            /// query.
            /// </summary>
            public static implicit operator AiChatTurnRow(AiChatTurnRowIdxBase pThis)
            {
                return pThis.ToAiChatTurnRow();
            }

            public static implicit operator AiChatTurnRows(AiChatTurnRowIdxBase pThis)
            {
                return pThis.ToAiChatTurnRows();
            }

            /// <summary>
            /// Every idx binds to the table info from TablesInfo.GetAiChatTurnTableInfo(), which
            /// the row constructor then adopts.
            /// </summary>
            protected AiChatTurnRowIdxBase()
                : base(TablesInfo.GetAiChatTurnTableInfo())
            {
            }
            /// <summary>
            /// Returns the inherited TableInfo, which is already typed as AiChatTurnTableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public AiChatTurnTableInfo AiChatTurnTableInfo { get { return TableInfo; } }
            /// <summary>
            /// Get a new AiChatTurnRow using this Idx.
            /// </summary>
            /// <param name="cancellationToken">Cancels the operation, if applicable.</param>
            [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<AiChatTurnRow> ToAiChatTurnRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes a null handler, so loading proceeds without a load handler.
                return await ToAiChatTurnRowAsync(null, cancellationToken);
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<AiChatTurnRow> ToAiChatTurnRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // Handing this idx to the factory reaches the protected internal constructor,
                // which takes the idx's TableInfo. RowLoadAsync then loads the row using this idx.
                AiChatTurnRow row = (AiChatTurnRow)ClassFactory.Create(typeof(AiChatTurnRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            /// <summary>
            /// Get a new AiChatTurnRows collection using this Idx.
            /// </summary>
            /// <param name="cancellationToken">Cancels the operation, if applicable.</param>
            [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<AiChatTurnRows> ToAiChatTurnRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToAiChatTurnRowsAsync(null, cancellationToken);
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<AiChatTurnRows> ToAiChatTurnRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this idx, and RowsLoadAsync fills it using the
                // optional handler factory.
                AiChatTurnRows rows = new AiChatTurnRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            public AiChatTurnRow ToAiChatTurnRow()
            {
                // Synchronous form of ToAiChatTurnRowAsync with a null handler.
                return ToAiChatTurnRow(null);
            }
            public AiChatTurnRow ToAiChatTurnRow(ITableRowLoadHandler handler)
            {
                // Same construction as the async path, but loads with the blocking RowLoad.
                AiChatTurnRow row = (AiChatTurnRow)ClassFactory.Create(typeof(AiChatTurnRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
            public AiChatTurnRows ToAiChatTurnRows()
            {
                return ToAiChatTurnRows(null);
            }
            public AiChatTurnRows ToAiChatTurnRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous form of the collection load, with the same idx and optional handler
                // factory.
                AiChatTurnRows rows = new AiChatTurnRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Base class for all Idx instances for this table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AiChatTurnRowIdx : AiChatTurnRow.AiChatTurnRowIdxBase
        {
            /// <summary>
            /// Adds nothing to AiChatTurnRowIdxBase; both the key idx and CustomSearch derive from
            /// this level.
            /// </summary>
            protected AiChatTurnRowIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxAiChatTurnId : AiChatTurnRow.AiChatTurnRowIdx
        {
            /// <summary>
            /// Search key fixed at construction. It drives both the restriction and the id written
            /// by UpdateRow.
            /// </summary>
            private int _aiChatTurnId;
            public IdxAiChatTurnId(int aiChatTurnId)
            {
                _aiChatTurnId = aiChatTurnId;
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (AiChatTurnRow)baseRow;
                // Writes the searched key into the row's current id and leaves the persisted id
                // alone. Passing a row of another type makes the cast throw.
                row._currentAiChatTurnId = _aiChatTurnId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly one key value through an SQL parameter rather than inline
                    // text.
                    return TableInfo.AiChatTurnId.Equal(S.Parameter(_aiChatTurnId));
                }
            }
        }
        /// <summary>
        /// A custom search. Use this when you want to search for data in unforeseen ways.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AiChatTurnRow.AiChatTurnRowIdx
        {
            /// <summary>
            /// Stays null until Restriction is set or combined, and InnerRestriction then returns
            /// null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object is created once here and exposed without a setter, so
                // callers add sort terms to this same instance.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Intentionally empty: a custom search has no single key value to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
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

            /// <summary>
            /// Assigning replaces any restriction built so far, including one built with
            /// RestrictionAnd or RestrictionOr.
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call adopts the argument unchanged. Later calls invoke And on the
            /// accumulated restriction. Example: RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) yields a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Follows the same pattern with Or. When the two methods are mixed, each applies
                // to everything combined so far, so the order of calls decides the grouping.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
