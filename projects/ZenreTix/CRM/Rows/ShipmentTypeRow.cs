using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary> Generated Table Row Class ShipmentType </summary>
    [ExcludeFromCodeCoverage]
    public partial class ShipmentTypeRow : TableRowBase
    {
        /// <summary>
        /// Set in the constructor and replaced in OnLoad with the table info handed to the load, so
        /// field lookups always use the same table object the row was read through.
        /// </summary>
        private ShipmentTypeTableInfo _tableInfo;

        /// <summary>
        /// Each column is held twice, as the persisted value last read or saved and the current
        /// value being edited. IsDirty, Reset and the UPDATE field list all work by comparing the
        /// two.
        /// </summary>
        protected int _persistedShipmentTypeId;
        protected short _persistedRank;
        protected string _persistedName = String.Empty;
        protected string _persistedTooltip = String.Empty;
        protected short _persistedDeleted;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Becomes -1 after SetRowAsNew, and the framework replaces it through SetPrimaryKey during
        /// an INSERT.
        /// </summary>
        protected int _currentShipmentTypeId;
        protected short _currentRank;
        protected string _currentName = String.Empty;
        protected string _currentTooltip = String.Empty;
        protected short _currentDeleted;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Index accessor. If a field with the given name does not exist, an ArgumentException is thrown.
        /// </summary>
        /// <param name="fieldName"> The name of a field (e.g. ShipmentTypeId)</param>
        /// <returns>The field value</returns>
        public override Object this[String fieldName]
        {
            get
            {
                // Lookup ignores case and underscores, so "Shipment_Type_Id", "SHIPMENTTYPEID" and
                // "shipmentTypeId" all name the same field.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {

                    case "shipmenttypeid":
                        return ShipmentTypeId;

                    case "name":
                        return Name;

                    case "tooltip":
                        return Tooltip;

                    case "rank":
                        return Rank;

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

            set
            {
                // The casts are unboxing casts and need the exact type: a boxed int passed for
                // Rank throws InvalidCastException, so callers must pass a short.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {

                    case "shipmenttypeid":
                        // The key comes only from a load, from an index or from SetPrimaryKey on
                        // insert, never from a caller.
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "name":
                        Name = (String)value;
                        break;

                    case "tooltip":
                        Tooltip = (String)value;
                        break;

                    case "rank":
                        Rank = (Int16)value;
                        break;

                    case "deleted":
                        Deleted = (Int16)value;
                        break;

                    case "registered":
                        Registered = (DateTime)value;
                        break;

                    case "registeredassociateid":
                        RegisteredAssociateId = (Int32)value;
                        break;

                    case "updated":
                        Updated = (DateTime)value;
                        break;

                    case "updatedassociateid":
                        UpdatedAssociateId = (Int32)value;
                        break;

                    case "updatedcount":
                        UpdatedCount = (Int16)value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Allow the field's value to be set (this will in turn always throws a "read-only" exception)
        /// </summary>
        /// <param name="fieldName">Name of field</param>
        /// <param name="value">New value. Will in turn always throw a "read-only" exception.</param>
        protected override void InternalSetValue(String fieldName, Object value)
        {
            // Same mapping as the indexer setter. Keep both switches in step when columns change.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {

                case "shipmenttypeid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "name":
                    Name = (String)value;
                    break;

                case "tooltip":
                    Tooltip = (String)value;
                    break;

                case "rank":
                    Rank = (Int16)value;
                    break;

                case "deleted":
                    Deleted = (Int16)value;
                    break;

                case "registered":
                    Registered = (DateTime)value;
                    break;

                case "registeredassociateid":
                    RegisteredAssociateId = (Int32)value;
                    break;

                case "updated":
                    Updated = (DateTime)value;
                    break;

                case "updatedassociateid":
                    UpdatedAssociateId = (Int32)value;
                    break;

                case "updatedcount":
                    UpdatedCount = (Int16)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary> Gets the persisted (i.e. database) field value.
        /// Note: In this context NULL in the database is represented as <code>null</code>
        /// (NULL in the database might be represented as <code>0</code> in the rest of
        /// the framework).</summary> <param name="field">
        /// The whose value to fetch (e.g. ShipmentType.ShipmentTypeId)</param>
        /// <returns>The persisted field value</returns>
        public override Object GetPersistedFieldValue(FieldInfo field)
        {
            // On a stored row the field must belong to this exact TableInfo object. On a new row
            // any field from the same table is accepted, and IsNew then makes the persisted values
            // 0, empty or MinValue. A field from another table gets null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {

                    case "shipmenttypeid":
                        // Without READ right the type's empty value is returned instead of the
                        // stored one, so a hidden field looks like an unset one and not like null.
                        return _sentries.FieldRight(_tableInfo.ShipmentTypeId).CanDo(EFieldRight.Read) ? _persistedShipmentTypeId : 0;

                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;

                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : String.Empty;

                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;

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

        /// <summary> Determines whether a persisted (i.e. database) field value is known.
        /// </summary> <param name="field">The field to test (e.g. ShipmentType.ShipmentTypeId)</param>
        /// <returns>
        /// <code>true</code> if the persisted value of the field is known; otherwise
        /// <code>false</code>.</returns>
        public override Boolean IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Must mirror the table check in GetPersistedFieldValue, so that "known" is true
            // exactly when that method would return the real stored value.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {

                    case "shipmenttypeid":
                        return _sentries.FieldRight(_tableInfo.ShipmentTypeId).CanDo(EFieldRight.Read);

                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);

                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);

                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);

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
                        // An unknown name gives false here, where GetPersistedFieldValue throws
                        // ArgumentException for it.
                        return false;
                }
            }
            return false;
        }

        /// <summary> Constructor </summary> <param name="idx">The index cursor</param>
        protected internal ShipmentTypeRow(ShipmentTypeRowIdxBase idx) : base(idx)
        {
            // A null idx gives a blank row, as from CreateNew, which uses the shared table info.
            _tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetShipmentTypeTableInfo();
        }


        /// <summary> Instantiates a new (blank) row </summary> <returns>The new row</returns>
        public static ShipmentTypeRow CreateNew()
        {
            return (ShipmentTypeRow)ClassFactory.Create(typeof(ShipmentTypeRow));
        }

        /// <summary> Instantiates a row and reads it from a source (e.g. an index). </summary> <param
        /// name="reader">The reader from where to read the row.</param> <param
        /// name="tableInfo">The extended TableInfo object for this table.</param> <returns>The
        /// loaded row (or <code>null</code> if it could not be loaded).</returns>
        public static ShipmentTypeRow GetFromReader(SoDataReader reader, ShipmentTypeTableInfo tableInfo)
        {
            var row = CreateNew();

            // A null key in the reader, as from an outer join with no match, leaves the blank new
            // row and never returns null.
            if (reader[tableInfo.ShipmentTypeId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }


        /// <summary> Gets the row identified by the custom search. </summary> <param
        /// name="query">The <see cref="CustomSearch">custom search</see> defining the
        /// query.</param> <returns>The located primary row.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ShipmentTypeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToShipmentTypeRowAsync(cancellationToken);
        }

        /// <summary> Creates and loads a row identified by the primary key. </summary> <param
        /// name="shipmentTypeId">The ShipmentTypeId.</param> <returns>The loaded row (or
        /// <c>null</c> if it could not be loaded).</returns>
        public static async Task<ShipmentTypeRow> GetFromIdxShipmentTypeIdAsync(Int32 shipmentTypeId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the primary-key index. Whether a missing id gives null or an unloaded row is
            // decided by RowLoadAsync.
            var foo = new IdxShipmentTypeId(shipmentTypeId);
            return await foo.ToShipmentTypeRowAsync(cancellationToken);
        }

        /// <summary> Gets the extended table definition object from the base class. </summary> <value>The
        /// extended TableInfo object.</value>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary> Extended version of the table definition object from the database</summary>
        /// <returns>Extended table information</returns>
        public ShipmentTypeTableInfo ShipmentTypeTableInfo
        {
            get { return _tableInfo; }
        }


        /// <summary> Sets the default field values based on table metadata. </summary>
        /// <param name="strategy">The defaulter strategy to use.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary> Returns a string representation of this object. </summary> <returns>A string
        /// representation of this object.</returns>
        public override String ToString()
        {
            String str = "ShipmentType ";

            if (IsNew)
            {
                str += "[New] ";
            }

            if (IsDirty)
            {
                str += "[Dirty] ";
            }

            // Gives "ShipmentType [New] [Dirty] (-1) Air, " for a row reset by SetRowAsNew with
            // Name "Air" and an empty tooltip. Empty names and tooltips are left out.
            str += "(" + ShipmentTypeId.ToString() + ") ";

            if (_currentName != String.Empty)
            {
                str += _currentName + ", ";
            }

            if (_currentTooltip != String.Empty)
            {
                str += _currentTooltip + ", ";
            }

            return str;
        }

        /// <summary> Gets the value of the primary key (suitable for use as a query parameter).
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key is sent from the current value, which on an UPDATE equals the persisted
                // key; InnerFieldValuePairs enforces that.
                return S.Parameter(Convert.ToInt32(_currentShipmentTypeId));
            }
        }

        /// <summary> Gets primary key field info object. </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ShipmentTypeId; }
        }

        /// <summary> Gets an indication whether the row is new. </summary> <value>
        /// <c>true</c> if the row is new; otherwise
        /// <c>false</c>.</value>
        public override Boolean IsNew
        {
            // Zero is the "never stored" marker, so a stored row with key 0 would count as new.
            get { return _persistedShipmentTypeId == 0; }
        }


        /// <summary> Rearranges the state of the row so that the row will be saved as a new row.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true. The current key then differs from it,
            // so IsDirty is also true and the next save runs an INSERT with all fields.
            _persistedShipmentTypeId = 0;
            _currentShipmentTypeId = -1;
        }

        /// <summary> Gets an indication whether the row is dirty (i.e. the columns have been changed at runtime).
        /// </summary> <value>
        /// <c>true</c> if the row is dirty; otherwise
        /// <c>false</c>.</value>
        public override Boolean IsDirty
        {
            get
            {
                // The key is compared as well, so a row after SetRowAsNew counts as dirty even if
                // nothing else changed.
                return
                    _currentShipmentTypeId != _persistedShipmentTypeId
                    || _currentName != _persistedName
                    || _currentTooltip != _persistedTooltip
                    || _currentRank != _persistedRank
                    || _currentDeleted != _persistedDeleted
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary> Gets the constructed field-value pairs for the row's current field values.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var pairs = new ArgumentParameterCollection();
                // An INSERT sends every column, including unchanged defaults. The second argument
                // on the short fields is passed only for smallint columns.
                if (IsNew)
                {
                    pairs[_tableInfo.ShipmentTypeId] = S.Parameter(_currentShipmentTypeId);
                    pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    pairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    pairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE sends only the columns whose current value differs from the
                    // persisted one. Changing the key is refused because the WHERE clause is built
                    // from the key.
                    if (_currentShipmentTypeId != _persistedShipmentTypeId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ShipmentType.ShipmentTypeId) should be the same for an SQL UPDATE command!", true);
                    }


                    if (_currentName != _persistedName)
                    {
                        pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    }

                    if (_currentTooltip != _persistedTooltip)
                    {
                        pairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }

                    if (_currentRank != _persistedRank)
                    {
                        pairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }

                    if (_currentDeleted != _persistedDeleted)
                    {
                        pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }

                    if (_currentRegistered != _persistedRegistered)
                    {
                        pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated)
                    {
                        pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return pairs;
            }
        }

        /// <summary> Gets or sets the value of the ShipmentTypeId field. In the database, the column definition is as follows: ShipmentTypeId int Not Null. </summary>
        /// <value>The value of the ShipmentTypeId field.</value>
        public virtual Int32 ShipmentTypeId
        {
            // Read-only: the key is set by loading, by SetPrimaryKey on insert, or by
            // IdxShipmentTypeId.UpdateRow.
            get { return _currentShipmentTypeId; }
        }



        /// <summary> Gets or sets the value of the Name field. In the database, the column definition is as follows: Name nvarchar(100) Not Null. </summary>
        /// <value>The value of the Name field.</value>
        public virtual String Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                // Setters only store the value. Dirty state comes from comparing with the
                // persisted copy, so setting a field back to its stored value makes it clean
                // again.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }



        /// <summary> Gets or sets the value of the Tooltip field. In the database, the column definition is as follows: Tooltip nvarchar(200) Null. </summary>
        /// <value>The value of the Tooltip field.</value>
        public virtual String Tooltip
        {
            get
            {
                return _currentTooltip;
            }
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }



        /// <summary> Gets or sets the value of the Rank field. In the database, the column definition is as follows: Rank smallint Not Null. </summary>
        /// <value>The value of the Rank field.</value>
        public virtual Int16 Rank
        {
            get
            {
                return _currentRank;
            }
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }



        /// <summary> Gets or sets the value of the Deleted field. In the database, the column definition is as follows: Deleted smallint Not Null. </summary>
        /// <value>The value of the Deleted field.</value>
        public virtual Int16 Deleted
        {
            get
            {
                return _currentDeleted;
            }
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }



        /// <summary> Gets or sets the value of the Registered field. </summary>
        /// <value>The value of the Registered field.</value>
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }



        /// <summary> Gets or sets the value of the RegisteredAssociateId field. In the database, the column definition is as follows: RegisteredAssociateId int Not Null. </summary>
        /// <value>The value of the RegisteredAssociateId field.</value>
        public virtual Int32 RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }



        /// <summary> Gets or sets the value of the Updated field. </summary>
        /// <value>The value of the Updated field.</value>
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }



        /// <summary> Gets or sets the value of the UpdatedAssociateId field. In the database, the column definition is as follows: UpdatedAssociateId int Not Null. </summary>
        /// <value>The value of the UpdatedAssociateId field.</value>
        public virtual Int32 UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }



        /// <summary> Gets or sets the value of the UpdatedCount field. In the database, the column definition is as follows: UpdatedCount smallint Not Null. </summary>
        /// <value>The value of the UpdatedCount field.</value>
        public virtual Int16 UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }




        /// <summary> Call this method to undo any changes. </summary>
        protected override void Reset()
        {
            // Copying persisted over current also resets the key, so it undoes SetRowAsNew only if
            // the persisted key was not already cleared.
            _currentShipmentTypeId = _persistedShipmentTypeId;
            _currentName = _persistedName;
            _currentTooltip = _persistedTooltip;
            _currentRank = _persistedRank;
            _currentDeleted = _persistedDeleted;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary> Invoked by database framework during the row load. </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The casts assume every column comes back non-null with its exact CLR type. A DB null
            // in Tooltip, which the column allows, would need the reader to hand back a string.
            _tableInfo = (ShipmentTypeTableInfo)tableInfo;
            _persistedShipmentTypeId = (Int32)reader[_tableInfo.ShipmentTypeId];
            _persistedName = (String)reader[_tableInfo.Name];
            _persistedTooltip = (String)reader[_tableInfo.Tooltip];
            _persistedRank = (Int16)reader[_tableInfo.Rank];
            _persistedDeleted = (Int16)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            // Reset must come last so that current equals persisted and a freshly loaded row is
            // not dirty.
            Reset();
        }

        /// <summary> Invoked by the framework during an SQL INSERT operation. </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentShipmentTypeId = primaryKey;
        }

        /// <summary> Called right before the row is saved. </summary> <param name="batchSave">The batch save object.</param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary> Called after the row has been saved. </summary> <param
        /// name="bSucceeded"><c>true</c> if the row was saved; otherwise,
        /// <c>false</c>.</param>
        protected override async Task OnSavedAsync(Boolean bSucceeded)
        {
            if (bSucceeded)
            {
                // Only after a successful insert or update do the current values become the
                // persisted ones. After a failure the row stays dirty, so it can be saved again.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Runs after SetPrimaryKey, so a newly inserted row takes its generated key
                    // here and IsNew turns false.
                    _persistedShipmentTypeId = _currentShipmentTypeId;
                    _persistedName = _currentName;
                    _persistedTooltip = _currentTooltip;
                    _persistedRank = _currentRank;
                    _persistedDeleted = _currentDeleted;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary> Go though and validate all the fields...</summary>
        ///<param name="rowValidator">Instance of a validator configured by rules for the RowValidator event.</param>
        ///<remarks>You normaly trigger the validation on SoContext.Current.RowValidator, this method gets called on event.</remarks>
        public override void Validate(RowValidator rowValidator)
        {
            // Passed by ref so the validator can change the current values in place, for example
            // by trimming or defaulting; that can make the row dirty.
            rowValidator.ValidateField(ref _currentShipmentTypeId, _tableInfo.ShipmentTypeId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }


        /// <summary> Parent type for indices </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class ShipmentTypeRowIdxBase : IdxBase<ShipmentTypeTableInfo>
        {
            /// <summary> Constructor </summary>
            protected ShipmentTypeRowIdxBase() : base(TablesInfo.GetShipmentTypeTableInfo())
            {
            }

            /// <summary> Gets the extended table definition object for ShipmentType </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ShipmentTypeTableInfo ShipmentTypeTableInfo
            {
                get { return TableInfo; }
            }


            /// <summary> Creates and loads an instance of this type of row defined by this index object.
            /// </summary><returns>The loaded row (or <c>null</c> if it could not be loaded).</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ShipmentTypeRow> ToShipmentTypeRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null handler means the load runs with no event handler.
                return await ToShipmentTypeRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary> Creates and loads an instance of this type of row defined by this index object.
            /// </summary> <param name="handler">The row load event handler.</param> <returns>The
            /// loaded row (or <c>null</c> if it could not be loaded).</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ShipmentTypeRow> ToShipmentTypeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Not using RowFactory...
                var row = (ShipmentTypeRow)ClassFactory.Create(typeof(ShipmentTypeRow), new object[] { this });
                // The row is built with this index as its idx, so RowLoadAsync can use
                // InnerRestriction to find it, and UpdateRow can seed the key when nothing is
                // found.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary> Creates and loads instances of this type of rows defined by this index object.
            /// </summary> <returns>The loaded rows. If no rows were found, the collection will have the EOF property set.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ShipmentTypeRows> ToShipmentTypeRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToShipmentTypeRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary> Creates and loads instances of this type of rows defined by this index object.
            /// </summary> <param name="tableRowHandlerFactory">Factory object for iterating load handlers for rows.</param>
            /// <returns>The loaded rows. If no rows were found, the collection will have the EOF property set.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ShipmentTypeRows> ToShipmentTypeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                var rows = new ShipmentTypeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary> For future expansion - to be removed </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ShipmentTypeRowIdx : ShipmentTypeRowIdxBase
        {
        }

        /// <summary> Index pk class </summary>
        [ExcludeFromCodeCoverage]
        public class IdxShipmentTypeId : ShipmentTypeRowIdx
        {
            int _shipmentTypeId;

            /// <summary> Constructor </summary> <param name="shipmentTypeId">The ShipmentTypeId.</param>
            public IdxShipmentTypeId(int shipmentTypeId)
            {
                _shipmentTypeId = shipmentTypeId;
            }

            /// <summary> Common interface to set row data from idx. </summary> <param name="baseRow">Target table row base.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ShipmentTypeRow)baseRow)._currentShipmentTypeId = _shipmentTypeId;
            }

            /// <summary> Gets the <see cref="Restriction">search restriction</see> of this index. </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ShipmentTypeId.Equal(S.Parameter(_shipmentTypeId));
                }
            }
        }


        /// <summary> Search all ShipmentType rows matching specified restrictions. </summary
        /// >
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ShipmentTypeRowIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary> Create a custom search restriction object. </summary>
            public CustomSearch()
            {
                // The order starts empty but is never null, so callers add sort fields to OrderBy
                // without creating it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary> Common interface to set row data from idx. </summary>
            /// <param name="row">Target table row base.</param>
            public override void UpdateRow(TableRowBase row)
            {
                // There is no row to update...
            }

            /// <summary> Gets the <see cref="Restriction">search restriction</see> of this index. </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until a restriction is set, which leaves the search without a WHERE
                    // condition.
                    return _restriction;
                }
            }

            /// <summary> Gets the <see cref="OrderBy">order restriction</see> of this index. </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary> Set the query search restriction </summary>
            /// <remarks>It is easier to use the RestrictionAnd or RestrictionOr methods.</remarks>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            /// <summary> Retrieve the query order restriction. </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary> Add a new search criteria with And. </summary>
            /// <param name="rightHandSide">The search criteria.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first criterion is used as it is, so the first call to RestrictionAnd or
                // RestrictionOr just sets it. Later calls wrap what is already there: And(a),
                // Or(b), And(c) gives ((a OR b) AND c).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary> Add a new search criteria with Or. </summary>
            /// <param name="rightHandSide">The search criteria.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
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
