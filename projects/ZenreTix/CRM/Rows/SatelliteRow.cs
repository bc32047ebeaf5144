using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using Sentry = ZenreTix.CRM.Security.Sentry;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Class representing a single row in the Satellite table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SatelliteRow : TableRowBase {

        private SatelliteTableInfo _tableInfo;

        #region Internal variables for holding field values

		protected int             _persistedSatelliteId;
		protected int             _persistedAreaId;
		protected int             _persistedContactId;
		protected short           _persistedEncryptedComm;
		protected string          _persistedDSN = string.Empty;
		protected DateTime        _persistedRegistered = DateTime.MinValue;
		protected int             _persistedRegisteredAssociateId;
		protected DateTime        _persistedUpdated = DateTime.MinValue;
		protected int             _persistedUpdatedAssociateId;
		protected short           _persistedUpdatedCount;
			
		protected int             _currentSatelliteId;
		protected int             _currentAreaId;
		protected int             _currentContactId;
		protected short           _currentEncryptedComm;
		protected string          _currentDSN = string.Empty;
		protected DateTime        _currentRegistered = DateTime.MinValue;
		protected int             _currentRegisteredAssociateId;
		protected DateTime        _currentUpdated = DateTime.MinValue;
		protected int             _currentUpdatedAssociateId;
		protected short           _currentUpdatedCount;

        #endregion

        #region Public properties

        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", Justification = "The method _Security.FieldRight is exactly what we need to hide, because we want to use our own version that is strongly typed.")]
        public override object this[string fieldName] {
            get {
                // Names are matched case-insensitively with underscores removed, so "Area_Id",
                // "AREAID" and "areaId" all reach the same field.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "satelliteid": 
					return this.SatelliteId;
				case "areaid": 
					return this.AreaId;
				case "contactid": 
					return this.ContactId;
				case "encryptedcomm": 
					return this.EncryptedComm;
				case "dsn": 
					return this.DSN;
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
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "satelliteid": 
					// The primary key can only be set through loading, SetPrimaryKey or an Idx,
					// never through the indexer.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "areaid": 
					// The value must be boxed as exactly this type. Unboxing a boxed long or short
					// into int throws InvalidCastException, and a null throws
					// NullReferenceException for value-type fields.
					this.AreaId = (int)value;
					break;
				case "contactid": 
					this.ContactId = (int)value;
					break;
				case "encryptedcomm": 
					this.EncryptedComm = (short)value;
					break;
				case "dsn": 
					this.DSN = (string)value;
					break;
				case "registered": 
					this.Registered = (DateTime)value;
					break;
				case "registeredassociateid": 
					this.RegisteredAssociateId = (int)value;
					break;
				case "updated": 
					this.Updated = (DateTime)value;
					break;
				case "updatedassociateid": 
					this.UpdatedAssociateId = (int)value;
					break;
				case "updatedcount": 
					this.UpdatedCount = (short)value;
					break;


                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Goes through the public setters, so the same Change-right checks and unboxing rules as
        /// the indexer apply.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "satelliteid": 
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "areaid": 
					this.AreaId = (int)value;
					break;
				case "contactid": 
					this.ContactId = (int)value;
					break;
				case "encryptedcomm": 
					this.EncryptedComm = (short)value;
					break;
				case "dsn": 
					this.DSN = (string)value;
					break;
				case "registered": 
					this.Registered = (DateTime)value;
					break;
				case "registeredassociateid": 
					this.RegisteredAssociateId = (int)value;
					break;
				case "updated": 
					this.Updated = (DateTime)value;
					break;
				case "updatedassociateid": 
					this.UpdatedAssociateId = (int)value;
					break;
				case "updatedcount": 
					this.UpdatedCount = (short)value;
					break;


                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field) {
            // A loaded row answers only for its own TableInfo instance. A new row also accepts an
            // equivalent table, since its TableInfo may be the default one. A field of any other
            // table yields null, not an exception.
            if ((field.Parent == this.TableInfo && this.IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true)) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "satelliteid":
						// Without Normal right the type's default is returned instead of the
						// stored value: 0, (short)0, an empty string or DateTime.MinValue. Callers
						// cannot tell a masked value from a real zero.
						return _sentries.FieldRight(_tableInfo.SatelliteId).CanDo(EFieldRight.Read)==false ? 0 : _persistedSatelliteId;
						 
					case "areaid":
						return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read)==false ? 0 : _persistedAreaId;
						 
					case "contactid":
						return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read)==false ? 0 : _persistedContactId;
						 
					case "encryptedcomm":
						// The (short) cast keeps both branches a boxed short, so callers unboxing
						// to short do not fail on a boxed int.
						return _sentries.FieldRight(_tableInfo.EncryptedComm).CanDo(EFieldRight.Read)==false ? (short)0 : _persistedEncryptedComm;
						 
					case "dsn":
						return _sentries.FieldRight(_tableInfo.DSN).CanDo(EFieldRight.Read)==false ? string.Empty : _persistedDSN;
						 
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)==false ? DateTime.MinValue : _persistedRegistered;
						 
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)==false ? 0 : _persistedRegisteredAssociateId;
						 
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)==false ? DateTime.MinValue : _persistedUpdated;
						 
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)==false ? 0 : _persistedUpdatedAssociateId;
						 
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)==false ? (short)0 : _persistedUpdatedCount;
						 

                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }


        /// <summary>
        /// Reports whether the caller may see the persisted value. Unlike GetPersistedFieldValue,
        /// an unknown field name or a foreign table yields false rather than an exception.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            if ((field.Parent == this.TableInfo && this.IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true)) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "satelliteid":
						return _sentries.FieldRight(_tableInfo.SatelliteId).CanDo(EFieldRight.Read);
						 
					case "areaid":
						return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read);
						 
					case "contactid":
						return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
						 
					case "encryptedcomm":
						return _sentries.FieldRight(_tableInfo.EncryptedComm).CanDo(EFieldRight.Read);
						 
					case "dsn":
						return _sentries.FieldRight(_tableInfo.DSN).CanDo(EFieldRight.Read);
						 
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

        #region Constructors

        protected internal SatelliteRow(SatelliteRowIdxBase idx)
            : base(idx) {
            // Without an Idx the default Satellite table info is used. With one, the row shares
            // the Idx's TableInfo, which GetPersistedFieldValue compares by reference.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSatelliteTableInfo();

            // Every field getter and setter consults this sentry list, so it must be in place
            // before any field is touched.
            Sentry s = Sentry.CreateSentry(_tableInfo);
            this._sentries.Add(s);
        }

        #endregion

        #region Factory methods

        /// <summary>
        /// Returns a new SatelliteRow class instance.
        /// </summary>
        /// <returns>The new instance of the SatelliteRow class.</returns>
        public static SatelliteRow CreateNew() {
            // The lookup registration is done here and not in the constructor, so rows built
            // directly by an Idx do not get it from this method.
            SatelliteRow row = (SatelliteRow)ClassFactory.Create(typeof(SatelliteRow));
            row.Sentries.AddLookup(row);
            return row;
        }

        /// <summary>
        /// Refactoring of the logic following the call to CreateNew in GetFromReader; the getter for reader.TableInfo was noticeably slow.
        /// It's faster to obtain the tableInfo parameter from the calling context than to fetch it from within the reader every time.
        /// </summary>
        public static SatelliteRow GetFromReader(SoDataReader reader, SatelliteTableInfo tableInfo) {
            SatelliteRow row = CreateNew();
            // A null primary key column, as an outer join with no match gives, leaves the row
            // blank and new instead of attempting a load.
            if (reader[tableInfo.SatelliteId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Returns an instance of the SatelliteRow class identified by the specified custom search.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async static Task<SatelliteRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The sync counterpart of this method is generated from it by the attribute, so both
            // share this body.
            return await query.ToSatelliteRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns an instance of the SatelliteRow class identified by the specified primary key.
        /// </summary>
        /// <param name="satelliteId">The value of the column SatelliteId that uniquely identifies the instance of the SatelliteRow class to be returned.</param>
        public async static Task<SatelliteRow> GetFromIdxSatelliteIdAsync(int satelliteId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            IdxSatelliteId query = new IdxSatelliteId(satelliteId);
            // The same as GetFromCustomSearchAsync, but filters on the primary key only.
            return await query.ToSatelliteRowAsync(cancellationToken);
        }


        #endregion

        #region TableInfo

        public override TableInfo TableInfo {
            get { return _tableInfo; }
        }

        /// <summary>
        /// The same instance as TableInfo, typed so callers can reach the Satellite columns
        /// directly.
        /// </summary>
        public SatelliteTableInfo SatelliteTableInfo {
            get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        #endregion

        #region ToString()

        public override string ToString() {
            string retVal = "Satellite ";
            if (this.IsNew)
                retVal += "[New] ";
            if (this.IsDirty)
                retVal += "[Dirty] ";
            // For example, a new edited row with DSN "x" gives "Satellite [New] [Dirty] (-1) x, ".
            // The DSN part is omitted when it is empty.
            retVal += "(" + this.SatelliteId.ToString() + ") ";

		// Reads the DSN through the property, so it is left out when the caller lacks the right
		// to read it.
		if (this.DSN != string.Empty)
			retVal += this.DSN + ", ";
		
            return retVal;
        }

        #endregion

        #region Get primary key value

        protected override Parameter InnerPrimaryKeyValue {
            // Uses the current id, which after SetRowAsNew is -1, not the persisted one.
            get { return S.Parameter(Convert.ToInt32(_currentSatelliteId)); }
        }

        protected override FieldInfo InnerPrimaryKey {
            get { return _tableInfo.SatelliteId; }
        }

        #endregion

        #region Row actions

        /// <summary>
        /// A row counts as new exactly when no primary key has been persisted, i.e. the persisted
        /// SatelliteId is 0. This holds for a fresh row and after SetRowAsNew.
        /// </summary>
        public override Boolean IsNew {
            get { return _persistedSatelliteId == 0; }
        }

        public override void SetRowAsNew() {
            //should really check security on all fields, but e.g. chance of collision is too high
            //so only security check on the pk fields
        _sentries.FieldRight(_tableInfo.SatelliteId).DemandRight(EFieldRight.Write);
            _persistedSatelliteId = 0;
            _currentSatelliteId = -1;

        }

        public override Boolean IsDirty {
            get {
                // The primary key is compared too, so SetRowAsNew or SetPrimaryKey alone is enough
                // to make the row dirty.
                return _currentSatelliteId != _persistedSatelliteId || _currentAreaId != _persistedAreaId || _currentContactId != _persistedContactId || _currentEncryptedComm != _persistedEncryptedComm || _currentDSN != _persistedDSN || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection args = new ArgumentParameterCollection();
                // An INSERT sends every column, even unchanged ones, so NOT NULL columns always
                // get a value. EncryptedComm and UpdatedCount may fall back to the SQL default.
                if (IsNew == true) {
                    args[_tableInfo.SatelliteId] = S.Parameter(_currentSatelliteId);
                    args[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
                    args[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    args[_tableInfo.EncryptedComm] = S.Parameter(_currentEncryptedComm, true);
                    args[_tableInfo.DSN] = S.Parameter(_currentDSN);
                    args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                } else {
                    // An UPDATE is keyed by the persisted id, so a changed current id cannot be
                    // sent. It is rejected rather than silently updating another row.
                    if (_currentSatelliteId != _persistedSatelliteId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Satellite.SatelliteId) should be the same for an SQL UPDATE command!", true);
                    // On UPDATE only the columns whose current value differs from the persisted
                    // one are sent. A row with no edits produces an empty collection.
                    if (_currentAreaId != _persistedAreaId)
                        args[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
                    if (_currentContactId != _persistedContactId)
                        args[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    if (_currentEncryptedComm != _persistedEncryptedComm)
                        args[_tableInfo.EncryptedComm] = S.Parameter(_currentEncryptedComm, true);
                    if (_currentDSN != _persistedDSN)
                        args[_tableInfo.DSN] = S.Parameter(_currentDSN);
                    if (_currentRegistered != _persistedRegistered)
                        args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return args;
            }
        }

        #endregion

        #region Class members

        /// <summary>
        /// <para>Field for SatelliteId: Surrogate primary key.</para>
        /// </summary>
        public virtual int SatelliteId {
            //should really check security, but e.g. chance of collision is too high, so only write check
            get { return _currentSatelliteId; }

        }

        /// <summary>
        /// <para>Field for AreaId: Foreign key to the Area-table.</para>
        /// <para>This field is NOT NULL.</para>
        /// </summary>
        public virtual int AreaId {
            get {
				// While saving, the real value is returned regardless of rights, so the SQL
				// parameters are never built from masked zeros. Outside saving, a caller without
				// Normal right sees 0.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read))
					return 0;
                return _currentAreaId;
				
            }
            set {
                if (_currentAreaId != value) {
        		    // The Change right is demanded only when the value actually differs. Assigning
        		    // the value the field already holds never checks rights and never throws.
        		    _sentries.FieldRight(_tableInfo.AreaId).DemandRight(EFieldRight.Write);                _currentAreaId = value;
                }
            }
        }

        /// <summary>
        /// <para>Field for ContactId: Foreign key to the Contact-table.</para>
        /// <para>This field is NOT NULL.</para>
        /// </summary>
        public virtual int ContactId {
            get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read))
					return 0;
                return _currentContactId;
				
            }
            set {
                if (_currentContactId != value) {
        		    _sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Write);                _currentContactId = value;
                }
            }
        }

        /// <summary>
        /// <para>Field for EncryptedComm: If the communication with this Satellite is to be encrypted or not.</para>
        /// <para>This field is NOT NULL.</para>
        /// </summary>
        public virtual short EncryptedComm {
            get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.EncryptedComm).CanDo(EFieldRight.Read))
					return 0;
                return _currentEncryptedComm;
				
            }
            set {
                if (_currentEncryptedComm != value) {
        		    _sentries.FieldRight(_tableInfo.EncryptedComm).DemandRight(EFieldRight.Write);                _currentEncryptedComm = value;
                }
            }
        }

        /// <summary>
        /// <para>Field for DSN: Data Source Name. Connect string to the database in use.</para>
        /// </summary>
        public virtual string DSN {
            get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.DSN).CanDo(EFieldRight.Read))
					return string.Empty;
                return _currentDSN;
				
            }
            set {
                if (_currentDSN != value) {
        		    _sentries.FieldRight(_tableInfo.DSN).DemandRight(EFieldRight.Write);                _currentDSN = value;
                }
            }
        }

        /// <summary>
        /// <para>Field for Registered: Date and time the satellite was registered.</para>
        /// <para>This field is NOT NULL.</para>
        /// </summary>
        public virtual DateTime Registered {
            get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
                return _currentRegistered;
				
            }
            set {
                if (_currentRegistered != value) {
        		    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);                _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// <para>Field for RegisteredAssociateId: Foreign key to the Associate-table.</para>
        /// <para>This field is NOT NULL.</para>
        /// </summary>
        public virtual int RegisteredAssociateId {
            get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
					return 0;
                return _currentRegisteredAssociateId;
				
            }
            set {
                if (_currentRegisteredAssociateId != value) {
        		    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);                _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <para>Field for Updated: Last date/time when the satellite information was updated.</para>
        /// <para>This field is NOT NULL.</para>
        /// </summary>
        public virtual DateTime Updated {
            get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
                return _currentUpdated;
				
            }
            set {
                if (_currentUpdated != value) {
        		    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);                _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// <para>Field for UpdatedAssociateId: Foreign key to the Associate-table.</para>
        /// <para>This field is NOT NULL.</para>
        /// </summary>
        public virtual int UpdatedAssociateId {
            get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
					return 0;
                return _currentUpdatedAssociateId;
				
            }
            set {
                if (_currentUpdatedAssociateId != value) {
        		    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);                _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <para>Field for UpdatedCount: Counter that is incremented for each update to the row.</para>
        /// <para>This field is NOT NULL.</para>
        /// </summary>
        public virtual short UpdatedCount {
            get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
					return 0;
                return _currentUpdatedCount;
				
            }
            set {
                if (_currentUpdatedCount != value) {
        		    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);                _currentUpdatedCount = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Discards all unsaved edits, including a changed primary key.
        /// </summary>
        protected override void Reset() {
            _currentSatelliteId = _persistedSatelliteId;
            _currentAreaId = _persistedAreaId;
            _currentContactId = _persistedContactId;
            _currentEncryptedComm = _persistedEncryptedComm;
            _currentDSN = _persistedDSN;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            // The table info is replaced before reading, so the column lookups below use the
            // reader's table, which may be an alias.
            _tableInfo = (SatelliteTableInfo) tableInfo;

			// Each column is unboxed to its exact CLR type; a NULL or differently typed column
			// throws here.
			_persistedSatelliteId = (Int32)reader[_tableInfo.SatelliteId];
			_persistedAreaId = (Int32)reader[_tableInfo.AreaId];
			_persistedContactId = (Int32)reader[_tableInfo.ContactId];
			_persistedEncryptedComm = (Int16)reader[_tableInfo.EncryptedComm];
			_persistedDSN = (String)reader[_tableInfo.DSN];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

            // Copies persisted into current, so a freshly loaded row is not dirty.
            Reset();
        }


        /// <summary>
        /// Sets only the current id. The persisted id follows in OnSavedAsync, so until then the
        /// row still reports IsNew.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentSatelliteId = primaryKey;
            
        }

        protected override async Task OnSaveAsync(BatchSave batchSave) {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded) {
                // Persisted values follow current ones only after a successful INSERT or UPDATE.
                // On failure the row stays dirty, so it can be saved again.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                    _persistedSatelliteId = _currentSatelliteId;
                    _persistedAreaId = _currentAreaId;
                    _persistedContactId = _currentContactId;
                    _persistedEncryptedComm = _currentEncryptedComm;
                    _persistedDSN = _currentDSN;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base call must come after the persisted values are updated. Reset and the
            // clearing of IsSaving happen further up the chain, and getters mask values once
            // IsSaving is false.
            await base.OnSavedAsync(bSucceeded); //CAUTION: This call must be done after the Reset() call in the upwards chain; which is actually where the IsSaving flag is reset in the chain
        }


        /// <summary>
        /// The validator receives the fields by reference and may change current values, which then
        /// show up in IsDirty and the saved parameters.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            rowValidator.ValidateField(ref _currentSatelliteId, _tableInfo.SatelliteId);
            rowValidator.ValidateField(ref _currentAreaId, _tableInfo.AreaId);
            rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
            rowValidator.ValidateField(ref _currentEncryptedComm, _tableInfo.EncryptedComm);
            rowValidator.ValidateField(ref _currentDSN, _tableInfo.DSN);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		
        }




        /// <summary>
        /// Returns an instance of the SatelliteRow class identified by the specified custom search. This method should not be used on WAN connections.
        /// </summary>
        public static SatelliteRow GetFromCustomSearch(CustomSearch query) {
            return query.ToSatelliteRow();
        }



        #region Idx classes
        #pragma warning disable CA1724

        /// <summary>
        /// This is an auxilliary abstract class forming the base of the Idx hierarchy for the SatelliteRow class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SatelliteRowIdxBase: IdxBase<SatelliteTableInfo> {
            public static implicit operator SatelliteRow(SatelliteRowIdxBase pThis)
            {
                return pThis.ToSatelliteRow();
            }

            public static implicit operator SatelliteRows(SatelliteRowIdxBase pThis)
            {
                return pThis.ToSatelliteRows();
            }


            /// <summary>
            /// Initializes the SatelliteRowIdxBase instance.
            /// </summary>
            protected SatelliteRowIdxBase() : base(TablesInfo.GetSatelliteTableInfo()) {
            }
			
	        /// <summary>Legacy method, use the TableInfo property instead.</summary>
	        [Obsolete("Use the inherited TableInfo property instead.", false)]
            public SatelliteTableInfo SatelliteTableInfo { get { return TableInfo; } }

            /// <summary>
            /// Performs a SELECT on the view SatelliteRowView using the current filter and returns a SatelliteRow instance.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SatelliteRow> ToSatelliteRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A null handler means the row loads without a custom load handler.
                return await ToSatelliteRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Performs a SELECT on the view SatelliteRowView using the current filter and returns a SatelliteRow instance.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SatelliteRow> ToSatelliteRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The row is created with this Idx, so it takes the Idx's TableInfo and its filter
                // drives RowLoad.
                var row = (SatelliteRow)ClassFactory.Create(typeof(SatelliteRow), (SatelliteRowIdxBase) this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }


            /// <summary>
            /// Performs a SELECT on the view SatelliteRowView using the current filter and returns a set of SatelliteRow instances.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SatelliteRows> ToSatelliteRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToSatelliteRowsAsync(null, cancellationToken);
            }


            /// <summary>
            /// Performs a SELECT on the view SatelliteRowView using the current filter and returns a set of SatelliteRow instances.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SatelliteRows> ToSatelliteRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The rows collection keeps this Idx as its filter, and RowsLoad executes the
                // SELECT.
                var rows = new SatelliteRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Performs a SELECT on the view SatelliteRowView using the current filter and returns a SatelliteRow instance.
            /// </summary>
            public SatelliteRow ToSatelliteRow() {
                return ToSatelliteRow(null);
            }

            /// <summary>
            /// Performs a SELECT on the view SatelliteRowView using the current filter and returns a SatelliteRow instance.
            /// </summary>
            public SatelliteRow ToSatelliteRow(ITableRowLoadHandler handler) {
                var row = (SatelliteRow)ClassFactory.Create(typeof(SatelliteRow), (SatelliteRowIdxBase) this);
                row.RowLoad(handler);
                return row;
            }


            /// <summary>
            /// Performs a SELECT on the view SatelliteRowView using the current filter and returns a set of SatelliteRow instances.
            /// </summary>
            public SatelliteRows ToSatelliteRows() {
                return ToSatelliteRows(null);
            }


            /// <summary>
            /// Performs a SELECT on the view SatelliteRowView using the current filter and returns a set of SatelliteRow instances.
            /// </summary>
            public SatelliteRows ToSatelliteRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                var rows = new SatelliteRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Instances that are assignable to this abstract class are accepted as arguments by the SELECT methods in the SatelliteRow class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SatelliteRowIdx: SatelliteRowIdxBase  {
        }

        /// <summary>
        /// This Idx class identifies rows by the primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSatelliteId: SatelliteRowIdx {

            private int _satelliteId;

            /// <summary>
            /// Initializes the IdxSatelliteId instance.
            /// </summary>
            public IdxSatelliteId(int satelliteId) {
                _satelliteId = satelliteId;
            }


            /// <summary>
            /// Sets the primary key on the SatelliteRow instance.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                ((SatelliteRow) baseRow)._currentSatelliteId = _satelliteId;
            }


            /// <summary>
            /// An Restriction instance reflecting the criteria for selecting a row.
            /// </summary>
            protected override Restriction InnerRestriction {
                // Selects the single row whose SatelliteId equals the given value. An id with no
                // row yields a blank new row from ToSatelliteRow.
                get { return TableInfo.SatelliteId.Equal(S.Parameter(_satelliteId)); }
            }
        }

        /// <summary>
        /// The CustomSearch class makes it possible to create ad hoc queries using arbitrary search restrictions and specified sorting order.
        /// Operations using this query may not be sent over WAN. Use GetFromCustomSearch/ToSatelliteRow/ToSatelliteRows instead.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch: SatelliteRowIdx {

            private Restriction             _restriction;
            private OrderBy                 _orderBy;

            /// <summary>
            /// Initializes the CustomSearch instance.
            /// </summary>
            public CustomSearch() {
                // The sort order starts empty and is filled through the OrderBy getter. The
                // restriction stays null until one is set or combined.
                _orderBy = PrivateSelect.CreateOrderBy();            }

            #pragma warning disable 618
            /// <summary>
            /// This operation is not supported on the CustomSearch class.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
                // not applicable
            }
            #pragma warning restore 618

            /// <summary>
            /// Returns the custom restriction assigned to this row class.
            /// </summary>
            protected override Restriction InnerRestriction {
                // May be null when no restriction was ever given. How a null restriction is
                // executed is decided by the base class.
                get { return _restriction; }
            }

            /// <summary>
            /// Returns the custom OrderBy instance assigned to this row class.
            /// </summary>
            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }

            /// <summary>Gets or sets a Restriction instance to fine tune the search.</summary>
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>Gets an OrderBy instance to fine tune your search.</summary>
            public OrderBy OrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// <para>Adds a right hand side to an existing Restriction instance using the 'and' word.</para>
            /// <para>If the existing instance is null, it will be assigned with the right hand side.</para>
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first call on an empty search just takes the given restriction. Later calls
                // combine with what is already there, so the order of calls decides grouping: And
                // then Or gives (a AND b) OR c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// <para>Adds a right hand side to an existing Restriction instance using the 'or' word.</para>
            /// <para>If the existing instance is null, it will be assigned with the right hand side.</para>
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                // Same combining rule as RestrictionAnd, using OR.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #pragma warning restore CA1724

        #endregion

    }

	/// <summary>
	/// Simple "unbound" class for holding the data in a Satellite row.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class SatelliteRecordData {
		///<summary>Field for the SatelliteId column.</summary>
		public Int32	SatelliteId;
		///<summary>Field for the AreaId column.</summary>
		public Int32	AreaId;
		///<summary>Field for the ContactId column.</summary>
		public Int32	ContactId;
		///<summary>Field for the EncryptedComm column.</summary>
		public Int16	EncryptedComm;
		///<summary>Field for the DSN column.</summary>
		public String	DSN = string.Empty;
		///<summary>Field for the Registered column.</summary>
		public DateTime	Registered = DateTime.MinValue;
		///<summary>Field for the RegisteredAssociateId column.</summary>
		public Int32	RegisteredAssociateId;
		///<summary>Field for the Updated column.</summary>
		public DateTime	Updated = DateTime.MinValue;
		///<summary>Field for the UpdatedAssociateId column.</summary>
		public Int32	UpdatedAssociateId;
		///<summary>Field for the UpdatedCount column.</summary>
		public Int16	UpdatedCount;
	}
}
