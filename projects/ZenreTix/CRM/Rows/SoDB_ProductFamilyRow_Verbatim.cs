#region CodeGenerator Directives
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

#endregion Using Directives
#endregion

namespace ZenreTix.CRM.Rows {

    /// <summary>
    /// Represents a row from table <c>SoProductFamily</c>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ProductFamilyRow : TableRowBase, IMDOListElement {
        #region Constructors

        /// <summary>
        /// This constructor may not be used. Use the static method
        /// <see cref="CreateNew"/> instead.
        /// </summary>
        protected internal ProductFamilyRow(ProductFamilyRowIdxBase idx)
            : base(idx) {
            // A row built from a retriever takes that retriever's table info. Without one it uses
            // the shared product family table info.
            if (idx != null) {
                _tableInfo = idx.TableInfo;
            } else {
                _tableInfo = TablesInfo.GetProductFamilyTableInfo();
            }
        }

        /// <summary>
        /// Creates a new row. Note that this method may return a subclass.
        /// </summary>
        /// <returns>A new row.</returns>
        public static ProductFamilyRow CreateNew() {
            // The factory decides the concrete type, so the result may be a subclass. Callers must
            // not test for the exact type.
            return (ProductFamilyRow)ClassFactory.Create(typeof(ProductFamilyRow));
        }

        /// <summary>
        /// Creates a new <see cref="ProductFamilyRow"/> by instantiating it
        /// based on the data from the specified reader.
        /// </summary>
        /// <param name="reader">The reader containing one row.</param>
        /// <param name="tableInfo">The associated table info.</param>
        /// <returns>
        /// A new <see cref="ProductFamilyRow"/> instance.
        /// Note that it may return <c>null</c>.
        /// </returns>
        /// <seealso cref="CreateNew"/>
        public static ProductFamilyRow GetFromReader(SoDataReader reader, ProductFamilyTableInfo tableInfo) {
            ProductFamilyRow retVal = CreateNew();
            // When the id column is null, the row is returned without being loaded and keeps its
            // default values, so it still counts as new.
            if (reader[tableInfo.ProductFamilyId] != null) {
                retVal.Load(reader, tableInfo);
            }

            return retVal;
        }

        #endregion Constructors

        #region Non-Static Matching Result Set Loaders

        #region Get From Custom Search

        /// <summary>
        /// Get <see cref="ProductFamilyRow"/> instances that match the specified
        /// query. You can customize the result data set by specifying a
        /// modifier for the query. Note that this method may return
        /// instances of a subclass.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="cancellationToken">The cancellation token (see <see cref="CancellationToken"/>)</param>
        /// <returns>This row or <c>null</c>.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProductFamilyRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            // May return null when nothing matches, as the signature notes.
            return await query.ToProductFamilyRowAsync(cancellationToken);
        }
        #endregion Get From Custom Search
        #region Get From Idx ProductFamilyId

        /// <summary>
        /// Get an instance with this ProductFamilyId. There is a unique
        /// restriction for this column. Note that this method may return
        /// an instance of a subclass.
        /// </summary>
        /// <param name="productFamilyId">The ProductFamily ID.</param>
        /// <param name="cancellationToken">The cancellation token (see <see cref="CancellationToken"/>)</param>
        /// <returns>This row or <c>null</c>.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProductFamilyRow> GetFromIdxProductFamilyIdAsync(int productFamilyId, CancellationToken cancellationToken = default) {
            IdxProductFamilyId idx = new IdxProductFamilyId( productFamilyId);
            // The id is unique, so at most one row matches.
            return await idx.ToProductFamilyRowAsync(cancellationToken);
        }

        #endregion Get From Idx ProductFamilyId
        #region Get From Idx Name

        /// <summary>
        /// Get instances with this Name. There is no unique restriction for
        /// this column. Note that this method may return instances of a subclass.
        /// </summary>
        /// <param name="name">The Name.</param>
        /// <param name="cancellationToken">The cancellation token (see <see cref="CancellationToken"/>)</param>
        /// <returns>This row or <c>null</c>.</returns>
        public static async Task<ProductFamilyRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default) {
            IdxName idx = new IdxName(name);
            return await idx.ToProductFamilyRowAsync(cancellationToken);
        }

        #endregion Get From Idx Name
#endregion

        #region Properties

        #region From SoTableRow

        /// <summary>
        /// Gets the associated table info.
        /// </summary>
        /// <value>The table info.</value>
        public override TableInfo TableInfo {
            // Exposed as the general table info for the base class. ProductFamilyTableInfo returns
            // the same object, typed.
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the associated table info.
        /// </summary>
        /// <value>The table info.</value>
        public ProductFamilyTableInfo ProductFamilyTableInfo {
            get { return _tableInfo; }
        }

        #endregion From SoTableRow
		#endregion Properties

        #region Methods

        #region From SoTableRow
        /// <summary>
        /// Calls the <see cref="RowDefaulter.SetDefaultsAsync"/> method.
        /// </summary>
        /// <param name="strategy">The defaulter strategy.</param>
        /// <param name="cancellationToken">The cancellation token (see <see cref="CancellationToken"/>)</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
            // Defaults are filled in by RowDefaulter, which decides the values from the strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #region ToString

        /// <summary>
        /// Returns a <see cref="string"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents this instance.</returns>
        public override string ToString() {
            string retVal = "ProductFamily ";

            // New and dirty markers come first, so "ProductFamily [New] [Dirty] (-1) " is what a
            // reset row shows.
            if (IsNew) {
                retVal += "[New] ";
            }

            if (IsDirty) {
                retVal += "[Dirty] ";
            }

            retVal += "(" + ProductFamilyId.ToString() + ") ";

            // Empty name and tooltip are left out of the text. The id is always shown, even for a
            // new row.
            if (_currentName != string.Empty) {
                retVal += _currentName + ", ";
            }
            if (_currentTooltip != string.Empty) {
                retVal += _currentTooltip + ", ";
            }
            return retVal;
        }
        #endregion ToString

        #endregion From SoTableRow

        #region From IMDOListElement

        /// <summary>
        /// Gets or sets the type of the element, either as a Stage, Process
        /// or SubProcess.
        /// </summary>
        /// <value>The type of the element.</value>
        public MDOListElementType ElementType {
            get { return _nodeType; }
            set { _nodeType = value; }
        }

        /// <summary>
        /// Gets the key of the element.
        /// </summary>
        /// <value>The key.</value>
        public int Key {
            get {
                // Only these three element types yield a key, and any other value of the element
                // type throws. The key is the family id whatever the element type.
                switch (_nodeType) {
                case MDOListElementType.Item:
                case MDOListElementType.Heading:
                case MDOListElementType.HeadingLink:
                    return ProductFamilyId;
                default:
                    throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
                }
            }
        }

        /// <summary>
        /// Gets the value associated with the element.
        /// </summary>
        /// <value>The value.</value>
        public object Value {
            get {
                // The element's value is the row itself, not a copy.
                return this;
            }
        }
        #endregion From IMDOListElement
        #region Primary Key
        /// <summary>
        /// The primary key value of this <see cref="SoTableRow"/> instance.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                // The primary key parameter is built from the current id, not the persisted one.
                return S.Parameter(Convert.ToInt32(_currentProductFamilyId));
            }
        }

        /// <summary>
        /// The primary key of the associated table.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.ProductFamilyId;
            }
        }
        #endregion Primary Key
        #region IsNew

        /// <summary>
        /// Gets if this row is new. It is always <b>false</b> when
        /// <see cref="SoTableRow.IsDirty"/> is also <b>false</b>.
        /// </summary>
        /// <returns>
        /// Indicates if this row is new.
        /// </returns>
        public override bool IsNew { get { return _persistedProductFamilyId == 0; } }

        /// <summary>
        /// Marks this instance as a new row.
        /// </summary>
        /// <remarks>
        /// <note type="warning">This method will cause data loss because the previous
        /// persisted state will be forgotten.</note>
        /// </remarks>
        public override void SetRowAsNew() {
            // A persisted id of 0 makes IsNew true. A current id of -1 then differs from it, so
            // IsDirty is also true and the next save builds the full insert column list.
            _persistedProductFamilyId = 0;
                _currentProductFamilyId = -1;
        }
        #endregion IsNew
        #region IsDirty

        /// <summary>
        /// Checks if <see cref="SoTableRow"/> is <c>dirty</c>.
        /// A <see cref="SoTableRow"/> is dirty if its current state does
        /// not match its persisted state.
        /// </summary>
        /// <remarks>
        /// The row will also be dirty when it is newly created. A call to <see cref="SoTableRow.SaveAsync"/> will handle
        /// storing the new row.
        /// </remarks>
        /// <returns>
        /// Indicates if the row is <c>dirty</c>.
        /// </returns>
        public override bool IsDirty {
            get {
                // Dirtiness compares current values with persisted values, not with set calls.
                // Setting a field back to its loaded value makes the row clean again.
                return    _currentProductFamilyId != _persistedProductFamilyId
                    || _currentName != _persistedName
                    || _currentRank != _persistedRank
                    || _currentTooltip != _persistedTooltip
                    || _currentDeleted != _persistedDeleted
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || ! (_currentUpdatedCount==_persistedUpdatedCount)
                ;
            }
        }

        #endregion IsDirty

        #region InnerFieldValuePairs

        /// <summary>
        /// The inner fieldvalue pairs.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection retVal = new ArgumentParameterCollection();
                // A new row sends every column. A stored row sends only the columns whose current
                // value differs from the persisted one, so an unchanged row gives an empty
                // collection.
                if(IsNew) {
                    // For a new row the current id goes into the insert. After SetRowAsNew it is
                    // -1 unless SetPrimaryKey has changed it.
                    retVal[_tableInfo.ProductFamilyId] = S.Parameter(_currentProductFamilyId);
                    retVal[_tableInfo.Name] = S.Parameter(_currentName);
                        retVal[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    retVal[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                        retVal[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                        retVal[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                } else {
                    // An update is keyed on the persisted id, so a changed current id on a stored
                    // row cannot be sent and is rejected.
                    if(_currentProductFamilyId != _persistedProductFamilyId) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProductFamily.ProductFamilyId) should be the same for an SQL UPDATE command!", true);
                    }
                    if(_currentName != _persistedName) {
                        retVal[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if(_currentRank != _persistedRank) {
                        retVal[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if(_currentTooltip != _persistedTooltip) {
                        retVal[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if(_currentDeleted != _persistedDeleted) {
                        retVal[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }
                    if(_currentRegistered != _persistedRegistered) {
                        retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if(_currentUpdated != _persistedUpdated) {
                        retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if(_currentUpdatedCount != _persistedUpdatedCount) {
                        retVal[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return retVal;
            }
        }

        #endregion InnerFieldValuePairs
    
        #region Field Properties

        /// <summary>
        /// Gets the ProductFamilyId.
        /// </summary>
        public virtual int ProductFamilyId {
            get {
                return  _currentProductFamilyId;
            }
        }
        /// <summary>
        /// Gets / sets the Name.
        /// </summary>
        public virtual string Name {
            get {
                return  _currentName;
            }
            set {
                if(_currentName != value) {
                    _currentName = value;
                }
            }
        }
        /// <summary>
        /// Gets / sets the Rank.
        /// </summary>
        public virtual short Rank {
            get {
                return  _currentRank;
            }
            set {
                if(_currentRank != value) {
                    _currentRank = value;
                }
            }
        }
        /// <summary>
        /// Gets / sets the Tooltip.
        /// </summary>
        public virtual string Tooltip {
            get {
                return  _currentTooltip;
            }
            set {
                if(_currentTooltip != value) {
                    _currentTooltip = value;
                }
            }
        }
        /// <summary>
        /// Gets / sets the Deleted.
        /// </summary>
        public virtual short Deleted {
            get {
                return  _currentDeleted;
            }
            set {
                if(_currentDeleted != value) {
                    _currentDeleted = value;
                }
            }
        }
        /// <summary>
        /// Gets / sets the Registered.
        /// </summary>
        public virtual DateTime Registered {
            get {
                return  _currentRegistered;
            }
            set {
                if(_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }
        /// <summary>
        /// Gets / sets the RegisteredAssociateId.
        /// </summary>
        public virtual int RegisteredAssociateId {
            get {
                return  _currentRegisteredAssociateId;
            }
            set {
                if(_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        /// <summary>
        /// Gets / sets the Updated.
        /// </summary>
        public virtual DateTime Updated {
            get {
                return  _currentUpdated;
            }
            set {
                if(_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }
        /// <summary>
        /// Gets / sets the UpdatedAssociateId.
        /// </summary>
        public virtual int UpdatedAssociateId {
            get {
                return  _currentUpdatedAssociateId;
            }
            set {
                if(_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        /// <summary>
        /// Gets / sets the UpdatedCount.
        /// </summary>
        public virtual short UpdatedCount {
            get {
                return  _currentUpdatedCount;
            }
            set {
                if(_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion Field Properties
        #region Field Access By Name

        /// <summary>
        /// Gets / sets a field value by its name. Underscores and case are ignored.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        public override object this[string fieldName] {
            get {
                // Field names are normalised before matching, so "Product_Family_Id" and
                // "PRODUCTFAMILYID" both become "productfamilyid".
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "productfamilyid":
                    return ProductFamilyId;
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
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "productfamilyid":
                    // The key cannot be set by name. It changes only through SetPrimaryKey or a
                    // retriever's UpdateRow.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    return;
                case "rank":
                    // Unboxing needs the exact type. row["rank"] = 5 throws InvalidCastException
                    // because 5 is a boxed int, while (short)5 works.
                    Rank = (short)value;
                    return;
                case "tooltip":
                    Tooltip = (string)value;
                    return;
                case "deleted":
                    Deleted = (short)value;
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
        /// Sets a field value by its name. Underscores and case are ignored.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The value to set.</param>
        protected override void InternalSetValue(string fieldName, object value) {
            // Same name rules and casts as the indexer setter, so a change here should be made
            // there too.
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
            case "productfamilyid":
                // Same key rule as the indexer: this path cannot change the primary key either.
                throw new SoException("It is not possible assign a value to the primary key.", true);
            case "name":
                Name = (string)value;
                return;
            case "rank":
                Rank = (short)value;
                return;
            case "tooltip":
                Tooltip = (string)value;
                return;
            case "deleted":
                Deleted = (short)value;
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
        /// Gets the persisted value of a field, or the field's empty value when it may not be read.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns>The persisted value, or <c>null</c> when the field belongs to another table.</returns>
        public override object GetPersistedFieldValue(FieldInfo field) {
            // && binds tighter than ||, so this reads as (same instance and not new) or (same
            // table and new). A loaded row only answers for fields of its own table-info instance,
            // while a new row accepts any table info for the same table. Any other field gets
            // null.
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                case "productfamilyid":
                    // Without read rights the field's empty value comes back (0, empty string,
                    // DateTime.MinValue), which looks the same as a real stored zero. Call
                    // IsPersistedFieldValueKnown to tell the two apart.
                    return _sentries.FieldRight(_tableInfo.ProductFamilyId).CanDo(EFieldRight.Read) ? _persistedProductFamilyId : 0;
                case "name":
                    if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) {
                        return string.Empty;
                    }
                    return _persistedName;
                case "rank":
                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                case "tooltip":
                    if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)) {
                        return string.Empty;
                    }
                    return _persistedTooltip;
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
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Checks if the persisted value of a field is known and may be read.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns><c>true</c> if the persisted value is known.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            // The test matches GetPersistedFieldValue, so both methods agree on which fields they
            // answer for.
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                case "productfamilyid":
                    return _sentries.FieldRight(_tableInfo.ProductFamilyId).CanDo(EFieldRight.Read);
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
            // An unknown field name ends here with false, while GetPersistedFieldValue throws for
            // the same name.
            return false;
        }

        #endregion Field Access By Name
        #region Reset

        /// <summary>
        /// Resets this instance to the last persisted state.
        /// </summary>
        protected override void Reset() {
            // The current id is reset too. For a stored row this undoes a pending key change that
            // would otherwise make the update throw.
            _currentProductFamilyId = _persistedProductFamilyId;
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

        #endregion Reset
        #region OnLoad

        /// <summary>
        /// Called the moment an instance is being loaded via the <see cref="TableRowBase.Load(ZenreTix.Data.SoDataReader, TableInfo)"/> method.
        /// </summary>
        /// <param name="reader">The reader to loaded from.</param>
        /// <param name="tableInfo">The associated table info.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            // The table info passed to Load replaces the one from construction and must be a
            // product family table info, or the cast throws.
            _tableInfo = (ProductFamilyTableInfo)tableInfo;

            // Each cast unboxes the reader value to the exact column type. A value boxed as a
            // different type, such as an int for a short column, throws InvalidCastException.
            _persistedProductFamilyId = (int)reader[_tableInfo.ProductFamilyId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Copying the freshly read values into the current state leaves the row clean right
            // after a load.
            Reset();
        }

        #endregion OnLoad
        #region SetPrimaryKey

        /// <summary>
        /// Sets the primary key value of the current state.
        /// </summary>
        /// <param name="primaryKey">The primary key value to set.</param>
        protected override void SetPrimaryKey(int primaryKey) {
            // Only the current id changes here. The persisted id stays as it was, so IsNew is not
            // affected.
            _currentProductFamilyId = primaryKey;
        }

        #endregion SetPrimaryKey
        #region OnSaveAsync

        /// <summary>
        /// Called when this row is saved by the <see cref="QuadaDor"/> class.
        /// </summary>
        /// <param name="batchSave">The batch save that needs to be executed to persist the row.</param>
        /// <remarks>
        /// A subclass can override this method to add logic to the InsertParameters or UpdateParameters.
        /// </remarks>
        protected override async Task OnSaveAsync(BatchSave batchSave) {
            // This only forwards to the base. Subclasses override it to add insert or update
            // parameters.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Called after a row has been saved by a call to <see cref="QuadaDor.SaveAsync()"/>.
        /// </summary>
        /// <param name="bSucceeded">Represents if the save operation was successful.</param>
        protected override async Task OnSavedAsync(bool bSucceeded) {
            if(bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)) {
                _persistedProductFamilyId = _currentProductFamilyId;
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

            // The base runs after the persisted state has been brought up to date.
            await base.OnSavedAsync(bSucceeded);
        }

        #endregion OnSavedAsync
        #region Validate

        /// <summary>
        /// Validates the fields of this instance.
        /// </summary>
        /// <param name="rowValidator">The validator that should check the data.</param>
        public override void Validate(RowValidator rowValidator) {
            // The validator gets each current field by reference and may change it in place. Such
            // changes show up in IsDirty and in the next save.
            rowValidator.ValidateField(ref _currentProductFamilyId, _tableInfo.ProductFamilyId);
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

        #endregion Validate

        #region Get From MDO

        /// <summary>
        /// Gets a <see cref="ProductFamilyRow"/> by instantiating it
        /// based on the data from the specified reader and query.
        /// </summary>
        /// <param name="query">The associated query.</param>
        /// <returns>
        /// A new <see cref="ProductFamilyRow"/> instance.
        /// Note that it may return <c>null</c>.
        /// </returns>
        public static ProductFamilyRow GetFromCustomSearch(CustomSearch query) {
            // Sync form of GetFromCustomSearchAsync, with the same matching rules.
            return query.ToProductFamilyRow();
        }
        #endregion Get From MDO

        #endregion Methods

        #region Fields

        private ProductFamilyTableInfo _tableInfo;
        #region Persisted State

        // Value of Field.
        /// <summary>
        /// Holds the persisted value of <see cref="ProductFamilyId"/>.
        /// </summary>
        protected int _persistedProductFamilyId;
        /// <summary>
        /// Holds the persisted value of <see cref="Name"/>.
        /// </summary>
        protected string _persistedName = string.Empty;
        /// <summary>
        /// Holds the persisted value of <see cref="Rank"/>.
        /// </summary>
        protected short _persistedRank;
        /// <summary>
        /// Holds the persisted value of <see cref="Tooltip"/>.
        /// </summary>
        protected string _persistedTooltip = string.Empty;
        /// <summary>
        /// Holds the persisted value of <see cref="Deleted"/>.
        /// </summary>
        protected short _persistedDeleted;
        /// <summary>
        /// Holds the persisted value of <see cref="Registered"/>.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>
        /// Holds the persisted value of <see cref="RegisteredAssociateId"/>.
        /// </summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>
        /// Holds the persisted value of <see cref="Updated"/>.
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>
        /// Holds the persisted value of <see cref="UpdatedAssociateId"/>.
        /// </summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>
        /// Holds the persisted value of <see cref="UpdatedCount"/>.
        /// </summary>
        protected short _persistedUpdatedCount;
        #endregion Persisted State
        #region Current State

        /// <summary>
        /// Holds the current value of <see cref="ProductFamilyId"/>.
        /// </summary>
        protected int _currentProductFamilyId;
        /// <summary>
        /// Holds the current value of <see cref="Name"/>.
        /// </summary>
        protected string _currentName = string.Empty;
        /// <summary>
        /// Holds the current value of <see cref="Rank"/>.
        /// </summary>
        protected short _currentRank;
        /// <summary>
        /// Holds the current value of <see cref="Tooltip"/>.
        /// </summary>
        protected string _currentTooltip = string.Empty;
        /// <summary>
        /// Holds the current value of <see cref="Deleted"/>.
        /// </summary>
        protected short _currentDeleted;
        /// <summary>
        /// Holds the current value of <see cref="Registered"/>.
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary>
        /// Holds the current value of <see cref="RegisteredAssociateId"/>.
        /// </summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>
        /// Holds the current value of <see cref="Updated"/>.
        /// </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>
        /// Holds the current value of <see cref="UpdatedAssociateId"/>.
        /// </summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>
        /// Holds the current value of <see cref="UpdatedCount"/>.
        /// </summary>
        protected short _currentUpdatedCount;
        #endregion Current State

        /// <summary>
        /// Holds the element type used by <see cref="IMDOListElement"/>.
        /// </summary>
        protected MDOListElementType _nodeType;
         #endregion Fields
        #region Custom Searcher

        /// <summary>
        /// Retriever for <see cref="ProductFamilyRow"/> instances from a custom MDO search
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class ProductFamilyRowIdxBase : IdxBase<ProductFamilyTableInfo> {
            public static implicit operator ProductFamilyRow(ProductFamilyRowIdxBase pThis)
            {
                return pThis.ToProductFamilyRow();
            }

            public static implicit operator ProductFamilyRows(ProductFamilyRowIdxBase pThis)
            {
                return pThis.ToProductFamilyRows();
            }


            #region Constructors

            /// <summary>
            /// This constructor may not be used. Use any subclass instead.
            /// </summary>
            protected ProductFamilyRowIdxBase()
                : base(TablesInfo.GetProductFamilyTableInfo()) {
            }

            #endregion Constructors

            #region Properties

            #region From SoTableRowIdxProductFamily

            /// <summary>
            /// Gets the associated table info.
            /// </summary>
            /// <value>The table info.</value>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProductFamilyTableInfo ProductFamilyTableInfo {
                // Same value as the inherited TableInfo, kept under the old name.
                get { return TableInfo; }
            }

            #endregion From SoTableRowIdxProductFamily

            #endregion Properties

            #region Methods

            #region To ProductFamilyRow

            #region To ProductFamilyRow Async

            /// <summary>
            /// Queries the MDO and returns the first instance that matches this query. Note that
            /// it may return an instance of a more specific class than
            /// <see cref="ProductFamilyRow"/>.
            /// </summary>
            /// <param name="cancellationToken">The cancellation token (see <see cref="CancellationToken"/>)</param>
            /// <returns>The row or <c>null</c>.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductFamilyRow> ToProductFamilyRowAsync(CancellationToken cancellationToken = default) {
                // The overload without a handler passes null, so no load event handling is
                // attached.
                return await ToProductFamilyRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Queries the MDO and returns the first instance that matches this query.
            /// </summary>
            /// <param name="handler">This handles the load event of the instance.</param>
            /// <param name="cancellationToken">The cancellation token (see <see cref="CancellationToken"/>)</param>
            /// <returns>The row or <c>null</c>.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductFamilyRow> ToProductFamilyRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
                // The retriever is passed to the factory and reaches the row constructor, so the
                // row uses the retriever's table info before it loads.
                ProductFamilyRow row = (ProductFamilyRow)ClassFactory.Create(typeof(ProductFamilyRow), this);
                // Loading runs after construction, so the row is already typed and bound to its
                // table info when the load handler sees it.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            #endregion To ProductFamilyRow Async

            /// <summary>
            /// Queries the MDO and returns the first instance that matches this query.
            /// Note that it may return an instance of a more
            /// specific class than <see cref="ProductFamilyRow"/>.
            /// </summary>
            /// <returns>The row or <c>null</c>.</returns>
            public ProductFamilyRow ToProductFamilyRow() {
                // Sync counterpart of ToProductFamilyRowAsync, also with a null handler.
                return ToProductFamilyRow(null);
            }

            /// <summary>
            /// Queries the MDO and returns the first instance that matches this query.
            /// </summary>
            /// <param name="handler">This handles the load event of the instance.</param>
            /// <returns>The row or <c>null</c>.</returns>
            public ProductFamilyRow ToProductFamilyRow(ITableRowLoadHandler handler) {
                ProductFamilyRow row = (ProductFamilyRow)ClassFactory.Create(typeof(ProductFamilyRow), this);
                // Same order as the async path: construct with this retriever, then load.
                row.RowLoad(handler);
                return row;
            }
            #endregion To ProductFamilyRow
            #region To ProductFamilyRows

            #region To ProductFamilyRows Async

            /// <summary>
            /// Queries the MDO and returns all the rows.
            /// </summary>
            /// <param name="cancellationToken">The cancellation token (see <see cref="CancellationToken"/>)</param>
            /// <returns>The rows. This method will never return null.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductFamilyRows> ToProductFamilyRowsAsync(CancellationToken cancellationToken = default) {
                // Passing a null factory loads the rows without coupled load handlers.
                return await ToProductFamilyRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Queries the MDO and returns all the rows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The handler factory can create <see cref="ITableRowLoadHandler" /> instances that are coupled to the rows.</param>
            /// <param name="cancellationToken">The cancellation token (see <see cref="CancellationToken"/>)</param>
            /// <returns>The rows. This method will never return null.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductFamilyRows> ToProductFamilyRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
                // The rows collection is created around this retriever and loads from it, so it
                // always exists even when no rows match.
                ProductFamilyRows rows = new ProductFamilyRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            #endregion To ProductFamilyRows Async

            /// <summary>
            /// Queries the MDO and returns all the rows.
            /// </summary>
            /// <returns>The rows. This method will never return null.</returns>
            public ProductFamilyRows ToProductFamilyRows() {
                // Sync counterpart of ToProductFamilyRowsAsync with a null factory.
                return ToProductFamilyRows(null);
            }

            /// <summary>
            /// Queries the MDO and returns all the rows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The handler factory can create <see cref="ITableRowLoadHandler" /> instances that are coupled to the rows.</param>
            /// <returns>The rows. This method will never return null.</returns>
            public ProductFamilyRows ToProductFamilyRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                ProductFamilyRows rows = new ProductFamilyRows(this);
                // Loading fills the collection created on the line above.
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            #endregion To ProductFamilyRows
            #endregion Methods
        }
        #region Custom Searcher Subclasses

        /// <summary>
        /// Retriever for <see cref="ProductFamilyRow"/> instances from a custom MDO search. Does not support updates.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProductFamilyRowIdx : ProductFamilyRow.ProductFamilyRowIdxBase {

            #region Constructors

            /// <summary>
            /// This constructor may not be used. Use any subclass instead.
            /// </summary>
            protected ProductFamilyRowIdx() {
            }

            #endregion Constructors
        }
        #region From Primary Key

        /// <summary>
        /// Retriever for a <see cref="ProductFamilyRow"/> instance based
        /// on using unique restriction <c>ProductFamilyId</c>. Supports updates.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxProductFamilyId : ProductFamilyRow.ProductFamilyRowIdx {
            #region Constructors

            /// <summary>
            /// Constructs the object with the unique restriction <c>ProductFamilyId</c>.
            /// </summary>
            /// <param name="productFamilyId">The main filter to use.</param>
            public IdxProductFamilyId(int productFamilyId) {
                // The id is fixed at construction, so one instance always looks up the same
                // family.
                _productFamilyId = productFamilyId;
            }

            #endregion Constructors

            #region Methods

            /// <summary>
            /// Update the row to the current state of this object.
            /// </summary>
            /// <param name="baseRow">The row to update.</param>
            public override void UpdateRow(TableRowBase baseRow) {
                ((ProductFamilyRow)baseRow)._currentProductFamilyId = _productFamilyId;
            }

            #endregion Methods

            private int _productFamilyId;

            #region Properties

            /// <summary>
            /// Gets the inner restriction that may be used.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // The filter is equality on the id given to the constructor.
                    return TableInfo.ProductFamilyId.Equal(S.Parameter(_productFamilyId));
                }
            }

            #endregion Properties
        }
        #endregion From Primary Key
        #region From Idx Name

        /// <summary>
        /// Retriever for a <see cref="ProductFamilyRow"/> instance based
        /// on using index restriction <c>Name</c>. Supports updates.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxName : ProductFamilyRow.ProductFamilyRowIdx {
            #region Constructors

            /// <summary>
            /// Constructs the object with the index restriction <c>Name</c>.
            /// </summary>
            /// <param name="name">The main filter to use.</param>
            public IdxName(string name) {
                // The name is fixed at construction. More than one row may share it.
                _name = name;
            }

            #endregion Constructors

            #region Methods

            /// <summary>
            /// Update the row to the current state of this object.
            /// </summary>
            /// <param name="baseRow">The row to update.</param>
            public override void UpdateRow(TableRowBase baseRow) {
                ((ProductFamilyRow)baseRow)._currentName = _name;
            }

            #endregion Methods

            private string _name;

            #region Properties

            /// <summary>
            /// Gets the inner restriction that may be used.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // Name is not unique, so a single-row lookup through this filter yields
                    // whichever matching row is loaded first.
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }

            #endregion Properties
        }
        #endregion From Idx Name
        #region From Custom Query

        /// <summary>
        /// Retrieves a <see cref="ProductFamilyRow"/> instance based
        /// on a custom query. Does not support updates.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProductFamilyRow.ProductFamilyRowIdx {
            #region Constructors

            /// <summary>
            /// Creates an instance of a custom search without any restrictions.
            /// </summary>
            public CustomSearch() {
                // The order-by is created once here and only exposed by the getter. Callers add
                // sort columns to this instance and never replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            #endregion Constructors

            #region Methods

            /// <summary>
            /// Does nothing, since a custom search does not support updates.
            /// </summary>
            /// <param name="row">The row to update.</param>
            public override void UpdateRow(TableRowBase row) {
            }

            /// <summary>
            /// Adds the restriction with an AND logical operator.
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the restriction.</param>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first restriction becomes the whole filter. Each later call wraps what is
                // already there, so A, then And B, then Or C gives (A and B) or C.
                if(_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Adds the restriction with an OR logical operator.
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the restriction.</param>
            public void RestrictionOr(Restriction rightHandSide) {
                // Same rule as RestrictionAnd: the existing filter is combined on the left.
                if(_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

            #endregion Methods


            #region Properties

            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Gets the inner restriction that may be used.
            /// </summary>
            protected override Restriction InnerRestriction {
                // With no restriction added, the search has no filter.
                get { return _restriction; }
            }

            /// <summary>
            /// Gets the order by to use.
            /// </summary>
            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the restriction to use when searching.
            /// </summary>
            public Restriction Restriction {
                get { return _restriction; }
                // Assigning replaces any restriction built up by RestrictionAnd or RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the order by to use when searching.
            /// </summary>
            public OrderBy OrderBy {
                get { return _orderBy; }
            }

            #endregion Properties
        }
        #endregion From Custom Query
        #endregion Custom Searcher Subclasses
    }

    #endregion Custom Searcher
    #region To Data Holder

    /// <summary>
    /// A class merely holding data from a row. Row functionalities are not supported. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProductFamilyRecordData {
        /// <summary>
        /// Data member for <see cref="ProductFamilyId"/>.
        /// </summary>
        public int ProductFamilyId;
        /// <summary>
        /// Data member for <see cref="Name"/>.
        /// </summary>
        public string Name = string.Empty;
        /// <summary>
        /// Data member for <see cref="Rank"/>.
        /// </summary>
        public short Rank;
        /// <summary>
        /// Data member for <see cref="Tooltip"/>.
        /// </summary>
        public string Tooltip = string.Empty;
        /// <summary>
        /// Data member for <see cref="Deleted"/>.
        /// </summary>
        public short Deleted;
        /// <summary>
        /// Data member for <see cref="Registered"/>.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        /// <summary>
        /// Data member for <see cref="RegisteredAssociateId"/>.
        /// </summary>
        public int RegisteredAssociateId;
        /// <summary>
        /// Data member for <see cref="Updated"/>.
        /// </summary>
        public DateTime Updated = DateTime.MinValue;
        /// <summary>
        /// Data member for <see cref="UpdatedAssociateId"/>.
        /// </summary>
        public int UpdatedAssociateId;
        /// <summary>
        /// Data member for <see cref="UpdatedCount"/>.
        /// </summary>
        public short UpdatedCount;
    }

    #endregion To Data Holder
}
