/*
 * Holds one row of the SPictureFolder table as paired fields: a persisted copy of what was last
 * loaded or saved, and a current copy that callers read and edit. A row comes from CreateNew, from
 * a data reader through GetFromReader and OnLoad, or from an index lookup that binds the row to
 * the index and loads it. Loading fills the persisted fields and then calls Reset to copy them
 * into the current ones. IsDirty and InnerFieldValuePairs compare the two copies to decide what to
 * write. After a successful insert or update, OnSavedAsync copies current into persisted so the
 * row reads as clean again.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Events;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// SPictureFolderRow represents a row in the SPictureFolder table.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class SPictureFolderRow: TableRowBase
    {
        /// <summary>
        /// Column metadata used by every field lookup below. The constructor sets it, and OnLoad
        /// replaces it with the table info the reader was opened with.
        /// </summary>
        SPictureFolderTableInfo _tableInfo;
        #region - SPictureFolderId -
        /// <summary>
        /// A persisted key of 0 is the only thing IsNew tests. A row whose key was never loaded or
        /// saved keeps the int default of 0 and counts as new.
        /// </summary>
        protected int _persistedSPictureFolderId;
        /// <summary>
        /// The current key has no public setter. Only SetPrimaryKey, SetRowAsNew, Reset, OnLoad and
        /// the id index's UpdateRow write it.
        /// </summary>
        protected int _currentSPictureFolderId;
        #endregion
        #region - Name -
        protected string _persistedName = String.Empty;
        protected string _currentName = String.Empty;
        #endregion
        #region - ParentId -
        /// <summary>
        /// These -1 defaults, like the empty strings and DateTime.MinValue below, are the same
        /// values GetPersistedFieldValue returns when reading a column is not allowed.
        /// </summary>
        protected int _persistedParentId = -1;
        protected int _currentParentId = -1;
        #endregion
        #region - Description -
        protected string _persistedDescription = String.Empty;
        protected string _currentDescription = String.Empty;
        #endregion
        #region - FolderType -
        protected short _persistedFolderType = -1;
        protected short _currentFolderType = -1;
        #endregion
        #region - Registered -
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        #endregion
        #region - RegisteredAssociateId -
        protected int _persistedRegisteredAssociateId;
        protected int _currentRegisteredAssociateId;
        #endregion
        #region - Updated -
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        #endregion
        #region - UpdatedAssociateId -
        protected int _persistedUpdatedAssociateId;
        protected int _currentUpdatedAssociateId;
        #endregion
        #region - UpdatedCount -
        protected short _persistedUpdatedCount;
        protected short _currentUpdatedCount;
        #endregion
        /// <summary>
        /// With an index, the row takes that index's table info and passes the index to the base
        /// class, which ToSPictureFolderRowAsync relies on when it calls RowLoadAsync. Without one,
        /// it asks TablesInfo directly.
        /// </summary>
        protected internal SPictureFolderRow(SPictureFolderRow.SPictureFolderRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSPictureFolderTableInfo();
        }

        /// <summary>
        /// The row is built through ClassFactory with no arguments. Its persisted key starts at 0,
        /// so the result is a new row holding every field default.
        /// </summary>
        public static SPictureFolderRow CreateNew()
        {
            return (SPictureFolderRow)ClassFactory.Create(typeof(SPictureFolderRow));
        }

        public static SPictureFolderRow GetFromReader(SoDataReader reader, SPictureFolderTableInfo tableInfo)
        {
            SPictureFolderRow row = SPictureFolderRow.CreateNew();
            // The row is loaded only when the reader gives a non-null key value. Otherwise the
            // caller gets a blank new row, never null.
            if (reader[tableInfo.SPictureFolderId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<SPictureFolderRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Delegates to the search object, which creates a row bound to itself and loads the
            // first match using its restriction and order.
            return await query.ToSPictureFolderRowAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<SPictureFolderRow> GetFromIdxSPictureFolderIdAsync(Int32 sPictureFolderId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The index's UpdateRow writes this id into _currentSPictureFolderId, and its
            // restriction compares the key column with the id as a parameter.
            IdxSPictureFolderId idx = new IdxSPictureFolderId(sPictureFolderId);
            return await idx.ToSPictureFolderRowAsync(cancellationToken);
        }

        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and stripped of underscores, so "Parent_Id", "PARENTID" and
                // "parentId" all reach "parentid". "id" is an alias for the key column.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "spicturefolderid":
                        return this.SPictureFolderId;
                    case "name":
                        return this.Name;
                    case "parentid":
                        return this.ParentId;
                    case "description":
                        return this.Description;
                    case "foldertype":
                        return this.FolderType;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;
                    default:
                        // An unknown name throws instead of returning null, so a misspelt column
                        // fails at once.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "spicturefolderid":
                        // Assigning to the key through the indexer always throws. The key changes
                        // only through the paths noted on _currentSPictureFolderId.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        // These casts unbox directly, so value must be exactly the boxed column
                        // type. For example, a boxed long for "parentid" throws
                        // InvalidCastException rather than converting.
                        this.Name = (String)value;
                        break;
                    case "parentid":
                        this.ParentId = (Int32)value;
                        break;
                    case "description":
                        this.Description = (String)value;
                        break;
                    case "foldertype":
                        this.FolderType = (Int16)value;
                        break;
                    case "registered":
                        this.Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (Int32)value;
                        break;
                    case "updated":
                        this.Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (Int32)value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (Int16)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping and casts as the indexer setter, so a column added to one
        /// switch needs the same case in the other.
        /// </summary>
        protected override void InternalSetValue(String fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "spicturefolderid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    this.Name = (String)value;
                    break;
                case "parentid":
                    this.ParentId = (Int32)value;
                    break;
                case "description":
                    this.Description = (String)value;
                    break;
                case "foldertype":
                    this.FolderType = (Int16)value;
                    break;
                case "registered":
                    this.Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (Int32)value;
                    break;
                case "updated":
                    this.Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (Int32)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (Int16)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <inheritdoc />
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row accepts only a field whose Parent is this exact table-info object. A
            // new row also accepts any table info that IsSameTable reports as the same table. Any
            // other field gives null rather than an exception.
            if ((field.Parent == TableInfo && IsNew == false) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew == true))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Each case returns the persisted value only if _sentries grants Read on
                        // that column, and otherwise the column's default. For example, a hidden
                        // ParentId reads as -1, and a hidden UpdatedCount as a boxed Int16 0.
                        return _sentries.FieldRight(_tableInfo.SPictureFolderId).CanDo(EFieldRight.Read) ? _persistedSPictureFolderId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;
                    case "parentid":
                        return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) ? _persistedParentId : -1;
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : String.Empty;
                    case "foldertype":
                        return _sentries.FieldRight(_tableInfo.FolderType).CanDo(EFieldRight.Read) ? _persistedFolderType : (short)-1;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            else
                return null;
        }

        /// <inheritdoc />
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, but returns only whether Read is
            // granted. An unknown column name gives false here instead of throwing.
            if ((field.Parent == TableInfo && IsNew == false) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew == true))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.SPictureFolderId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "parentid":
                        return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    case "foldertype":
                        return _sentries.FieldRight(_tableInfo.FolderType).CanDo(EFieldRight.Read);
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
                    default:
                        return false;
                }
            else
                return false;
        }
        /// <summary>
        /// Returns the same object as SPictureFolderTableInfo below, typed as the base TableInfo
        /// for generic callers.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        
        public SPictureFolderTableInfo SPictureFolderTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// All defaulting logic lives in RowDefaulter. The row only passes itself and the chosen
        /// strategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Worked example: a loaded, unedited row with key 7, Name "Photos" and an empty
        /// Description yields "SPictureFolder (7) Photos, ". IsNew and IsDirty are both false, and
        /// the empty Description is skipped.
        /// </summary>
        public override string ToString()
        {
            String retVal = "SPictureFolder ";
            if (IsNew)
                retVal += "[New] ";
            if (IsDirty)
                retVal += "[Dirty] ";
            retVal += "(" + SPictureFolderId.ToString() + ") ";
            if (_currentName != String.Empty) retVal += _currentName + ", ";
            if (_currentDescription != String.Empty) retVal += _currentDescription + ", ";
            return retVal;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Wraps the current key, not the persisted one, as a SQL parameter. For an int,
            // Convert.ToInt32 returns the value unchanged.
            get { return (Parameter)S.Parameter(Convert.ToInt32(_currentSPictureFolderId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SPictureFolderId; }
        }

        /// <summary>
        /// Depends only on the persisted key, so editing the current key never makes a loaded row
        /// new.
        /// </summary>
        public override bool IsNew
        {
            get { return (_persistedSPictureFolderId == 0); }
        }

        /// <summary>
        /// A persisted key of 0 makes IsNew true. The current key of -1 then differs from it, so
        /// IsDirty is true and the next INSERT sends -1 as the key. All other fields keep their
        /// values.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSPictureFolderId = 0;
            _currentSPictureFolderId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Every column is compared. Setting a field back to its loaded value therefore
                // makes the row clean again. String != compares text, not references. The trailing
                // false only closes the chain.
                return (_currentSPictureFolderId != _persistedSPictureFolderId ||
                    _currentName != _persistedName ||
                    _currentParentId != _persistedParentId ||
                    _currentDescription != _persistedDescription ||
                    _currentFolderType != _persistedFolderType ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    false);
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new row sends every column, the key included, so an INSERT gets defaults for
                // untouched fields. An existing row sends only the columns whose current value
                // differs from the persisted one.
                var fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.SPictureFolderId] = S.Parameter(_currentSPictureFolderId);
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    fieldValuePairs[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    fieldValuePairs[_tableInfo.FolderType] = S.Parameter(_currentFolderType, true);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE must target the key the row was loaded with. For example, a row
                    // loaded with key 7 and then given SetPrimaryKey(9) throws here instead of
                    // writing.
                    if (_currentSPictureFolderId != _persistedSPictureFolderId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SPictureFolder.SPictureFolderId) should be the same for an SQL UPDATE command!", true);
                    if (_currentName != _persistedName)
                        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentParentId != _persistedParentId)
                        fieldValuePairs[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    if (_currentDescription != _persistedDescription)
                        fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    if (_currentFolderType != _persistedFolderType)
                        fieldValuePairs[_tableInfo.FolderType] = S.Parameter(_currentFolderType, true);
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
                }
                // For an existing row with no edits this collection is empty.
                return fieldValuePairs;
            }
        }

        #region - Field Properties -
        /// <summary>
        /// The key is read-only here. It shows the current key, which can differ from the persisted
        /// key after SetPrimaryKey or SetRowAsNew.
        /// </summary>
        public virtual Int32 SPictureFolderId
        {
            get { return _currentSPictureFolderId; }
        }

        public virtual String Name
        {
            get { return _currentName; }
            // Setters only store the value and do no validation. Dirty state comes purely from
            // comparing against the persisted copy, not from any flag set here.
            set { if (_currentName != value) _currentName = value;}
        }

        public virtual Int32 ParentId
        {
            get { return _currentParentId; }
            set { if (_currentParentId != value) _currentParentId = value;}
        }

        public virtual String Description
        {
            get { return _currentDescription; }
            set { if (_currentDescription != value) _currentDescription = value;}
        }

        public virtual Int16 FolderType
        {
            get { return _currentFolderType; }
            set { if (_currentFolderType != value) _currentFolderType = value;}
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set { if (_currentRegistered != value) _currentRegistered = value;}
        }

        public virtual Int32 RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set { if (_currentRegisteredAssociateId != value) _currentRegisteredAssociateId = value;}
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set { if (_currentUpdated != value) _currentUpdated = value;}
        }

        public virtual Int32 UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set { if (_currentUpdatedAssociateId != value) _currentUpdatedAssociateId = value;}
        }

        public virtual Int16 UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set { if (_currentUpdatedCount != value) _currentUpdatedCount = value;}
        }

        #endregion

        /// <summary>
        /// Discards every edit by copying each persisted field into its current twin. OnLoad calls
        /// this last, so a freshly loaded row is clean.
        /// </summary>
        protected override void Reset()
        {
            _currentSPictureFolderId = _persistedSPictureFolderId;
            _currentName = _persistedName;
            _currentParentId = _persistedParentId;
            _currentDescription = _persistedDescription;
            _currentFolderType = _persistedFolderType;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The cast throws if the caller passes table info of another type. Each column is unboxed
        /// directly, so the reader must return exactly Int32, String, Int16 or DateTime for the
        /// matching column, or an InvalidCastException stops the load partway.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (SPictureFolderTableInfo)tableInfo;
            _persistedSPictureFolderId = (Int32)reader[_tableInfo.SPictureFolderId];
            _persistedName = (String)reader[_tableInfo.Name];
            _persistedParentId = (Int32)reader[_tableInfo.ParentId];
            _persistedDescription = (String)reader[_tableInfo.Description];
            _persistedFolderType = (Int16)reader[_tableInfo.FolderType];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            Reset();
        }


        /// <summary>
        /// Only the current key changes here. The persisted key stays as it was until OnSavedAsync
        /// copies it, so IsNew remains true in between.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSPictureFolderId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save step. It exists only as an override point.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// On a successful insert or update, current is copied into persisted, so IsDirty becomes
        /// false and IsNew becomes false whenever the saved key is non-zero. A failed save, or any
        /// other SqlType, leaves the persisted copy untouched. In every case the base class runs
        /// after this copy.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                switch (SqlType)
                {
                    case SqlType.IsInsert:
                    case SqlType.IsUpdate:
                        _persistedSPictureFolderId = _currentSPictureFolderId;
                        _persistedName = _currentName;
                        _persistedParentId = _currentParentId;
                        _persistedDescription = _currentDescription;
                        _persistedFolderType = _currentFolderType;
                        _persistedRegistered = _currentRegistered;
                        _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                        _persistedUpdated = _currentUpdated;
                        _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                        _persistedUpdatedCount = _currentUpdatedCount;
                        break;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by ref, so the validator can read and replace values in
        /// place. The persisted fields are not involved, and the key column is passed along with
        /// the others.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSPictureFolderId, _tableInfo.SPictureFolderId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentFolderType, _tableInfo.FolderType);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
    }

    /// <summary>
    /// SPictureFolderRecordData is a copy of SPictureFolderRow's data.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SPictureFolderRecordData
    {
        /// <summary>
        /// The defaults mirror the row's field initializers: ParentId and FolderType start at -1,
        /// strings start empty and dates start at DateTime.MinValue.
        /// </summary>
        public Int32 SPictureFolderId;
        public String Name = String.Empty;
        public Int32 ParentId = -1;
        public String Description = String.Empty;
        public Int16 FolderType = -1;
        public DateTime Registered = DateTime.MinValue;
        public Int32 RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;
    }
}
