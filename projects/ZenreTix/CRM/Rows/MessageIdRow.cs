#pragma warning disable CA1507

using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// MessageIdRow
    /// <para>
    /// Represents a subset of all possible values of a ZenreTix database table row, in this case a <c>MessageIdRow</c>
    /// </para>
    /// </summary>
    /// <remarks>
    /// Read-only properties:<br />
    /// MessageIdTableInfo (<see cref="MessageIdTableInfo"/>)<br />
    /// <br />
    /// Read/write properties:<br />
    /// MessageId (<see cref="MessageId"/>)<br />
    /// Domain (<see cref="Domain"/>)<br />
    /// ItemId (<see cref="ItemId"/>)<br />
    /// </remarks>
#pragma warning disable CA1506, CA1720, CS3016, CS9191
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class MessageIdRow : TableRowBase
    {
        private MessageIdTableInfo _tableInfo;

        protected int _persistedMessageIdId;
        protected int _currentMessageIdId;

        /// <summary>
        /// This property provides access to all other properties in this object via
        /// the table info that is associated with this column.
        /// <para>
        /// e.g. MessageIdRow["MyColumnName"] returns the value of the column named "_MyColumnName"
        /// </para>
        /// <para>
        /// String is case-insensitive, underscore is optional.
        /// </para>
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Names are lower-cased and stripped of underscores, so "Item_Id", "ITEMID" and
                // "itemid" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // "id" is an alias for the primary key.
                    case "id":
                    case "messageidid":
                        return this.MessageIdId;
                    case "messageid":
                        return this.MessageId;
                    case "domain":
                        return this.Domain;
                    case "itemid":
                        return this.ItemId;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "messageidid":
                        // The primary key is read-only through the indexer. It changes only
                        // through load, save or an index.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "messageid":
                        // The casts are strict. A null passed for an int field, or a boxed long,
                        // makes the cast throw instead of converting.
                        this.MessageId = (string)value;
                        break;
                    case "domain":
                        this.Domain = (int)value;
                        break;
                    case "itemid":
                        this.ItemId = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Internal setter for non-primary-key columns.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This switch mirrors the indexer setter. Keep the two in step when columns are added.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "messageidid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "messageid":
                    this.MessageId = (string)value;
                    break;
                case "domain":
                    this.Domain = (int)value;
                    break;
                case "itemid":
                    this.ItemId = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Use this value when you want to access the data as it is in the database.
        /// For instance, after a LOAD, or after an UPDATE... or using the trigger.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for fields of its own TableInfo instance. A new row also
            // accepts fields from an equivalent table, as IsSameTable decides. Every other field
            // gets null.
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without read rights on the field, a placeholder is returned instead of
                        // the stored value. The placeholders (0, empty string, -1) match the field
                        // initial values, so callers cannot tell a denied read from an unset
                        // field.
                        if (this._sentries.FieldRight(this._tableInfo.MessageIdId).CanDo(EFieldRight.Read))
                            return this._persistedMessageIdId;
                        else
                            return 0;
                    case "messageid":
                        if (this._sentries.FieldRight(this._tableInfo.MessageId).CanDo(EFieldRight.Read))
                            return this._persistedMessageId;
                        else
                            return String.Empty;
                    case "domain":
                        if (this._sentries.FieldRight(this._tableInfo.Domain).CanDo(EFieldRight.Read))
                            return this._persistedDomain;
                        else
                            return -1;
                    case "itemid":
                        if (this._sentries.FieldRight(this._tableInfo.ItemId).CanDo(EFieldRight.Read))
                            return this._persistedItemId;
                        else
                            return -1;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Fields that belong to another table fall through to here, as do loaded or new rows
            // that fail the table test.
            return null;
        }

        /// <summary>
        /// Returns true if a value is set to be returned (via GetPersistedFieldValue()) for the field in question.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return this._sentries.FieldRight(this._tableInfo.MessageIdId).CanDo(EFieldRight.Read);
                    case "messageid":
                        return this._sentries.FieldRight(this._tableInfo.MessageId).CanDo(EFieldRight.Read);
                    case "domain":
                        return this._sentries.FieldRight(this._tableInfo.Domain).CanDo(EFieldRight.Read);
                    case "itemid":
                        return this._sentries.FieldRight(this._tableInfo.ItemId).CanDo(EFieldRight.Read);
                }
            }
            // Unknown field names return false here. GetPersistedFieldValue throws for them
            // instead.
            return false;
        }

        /// <summary>
        /// These initial values (empty string and -1) are the row defaults. The persisted and
        /// current pairs start equal, so a freshly created row is not dirty until a field is
        /// changed.
        /// </summary>
        protected string _persistedMessageId = String.Empty;
        protected int _persistedDomain = -1;
        protected int _persistedItemId = -1;
        protected string _currentMessageId = String.Empty;
        protected int _currentDomain = -1;
        protected int _currentItemId = -1;

        /// <summary>
        /// This is the constructor for the MessageIdRow class.
        /// </summary>
        protected internal MessageIdRow(MessageIdRowIdxBase idx) : base(idx)
        {
            // When an index is given, its TableInfo is used so the row binds to the same table
            // instance the index queries. Otherwise the shared default table info is used.
            if (idx != null)
            {
                this._tableInfo = idx.TableInfo;
                return;
            }
            this._tableInfo = TablesInfo.GetMessageIdTableInfo();
        }

        /// <summary>
        /// CreateNew will instantiate a new MessageIdRow object with pre-/default- assigned values.
        /// </summary>
        public static MessageIdRow CreateNew()
        {
            return (MessageIdRow)ClassFactory.Create(typeof(MessageIdRow));
        }

        /// <summary>
        /// Use this method to create a filled MessageIdRow object from an open SoDataReader, typically normal after you have called Load()
        /// </summary>
        public static MessageIdRow GetFromReader(SoDataReader reader, MessageIdTableInfo tableInfo)
        {
            MessageIdRow row = MessageIdRow.CreateNew();
            // The row is loaded only when the key column has a value. If it does not, the row
            // keeps its defaults and stays new.
            if (reader[tableInfo.MessageIdId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<MessageIdRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The attribute also generates a synchronous counterpart of this method.
            return await query.ToMessageIdRowAsync(cancellationToken);
        }

        public static async Task<MessageIdRow> GetFromIdxMessageIdIdAsync(int messageIdId, CancellationToken cancellationToken = default)
        {
            IdxMessageIdId idx = new IdxMessageIdId(messageIdId);
            return await idx.ToMessageIdRowAsync(cancellationToken);
        }

        #region public override TableInfo TableInfo
        /// <summary>
        /// This property retrieves the TableInfo associated with this type of row.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return this._tableInfo;
            }
        } // Property TableInfo
        #endregion

        /// <summary>
        /// This property retrieves the MessageIdTableInfo associated with this type of row.
        /// </summary>
        public MessageIdTableInfo MessageIdTableInfo
        {
            get
            {
                return this._tableInfo;
            }
        } // Property MessageIdTableInfo

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            string result = "MessageId ";
            if (this.IsNew) result += "[New] ";
            if (this.IsDirty) result += "[Dirty] ";

            result += "(" + this.MessageIdId + ") ";
            // The message id is appended only when it is non-empty. For example, a loaded row
            // gives "MessageId (12) abc, ".
            if (this._currentMessageId != String.Empty)
            {
                result += this._currentMessageId + ", ";
            }
            return result;
        }

        #region protected override Parameter InnerPrimaryKeyValue
        /// <summary>
        /// This utilized protected/internal member (<c>InnerPrimaryKeyValue</c>) of the base class must be
        /// overridden for the proper operation of SQL UPDATE commands.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // This uses the current key, which must equal the persisted key for an UPDATE;
                // InnerFieldValuePairs checks this.
                return S.Parameter(Convert.ToInt32(this._currentMessageIdId));
            }
        }
        #endregion


        #region protected override FieldInfo InnerPrimaryKey
        /// <summary>
        /// This utilized protected/internal member (<c>InnerPrimaryKey</c>) of the base class must be
        /// overridden for the proper operation of SQL UPDATE commands.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return this._tableInfo.MessageIdId;
            }
        }
        #endregion

        #region public override bool IsNew
        /// <summary>
        /// Used to determine whether an SQL INSERT or UPDATE is used to save a row and to
        /// determine whether the "IsNew" special field/member has a value allowing outside
        /// access.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A persisted key of 0 is the only test for newness. It covers a row built with
                // defaults and one reset by SetRowAsNew, and it decides between SQL INSERT and
                // UPDATE on save.
                return this._persistedMessageIdId == 0;
            }
        }
        #endregion

        #region public override void SetRowAsNew()
        /// <summary>
        /// This method clears the primary key and also ensures that the call to Save()
        /// results in a full SQL INSERT -- rather than an SQL UPDATE.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedMessageIdId = 0;
            // The current key becomes -1 while the persisted key is 0. Because the two differ,
            // IsDirty reports true even when no other field changed, so the next save still runs
            // as an INSERT.
            this._currentMessageIdId = -1;
        }
        #endregion

        /// <summary>
        /// This method determines whether an SQL UPDATE needs to be performed and returns
        /// a value indicating whether this row has changes that should be saved.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Strings compare by value, so setting the same text again does not make the row
                // dirty. A null replacing an empty string does.
                return this._currentMessageIdId != this._persistedMessageIdId ||
                    this._currentMessageId != this._persistedMessageId ||
                    this._currentDomain != this._persistedDomain ||
                    this._currentItemId != this._persistedItemId;
            }
        } // Property IsDirty
        #region protected override ArgumentParameterCollection InnerFieldValuePairs
        /// <summary>
        /// This utilized protected member (<c>InnerFieldValuePairs</c>) of the base class
        /// must be overridden by this class.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection row = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                    // An INSERT sends every column, including the current key value as it stands.
                    // For a fresh row that is 0; after SetRowAsNew it is -1.
                    row[this._tableInfo.MessageIdId] = S.Parameter(this._currentMessageIdId);
                    row[this._tableInfo.MessageId] = S.Parameter(this._currentMessageId);
                    row[this._tableInfo.Domain] = S.Parameter(this._currentDomain);
                    row[this._tableInfo.ItemId] = S.Parameter(this._currentItemId);
                }
                else
                {
                    // An UPDATE needs matching keys. The current key changes only through
                    // SetPrimaryKey, SetRowAsNew or IdxMessageIdId.UpdateRow, so a mismatch here
                    // means the key moved on a loaded row.
                    if (this._currentMessageIdId != this._persistedMessageIdId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. MessageId.MessageIdId) should be the same for an SQL UPDATE command!", true);
                    // Only changed columns go into the UPDATE. For example, if Domain goes from 5
                    // to 7 and nothing else changes, only the Domain column is written.
                    if (this._currentMessageId != this._persistedMessageId)
                        row[this._tableInfo.MessageId] = S.Parameter(this._currentMessageId);
                    if (this._currentDomain != this._persistedDomain)
                        row[this._tableInfo.Domain] = S.Parameter(this._currentDomain);
                    if (this._currentItemId != this._persistedItemId)
                        row[this._tableInfo.ItemId] = S.Parameter(this._currentItemId);
                }
                return row;
            }
        }
        #endregion

        #region public virtual int MessageIdId (get)
        /// <summary>
        /// MessageIdId
        /// </summary>
        /// <value>
        /// This property gets the primary key.
        /// </value>
        /// <remarks>
        /// No Setter
        /// </remarks>
        public virtual int MessageIdId
        {
            get
            {
                return this._currentMessageIdId;
            }
        } // Property MessageIdId
        #endregion

        #region public virtual string MessageId (get, set)
        /// <summary>
        /// MessageId
        /// </summary>
        /// <value>
        /// This property gets and sets the current value for the field, MessageId.
        /// </value>
        public virtual string MessageId
        {
            get
            {
                return this._currentMessageId;
            }
            set
            {
                if (this._currentMessageId != value)
                {
                    this._currentMessageId = value;
                }
            }
        } // Property MessageId
        #endregion
#pragma warning restore CA1720

        #region public virtual int Domain (get, set)
        /// <summary>
        /// Domain
        /// </summary>
        /// <value>
        /// This property gets and sets the current value for the field, Domain.
        /// </value>
        public virtual int Domain
        {
            get
            {
                return this._currentDomain;
            }
            set
            {
                if (this._currentDomain != value)
                {
                    this._currentDomain = value;
                }
            }
        } // Property Domain
        #endregion

        #region public virtual int ItemId (get, set)
        /// <summary>
        /// ItemId
        /// </summary>
        /// <value>
        /// This property gets and sets the current value for the field, ItemId.
        /// </value>
        public virtual int ItemId
        {
            get
            {
                return this._currentItemId;
            }
            set
            {
                if (this._currentItemId != value)
                {
                    this._currentItemId = value;
                }
            }
        } // Property ItemId
        #endregion

        /// <summary>
        /// This overridden method is called when a problem occurs on a save, it sets the current
        /// column value equal to the old/-persisted value.
        /// </summary>
        protected override void Reset()
        {
            // This restores current from persisted. OnLoad relies on it to leave a freshly read
            // row with IsDirty false.
            this._currentMessageIdId = this._persistedMessageIdId;
            this._currentMessageId = this._persistedMessageId;
            this._currentDomain = this._persistedDomain;
            this._currentItemId = this._persistedItemId;
        }

        #region protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        /// <summary>
        /// This method is called when the row is being loaded. It should do whatever is
        /// necessary to instantiate the object in a valid and usable state and it must
        /// call Reset() to ensure that _persistedX and _currentX are in sync.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            this._tableInfo = (MessageIdTableInfo)tableInfo;
            // Each column is cast directly. A null or differently typed value in an int column
            // makes the load throw before Reset runs.
            this._persistedMessageIdId = (int)reader[this._tableInfo.MessageIdId];
            this._persistedMessageId = (string)reader[this._tableInfo.MessageId];
            this._persistedDomain = (int)reader[this._tableInfo.Domain];
            this._persistedItemId = (int)reader[this._tableInfo.ItemId];

            // Reset must come after all persisted fields are read, so that current matches
            // persisted and the row is clean.
            Reset();
        } // Method OnLoad
        #endregion


        #region protected override void SetPrimaryKey(int PrimaryKey)
        /// <summary>
        /// This method overrides the protected method from the base class to handle
        /// the setting of the primary key after an SQL INSERT.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set here. The persisted key follows in OnSavedAsync, and
            // until then IsNew stays true.
            this._currentMessageIdId = primaryKey;
        }
        #endregion
        #region protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        /// <summary>
        /// This overridden method allows us to do custom things in the BatchSave
        /// before the row is saved.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        #endregion
        #region protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        /// <summary>
        /// This overridden method is the place to do custom stuff that needs to occur after a row (e.g. MessageIdRow) has been successfully saved or updated.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    // Copying current into persisted makes IsDirty false and IsNew false after a
                    // successful INSERT. Any other SqlType, or a failed save, leaves the persisted
                    // values as they were.
                    this._persistedMessageIdId = this._currentMessageIdId;
                    this._persistedMessageId = this._currentMessageId;
                    this._persistedDomain = this._currentDomain;
                    this._persistedItemId = this._currentItemId;
                }
            }
            // The base class is called only after the persisted fields are synced, so it sees the
            // row as saved.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion

        #region public override void Validate(RowValidator rowValidator)
        /// <summary>
        /// Validates the fields of this row using the given row validator.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The validator gets each current field by reference and may replace its value, so
            // validation can change what is saved.
            rowValidator.ValidateField(ref this._currentMessageIdId, this._tableInfo.MessageIdId);
            rowValidator.ValidateField(ref this._currentMessageId, this._tableInfo.MessageId);
            rowValidator.ValidateField(ref this._currentDomain, this._tableInfo.Domain);
            rowValidator.ValidateField(ref this._currentItemId, this._tableInfo.ItemId);
        }
        #endregion

        #region public abstract class MessageIdRowIdxBase : IdxBase
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class MessageIdRowIdxBase : IdxBase<MessageIdTableInfo>
        {
            public static implicit operator MessageIdRow(MessageIdRowIdxBase pThis)
            {
                return pThis.ToMessageIdRow();
            }

            public static implicit operator MessageIdRows(MessageIdRowIdxBase pThis)
            {
                return pThis.ToMessageIdRows();
            }

            protected MessageIdRowIdxBase() : base(TablesInfo.GetMessageIdTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public MessageIdTableInfo MessageIdTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            #region Convenience Methods
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MessageIdRow> ToMessageIdRowAsync(CancellationToken cancellationToken = default)
            {
                return await this.ToMessageIdRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MessageIdRow> ToMessageIdRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is created with this index, so its constructor takes the index TableInfo
                // and UpdateRow can apply the index values.
                MessageIdRow row = (MessageIdRow)ClassFactory.Create(typeof(MessageIdRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MessageIdRows> ToMessageIdRowsAsync(CancellationToken cancellationToken = default)
            {
                return await this.ToMessageIdRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MessageIdRows> ToMessageIdRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                MessageIdRows rows = new MessageIdRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            #endregion
        } // MessageIdRowIdxBase class
        #endregion

        #region public abstract class MessageIdRowIdx : MessageIdRowIdxBase
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class MessageIdRowIdx : MessageIdRowIdxBase
        {
            protected MessageIdRowIdx() : base()
            {
            }
        } // MessageIdRowIdx class
        #endregion

        #region public class IdxMessageIdId : MessageIdRowIdx
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxMessageIdId : MessageIdRowIdx
        {
            private int _messageIdId;

            /// <summary>
            /// IdxMessageIdId Constructor
            /// </summary>
            public IdxMessageIdId(int messageIdId) : base()
            {
                this._messageIdId = messageIdId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                MessageIdRow row = (MessageIdRow)baseRow;
                // Only the current key is set. The persisted key stays at 0 until a load replaces
                // it.
                row._currentMessageIdId = this._messageIdId;
            }

            /// <summary>
            /// This property holds the restriction associated with this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The lookup restricts on the key column equal to the stored id.
                get { return this.TableInfo.MessageIdId.Equal(S.Parameter(this._messageIdId)); }
            }
        } // class IdxMessageIdId
        #endregion

        #region public sealed class CustomSearch : MessageIdRowIdx
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MessageIdRowIdx
        {
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch() : base()
            {
                // The OrderBy exists from construction and has no setter. Callers add sort terms
                // to this instance instead of replacing it.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no key values to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Just stub this method -- we don't need to do anything to the row...
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction is null until the caller sets or adds one.
                    return this._restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Restriction for the search (including joins if using a join restriction)
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }

            /// <summary>
            /// OrderBy for the search
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Add something to the restriction with AND
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first term becomes the restriction on its own. Later terms combine with the
                // accumulated restriction in call order. For example, RestrictionAnd(a), then
                // RestrictionOr(b), gives a combined with b by OR.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                    return;
                }
                this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Add something to the restriction with OR
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The same rule applies as in RestrictionAnd: a null restriction takes the term as
                // it is.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                    return;
                }
                this._restriction = this._restriction.Or(rightHandSide);
            }
        } // Class: MessageIdRow.CustomSearch
        #endregion

    } // Class: MessageIdRow : TableRowBase
} // Namespace: ZenreTix.CRM.Rows

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageIdRecordData
    {
        /// <summary>
        /// These defaults mirror the row field initial values: key 0, empty message id, and -1 for
        /// Domain and ItemId.
        /// </summary>
        public int MessageIdId;
        public string MessageId = String.Empty;
        public int Domain = -1;
        public int ItemId = -1;

        public MessageIdRecordData()
        {
        }
    }
}
