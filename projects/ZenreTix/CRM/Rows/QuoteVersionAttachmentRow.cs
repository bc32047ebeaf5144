/*
 * Holds one record of the QuoteVersionAttachment table as two parallel sets of fields: persisted
 * values, which mirror the database as last loaded or saved, and current values, which callers
 * edit. OnLoad fills the persisted set from a reader and then Reset copies it into the current
 * set. IsNew and IsDirty are derived by comparing the two sets, and InnerFieldValuePairs turns the
 * differences into the parameters for an insert or an update. After a successful insert or update,
 * OnSavedAsync copies the current values back into the persisted set. The nested index classes
 * each describe one query (by primary key, by the QuoteVersionId/DocumentId pair, or by a
 * caller-built restriction), create rows or row collections bound to that query through
 * ClassFactory, and load them.
 */
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row in database table QuoteVersionAttachment
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class QuoteVersionAttachmentRow : TableRowBase
    {
        /// <summary>
        /// Assigned in the constructor, from the index or from TablesInfo, and replaced in OnLoad
        /// by the table info the reader was read with. Every field lookup in this class goes
        /// through it: read-right checks, parameters, validation and the primary key.
        /// </summary>
        private QuoteVersionAttachmentTableInfo _tableInfo;

        // Persisted values
        protected int _persistedQuoteVersionAttachmentId;
        #region Private variables
        
        /// <summary>
        /// The persisted values are written only by OnLoad, by OnSavedAsync after a successful
        /// insert or update, and by SetRowAsNew, which clears the key. They are the baseline that
        /// IsDirty and the update parameter set compare against.
        /// </summary>
        protected int _persistedQuoteVersionId;
        
        protected int _persistedDocumentId;
        
        protected short _persistedIncluded;
        
        protected DateTime _persistedRegistered = DateTime.MinValue;
        
        protected int _persistedRegisteredAssociateId;
        
        protected DateTime _persistedUpdated = DateTime.MinValue;
        
        protected int _persistedUpdatedAssociateId;
        
        protected short _persistedUpdatedCount;
        
        #endregion

        // Current values
        protected int _currentQuoteVersionAttachmentId;
        #region Private variables
        
        /// <summary>
        /// The current values are what property setters, the indexer, index UpdateRow and Validate
        /// write. A field counts as changed when its current value differs from its persisted
        /// value.
        /// </summary>
        protected int _currentQuoteVersionId;
        
        protected int _currentDocumentId;
        
        protected short _currentIncluded;
        
        protected DateTime _currentRegistered = DateTime.MinValue;
        
        protected int _currentRegisteredAssociateId;
        
        protected DateTime _currentUpdated = DateTime.MinValue;
        
        protected int _currentUpdatedAssociateId;
        
        protected short _currentUpdatedCount;
        
        #endregion

        /// <summary>
        /// Access a single value in this row
        /// </summary>
        public override object this[string fieldName]
        {
            // The name is lowercased and underscores are removed before matching, so
            // "Quote_Version_Id" and "QUOTEVERSIONID" both select QuoteVersionId. The value
            // returned is the boxed current value, not the persisted one.
            get {
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "quoteversionattachmentid":
                        return QuoteVersionAttachmentId;
                    case "quoteversionid":
                        return QuoteVersionId;
                    case "documentid":
                        return DocumentId;
                    case "included":
                        return Included;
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
            // Each value is unboxed with a direct cast, so it must be boxed as exactly the field's
            // type. For example, a boxed long given for DocumentId throws InvalidCastException
            // rather than being converted.
            set {
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "quoteversionattachmentid":
                        // The key is read-only here. It changes only through SetPrimaryKey,
                        // SetRowAsNew or IdxQuoteVersionAttachmentId.UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "quoteversionid":
                        QuoteVersionId = (int) value;
                        break;
                    case "documentid":
                        DocumentId = (int) value;
                        break;
                    case "included":
                        Included = (short) value;
                        break;
                    case "registered":
                        Registered = (DateTime) value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int) value;
                        break;
                    case "updated":
                        Updated = (DateTime) value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int) value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short) value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalisation, the same primary-key refusal and the same exact-type
        /// unboxing as the indexer setter, and goes through the same public properties.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_",""))
            {
                case "quoteversionattachmentid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                case "quoteversionid":
                    QuoteVersionId = (int) value;
                    break;
                case "documentid":
                    DocumentId = (int) value;
                    break;
                case "included":
                    Included = (short) value;
                    break;
                case "registered":
                    Registered = (DateTime) value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int) value;
                    break;
                case "updated":
                    Updated = (DateTime) value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int) value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short) value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        ///<summary>
        /// Access a persisted field value in this row
        ///</summary>
        ///<remarks>
        /// Note: It doesn't load the row from database, but returns the "old" value that this row might contain. 
        ///       To determine if this field value is valid the row must first be loaded.
        ///</remarks>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // && binds tighter than ||. A loaded row therefore needs the field's parent to compare
            // equal with == to this row's TableInfo, while a new row accepts any table info for
            // which IsSameTable holds. Every other field gets null.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "quoteversionattachmentid":
                        // When the read right for a field is missing, its type's zero default is
                        // returned instead of the stored value: 0, (short)0 or DateTime.MinValue.
                        return _sentries.FieldRight(_tableInfo.QuoteVersionAttachmentId).CanRead() ? _persistedQuoteVersionAttachmentId : 0;
                    case "quoteversionid":
                        return _sentries.FieldRight(_tableInfo.QuoteVersionId).CanRead() ? _persistedQuoteVersionId : 0;
                    case "documentid":
                        return _sentries.FieldRight(_tableInfo.DocumentId).CanRead() ? _persistedDocumentId : 0;
                    case "included":
                        return _sentries.FieldRight(_tableInfo.Included).CanRead() ? _persistedIncluded : (short) 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanRead() ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanRead() ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanRead() ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanRead() ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanRead() ? _persistedUpdatedCount : (short) 0;
                    default:
                        // An unknown name throws here, while IsPersistedFieldValueKnown answers
                        // false for the same name.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        ///<summary>
        /// Determine if the persisted value for a field is available
        ///</summary>
        ///<remarks>
        /// Note: A row might not always have it's "value" for a field populated because of a restricted database query. 
        /// This method tells if the field value is available. 
        /// If a field value isn't read it can never be saved (as NULL or with a new value)
        ///</remarks>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Applies the same table gating as GetPersistedFieldValue. A field's value counts as
            // known exactly when its read right allows reading it.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "quoteversionattachmentid":
                        return _sentries.FieldRight(_tableInfo.QuoteVersionAttachmentId).CanRead();
                    case "quoteversionid":
                        return _sentries.FieldRight(_tableInfo.QuoteVersionId).CanRead();
                    case "documentid":
                        return _sentries.FieldRight(_tableInfo.DocumentId).CanRead();
                    case "included":
                        return _sentries.FieldRight(_tableInfo.Included).CanRead();
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanRead();
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanRead();
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanRead();
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanRead();
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanRead();
                    default:
                        // An unknown field name is reported as not known rather than throwing.
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Rows created by an index use that index's table info. Without an index, the shared
        /// QuoteVersionAttachment table info from TablesInfo is used.
        /// </summary>
        protected internal QuoteVersionAttachmentRow(QuoteVersionAttachmentRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetQuoteVersionAttachmentTableInfo();
        }

        /// <summary>
        /// The row is created through ClassFactory rather than new. Its persisted key starts at the
        /// int default of 0, so the row is new until it is loaded or saved.
        /// </summary>
        public static QuoteVersionAttachmentRow CreateNew()
        {
            return (QuoteVersionAttachmentRow) ClassFactory.Create(typeof(QuoteVersionAttachmentRow));
        }

        /// <summary>
        /// Only a reader position with a non-null key column is loaded. Otherwise the caller gets
        /// an empty row whose IsNew is true.
        /// </summary>
        public static QuoteVersionAttachmentRow GetFromReader(SoDataReader reader, QuoteVersionAttachmentTableInfo tableInfo)
        {
            QuoteVersionAttachmentRow result = CreateNew();
            if (reader[tableInfo.QuoteVersionAttachmentId] != null)
                result.Load(reader, tableInfo);
            return result;
        }

        /// <summary>
        /// Delegates to the search object, which builds a row bound to that search and loads it.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteVersionAttachmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToQuoteVersionAttachmentRowAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteVersionAttachmentRow> GetFromIdxQuoteVersionAttachmentIdAsync(int quoteVersionAttachmentId, CancellationToken cancellationToken = default)
        {
            // Looks up by primary key. The index carries the key value both into the WHERE
            // restriction and into the row through UpdateRow.
            IdxQuoteVersionAttachmentId query = new IdxQuoteVersionAttachmentId(quoteVersionAttachmentId);
            return await query.ToQuoteVersionAttachmentRowAsync(cancellationToken);
        }

        public static async Task<QuoteVersionAttachmentRow> GetFromIdxQuoteVersionIdDocumentIdAsync(int quoteVersionId, int documentId, CancellationToken cancellationToken = default)
        {
            // Looks up by the QuoteVersionId and DocumentId pair, which the index restriction
            // matches with both values ANDed.
            IdxQuoteVersionIdDocumentId query = new IdxQuoteVersionIdDocumentId(quoteVersionId, documentId);
            return await query.ToQuoteVersionAttachmentRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// The same object as QuoteVersionAttachmentTableInfo, exposed through the base TableInfo
        /// type.
        /// </summary>
        public override TableInfo TableInfo {
            get { return _tableInfo; }
        }
        
        public QuoteVersionAttachmentTableInfo QuoteVersionAttachmentTableInfo {
            get { return _tableInfo; }
        }
        
        /// <summary>
        /// All defaulting logic lives in RowDefaulter. This row only passes itself and the
        /// strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        /// <summary>
        /// Example: after SetRowAsNew the current key is -1 and the persisted key is 0, so the text
        /// is "QuoteVersionAttachment [New] [Dirty] (-1) ", ending with a space.
        /// </summary>
        public override string ToString()
        {
            string res = @"QuoteVersionAttachment ";
            if (IsNew) {
                res += "[New] ";
            }
            if (IsDirty) {
                res += "[Dirty] ";
            }
            
            res += "(" + QuoteVersionAttachmentId.ToString() + ") ";
            return res;
        }
        
        /// <summary>
        /// Built from the current key, not the persisted one, so a key set by SetPrimaryKey is used
        /// before the save completes.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get { return S.Parameter(Convert.ToInt32(_currentQuoteVersionAttachmentId)); }
        }
        
        protected override FieldInfo InnerPrimaryKey {
            get { return _tableInfo.QuoteVersionAttachmentId; }
        }
        
        /// <summary>
        /// Determine if this row is new, i.e. not yet saved to the database.
        /// </summary>
        public override bool IsNew {
            // Newness depends only on the persisted key. A row loaded with key 57 is not new;
            // after SetRowAsNew or on a fresh row it is.
            get { return _persistedQuoteVersionAttachmentId == 0; }
        }

        /// <summary>
        /// Sets this record as a new row (calling save will result in a database INSERT).
        /// </summary>
        public override void SetRowAsNew()
        {
            // Only the key is touched. The other current values stay as they are, so the next save
            // sends all of them as an insert.
            _persistedQuoteVersionAttachmentId = 0;
            // The current key of -1 differs from the persisted 0, so the row reports IsDirty even
            // when no other field changed.
            _currentQuoteVersionAttachmentId = -1;
        }

        
        /// <summary>
        /// Determine if one or more values in this row have changed.
        /// </summary>
        public override bool IsDirty {
            // Compares each of the nine current/persisted pairs. DateTime inequality compares
            // ticks only, so a Registered value that differs only in DateTimeKind counts as
            // unchanged.
            get { return _currentQuoteVersionAttachmentId != _persistedQuoteVersionAttachmentId 
                    || _currentQuoteVersionId != _persistedQuoteVersionId
                    || _currentDocumentId != _persistedDocumentId
                    || _currentIncluded != _persistedIncluded
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                ; }


        }
        
        /// <summary>
        /// Get all changed field value pairs.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get { 
                // The keys of this collection are the table's FieldInfo objects, so the resulting
                // statement names only the columns added here.
                ArgumentParameterCollection arguments = new ArgumentParameterCollection();
                // A new row sends all nine columns, the current key value included, whether or not
                // they changed.
                if (IsNew) {
                    arguments[_tableInfo.QuoteVersionAttachmentId] = S.Parameter(_currentQuoteVersionAttachmentId);
                    arguments[_tableInfo.QuoteVersionId] = S.Parameter(_currentQuoteVersionId);
                    arguments[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
                    arguments[_tableInfo.Included] = S.Parameter(_currentIncluded, true);
                    arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                } else {
                    // An update is addressed by the key, so a key that changed after loading,
                    // through SetPrimaryKey or UpdateRow, is refused here before any parameter is
                    // built.
                    if (_currentQuoteVersionAttachmentId != _persistedQuoteVersionAttachmentId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteVersionAttachment.QuoteVersionAttachmentId) should be the same for an SQL UPDATE command!", true);
                    
                    // Only changed columns are added. For example, a loaded row whose DocumentId
                    // moved from 12 to 15 yields a collection with the DocumentId entry alone, and
                    // an unchanged row yields an empty collection.
                    if (_currentQuoteVersionId != _persistedQuoteVersionId) {
                        arguments[_tableInfo.QuoteVersionId] = S.Parameter(_currentQuoteVersionId);
                    }
                    
                    if (_currentDocumentId != _persistedDocumentId) {
                        arguments[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
                    }
                    
                    if (_currentIncluded != _persistedIncluded) {
                        arguments[_tableInfo.Included] = S.Parameter(_currentIncluded, true);
                    }
                    
                    if (_currentRegistered != _persistedRegistered) {
                        arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    
                    if (_currentUpdated != _persistedUpdated) {
                        arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    
                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return arguments;
            }
        }
        
        /// <summary>
        /// Field: QuoteVersionAttachmentId
        /// </summary>
        public virtual int QuoteVersionAttachmentId {
            // There is no setter. The value shown is the current key, which SetPrimaryKey or an
            // index may already have replaced before the save.
            get { return _currentQuoteVersionAttachmentId; }
        }
        
        
        /// <summary>
        /// Field: QuoteVersionId
        /// </summary>
        public virtual int QuoteVersionId {
            // Setters write only the current value. The persisted value stays until a successful
            // save, so every edit shows up in IsDirty and in the update parameters.
            get { return _currentQuoteVersionId; }
            set {
                 if (_currentQuoteVersionId != value)
                    _currentQuoteVersionId = value;
            }
        }
        
        
        /// <summary>
        /// Field: DocumentId
        /// </summary>
        public virtual int DocumentId {
            get { return _currentDocumentId; }
            set {
                 if (_currentDocumentId != value)
                    _currentDocumentId = value;
            }
        }
        
        
        /// <summary>
        /// Field: Included
        /// </summary>
        public virtual short Included {
            get { return _currentIncluded; }
            set {
                 if (_currentIncluded != value)
                    _currentIncluded = value;
            }
        }
        
        
        /// <summary>
        /// Field: Registered
        /// </summary>
        public virtual DateTime Registered {
            get { return _currentRegistered; }
            set {
                 if (_currentRegistered != value)
                    _currentRegistered = value;
            }
        }
        
        
        /// <summary>
        /// Field: RegisteredAssociateId
        /// </summary>
        public virtual int RegisteredAssociateId {
            get { return _currentRegisteredAssociateId; }
            set {
                 if (_currentRegisteredAssociateId != value)
                    _currentRegisteredAssociateId = value;
            }
        }
        
        
        /// <summary>
        /// Field: Updated
        /// </summary>
        public virtual DateTime Updated {
            get { return _currentUpdated; }
            set {
                 if (_currentUpdated != value)
                    _currentUpdated = value;
            }
        }
        
        
        /// <summary>
        /// Field: UpdatedAssociateId
        /// </summary>
        public virtual int UpdatedAssociateId {
            get { return _currentUpdatedAssociateId; }
            set {
                 if (_currentUpdatedAssociateId != value)
                    _currentUpdatedAssociateId = value;
            }
        }
        
        
        /// <summary>
        /// Field: UpdatedCount
        /// </summary>
        public virtual short UpdatedCount {
            get { return _currentUpdatedCount; }
            set {
                 if (_currentUpdatedCount != value)
                    _currentUpdatedCount = value;
            }
        }
        
        
        /// <summary>
        /// Reset the row. Removes all field changes by restoring the persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value into the current set, the key included, so afterwards
            // IsDirty is false. After SetRowAsNew this puts the current key back to 0.
            _currentQuoteVersionAttachmentId = _persistedQuoteVersionAttachmentId;
            _currentQuoteVersionId = _persistedQuoteVersionId;
            _currentDocumentId = _persistedDocumentId;
            _currentIncluded = _persistedIncluded;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }
        
        /// <summary>
        /// Fill the row with data from the database
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the constructor's, so the field lookups below
            // match the columns the reader was built with.
            _tableInfo = (QuoteVersionAttachmentTableInfo)tableInfo;
            // Each column is unboxed with a direct cast, so the reader must return a value boxed
            // as exactly the field's type. Any other type throws here.
            _persistedQuoteVersionAttachmentId = (int)reader[_tableInfo.QuoteVersionAttachmentId];
            _persistedQuoteVersionId = (int)reader[_tableInfo.QuoteVersionId];
            _persistedDocumentId = (int)reader[_tableInfo.DocumentId];
            _persistedIncluded = (short)reader[_tableInfo.Included];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Reset after loading leaves the row clean: current equals persisted and IsNew is
            // false for any non-zero key.
            Reset();
        }
        
        /// <summary>
        /// Set primary key for the table
        /// </summary>
        /// <param name="primaryKey"></param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key follows in OnSavedAsync after a
            // successful insert, which is what makes IsNew false.
            _currentQuoteVersionAttachmentId = primaryKey;
        }
        /// <summary>
        /// Executes just before the database is saved.
        /// <para> 
        /// Repository database saves etc are handled by calling BatchSave.Save() or BatchSave.SubmitRepository(). This method is triggered by those.
        /// </para>
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // The row adds no work of its own before saving and leaves it all to the base class.
            await base.OnSaveAsync(batchSave);

        }

        /// <summary>
        /// Called after the database is saved.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // The persisted values are promoted only when the save succeeded and was an insert or
            // an update. Any other SqlType value leaves both sets as they are. For example, an
            // insert that received key 88 through SetPrimaryKey ends with persisted key 88, so
            // IsNew and IsDirty both become false.
            if (bSucceeded) {
                // If Repository Save or Copy Save succeded, the following row values need to be changed :
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedQuoteVersionAttachmentId = _currentQuoteVersionAttachmentId;
                    _persistedQuoteVersionId = _currentQuoteVersionId;
                    _persistedDocumentId = _currentDocumentId;
                    _persistedIncluded = _currentIncluded;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base class is called after the values are copied, so it sees the row in its
            // saved state.
            await base.OnSavedAsync(bSucceeded);
        }
        
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by reference, so the validator may replace its value.
            // The persisted values are not passed, and any such replacement therefore makes the
            // row dirty.
            rowValidator.ValidateField(ref _currentQuoteVersionAttachmentId, _tableInfo.QuoteVersionAttachmentId);
            rowValidator.ValidateField(ref _currentQuoteVersionId, _tableInfo.QuoteVersionId);
            rowValidator.ValidateField(ref _currentDocumentId, _tableInfo.DocumentId);
            rowValidator.ValidateField(ref _currentIncluded, _tableInfo.Included);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync. It loads through the search's
        /// ToQuoteVersionAttachmentRow.
        /// </summary>
        public static QuoteVersionAttachmentRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToQuoteVersionAttachmentRow();
        }

        /// <summary>
        /// Base class for generated QuoteVersionAttachment Index classes
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class QuoteVersionAttachmentRowIdxBase : IdxBase<QuoteVersionAttachmentTableInfo>
        {
            /// <summary>
            /// The conversion runs a synchronous database load, so assigning an index to a row
            /// variable queries the database.
            /// </summary>
            public static implicit operator QuoteVersionAttachmentRow(QuoteVersionAttachmentRowIdxBase pThis)
            {
                return pThis.ToQuoteVersionAttachmentRow();
            }

            /// <summary>
            /// The conversion runs a synchronous load of every row matching the index.
            /// </summary>
            public static implicit operator QuoteVersionAttachmentRows(QuoteVersionAttachmentRowIdxBase pThis)
            {
                return pThis.ToQuoteVersionAttachmentRows();
            }

            /// <summary>
            /// Every index starts from the shared QuoteVersionAttachment table info, which a row
            /// created from the index then takes over in its constructor.
            /// </summary>
            protected QuoteVersionAttachmentRowIdxBase() : base (TablesInfo.GetQuoteVersionAttachmentTableInfo()) {}
            
            /// <summary>
            /// Table info for QuoteVersionAttachment
            /// </summary>
            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public QuoteVersionAttachmentTableInfo QuoteVersionAttachmentTableInfo {
                // Returns the same object as the inherited TableInfo.
                get { return TableInfo; }
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteVersionAttachmentRow> ToQuoteVersionAttachmentRowAsync(CancellationToken cancellationToken = default)
            {
                 // A null handler is passed on to RowLoadAsync unchanged.
                 return	await ToQuoteVersionAttachmentRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteVersionAttachmentRow> ToQuoteVersionAttachmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed as the constructor argument, so the row takes over this
                // index's table info before it is loaded.
                QuoteVersionAttachmentRow row = (QuoteVersionAttachmentRow) ClassFactory.Create(typeof(QuoteVersionAttachmentRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteVersionAttachmentRows> ToQuoteVersionAttachmentRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToQuoteVersionAttachmentRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteVersionAttachmentRows> ToQuoteVersionAttachmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index as its query and loads every matching row.
                QuoteVersionAttachmentRows rows = new QuoteVersionAttachmentRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous form of ToQuoteVersionAttachmentRowAsync with no load handler.
            /// </summary>
            public QuoteVersionAttachmentRow ToQuoteVersionAttachmentRow()
            {
                return ToQuoteVersionAttachmentRow(null);
            }

            /// <summary>
            /// Same steps as the async version: create the row bound to this index, then load it
            /// with the handler.
            /// </summary>
            public QuoteVersionAttachmentRow ToQuoteVersionAttachmentRow(ITableRowLoadHandler handler)
            {
                QuoteVersionAttachmentRow row = (QuoteVersionAttachmentRow) ClassFactory.Create(typeof(QuoteVersionAttachmentRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
            /// <summary>
            /// Synchronous form of ToQuoteVersionAttachmentRowsAsync with no handler factory.
            /// </summary>
            public QuoteVersionAttachmentRows ToQuoteVersionAttachmentRows()
            {
                return ToQuoteVersionAttachmentRows(null);
            }

            /// <summary>
            /// Same steps as the async version: build the collection around this index, then load
            /// it with the handler factory.
            /// </summary>
            public QuoteVersionAttachmentRows ToQuoteVersionAttachmentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                QuoteVersionAttachmentRows rows = new QuoteVersionAttachmentRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            
        }
        /// <summary>
        /// Base class for generated QuoteVersionAttachment unique or single column index classes
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteVersionAttachmentRowIdx : QuoteVersionAttachmentRowIdxBase
        {
            /// <summary>
            /// Adds nothing to QuoteVersionAttachmentRowIdxBase. The key indexes and CustomSearch
            /// below derive from it.
            /// </summary>
            protected QuoteVersionAttachmentRowIdx() {}
        }
        
        /// <summary>
        /// IdxQuoteVersionAttachmentId - key(QuoteVersionAttachmentId)  [Unique](QuoteVersionAttachmentId)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxQuoteVersionAttachmentId : QuoteVersionAttachmentRowIdx
        {
            /// <summary>
            /// The same key value is used both in the restriction and in UpdateRow.
            /// </summary>
            private int _quoteVersionAttachmentId;
            
            public IdxQuoteVersionAttachmentId(int quoteVersionAttachmentId) {
                this._quoteVersionAttachmentId = quoteVersionAttachmentId;
            }
            
            public override void UpdateRow(TableRowBase baseRow)
            {
                QuoteVersionAttachmentRow row = (QuoteVersionAttachmentRow) baseRow;
                // As a nested class, the index can write the row's protected current key directly.
                // It bypasses the indexer, which refuses to set the primary key.
                row._currentQuoteVersionAttachmentId = _quoteVersionAttachmentId;
            }
            
            protected override Restriction InnerRestriction {
                get {
                    // Matches the single row whose key equals the stored value, sent as a query
                    // parameter.
                    return TableInfo.QuoteVersionAttachmentId.Equal(S.Parameter(_quoteVersionAttachmentId));
                }
            }
        }
        
        /// <summary>
        /// IdxQuoteVersionIdDocumentId - key(QuoteVersionId, DocumentId)  [Unique](QuoteVersionId, DocumentId)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxQuoteVersionIdDocumentId : QuoteVersionAttachmentRowIdx
        {
            /// <summary>
            /// Each of the two values identifies the row only together with the other one.
            /// </summary>
            private int _quoteVersionId;
            private int _documentId;
            
            public IdxQuoteVersionIdDocumentId(int quoteVersionId, int documentId) {
                this._quoteVersionId = quoteVersionId;
                this._documentId = documentId;
            }
            
            public override void UpdateRow(TableRowBase baseRow)
            {
                QuoteVersionAttachmentRow row = (QuoteVersionAttachmentRow) baseRow;
                // Both key columns are written into the row's current values. On a loaded row
                // whose values differ, the row becomes dirty.
                row._currentQuoteVersionId = _quoteVersionId;
                row._currentDocumentId = _documentId;
            }
            
            protected override Restriction InnerRestriction {
                get {
                    // Example: quoteVersionId 5 and documentId 9 match only the row where
                    // QuoteVersionId = 5 AND DocumentId = 9.
                    return TableInfo.QuoteVersionId.Equal(S.Parameter(_quoteVersionId)).And(TableInfo.DocumentId.Equal(S.Parameter(_documentId)));
                }
            }
        }
        /// <summary>
        /// A query whose restriction and ordering are built by the caller. It writes nothing into
        /// the rows it produces.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteVersionAttachmentRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering object exists from construction and has no setter, so callers add
                // to this one object and OrderBy is never null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
        
            /// <summary>
            /// Left empty because a free-form restriction gives no field values to copy into a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
        
            protected override Restriction InnerRestriction {
                // Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
                // called.
                get { return _restriction; }
            }
            
            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }
            
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }
            
            public OrderBy OrderBy {
                get { return _orderBy; }
            }
            
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition is stored as it is. Later ones are combined with what is
                // already there, from left to right: RestrictionAnd(a), RestrictionOr(b) and
                // RestrictionAnd(c) give a.Or(b).And(c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else    
                    _restriction = _restriction.And(rightHandSide);
            }
            
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same accumulation as RestrictionAnd, but later conditions are joined with Or.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else    
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
