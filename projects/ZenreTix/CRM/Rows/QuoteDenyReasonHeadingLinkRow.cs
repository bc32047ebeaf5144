/*
 * Keeps one row of the QuoteDenyReasonHeadingLink table in memory as two parallel sets of fields.
 * The persisted set holds the values last read from or written to the database. The current set
 * holds the values callers edit through the properties. IsNew, IsDirty and InnerFieldValuePairs
 * all compare these two sets, and that comparison decides between an INSERT of every column and an
 * UPDATE of only the changed columns. OnLoad fills the persisted set and then copies it into the
 * current set; OnSavedAsync copies the current set back into the persisted set once a statement
 * succeeds. The nested index classes hold a query, create rows or collections bound to that
 * query's table info, and load them; CustomSearch lets callers build the restriction and ordering
 * themselves.
 */
#pragma warning disable IDE1006

using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Implements the row logic between the database layer and the business layer for the create api table QuoteDenyReasonHeadingLink.
    /// The rows are contained in the QuoteDenyReasonHeadingLinkRows collection. 
    /// Use QuoteDenyReasonHeadingLinkIdx or CustomSearch instances to find rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuoteDenyReasonHeadingLinkRow : TableRowBase
    {
        /// <summary>
        /// Table description used to name columns in reader lookups, rights checks, parameters and
        /// validation. It is set in the constructor and replaced on every OnLoad, so the instance
        /// can differ from the one fetched from TablesInfo when the row came from an index.
        /// </summary>
        private ZenreTix.CRM.Data.QuoteDenyReasonHeadingLinkTableInfo _tableInfo;

        // fields.
        protected int _persistedQuoteDenyReasonHeadingLinkId;

        /// <summary>
        /// Persisted fields mirror the values last loaded or saved. Each is overwritten only in
        /// OnLoad and in OnSavedAsync after a successful insert or update; the persisted key is
        /// also zeroed by SetRowAsNew. A persisted key of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedQuotedenyreasonId;

        protected int _persistedHeadingId;

        /// <summary>
        /// Date columns start at DateTime.MinValue in both sets, so on an untouched row these pairs
        /// compare equal and never make the row dirty by themselves.
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        protected int _persistedRegisteredAssociateId;

        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;

        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current fields hold the edited values that the public properties read and write. Reset
        /// copies the persisted set into them, and comparing the two sets field by field gives both
        /// IsDirty and the UPDATE column list.
        /// </summary>
        protected int _currentQuoteDenyReasonHeadingLinkId;

        protected int _currentQuotedenyreasonId;

        protected int _currentHeadingId;

        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        protected int _currentRegisteredAssociateId;

        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;

        /// <summary>
        /// Gets or sets a value for a given database column name.
        /// Use a value returned by a *TableInfo.GetColumnNames() by calling .ToArray() and passing the
        /// element to this indexer.
        /// </summary>
        /// <param name="fieldName">Use a value returned by a *TableInfo.GetColumnNames()</param>
        public override System.Object this[System.String fieldName]
        {
            get
            {
                // The name is lowercased and every underscore is removed before matching, so
                // "Quote_Deny_Reason_Heading_Link_Id", "QUOTEDENYREASONHEADINGLINKID" and
                // "quoteDenyReasonHeadingLinkId" all reach the same case. A null name throws on
                // ToLowerInvariant before any case is tried.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) 
                {
                    // QuoteDenyReasonHeadingLink.QuoteDenyReasonHeadingLinkId
                    case "quotedenyreasonheadinglinkid":
                        // Values are read from the current set through the properties, so a read
                        // by name reflects unsaved edits rather than what the database holds.
                        return this.QuoteDenyReasonHeadingLinkId;
                    // QuoteDenyReasonHeadingLink.QuotedenyreasonId
                    case "quotedenyreasonid":
                        return this.QuotedenyreasonId;
                    // QuoteDenyReasonHeadingLink.HeadingId
                    case "headingid":
                        return this.HeadingId;
                    // QuoteDenyReasonHeadingLink.Registered
                    case "registered":
                        return this.Registered;
                    // QuoteDenyReasonHeadingLink.RegisteredAssociateId
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    // QuoteDenyReasonHeadingLink.Updated
                    case "updated":
                        return this.Updated;
                    // QuoteDenyReasonHeadingLink.UpdatedAssociateId
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    // QuoteDenyReasonHeadingLink.UpdatedCount
                    case "updatedcount":
                        return this.UpdatedCount;
                    // Any name that still matches no column after normalisation ends here, and the
                    // exception carries the name as the caller passed it.
                    default: 
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                } 
            } 

            // Setting by name goes through the typed properties, so it follows the same rule of
            // assigning only when the value differs.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) 
                {
                    // QuoteDenyReasonHeadingLink.QuoteDenyReasonHeadingLinkId
                    case "quotedenyreasonheadinglinkid":
                        // The key has no public setter. It changes only through SetPrimaryKey,
                        // SetRowAsNew, Reset, OnLoad and an index's UpdateRow, so assigning it by
                        // name is refused.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    // QuoteDenyReasonHeadingLink.QuotedenyreasonId
                    case "quotedenyreasonid":
                        // The cast unboxes, so the object must be a boxed int exactly. A boxed
                        // long or short throws InvalidCastException and null throws
                        // NullReferenceException; no conversion is attempted.
                        this.QuotedenyreasonId = (int)value;
                        return;
                    // QuoteDenyReasonHeadingLink.HeadingId
                    case "headingid":
                        this.HeadingId = (int)value;
                        return;
                    // QuoteDenyReasonHeadingLink.Registered
                    case "registered":
                        this.Registered = (System.DateTime)value;
                        return;
                    // QuoteDenyReasonHeadingLink.RegisteredAssociateId
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        return;
                    // QuoteDenyReasonHeadingLink.Updated
                    case "updated":
                        this.Updated = (System.DateTime)value;
                        return;
                    // QuoteDenyReasonHeadingLink.UpdatedAssociateId
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        return;
                    // QuoteDenyReasonHeadingLink.UpdatedCount
                    case "updatedcount":
                        // UpdatedCount must arrive boxed as a short. A boxed int such as 3 fails
                        // the unbox even though its value would fit.
                        this.UpdatedCount = (short)value;
                        return;
                    default: 
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                } 
            } 
        }

        /// <summary>
        /// Mirrors the indexer setter case for case, including the refused key and the exact-type
        /// unboxing, so a change to one column's handling has to be made in both places.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // QuoteDenyReasonHeadingLink.QuoteDenyReasonHeadingLinkId
                case "quotedenyreasonheadinglinkid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                // QuoteDenyReasonHeadingLink.QuotedenyreasonId
                case "quotedenyreasonid":
                    this.QuotedenyreasonId = (int)value;
                    return;
                // QuoteDenyReasonHeadingLink.HeadingId
                case "headingid":
                    this.HeadingId = (int)value;
                    return;
                // QuoteDenyReasonHeadingLink.Registered
                case "registered":
                    this.Registered = (System.DateTime)value;
                    return;
                // QuoteDenyReasonHeadingLink.RegisteredAssociateId
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    return;
                // QuoteDenyReasonHeadingLink.Updated
                case "updated":
                    this.Updated = (System.DateTime)value;
                    return;
                // QuoteDenyReasonHeadingLink.UpdatedAssociateId
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    return;
                // QuoteDenyReasonHeadingLink.UpdatedCount
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    return;
                default: 
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            } 

        }

        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Answers only for a field of this row's own table. For a loaded row the field must
            // belong to the very same TableInfo instance. For a new row, any TableInfo that
            // IsSameTable accepts will do. Every other field yields null instead of an exception.
            if ((object.ReferenceEquals(field.Parent, this.TableInfo) == true && this.IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) == true && this.IsNew == true)) 
            {
                // Each column is returned from the persisted set, but only when _sentries grants
                // Read on that column. Otherwise the type's default is returned in its place: 0,
                // DateTime.MinValue, or a short 0.
                switch (field.Name.ToLowerInvariant().Replace("_", "")) 
                {
                    case "quotedenyreasonheadinglinkid":
                        return (_sentries.FieldRight(_tableInfo.QuoteDenyReasonHeadingLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedQuoteDenyReasonHeadingLinkId : 0);
                    case "quotedenyreasonid":
                        return (_sentries.FieldRight(_tableInfo.QuotedenyreasonId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedQuotedenyreasonId : 0);
                    case "headingid":
                        return (_sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHeadingId : 0);
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue);
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue);
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
                    case "updatedcount":
                        // The (short)0 cast keeps both branches short, so the boxed result can be
                        // unboxed as short whether or not the right is granted.
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0);
                    // Unlike IsPersistedFieldValueKnown, an unknown column name here throws
                    // instead of answering.
                    default: 
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            else { return null; }
        }

        /// <summary>
        /// Uses the same table guard as GetPersistedFieldValue. Within it, the answer is exactly
        /// the Read right for that column, so it tells callers whether GetPersistedFieldValue will
        /// return the real value or a substituted default.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((object.ReferenceEquals(field.Parent, this.TableInfo) == true && this.IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) == true && this.IsNew == true)) 
            {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) 
                {
                    case "quotedenyreasonheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.QuoteDenyReasonHeadingLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "quotedenyreasonid":
                        return _sentries.FieldRight(_tableInfo.QuotedenyreasonId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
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
            // Reached both for fields of another table and for names outside the eight columns, so
            // this method never throws on an unknown name.
            return false;
        }
        /// <summary>
        /// This constructor is means to be used internally only.
        /// Create new rows using CreateNew or GetFromReader.
        /// </summary>
        protected internal QuoteDenyReasonHeadingLinkRow(QuoteDenyReasonHeadingLinkRowIdxBase idx) : base(idx)
        {
            // An index passes itself in when it creates a row, and reusing its TableInfo keeps the
            // row on the same instance the query uses. Without an index, the description comes
            // from TablesInfo.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetQuoteDenyReasonHeadingLinkTableInfo();
            }
        }

        public static QuoteDenyReasonHeadingLinkRow CreateNew()
        {
            // Goes through ClassFactory with the type alone. The index methods also pass the index
            // itself as a constructor argument.
            return (QuoteDenyReasonHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteDenyReasonHeadingLinkRow));
        }

        /// <summary>
        /// Returns QuoteDenyReasonHeadingLinkRow built from the current position in the data reader.
        /// Returns null on a non-existing or null column.
        /// </summary>
        public static QuoteDenyReasonHeadingLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.QuoteDenyReasonHeadingLinkTableInfo tableInfo)
        {
            QuoteDenyReasonHeadingLinkRow row = CreateNew();
            // The key column serves as the presence test. When the reader gives null for it, Load
            // is skipped and the row is returned without any values loaded.
            if (reader[tableInfo.QuoteDenyReasonHeadingLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }
        /// <summary>
        /// Returns a new QuoteDenyReasonHeadingLinkRow built from the specified query. If there is no
        /// match in the database, a row is returned (not null) but the IsNew propety is true.
        /// It's a wrapper for the more general GetRowFromQueryAsync.
        /// </summary>  
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<QuoteDenyReasonHeadingLinkRow> GetFromCustomSearchAsync(QuoteDenyReasonHeadingLinkRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Loading is left entirely to the query's own row loader, so any restriction or
            // ordering set on the CustomSearch applies.
            return await query.ToQuoteDenyReasonHeadingLinkRowAsync(cancellationToken);
        }
        /// <summary>
        /// See database dictionary for a description of this index.
        /// </summary>  
        public static async System.Threading.Tasks.Task<QuoteDenyReasonHeadingLinkRow> GetFromIdxQuoteDenyReasonHeadingLinkIdAsync(int quoteDenyReasonHeadingLinkId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Wraps the key in a single-column index. For example, 42 yields a restriction of key
            // equal to 42, and that index's UpdateRow can write 42 into the row's current key.
            QuoteDenyReasonHeadingLinkRow.IdxQuoteDenyReasonHeadingLinkId query = new QuoteDenyReasonHeadingLinkRow.IdxQuoteDenyReasonHeadingLinkId(quoteDenyReasonHeadingLinkId);
            return await query.ToQuoteDenyReasonHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// TableInfo and QuoteDenyReasonHeadingLinkTableInfo return the same field. One is typed
        /// for the base class and the other for this table's columns.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get 
            {
                return _tableInfo;
            }
        }

        public ZenreTix.CRM.Data.QuoteDenyReasonHeadingLinkTableInfo QuoteDenyReasonHeadingLinkTableInfo
        {
            get 
            {
                return _tableInfo;
            }
        }

        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Default values come from RowDefaulter with the caller's strategy; nothing specific
            // to this table is decided here.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // Example results: a row just passed through SetRowAsNew (persisted 0, current -1)
            // gives "QuoteDenyReasonHeadingLink [New] [Dirty] (-1) ", while an unchanged loaded
            // row with key 7 gives "QuoteDenyReasonHeadingLink (7) ", each ending with a space.
            string value = "QuoteDenyReasonHeadingLink ";

            if (this.IsNew == true)
                value += "[New] ";
            if (this.IsDirty == true)
                value += "[Dirty] ";

            value += "(" + this.QuoteDenyReasonHeadingLinkId.ToString() + ") ";
            return value;
        }

        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get 
            {
                // Built from the current key, not the persisted one. The Convert call leaves an
                // int unchanged. An UPDATE refuses to build its column list when the two keys
                // differ, so on that path they agree.
                return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentQuoteDenyReasonHeadingLinkId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get 
            {
                return _tableInfo.QuoteDenyReasonHeadingLinkId;
            }
        }

        /// <summary>
        /// Gets whether this is a new row (not yet saved in the database). 
        /// If the row is new, the Save() method will use an SQL insert command, 
        /// otherwise it will use an SQL update command.
        /// </summary>
        public override bool IsNew
        {
            get 
            {
                // After a successful insert, the persisted key takes whatever value the current
                // key held. If that value is still 0, the row keeps reporting itself as new.
                return _persistedQuoteDenyReasonHeadingLinkId == 0;
            }
        }

        public override void SetRowAsNew()
        {
            _persistedQuoteDenyReasonHeadingLinkId = 0;
            // With every other current field equal to its persisted value, the pair of 0 and -1 is
            // the only difference IsDirty finds. That alone makes a blank new row dirty.
            _currentQuoteDenyReasonHeadingLinkId = -1; // -1 to trigger dirty row detection of 0 at new rows
        }

        /// <summary>
        /// Returns true if one or more field values differ from their persisted values. 
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                // Dirtiness is recomputed by value on each call, not tracked by a flag. Example: a
                // loaded row with UpdatedCount 2 becomes dirty when set to 3 and clean again when
                // set back to 2.
                return _currentQuoteDenyReasonHeadingLinkId != _persistedQuoteDenyReasonHeadingLinkId ||
               _currentQuotedenyreasonId != _persistedQuotedenyreasonId ||
               _currentHeadingId != _persistedHeadingId ||
               _currentRegistered != _persistedRegistered ||
               _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
               _currentUpdated != _persistedUpdated ||
               _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
               _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection result = new ZenreTix.Data.SQL.ArgumentParameterCollection();
                // A new row sends all eight columns, including the key, even those still at their
                // defaults. An existing row sends only the columns whose current value differs
                // from the persisted one.
                if (this.IsNew == true)
                {// INSERT
                    // The key is taken from the current set. After SetRowAsNew that value is -1
                    // unless SetPrimaryKey or an index's UpdateRow has replaced it first.
                    result[_tableInfo.QuoteDenyReasonHeadingLinkId] = ZenreTix.Data.S.Parameter(_currentQuoteDenyReasonHeadingLinkId);
                    result[_tableInfo.QuotedenyreasonId] = ZenreTix.Data.S.Parameter(_currentQuotedenyreasonId);
                    result[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
                    result[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    result[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    result[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    result[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    result[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                }
                else 
                { // UPDATE
                    // The key column is never listed in an UPDATE, and InnerPrimaryKeyValue reads
                    // the current key. A row whose key was changed in memory, such as current 5
                    // against persisted 4, is therefore refused before any column is added.
                    if (_currentQuoteDenyReasonHeadingLinkId != _persistedQuoteDenyReasonHeadingLinkId)
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. QuoteDenyReasonHeadingLink.QuoteDenyReasonHeadingLinkId) should be the same for an SQL UPDATE command!", true);
                    // Example: a row loaded with HeadingId 10 and then set to 12, with nothing
                    // else touched, yields a collection holding only HeadingId. A clean row yields
                    // an empty collection.
                    if (_currentQuotedenyreasonId != _persistedQuotedenyreasonId)
                        result[_tableInfo.QuotedenyreasonId] = ZenreTix.Data.S.Parameter(_currentQuotedenyreasonId);

                    if (_currentHeadingId != _persistedHeadingId)
                        result[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);

                    if (_currentRegistered != _persistedRegistered)
                        result[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        result[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);

                    if (_currentUpdated != _persistedUpdated)
                        result[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        result[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        result[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);

                }
                return result;
            }
        }
        public virtual int QuoteDenyReasonHeadingLinkId
        {
            // The key is read-only here. It changes only through SetPrimaryKey, SetRowAsNew,
            // Reset, OnLoad or an index's UpdateRow.
            get { return _currentQuoteDenyReasonHeadingLinkId; } 
        }

        public virtual int QuotedenyreasonId
        {
            get { return _currentQuotedenyreasonId; } 

            set 
            {
                // The equality guard has no other effect. Assigning an equal value is simply
                // skipped, and dirtiness comes only from comparing against the persisted field.
                if (_currentQuotedenyreasonId != value)
                {
                    _currentQuotedenyreasonId = value; 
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

        public virtual System.DateTime Registered
        {
            get { return _currentRegistered; } 

            set 
            {
                // DateTime equality compares ticks and ignores Kind, so a value that differs only
                // in Kind counts as unchanged and is not assigned.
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

        public virtual System.DateTime Updated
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
                // Nothing in this class increments UpdatedCount on save. It is an ordinary column,
                // and whatever value the current set holds is what gets written.
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value; 
                }

            }
        }

        protected override void Reset()
        {
            // Discards all edits, including the key. After SetRowAsNew, Reset turns the current
            // key from -1 back to 0, so the key pair matches again and that difference no longer
            // makes the row dirty.
            _currentQuoteDenyReasonHeadingLinkId = _persistedQuoteDenyReasonHeadingLinkId;
            _currentQuotedenyreasonId = _persistedQuotedenyreasonId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The cast throws InvalidCastException when a TableInfo of another type is passed in.
            _tableInfo = (ZenreTix.CRM.Data.QuoteDenyReasonHeadingLinkTableInfo)tableInfo;
            // Each column is unboxed straight to its field type, so the reader must yield exactly
            // an int, DateTime or short. Any other value, including null, makes the cast throw
            // partway through, after the earlier fields have already been overwritten.
            _persistedQuoteDenyReasonHeadingLinkId = (int)reader[_tableInfo.QuoteDenyReasonHeadingLinkId];
            _persistedQuotedenyreasonId = (int)reader[_tableInfo.QuotedenyreasonId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Reset must come after the reads. It copies the fresh persisted set into the current
            // set, which leaves the row clean and, for a nonzero key, no longer new.
            this.Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set; the persisted key stays 0, so the row is still new
            // until OnSavedAsync copies the key across. Example: SetPrimaryKey(15) on a new row
            // makes it dirty and still new. After a successful insert, the persisted key becomes
            // 15 and IsNew turns false.
            _currentQuoteDenyReasonHeadingLinkId = (int)primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            await base.OnSaveAsync(batchSave);
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded) 
            {
                // Persist field values if the statement succeeded
                if (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate) 
                {
                    _persistedQuoteDenyReasonHeadingLinkId = _currentQuoteDenyReasonHeadingLinkId;
                    _persistedQuotedenyreasonId = _currentQuotedenyreasonId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }               
            } 
            // The base step runs after the sync, so anything it does already sees the saved values
            // as persisted and the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Every current field, the key included, is passed by reference, so the validator can
            // replace a value in place. Any replacement then shows up in IsDirty and in the next
            // column list.
            rowValidator.ValidateField(ref _currentQuoteDenyReasonHeadingLinkId, _tableInfo.QuoteDenyReasonHeadingLinkId);
            rowValidator.ValidateField(ref _currentQuotedenyreasonId, _tableInfo.QuotedenyreasonId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
           
        /// <summary>
        /// Returns a new QuoteDenyReasonHeadingLinkRow built from the specified query. If there is no
        /// match in the database, a row is returned (not null) but the IsNew propety is true.
        /// It's a wrapper for the more general GetRowFromQueryAsync.
        /// </summary>  
        public static QuoteDenyReasonHeadingLinkRow GetFromCustomSearch(QuoteDenyReasonHeadingLinkRow.CustomSearch query)
        {
            // Synchronous counterpart that relies on the query's synchronous row loader.
            return query.ToQuoteDenyReasonHeadingLinkRow();
        }

        /// <summary>
        /// This super-class makes it easy to implement handling of rows contained in a
        /// QuoteDenyReasonHeadingLinkRows collection, and its primary purpose is to prepare and store a query for later loading
        /// of the rows. Then instances of the QuoteDenyReasonHeadingLinkRows collection can be reload simply by calling ToRowsAsync.
        /// The derived type must implement abstract methods.
        /// </summary>
        [ExcludeFromCodeCoverage]
        abstract public class QuoteDenyReasonHeadingLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.QuoteDenyReasonHeadingLinkTableInfo>
        {
            /// <summary>
            /// Every index binds to the table description from TablesInfo at construction. Rows
            /// created from the index take that same instance through the row constructor.
            /// </summary>
            protected QuoteDenyReasonHeadingLinkRowIdxBase()
                : base(ZenreTix.Data.TablesInfo.GetQuoteDenyReasonHeadingLinkTableInfo())
            {
            }

            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.QuoteDenyReasonHeadingLinkTableInfo QuoteDenyReasonHeadingLinkTableInfo
            {
                get
                {
                    // Returns the same object as the inherited TableInfo.
                    return TableInfo;
                }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<QuoteDenyReasonHeadingLinkRow> ToQuoteDenyReasonHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Delegates to the overload below with no load handler.
                return await ToQuoteDenyReasonHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<QuoteDenyReasonHeadingLinkRow> ToQuoteDenyReasonHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes this index as the constructor argument, so the new row takes this index's
                // TableInfo before RowLoadAsync fills it.
                QuoteDenyReasonHeadingLinkRow row = (QuoteDenyReasonHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteDenyReasonHeadingLinkRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<QuoteDenyReasonHeadingLinkRows> ToQuoteDenyReasonHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToQuoteDenyReasonHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<QuoteDenyReasonHeadingLinkRows> ToQuoteDenyReasonHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is bound to this index, which lets it be loaded again later from
                // the same query.
                QuoteDenyReasonHeadingLinkRows rows = new QuoteDenyReasonHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public QuoteDenyReasonHeadingLinkRow ToQuoteDenyReasonHeadingLinkRow()
            {
                return ToQuoteDenyReasonHeadingLinkRow((ITableRowLoadHandler)null);
            } 

            public QuoteDenyReasonHeadingLinkRow ToQuoteDenyReasonHeadingLinkRow(ITableRowLoadHandler handler)
            {
                // Synchronous twin of ToQuoteDenyReasonHeadingLinkRowAsync: the row is bound to
                // this index the same way, then loaded with RowLoad.
                QuoteDenyReasonHeadingLinkRow row = (QuoteDenyReasonHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteDenyReasonHeadingLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public QuoteDenyReasonHeadingLinkRows ToQuoteDenyReasonHeadingLinkRows()
            {
                return ToQuoteDenyReasonHeadingLinkRows((ITableRowLoadHandlerFactory)null);
            } 

            public QuoteDenyReasonHeadingLinkRows ToQuoteDenyReasonHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous twin of the collection loader, binding the collection to this index
                // before RowsLoad.
                QuoteDenyReasonHeadingLinkRows rows = new QuoteDenyReasonHeadingLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        abstract public class QuoteDenyReasonHeadingLinkRowIdx : QuoteDenyReasonHeadingLinkRowIdxBase
        {
            /// <summary>
            /// Adds no members of its own; the key index and CustomSearch both derive from this
            /// level.
            /// </summary>
            protected QuoteDenyReasonHeadingLinkRowIdx() : base()
            {
            }
        }
        [ExcludeFromCodeCoverage]
        public class IdxQuoteDenyReasonHeadingLinkId : QuoteDenyReasonHeadingLinkRowIdx 
        {     
            /// <summary>
            /// The key value searched for, fixed for the lifetime of the index.
            /// </summary>
            private int _quoteDenyReasonHeadingLinkId;

            public IdxQuoteDenyReasonHeadingLinkId(int quoteDenyReasonHeadingLinkId) : base()
            {
                _quoteDenyReasonHeadingLinkId = quoteDenyReasonHeadingLinkId;
            }

            /// <summary>
            /// Writes the searched key into the row's current key and leaves the persisted key
            /// untouched. A new row treated this way ends up dirty but still new, for example with
            /// current 42 against persisted 0. Being a nested class, the index can reach the
            /// protected field directly.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((QuoteDenyReasonHeadingLinkRow)baseRow)._currentQuoteDenyReasonHeadingLinkId = _quoteDenyReasonHeadingLinkId;
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Matches rows whose key column equals the stored key, passed as a parameter
                    // rather than inlined into the restriction.
                    return this.TableInfo.QuoteDenyReasonHeadingLinkId.Equal(ZenreTix.Data.S.Parameter(_quoteDenyReasonHeadingLinkId));
                }
            }


        }
        
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteDenyReasonHeadingLinkRowIdx
        {            
            /// <summary>
            /// Starts as null and stays null until Restriction, RestrictionAnd or RestrictionOr
            /// assigns one, so InnerRestriction can return null.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;

            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The ordering object is created once here. The OrderBy property has no setter, so
                // callers add their sort terms to this same instance.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();

            }
            
            /// <summary>
            /// Writes nothing into the row, unlike the key index.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Nothing to be done. The restriction and order by does not know about the row concept.
            }
            
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                // Replaces the whole restriction and discards anything built up earlier through
                // RestrictionAnd or RestrictionOr.
                set
                {
                    _restriction = value;
                }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first term is stored as it is; later terms are combined with the existing
                // one. Grouping follows call order, not operator precedence: And(a), And(b), then
                // Or(c) gives (a and b) or c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // When nothing is set yet, Or just stores the term, so starting with Or(a) is the
                // same as assigning a.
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
}
