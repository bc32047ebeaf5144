/*
 * Maps one row of a ten-column table to an object that keeps two copies of every column: the
 * values last read or saved (persisted) and the values being edited (current). OnLoad fills the
 * persisted copy from a reader and Reset copies it into the current one. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what an insert or update sends, and
 * OnSavedAsync copies current over persisted after a successful write. Index classes nested in the
 * row select rows by key, by name or by a caller-built restriction, and build the row through the
 * class factory before loading it. A separate record class holds the same columns as plain fields.
 */
#nullable enable

namespace ZenreTix.CRM.Rows
{
    using System;
    using ZenreTix.Exceptions;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;

    using Exceptions;

    using ZenreTix.CRM.AppServer;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;

    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public partial class PMembTypeRow : TableRowBase, IMDOListElement
    {
        #region Constructor

        /// <summary>
        /// An index passed in supplies the table info it was built with, so the row uses the same
        /// column definitions as the index that loads it. With a null index, the table's default
        /// table info is fetched instead. Both branches assign the field.
        /// </summary>
        internal protected PMembTypeRow(PMembTypeRowIdxBase idx) : base(idx)
        {
            if ( idx != null )
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetPMembTypeTableInfo();
        }

        #endregion 

        #region Create New Methods

        /// <summary> 
        /// Creates a new PMembTypeRow that isn't based on an existing database row
        /// </summary>
        /// <returns> a new PMembTypeRow instance </returns>
        public static PMembTypeRow CreateNew()
        {
            // The instance comes from the class factory rather than from new, and the cast
            // requires the factory to return a PMembTypeRow. The persisted key field defaults to
            // 0, so a freshly built row reports IsNew until it is loaded or saved.
            return (PMembTypeRow)ClassFactory.Create(typeof(PMembTypeRow));
        }

        /// <summary>
        ///  Reads a PMembTypeRow object from database at the given row from the provided SoDataReader
        /// </summary> 
        /// <param name="reader"> the reader to be used</param>
        /// <param name="tableInfo"> the table info matching the select that generated the reader</param>
        public static PMembTypeRow GetFromReader( SoDataReader reader, PMembTypeTableInfo tableInfo )
        {
            PMembTypeRow row = PMembTypeRow.CreateNew();
            // If the key column reads as null at this position, Load is skipped and an empty new
            // row is returned instead of reaching OnLoad's casts. The caller gets a non-null row
            // either way and must check IsNew to tell the two cases apart.
            if ( reader[tableInfo.PMembTypeId] != null )
                row.Load( reader, tableInfo );
            return row;
        }
        #endregion

        #region Find methods

        /// <summary>
        /// The search's own restriction and order decide which row is loaded. CreateSyncVersion has
        /// the source generator emit a synchronous twin of this method as well.
        /// </summary>
        [CreateSyncVersion( OmitNullableDirective = true )]
        public static async Task<PMembTypeRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
        {
            return await query.ToPMembTypeRowAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PMembTypeRow> GetFromIdxPMembTypeIdAsync( int pMembTypeId, CancellationToken cancellationToken = default )
        {
            // Builds an equality restriction on the key column and loads through that index, which
            // also hands its table info to the new row.
            IdxPMembTypeId idx = new IdxPMembTypeId( pMembTypeId );
            return await idx.ToPMembTypeRowAsync(cancellationToken);
        }
        public static async Task<PMembTypeRow> GetFromIdxNameAsync( string name, CancellationToken cancellationToken = default )
        {
            // Same path as the key lookup, but the restriction compares the Name column with the
            // given string.
            IdxName idx = new IdxName( name );
            return await idx.ToPMembTypeRowAsync(cancellationToken);
        }

        #endregion

        #region Table Info

        /// <summary>
        /// Assigned on both constructor branches and replaced on every OnLoad. The default!
        /// initializer only satisfies the nullable analysis.
        /// </summary>
        private PMembTypeTableInfo _tableInfo = default!;

        public override TableInfo TableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Typed view of the same object as TableInfo, so callers can reach the column FieldInfo
        /// members without a cast.
        /// </summary>
        public PMembTypeTableInfo PMembTypeTableInfo { get { return _tableInfo; } }

        #endregion

        #region Defaults
        /// <summary>
        /// Defaulting is delegated entirely to RowDefaulter with this row and the chosen strategy.
        /// No field is set here directly.
        /// </summary>
        public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default )
        {
            await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken);
        }

        #endregion

        #region ToString

        /// <summary>
        /// Example: a row from CreateNew whose Name was set to "Gold" and whose tooltip is empty
        /// gives "PMembType [New] [Dirty] (0) Gold, ". The key is 0, and the Name differs from the
        /// empty persisted Name.
        /// </summary>
        public override string ToString()
        {
            string result = "PMembType ";

            if ( IsNew )
                result += "[New] ";

            if ( IsDirty )
                result += "[Dirty] ";

            result += "(" + PMembTypeId.ToString() + ") ";

            if ( _currentName != string.Empty )
                result += _currentName + ", ";
            if ( _currentTooltip != string.Empty )
                result += _currentTooltip + ", ";
            return result;
        }

        #endregion

        #region Key

        /// <summary>
        /// Decides whether Key may be read. It is set only through the ElementType property.
        /// </summary>
        protected MDOListElementType _nodeType;

        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }

        /// <summary>
        /// For Item, Heading and HeadingLink elements, the list key is the row's current id. Any
        /// other element type throws an SoException that names the runtime type.
        /// </summary>
        public int Key
        {
            get
            {
                switch ( _nodeType )
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                    {
                        return PMembTypeId;
                    }
                    default:
                    {
                        throw new SoException( "The nodetype was of the wrong type! Source: " +GetType().FullName, true );
                    }
                }
            }
        }


        /// <summary>
        /// The list element's value is the row itself, so consumers receive the whole record rather
        /// than one column.
        /// </summary>
        public object Value
        {
            get { return this; }
        }

        #endregion

        #region Primary key

        /// <summary>
        /// The current key, not the persisted one, becomes the parameter. InnerFieldValuePairs
        /// refuses an update when the two differ, so for updates they match.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentPMembTypeId)); }
        }

        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.PMembTypeId; } }

        /// <summary>
        /// A persisted key of 0 marks a row as not yet stored. OnLoad and a successful insert
        /// replace it with the real key.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedPMembTypeId == 0; }
        }

        /// <summary>
        /// Clearing the persisted key makes IsNew true, and the current key -1 differs from 0, so
        /// IsDirty is true too. The other persisted fields are kept, but InnerFieldValuePairs will
        /// now send every column as for an insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedPMembTypeId = 0;
            _currentPMembTypeId = -1;
        }
        #endregion

        #region IsDirty

        /// <summary>
        /// Compares each current field with its persisted twin, so a value set back to what was
        /// loaded no longer counts as a change. Example: loaded Rank 3, set to 5, then back to 3,
        /// leaves IsDirty false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentPMembTypeId != _persistedPMembTypeId ||
                        _currentName != _persistedName ||
                        _currentRank != _persistedRank ||
                        _currentTooltip != _persistedTooltip ||
                        _currentDeleted != _persistedDeleted ||
                        _currentRegistered != _persistedRegistered ||
                        _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                        _currentUpdated != _persistedUpdated ||
                        _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                        _currentUpdatedCount != _persistedUpdatedCount );
            }
        }

        #endregion

        #region Save \ Delete

        /// <summary>
        /// A new row sends every column, including its key. A stored row sends only the columns
        /// whose current value differs from the persisted one. Example: loaded Name "A" and Tooltip
        /// "x", then Name set to "B", yields a collection holding only Name. An unchanged stored
        /// row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection result = new ArgumentParameterCollection();

                if ( IsNew )
                {
                    result[_tableInfo.PMembTypeId] = S.Parameter(_currentPMembTypeId);
                    result[_tableInfo.Name] = S.Parameter(_currentName);
                    result[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    result[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    result[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                    return result;
                }

                // An update is addressed by the key, so a changed key is refused with an exception
                // rather than written. The key itself is never placed in an update's column list.
                if ( _currentPMembTypeId != _persistedPMembTypeId )
                {
                    throw new SoIllegalOperationException(
                        "The persisted and current primary key (e.g. PMembType.PMembTypeId) should be the same for an SQL UPDATE command!", true );
                }
                if ( _currentName != _persistedName )
                    result[_tableInfo.Name] = S.Parameter(_currentName);

                if ( _currentRank != _persistedRank )
                    result[_tableInfo.Rank] = S.Parameter(_currentRank, true);

                if ( _currentTooltip != _persistedTooltip )
                    result[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);

                if ( _currentDeleted != _persistedDeleted )
                    result[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);

                if ( _currentRegistered != _persistedRegistered )
                    result[_tableInfo.Registered] = S.Parameter(_currentRegistered);

                if ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId )
                    result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

                if ( _currentUpdated != _persistedUpdated )
                    result[_tableInfo.Updated] = S.Parameter(_currentUpdated);

                if ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId )
                    result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

                if ( _currentUpdatedCount != _persistedUpdatedCount )
                    result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                return result;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Last values read by OnLoad or written by a successful insert or update. They are the
        /// baseline for IsDirty, the update column list, Reset and GetPersistedFieldValue. Strings
        /// start empty and dates at DateTime.MinValue.
        /// </summary>
        protected int _persistedPMembTypeId;
        protected string _persistedName = String.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = String.Empty;
        protected short _persistedDeleted;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Edited values. The properties and the name-based setters change only these, and the
        /// nested index classes write them directly in UpdateRow.
        /// </summary>
        protected int _currentPMembTypeId;
        protected string _currentName = String.Empty;
        protected short _currentRank;
        protected string _currentTooltip = String.Empty;
        protected short _currentDeleted;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// No setter exists. The current key changes only through SetPrimaryKey, OnLoad via Reset,
        /// SetRowAsNew, or an index's UpdateRow.
        /// </summary>
        public virtual int PMembTypeId
        {
            get { return _currentPMembTypeId; }
        }

        /// <summary>
        /// Setters change only the current copy, so nothing reaches the persisted copy until a save
        /// succeeds. The same pattern holds for every editable column below.
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                if ( _currentName != value )
                    _currentName = value;
            }
        }

        public virtual short Rank
        {
            get { return _currentRank; }
            set
            {
                if ( _currentRank != value )
                    _currentRank = value;
            }
        }

        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set
            {
                if ( _currentTooltip != value )
                    _currentTooltip = value;
            }
        }

        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set
            {
                if ( _currentDeleted != value )
                    _currentDeleted = value;
            }
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if ( _currentRegistered != value )
                    _currentRegistered = value;
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if ( _currentRegisteredAssociateId != value )
                    _currentRegisteredAssociateId = value;
            }
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if ( _currentUpdated != value )
                    _currentUpdated = value;
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if ( _currentUpdatedAssociateId != value )
                    _currentUpdatedAssociateId = value;
            }
        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if ( _currentUpdatedCount != value )
                    _currentUpdatedCount = value;
            }
        }

        #endregion

        #region Loader Methods

        /// <summary>
        /// Discards edits by copying every persisted field over its current twin, which leaves
        /// IsDirty false. OnLoad calls it last, so freshly read values become the starting point
        /// for edits.
        /// </summary>
        protected override void Reset()
        {
            _currentPMembTypeId = _persistedPMembTypeId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The table info is taken from the caller, so column lookups match the select that
        /// produced the reader. Each column is cast straight to its field type with no null
        /// handling here. Only GetFromReader checks the key column for null before calling Load.
        /// </summary>
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
        {
            _tableInfo = (PMembTypeTableInfo)tableInfo;
            _persistedPMembTypeId = (int)reader[_tableInfo.PMembTypeId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            Reset();
        }

        /// <summary>
        /// Changes only the current key. The persisted key keeps its old value until OnSavedAsync
        /// copies it over.
        /// </summary>
        protected override void SetPrimaryKey( int primaryKey )
        {
            _currentPMembTypeId = primaryKey;
        }
        #endregion

        #region OnSave

        /// <summary>
        /// Passes the batch straight to the base implementation without adding any step.
        /// </summary>
        protected override async Task OnSaveAsync( BatchSave batchSave )
        {
            await base.OnSaveAsync( batchSave );
        }
        #endregion

        #region OnSaved

        /// <summary>
        /// Only after a successful insert or update do the current values become the persisted
        /// baseline. That clears IsDirty, and for an insert it also clears IsNew. Example: an
        /// insert with current key 42 moves the persisted key from 0 to 42. A failed save, or one
        /// of another SQL type, leaves both copies unchanged so the edits stay pending. The base
        /// hook runs in every case, after the copy.
        /// </summary>
        protected override async Task OnSavedAsync( bool bSucceeded )
        {
            if ( bSucceeded == true )
            {
                if ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
                {
                    _persistedPMembTypeId = _currentPMembTypeId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync( bSucceeded );
        }

        #endregion

        #region Validate

        /// <summary>
        /// Each current field is passed by reference together with its column definition, so the
        /// validator can replace a value in place as well as check it. Persisted values are not
        /// involved.
        /// </summary>
        public override void Validate( RowValidator rowValidator )
        {
            rowValidator.ValidateField( ref _currentPMembTypeId, _tableInfo.PMembTypeId );
            rowValidator.ValidateField( ref _currentName, _tableInfo.Name );
            rowValidator.ValidateField( ref _currentRank, _tableInfo.Rank );
            rowValidator.ValidateField( ref _currentTooltip, _tableInfo.Tooltip );
            rowValidator.ValidateField( ref _currentDeleted, _tableInfo.Deleted );
            rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
            rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
            rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
            rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
            rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
        }

        #endregion

        #region dynamic indexer

        /// <summary>
        /// Names match case-insensitively and ignore underscores. "Registered_Associate_Id",
        /// "registeredAssociateId" and "REGISTEREDASSOCIATEID" all reduce to
        /// "registeredassociateid" and select the same column. An unknown name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "pmembtypeid":
                        return PMembTypeId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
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
            // Values are unboxed with a direct cast to the property type, so a boxed int given for
            // Rank throws InvalidCastException instead of converting. The key column always throws
            // here.
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "pmembtypeid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string)value;
                        break;
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "tooltip":
                        Tooltip = (string)value;
                        break;
                    case "deleted":
                        Deleted = (short)value;
                        break;
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (DateTime)value;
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
        /// Base-class hook for setting a column by name. It uses the same name matching, casts and
        /// key refusal as the indexer setter, and routes the value through the public properties.
        /// </summary>
        protected override void InternalSetValue( string fieldName, object value )
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "pmembtypeid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    break;
                case "rank":
                    Rank = (short)value;
                    break;
                case "tooltip":
                    Tooltip = (string)value;
                    break;
                case "deleted":
                    Deleted = (short)value;
                    break;
                case "registered":
                    Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (DateTime)value;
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
        /// A field belongs to this row when its parent is the very same table info object on a
        /// stored row, or any table info for the same table on a new row. Fields of other tables
        /// get null. Without read right on a column, the type's empty value is returned instead of
        /// the persisted one, so a hidden value looks like a real zero or empty string.
        /// IsPersistedFieldValueKnown tells the two apart.
        /// </summary>
        public override object? GetPersistedFieldValue( FieldInfo field )
        {
            if ( ( field.Parent == TableInfo && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "pmembtypeid":
                        return _sentries.FieldRight(_tableInfo.PMembTypeId).CanDo(EFieldRight.Read) ? _persistedPMembTypeId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "rank":
                        // The (short)0 keeps both branches of the conditional typed as short, so
                        // the boxed result is a short whichever branch is taken. The same holds
                        // for Deleted and UpdatedCount.
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                }

                // Reached when the field's table matches but its name is none of this row's ten
                // columns.
                throw new ArgumentException( "Unknown field: " + field.Name );
            }

            return null;
        }

        /// <summary>
        /// Uses the same table test and name matching as GetPersistedFieldValue, but reports only
        /// the read right. It returns false for fields of other tables and for unknown names
        /// instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown( FieldInfo field )
        {
            if ( ( field.Parent == TableInfo && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "pmembtypeid":
                        return _sentries.FieldRight(_tableInfo.PMembTypeId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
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
                }
            }

            return false;
        }
        #endregion

    #region PMembTypeRowIdx

    [ExcludeFromCodeCoverage]
    public abstract partial class PMembTypeRowIdxBase : IdxBase<PMembTypeTableInfo>
    {
        /// <summary>
        /// Lets an index stand where a row is expected. The conversion runs the synchronous twin of
        /// ToPMembTypeRowAsync, so the assignment itself loads from the database.
        /// </summary>
        public static implicit operator PMembTypeRow(PMembTypeRowIdxBase pThis)
        {
            return pThis.ToPMembTypeRow();
        }

        /// <summary>
        /// Same as the row conversion, but it loads every matching row into a collection.
        /// </summary>
        public static implicit operator PMembTypeRows(PMembTypeRowIdxBase pThis)
        {
            return pThis.ToPMembTypeRows();
        }

        /// <summary>
        /// Each index binds to the table's default table info, which the row constructor then
        /// adopts.
        /// </summary>
        protected PMembTypeRowIdxBase() : base(TablesInfo.GetPMembTypeTableInfo())
        {
        }

        [Obsolete("Use the inherited TableInfo property instead.")]
        public PMembTypeTableInfo PMembTypeTableInfo => TableInfo;

        #region ToPMembTypeRowAsync
        /// <summary>
        /// Loads with no row-load handler by delegating to the overload below.
        /// </summary>
        [CreateSyncVersion( OmitNullableDirective = true )]
        public async Task<PMembTypeRow> ToPMembTypeRowAsync( CancellationToken cancellationToken = default )
        {
            return await ToPMembTypeRowAsync( null, cancellationToken );
        }

        [CreateSyncVersion( OmitNullableDirective = true )]
        public async Task<PMembTypeRow> ToPMembTypeRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default )
        {
            // The factory receives this index, which reaches the row constructor and its base,
            // before RowLoadAsync fills the row.
            PMembTypeRow row = (PMembTypeRow)ClassFactory.Create( typeof( PMembTypeRow ), this );

            await row.RowLoadAsync( handler, cancellationToken );

            return row;
        }
        #endregion

        #region ToPMembTypeRows

        [CreateSyncVersion( OmitNullableDirective = true )]
        public async Task<PMembTypeRows> ToPMembTypeRowsAsync( CancellationToken cancellationToken = default )
        {
            return await ToPMembTypeRowsAsync( null, cancellationToken );
        }

        [CreateSyncVersion( OmitNullableDirective = true )]
        public async Task<PMembTypeRows> ToPMembTypeRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default )
        {
            // The collection is built around this index and then loads its rows with the optional
            // handler factory. A null factory is passed on as given.
            PMembTypeRows rows = new PMembTypeRows( this );

            await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );

            return rows;
        }

        #endregion

    }
    [ExcludeFromCodeCoverage]
    public abstract class PMembTypeRowIdx : PMembTypeRowIdxBase
    {
        protected PMembTypeRowIdx()
        {
        }
    }
    #region IdxPMembTypeId

    [ExcludeFromCodeCoverage]
    public class IdxPMembTypeId : PMembTypeRowIdx
    {
        /// <summary>
        /// Key value searched for, fixed at construction.
        /// </summary>
        private int _pMembTypeId;

        public IdxPMembTypeId( int pMembTypeId )
        {
            _pMembTypeId = pMembTypeId;
        }
        /// <summary>
        /// Copies the searched key into the row's current key field. The protected field is
        /// reachable because the index classes are nested inside PMembTypeRow.
        /// </summary>
        public override void UpdateRow( TableRowBase baseRow )
        {
            PMembTypeRow row = (PMembTypeRow)baseRow;

            row._currentPMembTypeId = _pMembTypeId;
        }

        /// <summary>
        /// Restriction: the key column equals the stored key, passed as a parameter.
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get { return TableInfo.PMembTypeId.Equal( S.Parameter(_pMembTypeId) ); }
        }
    }
    #endregion 

    #region IdxName

    [ExcludeFromCodeCoverage]
    public class IdxName : PMembTypeRowIdx
    {
        /// <summary>
        /// Name value searched for, fixed at construction.
        /// </summary>
        private string _name;

        public IdxName( string name )
        {
            _name = name;
        }
        /// <summary>
        /// Copies the searched name into the row's current Name field, as IdxPMembTypeId does for
        /// the key.
        /// </summary>
        public override void UpdateRow( TableRowBase baseRow )
        {
            PMembTypeRow row = (PMembTypeRow)baseRow;

            row._currentName = _name;
        }

        protected override Restriction InnerRestriction
        {
            // Restriction: the Name column equals the stored string, passed as a parameter.
            get { return TableInfo.Name.Equal( S.Parameter(_name) ); }
        }
    }
    #endregion 

    #region CustomSearch
    /// <summary>
    /// A search whose restriction and order are built up by the caller. UpdateRow does nothing,
    /// since there is no single searched value to copy into a row.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : PMembTypeRowIdx
    {
        private Restriction? _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The order object is created once. The OrderBy property returns this same instance,
            // so callers add sort terms to it directly.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow( TableRowBase row )
        {
        }

        protected override Restriction InnerRestriction
        {
            get { return _restriction!; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Assigning replaces whatever RestrictionAnd or RestrictionOr has built so far.
        /// </summary>
        public Restriction? Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first call just stores the given restriction, and later calls combine the existing
        /// one with it. RestrictionAnd(a) followed by RestrictionAnd(b) gives a AND b.
        /// </summary>
        public void RestrictionAnd( Restriction rightHandSide )
        {
            if ( _restriction == null )
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And( rightHandSide );
        }

        /// <summary>
        /// Each call wraps the whole restriction built so far, so mixed calls nest left to right.
        /// And(a), then Or(b), then And(c) gives (a OR b) AND c.
        /// </summary>
        public void RestrictionOr( Restriction rightHandSide )
        {
            if ( _restriction == null )
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or( rightHandSide );
        }
    }
    #endregion 

    #endregion

    }

}

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Plain holder with one public field per column and the same starting values as the row's
	/// fields. It has no change tracking, rights checks or database access.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PMembTypeRecordData
	{
		public int PMembTypeId;
		public string Name = String.Empty;
		public short Rank;
		public string Tooltip = String.Empty;
		public short Deleted;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
