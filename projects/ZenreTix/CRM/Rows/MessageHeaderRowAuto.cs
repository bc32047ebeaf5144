/*
 * Holds one MessageHeader table row as two parallel field sets: values last read from or written
 * to the database, and values being edited. Loading fills the persisted set and Reset copies it to
 * the current set. Property setters touch only the current set. IsDirty and InnerFieldValuePairs
 * compare both sets to decide what to write, and a successful insert or update copies current back
 * into persisted. A zero persisted key marks the row as new. Name-based access maps normalized
 * field names onto these fields, and persisted reads are masked by read rights.
 */
using System;

using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging;

namespace ZenreTix.CRM.Rows
{
    public partial class MessageHeaderRow : TableRowBase
    {
        //
        // Private member variables
        //
        private MessageHeaderTableInfo _tableInfo;

        /// <summary>
        /// Snapshot of the database values; a persisted key of 0 is what makes IsNew true.
        /// MessageId starts at -1 in both sets, so a fresh row does not look dirty.
        /// </summary>
        protected int      _persistedMessageHeaderId;
        protected int      _persistedMessageId    = -1;
        protected short    _persistedType;
        protected string   _persistedName         = string.Empty;
        protected string   _persistedHeaderValue  = string.Empty;
        protected short    _persistedStdItem;
        protected short    _persistedStdItemCol   ;

        /// <summary>
        /// Editable values exposed by the properties, compared field by field with the persisted
        /// set by IsDirty and InnerFieldValuePairs.
        /// </summary>
        protected int      _currentMessageHeaderId;
        protected int      _currentMessageId    = -1;
        protected short    _currentType;
        protected string   _currentName         = string.Empty;
        protected string   _currentHeaderValue  = string.Empty;
        protected short    _currentStdItem;
        protected short    _currentStdItemCol   ;


        /// <summary>
        /// Names are matched after lowercasing and removing underscores, so Message_Header_Id and
        /// MESSAGEHEADERID reach the same case. The names id and value are aliases for
        /// MessageHeaderId and HeaderValue, and unknown names throw ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":                return MessageHeaderId;
                    case "messageheaderid":   return MessageHeaderId;
                    case "messageid":      return MessageId;
                    case "type":      return Type;
                    case "name":      return Name;
                    case "value":     return HeaderValue;
                    case "headervalue":   return HeaderValue;
                    case "stditem":      return StdItem;
                    case "stditemcol": return StdItemCol;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key can't be set by name under either alias; it only changes through
                    // SetPrimaryKey, SetRowAsNew, a load or Reset.
                    case "id":                throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "messageheaderid":   throw new SoException("It is not possible assign a value to the primary key.", true);
                    // These casts unbox directly, so the value must already have the field's exact
                    // type: a boxed int passed for Type throws InvalidCastException instead of
                    // being converted.
                    case "messageid":      MessageId = (int)value; break;
                    case "type":      Type = (short)value; break;
                    case "name":      Name = (string)value; break;
                    case "value":     HeaderValue = (string)value; break;
                    case "headervalue":   HeaderValue = (string)value; break;
                    case "stditem":      StdItem = (short)value; break;
                    case "stditemcol": StdItemCol = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>For background only. Sets the value of a named field.</summary>
        /// <param name="fieldName">The name of the field you wish to change. It must match a property name.</param>
        /// <param name="value">The new value of the specified field. The value must match the type of the specified field.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same name mapping as the indexer setter, including the rejection of the key and the
            // exact-type casts.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                    case "id":                throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "messageheaderid":   throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "messageid":      this.MessageId = (int)value; break;
                    case "type":      this.Type = (short)value; break;
                    case "name":      this.Name = (string)value; break;
                    case "value":     this.HeaderValue = (string)value; break;
                    case "headervalue":   this.HeaderValue = (string)value; break;
                    case "stditem":      this.StdItem = (short)value; break;
                    case "stditemcol": this.StdItemCol = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        /// <summary>Returns the persisted value of a field in the row.</summary>
        /// <param name="field">A field info object with any table info object.</param>
        /// <returns>The persisted value, if the <paramref name="field"/> belongs to the
        /// same table as the row. Otherwise null.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The method only answers for a field of this table. For a stored row, the field must
            // belong to this very table info object. For a new row, any table info for the same
            // table is accepted. Any other field yields null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.MessageHeaderId).CanDo(EFieldRight.Read) ? _persistedMessageHeaderId : default;
                    case "messageid":
                        return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read) ? _persistedMessageId : -1;
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default;
                    case "name":
                        if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                        {
                            return string.Empty;
                        }
                        return _persistedName;
                    case "value":
                        if (!_sentries.FieldRight(_tableInfo.HeaderValue).CanDo(EFieldRight.Read))
                        {
                            return string.Empty;
                        }
                        return _persistedHeaderValue;
                    case "stditem":
                        return _sentries.FieldRight(_tableInfo.StdItem).CanDo(EFieldRight.Read) ? _persistedStdItem : default;
                    case "stditemcol":
                        return _sentries.FieldRight(_tableInfo.StdItemCol).CanDo(EFieldRight.Read) ? _persistedStdItemCol : default;
                    // A field of this table whose normalized name matches none of the cases throws
                    // rather than returning null.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }
        
        /// <summary>Returns true if the persisted field value is known, otherwise false.</summary>
        /// <param name="field">The field info to check. The field info must belong to the current table or a table
        /// which is equivalent to the current table.</param>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table check as GetPersistedFieldValue, so a field from another table
            // yields false.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Known here means readable: the answer is the read right on the field, not
                    // whether a value was ever loaded.
                    case "id":                return _sentries.FieldRight(_tableInfo.MessageHeaderId).CanDo(EFieldRight.Read);
                    case "messageid":      return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);
                    case "type":      return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    case "name":      return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "value":     return _sentries.FieldRight(_tableInfo.HeaderValue).CanDo(EFieldRight.Read);
                    case "stditem":      return _sentries.FieldRight(_tableInfo.StdItem).CanDo(EFieldRight.Read);
                    case "stditemcol": return _sentries.FieldRight(_tableInfo.StdItemCol).CanDo(EFieldRight.Read);
                }
            }

            // Names with no matching case fall through to false instead of throwing.
            return false;
        }
        #region Constructors

        /// <summary>
        /// With no index, the row falls back to the shared message header table info from
        /// TablesInfo.
        /// </summary>
        protected internal MessageHeaderRow(MessageHeaderRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetMessageHeaderTableInfo();
        }

        #endregion constructors
        #region New and Load

        public static MessageHeaderRow CreateNew()
        {
            // No index is passed here, unlike the index-based loaders.
            return ((MessageHeaderRow)ClassFactory.Create(typeof(MessageHeaderRow)));
        }

        
        public static MessageHeaderRow GetFromReader(SoDataReader reader, MessageHeaderTableInfo tableInfo)
        {
            MessageHeaderRow row = CreateNew();
            // When the key column reads null the row is returned unloaded, so it stays new with
            // its initial values.
            if (reader[tableInfo.MessageHeaderId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        #endregion new and load
        #region Properties
        /// <summary>For background use only.</summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        /// <summary>The table info object for the table that this row represents. The class is defined in the Table library. </summary>
        public MessageHeaderTableInfo MessageHeaderTableInfo
        {
            get { return _tableInfo; }
        }
        
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        /// <summary>Get a debugger friendly one line text representing of the row.
        /// It will show the type of row, the key of row and some of the data fields.</summary>
        public override string ToString()
        {
            // Example: a new row whose Name was set to Subject, with HeaderValue left empty, gives
            // MessageHeader [New] [Dirty] (0) Subject, where the Name change alone makes it dirty.
            string ret = "MessageHeader ";
            if (IsNew)
                ret += "[New] ";
            if (IsDirty)
                ret += "[Dirty] ";

            ret += "(" + this.MessageHeaderId.ToString() + ") ";
            if (_currentName != string.Empty)
                ret += _currentName + ", ";
            if (_currentHeaderValue != string.Empty)
                ret += _currentHeaderValue + ", ";
            return ret;
        }

        /// <summary>Returns the value of the primary key as a SQL constant.</summary>
        /// <returns>A SQL constant representing the value of the primary key.</returns>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The current key is used, not the persisted one, so a key set through
                // SetPrimaryKey is what identifies the row.
                return S.Parameter(Convert.ToInt32(_currentMessageHeaderId));
            }
        }
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.MessageHeaderId;
            }
        }
        /// <summary>Returns true if the row was added or created and has not been persisted yet.</summary>
        public override bool IsNew
        {
            get
            {
                // After SetRowAsNew the current key is -1 while this stays 0, so the row is both
                // new and dirty.
                return _persistedMessageHeaderId == 0;
            }
        }
        /// <summary>When the row is new and was created with ROWNEW(.,.,.)
        /// this will force the row to become IsNew==true again
        /// instead of a ROWADDNEW.</summary>
        public override void SetRowAsNew()
        {
            // The -1 current key differs from the 0 persisted key, so IsDirty becomes true and an
            // insert sends -1 as MessageHeaderId.
            _persistedMessageHeaderId = 0;
            _currentMessageHeaderId = -1;
        }
        /// <summary>Returns true if any of the field values have changed.</summary>
        public override bool IsDirty
        {
            get
            {
                // A freshly created row is not dirty: both keys start at 0, both MessageId fields
                // at -1 and both strings empty. Changing any field makes the row dirty, and
                // setting the field back makes it clean again, because the comparison is by value.
                return
                _currentMessageHeaderId != this._persistedMessageHeaderId ||
                _currentMessageId != this._persistedMessageId ||
                _currentType != this._persistedType ||
                _currentName != this._persistedName ||
                _currentHeaderValue != this._persistedHeaderValue ||
                _currentStdItem != this._persistedStdItem ||
                _currentStdItemCol != this._persistedStdItemCol;
            }
        }
        /// <summary>Returns a collection of all the changed fields.</summary>
        /// <remarks>This is a helper routine used by the internal save algorithm.</remarks>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // For an insert all seven columns are sent, the key included; for an update only
                // the columns whose current value differs from the persisted one are sent.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.MessageHeaderId] = S.Parameter(_currentMessageHeaderId);
                    fieldValuePairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
                    fieldValuePairs[_tableInfo.Type] = S.Parameter(_currentType, true);
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    fieldValuePairs[_tableInfo.HeaderValue] = S.Parameter(_currentHeaderValue);
                    fieldValuePairs[_tableInfo.StdItem] = S.Parameter(_currentStdItem, true);
                    fieldValuePairs[_tableInfo.StdItemCol] = S.Parameter(_currentStdItemCol, true);
                }
                else
                {
                    // An update must not alter the key, so a current key that differs from the
                    // persisted one throws before any pair is built.
                    if (_currentMessageHeaderId != this._persistedMessageHeaderId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. MessageHeader.MessageHeaderId) should be the same for an SQL UPDATE command!", true);
                    // Example: a loaded row whose Name changed from A to B, with nothing else
                    // touched, yields a single pair, Name = B.
                    if (_currentMessageId != this._persistedMessageId)
                        fieldValuePairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
                    if (_currentType != this._persistedType)
                        fieldValuePairs[_tableInfo.Type] = S.Parameter(_currentType, true);
                    if (_currentName != this._persistedName)
                        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentHeaderValue != this._persistedHeaderValue)
                        fieldValuePairs[_tableInfo.HeaderValue] = S.Parameter(_currentHeaderValue);
                    if (_currentStdItem != this._persistedStdItem)
                        fieldValuePairs[_tableInfo.StdItem] = S.Parameter(_currentStdItem, true);
                    if (_currentStdItemCol != this._persistedStdItemCol)
                        fieldValuePairs[_tableInfo.StdItemCol] = S.Parameter(_currentStdItemCol, true);
                }

                return fieldValuePairs;
            }
        }
        #endregion properties
        #region Properties: fields

        /// <summary>
        /// Read-only: the key changes only through SetPrimaryKey, SetRowAsNew, a load or Reset.
        /// </summary>
        public virtual int MessageHeaderId
        {
            get { return _currentMessageHeaderId; }
        }
        public virtual int MessageId
        {
            get { return _currentMessageId; }
            set
            {
                // Assigning the same value does nothing; a different value changes only the
                // current field, leaving the persisted one for the dirty checks.
                if (_currentMessageId != value)
                    _currentMessageId = value;
            }
        }
        public virtual short Type
        {
            get { return _currentType; }
            set
            {
                if (_currentType != value)
                    _currentType = value;
            }
        }
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                if (_currentName != value)
                    _currentName = value;
            }
        }
        public virtual string HeaderValue
        {
            get { return _currentHeaderValue; }
            set
            {
                if (_currentHeaderValue != value)
                    _currentHeaderValue = value;
            }
        }
        public virtual short StdItem
        {
            get { return _currentStdItem; }
            set
            {
                if (_currentStdItem != value)
                    _currentStdItem = value;
            }
        }
        public virtual short StdItemCol
        {
            get { return _currentStdItemCol; }
            set
            {
                if (_currentStdItemCol != value)
                    _currentStdItemCol = value;
            }
        }
        #endregion Properties: Fields
        #region Field related methods
        
        /// <summary>The underlying persisted storage and current values are the same.</summary>
        protected override void Reset()
        {
            // Discards unsaved edits by copying every persisted value over the current one;
            // afterwards IsDirty is false.
            _currentMessageHeaderId = _persistedMessageHeaderId;
            _currentMessageId = _persistedMessageId;
            _currentType = _persistedType;
            _currentName = _persistedName;
            _currentHeaderValue = _persistedHeaderValue;
            _currentStdItem = _persistedStdItem;
            _currentStdItemCol = _persistedStdItemCol;
        }

        #endregion field related methods
        #region Load, Save, Delete

        /// <summary>For background use only. This is part of the implementation of Load().</summary>
        /// <param name="reader">An open data reader where the cusor is at a valid row.</param>
        /// <param name="tableInfo">A table info object have been initialized to the row in the reader.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one chosen in the constructor, and the cast
            // throws if it is not a MessageHeaderTableInfo.
            _tableInfo = (MessageHeaderTableInfo )tableInfo;

            // Direct unboxing casts: each column must come back as exactly int, short or string,
            // matching the field it fills.
            _persistedMessageHeaderId = (int)reader[_tableInfo.MessageHeaderId];
            _persistedMessageId = (int)reader[_tableInfo.MessageId];
            _persistedType = (short)reader[_tableInfo.Type];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedHeaderValue = (string)reader[_tableInfo.HeaderValue];
            _persistedStdItem = (short)reader[_tableInfo.StdItem];
            _persistedStdItemCol = (short)reader[_tableInfo.StdItemCol];
            // Reset must run last, so the current values match the just-loaded ones and the row
            // starts out clean.
            Reset();
        }


        /// <summary>Internal only! It will change primary key without any validation.</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes; IsNew stays as it was until a successful save copies
            // the key into the persisted set.
            _currentMessageHeaderId = primaryKey;
        }
        
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            
            await base.OnSaveAsync(batchSave);

        }
        /// <summary>For background use only. This is part of the implementation of Save().</summary>
        /// <param name="bSucceeded">True if the save succeeded, false if not.</param>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded) 
        {
            // Persisted values are refreshed only after a successful insert or update, and before
            // the base handler runs, so IsNew and IsDirty already reflect the saved state there. A
            // failed save keeps the old persisted values, so the row stays dirty.
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    this._persistedMessageHeaderId = this._currentMessageHeaderId;
                    this._persistedMessageId = this._currentMessageId;
                    this._persistedType = this._currentType;
                    this._persistedName = this._currentName;
                    this._persistedHeaderValue = this._currentHeaderValue;
                    this._persistedStdItem = this._currentStdItem;
                    this._persistedStdItemCol = this._currentStdItemCol;
                }
             }
            await base.OnSavedAsync(bSucceeded);
        }



        #endregion Load, Save, Delete
        #region Validate

        /// <summary>Validates the non-null fields, foreign keys, check constraints and unique columns.</summary>
        /// <param name="rowValidator">A validator helper object.</param>
        /// <seealso cref="RowValidator"/>
        /// <seealso cref="ITableRowSave.Validate"/>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator can both check and replace each
            // current value; a replaced value makes the row dirty if it differs from the persisted
            // one.
            rowValidator.ValidateField(ref _currentMessageHeaderId, this._tableInfo.MessageHeaderId);
            rowValidator.ValidateField(ref _currentMessageId, this._tableInfo.MessageId);
            rowValidator.ValidateField(ref _currentType, this._tableInfo.Type);
            rowValidator.ValidateField(ref _currentName, this._tableInfo.Name);
            rowValidator.ValidateField(ref _currentHeaderValue, this._tableInfo.HeaderValue);
            rowValidator.ValidateField(ref _currentStdItem, this._tableInfo.StdItem);
            rowValidator.ValidateField(ref _currentStdItemCol, this._tableInfo.StdItemCol);

        }


        #endregion Validate
    }
    /// <summary>
    /// Plain field-per-column carrier for a message header, with the same initial values as a fresh
    /// row: MessageId -1 and empty strings.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MessageHeaderRecordData
    {
        public int MessageHeaderId;
        public short Type;
        public short StdItem;
        public short StdItemCol;
        public int MessageId = -1;
        public string Name = string.Empty;
        public string HeaderValue = string.Empty;
    
    }
}
