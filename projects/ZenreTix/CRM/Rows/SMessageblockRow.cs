/*
 * Represents one SMessageblock table row and keeps two copies of each column: persisted values, as
 * last read or saved, and current values, which callers edit. OnLoad fills the persisted set from
 * a reader and then calls Reset to copy it into the current set. IsDirty compares the two sets,
 * and InnerFieldValuePairs turns them into parameters: every column for an insert, or only changed
 * columns for an update. After a successful insert or update, OnSavedAsync copies the current set
 * back into the persisted set. IsNew depends only on whether the persisted primary key is zero.
 * Rows are fetched through index objects, either a primary-key lookup or a custom search, which
 * create the row and load it.
 */
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Threading.Tasks;
using System.Threading;
namespace ZenreTix.CRM.Rows
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class SMessageblockRow : TableRowBase
    {
#region Primary Key, constructors, initalization logic
        /// <summary>
        /// Table metadata that resolves every column's FieldInfo. The constructor sets it, and
        /// OnLoad replaces it with the table info that the reader was loaded with.
        /// </summary>
        SMessageblockTableInfo                      _tableInfo;
        /// <summary>
        /// Primary key as last read or saved. A value of zero means the row has not been stored,
        /// which is what IsNew tests.
        /// </summary>
        protected int                               _persistedSMessageblockId;
        protected int                               _persistedAssociateId;
        protected int                               _persistedRegisteredAssociateId;
        protected int                               _persistedUpdatedAssociateId;
        protected short                             _persistedUpdatedCount;
        /// <summary>
        /// Primary key as callers see it. SetRowAsNew puts -1 here, while SetPrimaryKey and the
        /// primary-key index's UpdateRow write other values. For a stored row, building update
        /// pairs throws unless this equals the persisted key.
        /// </summary>
        protected int                               _currentSMessageblockId;
        protected int                               _currentAssociateId;
        protected int                               _currentRegisteredAssociateId;
        protected int                               _currentUpdatedAssociateId;
        protected short                             _currentUpdatedCount;

        /// <summary>
        /// Gives access to columns by name and returns current values, not persisted ones. Each
        /// value is boxed in its column's type; for example, UpdatedCount comes back as a boxed
        /// short.
        /// </summary>
        public override object this[string fieldName]
        {
        get
        {
            // The name is lower-cased and stripped of underscores before matching. For example,
            // "SMessageblock_Id" becomes "smessageblockid" and selects the primary key. An
            // unmatched name throws ArgumentException.
            switch (fieldName.ToLowerInvariant().Replace("_",""))
            {
            case "smessageblockid" : return SMessageblockId;
            case "block" : return Block;
            case "associateid" : return AssociateId;
            case "registered" : return Registered;
            case "registeredassociateid" : return RegisteredAssociateId;
            case "updated" : return Updated;
            case "updatedassociateid" : return UpdatedAssociateId;
            case "updatedcount" : return UpdatedCount;
            default : throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_",""))
            {
            // The primary key cannot be assigned by name. Only loading, SetPrimaryKey and
            // SetRowAsNew change it.
            case "smessageblockid" : throw new SoException("It is not possible assign a value to the primary key.", true);
            // The value is cast straight to the property type. A boxed long for AssociateId throws
            // InvalidCastException, and null for any int, short or DateTime column throws when
            // unboxed.
            case "block": Block = (string)value; break;
            case "associateid": AssociateId = (int)value; break;
            case "registered": Registered = (DateTime)value; break;
            case "registeredassociateid": RegisteredAssociateId = (int)value; break;
            case "updated": Updated = (DateTime)value; break;
            case "updatedassociateid": UpdatedAssociateId = (int)value; break;
            case "updatedcount": UpdatedCount = (short)value; break;
            default : throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Parameters are validated in public methods")]
        protected override void InternalSetValue(string fieldName , object value)
        {
            // Matches names and casts values the same way as the indexer setter, including the
            // refusal to set the primary key.
            switch (fieldName.ToLowerInvariant().Replace("_",""))
            {
            case "smessageblockid" : throw new SoException("It is not possible assign a value to the primary key.", true);
            case "block": Block = (string)value; break;
            case "associateid": AssociateId = (int)value; break;
            case "registered": Registered = (DateTime)value; break;
            case "registeredassociateid": RegisteredAssociateId = (int)value; break;
            case "updated": Updated = (DateTime)value; break;
            case "updatedassociateid": UpdatedAssociateId = (int)value; break;
            case "updatedcount": UpdatedCount = (short)value; break;
            default : throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Parameters are validated in public methods")]
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The && conditions bind before the ||. A stored row needs the field's parent to be
            // this exact table info object, while a new row only needs IsSameTable to hold. If
            // neither holds, the method returns null instead of throwing.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch(field.Name.ToLowerInvariant().Replace("_",""))
                {
                // Each column's persisted value is returned only when _sentries grants read right
                // on that field. Otherwise the method returns a same-typed empty value: 0,
                // string.Empty, DateTime.MinValue or a short 0. Because of this,
                // IsPersistedFieldValueKnown is the only way to tell a hidden value from a real
                // zero.
                case "smessageblockid": return _sentries.FieldRight(_tableInfo.SMessageblockId).CanDo(EFieldRight.Read) ? (object) _persistedSMessageblockId : 0;
                case "block": return _sentries.FieldRight(_tableInfo.Block).CanDo(EFieldRight.Read) ? (object) _persistedBlock : string.Empty;
                case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? (object) _persistedAssociateId : 0;
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object) _persistedRegistered : DateTime.MinValue;
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedRegisteredAssociateId : 0;
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object) _persistedUpdated : DateTime.MinValue;
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedAssociateId : 0;
                // The fallback is cast to short so the boxed type matches that of a readable
                // UpdatedCount.
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedCount : (short)0;
                default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Parameters are validated in public methods")]
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table check as GetPersistedFieldValue. The result is the read right
            // alone, so a hidden field reports false.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // Unlike GetPersistedFieldValue, this switch has no default case, so an unknown
                // field name falls through to false instead of throwing.
                switch(field.Name.ToLowerInvariant().Replace("_",""))
                {
                case "smessageblockid": return _sentries.FieldRight(_tableInfo.SMessageblockId).CanDo(EFieldRight.Read);
                case "block": return _sentries.FieldRight(_tableInfo.Block).CanDo(EFieldRight.Read);
                case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
#endregion
#region Nullable reference fields
        /// <summary>
        /// The string and date columns start as string.Empty and DateTime.MinValue on both sides,
        /// so a freshly created row does not differ on these columns.
        /// </summary>
        protected string _persistedBlock = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected string _currentBlock = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
#endregion

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Parameters are validated in public methods")]
        protected internal SMessageblockRow(SMessageblockRowIdxBase? idx) : base(idx)
        {
            // When the row is built from an index, it takes that index's table info, so the row
            // and its query share one metadata object. Without an index, it uses the table info
            // from TablesInfo.
            if (idx is not null)
            {
                _tableInfo = idx.TableInfo;
                return;
            }
            _tableInfo = TablesInfo.GetSMessageblockTableInfo();
        }

        public static new SMessageblockRow CreateNew()
        {
            // The instance comes from ClassFactory with no constructor arguments, not from a
            // direct new.
            return (SMessageblockRow)ClassFactory.Create(typeof(SMessageblockRow));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Parameters are validated in public methods")]
        public static SMessageblockRow GetFromReader(SoDataReader reader, SMessageblockTableInfo tableInfo)
        {
            var row = CreateNew();
            // The row is loaded only when the reader's primary-key column is not null. Otherwise
            // the row is returned unloaded, so its persisted key stays zero and IsNew is true.
            if (reader[tableInfo.SMessageblockId] is not null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// restriction should set the primary key or return a collection
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SMessageblockRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search's restriction should single out one row. The index creates the row and
            // loads it through RowLoadAsync.
            return await query.ToSMessageblockRowAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets a SMessageblockRow from (Int32 SMessageblockId)
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SMessageblockRow> GetFromIdxSMessageblockIdAsync(int sMessageblockId, CancellationToken cancellationToken = default)
        {
            // The index's restriction is SMessageblockId equal to a parameter holding the given
            // id. Its UpdateRow also writes that id into the row's current key.
            var query = new IdxSMessageblockId(sMessageblockId);
            return await query.ToSMessageblockRowAsync(cancellationToken).ConfigureAwait(false);
        }

        public override TableInfo TableInfo { get { return _tableInfo; } }

        public SMessageblockTableInfo SMessageblockTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Defaulter for this table - setting default values for new rows. Typically user-defined fields or edit menu fields.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Default values come entirely from RowDefaulter, using the strategy passed in.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
        }

        public override string ToString()
        {
            // For example, a stored, unchanged row with id 5 and Block "Hi" gives "SMessageblock
            // (5) Hi, ". A row after SetRowAsNew gives "SMessageblock [New] [Dirty] (-1) "
            // followed by any non-empty Block.
            string stringRepresentation = "SMessageblock ";
            if (IsNew) stringRepresentation += "[New] ";
            if (IsDirty) stringRepresentation += "[Dirty] ";
            stringRepresentation += "(" + SMessageblockId.ToString() + ") ";
            if (_currentBlock != string.Empty) stringRepresentation += _currentBlock + ", ";
            return stringRepresentation;
        }

        /// <summary>
        /// The current key is sent, not the persisted one. Convert.ToInt32 leaves an int unchanged.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentSMessageblockId)); } }

        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.SMessageblockId; } }

        /// <summary>
        /// A row counts as new only while its persisted key is zero. Editing other columns or the
        /// current key does not change this.
        /// </summary>
        public override bool IsNew { get { return _persistedSMessageblockId == default(int); } }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Parameters are validated in public methods")]
        public override void SetRowAsNew()
        {
            // Zeroing the persisted key makes IsNew true, so the next save gets every column as
            // insert pairs.
            _persistedSMessageblockId = default(int);
            // Because -1 differs from the persisted 0, IsDirty also becomes true.
            _currentSMessageblockId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // The row is dirty when any current value differs from its persisted counterpart.
                // Strings are compared by value with !=. The trailing false does not change the
                // result.
                return _currentSMessageblockId != _persistedSMessageblockId ||
                    _currentBlock != _persistedBlock ||
                    _currentAssociateId != _persistedAssociateId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    false;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var     _fieldValuePairs = new ArgumentParameterCollection();
                // A new row sends every column, including the current primary key, whether or not
                // it changed.
                if (IsNew)
                {
                    _fieldValuePairs[_tableInfo.SMessageblockId] = S.Parameter(_currentSMessageblockId);
                    _fieldValuePairs[_tableInfo.Block] = S.Parameter(_currentBlock);
                    _fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    _fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    _fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    _fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    _fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    _fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // For a stored row, a changed current key throws SoIllegalOperationException
                    // before any pair is built.
                    if (_currentSMessageblockId != _persistedSMessageblockId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SMessageblock.SMessageblockId) should be the same for an SQL UPDATE command!", true);

                    // Only changed columns become pairs. For example, editing just Block on a
                    // stored row yields one pair, and an unedited stored row yields an empty
                    // collection.
                    if (_currentBlock != _persistedBlock)
                        _fieldValuePairs[_tableInfo.Block] = S.Parameter(_currentBlock);
                    if (_currentAssociateId != _persistedAssociateId)
                        _fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    if (_currentRegistered != _persistedRegistered)
                        _fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        _fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        _fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        _fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        _fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                // A new collection is built on every read, so changes made to it are not kept by
                // the row.
                return _fieldValuePairs;
            }
        }

#region Field accessors
        /// <summary>
        /// A blockmessage is a message that one user leaves
        /// for another user, usually a coworker.
        /// </summary>
        public virtual int SMessageblockId
        {
            // The key is read-only here. Loading, SetPrimaryKey, SetRowAsNew and the primary-key
            // index's UpdateRow are what change it.
            get { return _currentSMessageblockId; }
        }

        public virtual string Block
        {
            get { return _currentBlock; }
            set
            {
                // Setters only store the value and raise no notification. Dirtiness is worked out
                // later by comparing with the persisted field, so the equality guard does not
                // change the outcome.
                if (_currentBlock != value)
                    _currentBlock = value;
            }
        }

        public virtual int AssociateId
        {
            get { return _currentAssociateId; }
            set
            {
                if (_currentAssociateId != value)
                    _currentAssociateId = value;
            }
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                    _currentRegistered = value;
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value)
                    _currentRegisteredAssociateId = value;
            }
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value)
                    _currentUpdated = value;
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value)
                    _currentUpdatedAssociateId = value;
            }
        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                    _currentUpdatedCount = value;
            }
        }
#endregion

        /// <summary>
        /// Discards edits by copying each persisted value back into its current field. After this,
        /// IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentSMessageblockId = _persistedSMessageblockId;
            _currentBlock = _persistedBlock;
            _currentAssociateId = _persistedAssociateId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Parameters are validated in public methods")]
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast means that loading with another table's info throws InvalidCastException.
            _tableInfo = (SMessageblockTableInfo)tableInfo;
            // Each column is cast directly from the reader, so a null value in an int, short or
            // DateTime column throws.
            _persistedSMessageblockId = (int) reader[_tableInfo.SMessageblockId];
            _persistedBlock = (string) reader[_tableInfo.Block];
            _persistedAssociateId = (int) reader[_tableInfo.AssociateId];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Copying the freshly read values into the current set leaves the loaded row not
            // dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes here. The persisted key follows after a successful
            // save, so IsNew stays true until then.
            _currentSMessageblockId = primaryKey;
        }

        /// <summary>
        /// Called when saving an SMessageblock, before the save transaction. The SaveMode property of the batchSave can be used to determine the type of the save.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Parameters are validated in public methods")]
        protected override async Task OnSaveAsync(BatchSave? batchSave)
        {
            // Adds nothing before the save and defers entirely to the base class.
            await base.OnSaveAsync(batchSave).ConfigureAwait(false);
        }

        /// <summary>
        /// Called when an SMessageblock is saved at the end of the save transaction. The SaveMode property of the batchSave can be used to determine the type of the save.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // A failed save leaves both value sets as they were, so the edits stay pending and
            // IsDirty stays true.
            if (bSucceeded)
            {
                // Only inserts and updates copy the current values into the persisted set. This
                // clears IsDirty, and after an insert with a nonzero key it makes IsNew false.
                // Other SQL types leave both sets untouched.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedSMessageblockId = _currentSMessageblockId;
                    _persistedBlock = _currentBlock;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base class is called whether or not the save succeeded, and only after the
            // persisted values are brought up to date.
            await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Parameters are validated in public methods")]
        public override void Validate(RowValidator rowValidator)
        {
            /* Validation code for primary key */
            rowValidator.ValidateField(ref _currentSMessageblockId, _tableInfo.SMessageblockId);
            /* Validation code for nullabe reference types */
            rowValidator.ValidateField(ref _currentBlock, _tableInfo.Block);
            // Every current field is passed by ref, so the validator can replace its value in
            // place. Fields are checked in column order, starting with the primary key and Block.
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
    }
}
