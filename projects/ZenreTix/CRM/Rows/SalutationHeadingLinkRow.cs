using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// DataRow for SalutationHeadingLink
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SalutationHeadingLinkRow : TableRowBase
    {
        #region Fields

        /// <summary>
        /// Set in the constructor from the index or the shared table info, and replaced in OnLoad
        /// by the table info of the reader, so field lookups below always use the alias the row was
        /// loaded with.
        /// </summary>
        SalutationHeadingLinkTableInfo _tableInfo;
        #region Persisted (internal) Values
        /// <summary>
        /// Persisted values mirror what was last read from or written to the database; IsDirty and
        /// the update parameter list compare them against the current values.
        /// </summary>
        protected int _persistedSalutationheadinglinkId;
        protected int _persistedSalutationId;
        protected int _persistedHeadingId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        #endregion
        #region Current (public) Values
        /// <summary>
        /// Current values are what callers see and edit; Reset copies the persisted set over them,
        /// and a successful save copies them back.
        /// </summary>
        protected int _currentSalutationheadinglinkId;
        protected int _currentSalutationId;
        protected int _currentHeadingId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        #endregion
        #endregion


        #region Null-able fields...
        /// <summary>
        /// Field names are matched case-insensitively with underscores removed, so "Heading_Id",
        /// "HEADINGID" and "headingId" all reach the same column.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    #region Salutationheadinglink fields
                    case "salutationheadinglinkid": return SalutationheadinglinkId;
                    case "salutationid": return SalutationId;
                    case "headingid": return HeadingId;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    #endregion

                    // Any name outside the eight columns throws rather than returning null, so a
                    // typo is reported at once.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    #region Salutationheadinglink fields
                    // The primary key is assigned only through the index or SetPrimaryKey, never
                    // through the indexer.
                    case "salutationheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // The value is unboxed with a direct cast, so it must be boxed as exactly int;
                    // a boxed long or short throws InvalidCastException here.
                    case "salutationid": SalutationId = (int)value; break;
                    case "headingid": HeadingId = (int)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    // UpdatedCount must arrive boxed as short; a boxed int fails the cast.
                    case "updatedcount": UpdatedCount = (short)value; break;
                    #endregion

                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        /// <summary>
        /// Same mapping and casting rules as the indexer setter, including the refusal to set the
        /// primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                #region Salutationheadinglink fields
                case "salutationheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "salutationid": SalutationId = (int)value; break;
                case "headingid": HeadingId = (int)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                #endregion

                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        /// <summary>
        /// Returns the last loaded or saved value, or null when the field belongs to another table.
        /// A saved row needs the very same table info instance, while a new row accepts any table
        /// info for the same table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    #region Salutationheadinglink fields
                    // Without read rights the caller gets the type default (0, DateTime.MinValue
                    // or short 0) instead of the stored value, so a zero here can mean either the
                    // real value or hidden data.
                    case "salutationheadinglinkid": return _sentries.FieldRight(_tableInfo.SalutationheadinglinkId).CanDo(EFieldRight.Read) ? _persistedSalutationheadinglinkId : 0;
                    case "salutationid": return _sentries.FieldRight(_tableInfo.SalutationId).CanDo(EFieldRight.Read) ? _persistedSalutationId : 0;
                    case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    #endregion

                    // This is reached only when the field belongs to this table but its name is
                    // not one of the eight columns.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            else return null;
        }
        /// <summary>
        /// Pairs with GetPersistedFieldValue so a caller can tell a real zero from a value hidden
        /// by field rights.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    #region Salutationheadinglink fields
                    case "salutationheadinglinkid": return _sentries.FieldRight(_tableInfo.SalutationheadinglinkId).CanDo(EFieldRight.Read);
                    case "salutationid": return _sentries.FieldRight(_tableInfo.SalutationId).CanDo(EFieldRight.Read);
                    case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    #endregion

                }
            // Unknown names and fields from other tables fall through to false here instead of
            // throwing.
            return false;
        }
        #endregion


        #region Extra fields
        /// <summary>
        /// DateTime.MinValue is the "no value" marker for the date columns, and a freshly created
        /// row starts with it.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        #endregion
        #region Public Properties

        #region Constructors
        /// <summary>
        /// With no index given, the row takes the shared table info for this table.
        /// </summary>
        protected internal SalutationHeadingLinkRow(SalutationHeadingLinkRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSalutationHeadingLinkTableInfo();
        }
        /// <summary>
        /// Goes through ClassFactory so that a registered subclass can be created in place of this
        /// type.
        /// </summary>
        public static SalutationHeadingLinkRow CreateNew()
        {
            return (SalutationHeadingLinkRow)ClassFactory.Create(typeof(SalutationHeadingLinkRow));
        }
        /// <summary>
        /// Creates a new row and loads it from the reader when the primary key column holds a value.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        /// <returns></returns>
        public static SalutationHeadingLinkRow GetFromReader(SoDataReader reader, SalutationHeadingLinkTableInfo tableInfo)
        {
            SalutationHeadingLinkRow row = CreateNew();

            // A null in the key column means nothing was joined, and the row is then returned
            // unloaded, so it stays new.
            if (reader[tableInfo.SalutationheadinglinkId] != null)
                row.Load(reader, tableInfo);

            return row;
        }
        #endregion


        /// <summary>
        /// Retrieves a new DataRow object from the custom query given.
        /// Returns the entire row of the CRM table meeting CustomQuery properties.
        /// </summary>
        /// <remarks>
        ///  <para>
        ///  For most non-primary keys use <see cref="GetFromCustomSearch(CustomSearch)"/>.
        ///  If a query fails to return exactly one row depending on the QueryMode selected, this method
        ///  will throw an exception. This is a by-design. WHen using <see cref="GetFromCustomSearch(CustomSearch)"/> for indexes such as
        ///  <see cref="IdxSalutationheadinglinkId(int)"/>
        ///  you are guaranteed to get a single row
        ///  even when using <see cref="GetFromCustomSearch(CustomSearch)"/>, since this index has a
        ///  serverside (database) unique constraint on it (so no duplicates can be present in the server cache).
        ///  </para>
        /// </remarks>
        /// <param name="query">The table information and search criteria</param>
        /// <returns>Returns a row with the entire rows values from the query.</returns>
        /// <exception cref="ZenreTix.Exceptions.SoException">Thrown if 0 or multiple rows match the search criteria.</exception>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SalutationHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Throws when the search does not match exactly one row; see the remarks above.
            return await query.ToSalutationHeadingLinkRowAsync(cancellationToken);
        }
        /// <summary>
        /// Retrieves a new DataRow object from the specified index and key with the entire contents of the row.
        /// </summary>
        /// <param name="salutationheadinglinkId">The value for the primary key constructing the index.</param>
        /// <returns>An initialized object with the entire contents of the table row.</returns>
        public static async Task<SalutationHeadingLinkRow> GetFromIdxSalutationheadinglinkIdAsync(int salutationheadinglinkId, CancellationToken cancellationToken = default)
        {
            // The index carries the key both into the WHERE clause and into the new row, through
            // UpdateRow.
            IdxSalutationheadinglinkId idx = (new IdxSalutationheadinglinkId(salutationheadinglinkId));
            return await idx.ToSalutationHeadingLinkRowAsync(cancellationToken);
        }
        #endregion

        public override TableInfo TableInfo { get { return _tableInfo; } }
        public SalutationHeadingLinkTableInfo SalutationHeadingLinkTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Sets defaults on new objects.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override String ToString()
        {
            String result;

            result = "SalutationHeadingLink ";
            if (this.IsNew)
                result += "[New] ";
            if (this.IsDirty)
                result += "[Dirty] ";

            // Example output: "SalutationHeadingLink [New] [Dirty] (-1) " for a row after
            // SetRowAsNew.
            result += "(" + SalutationheadinglinkId + ") ";

            return result;
        }

        #region Persistence (save/delete)
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key is passed through Convert.ToInt32 before it becomes a parameter, as the
                // accessor notes ask for saving.
                return S.Parameter(Convert.ToInt32(_currentSalutationheadinglinkId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SalutationheadinglinkId; }
        }

        public override bool IsNew
        {
            get
            {
                // A persisted key of 0 is what marks a row as not yet stored; any loaded or saved
                // row has a nonzero persisted key.
                return _persistedSalutationheadinglinkId == 0;
            }
        }

        /// <summary>
        /// The current key is set to -1 so that it differs from the persisted 0, which makes
        /// IsDirty true and causes the save to insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSalutationheadinglinkId = 0;
            _currentSalutationheadinglinkId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                return
                    _currentSalutationheadinglinkId != _persistedSalutationheadinglinkId ||
                    _currentSalutationId != _persistedSalutationId ||
                    _currentHeadingId != _persistedHeadingId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    false;
            }
        }

        /// <summary>
        /// An insert sends every column. An update sends only the columns that changed, so an
        /// unchanged row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection resultFVPairs = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // For a new row this is the temporary key value, for example -1 after
                    // SetRowAsNew.
                    resultFVPairs[_tableInfo.SalutationheadinglinkId] = S.Parameter(_currentSalutationheadinglinkId);
                    resultFVPairs[_tableInfo.SalutationId] = S.Parameter(_currentSalutationId);
                    resultFVPairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    resultFVPairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    resultFVPairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    resultFVPairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    resultFVPairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is the only parameter built with the extra true flag, in both
                    // the insert and the update branch.
                    resultFVPairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update is keyed on the persisted key, so a changed current key cannot be
                    // written and the save stops here instead of touching another row.
                    if (_currentSalutationheadinglinkId != _persistedSalutationheadinglinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SalutationHeadingLink.SalutationheadinglinkId) should be the same for an SQL UPDATE command!", true);
                    if (_currentSalutationId != _persistedSalutationId)
                        resultFVPairs[_tableInfo.SalutationId] = S.Parameter(_currentSalutationId);
                    if (_currentHeadingId != _persistedHeadingId)
                        resultFVPairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    if (_currentRegistered != _persistedRegistered)
                        resultFVPairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        resultFVPairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        resultFVPairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        resultFVPairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        resultFVPairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }

                return resultFVPairs;
            }
        }
        #endregion





        #region Field accessors
        /// <summary>
        /// Gets the SalutationheadinglinkId column in the SalutationHeadingLink table.
        /// NB! During save, clone the value using Convert.ToXXX to ensure SQL-injection safety.
        /// </summary>
        public virtual int SalutationheadinglinkId
        {
            get { return _currentSalutationheadinglinkId; }
        }
        /// <summary>
        /// Gets-sets the SalutationId column in the SalutationHeadingLink table.
        /// NB! During save, clone the value using Convert.ToXXX to ensure SQL-injection safety.
        /// </summary>
        public virtual int SalutationId
        {
            get { return _currentSalutationId; }
            set
            {
                // The setters only store the value; dirtiness is worked out on demand by comparing
                // against the persisted values.
                if (_currentSalutationId != value)
                {
                    _currentSalutationId = value;
                }
            }
        }
        /// <summary>
        /// Gets-sets the HeadingId column in the SalutationHeadingLink table.
        /// NB! During save, clone the value using Convert.ToXXX to ensure SQL-injection safety.
        /// </summary>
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
        /// <summary>
        /// Gets-sets the Registered column in the SalutationHeadingLink table.
        /// NB! During save, clone the value using Convert.ToXXX to ensure SQL-injection safety.
        /// </summary>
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
        /// <summary>
        /// Gets-sets the RegisteredAssociateId column in the SalutationHeadingLink table.
        /// NB! During save, clone the value using Convert.ToXXX to ensure SQL-injection safety.
        /// </summary>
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
        /// <summary>
        /// Gets-sets the Updated column in the SalutationHeadingLink table.
        /// NB! During save, clone the value using Convert.ToXXX to ensure SQL-injection safety.
        /// </summary>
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
        /// <summary>
        /// Gets-sets the UpdatedAssociateId column in the SalutationHeadingLink table.
        /// NB! During save, clone the value using Convert.ToXXX to ensure SQL-injection safety.
        /// </summary>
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
        /// <summary>
        /// Gets-sets the UpdatedCount column in the SalutationHeadingLink table.
        /// NB! During save, clone the value using Convert.ToXXX to ensure SQL-injection safety.
        /// </summary>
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
        #endregion

        #region Private Methods

        /// <summary>
        /// Discards unsaved edits, including a changed key; after this IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentSalutationheadinglinkId = _persistedSalutationheadinglinkId;
            _currentSalutationId = _persistedSalutationId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Column values are unboxed with direct casts, so the database types must match exactly
        /// (for example smallint for UpdatedCount), and a DBNull value throws.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (SalutationHeadingLinkTableInfo)tableInfo;
            _persistedSalutationheadinglinkId = (int)reader[_tableInfo.SalutationheadinglinkId];
            _persistedSalutationId = (int)reader[_tableInfo.SalutationId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Must come after the persisted values are filled, so the loaded row starts out clean.
            Reset();
        }
        /// <summary>
        /// Called with the key that the database assigned; it becomes persisted only in
        /// OnSavedAsync.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSalutationheadinglinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values are refreshed only after a successful insert or update. After a
            // failure, or for other SQL kinds such as delete, the old values stay, so the row
            // still reads as dirty.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedSalutationheadinglinkId = _currentSalutationheadinglinkId;
                    _persistedSalutationId = _currentSalutationId;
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
        #endregion

        #region Validation
        /// <summary>
        /// Each field is passed by ref, so the validator may replace the current value.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSalutationheadinglinkId, _tableInfo.SalutationheadinglinkId);
            rowValidator.ValidateField(ref _currentSalutationId, _tableInfo.SalutationId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion

        #region Search methods
        /// <summary>
        /// Retrieves a new DataRow object from the custom query given.
        /// Returns the entire row of the CRM table meeting CustomQuery properties.
        /// </summary>
        /// <remarks>
        ///  <para>
        ///  For most non-primary keys use <see cref="GetFromCustomSearch(CustomSearch)"/>.
        ///  If a query fails to return exactly one row depending on the QueryMode selected, this method
        ///  will throw an exception. This is a by-design. WHen using <see cref="GetFromCustomSearch(CustomSearch)"/> for indexes such as
        ///  <see cref="IdxSalutationheadinglinkId(int)"/>
        ///  you are guaranteed to get a single row
        ///  even when using <see cref="GetFromCustomSearch(CustomSearch)"/>, since this index has a
        ///  serverside (database) unique constraint on it (so no duplicates can be present in the server cache).
        ///  </para>
        /// </remarks>
        /// <param name="query">The table information and search criteria</param>
        /// <returns>Returns a row with the entire rows values from the query.</returns>
        /// <exception cref="ZenreTix.Exceptions.SoException">Thrown if 0 or multiple rows match the search criteria.</exception>
        public static SalutationHeadingLinkRow GetFromCustomSearch(CustomSearch query)
        {
            // Same single-row rule as the async version; no match or several matches throw.
            return query.ToSalutationHeadingLinkRow();
        }
        #endregion




        #region Idx classes
        /// <summary>
        /// Index to be used when searching for a specific SalutationHeadingLink
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SalutationHeadingLinkRowIdxBase : IdxBase<SalutationHeadingLinkTableInfo>
        {
            public static implicit operator SalutationHeadingLinkRow(SalutationHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToSalutationHeadingLinkRow();
            }

            public static implicit operator SalutationHeadingLinkRows(SalutationHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToSalutationHeadingLinkRows();
            }

            protected SalutationHeadingLinkRowIdxBase()
                : base(TablesInfo.GetSalutationHeadingLinkTableInfo())
            {

            }
            /// <summary>
            /// Use <see cref="IdxBase{T}.TableInfo"/> instead. This
            /// property will be deprecated.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SalutationHeadingLinkTableInfo SalutationHeadingLinkTableInfo { get { return this.TableInfo; } }

            /// <summary>
            /// Create a new object with data from this index.
            /// </summary>
            /// <returns></returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SalutationHeadingLinkRow> ToSalutationHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSalutationHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }
            /// <summary>
            /// Create a new object with data from this index and a custom handler for row construction
            /// </summary>
            /// <param name="handler">A custom handler for row loads</param>
            /// <returns></returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SalutationHeadingLinkRow> ToSalutationHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is handed to the row's constructor, so the row uses the index's table
                // info.
                SalutationHeadingLinkRow row = (SalutationHeadingLinkRow)ClassFactory.Create(typeof(SalutationHeadingLinkRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// From the current index, retrieves a datasource of identical rows.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SalutationHeadingLinkRows> ToSalutationHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSalutationHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }
            /// <summary>
            /// Creates a collection of rows based on this index and a custom handler factory for row construction.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The factory used to create table row load handler instances. This is the most convenient way to let the constructed rows be constructed with the desired strategy.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SalutationHeadingLinkRows> ToSalutationHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built on this index and then loaded with its restriction.
                SalutationHeadingLinkRows rows = new SalutationHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            #region Deprecated (sync) versions of the above methods
            /// <summary>
            /// Create a new object with data from this index.
            /// </summary>
            public SalutationHeadingLinkRow ToSalutationHeadingLinkRow()
            {
                return this.ToSalutationHeadingLinkRow(
                   (ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Create a new object with data from this index and a custom handler for row construction
            /// </summary>
            /// <param name="handler">A custom handler for row loads</param>
            public SalutationHeadingLinkRow ToSalutationHeadingLinkRow(ITableRowLoadHandler handler)
            {
                SalutationHeadingLinkRow row = (SalutationHeadingLinkRow)ClassFactory.Create(typeof(SalutationHeadingLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// From the current index, retrieves a datasource of identical rows.
            /// </summary>
            public SalutationHeadingLinkRows ToSalutationHeadingLinkRows()
            {
                return this.ToSalutationHeadingLinkRows(
                    (ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Creates a collection of rows based on this index and a custom handler factory for row construction.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The factory used to create table row load handler instances. This is the most convenient way to let the constructed rows be constructed with the desired strategy.</param>
            public SalutationHeadingLinkRows ToSalutationHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SalutationHeadingLinkRows rows = new SalutationHeadingLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            #endregion
        }
        /// <summary>
        /// Specialized index to be used when searching for one or multiple SalutationHeadingLink rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SalutationHeadingLinkRowIdx : SalutationHeadingLinkRowIdxBase
        {
            protected SalutationHeadingLinkRowIdx() { }
        }

        /// <summary>
        /// Use this class to retrieve information about SalutationHeadingLink rows.
        /// Specialized and optimized index based on primary key SalutationheadinglinkId (primary key).
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSalutationheadinglinkId : SalutationHeadingLinkRowIdx
        {
            int _salutationheadinglinkId;
            /// <summary>
            /// Specialized and optimized index based on primary key SalutationheadinglinkId (primary key).
            /// </summary>
            public IdxSalutationheadinglinkId(int salutationheadinglinkId)
            {
                _salutationheadinglinkId = salutationheadinglinkId;
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                SalutationHeadingLinkRow row = (SalutationHeadingLinkRow)baseRow;
                // Keeps the loaded row's current key in line with the key that was searched for.
                row._currentSalutationheadinglinkId = _salutationheadinglinkId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.SalutationheadinglinkId.Equal(S.Parameter(_salutationheadinglinkId));
                }
            }
        }
        /// <summary>
        /// This index type can be used to create custom indices for SalutationHeadingLink. This type should
        /// only be used for SELECT statements.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SalutationHeadingLinkRowIdx
        {
            /// <summary>
            /// Starts null; with no restriction set, the query is unrestricted.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no key to put into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }
            /// <summary>
            /// Gets-Set the restriction used in the query execution.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            /// <summary>
            /// Gets the orderby used when sorting a query command.
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// The first call just takes the given restriction; later calls combine with AND.
            /// Example: And(a) then And(b) gives a AND b.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mixing with RestrictionAnd nests left to right: And(a), Or(b), And(c) gives ((a OR
            /// b) AND c).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }
        #endregion
    }
}
