/*
 * Holds one Message record as two parallel sets of fields: persisted values last read from or
 * written to the database, and current values edited through properties. Loading fills the
 * persisted set and copies it to the current set. Saving sends every column for a new row, or only
 * the differing columns for an existing one, then copies current back to persisted once the save
 * succeeds. Newness and dirtiness are derived purely from comparing the two sets, with a persisted
 * key of 0 meaning new. Nested index classes build SQL restrictions and load rows or row
 * collections from them.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using SQL = ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// <para>The MessageRow class is a generated subclass that encapsulates all the data in table Message.</para>
    /// <para>Message can hold:</para>
    /// <para><em>A new system message that should appear in the lastest news on the Companion Cockpit.<br/>
    /// A new system messages have an expiry date.<br/>
    /// SystemMessageId and Type is used to identify a system message.</em></para>
    /// <para>Message consist of the following columns:</para>
    /// <list type="">
    /// <item>MessageId int (Primary Key)</item>
    /// <item>Registered datetime</item>
    /// <item>RegisteredAssociateId int</item>
    /// <item>Updated datetime</item>
    /// <item>UpdatedAssociateId int</item>
    /// <item>UpdatedCount smallint</item>
    /// <item>AssociateId int indexed</item>
    /// <item>OnlineappId int indexed</item>
    /// <item>SystemMessageId varchar(128)</item>
    /// <item>MarkdownMessage varchar(2048)</item>
    /// <item>Expire datetime</item>
    /// <item>Type smallint indexed</item>
    /// </list>
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used for every column reference in this row. The constructor sets it from
        /// the index's TableInfo or from the shared Message table info, and OnLoad replaces it with
        /// whatever TableInfo it receives.
        /// </summary>
        private MessageTableInfo _tableInfo;
        /// <summary>
        /// Values as last read from or saved to the database. A persisted MessageId of 0 is what
        /// IsNew tests, so this field alone decides whether the row counts as new.
        /// </summary>
        protected int _persistedMessageId;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _persistedAssociateId;
        protected int _persistedOnlineappId;
        protected string _persistedSystemMessageId = System.String.Empty;
        protected string _persistedMarkdownMessage = System.String.Empty;
        protected System.DateTime _persistedExpire = System.DateTime.MinValue;
        protected SystemMessageType _persistedType;
        /// <summary>
        /// Working values exposed by the properties. They start equal to the persisted set. Any
        /// difference between a current field and its persisted twin makes IsDirty true and, for an
        /// existing row, puts that column into the update.
        /// </summary>
        protected int _currentMessageId;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected int _currentAssociateId;
        protected int _currentOnlineappId;
        protected string _currentSystemMessageId = System.String.Empty;
        protected string _currentMarkdownMessage = System.String.Empty;
        protected System.DateTime _currentExpire = System.DateTime.MinValue;
        protected SystemMessageType _currentType;

        #region Public interface

        /// <summary>
        /// Gives name-based access to columns. The name is lowercased and stripped of underscores
        /// before matching, so "Message_Id", "MESSAGEID" and "messageid" all resolve to MessageId.
        /// Any other name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "messageid":
                        return MessageId;
                    case "registered":
                        return Registered;
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    case "updated":
                        return Updated;
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    case "updatedcount":
                        return UpdatedCount;
                    case "associateid":
                        return AssociateId;
                    case "onlineappid":
                        return OnlineappId;
                    case "systemmessageid":
                        return SystemMessageId;
                    case "markdownmessage":
                        return MarkdownMessage;
                    case "expire":
                        return Expire;
                    case "type":
                        return Type;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the typed properties, so the boxed value must be exactly the
            // property's type. Passing a boxed int for UpdatedCount fails with
            // InvalidCastException at the (short) unbox. The primary key cannot be set this way.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "messageid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "registered":
                        Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                    case "associateid":
                        AssociateId = (int)value;
                        break;
                    case "onlineappid":
                        OnlineappId = (int)value;
                        break;
                    case "systemmessageid":
                        SystemMessageId = (string)value;
                        break;
                    case "markdownmessage":
                        MarkdownMessage = (string)value;
                        break;
                    case "expire":
                        Expire = (System.DateTime)value;
                        break;
                    case "type":
                        Type = (SystemMessageType)value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalisation and casts as the indexer setter, and also rejects
        /// MessageId. In this class the key changes only through SetPrimaryKey, SetRowAsNew, Reset,
        /// an index's UpdateRow or Validate.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "messageid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "registered":
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                case "associateid":
                    AssociateId = (int)value;
                    break;
                case "onlineappid":
                    OnlineappId = (int)value;
                    break;
                case "systemmessageid":
                    SystemMessageId = (string)value;
                    break;
                case "markdownmessage":
                    MarkdownMessage = (string)value;
                    break;
                case "expire":
                    Expire = (System.DateTime)value;
                    break;
                case "type":
                    Type = (SystemMessageType)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the last persisted value of a column, masked by field read rights. If the field
        /// is not readable, the type's default comes back instead: 0, DateTime.MinValue, an empty
        /// string, or Type 0. For example, a saved row whose Expire column is unreadable returns
        /// DateTime.MinValue even though _persistedExpire holds a real date.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A saved row only answers for fields of its own TableInfo instance, while a new row
            // accepts any TableInfo describing the same table. Fields that fail this check yield
            // null rather than an exception.
            if ((((field.Parent == TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "messageid":
                        return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read)
                            ? _persistedMessageId
                            : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
                            ? _persistedRegistered
                            : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
                            ? _persistedRegisteredAssociateId
                            : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
                            ? _persistedUpdated
                            : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
                            ? _persistedUpdatedAssociateId
                            : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
                            ? _persistedUpdatedCount
                            : (short)0;
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read)
                            ? _persistedAssociateId
                            : 0;
                    case "onlineappid":
                        return _sentries.FieldRight(_tableInfo.OnlineappId).CanDo(EFieldRight.Read)
                            ? _persistedOnlineappId
                            : 0;
                    case "systemmessageid":
                        return _sentries.FieldRight(_tableInfo.SystemMessageId).CanDo(EFieldRight.Read)
                            ? _persistedSystemMessageId
                            : string.Empty;
                    case "markdownmessage":
                        return _sentries.FieldRight(_tableInfo.MarkdownMessage).CanDo(EFieldRight.Read)
                            ? _persistedMarkdownMessage
                            : string.Empty;
                    case "expire":
                        return _sentries.FieldRight(_tableInfo.Expire).CanDo(EFieldRight.Read)
                            ? _persistedExpire
                            : System.DateTime.MinValue;
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read)
                            ? _persistedType
                            : (SystemMessageType)0;
                    // Only a field that passed the table check but carries an unknown name reaches
                    // here.
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return a real value rather than a masked
        /// default. It is true only when the field passes the same table rule and is readable.
        /// Unlike GetPersistedFieldValue, an unknown field name gives false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((((field.Parent == TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "messageid":
                        return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "onlineappid":
                        return _sentries.FieldRight(_tableInfo.OnlineappId).CanDo(EFieldRight.Read);
                    case "systemmessageid":
                        return _sentries.FieldRight(_tableInfo.SystemMessageId).CanDo(EFieldRight.Read);
                    case "markdownmessage":
                        return _sentries.FieldRight(_tableInfo.MarkdownMessage).CanDo(EFieldRight.Read);
                    case "expire":
                        return _sentries.FieldRight(_tableInfo.Expire).CanDo(EFieldRight.Read);
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    default:
                        return false;
                }
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Constructors, factories and properties

        /// <summary>
        /// A row built from an index takes that index's table info. Without an index, the shared
        /// Message table info is used.
        /// </summary>
        internal protected MessageRow(MessageRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetMessageTableInfo();
            }
        }

        /// <summary>
        /// Creation goes through ClassFactory rather than the constructor, so callers get whatever
        /// type is registered for MessageRow. The cast requires that type to be a MessageRow.
        /// </summary>
        public static MessageRow CreateNew()
        {
            return (MessageRow)ClassFactory.Create(typeof (MessageRow));
        }

        /// <summary>
        /// Builds a row from the current reader position. When the reader holds null for MessageId,
        /// the row is returned unloaded: it keeps persisted key 0 and reports IsNew, and OnLoad's
        /// unboxing casts never see a null key.
        /// </summary>
        public static MessageRow GetFromReader(SoDataReader reader, MessageTableInfo tableInfo)
        {
            MessageRow row = CreateNew();
            if ((reader[tableInfo.MessageId] != null))
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Gets the TableInfo instance for the Message table.
        /// </summary>
        public override TableInfo TableInfo
        {
            // TableInfo and MessageTableInfo return the same object; the typed one gives direct
            // access to Message columns without a cast.
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the TableInfo instance for the Message table.
        /// </summary>
        public MessageTableInfo MessageTableInfo
        {
            get { return _tableInfo; }
        }

        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a debugging label from the flags, the key and the two text columns, skipping
        /// empty texts. A new row with SystemMessageId "A" and no markdown gives "Message [New]
        /// [Dirty] (0) A, ". It is new because the persisted key is 0, and dirty because "A"
        /// differs from the persisted empty string. A trailing comma and space remain after the
        /// last text.
        /// </summary>
        public override string ToString()
        {
            string text = "Message ";
            if (IsNew)
            {
                text = text + "[New] ";
            }
            if (IsDirty)
            {
                text = text + "[Dirty] ";
            }
            text = text + "(" + MessageId + ") ";
            if ((_currentSystemMessageId != string.Empty))
            {
                text = text + _currentSystemMessageId + ", ";
            }
            if ((_currentMarkdownMessage != string.Empty))
            {
                text = text + _currentMarkdownMessage + ", ";
            }
            return text;
        }

        /// <summary>
        /// Loads the single row matched by a caller-built CustomSearch. The query carries the
        /// restriction and ordering; this method only starts the load.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<MessageRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToMessageRowAsync(cancellationToken);
        }
        /// <summary>
        /// Synchronous lookup through the query's own ToMessageRow, with no cancellation token.
        /// </summary>
        public static MessageRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToMessageRow();
        }
        /// <summary>
        /// Looks up by primary key. The index object turns the key into an equality restriction,
        /// and the load runs when ToMessageRowAsync is awaited.
        /// </summary>
        public static async System.Threading.Tasks.Task<MessageRow> GetFromIdxMessageIdAsync(int messageId, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxMessageId idx = new IdxMessageId(messageId);
            return await idx.ToMessageRowAsync(cancellationToken);
        }
        /// <summary>
        /// Looks up by the combination of associate, system message id and online app, requiring
        /// equality on all three joined by AND.
        /// </summary>
        public static async System.Threading.Tasks.Task<MessageRow> GetFromIdxAssociateIdSystemMessageIdOnlineappIdAsync(int associateId, string systemMessageId, int onlineappId, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxAssociateIdSystemMessageIdOnlineappId idx = new IdxAssociateIdSystemMessageIdOnlineappId(associateId, systemMessageId, onlineappId);
            return await idx.ToMessageRowAsync(cancellationToken);
        }
        #endregion

        #region Parameters and persistence
        /// <summary>
        /// Supplies the current key, not the persisted one, as the key parameter.
        /// InnerFieldValuePairs refuses updates where the two differ, so for an update they hold
        /// the same value.
        /// </summary>
        protected override SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(System.Convert.ToInt32(_currentMessageId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.MessageId;
            }
        }

        /// <summary>
        /// A row counts as new purely because its persisted key is 0. A freshly created row and one
        /// passed through SetRowAsNew both qualify, while a loaded row holds the key read from the
        /// database.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedMessageId == 0);
            }
        }

        /// <summary>
        /// Clears the persisted key so the row counts as new again. The current key becomes -1,
        /// which differs from 0, so the row is also dirty even if no other column changed. The
        /// other persisted values are left as they were.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedMessageId = 0;
            _currentMessageId = -1;
        }

        /// <summary>
        /// Dirtiness is computed on demand by comparing each current field with its persisted twin,
        /// so there is no flag to keep in step. Changing Expire and then setting it back to the
        /// loaded value leaves the row clean again. Strings compare by value here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentMessageId != _persistedMessageId
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                    || _currentAssociateId != _persistedAssociateId
                    || _currentOnlineappId != _persistedOnlineappId
                    || _currentSystemMessageId != _persistedSystemMessageId
                    || _currentMarkdownMessage != _persistedMarkdownMessage
                    || _currentExpire != _persistedExpire
                    || _currentType != _persistedType);
            }
        }

        /// <summary>
        /// Builds the column-to-parameter map for the save. A new row sends all twelve columns,
        /// with Type converted to its short storage form. An existing row sends only changed
        /// columns. A loaded row whose Expire alone was edited yields a single Expire pair, and an
        /// unedited row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection is built on each read, so the map reflects the field values
                // at the moment the property is read.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId, true);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    fieldValuePairs[_tableInfo.OnlineappId] = S.Parameter(_currentOnlineappId);
                    fieldValuePairs[_tableInfo.SystemMessageId] = S.Parameter(_currentSystemMessageId);
                    fieldValuePairs[_tableInfo.MarkdownMessage] = S.Parameter(_currentMarkdownMessage);
                    fieldValuePairs[_tableInfo.Expire] = S.Parameter(_currentExpire);
                    fieldValuePairs[_tableInfo.Type] = S.Parameter((short)_currentType, true);
                }
                else
                {
                    // An update requires the current key to equal the persisted key, because the
                    // key parameter comes from the current value. A mismatch throws before any
                    // other column is collected.
                    if ((_currentMessageId != _persistedMessageId))
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Message.MessageId) should be the same for an SQL UPDATE command!", true);
                    }
                    if ((_currentRegistered != _persistedRegistered))
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if ((_currentRegisteredAssociateId != _persistedRegisteredAssociateId))
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if ((_currentUpdated != _persistedUpdated))
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if ((_currentUpdatedAssociateId != _persistedUpdatedAssociateId))
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if ((_currentUpdatedCount != _persistedUpdatedCount))
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if ((_currentAssociateId != _persistedAssociateId))
                    {
                        fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    }
                    if ((_currentOnlineappId != _persistedOnlineappId))
                    {
                        fieldValuePairs[_tableInfo.OnlineappId] = S.Parameter(_currentOnlineappId);
                    }
                    if ((_currentSystemMessageId != _persistedSystemMessageId))
                    {
                        fieldValuePairs[_tableInfo.SystemMessageId] = S.Parameter(_currentSystemMessageId);
                    }
                    if ((_currentMarkdownMessage != _persistedMarkdownMessage))
                    {
                        fieldValuePairs[_tableInfo.MarkdownMessage] = S.Parameter(_currentMarkdownMessage);
                    }
                    if ((_currentExpire != _persistedExpire))
                    {
                        fieldValuePairs[_tableInfo.Expire] = S.Parameter(_currentExpire);
                    }
                    // Type is compared as the enum but sent as a short, matching the short that
                    // OnLoad reads back.
                    if ((_currentType != _persistedType))
                    {
                        fieldValuePairs[_tableInfo.Type] = S.Parameter((short)_currentType, true);
                    }
                }
                return fieldValuePairs;
            }
        }

        #endregion

        #region Simple properties

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.MessageId.</para>
        /// <para>Commonly called Message ID.</para>
        /// </summary>
        public virtual int MessageId
        {
            // Read-only from outside; see InternalSetValue for the few paths that change the key.
            get { return _currentMessageId; }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.Registered.</para>
        /// <para>Time of registration for this entry.</para>
        /// <para>Commonly called Registered.</para>
        /// </summary>
        public virtual System.DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                // The equality guard only skips a redundant assignment. No change flag is kept,
                // because IsDirty works dirtiness out later by comparison.
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.RegisteredAssociateId.</para>
        /// <para>Associate Id who registered this entry.</para>
        /// <para>Commonly called Registered Associate Id.</para>
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.Updated.</para>
        /// <para>Time of last update for this entry.</para>
        /// <para>Commonly called Updated.</para>
        /// </summary>
        public virtual System.DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.UpdatedAssociateId.</para>
        /// <para>Associate Id who created or modified this entry.</para>
        /// <para>Commonly called Updated Associate Id.</para>
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.UpdatedCount.</para>
        /// <para>Number of updates since the entry was created.</para>
        /// <para>Commonly called Updated Count.</para>
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.AssociateId.</para>
        /// <para>Associate id of associate.</para>
        /// <para>Commonly called Associate Id.</para>
        /// </summary>
        public virtual int AssociateId
        {
            get { return _currentAssociateId; }
            set
            {
                if (_currentAssociateId != value)
                {
                    _currentAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.OnlineappId.</para>
        /// <para>Onlineapp Id that whresomething happends.</para>
        /// <para>Commonly called Onlineapp Id.</para>
        /// </summary>
        public virtual int OnlineappId
        {
            get { return _currentOnlineappId; }
            set
            {
                if (_currentOnlineappId != value)
                {
                    _currentOnlineappId = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.SystemMessageId.</para>
        /// <para>System defined SystemMessageId.</para>
        /// <para>Commonly called System Message Id.</para>
        /// </summary>
        public virtual string SystemMessageId
        {
            get { return _currentSystemMessageId; }
            set
            {
                // A null value is stored as given. ToString treats it as non-empty, since null
                // differs from string.Empty, and appends just the separator for it.
                if (_currentSystemMessageId != value)
                {
                    _currentSystemMessageId = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.MarkdownMessage.</para>
        /// <para>Newsitem message to be shown in the lastest news area on the Companion Cockpit. Add a line break with a new paragraph and two spaces at the end or at the beginning of the next line. At the moment the Companion Cockpit does not support Link targets (it always open internally). Use <a href="#solink:CRM|DocEntry|298206|897518">solink: url format</a> for referring to the corresponding company, person or contact in the Companion Cockpit. Use <a href="#solink:CRM|DocEntry|298206|897513">soproc: url format</a> for referring to predefined SO Procedures.</para>
        /// <para>Commonly called Markdown Message.</para>
        /// </summary>
        public virtual string MarkdownMessage
        {
            get { return _currentMarkdownMessage; }
            set
            {
                if (_currentMarkdownMessage != value)
                {
                    _currentMarkdownMessage = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.Expire.</para>
        /// <para>When is the message supposed to expire.</para>
        /// </summary>
        public virtual System.DateTime Expire
        {
            get { return _currentExpire; }
            set
            {
                if (_currentExpire != value)
                {
                    _currentExpire = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets, sets ZenreTix.CRM.Rows.Message.Type.</para>
        /// <para>Defines different System Messages types and how they should be treated as separate types in logic.</para>
        /// </summary>
        public virtual SystemMessageType Type
        {
            get { return _currentType; }
            set
            {
                // No range check is done, so any value of the enum type, including an undefined
                // number, is stored and later sent as a short.
                if (_currentType != value)
                {
                    _currentType = value;
                }
            }
        }
        #endregion
        #region Reset, OnLoad, SetPrimaryKey, OnSaved

        /// <summary>
        /// Discards unsaved edits by copying every persisted field over its current twin, after
        /// which IsDirty is false. OnLoad relies on this to initialise the current set.
        /// </summary>
        protected override void Reset()
        {
            _currentMessageId = _persistedMessageId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentAssociateId = _persistedAssociateId;
            _currentOnlineappId = _persistedOnlineappId;
            _currentSystemMessageId = _persistedSystemMessageId;
            _currentMarkdownMessage = _persistedMarkdownMessage;
            _currentExpire = _persistedExpire;
            _currentType = _persistedType;
        }

        /// <summary>
        /// Fills the persisted set from the reader, adopting the given table info so that column
        /// references match the query that produced the reader. Each value is unboxed to its exact
        /// column type; Type arrives as a short and only then becomes the enum.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (MessageTableInfo)tableInfo;
            _persistedMessageId = (int)reader[_tableInfo.MessageId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedOnlineappId = (int)reader[_tableInfo.OnlineappId];
            _persistedSystemMessageId = (string)reader[_tableInfo.SystemMessageId];
            _persistedMarkdownMessage = (string)reader[_tableInfo.MarkdownMessage];
            _persistedExpire = (System.DateTime)reader[_tableInfo.Expire];
            _persistedType = (SystemMessageType)(short)reader[_tableInfo.Type];
            // Without this step the current fields would keep their previous values, and the row
            // would look dirty right after loading.
            Reset();
        }

        /// <summary>
        /// Stores a newly assigned key in the current set only. The persisted key, and therefore
        /// IsNew, changes in OnSavedAsync after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentMessageId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, copying current into persisted makes the row clean
        /// and, once a key was set, no longer new. A failed save, or any other statement type,
        /// leaves the persisted set untouched, so the same changes stay pending. The base handler
        /// runs last, after the copy.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if ((bSucceeded))
            {
                if ((SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
                {
                    _persistedMessageId = _currentMessageId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedOnlineappId = _currentOnlineappId;
                    _persistedSystemMessageId = _currentSystemMessageId;
                    _persistedMarkdownMessage = _currentMarkdownMessage;
                    _persistedExpire = _currentExpire;
                    _persistedType = _currentType;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion
        #region Validation

        /// <summary>
        /// Hands each current field to the validator by reference, in column order, so the
        /// validator can replace a value in place, the key included. Any change it makes shows up
        /// in IsDirty like an ordinary edit.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentOnlineappId, _tableInfo.OnlineappId);
            rowValidator.ValidateField(ref _currentSystemMessageId, _tableInfo.SystemMessageId);
            rowValidator.ValidateField(ref _currentMarkdownMessage, _tableInfo.MarkdownMessage);
            rowValidator.ValidateField(ref _currentExpire, _tableInfo.Expire);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
        }
        #endregion
        #region IdxBase classes

        /// <summary>
        /// Base for every way of locating Message rows. Subclasses supply a restriction and
        /// UpdateRow. The methods here create the row through ClassFactory with this index passed
        /// along, or build a MessageRows around it, and then trigger the load.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class MessageRowIdxBase : IdxBase<MessageTableInfo>
        {
            /// <summary>
            /// Implicit conversion runs a synchronous database load. Merely assigning an index to a
            /// MessageRow or MessageRows variable therefore executes a query.
            /// </summary>
            public static implicit operator MessageRow(MessageRowIdxBase pThis)
            {
                return pThis.ToMessageRow();
            }

            public static implicit operator MessageRows(MessageRowIdxBase pThis)
            {
                return pThis.ToMessageRows();
            }

            /// <summary>
            /// Every index starts from the shared Message table info.
            /// </summary>
            protected MessageRowIdxBase() : base(TablesInfo.GetMessageTableInfo())
            {
            }

            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public MessageTableInfo MessageTableInfo
            {
                get => TableInfo;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<MessageRow> ToMessageRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToMessageRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The optional handler is passed to the row's load; the overload without it forwards
            /// null.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<MessageRow> ToMessageRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                MessageRow row = (MessageRow)ClassFactory.Create(typeof(MessageRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<MessageRows> ToMessageRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToMessageRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// The collection is built around this index and loaded with the optional handler
            /// factory; the collection performs the query itself.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<MessageRows> ToMessageRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                MessageRows rows = new MessageRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public MessageRow ToMessageRow()
            {
                return ToMessageRow(null);
            }

            /// <summary>
            /// Synchronous counterpart of ToMessageRowAsync, with the same creation and load steps.
            /// </summary>
            public MessageRow ToMessageRow(ITableRowLoadHandler handler)
            {
                MessageRow row = (MessageRow)ClassFactory.Create(typeof(MessageRow), this);
                row.RowLoad(handler);
                return row;
            }

            public MessageRows ToMessageRows()
            {
                return ToMessageRows(null);
            }

            public MessageRows ToMessageRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                MessageRows rows = new MessageRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class MessageRowIdx : MessageRowIdxBase
        {
        }

        /// <summary>
        /// Primary-key index that matches MessageId against a single value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public class IdxMessageId : MessageRowIdx
        {
            public IdxMessageId(int messageId)
            {
                _messageId = messageId;
            }

            private int _messageId;

            /// <summary>
            /// Copies the searched key into the row's current key, so the row carries the value it
            /// was looked up by.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((MessageRow)baseRow)._currentMessageId = _messageId;
            }

            /// <summary>
            /// For example, new IdxMessageId(42) restricts to MessageId equal to a parameter
            /// holding 42.
            /// </summary>
            protected override SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.MessageId.Equal(S.Parameter(_messageId));
                }
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public class IdxAssociateIdSystemMessageIdOnlineappId : MessageRowIdx
        {
            /// <summary>
            /// Holds the three values for a combined lookup. The system message id is kept exactly
            /// as given.
            /// </summary>
            public IdxAssociateIdSystemMessageIdOnlineappId(int associateId, string systemMessageId, int onlineappId)
            {
                _associateId = associateId;
                _systemMessageId = systemMessageId;
                _onlineappId = onlineappId;
            }

            private int _associateId;
            private string _systemMessageId;
            private int _onlineappId;

            /// <summary>
            /// Writes all three lookup values into the row's current fields, so the row carries the
            /// combination it was searched with.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((MessageRow)baseRow)._currentAssociateId = _associateId;
                ((MessageRow)baseRow)._currentSystemMessageId = _systemMessageId;
                ((MessageRow)baseRow)._currentOnlineappId = _onlineappId;
            }

            protected override SQL.Restriction InnerRestriction
            {
                get
                {
                    // Builds AssociateId = a AND SystemMessageId = s AND OnlineappId = o, so a row
                    // must match all three. For (5, "x", 0), only rows with OnlineappId 0 match; 0
                    // is not treated as a wildcard.
                    return TableInfo.AssociateId.Equal(S.Parameter(_associateId)).And(TableInfo.SystemMessageId.Equal(S.Parameter(_systemMessageId))).And(TableInfo.OnlineappId.Equal(S.Parameter(_onlineappId)));
                }
            }
        }
        /// <summary>
        /// Free-form index where the caller composes the restriction and ordering before loading.
        /// It starts with no restriction and an order-by obtained from PrivateSelect.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : MessageRowIdx
        {
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            private SQL.Restriction _restriction;
            private SQL.OrderBy _orderBy;

            /// <summary>
            /// A custom search has no fixed key values, so nothing is copied into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// This is null until a restriction is set or added.
            /// </summary>
            protected override SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Setting replaces any restriction built so far, including terms added through
            /// RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// There is only a getter, so callers add sort terms to the returned object rather than
            /// replacing it.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Combines with AND, nesting earlier terms on the left. Starting empty,
            /// RestrictionAnd(a) stores a alone. A following RestrictionOr(b) gives a.Or(b), and a
            /// later RestrictionAnd(c) gives (a.Or(b)).And(c), so grouping follows call order.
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
            /// Works like RestrictionAnd but joins with OR; the first call on an empty search just
            /// stores its argument.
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
        #endregion
    }



}
#pragma warning restore 162
