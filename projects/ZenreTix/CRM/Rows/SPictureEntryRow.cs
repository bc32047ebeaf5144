/*
 * Holds one SPictureEntry record as two parallel sets of fields: the values last read from or
 * written to the database, and the values currently being edited. Loading fills the persisted set
 * and then mirrors it into the current set. Property setters change only the current set.
 * Comparing the two sets lets IsDirty report a change and lets InnerFieldValuePairs choose which
 * columns an insert or update sends. After a successful insert or update, OnSavedAsync copies
 * current back to persisted. Nested index classes find records by key or by a custom restriction
 * and load them into rows or row collections, and SPictureEntryRecordData is a plain holder with
 * the same field defaults.
 */
using ZenreTix.Data.SQL;
using System;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class SPictureEntryRow : TableRowBase
    {

        /// <summary>
        /// Column metadata used for every field lookup in reads, writes, validation and parameter
        /// lists. The constructor sets it from the loading index or the shared table info, and
        /// OnLoad replaces it with the table info the reader was built from.
        /// </summary>
        private ZenreTix.CRM.Data.SPictureEntryTableInfo _tableInfo;

        // Persisted fields
        protected int _persistedSPictureEntryId;
        /// <summary>
        /// These are the values as last loaded or saved, and only OnLoad, OnSavedAsync and
        /// SetRowAsNew write them. The persisted key also marks new rows: a value of zero makes
        /// IsNew true.
        /// </summary>
        protected int _persistedAttachmentId;
        protected string _persistedDescription = string.Empty;
        /// <summary>
        /// FolderId starts at -1 in both sets, as Description starts empty and the dates start at
        /// MinValue in both sets. A freshly created row therefore compares equal field by field and
        /// is not dirty until something is assigned.
        /// </summary>
        protected int _persistedFolderId = -1;
        protected uint _persistedFlags;
        protected short _persistedStatus;
        protected int _persistedHits;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        // Current fields
        protected int _currentSPictureEntryId;
        /// <summary>
        /// These are the values being edited. Property setters write only here, Reset copies the
        /// persisted values over them, and InnerFieldValuePairs compares them with the persisted
        /// set to build the SQL argument list.
        /// </summary>
        protected int _currentAttachmentId;
        protected string _currentDescription = string.Empty;
        protected int _currentFolderId = -1;
        protected uint _currentFlags;
        protected short _currentStatus;
        protected int _currentHits;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;


        // Accessor using string fieldname
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched case-insensitively with underscores removed, so "Folder_ID",
                // "FOLDERID" and "folderId" all reach the folderid case. The key answers to both
                // "id" and "spictureentryid", and any other name throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "spictureentryid":
                        return SPictureEntryId;
                    case "attachmentid":
                        return AttachmentId;
                    case "description":
                        return Description;
                    case "folderid":
                        return FolderId;
                    case "flags":
                        return Flags;
                    case "status":
                        return Status;
                    case "hits":
                        return Hits;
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
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Assignment goes through the public properties, so only current values change.
                // Each cast is a direct unboxing and needs the exact boxed type. A boxed long
                // given for "hits" throws InvalidCastException instead of converting. A null
                // throws NullReferenceException for value-type columns, while "description"
                // accepts it.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "spictureentryid":
                        // The key cannot be assigned by name. It changes only through
                        // SetPrimaryKey, SetRowAsNew, OnLoad or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "attachmentid":
                        AttachmentId = (int)value;
                        break;
                    case "description":
                        Description = (string)value;
                        break;
                    case "folderid":
                        FolderId = (int)value;
                        break;
                    case "flags":
                        Flags = (uint)value;
                        break;
                    case "status":
                        Status = (short)value;
                        break;
                    case "hits":
                        Hits = (int)value;
                        break;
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
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalisation, key refusal and exact-type casts as the indexer
        /// setter, so both paths leave the row in the same state for the same input.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "spictureentryid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "attachmentid":
                    AttachmentId = (int)value;
                    break;
                case "description":
                    Description = (string)value;
                    break;
                case "folderid":
                    FolderId = (int)value;
                    break;
                case "flags":
                    Flags = (uint)value;
                    break;
                case "status":
                    Status = (short)value;
                    break;
                case "hits":
                    Hits = (int)value;
                    break;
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
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns last fetched field value.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Because && binds tighter than ||, the field is served in two cases. For a loaded
            // row, its Parent must be the very same TableInfo object this row holds, compared by
            // reference. For a new row, any table info that IsSameTable accepts is enough.
            if ((object)field.Parent == (object)TableInfo && !IsNew ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // The key matches only the name "id" here, so a field named "spictureentryid"
                // reaches the default case and throws. When the field right does not allow Read,
                // the column's blank value is returned instead of the stored one: 0, an empty
                // string, -1 for FolderId or MinValue for dates.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.SPictureEntryId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSPictureEntryId : 0;
                    case "attachmentid":
                        return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedAttachmentId : 0;
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDescription : string.Empty;
                    case "folderid":
                        return _sentries.FieldRight(_tableInfo.FolderId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedFolderId : -1;
                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedFlags : 0;
                    case "status":
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedStatus : (short)0;
                    case "hits":
                        return _sentries.FieldRight(_tableInfo.Hits).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHits : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Null is returned only when the table test above fails. Fields that fail the Read
            // check get typed blank values instead.
            return null;
        }

        /// <summary>
        /// Returns whether last fetched field value is known or not
        /// (without actually performing a database fetch).
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, and nothing is fetched. A value
            // counts as known when the field right allows Read, which is where
            // GetPersistedFieldValue returns the stored value instead of a blank.
            if ((object)field.Parent == (object)TableInfo && !IsNew ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.SPictureEntryId)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "attachmentid":
                        return _sentries.FieldRight(_tableInfo.AttachmentId)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "folderid":
                        return _sentries.FieldRight(_tableInfo.FolderId)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "status":
                        return _sentries.FieldRight(_tableInfo.Status)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "hits":
                        return _sentries.FieldRight(_tableInfo.Hits)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount)
                            .CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
            }
            // Other tables and unmatched names both end here with false, where
            // GetPersistedFieldValue would throw ArgumentException for an unmatched name.
            return false;
        }

        /// <summary>
        /// The index that will load this row supplies its TableInfo, so the row's field lookups use
        /// the same column objects as the query that fills it. With no index, the shared table info
        /// from TablesInfo is used.
        /// </summary>
        protected internal SPictureEntryRow(SPictureEntryRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetSPictureEntryTableInfo();
            }
        }

        public static SPictureEntryRow CreateNew()
        {
            // The instance comes from ClassFactory rather than from new, and the cast throws
            // unless the factory returns an SPictureEntryRow or a derived type.
            return (SPictureEntryRow)ZenreTix.Factory.ClassFactory.Create(typeof(SPictureEntryRow));
        }

        public static SPictureEntryRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.SPictureEntryTableInfo tableInfo)
        {
            SPictureEntryRow row = CreateNew();
            // When the key column is null, the row is returned unloaded, so IsNew is true and
            // every field keeps its default. Otherwise OnLoad would fail when unboxing null.
            if (reader[tableInfo.SPictureEntryId] is not null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Creates an instance from a custom search.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<SPictureEntryRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The search serves as the loading index, so its restriction and order decide which
            // record fills the row.
            return await query.ToSPictureEntryRowAsync(cancellationToken);
        }

        /// <summary>
        /// Creates an instance from using IdxSPictureEntryId.
        /// </summary>
        public static async System.Threading.Tasks.Task<SPictureEntryRow> GetFromIdxSPictureEntryIdAsync(int sPictureEntryId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds a key-equality index and loads through it; for example, 42 becomes the
            // restriction SPictureEntryId = 42.
            var query = new IdxSPictureEntryId(sPictureEntryId);
            return await query.ToSPictureEntryRowAsync(cancellationToken);
        }


        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Returns the same object as TableInfo, typed so callers can reach the table's column
        /// fields without a cast.
        /// </summary>
        public ZenreTix.CRM.Data.SPictureEntryTableInfo SPictureEntryTableInfo
        {
            get { return _tableInfo; }
        }

        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // RowDefaulter applies the defaults according to the given strategy, and this row only
            // hands itself over.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Reads current values, not persisted ones. A loaded, unchanged row with key 7 and
        /// description "Logo" gives "SPictureEntry (7) Logo, ". The same row after SetRowAsNew
        /// gives "SPictureEntry [New] [Dirty] (-1) Logo, ".
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("SPictureEntry ");
            if (IsNew)
                sb.Append("[New] ");
            if (IsDirty)
                sb.Append("[Dirty] ");
            sb.Append("(" + SPictureEntryId + ") ");
            if (_currentDescription != string.Empty)
        		sb.Append(_currentDescription + ", ");
            return sb.ToString();
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // The parameter is built from the current key, so after SetPrimaryKey the new value is
            // what identifies the row.
            get { return S.Parameter(System.Convert.ToInt32(_currentSPictureEntryId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SPictureEntryId; }
        }


        public override bool IsNew
        {
            // A zero persisted key means the row has not been loaded or saved. IsNew becomes false
            // once OnLoad or a successful insert puts a non-zero key into the persisted set.
            get { return _persistedSPictureEntryId == 0; }
        }

        public override void SetRowAsNew()
        {
            // A persisted key of 0 makes IsNew true, and a current key of -1 then makes IsDirty
            // true. The next save is an insert with all columns, and every other field is inserted
            // with the value it holds now.
            _persistedSPictureEntryId = 0;
            _currentSPictureEntryId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Compares each field's current value with its persisted value. Strings use value
                // equality, so assigning an equal description does not make the row dirty.
                return _currentSPictureEntryId != _persistedSPictureEntryId ||
                    _currentAttachmentId != _persistedAttachmentId ||
                    _currentDescription != _persistedDescription ||
                    _currentFolderId != _persistedFolderId ||
                    _currentFlags != _persistedFlags ||
                    _currentStatus != _persistedStatus ||
                    _currentHits != _persistedHits ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var updateList = new ArgumentParameterCollection();

                // A new row sends all twelve columns, including the current key: 0 for a fresh row
                // and -1 after SetRowAsNew.
                if (IsNew)
                {
                    updateList[_tableInfo.SPictureEntryId] = S.Parameter(_currentSPictureEntryId);
                    updateList[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                    updateList[_tableInfo.Description] = S.Parameter(_currentDescription);
                    updateList[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
                    updateList[_tableInfo.Flags] = S.Parameter(_currentFlags);
                    // The two short columns, Status and UpdatedCount, are passed to S.Parameter
                    // with an extra true argument, in the insert list and the update list alike.
                    updateList[_tableInfo.Status] = S.Parameter(_currentStatus, true);
                    updateList[_tableInfo.Hits] = S.Parameter(_currentHits);
                    updateList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    updateList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    updateList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    updateList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    updateList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
					// An update is addressed by its key, so a current key that differs from the
					// persisted one is refused before any column is collected.
					if (_currentSPictureEntryId != _persistedSPictureEntryId)
					{
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SPictureEntry.SPictureEntryId) should be the same for an SQL UPDATE command!", true);
					}

                    // Only changed columns are listed. For example, a loaded row with Hits 5,
                    // after Hits is set to 6, yields the single pair Hits = 6. An unchanged row
                    // yields an empty list, and the key itself is never in the update list.
                    if (_currentAttachmentId != _persistedAttachmentId)
                    {
                        updateList[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                    }

                    if (_currentDescription != _persistedDescription)
                    {
                        updateList[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }

                    if (_currentFolderId != _persistedFolderId)
                    {
                        updateList[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
                    }

                    if (_currentFlags != _persistedFlags)
                    {
                        updateList[_tableInfo.Flags] = S.Parameter(_currentFlags);
                    }

                    if (_currentStatus != _persistedStatus)
                    {
                        updateList[_tableInfo.Status] = S.Parameter(_currentStatus, true);
                    }

                    if (_currentHits != _persistedHits)
                    {
                        updateList[_tableInfo.Hits] = S.Parameter(_currentHits);
                    }

                    if (_currentRegistered != _persistedRegistered)
                    {
                        updateList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        updateList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated)
                    {
                        updateList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        updateList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        updateList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }

                }

                return updateList;
            }
        }

        // Persisted key
        public virtual int SPictureEntryId
        {
            // The key has no setter, so it cannot be assigned through a property.
            get
            {
                return _currentSPictureEntryId;
            }
        }

        public virtual int AttachmentId
        {
            get
            {
                return _currentAttachmentId;
            }
            set
            {
                // Writes only the current value, and the persisted value stays as loaded. The
                // change therefore shows in IsDirty and in the update list until a successful
                // save.
                if (_currentAttachmentId != value)
                {
                    _currentAttachmentId = value;
                }
            }
        }

        public virtual string Description
        {
            get
            {
                return _currentDescription;
            }
            set
            {
                // A null can be assigned here. It differs from an empty persisted description, so
                // it counts as a change.
                if (_currentDescription != value)
                {
                    _currentDescription = value;
                }
            }
        }

        public virtual int FolderId
        {
            get
            {
                return _currentFolderId;
            }
            set
            {
                // -1 is the value for new rows and also the value GetPersistedFieldValue reports
                // when the persisted value cannot be read.
                if (_currentFolderId != value)
                {
                    _currentFolderId = value;
                }
            }
        }

        public virtual uint Flags
        {
            get
            {
                return _currentFlags;
            }
            set
            {
                if (_currentFlags != value)
                {
                    _currentFlags = value;
                }
            }
        }

        public virtual short Status
        {
            get
            {
                return _currentStatus;
            }
            set
            {
                if (_currentStatus != value)
                {
                    _currentStatus = value;
                }
            }
        }

        public virtual int Hits
        {
            get
            {
                return _currentHits;
            }
            set
            {
                if (_currentHits != value)
                {
                    _currentHits = value;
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
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind does not count as a change.
                if (_currentRegistered != value)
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
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual System.DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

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
                    _currentUpdatedCount = value;
                }
            }
        }

        protected override void Reset()
        {
            // Discards edits by copying each persisted value over its current value, after which
            // IsDirty is false.
            _currentSPictureEntryId = _persistedSPictureEntryId;
            _currentAttachmentId = _persistedAttachmentId;
            _currentDescription = _persistedDescription;
            _currentFolderId = _persistedFolderId;
            _currentFlags = _persistedFlags;
            _currentStatus = _persistedStatus;
            _currentHits = _persistedHits;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The row switches to the reader's table info so that later lookups use the same field
            // objects. The cast throws if another table's info is passed.
            _tableInfo = (ZenreTix.CRM.Data.SPictureEntryTableInfo)tableInfo;
            // Each cast is a direct unboxing of the reader value, so every column must come back
            // as exactly the field's type, and a null value would throw. GetFromReader checks the
            // key column for null before calling the load.
            _persistedSPictureEntryId = (int)reader[_tableInfo.SPictureEntryId];
            _persistedAttachmentId = (int)reader[_tableInfo.AttachmentId];
            _persistedDescription = (string)reader[_tableInfo.Description];
            _persistedFolderId = (int)reader[_tableInfo.FolderId];
            _persistedFlags = (uint)reader[_tableInfo.Flags];
            _persistedStatus = (short)reader[_tableInfo.Status];
            _persistedHits = (int)reader[_tableInfo.Hits];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Mirrors the loaded values into the current set, so the row starts clean right after
            // loading.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. The persisted key stays as it is until OnSavedAsync
            // copies it, so IsNew remains true throughout the insert.
            _currentSPictureEntryId = primaryKey;
        }


        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds no row-specific work, and the base class performs the save.
            await base.OnSaveAsync(batchSave);
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates adopt the current values as persisted. After a failed
                // save or any other SQL type, both sets are left as they are, so the row stays
                // dirty and can be saved again.
                if ((SqlType == SqlType.IsInsert) ||
                    (SqlType == SqlType.IsUpdate))
                {
                    _persistedSPictureEntryId = _currentSPictureEntryId;
                    _persistedAttachmentId = _currentAttachmentId;
                    _persistedDescription = _currentDescription;
                    _persistedFolderId = _currentFolderId;
                    _persistedFlags = _currentFlags;
                    _persistedStatus = _currentStatus;
                    _persistedHits = _currentHits;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base handler runs after the copy, so the persisted values are already updated
            // when it runs.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator can change current values in place.
            // Persisted values are untouched, so such a change makes the row dirty.
            rowValidator.ValidateField(ref _currentSPictureEntryId, _tableInfo.SPictureEntryId);
            rowValidator.ValidateField(ref _currentAttachmentId, _tableInfo.AttachmentId);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentHits, _tableInfo.Hits);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }


        /// <summary>
        /// Base class for all indexes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class SPictureEntryRowIdxBase : IdxBase<ZenreTix.CRM.Data.SPictureEntryTableInfo>
        {
            /// <summary>
            /// Lets an index be assigned straight to a row variable. The conversion loads the row
            /// through ToSPictureEntryRow, so it does more work than a plain cast.
            /// </summary>
            public static implicit operator SPictureEntryRow(SPictureEntryRowIdxBase pThis)
            {
                return pThis.ToSPictureEntryRow();
            }

            /// <summary>
            /// Lets an index be assigned straight to a row-collection variable. The conversion
            /// loads every matching row through ToSPictureEntryRows.
            /// </summary>
            public static implicit operator SPictureEntryRows(SPictureEntryRowIdxBase pThis)
            {
                return pThis.ToSPictureEntryRows();
            }

            /// <summary>
            /// Each index starts from the shared table info, which becomes the TableInfo of any row
            /// built from it.
            /// </summary>
            protected SPictureEntryRowIdxBase() : base(TablesInfo.GetSPictureEntryTableInfo())
            {
            }

            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.SPictureEntryTableInfo SPictureEntryTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Loads the index into a full row.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SPictureEntryRow> ToSPictureEntryRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Loads without a per-row handler by passing null.
                return await ToSPictureEntryRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Loads the index into a full row.
            /// <param name="handler">Provides an instance of SPictureEntryRow for every row.</param>
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SPictureEntryRow> ToSPictureEntryRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index itself is the constructor argument, so the row takes its table info
                // from this index. RowLoadAsync then fills the row.
                SPictureEntryRow row = (SPictureEntryRow)ZenreTix.Factory.ClassFactory.Create(typeof(SPictureEntryRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Loads the index into full rows.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SPictureEntryRows> ToSPictureEntryRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToSPictureEntryRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Loads the index into full rows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Provides an instance of ITableRowLoadHandler for every row.</param>
            /// <param name="cancellationToken">A cancellation token used to cancel the database rows load operation.</param>
            /// <returns></returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SPictureEntryRows> ToSPictureEntryRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is given this index, so this index's restriction and order select
                // its rows. The optional factory supplies a load handler for each row.
                SPictureEntryRows rows = new SPictureEntryRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>
        /// Base class for all indexes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SPictureEntryRowIdx : SPictureEntryRowIdxBase
        {
            protected SPictureEntryRowIdx()
            {
            }
        }

        /// <summary>
        /// Represents idx_SPictureEntry_ID.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxSPictureEntryId : SPictureEntryRowIdx
        {

            public IdxSPictureEntryId(int sPictureEntryId)
            {
                _sPictureEntryId = sPictureEntryId;
            }

            /// <summary>
            /// Writes the searched key into the row's current key. As a nested class it can set the
            /// protected field directly, bypassing the read-only SPictureEntryId property.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SPictureEntryRow row = (SPictureEntryRow)baseRow;
                row._currentSPictureEntryId = _sPictureEntryId;
            }

            private int _sPictureEntryId;

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts to key equality, with the value passed as an SQL parameter rather
                    // than as inlined text.
                    return TableInfo.SPictureEntryId.Equal(S.Parameter(_sPictureEntryId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SPictureEntryRowIdx
        {
            /// <summary>
            /// Stays null until it is set or combined, and InnerRestriction passes it through
            /// unchanged, null included.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object is created once and never replaced, so callers add their
                // ordering to the instance that OrderBy returns.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Unlike the key index, a custom search puts no values into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// The ability to set the restriction completely (for simpler cases).
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// The order by of the row.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds another restriction to the restriction collection.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as it is, and each later one wraps the
                // accumulated expression. For example, RestrictionAnd(A), RestrictionAnd(B),
                // RestrictionOr(C) gives (A and B) or C, so call order decides the grouping.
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
            /// Or after another restriction to the restriction collection.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Accumulates the same way as RestrictionAnd. Calling Or(C) after A and B wraps
                // the whole prior expression, not just B.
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

    /// <summary>
    /// A plain holder of one record's values, with the same defaults as the row's fields: -1 for
    /// FolderId, an empty Description and MinValue dates.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SPictureEntryRecordData
    {
        public int SPictureEntryId;
        public int AttachmentId;
        public string Description = string.Empty;
        public int FolderId = -1;
        public uint Flags;
        public short Status;
        public int Hits;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
