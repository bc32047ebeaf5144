/*
 * Represents one row of the favourite table as two sets of field values, persisted and current,
 * with loading, saving, validation and lookup helpers around them. OnLoad reads values into the
 * persisted fields and Reset copies them to the current fields; property setters and the string
 * indexer change only the current fields. IsDirty and InnerFieldValuePairs compare the two sets,
 * so an insert sends every field while an update sends only changed ones, and OnSavedAsync copies
 * current into persisted after a successful insert or update. The nested index classes build the
 * restriction that selects rows, then create and load FavouriteRow or FavouriteRows objects from
 * it.
 */
using System;
using ZenreTix;
using ZenreTix.CD.CorrelationTable;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Globalization;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FavouriteRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used for every field lookup; taken from the index passed to the
        /// constructor or the default favourite table info, and replaced by whatever table info
        /// OnLoad receives.
        /// </summary>
        private ZenreTix.CRM.Data.FavouriteTableInfo _tableInfo;
        /// <summary>
        /// The _persisted fields hold the values as last loaded or saved; IsNew, IsDirty and the
        /// update parameter list are all worked out by comparing them with the _current fields.
        /// </summary>
        protected int _persistedFavouriteId;
        protected short _persistedTableId;
        protected int _persistedRecordId;
        protected int _persistedAssociateId;
        protected int _persistedRegisteredBy;
        protected int _persistedRank;
        /// <summary>
        /// The _current fields hold the in-memory values that the properties read and write and
        /// that are sent to the database on save.
        /// </summary>
        protected int _currentFavouriteId;
        protected short _currentTableId;
        protected int _currentRecordId;
        protected int _currentAssociateId;
        protected int _currentRegisteredBy;
        protected int _currentRank;


        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched case-insensitively with underscores removed, so
                // "Favourite_Id" and "FAVOURITEID" both become "favouriteid"; any other name
                // throws ArgumentException.
                switch((fieldName.ToLowerInvariant ()).Replace ("_", ""))
                {
                    case "favouriteid":
                        return this.FavouriteId;
                    case "tableid":
                        return this.TableId;
                    case "recordid":
                        return this.RecordId;
                    case "associateid":
                        return this.AssociateId;
                    case "extrainfo":
                        return this.ExtraInfo;
                    case "registered":
                        return this.Registered;
                    case "registeredby":
                        return this.RegisteredBy;
                    case "rank":
                        return this.Rank;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Each value is unboxed with a direct cast, so it must already be of the exact
                // field type: a boxed int given for "tableid" throws InvalidCastException because
                // that field needs a short.
                switch((fieldName.ToLowerInvariant ()).Replace ("_", ""))
                {
                    case "favouriteid":
                        // The primary key can only change through SetPrimaryKey, SetRowAsNew,
                        // Reset, OnLoad or IdxFavouriteId.UpdateRow, never by name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "tableid":
                        this.TableId = (short) value;
                        break;
                    case "recordid":
                        this.RecordId = (int) value;
                        break;
                    case "associateid":
                        this.AssociateId = (int) value;
                        break;
                    case "extrainfo":
                        this.ExtraInfo = (string) value;
                        break;
                    case "registered":
                        this.Registered = (System.DateTime) value;
                        break;
                    case "registeredby":
                        this.RegisteredBy = (int) value;
                        break;
                    case "rank":
                        this.Rank = (int) value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Uses the same name matching, casts and primary-key refusal as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch((fieldName.ToLowerInvariant ()).Replace ("_", ""))
            {
                case "favouriteid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "tableid":
                    this.TableId = (short) value;
                    break;
                case "recordid":
                    this.RecordId = (int) value;
                    break;
                case "associateid":
                    this.AssociateId = (int) value;
                    break;
                case "extrainfo":
                    this.ExtraInfo = (string) value;
                    break;
                case "registered":
                    this.Registered = (System.DateTime) value;
                    break;
                case "registeredby":
                    this.RegisteredBy = (int) value;
                    break;
                case "rank":
                    this.Rank = (int) value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }


        public override object GetPersistedFieldValue (FieldInfo field)
        {
            // A loaded row answers only for fields whose Parent is this exact TableInfo object,
            // while a new row accepts any field from the same table; every other field gets null.
            if ((((object) field.Parent == (object) this.TableInfo) && !(this.IsNew )) ||
                (field.Parent.IsSameTable (this.TableInfo) && (this.IsNew  )))
            {
                switch((field.Name.ToLowerInvariant ()).Replace ("_", ""))
                {
                    case "favouriteid":

                        // When the sentry denies read access the caller gets the type default
                        // instead of the stored value: 0 here, an empty string for ExtraInfo and
                        // DateTime.MinValue for Registered.
                        return (this._sentries.FieldRight (this._tableInfo.FavouriteId).CanDo (EFieldRight.Read) ? this._persistedFavouriteId : System.Convert.ToInt32(0));
                    case "tableid":

                        // TableId is returned boxed as a short, not an int.
                        return (this._sentries.FieldRight (this._tableInfo.TableId).CanDo (EFieldRight.Read) ? this._persistedTableId : System.Convert.ToInt16(0));
                    case "recordid":

                        return (this._sentries.FieldRight (this._tableInfo.RecordId).CanDo (EFieldRight.Read) ? this._persistedRecordId : System.Convert.ToInt32(0));
                    case "associateid":

                        return (this._sentries.FieldRight (this._tableInfo.AssociateId).CanDo (EFieldRight.Read) ? this._persistedAssociateId : System.Convert.ToInt32(0));
                    case "extrainfo":

                        return (!this._sentries.FieldRight (this._tableInfo.ExtraInfo).CanDo (EFieldRight.Read) ? (string.Empty) : (this._persistedExtraInfo));
                    case "registered":

                        return (this._sentries.FieldRight (this._tableInfo.Registered).CanDo (EFieldRight.Read) ? this._persistedRegistered : System.Convert.ToDateTime(System.DateTime.MinValue));
                    case "registeredby":

                        return (this._sentries.FieldRight (this._tableInfo.RegisteredBy).CanDo (EFieldRight.Read) ? this._persistedRegisteredBy : System.Convert.ToInt32(0));
                    case "rank":

                        return (this._sentries.FieldRight (this._tableInfo.Rank).CanDo (EFieldRight.Read) ? this._persistedRank : System.Convert.ToInt32(0));
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }


        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table gate as GetPersistedFieldValue, so a field it answers false for
            // is one that would come back as null or a default.
            if ((((object) field.Parent == (object) this.TableInfo) && !(this.IsNew )) ||
                (field.Parent.IsSameTable (this.TableInfo) && (this.IsNew  )))
            {
                switch((field.Name.ToLowerInvariant ()).Replace ("_", ""))
                {
                    case "favouriteid":

                        // The persisted value counts as known exactly when the sentry grants read
                        // access to that field.
                        return this._sentries.FieldRight (this._tableInfo.FavouriteId).CanDo (EFieldRight.Read);
                    case "tableid":

                        return this._sentries.FieldRight (this._tableInfo.TableId).CanDo (EFieldRight.Read);
                    case "recordid":

                        return this._sentries.FieldRight (this._tableInfo.RecordId).CanDo (EFieldRight.Read);
                    case "associateid":

                        return this._sentries.FieldRight (this._tableInfo.AssociateId).CanDo (EFieldRight.Read);
                    case "extrainfo":

                        return this._sentries.FieldRight (this._tableInfo.ExtraInfo).CanDo (EFieldRight.Read);
                    case "registered":

                        return this._sentries.FieldRight (this._tableInfo.Registered).CanDo (EFieldRight.Read);
                    case "registeredby":

                        return this._sentries.FieldRight (this._tableInfo.RegisteredBy).CanDo (EFieldRight.Read);
                    case "rank":

                        return this._sentries.FieldRight (this._tableInfo.Rank).CanDo (EFieldRight.Read);
                }
            }

            // Reached both for fields of another table and for unknown names, since the switch has
            // no default that throws.
            return false;
        }


        /// <summary>
        /// The string and date fields start at empty and DateTime.MinValue rather than null, so
        /// IsDirty and ToString can compare them without null checks.
        /// </summary>
        protected string _persistedExtraInfo = string.Empty;
        protected System.DateTime _persistedRegistered = DateTime.MinValue;
        protected string _currentExtraInfo = string.Empty;
        protected System.DateTime _currentRegistered = DateTime.MinValue;


        #region Construction + factory methods + indices
        protected internal FavouriteRow(FavouriteRowIdxBase idx)
            : base(idx)
        {
            // With no index the row is bound to the default favourite table info; with an index it
            // shares the index's table info.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetFavouriteTableInfo();
        }


        public static FavouriteRow CreateNew()
        {
            // Creates the row through the class factory, so any registered subclass of
            // FavouriteRow is returned; no data is loaded.
            return (FavouriteRow) ClassFactory.Create(typeof(FavouriteRow));
        }


        public static FavouriteRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.FavouriteTableInfo tableInfo)
        {
            FavouriteRow row = CreateNew();

            // The row is loaded only when the reader holds a non-null primary key value; otherwise
            // the unloaded row from CreateNew comes back as it is.
            if (reader[tableInfo.FavouriteId] != null)
                row.Load(reader, tableInfo);

            return row;
        }
        
        /// <summary>
        /// Loads the first row matching the custom search; a synchronous version is generated from
        /// this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<FavouriteRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return (await query.ToFavouriteRowAsync(cancellationToken));
        }


        public static async System.Threading.Tasks.Task<FavouriteRow> GetFromIdxFavouriteIdAsync(int favouriteId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds a primary-key lookup and loads the first matching row through it.
            IdxFavouriteId idx = new IdxFavouriteId(favouriteId);
            return (await idx.ToFavouriteRowAsync(cancellationToken));
        }


        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }


        /// <summary>
        /// Same object as TableInfo, typed as FavouriteTableInfo so callers can reach its column
        /// fields without a cast.
        /// </summary>
        public ZenreTix.CRM.Data.FavouriteTableInfo FavouriteTableInfo
        {
            get { return _tableInfo; }
        }


        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Defaulting is handed to RowDefaulter with this row and the given strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        #endregion

        public override string  ToString()
        {
            string ret = "Favourite ";
            if (IsNew)
                ret += "[New] ";
            if (IsDirty)
                ret += "[Dirty] ";

            // Example: a new, dirty row with FavouriteId -1 and ExtraInfo "note" gives "Favourite
            // [New] [Dirty] (-1) note, ", trailing separator included.
            ret += "(" + this.FavouriteId.ToString() + ") ";


            // ExtraInfo is appended only when it is not the empty string.
            if (_currentExtraInfo != string.Empty)
                ret += _currentExtraInfo + ", ";


            return ret;
        }


        // Low-level methods that must be implemented in order to load, save and delete rows.
        // They offer persistence functionality for this class...
        #region Low-level methods

        protected override Parameter InnerPrimaryKeyValue
        {
            // Uses the current key, which IdxFavouriteId.UpdateRow and SetPrimaryKey both write.
            get { return S.Parameter(Convert.ToInt32(this._currentFavouriteId)); }
        }


        protected override FieldInfo InnerPrimaryKey
        {
            get { return this._tableInfo.FavouriteId; }
        }


        public override bool IsNew
        {
            // A persisted key of 0 marks the row as not yet stored, so any row whose persisted key
            // is 0 is saved as an insert.
            get { return (this._persistedFavouriteId == 0); }
        }


        public override void SetRowAsNew()
        {
            // Setting the current key to -1 while the persisted key is 0 makes IsDirty true,
            // because the two keys now differ.
            this._persistedFavouriteId = 0;
            this._currentFavouriteId = -1;
        }


        public override bool IsDirty
        {
            get
            {
                // Dirtiness is worked out by comparing values, not by a flag, so setting a field
                // back to its persisted value makes the row clean again.
                return (this._currentFavouriteId != this._persistedFavouriteId) || 
                    (this._currentTableId != this._persistedTableId) || 
                    (this._currentRecordId != this._persistedRecordId) || 
                    (this._currentAssociateId != this._persistedAssociateId) || 
                    (this._currentExtraInfo != this._persistedExtraInfo) || 
                    (this._currentRegistered != this._persistedRegistered) || 
                    (this._currentRegisteredBy != this._persistedRegisteredBy) || 
                    (this._currentRank != this._persistedRank);
            }
        }


        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection paramCollection = new ArgumentParameterCollection();

                // A new row sends every field, including the current primary key, whatever value
                // each field holds.
                if (IsNew)
                {
                    paramCollection[this._tableInfo.FavouriteId] = S.Parameter(this._currentFavouriteId);
                    paramCollection[this._tableInfo.TableId] = S.Parameter(this._currentTableId, true);
                    paramCollection[this._tableInfo.RecordId] = S.Parameter(this._currentRecordId);
                    paramCollection[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
                    paramCollection[this._tableInfo.ExtraInfo] = S.Parameter(this._currentExtraInfo);
                    paramCollection[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    paramCollection[this._tableInfo.RegisteredBy] = S.Parameter(this._currentRegisteredBy);
                    paramCollection[this._tableInfo.Rank] = S.Parameter(this._currentRank);
                }
                else
                {
                    // An update addresses the row by its key, so a row whose current and persisted
                    // keys differ cannot be updated and throws instead.
                    if (this._currentFavouriteId != this._persistedFavouriteId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Favourite.FavouriteId) should be the same for an SQL UPDATE command!", true);

                    // Only changed fields are sent: with Rank going from 3 to 5 and nothing else
                    // changed, the collection holds just the Rank parameter, and an unchanged row
                    // gives an empty collection.
                    if (this._currentTableId != this._persistedTableId)
                        paramCollection[this._tableInfo.TableId] = S.Parameter(this._currentTableId, true);
                    if (this._currentRecordId != this._persistedRecordId)
                        paramCollection[this._tableInfo.RecordId] = S.Parameter(this._currentRecordId);
                    if (this._currentAssociateId != this._persistedAssociateId)
                        paramCollection[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
                    if (this._currentExtraInfo != this._persistedExtraInfo)
                        paramCollection[this._tableInfo.ExtraInfo] = S.Parameter(this._currentExtraInfo);
                    if (this._currentRegistered != this._persistedRegistered)
                        paramCollection[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    if (this._currentRegisteredBy != this._persistedRegisteredBy)
                        paramCollection[this._tableInfo.RegisteredBy] = S.Parameter(this._currentRegisteredBy);
                    if (this._currentRank != this._persistedRank)
                        paramCollection[this._tableInfo.Rank] = S.Parameter(this._currentRank);
                }

                return paramCollection;
            }
        }

        #endregion

        // The properties that represents data in fields in the database...
        #region Properties

        public virtual int FavouriteId
        {
            // Read-only; the key changes only through the members that write _currentFavouriteId
            // directly.
            get { return _currentFavouriteId; }
        }


        public virtual short TableId
        {
            get
            {
                return this._currentTableId;
            }
            set
            {
                // Each setter writes only the current field and has no other effect; the change
                // shows up only through IsDirty and the save parameters.
                if (this._currentTableId != value)
                {
                    this._currentTableId = value;
                }
            }
        }


        public virtual int RecordId
        {
            get
            {
                return this._currentRecordId;
            }
            set
            {
                if (this._currentRecordId != value)
                {
                    this._currentRecordId = value;
                }
            }
        }


        public virtual int AssociateId
        {
            get
            {
                return this._currentAssociateId;
            }
            set
            {
                if (this._currentAssociateId != value)
                {
                    this._currentAssociateId = value;
                }
            }
        }


        public virtual string ExtraInfo
        {
            get
            {
                return this._currentExtraInfo;
            }
            set
            {
                if (this._currentExtraInfo != value)
                {
                    this._currentExtraInfo = value;
                }
            }
        }


        public virtual System.DateTime Registered
        {
            get
            {
                return this._currentRegistered;
            }
            set
            {
                if (this._currentRegistered != value)
                {
                    this._currentRegistered = value;
                }
            }
        }


        public virtual int RegisteredBy
        {
            get
            {
                return this._currentRegisteredBy;
            }
            set
            {
                if (this._currentRegisteredBy != value)
                {
                    this._currentRegisteredBy = value;
                }
            }
        }


        public virtual int Rank
        {
            get
            {
                return this._currentRank;
            }
            set
            {
                if (this._currentRank != value)
                {
                    this._currentRank = value;
                }
            }
        }


        #endregion


        /// <summary>
        /// Copies every persisted value over its current value, discarding unsaved edits, so
        /// IsDirty is false afterwards.
        /// </summary>
        protected override void Reset()
        {
            _currentFavouriteId = _persistedFavouriteId;
            _currentTableId = _persistedTableId;
            _currentRecordId = _persistedRecordId;
            _currentAssociateId = _persistedAssociateId;
            _currentExtraInfo = _persistedExtraInfo;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredBy = _persistedRegisteredBy;
            _currentRank = _persistedRank;
        }


        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one set by the constructor; it must be a
            // FavouriteTableInfo or the cast throws InvalidCastException.
            this._tableInfo = (ZenreTix.CRM.Data.FavouriteTableInfo) tableInfo;

            // Each column is unboxed with a direct cast, so the reader must supply exactly int,
            // short, string and DateTime values.
            this._persistedFavouriteId = (int)reader[this._tableInfo.FavouriteId];
            this._persistedTableId = (short)reader[this._tableInfo.TableId];
            this._persistedRecordId = (int)reader[this._tableInfo.RecordId];
            this._persistedAssociateId = (int)reader[this._tableInfo.AssociateId];
            this._persistedExtraInfo = (string)reader[this._tableInfo.ExtraInfo];
            this._persistedRegistered = (System.DateTime)reader[this._tableInfo.Registered];
            this._persistedRegisteredBy = (int)reader[this._tableInfo.RegisteredBy];
            this._persistedRank = (int)reader[this._tableInfo.Rank];
            // Reset makes the current values match what was just read, so a freshly loaded row is
            // not dirty.
            Reset();
        }


        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set; the persisted key catches up in OnSavedAsync once the
            // save succeeds.
            _currentFavouriteId = primaryKey;
        }


        protected override async System.Threading.Tasks.Task OnSaveAsync (BatchSave batchSave)
        {
            await base.OnSaveAsync (batchSave);
        }


        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // After a successful insert or update the current values become the persisted ones, so
            // IsNew and IsDirty both turn false for a row with a nonzero key; a failed save leaves
            // both sets untouched.
            if (bSucceeded)
            {
                if ((this.SqlType == SqlType.IsInsert) || (this.SqlType == SqlType.IsUpdate))
                {
                    _persistedFavouriteId = _currentFavouriteId;
                    _persistedTableId = _currentTableId;
                    _persistedRecordId = _currentRecordId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedExtraInfo = _currentExtraInfo;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredBy = _currentRegisteredBy;
                    _persistedRank = _currentRank;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }


        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can write a replacement value
            // straight into the row.
            rowValidator.ValidateField(ref _currentFavouriteId, this._tableInfo.FavouriteId);
            rowValidator.ValidateField(ref _currentTableId, this._tableInfo.TableId);
            rowValidator.ValidateField(ref _currentRecordId, this._tableInfo.RecordId);
            rowValidator.ValidateField(ref _currentAssociateId, this._tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentExtraInfo, this._tableInfo.ExtraInfo);
            rowValidator.ValidateField(ref _currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredBy, this._tableInfo.RegisteredBy);
            rowValidator.ValidateField(ref _currentRank, this._tableInfo.Rank);
        }


        public static FavouriteRow GetFromCustomSearch(CustomSearch query)
        {
            return (query.ToFavouriteRow());
        }


        #region Identifiers

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class FavouriteRowIdxBase : IdxBase<ZenreTix.CRM.Data.FavouriteTableInfo>
        {
            /// <summary>
            /// Converting an index to a row runs a synchronous ToFavouriteRow, so a plain
            /// assignment performs a database load.
            /// </summary>
            public static implicit operator FavouriteRow(FavouriteRowIdxBase pThis)
            {
                return pThis.ToFavouriteRow();
            }

            /// <summary>
            /// Converting to FavouriteRows likewise loads every matching row synchronously.
            /// </summary>
            public static implicit operator FavouriteRows(FavouriteRowIdxBase pThis)
            {
                return pThis.ToFavouriteRows();
            }

#pragma warning disable 612

            /// <summary>
            /// Every index is bound to the default favourite table info.
            /// </summary>
            protected FavouriteRowIdxBase () : base(TablesInfo.GetFavouriteTableInfo())            { }


            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.FavouriteTableInfo FavouriteTableInfo
            {
                get { return TableInfo; }
            }

#pragma warning restore 612


            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FavouriteRow> ToFavouriteRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return (await ToFavouriteRowAsync ( (ITableRowLoadHandler) null, cancellationToken));
            }


            /// <summary>
            /// Load the first matching row, using the handler to load the row.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FavouriteRow> ToFavouriteRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The row is created with this index as its constructor argument, so it takes the
                // index's table info and loads through it; a null handler is passed on unchanged.
                FavouriteRow row = (FavouriteRow) ClassFactory.Create(typeof(FavouriteRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return (row);
            }


            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FavouriteRows> ToFavouriteRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return (await ToFavouriteRowsAsync ((ITableRowLoadHandlerFactory) null, cancellationToken));
            }


            /// <summary>
            /// Load all the matching rows into a <see cref="FavouriteRows"/> row collection, using the handler factory to load the rows.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FavouriteRows> ToFavouriteRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built from this index and then loads every row that matches
                // it.
                FavouriteRows rows = new FavouriteRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return (rows);
            }


            public FavouriteRow ToFavouriteRow()
            {
                return (this.ToFavouriteRow((ITableRowLoadHandler) null));
            }


            /// <summary>
            /// Load the first matching row, using the handler to load the row.
            /// </summary>
            public FavouriteRow ToFavouriteRow(ITableRowLoadHandler handler)
            {
                // Synchronous counterpart of ToFavouriteRowAsync, with the same construction and
                // load order.
                FavouriteRow row = (FavouriteRow) ClassFactory.Create(typeof(FavouriteRow), new object[] { this });
                row.RowLoad(handler);
                return (row);
            }


            public FavouriteRows ToFavouriteRows()
            {
                return (this.ToFavouriteRows((ITableRowLoadHandlerFactory) null));
            }


            /// <summary>
            /// Load all the matching rows into a <see cref="FavouriteRows"/> row collection, using the handler factory to load the rows.
            /// </summary>
            public FavouriteRows ToFavouriteRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous counterpart of ToFavouriteRowsAsync.
                FavouriteRows rows = new FavouriteRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return (rows);
            }
        }



        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class FavouriteRowIdx : FavouriteRowIdxBase
        { }


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxFavouriteId : FavouriteRowIdx
        {
            /// <summary>
            /// The primary-key value this index selects on.
            /// </summary>
            private int _favouriteId;


            public IdxFavouriteId(int favouriteId)
            {
                this._favouriteId = favouriteId;
            }
            

            /// <summary>
            /// Writes the looked-up key into the row's current key field, bypassing the read-only
            /// FavouriteId property.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((FavouriteRow)baseRow)._currentFavouriteId = this._favouriteId;
            }


            protected override Restriction InnerRestriction
            {
            	// Selects rows whose FavouriteId equals the stored key, sent as a parameter.
            	get { return TableInfo.FavouriteId.Equal(S.Parameter(this._favouriteId)); }
            }
        }


        #endregion


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FavouriteRowIdx
        {
            /// <summary>
            /// Stays null until Restriction is set or the first RestrictionAnd or RestrictionOr
            /// call.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;


            public CustomSearch()
            {
                // Created once per search; the OrderBy property has no setter, so callers add
                // ordering to this object.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }


            /// <summary>
            /// Left empty so that loading through a custom search leaves the row's fields as the
            /// load sets them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }


            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }


            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }


            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }


            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }


            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction; later ones are joined on the
                // right in call order, so A, then And(B), then Or(C) gives A.And(B).Or(C).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }


            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd, but joining with Or.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
