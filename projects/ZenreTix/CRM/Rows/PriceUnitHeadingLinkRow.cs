/*
 * Maps one PriceUnitHeadingLink table record onto a row object that keeps two copies of every
 * column: the values last read from or written to the database, and the values being edited.
 * Loading fills the persisted copy and copies it into the current one. Edits touch only the
 * current copy, and IsDirty and InnerFieldValuePairs compare the two to decide what to write. A
 * successful insert or update copies current back to persisted. The nested index classes select
 * records either by primary key or by a caller-built restriction and ordering, and create and load
 * rows or row collections from them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class PriceUnitHeadingLinkRow : TableRowBase
    {
        /// <summary>
        /// Column metadata for this table. It is set in the constructor from the index or the
        /// global table registry. OnLoad replaces it with the table info the reader was read with,
        /// so later field lookups match that reader.
        /// </summary>
        private ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo _tableInfo;

        /// <summary>
        /// Values as last loaded from or saved to the database. A persisted key of 0 is what marks
        /// the row as new. These fields change only in OnLoad, SetRowAsNew and OnSavedAsync.
        /// </summary>
        protected int _persistedPriceUnitHeadingLinkId;
        protected int _persistedPriceUnitId;
        protected int _persistedHeadingId;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Working values that the properties read and write. They differ from the persisted copy
        /// only while edits are unsaved. Reset discards the edits and OnSavedAsync accepts them.
        /// </summary>
        protected int _currentPriceUnitHeadingLinkId;
        protected int _currentPriceUnitId;
        protected int _currentHeadingId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Takes the table info from the index when one is given, so the row and the query that
        /// loads it share the same metadata instance. Without an index it falls back to the
        /// registry's table info for this table.
        /// </summary>
        protected internal PriceUnitHeadingLinkRow(PriceUnitHeadingLinkRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
                return;
            }
            _tableInfo = ZenreTix.Data.TablesInfo.GetPriceUnitHeadingLinkTableInfo();
        }

        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched after lowercasing and removing underscores, so
                // "Price_Unit_Id", "priceUnitId" and "PRICEUNITID" all select the same column. Any
                // other name throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "priceunitheadinglinkid":
                        return PriceUnitHeadingLinkId;
                    case "priceunitid":
                        return PriceUnitId;
                    case "headingid":
                        return HeadingId;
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
            // Setting goes through the typed properties, and each cast is an unboxing cast. The
            // value must be boxed as exactly the column's type, so a boxed long for PriceUnitId or
            // a boxed int for UpdatedCount throws InvalidCastException, and a null value throws as
            // well. The primary key cannot be set this way.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "priceunitheadinglinkid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "priceunitid":
                        PriceUnitId = (int)value;
                        return;
                    case "headingid":
                        HeadingId = (int)value;
                        return;
                    case "registered":
                        Registered = (DateTime)value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        return;
                    case "updated":
                        Updated = (DateTime)value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name matching and casts as the indexer setter, including the refusal to
        /// touch the primary key. The key changes only through SetPrimaryKey, an index's UpdateRow
        /// or SetRowAsNew.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "priceunitheadinglinkid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "priceunitid":
                    PriceUnitId = (int)value;
                    return;
                case "headingid":
                    HeadingId = (int)value;
                    return;
                case "registered":
                    Registered = (DateTime)value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    Updated = (DateTime)value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value of a column, not the edited one, boxed as the column's own
        /// type. For a loaded row the field must come from the very same table info instance. A new
        /// row accepts any field that IsSameTable reports as this table; &amp;&amp; binds tighter
        /// than ||, so these are the two alternatives. If the field belongs elsewhere the result is
        /// null. Without read rights the column's default comes back instead, 0 or
        /// DateTime.MinValue, with UpdatedCount cast to short so the boxed type still matches.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "priceunitheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.PriceUnitHeadingLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedPriceUnitHeadingLinkId : 0;
                    case "priceunitid":
                        return _sentries.FieldRight(_tableInfo.PriceUnitId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedPriceUnitId : 0;
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same table test and read-right checks as GetPersistedFieldValue, so a caller
        /// can tell a real 0 or DateTime.MinValue from a value hidden by missing rights. Unlike
        /// that method, an unknown column name falls through and yields false rather than throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "priceunitheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.PriceUnitHeadingLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "priceunitid":
                        return _sentries.FieldRight(_tableInfo.PriceUnitId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the row through the class factory rather than with new, so the result is whatever
        /// type the factory produces for PriceUnitHeadingLinkRow. The cast throws if that type is
        /// not a PriceUnitHeadingLinkRow.
        /// </summary>
        public static PriceUnitHeadingLinkRow CreateNew()
        {
            return (PriceUnitHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PriceUnitHeadingLinkRow));
        }

        /// <summary>
        /// The key column decides whether anything is read. When the reader's key value is null,
        /// the row is returned unloaded with a persisted key of 0, so IsNew is true. Otherwise the
        /// row is loaded from the reader using the given table info.
        /// </summary>
        public static PriceUnitHeadingLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo tableInfo)
        {
            PriceUnitHeadingLinkRow row = CreateNew();
            if (reader[tableInfo.PriceUnitHeadingLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Loads a single row through the caller's search, which supplies the restriction and
        /// ordering.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PriceUnitHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPriceUnitHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the key in an IdxPriceUnitHeadingLinkId, whose restriction compares the key column
        /// for equality, and loads one row through that index.
        /// </summary>
        public static async Task<PriceUnitHeadingLinkRow> GetFromIdxPriceUnitHeadingLinkIdAsync(int priceUnitHeadingLinkId, CancellationToken cancellationToken = default)
        {
            IdxPriceUnitHeadingLinkId idx = new IdxPriceUnitHeadingLinkId(priceUnitHeadingLinkId);
            return await idx.ToPriceUnitHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// This property and the next return the same instance. This one is typed as the base
        /// TableInfo for the overridden contract, and the next as the specific table class.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo PriceUnitHeadingLinkTableInfo
        {
            get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            string text = "PriceUnitHeadingLink ";
            if (IsNew)
            {
                text += "[New] ";
            }
            if (IsDirty)
            {
                text += "[Dirty] ";
            }
            // Example: a loaded row with key 12 and one edited column gives "PriceUnitHeadingLink
            // [Dirty] (12) ", with a trailing space.
            text = text + "(" + PriceUnitHeadingLinkId.ToString() + ") ";
            return text;
        }

        /// <summary>
        /// The row's own SQL is keyed on the current key, not the persisted one;
        /// InnerFieldValuePairs refuses an update when the two differ.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentPriceUnitHeadingLinkId)); }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.PriceUnitHeadingLinkId; }
        }

        /// <summary>
        /// A row counts as new exactly when no key has been persisted. That is the state of a
        /// freshly constructed row, of one read from a reader whose key was null, and of a row
        /// after SetRowAsNew.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedPriceUnitHeadingLinkId == 0; }
        }

        /// <summary>
        /// A persisted key of 0 makes IsNew true. A current key of -1 differs from it, so IsDirty
        /// is also true even if no other column changed. The other columns keep their values, so an
        /// insert will write them as they are.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedPriceUnitHeadingLinkId = 0;
            _currentPriceUnitHeadingLinkId = -1;
        }

        /// <summary>
        /// Compares every current field with its persisted twin, and any single difference counts,
        /// including the key. The setters only assign, so dirtiness comes from this comparison and
        /// not from a flag. Setting a column back to its loaded value makes the row clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentPriceUnitHeadingLinkId != _persistedPriceUnitHeadingLinkId
                    || _currentPriceUnitId != _persistedPriceUnitId
                    || _currentHeadingId != _persistedHeadingId
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Builds the column/value pairs to write. A new row includes every column, key too, taken
        /// from the current values. An existing row includes only changed columns, and its key must
        /// be unchanged. Example: a row loaded with HeadingId 5 and UpdatedCount 3, then edited to
        /// HeadingId 7, yields one pair, HeadingId = 7. With no edits the collection is empty.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection pairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
                if (IsNew)
                {
                    pairs[_tableInfo.PriceUnitHeadingLinkId] = ZenreTix.Data.S.Parameter(_currentPriceUnitHeadingLinkId);
                    pairs[_tableInfo.PriceUnitId] = ZenreTix.Data.S.Parameter(_currentPriceUnitId);
                    pairs[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
                    pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update identifies the record by key, so a current key that no longer
                    // equals the persisted one would target a different record. This throws
                    // instead of building the pairs.
                    if (_currentPriceUnitHeadingLinkId != _persistedPriceUnitHeadingLinkId)
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. PriceUnitHeadingLink.PriceUnitHeadingLinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentPriceUnitId != _persistedPriceUnitId)
                    {
                        pairs[_tableInfo.PriceUnitId] = ZenreTix.Data.S.Parameter(_currentPriceUnitId);
                    }
                    if (_currentHeadingId != _persistedHeadingId)
                    {
                        pairs[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        pairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return pairs;
            }
        }

        /// <summary>
        /// The key is read-only here; it is written only by loading, SetPrimaryKey, SetRowAsNew or
        /// an index's UpdateRow.
        /// </summary>
        public virtual int PriceUnitHeadingLinkId
        {
            get { return _currentPriceUnitHeadingLinkId; }
        }

        /// <summary>
        /// Setters such as this one write only the current copy, and assigning an equal value
        /// changes nothing. The persisted copy stays as it was until a save succeeds, so IsDirty
        /// reports the edit.
        /// </summary>
        public virtual int PriceUnitId
        {
            get { return _currentPriceUnitId; }
            set
            {
                if (_currentPriceUnitId != value)
                {
                    _currentPriceUnitId = value;
                }
            }
        }

        public virtual int HeadingId
        {
            get { return _currentHeadingId; }
            set
            {
                if (_currentHeadingId != value)
                {
                    _currentHeadingId = value;
                }
            }
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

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

        public virtual DateTime Updated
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
        /// Copies persisted to current for every column, dropping unsaved edits; afterwards IsDirty
        /// is false.
        /// </summary>
        protected override void Reset()
        {
            _currentPriceUnitHeadingLinkId = _persistedPriceUnitHeadingLinkId;
            _currentPriceUnitId = _persistedPriceUnitId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Adopts the reader's table info before reading, so the column lookups here and all later
        /// field checks use it. Each column is unboxed to its exact type, so the reader must supply
        /// int, DateTime and short values as declared. Reset at the end makes the current copy
        /// match, leaving a clean row that is not new whenever the key read is nonzero.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            _tableInfo = (ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo)tableInfo;
            _persistedPriceUnitHeadingLinkId = (int)reader[_tableInfo.PriceUnitHeadingLinkId];
            _persistedPriceUnitId = (int)reader[_tableInfo.PriceUnitId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }

        /// <summary>
        /// Only the current key changes here. It becomes persisted, and IsNew turns false, when
        /// OnSavedAsync records a successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentPriceUnitHeadingLinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// On a successful insert or update the current values become the persisted ones, so
        /// afterwards the row is clean and, with a nonzero key, no longer new. On failure, or for
        /// any other statement type, both copies are kept and the edits stay pending. The copy
        /// happens before the base handler runs, so code there already sees the accepted state.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    _persistedPriceUnitHeadingLinkId = _currentPriceUnitHeadingLinkId;
                    _persistedPriceUnitId = _currentPriceUnitId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by reference together with its column info, so the
        /// validator can check it and also replace the value in place. The persisted copy is never
        /// touched.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentPriceUnitHeadingLinkId, _tableInfo.PriceUnitHeadingLinkId);
            rowValidator.ValidateField(ref _currentPriceUnitId, _tableInfo.PriceUnitId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class PriceUnitHeadingLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo>
        {
            /// <summary>
            /// The implicit conversions let an index be assigned straight to a row or a
            /// row-collection variable. The conversion itself performs the load.
            /// </summary>
            public static implicit operator PriceUnitHeadingLinkRow(PriceUnitHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToPriceUnitHeadingLinkRow();
            }

            public static implicit operator PriceUnitHeadingLinkRows(PriceUnitHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToPriceUnitHeadingLinkRows();
            }

            /// <summary>
            /// Every index is bound to the registry's table info for this table, and rows created
            /// from the index then share it.
            /// </summary>
            protected PriceUnitHeadingLinkRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetPriceUnitHeadingLinkTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public ZenreTix.CRM.Data.PriceUnitHeadingLinkTableInfo PriceUnitHeadingLinkTableInfo
            {
                get { return TableInfo; }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PriceUnitHeadingLinkRow> ToPriceUnitHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToPriceUnitHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Creates the row through the class factory with this index as the constructor
            /// argument, so the row takes the index's table info, and then lets the row load
            /// itself. The handler may be null and is passed on to the load.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PriceUnitHeadingLinkRow> ToPriceUnitHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                PriceUnitHeadingLinkRow row = (PriceUnitHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PriceUnitHeadingLinkRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PriceUnitHeadingLinkRows> ToPriceUnitHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToPriceUnitHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Collections load the same way: the collection is built around this index and
            /// receives the handler factory, which may be null.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PriceUnitHeadingLinkRows> ToPriceUnitHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                PriceUnitHeadingLinkRows rows = new PriceUnitHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class PriceUnitHeadingLinkRowIdx : PriceUnitHeadingLinkRowIdxBase
        {
            protected PriceUnitHeadingLinkRowIdx()
            {
            }
        }

        /// <summary>
        /// Selects one record by key.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxPriceUnitHeadingLinkId : PriceUnitHeadingLinkRowIdx
        {
            private int _priceUnitHeadingLinkId;

            public IdxPriceUnitHeadingLinkId(int priceUnitHeadingLinkId)
            {
                _priceUnitHeadingLinkId = priceUnitHeadingLinkId;
            }

            /// <summary>
            /// Writes the index's key into the row's current key and leaves the persisted key
            /// alone.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PriceUnitHeadingLinkRow)baseRow)._currentPriceUnitHeadingLinkId = _priceUnitHeadingLinkId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return TableInfo.PriceUnitHeadingLinkId.Equal(ZenreTix.Data.S.Parameter(_priceUnitHeadingLinkId)); }
            }
        }

        /// <summary>
        /// Selects by a caller-built restriction and ordering instead of a key. The restriction
        /// starts as null; RestrictionAnd and RestrictionOr build it up, or the Restriction setter
        /// replaces it outright.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriceUnitHeadingLinkRowIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering object exists from construction and is exposed read-only, so
                // callers add sort terms to it rather than replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a search has no key value to copy into the row.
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
            /// Setting null returns the search to its starting state, so the next RestrictionAnd or
            /// RestrictionOr stores its argument as it is.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first condition is stored as it is, and later ones are combined with the
            /// existing restriction as the left operand. RestrictionAnd(a), then RestrictionOr(b),
            /// then RestrictionAnd(c) yields a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// <summary>
    /// Plain holder with one field per column of this table. Its dates default to
    /// DateTime.MinValue, like the row's own fields.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PriceUnitHeadingLinkRecordData
    {
        public int PriceUnitHeadingLinkId;
        public int PriceUnitId;
        public int HeadingId;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;

        public PriceUnitHeadingLinkRecordData()
        {
        }
    }
}
