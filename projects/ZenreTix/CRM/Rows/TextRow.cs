/*
 * Holds one record of the text table in memory and moves it between the data reader, field-level
 * rights checks and the save steps of TableRowBase. Every column is kept twice: a persisted copy
 * filled by OnLoad or after a successful save, and a current copy that the setters change.
 * IsDirty, Reset and the field-value pairs used for SQL all work by comparing or copying these two
 * sets. Setters raise a per-field change event and, for most columns, demand a write right, while
 * getters hide unreadable values unless a save is running. Nested index classes describe how to
 * find rows, by primary key or by a free restriction, and load them into TextRow or TextRows
 * objects.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class TextRow : TableRowBase
    {
        /// <summary>
        /// Column descriptors for this row. The constructor takes them from the index or from
        /// TablesInfo, and OnLoad replaces them with the table info passed to it. Every rights
        /// check, parameter pair and validation call looks columns up here.
        /// </summary>
        private TextTableInfo _tableInfo;
        /// <summary>
        /// Persisted values as last read by OnLoad or copied in by OnSavedAsync. A _persistedTextId
        /// of zero is what makes IsNew true.
        /// </summary>
        protected int _persistedTextId;
        protected TextType _persistedType;
        protected int _persistedOwnerId;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected string _persistedText = System.String.Empty;
        protected short _persistedLcid;
        protected short _persistedSeqno;
        protected string _persistedHtmlText = System.String.Empty;
        /// <summary>
        /// Current values, which the setters, indexer, SetPrimaryKey and validator change. Any
        /// difference from the matching persisted field makes IsDirty true and, for an existing
        /// row, puts that column into the update pairs.
        /// </summary>
        protected int _currentTextId;
        protected TextType _currentType;
        protected int _currentOwnerId;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected string _currentText = System.String.Empty;
        protected short _currentLcid;
        protected short _currentSeqno;
        protected string _currentHtmlText = System.String.Empty;

        /// <summary>
        /// Backing delegates for the public On...Change events. A setter raises one only when the
        /// value really changes, passing the row, the persisted value, the old current value and
        /// the new value, and it does so before the field is assigned.
        /// </summary>
        protected event OnFieldChange<TextType> _onTypeChange;
        protected event OnFieldChange<int> _onOwnerIdChange;
        protected event OnFieldChange<System.DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<System.DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;
        protected event OnFieldChange<string> _onTextChange;
        protected event OnFieldChange<short> _onLcidChange;
        protected event OnFieldChange<short> _onSeqnoChange;
        protected event OnFieldChange<string> _onHtmlTextChange;

        /// <summary>
        /// Gives access to columns by name for generic code. Both accessors go through the typed
        /// properties, so the read and write rights rules of those properties apply here as well.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // The name is lower-cased and underscores are removed before matching, so
                // "Registered_Associate_Id", "registeredassociateid" and "REGISTEREDASSOCIATEID"
                // all pick the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "textid":
                        return TextId;
                    case "type":
                        return Type;
                    case "ownerid":
                        return OwnerId;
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
                    case "text":
                        return Text;
                    case "lcid":
                        return Lcid;
                    case "seqno":
                        return Seqno;
                    case "htmltext":
                        return HtmlText;
                }
                // Any name that does not match one of the twelve columns ends up here rather than
                // returning null.
                throw new System.ArgumentException("Unknown field: " + fieldName);
            }

            // Each case unboxes value to the exact property type. A boxed int passed for
            // UpdatedCount, Lcid or Seqno therefore throws InvalidCastException, because
            // (short)value only unboxes a boxed short; for example, value = 5 fails, while value =
            // (short)5 works.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // TextId has no setter. The key changes only through SetPrimaryKey,
                    // SetRowAsNew, IdxTextId.UpdateRow or loading, so generic assignment of it is
                    // refused with an SoException.
                    case "textid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "type":
                        Type = (TextType)value;
                        return;
                    case "ownerid":
                        OwnerId = (int)value;
                        return;
                    case "registered":
                        Registered = (System.DateTime)value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        return;
                    case "updated":
                        Updated = (System.DateTime)value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        return;
                    case "text":
                        Text = (string)value;
                        return;
                    case "lcid":
                        Lcid = (short)value;
                        return;
                    case "seqno":
                        Seqno = (short)value;
                        return;
                    case "htmltext":
                        HtmlText = (string)value;
                        return;
                }
                throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Does the same name matching and unboxing as the indexer setter, with the same refusal
        /// for the primary key and the same exception for unknown names.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "textid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "type":
                    Type = (TextType)value;
                    return;
                case "ownerid":
                    OwnerId = (int)value;
                    return;
                case "registered":
                    Registered = (System.DateTime)value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    Updated = (System.DateTime)value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    return;
                case "text":
                    Text = (string)value;
                    return;
                case "lcid":
                    Lcid = (short)value;
                    return;
                case "seqno":
                    Seqno = (short)value;
                    return;
                case "htmltext":
                    HtmlText = (string)value;
                    return;
            }
            throw new System.ArgumentException("Unknown field: " + fieldName);
        }

        /// <summary>
        /// Returns the value the row held when last loaded or saved, masked by read rights, or null
        /// when the field belongs to another table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // && binds tighter than ||, so this reads as two alternatives. A saved row needs
            // field.Parent == TableInfo, while a new row only needs IsSameTable. Otherwise the
            // switch is skipped and null is returned.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "textid":
                        // Each case returns the persisted value only when the read right is
                        // granted and returns the type's default otherwise. For example, a
                        // persisted Text of "abc" comes back as an empty string when Text may not
                        // be read.
                        return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? _persistedTextId : 0;
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : 0;
                    case "ownerid":
                        return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read) ? _persistedOwnerId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "text":
                        return _sentries.FieldRight(_tableInfo.Text).CanDo(EFieldRight.Read) ? _persistedText : System.String.Empty;
                    case "lcid":
                        return _sentries.FieldRight(_tableInfo.Lcid).CanDo(EFieldRight.Read) ? _persistedLcid : (short)0;
                    case "seqno":
                        return _sentries.FieldRight(_tableInfo.Seqno).CanDo(EFieldRight.Read) ? _persistedSeqno : (short)0;
                    case "htmltext":
                        return _sentries.FieldRight(_tableInfo.HtmlText).CanDo(EFieldRight.Read) ? _persistedHtmlText : System.String.Empty;
                    // Unlike IsPersistedFieldValueKnown, an unrecognised name on this table throws
                    // here instead of giving a neutral answer.
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            // Reached only when the table test above fails, for example for a field of another
            // table.
            return null;
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return the real persisted value. That is
        /// the case when the field belongs to this table, under the same saved or new test, and its
        /// read right is granted. The switch has no default, so an unknown name falls through to
        /// false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "textid":
                        return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    case "ownerid":
                        return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read);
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
                    case "text":
                        return _sentries.FieldRight(_tableInfo.Text).CanDo(EFieldRight.Read);
                    case "lcid":
                        return _sentries.FieldRight(_tableInfo.Lcid).CanDo(EFieldRight.Read);
                    case "seqno":
                        return _sentries.FieldRight(_tableInfo.Seqno).CanDo(EFieldRight.Read);
                    case "htmltext":
                        return _sentries.FieldRight(_tableInfo.HtmlText).CanDo(EFieldRight.Read);
                }
            return false;
        }

        /// <summary>
        /// Without an index the row uses the default text table info. With one, it shares the
        /// index's TableInfo, so the columns it touches match those the index restricts on.
        /// </summary>
        protected internal TextRow(TextRowIdxBase idx) : base(idx)
        {
            if (null != idx)
            {
                _tableInfo = idx.TableInfo;
                return;
            }
            _tableInfo = TablesInfo.GetTextTableInfo();
        }

        /// <summary>
        /// Creates instances through ClassFactory instead of new, so callers get whatever the
        /// factory yields for TextRow.
        /// </summary>
        public static TextRow CreateNew()
        {
            return ((TextRow)ClassFactory.Create(typeof(TextRow)));
        }

        /// <summary>
        /// Builds a row from the current reader position using the given table info, for example
        /// one that names aliased columns in a join.
        /// </summary>
        public static TextRow GetFromReader(SoDataReader reader, TextTableInfo tableInfo)
        {
            TextRow textRow = CreateNew();
            // When the key column reads as null, Load is skipped and the blank row from CreateNew
            // is returned, so callers must check IsNew or TextId rather than expect null.
            if (null != reader[tableInfo.TextId])
                textRow.Load(reader, tableInfo);
            return textRow;
        }

        /// <summary>
        /// Runs the search and returns its first matching row through the index base's synchronous
        /// loader.
        /// </summary>
        public static TextRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToTextRow();
        }

        /// <summary>
        /// The attribute from Zomp.SyncMethodGenerator generates a synchronous counterpart of this
        /// async method, so a change made here is carried into that counterpart.
        /// </summary>
        [CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async Task<TextRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            return await query.ToTextRowAsync(cancellationToken);
        }
        /// <summary>
        /// Wraps the key in an IdxTextId, whose restriction is TextId equal to the given value, and
        /// loads through it. The result is a TextRow object in every case, loaded as RowLoadAsync
        /// leaves it.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<TextRow> GetFromIdxTextIdAsync(int textId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            IdxTextId idx = new IdxTextId(textId);
            return await idx.ToTextRowAsync(cancellationToken);
        }

        /// <summary>
        /// Exposes the same _tableInfo object as TextTableInfo below, typed as the base TableInfo
        /// for base-class code.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Typed view of _tableInfo that gives direct access to the text table's column
        /// descriptors.
        /// </summary>
        public TextTableInfo TextTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }


        /// <summary>
        /// Passes this row and the chosen strategy to RowDefaulter, which fills default values.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        /// <summary>
        /// Builds a debug label from the state flags, the current key and the non-empty texts. A
        /// new row with only Text set to "Hi" gives "Text [New] [Dirty] (0) Hi, ". After
        /// SetRowAsNew the key part shows (-1).
        /// </summary>
        public override string ToString()
        {
            var strReturnValue = "Text ";
            if (IsNew)
                strReturnValue = strReturnValue + "[New] ";
            if (IsDirty)
                strReturnValue = strReturnValue + "[Dirty] ";
            strReturnValue = strReturnValue + "(" + TextId.ToString() + ") ";
            // Reads the private fields directly, so unlike the Text and HtmlText getters this
            // skips read rights and shows both texts regardless of the caller's rights.
            if (_currentText != System.String.Empty)
                strReturnValue = strReturnValue + _currentText + ", ";
            if (_currentHtmlText != System.String.Empty)
                strReturnValue = strReturnValue + _currentHtmlText + ", ";
            
            return strReturnValue;
        }

        /// <summary>
        /// Built from the current key, not the persisted one. InnerFieldValuePairs refuses an
        /// update where the two differ.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(System.Convert.ToInt32(_currentTextId));
            }
        }


        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.TextId;
            }
        }

        /// <summary>
        /// Zero is the marker for a row that has never been stored. A row loaded with key 5 is not
        /// new, and it stays not new after edits because edits change only current fields.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedTextId == 0);
            }
        }

        /// <summary>
        /// Sets the persisted key to 0 and the current key to -1, so IsNew becomes true and IsDirty
        /// is true even when no other column differs, since -1 != 0. The other persisted values are
        /// left as they were.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedTextId = 0;
            _currentTextId = -1;
        }

        /// <summary>
        /// Compares all twelve column pairs, so setting a field and then setting it back to its
        /// persisted value makes the row clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentTextId != _persistedTextId ||
                    _currentType != _persistedType ||
                    _currentOwnerId != _persistedOwnerId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    _currentText != _persistedText ||
                    _currentLcid != _persistedLcid ||
                    _currentSeqno != _persistedSeqno ||
                    _currentHtmlText != _persistedHtmlText);
            }
        }

        /// <summary>
        /// Produces the column and parameter map that the save step turns into SQL. It contains
        /// every column for an insert and only the changed columns for an update.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                // For an insert every column is sent, including TextId with whatever current key
                // the row holds, for example -1 after SetRowAsNew. TextType is sent as its short
                // value.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    fieldValuePairs[_tableInfo.Type] = S.Parameter((short)_currentType, true);
                    fieldValuePairs[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fieldValuePairs[_tableInfo.Text] = S.Parameter(_currentText);
                    fieldValuePairs[_tableInfo.Lcid] = S.Parameter(_currentLcid, true);
                    fieldValuePairs[_tableInfo.Seqno] = S.Parameter(_currentSeqno, true);
                    fieldValuePairs[_tableInfo.HtmlText] = S.Parameter(_currentHtmlText);
                }
                else
                {
                    // An update targets the row by key, so a current key that has moved away from
                    // the persisted one stops the update with an exception before any pair is
                    // built.
                    if (_currentTextId != _persistedTextId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Text.TextId) should be the same for an SQL UPDATE command!", true);
                    // Only differing columns are added. A loaded row whose Text went from "a" to
                    // "b" yields exactly one pair, for the Text column, and a clean existing row
                    // yields an empty collection.
                    if (_currentType != _persistedType)
                        fieldValuePairs[_tableInfo.Type] = S.Parameter((short)_currentType, true);
                    if (_currentOwnerId != _persistedOwnerId)
                        fieldValuePairs[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
                    if (_currentRegistered != _persistedRegistered)
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    if (_currentText != _persistedText)
                        fieldValuePairs[_tableInfo.Text] = S.Parameter(_currentText);
                    if (_currentLcid != _persistedLcid)
                        fieldValuePairs[_tableInfo.Lcid] = S.Parameter(_currentLcid, true);
                    if (_currentSeqno != _persistedSeqno)
                        fieldValuePairs[_tableInfo.Seqno] = S.Parameter(_currentSeqno, true);
                    if (_currentHtmlText != _persistedHtmlText)
                        fieldValuePairs[_tableInfo.HtmlText] = S.Parameter(_currentHtmlText);
                }
                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Read-only and not checked against read rights. The key is changed only through
        /// SetPrimaryKey, SetRowAsNew, IdxTextId.UpdateRow or loading.
        /// </summary>
        public virtual int TextId
        {
            get
            {
                
                return _currentTextId;
            }
        }

        /// <summary>
        /// Same pattern as Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, Text and
        /// HtmlText: the getter masks unreadable values and the setter demands a write right before
        /// changing anything.
        /// </summary>
        public virtual TextType Type
        {
            get
            {
                // While IsSaving is true the real value is returned, so the save reads true values
                // even for callers who may not read the field. Otherwise, without a read right,
                // the getter returns the default 0.
                if (!this.IsSaving && !_sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read))
                    return 0;
                
                return _currentType;
            }
            set
            {
                // Assigning an equal value does nothing: no rights demand, no event, no change.
                if (_currentType != value)
                {
                    // The demand comes before the event and the assignment. If it throws, no
                    // handler runs and the current value stays as it was.
                    _sentries.FieldRight(_tableInfo.Type).DemandRight(EFieldRight.Write);
                    _onTypeChange?.Invoke(this, _persistedType, _currentType, value);
                    _currentType = value;
                }
            }
        }

        /// <summary>
        /// No read or write rights are checked on this column. Only the change test and the event
        /// apply.
        /// </summary>
        public virtual int OwnerId
        {
            get
            {
                
                return _currentOwnerId;
            }
            set
            {
                
                    if (_currentOwnerId != value)
                {
                    _onOwnerIdChange?.Invoke(this, _persistedOwnerId, _currentOwnerId, value);
                    _currentOwnerId = value;
                }
            }
        }

        /// <summary>
        /// Masked to DateTime.MinValue when it may not be read, which is also the initial value of
        /// its backing fields.
        /// </summary>
        public virtual System.DateTime Registered
        {
            get
            {
                if (!this.IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                    return System.DateTime.MinValue;
                
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    _onRegisteredChange?.Invoke(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Same masking and write rule as Type, returning 0 when it may not be read.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                if (!this.IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                    return 0;
                
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    _onRegisteredAssociateIdChange?.Invoke(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Same rule as Registered, masked to DateTime.MinValue when it may not be read.
        /// </summary>
        public virtual System.DateTime Updated
        {
            get
            {
                if (!this.IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                    return System.DateTime.MinValue;
                
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    _onUpdatedChange?.Invoke(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Same masking and write rule as Type, returning 0 when it may not be read.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                if (!this.IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                    return 0;
                
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    _onUpdatedAssociateIdChange?.Invoke(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Like OwnerId, this is not checked against read or write rights.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                
                return _currentUpdatedCount;
            }
            set
            {
                
                    if (_currentUpdatedCount != value)
                {
                    _onUpdatedCountChange?.Invoke(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Masked to an empty string, not null, when it may not be read. The != test is a string
        /// value comparison, so assigning equal text raises no event.
        /// </summary>
        public virtual string Text
        {
            get
            {
                if (!this.IsSaving && !_sentries.FieldRight(_tableInfo.Text).CanDo(EFieldRight.Read))
                    return System.String.Empty;
                
                return _currentText;
            }
            set
            {
                if (_currentText != value)
                {
                    _sentries.FieldRight(_tableInfo.Text).DemandRight(EFieldRight.Write);
                    _onTextChange?.Invoke(this, _persistedText, _currentText, value);
                    _currentText = value;
                }
            }
        }

        /// <summary>
        /// Not checked against read or write rights. Only the change test and the event apply.
        /// </summary>
        public virtual short Lcid
        {
            get
            {
                
                return _currentLcid;
            }
            set
            {
                
                    if (_currentLcid != value)
                {
                    _onLcidChange?.Invoke(this, _persistedLcid, _currentLcid, value);
                    _currentLcid = value;
                }
            }
        }

        /// <summary>
        /// Not checked against read or write rights. Only the change test and the event apply.
        /// </summary>
        public virtual short Seqno
        {
            get
            {
                
                return _currentSeqno;
            }
            set
            {
                
                    if (_currentSeqno != value)
                {
                    _onSeqnoChange?.Invoke(this, _persistedSeqno, _currentSeqno, value);
                    _currentSeqno = value;
                }
            }
        }

        /// <summary>
        /// Same rule as Text: an empty string when it may not be read, and a write right is
        /// demanded on change.
        /// </summary>
        public virtual string HtmlText
        {
            get
            {
                if (!this.IsSaving && !_sentries.FieldRight(_tableInfo.HtmlText).CanDo(EFieldRight.Read))
                    return System.String.Empty;
                
                return _currentHtmlText;
            }
            set
            {
                if (_currentHtmlText != value)
                {
                    _sentries.FieldRight(_tableInfo.HtmlText).DemandRight(EFieldRight.Write);
                    _onHtmlTextChange?.Invoke(this, _persistedHtmlText, _currentHtmlText, value);
                    _currentHtmlText = value;
                }
            }
        }

        /// <summary>
        /// Each public event only adds or removes handlers on the protected backing delegate, which
        /// subclasses can also raise or inspect directly.
        /// </summary>
        public event OnFieldChange<TextType> OnTypeChange
        {
            add
            {
                this._onTypeChange += value;
            }
            remove
            {
                this._onTypeChange -= value;
            }
        }
        public event OnFieldChange<int> OnOwnerIdChange
        {
            add
            {
                this._onOwnerIdChange += value;
            }
            remove
            {
                this._onOwnerIdChange -= value;
            }
        }
        public event OnFieldChange<System.DateTime> OnRegisteredChange
        {
            add
            {
                this._onRegisteredChange += value;
            }
            remove
            {
                this._onRegisteredChange -= value;
            }
        }
        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add
            {
                this._onRegisteredAssociateIdChange += value;
            }
            remove
            {
                this._onRegisteredAssociateIdChange -= value;
            }
        }
        public event OnFieldChange<System.DateTime> OnUpdatedChange
        {
            add
            {
                this._onUpdatedChange += value;
            }
            remove
            {
                this._onUpdatedChange -= value;
            }
        }
        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add
            {
                this._onUpdatedAssociateIdChange += value;
            }
            remove
            {
                this._onUpdatedAssociateIdChange -= value;
            }
        }
        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add
            {
                this._onUpdatedCountChange += value;
            }
            remove
            {
                this._onUpdatedCountChange -= value;
            }
        }
        public event OnFieldChange<string> OnTextChange
        {
            add
            {
                this._onTextChange += value;
            }
            remove
            {
                this._onTextChange -= value;
            }
        }
        public event OnFieldChange<short> OnLcidChange
        {
            add
            {
                this._onLcidChange += value;
            }
            remove
            {
                this._onLcidChange -= value;
            }
        }
        public event OnFieldChange<short> OnSeqnoChange
        {
            add
            {
                this._onSeqnoChange += value;
            }
            remove
            {
                this._onSeqnoChange -= value;
            }
        }
        public event OnFieldChange<string> OnHtmlTextChange
        {
            add
            {
                this._onHtmlTextChange += value;
            }
            remove
            {
                this._onHtmlTextChange -= value;
            }
        }

        /// <summary>
        /// Throws away all edits by copying every persisted value back to the current fields, after
        /// which IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            
            _currentTextId = _persistedTextId;
            _currentType = _persistedType;
            _currentOwnerId = _persistedOwnerId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentText = _persistedText;
            _currentLcid = _persistedLcid;
            _currentSeqno = _persistedSeqno;
            _currentHtmlText = _persistedHtmlText;
        }

        /// <summary>
        /// Takes the column layout from the given table info before reading, so aliased or joined
        /// readers map correctly. Each value is unboxed to the exact field type.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (TextTableInfo)tableInfo;
            _persistedTextId = (int)reader[_tableInfo.TextId];
            // The column is unboxed as a short and then converted to the enum, which matches the
            // short value InnerFieldValuePairs writes for it.
            _persistedType = (TextType)(short)reader[_tableInfo.Type];
            _persistedOwnerId = (int)reader[_tableInfo.OwnerId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedText = (string)reader[_tableInfo.Text];
            _persistedLcid = (short)reader[_tableInfo.Lcid];
            _persistedSeqno = (short)reader[_tableInfo.Seqno];
            _persistedHtmlText = (string)reader[_tableInfo.HtmlText];
            // Copying into the current fields last makes a freshly loaded row clean, not dirty.
            Reset();
        }

        /// <summary>
        /// Changes only the current key. The persisted key catches up in OnSavedAsync, so IsNew
        /// stays true until a save succeeds.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentTextId = primaryKey;
        }

        /// <summary>
        /// Adds nothing of its own. It passes straight to the base save step.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones. The
        /// row then reads as clean, and as not new as long as its key is not zero. On failure, or
        /// for other SQL types, the edits stay pending.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
                {
                    _persistedTextId = _currentTextId;
                    _persistedType = _currentType;
                    _persistedOwnerId = _currentOwnerId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedText = _currentText;
                    _persistedLcid = _currentLcid;
                    _persistedSeqno = _currentSeqno;
                    _persistedHtmlText = _currentHtmlText;
                }
            }

            // Called after the copy, so base-class handling sees the row already in its saved
            // state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by ref, so the validator can replace a value in place as
        /// well as check it against its column descriptor.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentOwnerId, _tableInfo.OwnerId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentText, _tableInfo.Text);
            rowValidator.ValidateField(ref _currentLcid, _tableInfo.Lcid);
            rowValidator.ValidateField(ref _currentSeqno, _tableInfo.Seqno);
            rowValidator.ValidateField(ref _currentHtmlText, _tableInfo.HtmlText);
        }

        /// <summary>
        /// Base for the ways of finding text rows. Subclasses supply the restriction, and this
        /// class turns it into a loaded TextRow or TextRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TextRowIdxBase : IdxBase<TextTableInfo>
        {
            /// <summary>
            /// These conversions load data from the database synchronously, so a plain assignment
            /// of an index to a TextRow or TextRows variable runs a query.
            /// </summary>
            public static implicit operator TextRow(TextRowIdxBase pThis)
            {
                return pThis.ToTextRow();
            }

            public static implicit operator TextRows(TextRowIdxBase pThis)
            {
                return pThis.ToTextRows();
            }

            /// <summary>
            /// Every index starts from the default text table info, whose columns the restrictions
            /// below are built on.
            /// </summary>
            protected TextRowIdxBase() : base(TablesInfo.GetTextTableInfo())
            {
            }

            /// <summary>
            /// Returns the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TextTableInfo TextTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Overload with no handler. It forwards null as the load handler.
            /// </summary>
            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TextRow> ToTextRowAsync(System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
            {
                return await ToTextRowAsync(null, cancellationToken);
            }
            /// <summary>
            /// Creates the row through ClassFactory, passing this index along, and then has the row
            /// load itself asynchronously with the optional handler.
            /// </summary>
            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TextRow> ToTextRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
            {
                TextRow row = (TextRow)ClassFactory.Create(typeof(TextRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            /// <summary>
            /// Overload with no handler factory. It forwards null.
            /// </summary>
            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TextRows> ToTextRowsAsync(System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
            {
                return await ToTextRowsAsync(null, cancellationToken);
            }
            /// <summary>
            /// Builds a TextRows collection over this index and fills it asynchronously, with the
            /// optional per-row handler factory.
            /// </summary>
            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TextRows> ToTextRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
            {
                TextRows rows = new TextRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous form with no handler. It forwards null.
            /// </summary>
            public TextRow ToTextRow()
            {
                return ToTextRow(null);
            }

            /// <summary>
            /// Synchronous twin of the handler overload of ToTextRowAsync: the same factory
            /// creation, then a blocking RowLoad.
            /// </summary>
            public TextRow ToTextRow(ITableRowLoadHandler handler)
            {
                TextRow row = (TextRow)ClassFactory.Create(typeof(TextRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Synchronous form with no handler factory. It forwards null.
            /// </summary>
            public TextRows ToTextRows()
            {
                return ToTextRows(null);
            }

            /// <summary>
            /// Synchronous twin of the factory overload of ToTextRowsAsync.
            /// </summary>
            public TextRows ToTextRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                TextRows rows = new TextRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Intermediate abstract layer that the concrete indexes CustomSearch and IdxTextId derive
        /// from.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TextRowIdx : TextRowIdxBase
        {
            protected TextRowIdx()
            {
            }
        }

        /// <summary>
        /// Free-form search whose restriction and sort order are built up by the caller before
        /// loading.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TextRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Starts with an empty order object and no restriction.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves loaded rows as they are, unlike IdxTextId, which writes its key into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Null until a restriction is set or combined in.
            /// </summary>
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

            /// <summary>
            /// Getter only. Callers change sorting by adding to the returned object, not by
            /// replacing it.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call just stores the argument; later calls wrap the existing restriction.
            /// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives ((a Or b) And c), so
            /// the grouping follows call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same accumulation as RestrictionAnd but joined with Or, again taking the argument as
            /// is when nothing is set yet.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>
        /// Index that selects the one text row whose TextId equals the given key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTextId : TextRowIdx
        {
            private int _textId;

            public IdxTextId(int textId)
            {
                _textId = textId;
            }

            /// <summary>
            /// Writes the searched key into the row's current TextId, which drives ToString, the
            /// primary key parameter and IsDirty for that row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TextRow row = (TextRow)baseRow;
                row._currentTextId = _textId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Builds the restriction from the stored key on each read of this property.
                    return TableInfo.TextId.Equal(S.Parameter(_textId));
                }
            }
        }
    }
}
