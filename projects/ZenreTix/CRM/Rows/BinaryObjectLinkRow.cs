/*
 * Maps one row of the BinaryObjectLink table to an object that keeps two copies of every column:
 * the value last read from or saved to the database, and the value being edited. OnLoad fills the
 * persisted copy from a reader and then calls Reset to copy it into the current one. The setters
 * change only the current copy, so IsDirty and InnerFieldValuePairs work by comparing the two
 * copies. After a successful insert or update, OnSavedAsync copies current back to persisted. A
 * persisted key of 0 marks the row as new. Rows are fetched through nested index classes, either
 * by primary key or by a caller-built restriction and ordering, and each creates the row with
 * itself as the constructor argument before loading it.
 */
using System;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.Collections;
using ZenreTix.Text;
using ZenreTix.Globalization;
using ZenreTix.Serialization;
using ZenreTix.Util;
using ZenreTix.Util.Implementation;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Reflection;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class BinaryObjectLinkRow: TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup, restriction and parameter in this class.
        /// The constructor sets it from the index, or from the shared table info when there is no
        /// index, and OnLoad replaces it with the table info the reader was loaded with.
        /// </summary>
        private BinaryObjectLinkTableInfo _tableInfo;
        #region protected fields for the persisted and current value
        /// <summary>
        /// Values as last read from or saved to the database; a persisted key of 0 is what makes
        /// IsNew true. The string and DateTime fields start at string.Empty and DateTime.MinValue,
        /// the same starting values as their current twins, so a freshly constructed row compares
        /// equal on every column and is not dirty.
        /// </summary>
        protected int _persistedBinaryObjectLinkId;
        protected int _persistedBinaryObjectId;
        protected short _persistedOwnerTable;
        protected int _persistedOwnerRecord;
        protected string _persistedLinkComment = string.Empty;
        protected BlobLinkType _persistedLinkType;
        protected short _persistedRank;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Values being edited; the public column properties read and write only these. IsDirty and
        /// InnerFieldValuePairs compare each one with its persisted twin, and Validate receives
        /// them by ref.
        /// </summary>
        protected int _currentBinaryObjectLinkId;
        protected int _currentBinaryObjectId;
        protected short _currentOwnerTable;
        protected int _currentOwnerRecord;
        protected string _currentLinkComment = string.Empty;
        protected BlobLinkType _currentLinkType;
        protected short _currentRank;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        #endregion
        #region Indexers
        /// <summary>
        /// Gives access to current values by name. The name is lowercased with the invariant
        /// culture and stripped of underscores before matching, so "Owner_Table", "OWNERTABLE" and
        /// "ownerTable" all reach OwnerTable. A name that matches none of the twelve columns throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get { 
                switch( fieldName.ToLowerInvariant().Replace("_", "") )
                {
                    case "binaryobjectlinkid":
                        return this.BinaryObjectLinkId;
                    case "binaryobjectid":
                        return this.BinaryObjectId;
                    case "ownertable":
                        return this.OwnerTable;
                    case "ownerrecord":
                        return this.OwnerRecord;
                    case "linkcomment":
                        return this.LinkComment;
                    case "linktype":
                        return this.LinkType;
                    case "rank":
                        return this.Rank;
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
                        throw new ArgumentException( "Unknown field: " + fieldName );
                }
            }
            // Values are unboxed with a direct cast, so the boxed type must match the column
            // exactly. For example, setting "rank" to a boxed int 5 instead of (short)5 throws
            // InvalidCastException, and LinkType needs a boxed BlobLinkType. Accepted values go
            // through the public property setters.
            set
            {
                switch( fieldName.ToLowerInvariant().Replace("_", "") )
                {
                    case "binaryobjectlinkid":
                        // The key has no public setter; it changes only through SetPrimaryKey,
                        // SetRowAsNew, Reset, OnLoad or an index's UpdateRow.
                        throw new SoException( "It is not possible assign a value to the primary key.", true );
                    case "binaryobjectid":
                        this.BinaryObjectId = (int)value;
                        break;
                    case "ownertable":
                        this.OwnerTable = (short)value;
                        break;
                    case "ownerrecord":
                        this.OwnerRecord = (int)value;
                        break;
                    case "linkcomment":
                        this.LinkComment = (string)value;
                        break;
                    case "linktype":
                        this.LinkType = (BlobLinkType)value;
                        break;
                    case "rank":
                        this.Rank = (short)value;
                        break;
                    case "registered":
                        this.Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        this.Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ArgumentException( "Unknown field: " + fieldName );
                }
            }
        }
        /// <summary>
        /// Follows the same name normalization, exact-type unboxing and refusal to touch the
        /// primary key as the indexer setter, and routes each value through the public property
        /// setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch( fieldName.ToLowerInvariant().Replace("_", "") )
            {
                case "binaryobjectlinkid":
                    throw new SoException( "It is not possible assign a value to the primary key.", true );
                case "binaryobjectid":
                    this.BinaryObjectId = (int)value;
                    break;
                case "ownertable":
                    this.OwnerTable = (short)value;
                    break;
                case "ownerrecord":
                    this.OwnerRecord = (int)value;
                    break;
                case "linkcomment":
                    this.LinkComment = (string)value;
                    break;
                case "linktype":
                    this.LinkType = (BlobLinkType)value;
                    break;
                case "rank":
                    this.Rank = (short)value;
                    break;
                case "registered":
                    this.Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    this.Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    break;
                default:
                    throw new ArgumentException( "Unknown field: " + fieldName );
            }
        }
        /// <summary>
        /// Returns the value as last persisted, not the edited one, and only when the caller holds
        /// read right on that column. Without the right, the column type's default comes back in
        /// place of the stored value: 0, string.Empty, default(BlobLinkType) or DateTime.MinValue.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // && binds tighter than ||, so this reads as (field.Parent == TableInfo and the row is
            // not new) or (field.Parent.IsSameTable(TableInfo) and the row is new). A field that
            // passes neither test falls through to return null rather than throwing.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch( field.Name.ToLowerInvariant().Replace("_", "") )
                {
                    case "binaryobjectlinkid":
                        // The read right is checked on this row's own column object from
                        // _tableInfo, not on the field passed in. The two can differ when the
                        // match came through IsSameTable.
                        return _sentries.FieldRight( _tableInfo.BinaryObjectLinkId ).CanDo( EFieldRight.Read ) ? _persistedBinaryObjectLinkId : (int)0;
                    case "binaryobjectid":
                        return _sentries.FieldRight( _tableInfo.BinaryObjectId ).CanDo( EFieldRight.Read ) ? _persistedBinaryObjectId : (int)0;
                    case "ownertable":
                        return _sentries.FieldRight( _tableInfo.OwnerTable ).CanDo( EFieldRight.Read ) ? _persistedOwnerTable : (short)0;
                    case "ownerrecord":
                        return _sentries.FieldRight( _tableInfo.OwnerRecord ).CanDo( EFieldRight.Read ) ? _persistedOwnerRecord : (int)0;
                    case "linkcomment":
                        return _sentries.FieldRight( _tableInfo.LinkComment ).CanDo( EFieldRight.Read ) ? _persistedLinkComment : string.Empty;
                    case "linktype":
                        return _sentries.FieldRight( _tableInfo.LinkType ).CanDo( EFieldRight.Read ) ? _persistedLinkType : default(BlobLinkType);
                    case "rank":
                        return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read ) ? _persistedRank : (short)0;
                    case "registered":
                        return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : (int)0;
                    case "updated":
                        return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : (int)0;
                    case "updatedcount":
                        return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : (short)0;
                    default:
                        // Reached only when the table test passed but the name is none of the
                        // twelve columns.
                        throw new ArgumentException( "Unknown field: " + field.Name );
                }
            }
            return null;
        }
        /// <summary>
        /// Tells whether GetPersistedFieldValue would return the real stored value: true only for a
        /// recognized column of a matching table that the caller may read. Unlike
        /// GetPersistedFieldValue, an unknown name yields false instead of an exception.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch( field.Name.ToLowerInvariant().Replace("_", "") )
                {
                    case "binaryobjectlinkid":
                        return _sentries.FieldRight( _tableInfo.BinaryObjectLinkId ).CanDo( EFieldRight.Read );
                    case "binaryobjectid":
                        return _sentries.FieldRight( _tableInfo.BinaryObjectId ).CanDo( EFieldRight.Read );
                    case "ownertable":
                        return _sentries.FieldRight( _tableInfo.OwnerTable ).CanDo( EFieldRight.Read );
                    case "ownerrecord":
                        return _sentries.FieldRight( _tableInfo.OwnerRecord ).CanDo( EFieldRight.Read );
                    case "linkcomment":
                        return _sentries.FieldRight( _tableInfo.LinkComment ).CanDo( EFieldRight.Read );
                    case "linktype":
                        return _sentries.FieldRight( _tableInfo.LinkType ).CanDo( EFieldRight.Read );
                    case "rank":
                        return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read );
                    case "registered":
                        return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
                    case "registeredassociateid":
                        return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
                    case "updated":
                        return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
                    case "updatedassociateid":
                        return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
                    case "updatedcount":
                        return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );
                    default:
                        return false;
                }
            }
            return false;
        }
        #endregion Indexers
        /// <summary>
        /// Takes the table info from the index that will load the row, so the row's restrictions
        /// and reader lookups use the same column objects as the index. With a null index, it falls
        /// back to the shared BinaryObjectLink table info.
        /// </summary>
        internal protected BinaryObjectLinkRow(BinaryObjectLinkRowIdxBase idx): base(idx)
        {
            if (idx != null)
            {
                this._tableInfo = idx.TableInfo;
            }
            else
            {
                this._tableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
            }
        }
        /// <summary>
        /// Builds the row through ClassFactory rather than with new and casts the result, which
        /// throws InvalidCastException if the factory returns some other type. The row is not
        /// loaded, so its persisted key stays 0 and IsNew is true.
        /// </summary>
        public static BinaryObjectLinkRow CreateNew()
        {
            Object row = ClassFactory.Create(typeof(BinaryObjectLinkRow));
            return (BinaryObjectLinkRow)row;
        }
        /// <summary>
        /// Loads only when the reader holds a non-null value in this table's key column. A null
        /// key, for example from a join that matched no link, yields an unloaded new row instead of
        /// reaching the unboxing casts in OnLoad.
        /// </summary>
        public static BinaryObjectLinkRow GetFromReader(SoDataReader reader, BinaryObjectLinkTableInfo tableInfo)
        {
            BinaryObjectLinkRow row = BinaryObjectLinkRow.CreateNew();
            if (reader[tableInfo.BinaryObjectLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        /// <param name="query">
        /// Query is created by using: new .CustomSearch()
        /// </param>
        [CreateSyncVersion(OmitNullableDirective=true)]
        public static async Task<BinaryObjectLinkRow> GetFromCustomSearchAsync(BinaryObjectLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Hands the work to the query, which creates a row with itself as the index and loads
            // it.
            return await query.ToBinaryObjectLinkRowAsync(cancellationToken);
        }
#region GetFromIdxBinaryObjectLinkIdAsync
        
        /// <param name="binaryObjectLinkId">(BinaryObjectLink) Primary key</param>
        /// <returns>
        /// TableRow
        /// </returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<BinaryObjectLinkRow> GetFromIdxBinaryObjectLinkIdAsync(int binaryObjectLinkId, CancellationToken cancellationToken = default)
        {
            // Wraps the key in an index whose restriction is BinaryObjectLinkId equal to this
            // value, then lets that index create and load the row.
            IdxBinaryObjectLinkId idx = new IdxBinaryObjectLinkId(binaryObjectLinkId);
            return await idx.ToBinaryObjectLinkRowAsync(cancellationToken);
        }
#endregion GetFromIdxBinaryObjectLinkId
        /// <summary>
        /// Returns the same field as BinaryObjectLinkTableInfo below, typed as the general
        /// TableInfo that the base class expects.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        /// <summary>
        /// Same object as TableInfo, exposed with its specific type so callers can reach the typed
        /// column members.
        /// </summary>
        public BinaryObjectLinkTableInfo BinaryObjectLinkTableInfo
        {
            get { return _tableInfo; }
        }
        #region Defaulter
        /// <summary>
        /// Defaulting is handed to RowDefaulter with this row and the chosen strategy; this class
        /// adds no rules of its own.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion Defaulter
        #region ToString
        /// <summary>
        /// Builds a short label. An untouched new row gives "BinaryObjectLink [New] (0) ", and a
        /// loaded clean row with key 42 and comment Logo gives "BinaryObjectLink (42) Logo, ". The
        /// comment is appended only when it differs from string.Empty, and the trailing separator
        /// is kept.
        /// </summary>
        public override string ToString()
        {
            String outString = "BinaryObjectLink ";
            if (IsNew)
            {
                outString += "[New] ";
            }
            if (IsDirty)
            {
                outString += "[Dirty] ";
            }
            outString = outString + "(" + this.BinaryObjectLinkId.ToString() + ") ";
            if (_currentLinkComment != string.Empty)
            {
                outString = outString + this._currentLinkComment + ", ";
            }
            return outString;
        }
        #endregion ToString
#region TableRow Members
        /// <summary>
        /// Uses the current key, not the persisted one, so a key set by SetPrimaryKey or by an
        /// index is what the parameter carries.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(System.Convert.ToInt32(_currentBinaryObjectLinkId)); }
        }
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.BinaryObjectLinkId; }
        }
        /// <summary>
        /// A row counts as new exactly when no key has been persisted. OnLoad stores the database
        /// key here, and OnSavedAsync stores the current key after a successful insert.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedBinaryObjectLinkId == 0; }
        }
        /// <summary>
        /// Clearing the persisted key makes the row new, so InnerFieldValuePairs returns every
        /// column. Setting the current key to -1 also makes IsDirty true, because -1 differs from
        /// 0. The other persisted values are left as they were.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedBinaryObjectLinkId = 0;
            _currentBinaryObjectLinkId = -1;
        }
        /// <summary>
        /// Dirtiness is derived, not tracked: setting a field back to its persisted value makes the
        /// row clean again. String != compares contents, so an equal comment held in a different
        /// string instance does not count as a change.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentBinaryObjectLinkId != _persistedBinaryObjectLinkId || 
                _currentBinaryObjectId != _persistedBinaryObjectId || 
                _currentOwnerTable != _persistedOwnerTable || 
                _currentOwnerRecord != _persistedOwnerRecord || 
                _currentLinkComment != _persistedLinkComment || 
                _currentLinkType != _persistedLinkType || 
                _currentRank != _persistedRank || 
                _currentRegistered != _persistedRegistered || 
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
                _currentUpdated != _persistedUpdated || 
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
                _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        /// <summary>
        /// For a new row this returns every column, key included. For an existing row it returns
        /// only the columns whose current value differs from the persisted one, so an unchanged
        /// existing row yields an empty collection. LinkType is sent as its short value, which
        /// matches how OnLoad reads it back.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePair = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // Sends the current key as it stands: 0 for a freshly constructed row, -1
                    // after SetRowAsNew, or whatever SetPrimaryKey or an index last wrote.
                    fieldValuePair[_tableInfo.BinaryObjectLinkId] = S.Parameter(_currentBinaryObjectLinkId);
                    fieldValuePair[_tableInfo.BinaryObjectId] = S.Parameter(_currentBinaryObjectId);
                    fieldValuePair[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable);
                    fieldValuePair[_tableInfo.OwnerRecord] = S.Parameter(_currentOwnerRecord);
                    fieldValuePair[_tableInfo.LinkComment] = S.Parameter(_currentLinkComment);
                    fieldValuePair[_tableInfo.LinkType] = S.Parameter((short)_currentLinkType);
                    fieldValuePair[_tableInfo.Rank] = S.Parameter(_currentRank);
                    fieldValuePair[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePair[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePair[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePair[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePair[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }
                else
                {
                    // The key never appears in the list of changed columns for an existing row. A
                    // current key that no longer matches the persisted one is refused with
                    // SoIllegalOperationException instead of being written or silently ignored.
                    if (_currentBinaryObjectLinkId != _persistedBinaryObjectLinkId)
                    {
                        throw new SoIllegalOperationException( "The persisted and current primary key (e.g. BinaryObjectLink.BinaryObjectLinkId) should be the same for an SQL UPDATE command!", true );
                    }
                    if (_currentBinaryObjectId != _persistedBinaryObjectId)
                    {
                        fieldValuePair[_tableInfo.BinaryObjectId] = S.Parameter(_currentBinaryObjectId);
                    }
                    if (_currentOwnerTable != _persistedOwnerTable)
                    {
                        fieldValuePair[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable);
                    }
                    if (_currentOwnerRecord != _persistedOwnerRecord)
                    {
                        fieldValuePair[_tableInfo.OwnerRecord] = S.Parameter(_currentOwnerRecord);
                    }
                    if (_currentLinkComment != _persistedLinkComment)
                    {
                        fieldValuePair[_tableInfo.LinkComment] = S.Parameter(_currentLinkComment);
                    }
                    if (_currentLinkType != _persistedLinkType)
                    {
                        fieldValuePair[_tableInfo.LinkType] = S.Parameter((short)_currentLinkType);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        fieldValuePair[_tableInfo.Rank] = S.Parameter(_currentRank);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePair[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePair[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePair[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePair[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePair[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    }
                }
                return fieldValuePair;
            }
        }
#endregion TableRow Members
#region BinaryObjectLink columns
        /// <summary>
        /// Read-only; see the rule on the indexer setter for the few paths that change the key.
        /// </summary>
        public virtual int BinaryObjectLinkId
        {
            get{ return _currentBinaryObjectLinkId; }
        }
        /// <summary>
        /// This setter, like the other column setters, writes only the current copy and skips the
        /// write when the value is unchanged. It does no range or null checks; those happen, if at
        /// all, in Validate.
        /// </summary>
        public virtual int BinaryObjectId
        {
            get{ return _currentBinaryObjectId; }
            set
            {
                if (_currentBinaryObjectId != (value)) 
                {
                    _currentBinaryObjectId = value;
                }
            }
        }
        public virtual short OwnerTable
        {
            get{ return _currentOwnerTable; }
            set
            {
                if (_currentOwnerTable != (value)) 
                {
                    _currentOwnerTable = value;
                }
            }
        }
        public virtual int OwnerRecord
        {
            get{ return _currentOwnerRecord; }
            set
            {
                if (_currentOwnerRecord != (value)) 
                {
                    _currentOwnerRecord = value;
                }
            }
        }
        /// <summary>
        /// A null value is stored as given. It differs from a persisted string.Empty, so the row
        /// becomes dirty.
        /// </summary>
        public virtual string LinkComment
        {
            get{ return _currentLinkComment; }
            set
            {
                if (_currentLinkComment != (value)) 
                {
                    _currentLinkComment = value;
                }
            }
        }
        public virtual BlobLinkType LinkType
        {
            get{ return _currentLinkType; }
            set
            {
                if (_currentLinkType != (value)) 
                {
                    _currentLinkType = value;
                }
            }
        }
        public virtual short Rank
        {
            get{ return _currentRank; }
            set
            {
                if (_currentRank != (value)) 
                {
                    _currentRank = value;
                }
            }
        }
        public virtual System.DateTime Registered
        {
            get{ return _currentRegistered; }
            set
            {
                if (_currentRegistered != (value)) 
                {
                    _currentRegistered = value;
                }
            }
        }
        public virtual int RegisteredAssociateId
        {
            get{ return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != (value)) 
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        public virtual System.DateTime Updated
        {
            get{ return _currentUpdated; }
            set
            {
                if (_currentUpdated != (value)) 
                {
                    _currentUpdated = value;
                }
            }
        }
        public virtual int UpdatedAssociateId
        {
            get{ return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != (value)) 
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        public virtual short UpdatedCount
        {
            get{ return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != (value)) 
                {
                    _currentUpdatedCount = value;
                }
            }
        }
#endregion BinaryObjectLink columns

#region Custom: ResetFunctions
        // Implementing the virtual Reset function part of the ZenreTix.CRM.Rows.TableRowBase class:
        protected override void Reset()
        {
            // Discards all edits, the key included, by copying every persisted value over its
            // current twin; afterwards IsDirty is false. OnLoad depends on this to make freshly
            // read values visible through the properties.
            this._currentBinaryObjectLinkId = _persistedBinaryObjectLinkId;
            this._currentBinaryObjectId = _persistedBinaryObjectId;
            this._currentOwnerTable = _persistedOwnerTable;
            this._currentOwnerRecord = _persistedOwnerRecord;
            this._currentLinkComment = _persistedLinkComment;
            this._currentLinkType = _persistedLinkType;
            this._currentRank = _persistedRank;
            this._currentRegistered = _persistedRegistered;
            this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            this._currentUpdated = _persistedUpdated;
            this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            this._currentUpdatedCount = _persistedUpdatedCount;
        }
#endregion Custom: ResetFunctions
#region Custom: OnLoadFunctions
        // Implementing the virtual OnLoad function part of the ZenreTix.CRM.Rows.TableRowBase class:
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo )
        {
            // The reader is indexed by this table info's column objects, so it replaces the one
            // set at construction before any value is read.
            this._tableInfo = (BinaryObjectLinkTableInfo)tableInfo;
            // Each value is unboxed directly, so the reader must return exactly int, short, string
            // or DateTime for each column. A null or a differently typed number throws here.
            this._persistedBinaryObjectLinkId = (int)reader[_tableInfo.BinaryObjectLinkId];
            this._persistedBinaryObjectId = (int)reader[_tableInfo.BinaryObjectId];
            this._persistedOwnerTable = (short)reader[_tableInfo.OwnerTable];
            this._persistedOwnerRecord = (int)reader[_tableInfo.OwnerRecord];
            this._persistedLinkComment = (string)reader[_tableInfo.LinkComment];
            // LinkType is stored as a short: it is unboxed as short first and then converted to
            // the enum, mirroring the short cast used when saving.
            this._persistedLinkType = (BlobLinkType)((short)reader[_tableInfo.LinkType]);
            this._persistedRank = (short)reader[_tableInfo.Rank];
            this._persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Persisted values are filled first and then copied into the current ones, so a
            // just-loaded row is clean and not new unless its key is 0.
            Reset();
        }
#endregion Custom: OnLoadFunctions
#region Custom: SetPrimaryKeyFunctions
        /// <summary>
        /// Sets only the current key. IsNew stays true until OnSavedAsync copies the key into the
        /// persisted one after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentBinaryObjectLinkId = primaryKey;
        }
#endregion Custom: SetPrimaryKeyFunctions
#region Custom: OnSaveFunctions
        // Implementing the virtual OnSave function part of the ZenreTix.CRM.Rows.TableRowBase class:
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            await base.OnSaveAsync( batchSave );
        }
        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones. This
        /// makes IsNew false for an inserted row with a nonzero key, and IsDirty false in both
        /// cases. A failed save, or any other SqlType, leaves both copies untouched so the edits
        /// are kept. The base handler runs afterwards in every case.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    this._persistedBinaryObjectLinkId = this._currentBinaryObjectLinkId;
                    this._persistedBinaryObjectId = this._currentBinaryObjectId;
                    this._persistedOwnerTable = this._currentOwnerTable;
                    this._persistedOwnerRecord = this._currentOwnerRecord;
                    this._persistedLinkComment = this._currentLinkComment;
                    this._persistedLinkType = this._currentLinkType;
                    this._persistedRank = this._currentRank;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                }
            }
            await base.OnSavedAsync( bSucceeded );
        }
/// <summary>
/// Passes each current value by ref together with its column metadata, so the validator can check
/// it and also rewrite it in place. Persisted values are never passed, so validation can make a row
/// dirty but not clean.
/// </summary>
public override void Validate(RowValidator rowValidator)
    {
        rowValidator.ValidateField(ref _currentBinaryObjectLinkId, _tableInfo.BinaryObjectLinkId);
        rowValidator.ValidateField(ref _currentBinaryObjectId, _tableInfo.BinaryObjectId);
        rowValidator.ValidateField(ref _currentOwnerTable, _tableInfo.OwnerTable);
        rowValidator.ValidateField(ref _currentOwnerRecord, _tableInfo.OwnerRecord);
        rowValidator.ValidateField(ref _currentLinkComment, _tableInfo.LinkComment);
        rowValidator.ValidateField(ref _currentLinkType, _tableInfo.LinkType);
        rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }
#endregion Custom: OnSaveFunctions
#region Custom
        /// <param name="query">
        /// Query is created by using: new .CustomSearch()
        /// </param>
        public static BinaryObjectLinkRow GetFromCustomSearch(BinaryObjectLinkRow.CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync, using the query's synchronous
            // loader.
            return query.ToBinaryObjectLinkRow();
        }
#endregion

#region BinaryObjectLinkRowBase
        /// <summary>
        /// Common base for the ways of locating BinaryObjectLink rows. Subclasses supply the
        /// restriction, ordering and UpdateRow, and this class turns them into a loaded row or row
        /// collection. Each row is created with the index as its constructor argument, so row and
        /// index share one table info.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class BinaryObjectLinkRowIdxBase : IdxBase<BinaryObjectLinkTableInfo>
        {
            /// <summary>
            /// The conversion performs a synchronous load. Assigning an index to a
            /// BinaryObjectLinkRow variable therefore runs the lookup right there.
            /// </summary>
            public static implicit operator BinaryObjectLinkRow(BinaryObjectLinkRowIdxBase pThis)
            {
                return pThis.ToBinaryObjectLinkRow();
            }

            /// <summary>
            /// Likewise runs a synchronous load of the whole collection when the index is assigned
            /// to a BinaryObjectLinkRows variable.
            /// </summary>
            public static implicit operator BinaryObjectLinkRows(BinaryObjectLinkRowIdxBase pThis)
            {
                return pThis.ToBinaryObjectLinkRows();
            }

            /// <summary>
            /// Every index is bound to the shared BinaryObjectLink table info when constructed.
            /// Rows created from it pick that table info up in their constructor.
            /// </summary>
            protected BinaryObjectLinkRowIdxBase() :
                base( TablesInfo.GetBinaryObjectLinkTableInfo() )
            {
            }
            [Obsolete( "Use the inherited TableInfo property instead.", false )]
            public BinaryObjectLinkTableInfo BinaryObjectLinkTableInfo
            {
                get { return TableInfo; }
            }
#region BinaryObjectLinkRowBase - ToBinaryObjectLinkRowAsync
            [CreateSyncVersion( OmitNullableDirective = true )]
            public async Task<BinaryObjectLinkRow> ToBinaryObjectLinkRowAsync(CancellationToken cancellationToken = default)
            {
                 // Forwards to the overload below with no load handler.
                 return await ToBinaryObjectLinkRowAsync(null, cancellationToken);
            }
            [CreateSyncVersion( OmitNullableDirective = true )]
            public async Task<BinaryObjectLinkRow> ToBinaryObjectLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this index to ClassFactory makes the row's constructor take the index's
                // table info. RowLoadAsync then fills the row with the optional handler, and the
                // row is returned even when it is still new afterwards.
                BinaryObjectLinkRow row = (BinaryObjectLinkRow)ClassFactory.Create(typeof(BinaryObjectLinkRow), new object[] {this} );
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
#endregion BinaryObjectLinkRowBase - ToBinaryObjectLinkRowAsync
#region BinaryObjectLinkRowBase - ToBinaryObjectLinkRowsAsync
            [CreateSyncVersion( OmitNullableDirective = true )]
            public async Task<BinaryObjectLinkRows> ToBinaryObjectLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                // Forwards to the overload below with no handler factory.
                return await ToBinaryObjectLinkRowsAsync(null, cancellationToken);
            }
            [CreateSyncVersion( OmitNullableDirective = true )]
            public async Task<BinaryObjectLinkRows> ToBinaryObjectLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection receives the same index and loads its rows through it, using the
                // optional handler factory.
                BinaryObjectLinkRows rows = new BinaryObjectLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
#endregion BinaryObjectLinkRowBase - ToBinaryObjectLinkRowsAsync
            public BinaryObjectLinkRow ToBinaryObjectLinkRow()
            {
                // Synchronous form of the parameterless async overload, forwarding with no
                // handler.
                return ToBinaryObjectLinkRow(null);
            }
            /// <summary>
            /// Synchronous mirror of ToBinaryObjectLinkRowAsync, with the same order: create with
            /// this index, then load.
            /// </summary>
            public BinaryObjectLinkRow ToBinaryObjectLinkRow(ITableRowLoadHandler handler)
            {
                BinaryObjectLinkRow row = (BinaryObjectLinkRow)ClassFactory.Create(typeof(BinaryObjectLinkRow), new object[] {this} );
                row.RowLoad(handler);
                return row;
            }
            public BinaryObjectLinkRows ToBinaryObjectLinkRows()
            {
                return ToBinaryObjectLinkRows(null);
            }
            /// <summary>
            /// Synchronous mirror of ToBinaryObjectLinkRowsAsync, with the same order: create with
            /// this index, then load.
            /// </summary>
            public BinaryObjectLinkRows ToBinaryObjectLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                BinaryObjectLinkRows rows = new BinaryObjectLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
#endregion BinaryObjectLinkRowBase
#region BinaryObjectLinkRowIdx
        /// <summary>
        /// Adds no members of its own; IdxBinaryObjectLinkId and CustomSearch derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class BinaryObjectLinkRowIdx : BinaryObjectLinkRowIdxBase

        {
            protected BinaryObjectLinkRowIdx() : base()
            {
            }
        }
#endregion BinaryObjectLinkRowIdx

#region IdxBinaryObjectLinkId
        /// <summary>
        /// Locates one row by its primary key, used by GetFromIdxBinaryObjectLinkIdAsync.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxBinaryObjectLinkId : BinaryObjectLinkRowIdx
        {
            private int _binaryObjectLinkId;
            public IdxBinaryObjectLinkId(int binaryObjectLinkId)
            {
                _binaryObjectLinkId = binaryObjectLinkId;
            }
            /// <summary>
            /// Writes the index's key straight into the row's current key, bypassing the read-only
            /// property. The persisted key is left alone, so this alone does not make a row stop
            /// being new.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((BinaryObjectLinkRow)baseRow)._currentBinaryObjectLinkId = _binaryObjectLinkId;
            }
            protected override Restriction InnerRestriction
            {
                // The restriction is BinaryObjectLinkId equal to the stored key, with the key
                // passed as a parameter.
                get { return TableInfo.BinaryObjectLinkId.Equal(S.Parameter(_binaryObjectLinkId)); }
            }
        }
#endregion  IdxBinaryObjectLinkId

#region CustomSearch
        /// <example>
        /// An example of how to use the CustomSearch class when you have an SoQuery class:
        /// <code>
        /// ZenreTix.CRM.Rows.BinaryObjectLinkRow.CustomSearch query = new BinaryObjectLinkRow.CustomSearch();
        /// query.RestrictionAnd( new SoComparisonOperator(query.TableInfo.BinaryObjectLinkId, '=', soQuery.Column([X])) );
        /// </code>
        /// </example>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : BinaryObjectLinkRowIdx
        {    
            /// <summary>
            /// Null means no restriction has been given yet. RestrictionAnd and RestrictionOr treat
            /// null as empty and adopt their first term unchanged.
            /// </summary>
            private Restriction _restriction = null;    
            private OrderBy _orderBy = null;   
            public CustomSearch() : base()
            {
                // The order-by object exists from construction, so callers can append to OrderBy
                // without a null check.
                _orderBy = PrivateSelect.CreateOrderBy();
            }    
            /// <summary>
            /// Does nothing, since a search has no single key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }   
            /// <summary>
            /// This is where the restrictions are placed
            /// </summary>
            /// <value>
            /// The restriction.
            /// </value>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            /// <summary>
            /// This is where the order by is placed
            /// </summary>
            /// <value>
            /// The order by.
            /// </value>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// Replaces the internal restriction.
            /// </summary>
            /// <value>
            /// The restriction.
            /// </value>
            /// <remarks>
            /// If the restriction already is in use this will replace the restriction
            /// </remarks>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                // Assigning null brings back the empty state, so the next RestrictionAnd or
                // RestrictionOr starts a fresh expression.
                set { _restriction = value; }
            }
            /// <summary>
            /// Gets the order by.
            /// </summary>
            /// <value>
            /// The order by.
            /// </value>
            /// <remarks>
            /// The OrderBy should be accumulated, i.e. using query.OrderBy.Asc(...); query.OrderBy.Asc(...); Will result in: ORDER BY ___ ASC, ___ ASC
            /// </remarks>
            public OrderBy OrderBy
            {
                // No setter: ordering can only be added to the object created in the constructor,
                // never replaced.
                get { return _orderBy; }
            }
            /// <summary>
            /// Concatenates the query.Restriction (WHERE clause) with AND.
            /// </summary>
            /// <param name="rightHandSide">The right hand side.</param>
            /// <remarks>
            /// Concatenates the query.Restriction (WHERE clause) with AND.
            /// </remarks>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Terms combine in call order. For example, RestrictionAnd(a), then
                // RestrictionOr(b), then RestrictionAnd(c) builds the nested call a.Or(b).And(c),
                // so each new term is joined to the whole expression built so far.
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
            /// Concatenates the query.Restriction (WHERE clause) with OR.
            /// </summary>
            /// <param name="rightHandSide">The right hand side.</param>
            /// <remarks>
            /// Concatenates the query.Restriction (WHERE clause) with OR.
            /// </remarks>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Uses the same first-term rule as RestrictionAnd: with no restriction yet, the
                // term is taken as is; otherwise it is joined to the whole existing expression
                // with Or.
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
