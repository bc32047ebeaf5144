using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Represents a row from the <code>ReasonSold</code> table in the database.
    /// </summary>
    /// <see cref="ReasonSoldRow.ReasonSoldRowIdxBase"/>
    [ExcludeFromCodeCoverage]
    public partial class ReasonSoldRow : TableRowBase, IMDOListElement {
        /// <summary>
        /// Set once by the constructor from the index or the shared table layout, and replaced by
        /// OnLoad with the layout the row was read through, so field lookups always use the layout
        /// of the latest load.
        /// </summary>
        private ReasonSoldTableInfo _tableInfo;
        /// <summary>
        /// This property is for advanced use only. Use ReasonSoldId instead.
        /// </summary>
        protected int _persistedReasonSoldId;
        /// <summary>
        /// This property is for advanced use only. Use Rank instead.
        /// </summary>
        protected short _persistedRank;
        /// <summary>
        /// This property is for advanced use only. Use Deleted instead.
        /// </summary>
        protected short _persistedDeleted;
        /// <summary>
        /// This property is for advanced use only. Use RegisteredAssociateId instead.
        /// </summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>
        /// This property is for advanced use only. Use UpdatedAssociateId instead.
        /// </summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>
        /// This property is for advanced use only. Use UpdatedCount instead.
        /// </summary>
        protected short _persistedUpdatedCount;

        /// <summary>
        /// This property is for advanced use only. Use ReasonSoldId instead.
        /// </summary>
        protected int _currentReasonSoldId;
        /// <summary>
        /// This property is for advanced use only. Use Rank instead.
        /// </summary>
        protected short _currentRank;
        /// <summary>
        /// This property is for advanced use only. Use Deleted instead.
        /// </summary>
        protected short _currentDeleted;
        /// <summary>
        /// This property is for advanced use only. Use RegisteredAssociateId instead.
        /// </summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>
        /// This property is for advanced use only. Use UpdatedAssociateId instead.
        /// </summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>
        /// This property is for advanced use only. Use UpdatedCount instead.
        /// </summary>
        protected short _currentUpdatedCount;

        /// <summary>
        /// This property is for advanced use only. Use ElementType instead.
        /// </summary>
        protected MDOListElementType _nodeType;

        /// <summary>
        /// Gets the value of the specified field.
        /// </summary>
        /// <value>
        /// The value, the type and format is determined by the type and domain of the field.
        /// </value>
        /// <exception cref="System.ArgumentException">Thrown if the field does not belong to this table.</exception>
        public override object this[string fieldName] {
            get {
                // Field names match case-insensitively and ignore underscores, so
                // "Reason_Sold_Id", "REASONSOLDID" and "reasonsoldid" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "reasonsoldid":
                        return this.ReasonSoldId;
                    case "name":
                        return this.Name;
                    case "rank":
                        return this.Rank;
                    case "tooltip":
                        return this.Tooltip;
                    case "deleted":
                        return this.Deleted;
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
                }

                // Reached only when no case matched; a null fieldName throws earlier, at
                // ToLowerInvariant.
                throw new ArgumentException("Unknown field: " + fieldName);
            }
            set {
                // Each cast below is an unboxing cast, so the value must be boxed as exactly the
                // field's type: an int boxed for Rank throws InvalidCastException, and null throws
                // for every non-string field.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "reasonsoldid":
                        // The primary key is read-only here; it changes only through
                        // SetPrimaryKey, SetRowAsNew, Reset, loading or an index's UpdateRow.
                        throw new global::ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        this.Name = (string)value;
                        return;
                    case "rank":
                        this.Rank = (short)value;
                        return;
                    case "tooltip":
                        this.Tooltip = (string)value;
                        return;
                    case "deleted":
                        this.Deleted = (short)value;
                        return;
                    case "registered":
                        this.Registered = (DateTime)value;
                        return;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        return;
                    case "updated":
                        this.Updated = (DateTime)value;
                        return;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        return;
                }

                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Sets the current value of the specified field.
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown if the field does not belong to this table.</exception>
        /// <remarks>This method is for advanced use only.</remarks>
        protected override void InternalSetValue(string fieldName, object value) {
            // Uses the same name matching and casts as the indexer setter, and goes through the
            // public properties, so any override of them also runs here.
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "reasonsoldid":
                    throw new global::ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    this.Name = (string)value;
                    return;
                case "rank":
                    this.Rank = (short)value;
                    return;
                case "tooltip":
                    this.Tooltip = (string)value;
                    return;
                case "deleted":
                    this.Deleted = (short)value;
                    return;
                case "registered":
                    this.Registered = (DateTime)value;
                    return;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    this.Updated = (DateTime)value;
                    return;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    return;
            }

            throw new ArgumentException("Unknown field: " + fieldName);
        }

        /// <summary>
        /// Gets the database value of the field at the time when the row was last loaded from the database.
        /// </summary>
        /// <param name="field">The field to return the value for.</param>
        /// <returns>The persisted value for this field, need NOT be the same as the current value if the row has been modified since it was last persisted. Returns the type's empty value if the field may not be read, and null if the field does not belong to this row's table.</returns>
        /// <remarks>This method is for advanced use only.</remarks>
        public override object GetPersistedFieldValue(FieldInfo field) {

            //
            // The field belongs to this table build or to the table build that was used to build the current row instance.
            //
            if ((object)field.Parent == (object)this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew) {

                // Reached only for a field of this row's table: for a loaded row it must come from
                // the very layout instance the row holds, while a new row also accepts an
                // equivalent layout of the same table.
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {

                    case "reasonsoldid":
                        // Without read rights the caller gets the type's empty value (0, empty
                        // string or DateTime.MinValue), the same value an unloaded row holds, so a
                        // caller cannot tell a hidden value from an empty one through this method
                        // alone.
                        return _sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read) ? _persistedReasonSoldId : 0;

                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;

                    case "rank":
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


                    // Thrown for a field whose table matches but whose name has no case here,
                    // which differs from the null returned for a field of another table.
                    default:
                        throw new ArgumentException("Unknown field: "+field.Name);
                }
            }
            else {
                // A field of another table yields null rather than an exception.
                return null;
            }
        }

        /// <summary>
        /// Used to check whether the database value of the field at the time when the row was last loaded from the database is known, that is whether the field belongs to this row's table and may be read.
        /// </summary>
        /// <param name="field">The field to check the value for.</param>
        /// <returns>If true then the persisted value for this field is known. If false then the value is not known or accessible.</returns>
        /// <remarks>This method is for advanced use only.</remarks>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            // Uses the same table check as GetPersistedFieldValue, so a true result means that
            // method returns the real persisted value rather than an empty one.
            if ((object)field.Parent == (object)this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew) {

                switch (field.Name.ToLowerInvariant().Replace("_", "")) {

                    case "reasonsoldid":
                        return _sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read);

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

            // Also reached for a field of this table whose name has no case, where
            // GetPersistedFieldValue would throw instead.
            return false;
        }


        /// <summary>
        /// This property is for advanced use only. Use Name instead.
        /// </summary>
        protected string _persistedName = string.Empty;
        /// <summary>
        /// This property is for advanced use only. Use Tooltip instead.
        /// </summary>
        protected string _persistedTooltip = string.Empty;
        /// <summary>
        /// This property is for advanced use only. Use Registered instead.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>
        /// This property is for advanced use only. Use Updated instead.
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;

        /// <summary>
        /// This property is for advanced use only. Use Name instead.
        /// </summary>
        protected string _currentName = string.Empty;
        /// <summary>
        /// This property is for advanced use only. Use Tooltip instead.
        /// </summary>
        protected string _currentTooltip = string.Empty;
        /// <summary>
        /// This property is for advanced use only. Use Registered instead.
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary>
        /// This property is for advanced use only. Use Updated instead.
        /// </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// This constructor is only used internally.
        /// </summary>
        /// <remarks>This method is for advanced use only.</remarks>
        internal protected ReasonSoldRow(ReasonSoldRowIdxBase idx)
            : base(idx) {

            // A row built through an index takes that index's layout; without one it falls back to
            // the shared ReasonSold layout.
            if (idx != null) {
                _tableInfo = idx.TableInfo;
            }
            else {
                _tableInfo = TablesInfo.GetReasonSoldTableInfo();
            }
        }

        /// <summary>
        /// Constructs a new row through the class factory. No row data have been loaded from any table.
        /// </summary>
        /// <returns>The new row instance.</returns>
        public static ReasonSoldRow CreateNew() {
            return (ReasonSoldRow)ZenreTix.Factory.ClassFactory.Create(typeof(ReasonSoldRow));
        }

        /// <summary>
        /// Permits loading of a row where the source of the data is acquired from a SoDataReader. The row is only loaded if the reader holds a value for the primary key.
        /// </summary>
        /// <param name="reader">The reader to read from.</param>
        /// <param name="tableInfo">The table info indicates what type of row to load and the overall layout. This restricts what fields will be loaded.</param>
        /// <returns>The new row, loaded from the reader if the primary key was present.</returns>
        /// <remarks>This method is for advanced use only.</remarks>
        public static ReasonSoldRow GetFromReader(SoDataReader reader, ReasonSoldTableInfo tableInfo) {
            ReasonSoldRow row = CreateNew();

            // A null in the key column leaves the row unloaded and new, so a caller always gets a
            // row back and must check IsNew to tell a missing row apart.
            if (reader[tableInfo.ReasonSoldId] != null) {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Performs a custom search and returns the first matching row.
        /// </summary>
        /// <param name="query">The custom search, with an optional restriction.</param>
        /// <param name="cancellationToken">A token that can have cancellation requested on it.</param>
        /// <returns>The first matching row.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ReasonSoldRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) {
            // The search's restriction and order decide which row comes first; with no restriction
            // set, the query carries no restriction at all.
            return await query.ToReasonSoldRowAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves a ReasonSoldRow instance asynchronously through the primary key index IdxReasonSoldId.
        /// <code>ReasonSoldRow reasonSold = await ReasonSoldRow.GetFromIdxReasonSoldIdAsync( reasonSoldId );</code>
        /// </summary>
        /// <param name="reasonSoldId"></param>
        /// <param name="cancellationToken">A token that can have cancellation requested on it.</param>
        /// <returns>The ReasonSoldRow that matches the search criteria of the index.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ReasonSoldRow> GetFromIdxReasonSoldIdAsync(int reasonSoldId, CancellationToken cancellationToken = default(CancellationToken)) {
            ReasonSoldRow.IdxReasonSoldId idx = new ReasonSoldRow.IdxReasonSoldId(reasonSoldId);
            return await idx.ToReasonSoldRowAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves a ReasonSoldRow instance asynchronously through the index IdxName.
        /// <code>ReasonSoldRow reasonSold = await ReasonSoldRow.GetFromIdxNameAsync( name );</code>
        /// </summary>
        /// <param name="name"></param>
        /// <param name="cancellationToken">A token that can have cancellation requested on it.</param>
        /// <returns>The ReasonSoldRow that matches the search criteria of the index.</returns>
        public static async Task<ReasonSoldRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken)) {
            ReasonSoldRow.IdxName idx = new ReasonSoldRow.IdxName(name);
            return await idx.ToReasonSoldRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a quick reference to the table layout that this table row represents.
        /// </summary>
        /// <value>Returns a <code>ReasonSoldTableInfo</code> instance.</value>
        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns a quick reference to the table layout that this table row represents.
        /// </summary>
        /// <value>Returns a <code>ReasonSoldTableInfo</code> instance.</value>
        public ReasonSoldTableInfo ReasonSoldTableInfo {
            get { 
                return _tableInfo;
            }
        }

        /// <summary>
        /// Sets the default values of the current table row according to the default rules.
        /// </summary>
        /// <param name="strategy">The defaultation strategy to use.</param>
        /// <param name="cancellationToken">A token that can have cancellation requested on it.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken)) {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Constructs a string representation of the current table row: the state flags, the primary key in paranthesis, and the name and tooltip if they are not empty.
        /// </summary>
        /// <returns>The string representation of the row.</returns>
        public override string ToString() {
            string strVal = "ReasonSold ";
            if(this.IsNew) {
                strVal += "[New] ";
            }
            if(this.IsDirty) {
                strVal += "[Dirty] ";
            }
                // The key is always shown: 0 for a row never loaded, -1 after SetRowAsNew.
                // Example: a loaded, changed row with id 3 and name "Price" gives "ReasonSold
                // [Dirty] (3) Price, ".
                strVal += "(" + ReasonSoldId.ToString() + ") ";
            // Name and tooltip are left out only when they equal the empty string; a null set
            // through Name is appended as nothing but still followed by ", ".
            if (_currentName != string.Empty) {
                strVal += _currentName + ", ";
            }
            if (_currentTooltip != string.Empty) {
                strVal += _currentTooltip + ", ";
            }
            return strVal;
        }

        /// <summary>
        /// Used only internally. No documented members.
        /// </summary>
        /// <remarks>This method is for advanced use only.</remarks>
        public MDOListElementType ElementType { 
            set {
                _nodeType = value;
            }
            get {
                return _nodeType;
            }
        }

        /// <summary>
        /// Used only internally. No documented members.
        /// </summary>
        /// <remarks>This method is for advanced use only.</remarks>
        public int Key {
            get { 
                
                // The key exists only for these three element types; any other type set through
                // ElementType throws below.
                switch(_nodeType) {
                    case MDOListElementType.Item: case MDOListElementType.Heading: case MDOListElementType.HeadingLink:
                        return this.ReasonSoldId;
                }
                
                throw new global::ZenreTix.Exceptions.SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true); 
            }
        }

        /// <summary>
        /// Used only internally. No documented members.
        /// </summary>
        /// <remarks>This method is for advanced use only.</remarks>
        public object Value { 
            get {
                return this;
            }
        }


        /// <summary>
        /// Used internally.
        /// </summary>
        /// <remarks>This method is for advanced use only.</remarks>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                // Sends the current key, not the persisted one, so after SetPrimaryKey or
                // SetRowAsNew the new value is what goes into the key parameter.
                return S.Parameter(System.Convert.ToInt32(_currentReasonSoldId));
            }
        }

        /// <summary>
        /// Used internally.
        /// </summary>
        /// <remarks>This method is for advanced use only.</remarks>
        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.ReasonSoldId;
            }
        }


        /// <summary>
        /// Returns <code>true</code> if the row has not been persisted to the database, that is when the persisted primary key is zero. See also the <code>SetRowAsNew</code> method.
        /// </summary>
        /// <value>A read-only property returning <code>true if the table row is new</code></value>
        public override bool IsNew {
            get {
                // Only the persisted key counts, so a row stays new even after SetPrimaryKey gives
                // it a current key, until a successful save or a load copies a non-zero key into
                // the persisted fields.
                return _persistedReasonSoldId == 0;
            }
        }

        /// <summary>
        /// Sets the row to be new. Use this method before calling Save.
        /// </summary>
        public override void SetRowAsNew() {
            // The persisted key becomes 0 so IsNew holds and the next save inserts. The current
            // key becomes -1 so it differs from the persisted one, which keeps the row dirty even
            // when no other field has changed.
            _persistedReasonSoldId = 0;
            _currentReasonSoldId = -1;
        }


        /// <summary>
        /// Returns true if the current row is considered to be different from the persisted one.
        /// </summary>
        /// <value>
        /// A read-only property returning true if the current row is dirty; otherwise false.
        /// </value>
        public override bool IsDirty {
            get {

                // The checks compare each field's current and persisted values. The two strings
                // are compared by value, and a null current string counts as changed from a
                // persisted empty string.
                if (this._currentReasonSoldId != this._persistedReasonSoldId) {
                    return true;
                }

                if (this._currentName != this._persistedName) {
                    return true;
                }

                if (this._currentRank != this._persistedRank) {
                    return true;
                }

                if (this._currentTooltip != this._persistedTooltip) {
                    return true;
                }

                if (this._currentDeleted != this._persistedDeleted) {
                    return true;
                }

                if (this._currentRegistered != this._persistedRegistered) {
                    return true;
                }

                if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) {
                    return true;
                }

                if (this._currentUpdated != this._persistedUpdated) {
                    return true;
                }

                if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) {
                    return true;
                }

                if (this._currentUpdatedCount != this._persistedUpdatedCount) {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Used to return a collection of parameters that indicates the transition from the last time the row was loaded/saved from/to the database. Should the row be new all fields are added; otherwise only the changed fields.
        /// </summary>
        /// <remarks>This method is for advanced use only.</remarks>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection argCol = new ArgumentParameterCollection();

                // An insert sends every field, including the current key (-1 after SetRowAsNew);
                // the second argument to S.Parameter is passed only for the short-typed fields.
                if(this.IsNew) {
                    argCol[_tableInfo.ReasonSoldId] = S.Parameter(_currentReasonSoldId);
                    argCol[_tableInfo.Name] = S.Parameter(_currentName);
                    argCol[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    argCol[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    argCol[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    argCol[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    argCol[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    argCol[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    argCol[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    argCol[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else {
                    // An update finds its row by primary key, so changing the current key of a
                    // loaded row makes the save throw here instead of writing to another row.
                    if(_currentReasonSoldId != _persistedReasonSoldId) {
                        throw new global::ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ReasonSold.ReasonSoldId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Only fields whose current value differs from the persisted one are sent, so
                    // an update with no changes produces an empty collection.
                    if(_currentName != _persistedName) {
                        argCol[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if(_currentRank != _persistedRank) {
                        argCol[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if(_currentTooltip != _persistedTooltip) {
                        argCol[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if(_currentDeleted != _persistedDeleted) {
                        argCol[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }
                    if(_currentRegistered != _persistedRegistered) {
                        argCol[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        argCol[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if(_currentUpdated != _persistedUpdated) {
                        argCol[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        argCol[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if(_currentUpdatedCount != _persistedUpdatedCount) {
                        argCol[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }

                }

                return argCol;
            }
        }

#region Property definitions

        /// <summary>
        /// An automatically assigned value from a table's counter field going upwards from one. Each table may only have one counter field.  
        /// Note: this is the primary key of the table. The getter of this property will return the current value, while the setter has been disabled. The value will be set automatically when a new row is stored by the server. You may however set the row to be new by calling the SetRowAsNew method.
        /// </summary>
        public virtual int ReasonSoldId { 
            // The current key has no setter; it only changes through SetPrimaryKey, SetRowAsNew,
            // Reset, loading or an index's UpdateRow.
            get {
                return _currentReasonSoldId;
            }
        }


        /// <summary>
        /// A nvarchar type of data.
        /// </summary>
        public virtual string Name { 
            get {
                return _currentName;
            }
            set {
                // The value is stored only when it differs; nothing else happens on a change, so
                // IsDirty works it out afresh each time by comparing with the persisted value.
                if(_currentName != value) {
                    _currentName = value;
                }
            }
        }


        /// <summary>
        /// A number type of data. Example: 1
        /// </summary>
        public virtual short Rank { 
            get {
                return _currentRank;
            }
            set {
                if(_currentRank != value) {
                    _currentRank = value;
                }
            }
        }


        /// <summary>
        /// A nvarchar type of data.
        /// </summary>
        public virtual string Tooltip { 
            get {
                return _currentTooltip;
            }
            set {
                if(_currentTooltip != value) {
                    _currentTooltip = value;
                }
            }
        }


        /// <summary>
        /// A number type of data. Example: 0
        /// </summary>
        public virtual short Deleted { 
            get {
                return _currentDeleted;
            }
            set {
                if(_currentDeleted != value) {
                    _currentDeleted = value;
                }
            }
        }


        /// <summary>
        /// A datetime type of data. Used as a timestamp for when the row was created. Example: 10/4/2006 08:30:00 AM 
        /// </summary>
        public virtual DateTime Registered { 
            get {
                return _currentRegistered;
            }
            set {
                if(_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }


        /// <summary>
        /// A number type of data. Example: 0
        /// Note: this is a foreign key to the associate table's associate_id column. 
        /// </summary>
        public virtual int RegisteredAssociateId { 
            get {
                return _currentRegisteredAssociateId;
            }
            set {
                if(_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }


        /// <summary>
        /// A datetime type of data. Used as a timestamp for when the row was last updated. Example: 10/4/2006 08:30:00 AM 
        /// </summary>
        public virtual DateTime Updated { 
            get {
                return _currentUpdated;
            }
            set {
                if(_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }


        /// <summary>
        /// A number type of data. Example: 0
        /// Note: this is a foreign key to the associate table's associate_id column. 
        /// </summary>
        public virtual int UpdatedAssociateId { 
            get {
                return _currentUpdatedAssociateId;
            }
            set {
                if(_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }


        /// <summary>
        /// A number type of data. Used to see how many times the row has been updated. Example: 1
        /// </summary>
        public virtual short UpdatedCount { 
            get {
                return _currentUpdatedCount;
            }
            set {
                if(_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }

#endregion //Property definitions

#region Methods

        /// <summary>
        /// Method that is only used internally.
        /// </summary>
        protected override void Reset() {

            // Discards every unsaved change, the key included, by copying the persisted values
            // back into the current fields.
            _currentReasonSoldId = _persistedReasonSoldId;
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
        /// Method that is only used internally.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            // The layout passed in must be a ReasonSoldTableInfo, or the cast throws.
            _tableInfo = (ReasonSoldTableInfo)tableInfo;
            // Each column is unboxed to its exact type, so a DBNull or a value of a different
            // numeric type in any column throws InvalidCastException.
            _persistedReasonSoldId = (int)reader[_tableInfo.ReasonSoldId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset must come after all persisted fields are read, so the current values start
            // equal to them and the freshly loaded row is not dirty.
            Reset();
        }

        /// <summary>
        /// Method that is only used internally.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentReasonSoldId = primaryKey;
        }

        /// <summary>
        /// Called by inner workings of the container class when the row is saved.
        /// </summary>
        /// <param name="batchSave"></param>
        protected override async Task OnSaveAsync(BatchSave batchSave) {

            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Called by inner workings of the container class after a save. On a successful insert or update the current values become the persisted values.
        /// </summary>
        /// <remarks>This method is for advanced use only.</remarks>
        protected override async Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded) {
                // Only an insert or an update copies current values into persisted ones; a failed
                // save, or any other kind of command, leaves both sets unchanged, so the row stays
                // dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {

                    // The key the server assigned on insert must already be in the current key
                    // (through SetPrimaryKey) when this runs, or the row keeps the -1 it was given
                    // and IsNew turns false.
                    _persistedReasonSoldId = _currentReasonSoldId;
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

            // The base handler runs only after the persisted values are updated, so anything it
            // does already sees the row as saved.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates the current field values with the given row validator. The method may only be called by internal mechanisms.
        /// </summary>
        /// <remarks>This method is for advanced use only.</remarks>
        public override void Validate(RowValidator rowValidator) {
            // Each field is passed by reference, so the validator may change the current values in
            // place and make the row dirty.
            rowValidator.ValidateField(ref _currentReasonSoldId, _tableInfo.ReasonSoldId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

#endregion //Methods

        /// <summary>
        /// Performs a custom search and returns the first matching row.
        /// </summary>
        /// <param name="query">The custom search, with an optional restriction.</param>
        /// <returns>The first matching row.</returns>
        public static ReasonSoldRow GetFromCustomSearch(CustomSearch query) {
            return query.ToReasonSoldRow();
        }

#region Indexes

        /// <summary>
        /// A base class row index for the ReasonSold table. See also the ZenreTix.CRM.Rows.ReasonSoldRow.ReasonSoldRowIdx that can be derived to get user specific indexes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class ReasonSoldRowIdxBase : IdxBase<ReasonSoldTableInfo> {
            public static implicit operator ReasonSoldRow(ReasonSoldRowIdxBase pThis)
            {
                return pThis.ToReasonSoldRow();
            }

            public static implicit operator ReasonSoldRows(ReasonSoldRowIdxBase pThis)
            {
                return pThis.ToReasonSoldRows();
            }


            /// <summary>
            /// This constructor is used by the derived classes.
            /// </summary>
            protected ReasonSoldRowIdxBase()
            : base(TablesInfo.GetReasonSoldTableInfo()) {
            }

            /// <summary>
            /// Returns a quick reference to the table layout that this table row represents.
            /// </summary>
            /// <value>Returns a <code>ReasonSoldTableInfo</code> instance.</value>
            /// <remarks>This is a method for those transitioning from older code. The inherited TableInfo property should normally suffice for new code.</remarks>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ReasonSoldTableInfo ReasonSoldTableInfo {
                get {
                    return this.TableInfo;
                }
            }


            /// <summary>
            /// Returns an instance of the parent table row class, loaded through this index.
            /// </summary>
            /// <returns>An instance of a ReasonSoldRow row.</returns>
            /// <see cref="ZenreTix.CRM.Rows.ReasonSoldRow"/>
            /// <see cref="ZenreTix.CRM.Rows.ReasonSoldRows"/>
            /// <seealso cref="ZenreTix.CRM.Rows.ReasonSoldRow.ReasonSoldRowIdxBase"/>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonSoldRow> ToReasonSoldRowAsync(CancellationToken cancellationToken = default(CancellationToken)) {
                // Passing a null handler means the row is loaded with no extra processing.
                return await ToReasonSoldRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Returns an instance of the parent table row class, loaded through this index.
            /// </summary>
            /// <param name="handler">This acts a customized action to process the row before it is returned.</param>
            /// <param name="cancellationToken">A token that can have cancellation requested on it.</param>
            /// <returns>An instance of a ReasonSoldRow row.</returns>
            /// <see cref="ZenreTix.CRM.Rows.ReasonSoldRow"/>
            /// <see cref="ZenreTix.CRM.Rows.ReasonSoldRows"/>
            /// <seealso cref="ZenreTix.CRM.Rows.ReasonSoldRow.ReasonSoldRowIdxBase"/>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonSoldRow> ToReasonSoldRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken)) {
                // The factory receives this index, so the row's constructor takes this index's
                // layout and the load uses its restriction.
                ReasonSoldRow row = (ReasonSoldRow)ClassFactory.Create(typeof(ReasonSoldRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }


            /// <summary>
            /// Returns an instance of a ReasonSoldRows row level container, loaded through this index. See also <see cref="ZenreTix.CRM.Rows.ReasonSoldRows"/>.
            /// </summary>
            /// <param name="cancellationToken">A token that can have cancellation requested on it.</param>
            /// <returns>The ReasonSoldRows row level container instance matching the index criterias.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonSoldRows> ToReasonSoldRowsAsync(CancellationToken cancellationToken = default(CancellationToken)) {
                return await ToReasonSoldRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Returns an instance of a ReasonSoldRows row level container, loaded through this index. See also <see cref="ZenreTix.CRM.Rows.ReasonSoldRows"/>.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Creates the handlers that process the rows as they are loaded.</param>
            /// <param name="cancellationToken">A token that can have cancellation requested on it.</param>
            /// <returns>The ReasonSoldRows row level container instance matching the index criterias.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonSoldRows> ToReasonSoldRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken)) {
                ReasonSoldRows rows = new ReasonSoldRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Returns an instance of the parent table row class, loaded through this index.
            /// </summary>
            /// <returns>An instance of a ReasonSoldRow row.</returns>
            public ReasonSoldRow ToReasonSoldRow() {
                return ToReasonSoldRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Returns an instance of the parent table row class, loaded through this index.
            /// </summary>
            /// <param name="handler">This acts a customized action to process the row before it is returned.</param>
            /// <returns>An instance of a ReasonSoldRow row.</returns>
            public ReasonSoldRow ToReasonSoldRow(ITableRowLoadHandler handler) {
                ReasonSoldRow row = (ReasonSoldRow)ClassFactory.Create(typeof(ReasonSoldRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Returns an instance of a ReasonSoldRows row level container, loaded through this index. See also <see cref="ZenreTix.CRM.Rows.ReasonSoldRows"/>.
            /// </summary>
            /// <returns>The ReasonSoldRows row level container instance matching the index criterias.</returns>
            public ReasonSoldRows ToReasonSoldRows() {
                return ToReasonSoldRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Returns an instance of a ReasonSoldRows row level container, loaded through this index. See also <see cref="ZenreTix.CRM.Rows.ReasonSoldRows"/>.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Creates the handlers that process the rows as they are loaded.</param>
            /// <returns>The ReasonSoldRows row level container instance matching the index criterias.</returns>
            public ReasonSoldRows ToReasonSoldRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                ReasonSoldRows rows = new ReasonSoldRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }

        /// <summary>
        /// A base class where the index has been abstracted away. User indexes should be derived from this class instead of the ReasonSoldRow.ReasonSoldRowIdxBase.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ReasonSoldRowIdx : ReasonSoldRowIdxBase {

            /// <summary>
            /// This constructor is used by the derived classes.
            /// </summary>
            protected ReasonSoldRowIdx()
            : base() {
            }
        }

        /// <summary>
        /// This index is automatically created by the ZenreTix Build Suite for the primary key for the ReasonSold table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxReasonSoldId : ReasonSoldRowIdx {

            private int _reasonSoldId;

            /// <summary>
            /// This constructor is used to create the index.
            /// </summary>
            /// <param name="reasonSoldId"></param>
            public IdxReasonSoldId(int reasonSoldId)
            :base() {
                _reasonSoldId = reasonSoldId;
            }

            /// <summary>
            /// This method is used only by internal functions.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                var row = (ReasonSoldRow)baseRow;
                // Sets the current key to the value searched for. For a loaded row this matches
                // the persisted key, so the field does not show as changed.
                row._currentReasonSoldId = _reasonSoldId;
            }


            /// <summary>
            /// Property used for access to the restriction identified by this index and is used internally.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // Searches by exact equality on the key passed to the constructor.
                    return TableInfo.ReasonSoldId.Equal(S.Parameter(_reasonSoldId));
                }
            }
        }

        /// <summary>
        /// This index is automatically created by the ZenreTix Build Suite for the fields which require an index.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxName : ReasonSoldRowIdx {

            private string _name;

            /// <summary>
            /// This constructor is used to create the index.
            /// </summary>
            /// <param name="name"></param>
            public IdxName(string name)
            :base() {
                _name = name;
            }

            /// <summary>
            /// This method is used only by internal functions.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                var row = (ReasonSoldRow)baseRow;
                // Sets the current name to the name searched for.
                row._currentName = _name;
            }


            /// <summary>
            /// Property used for access to the restriction identified by this index and is used internally.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // Searches by exact equality on the name, so more than one row may match;
                    // ToReasonSoldRow gives only the first.
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }


        /// <summary>
        /// Used to restrict a custom search using a custom restriction.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonSoldRowIdx {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
                : base() {
                // The order starts empty and can only be added to through the OrderBy getter; it
                // cannot be replaced.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This method is used only by internal functions.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }


            /// <summary>
            /// Property used for access to the restriction identified by this index and is used internally.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    return _restriction;
                }
            }


            /// <summary>
            /// Property used for access to the orderby identified by this index and is used internally.
            /// </summary>
            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }


            /// <summary>
            /// The restriction of the query.
            /// </summary>
            public Restriction Restriction {
                get { 
                    return _restriction;
                }
                set { 
                    _restriction = value;
                }
            }

            /// <summary>
            /// The order in which the rows of the query are returned.
            /// </summary>
            public OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Performs an and-operation with the current restriction.
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the and-operation.</param>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first restriction is taken as it stands, so a chain of calls never wraps a
                // null; each later call wraps everything so far, e.g. And(a), Or(b), And(c) gives
                // (a or b) and c.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Performs an or-operation with the current restriction.
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the or-operation.</param>
            public void RestrictionOr(Restriction rightHandSide) {
                // Follows the same pattern as RestrictionAnd, so mixing the two builds a
                // left-nested expression in call order.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

        }


#endregion // Indexes
    }
}
