using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Service;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Security;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in DeliveryType table. Derrived from TableRowBase.
	/// </summary>
    /// <remarks>Represents a row in the DeliveryType table in the datebase.</remarks>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class DeliveryTypeRow : TableRowBase, IMDOListElement
    {
        private ZenreTix.CRM.Data.DeliveryTypeTableInfo _tableInfo = null;

        /// <summary>
        /// Holds the persisted value of DeliveryTypeId
        /// </summary>
        protected System.Int32 _persistedDeliveryTypeId;

        /// <summary>
        /// Holds the persisted value of Rank
        /// </summary>
        protected System.Int16 _persistedRank;

        /// <summary>
        /// Holds the persisted value of Deleted
        /// </summary>
        protected System.Int16 _persistedDeleted;

        /// <summary>
        /// Holds the persisted value of RegisteredAssociateId
        /// </summary>
        protected System.Int32 _persistedRegisteredAssociateId;

        /// <summary>
        /// Holds the persisted value of UpdatedAssociateId
        /// </summary>
        protected System.Int32 _persistedUpdatedAssociateId;

        /// <summary>
        /// Holds the persisted value of UpdatedCount
        /// </summary>
        protected System.Int16 _persistedUpdatedCount;

        /// <summary>
        /// Holds the current value of DeliveryTypeId
        /// </summary>
        protected System.Int32 _currentDeliveryTypeId;

        /// <summary>
        /// Holds the current value of Rank
        /// </summary>
        protected System.Int16 _currentRank;

        /// <summary>
        /// Holds the current value of Deleted
        /// </summary>
        protected System.Int16 _currentDeleted;

        /// <summary>
        /// Holds the current value of RegisteredAssociateId
        /// </summary>
        protected System.Int32 _currentRegisteredAssociateId;

        /// <summary>
        /// Holds the current value of UpdatedAssociateId
        /// </summary>
        protected System.Int32 _currentUpdatedAssociateId;

        /// <summary>
        /// Holds the current value of UpdatedCount
        /// </summary>
        protected System.Int16 _currentUpdatedCount;

        /// <summary>
        /// Retreives the <see cref="System.Object" /> value given a fieldName using persisted information.
        /// </summary>
        /// <param name="fieldName">The name of the field to get the value for.</param>
        /// <returns>The value of the given field as a Object.</returns>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match case-insensitively and ignore underscores, so
                // "Delivery_Type_Id" and "deliverytypeid" select the same field.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytypeid":
                        return this.DeliveryTypeId;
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
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "name":
                        this.Name = (System.String)value;
                        break;
                    case "rank":
                        // The cast is an unboxing, so the value must already be a boxed Int16; a
                        // boxed Int32 such as 5 throws InvalidCastException.
                        this.Rank = (System.Int16)value;
                        break;
                    case "tooltip":
                        this.Tooltip = (System.String)value;
                        break;
                    case "deleted":
                        this.Deleted = (System.Int16)value;
                        break;
                    case "registered":
                        this.Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (System.Int32)value;
                        break;
                    case "updated":
                        this.Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (System.Int32)value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (System.Int16)value;
                        break;
                    // The key has no setter here; it changes only through SetPrimaryKey, an
                    // index's UpdateRow or loading.
                    case "deliverytypeid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets the <see cref="System.Object" /> value given a fieldName to the InternalTableRow.
        /// </summary>
        /// <param name="fieldName">The name of the field to set the value for.</param>
        /// <param name="value">The value of the field that should be set.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same mapping and rules as the indexer's setter, including refusing the primary key.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "name":
                    this.Name = (System.String)value;
                    break;
                case "rank":
                    this.Rank = (System.Int16)value;
                    break;
                case "tooltip":
                    this.Tooltip = (System.String)value;
                    break;
                case "deleted":
                    this.Deleted = (System.Int16)value;
                    break;
                case "registered":
                    this.Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (System.Int32)value;
                    break;
                case "updated":
                    this.Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (System.Int32)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (System.Int16)value;
                    break;
                case "deliverytypeid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Retreives the value of a <see cref="FieldInfo" /> using persisted information.
        /// </summary>
        /// <param name="field">The <see cref="FieldInfo" /> to get the value for.</param>
        /// <returns>The value as an object.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row must belong to this exact table info instance, while a new row only
            // needs the same table, so an aliased table info passes only before the first load.
            if ((!this.IsNew && field.Parent == this.TableInfo) || (this.IsNew && field.Parent.IsSameTable(this.TableInfo)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytypeid":
                        // Without free read right on the field, a neutral value is returned
                        // instead of the stored one: 0 for numbers, empty for strings,
                        // DateTime.MinValue for dates.
                        return _sentries.FieldRight(_tableInfo.DeliveryTypeId).CanDo(EFieldRight.Read) ? this._persistedDeliveryTypeId : (int)0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? this._persistedName : string.Empty;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? this._persistedRank : (short)0;
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? this._persistedTooltip : string.Empty;
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? this._persistedDeleted : (short)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : (int)0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : (int)0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            // A field from another table yields null rather than an exception, unlike an unknown
            // field name on this table.
            return null;
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return the real stored value; it mirrors
        /// that method's table and right checks, but returns false for unknown names instead of
        /// throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((!this.IsNew && field.Parent == this.TableInfo) || (this.IsNew && field.Parent.IsSameTable(this.TableInfo)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytypeid":
                        return _sentries.FieldRight(_tableInfo.DeliveryTypeId).CanDo(EFieldRight.Read);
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
                    default:
                        return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Holds the persisted value of Name
        /// </summary>
        protected System.String _persistedName = string.Empty;

        /// <summary>
        /// Holds the persisted value of Tooltip
        /// </summary>
        protected System.String _persistedTooltip = string.Empty;

        /// <summary>
        /// Holds the persisted value of Registered
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        /// <summary>
        /// Holds the persisted value of Updated
        /// </summary>
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        /// <summary>
        /// Holds the current value of Name
        /// </summary>
        protected System.String _currentName = string.Empty;

        /// <summary>
        /// Holds the current value of Tooltip
        /// </summary>
        protected System.String _currentTooltip = string.Empty;

        /// <summary>
        /// Holds the current value of Registered
        /// </summary>
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        /// <summary>
        /// Holds the current value of Updated
        /// </summary>
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        /// <summary>
        /// An index passed in supplies the table info; with none, the shared DeliveryType table
        /// info is used.
        /// </summary>
        protected internal DeliveryTypeRow(DeliveryTypeRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
                return;
            }

            _tableInfo = TablesInfo.GetDeliveryTypeTableInfo();
        }

        #region Public factory Methods

        /// <summary>
        /// Creates row and sets IsNew to true.
        /// Only used internal by the framework.
        /// </summary>
        /// <returns>A new DeliveryTypeRow.</returns>
        public static DeliveryTypeRow CreateNew()
        {
            return (DeliveryTypeRow)ClassFactory.Create(typeof(DeliveryTypeRow));
        }

        /// <summary>
        /// Gets the first <see cref="DeliveryTypeRow" /> matching the given index and handler.
        /// </summary>
        /// <param name="reader">The reader to read data from</param>
        /// <param name="tableInfo">The table info for the table to load the row for.</param>
        /// <returns>A DeliveryTypeRow.</returns>
        public static DeliveryTypeRow GetFromReader(SoDataReader reader, DeliveryTypeTableInfo tableInfo)
        {
            DeliveryTypeRow row = CreateNew();
            // The row is loaded only when the key column is not null, otherwise the empty new row
            // is returned, for example when an outer join found no match.
            if (reader[tableInfo.DeliveryTypeId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Gets a row matching the given query. If no rows are found an empty row is returned. Any parts of the
        /// query that refer to columns that don't exist on the table are ignored.
        /// </summary>
        /// <param name="query">The query to find a row for.</param>
        /// <returns>A DeliveryTypeRow. If no rows are found an empty row is returned.</returns>
        [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DeliveryTypeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToDeliveryTypeRowAsync(cancellationToken);
		}

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DeliveryTypeRow> GetFromIdxDeliveryTypeIdAsync(int deliveryTypeId, CancellationToken cancellationToken = default)
        {
            IdxDeliveryTypeId idx = new(deliveryTypeId);
            return await idx.ToDeliveryTypeRowAsync(cancellationToken);
        }

        public static async Task<DeliveryTypeRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            IdxName idx = new(name);
            return await idx.ToDeliveryTypeRowAsync(cancellationToken);
        }

        #endregion

        /// <summary>
        /// Gets TableInfo.
        /// </summary>
        /// <value>A TableInfo that describes the DeliveryType table in the database.</value>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets a table info that describes the DeliveryType table in the database.
        /// </summary>
        /// <value>A DeliveryTypeTableInfo that describes the DeliveryType table in the database.</value>
        public DeliveryTypeTableInfo DeliveryTypeTableInfo
        {
            get { return _tableInfo; }
        }
        /// <summary>
        /// Sets the default values on the row.
        /// </summary>
        /// <param name="strategy">Specifying the default strategy (AllFields or OnlyUndefinedFields)</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string that represents the row.
        /// </summary>
        /// <returns>A string representing the row</returns>
        public override string ToString()
        {
            string rowDescription = "DeliveryType ";
            if (IsNew)
                rowDescription = rowDescription + "[New] ";
            if (IsDirty)
                rowDescription = rowDescription + "[Dirty] ";
            rowDescription = rowDescription + "(" + this.DeliveryTypeId.ToString() + ") ";
            // Empty name and tooltip are left out, so a new blank row prints as "DeliveryType
            // [New] (0) ".
            if (this._currentName != string.Empty)
                rowDescription = rowDescription + this._currentName + ", ";
            if (this._currentTooltip != string.Empty)
                rowDescription = rowDescription + this._currentTooltip + ", ";

            return rowDescription;
        }

        #region IMDOListElement

		protected MDOListElementType _nodeType;

        /// <summary>
        /// Gets or sets the type of the element. This field is used to generate the drag link.
        /// </summary>
        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }

        /// <summary>
        /// The primary key value or global id of the element.
        /// </summary>
        /// <exception cref="ZenreTix.Exceptions.SoException">Thrown if ElementType is not Global, Local or Entity.</exception>
        public int Key
        {
            get
            {
                // Every element type other than Global, Local or Entity throws, including the
                // default value of the field when it was never set.
                switch (_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        return DeliveryTypeId;
                    default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
                }
            }
        }

        public object Value
        {
            get { return (object)this; }
        }

        #endregion

        #region Overrided BaseTable Methods

        /// <summary>
        /// The value of the primary key.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The current key is used, so after SetRowAsNew this parameter is -1 until a key
                // is set.
                return S.Parameter(Convert.ToInt32(_currentDeliveryTypeId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.DeliveryTypeId; }
        }

        /// <summary>
        /// Returns true if the row has not been persisted in the database, otherwise false.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A row counts as new exactly while the persisted key is 0, so a key loaded as 0
                // from the database would also be treated as new and saved by insert.
                return this._persistedDeliveryTypeId == 0;
            }
        }

        /// <summary>
        /// Changes the row being persisted to a new state, a row result in an Insert against the database if IsDirty is false.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Persisted key 0 makes IsNew true, and current key -1 differs from it, so IsDirty is
            // also true and the next save goes down the insert path.
            this._persistedDeliveryTypeId = 0;
            this._currentDeliveryTypeId = -1;
        }

        /// <summary>
        /// Returns true if any values have been changed, otherwise false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Compares every current field with its persisted copy; the key is included, so
                // SetRowAsNew and SetPrimaryKey both make the row dirty.
                return
                    _currentDeliveryTypeId != _persistedDeliveryTypeId ||
                    _currentName != _persistedName ||
                    _currentRank != _persistedRank ||
                    _currentTooltip != _persistedTooltip ||
                    _currentDeleted != _persistedDeleted ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                false;
            }
        }

        /// <summary>
        /// The inner list of changed parameter fields.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection parameterCollection = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // A new row sends every column, including unchanged defaults and the current
                    // key, because there is no persisted state to compare against.
                    parameterCollection[_tableInfo.DeliveryTypeId] = S.Parameter(_currentDeliveryTypeId);
                    parameterCollection[_tableInfo.Name] = S.Parameter(_currentName);
                    parameterCollection[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    parameterCollection[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    parameterCollection[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    parameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    parameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    parameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    parameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    parameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    return parameterCollection;
                }
                else
                {
                    // On update the key is only used to find the row and is never sent as a
                    // changed value, so a key that differs from the loaded one is refused before
                    // any parameters are built.
                    if (_currentDeliveryTypeId != _persistedDeliveryTypeId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. DeliveryType.DeliveryTypeId) should be the same for an SQL UPDATE command!", true);
                    // Only columns whose current value differs from the persisted one are sent, so
                    // an update with nothing changed yields an empty collection.
                    if (_currentName != _persistedName) parameterCollection[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentRank != _persistedRank) parameterCollection[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    if (_currentTooltip != _persistedTooltip) parameterCollection[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if (_currentDeleted != _persistedDeleted) parameterCollection[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    if (_currentRegistered != _persistedRegistered) parameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) parameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) parameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) parameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) parameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    return parameterCollection;
                }
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the current DeliveryTypeId value.
        /// </summary>
        /// <value>The current DeliveryTypeId value.</value>
        /// <remarks>Gets the current value of the DeliveryTypeId property from the table "DeliveryType".</remarks>
        public virtual System.Int32 DeliveryTypeId
        {
            get { return _currentDeliveryTypeId; }
        }

        /// <summary>
        /// Gets or sets the current Name value.
        /// </summary>
        /// <value>The current Name value.</value>
        /// <remarks>Gets or sets the current value of the Name property from the table "DeliveryType".</remarks>
        public virtual System.String Name
        {
            get { return _currentName; }
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current Rank value.
        /// </summary>
        /// <value>The current Rank value.</value>
        /// <remarks>Gets or sets the current value of the Rank property from the table "DeliveryType".</remarks>
        public virtual System.Int16 Rank
        {
            get { return _currentRank; }
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current Tooltip value.
        /// </summary>
        /// <value>The current Tooltip value.</value>
        /// <remarks>Gets or sets the current value of the Tooltip property from the table "DeliveryType".</remarks>
        public virtual System.String Tooltip
        {
            get { return _currentTooltip; }
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current Deleted value.
        /// </summary>
        /// <value>The current Deleted value.</value>
        /// <remarks>Gets or sets the current value of the Deleted property from the table "DeliveryType".</remarks>
        public virtual System.Int16 Deleted
        {
            get { return _currentDeleted; }
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current Registered value.
        /// </summary>
        /// <value>The current Registered value.</value>
        /// <remarks>Gets or sets the current value of the Registered property from the table "DeliveryType".</remarks>
        public virtual System.DateTime Registered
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
        /// Gets or sets the current RegisteredAssociateId value.
        /// </summary>
        /// <value>The current RegisteredAssociateId value.</value>
        /// <remarks>Gets or sets the current value of the RegisteredAssociateId property from the table "DeliveryType".</remarks>
        public virtual System.Int32 RegisteredAssociateId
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
        /// Gets or sets the current Updated value.
        /// </summary>
        /// <value>The current Updated value.</value>
        /// <remarks>Gets or sets the current value of the Updated property from the table "DeliveryType".</remarks>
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

        /// <summary>
        /// Gets or sets the current UpdatedAssociateId value.
        /// </summary>
        /// <value>The current UpdatedAssociateId value.</value>
        /// <remarks>Gets or sets the current value of the UpdatedAssociateId property from the table "DeliveryType".</remarks>
        public virtual System.Int32 UpdatedAssociateId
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
        /// Gets or sets the current UpdatedCount value.
        /// </summary>
        /// <value>The current UpdatedCount value.</value>
        /// <remarks>Gets or sets the current value of the UpdatedCount property from the table "DeliveryType".</remarks>
        public virtual System.Int16 UpdatedCount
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

        /// <summary>
        /// resets the row to the persisted state.
        /// </summary>
        protected override void Reset()
        {
            this._currentDeliveryTypeId = _persistedDeliveryTypeId;
            this._currentName = _persistedName;
            this._currentRank = _persistedRank;
            this._currentTooltip = _persistedTooltip;
            this._currentDeleted = _persistedDeleted;
            this._currentRegistered = _persistedRegistered;
            this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            this._currentUpdated = _persistedUpdated;
            this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            this._currentUpdatedCount = _persistedUpdatedCount;
        }
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is taken from the reader so later lookups use the same instance the
            // columns were read with.
            _tableInfo = (DeliveryTypeTableInfo)tableInfo;
            // The casts unbox directly, so each column must come back as exactly the listed type;
            // a DBNull or a widened integer throws here.
            this._persistedDeliveryTypeId = (System.Int32)reader[_tableInfo.DeliveryTypeId];
            this._persistedName = (System.String)reader[_tableInfo.Name];
            this._persistedRank = (System.Int16)reader[_tableInfo.Rank];
            this._persistedTooltip = (System.String)reader[_tableInfo.Tooltip];
            this._persistedDeleted = (System.Int16)reader[_tableInfo.Deleted];
            this._persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
            // Copies the persisted values into the current ones, so a freshly loaded row is not
            // dirty.
            this.Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentDeliveryTypeId = primaryKey;
        }


        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Only a successful insert or update makes the current values the new persisted baseline,
        /// which clears IsDirty; on failure the old baseline stays so the change can be retried.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if ((this.SqlType == SqlType.IsInsert) || (this.SqlType == SqlType.IsUpdate))
                {
                    this._persistedDeliveryTypeId = _currentDeliveryTypeId;
                    this._persistedName = _currentName;
                    this._persistedRank = _currentRank;
                    this._persistedTooltip = _currentTooltip;
                    this._persistedDeleted = _currentDeleted;
                    this._persistedRegistered = _currentRegistered;
                    this._persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    this._persistedUpdated = _currentUpdated;
                    this._persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    this._persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator may rewrite current values, which
            // then count as changes if they differ from the persisted ones.
            rowValidator.ValidateField(ref _currentDeliveryTypeId, _tableInfo.DeliveryTypeId);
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

        /// <summary>
        /// Represents the abstract base class for DeliveryType indexes.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class DeliveryTypeRowIdxBase : IdxBase<DeliveryTypeTableInfo>
        {
            public static implicit operator DeliveryTypeRow(DeliveryTypeRowIdxBase pThis)
            {
                return pThis.ToDeliveryTypeRow();
            }

            public static implicit operator DeliveryTypeRows(DeliveryTypeRowIdxBase pThis)
            {
                return pThis.ToDeliveryTypeRows();
            }

            /// <summary>
            /// Every index binds to the shared DeliveryType table info, which the row then takes
            /// over in its constructor.
            /// </summary>
            protected DeliveryTypeRowIdxBase() : base (TablesInfo.GetDeliveryTypeTableInfo())
            {
            }

            /// <summary>
            /// Gets a table info that describes the DeliveryType table in the database.
            /// </summary>
            /// <value>A DeliveryTypeTableInfo that describes the DeliveryType table in the database.</value>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public DeliveryTypeTableInfo DeliveryTypeTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DeliveryTypeRow> ToDeliveryTypeRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToDeliveryTypeRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DeliveryTypeRow> ToDeliveryTypeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is created with this index, so it takes the index's table info and the
                // index can fill its key fields before loading.
                DeliveryTypeRow row = (DeliveryTypeRow)ClassFactory.Create(typeof(DeliveryTypeRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DeliveryTypeRows> ToDeliveryTypeRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToDeliveryTypeRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DeliveryTypeRows> ToDeliveryTypeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                DeliveryTypeRows rows = new DeliveryTypeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

        }

        /// <summary>
        /// Represents the class for DeliveryType indexes.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DeliveryTypeRowIdx : DeliveryTypeRowIdxBase
        {
            protected DeliveryTypeRowIdx() : base()
            {
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxDeliveryTypeId : DeliveryTypeRowIdx
        {
            int _deliveryTypeId;
            public IdxDeliveryTypeId(int deliveryTypeId)
            {
                _deliveryTypeId = deliveryTypeId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                DeliveryTypeRow row = (DeliveryTypeRow)baseRow;
                // Writes the searched key into the current value only, which lets a row that is
                // not found still carry the requested id.
                row._currentDeliveryTypeId = _deliveryTypeId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.DeliveryTypeId.Equal(S.Parameter(_deliveryTypeId));
                }
            }

        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : DeliveryTypeRowIdx
        {
            string _name;
            public IdxName(string name)
            {
                _name = name;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                DeliveryTypeRow row = (DeliveryTypeRow)baseRow;
                // Writes the searched name into the current value only, so a row that is not found
                // keeps the requested name.
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }

        }

        /// <summary>
        /// Represents a class to perform a custom search on the row. Allowed columns are those on the DeliveryType table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DeliveryTypeRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Creates a new instance.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form restriction names no single value to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Does nothing.
            }

            /// <summary>
            /// Null until a restriction is set or combined, meaning no filter was given.
            /// </summary>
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
                // The first restriction added becomes the whole filter; later ones are joined to
                // the existing one, so the order in which calls are made sets the grouping.
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// <summary>
    /// Plain field holder with the same columns and the same empty-string and MinValue defaults as
    /// the row.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DeliveryTypeRecordData
    {
		public int DeliveryTypeId;
		public string Name = string.Empty;
		public short Rank;
		public string Tooltip = string.Empty;
		public short Deleted;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
