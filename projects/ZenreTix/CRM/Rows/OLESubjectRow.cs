/*
 * Holds one row of the OLESubject table as two copies of each column: persisted values as last
 * loaded or saved, and current values edited through the properties. OnLoad fills the persisted
 * copy from a reader and Reset copies it to the current one. Property setters demand a permission,
 * raise change events and then change only the current copy. IsNew, IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what an insert or update must write, and
 * OnSaved copies current back to persisted after a successful insert or update. The nested Idx
 * classes describe how rows are found, by primary key or by a custom restriction, and build rows
 * or row collections through ClassFactory.
 */
using System;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Reflection;
using ZenreTix.Security;
using ZenreTix.Security.Permissions;
using ZenreTix.Util;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
#region OLESubject

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A record (row) class for working with OLESubject.
    /// 
    /// It is not possible to instantiate this class directly.
    /// To create a new instance; use the factory method OLESubjectRow.CreateNew()
    /// To retrieve a previously saved instance; use one of the OLESubjectRow.GetFrom... methods. E.g.
    /// int oLESubjectId = ...
    /// OLESubjectRow row = OLESubjectRow.GetFromIdxOLESubjectId(oLESubjectId);
    /// To retrieve multiple rows; use one of the OLESubjectRows.GetFrom... methods. E.g.
    /// int someParameter = ...
    /// OLESubjectRows rows = OLESubjectRows.GetFromIdxSomethingCustom(someParameter);
    /// </summary>
    public class OLESubjectRow : ZenreTix.CRM.Rows.TableRowBase
    {
        /// <summary>
        /// Metadata used for every column lookup in this class; set from the index or the shared
        /// table info in the constructor, then replaced by the table info passed to OnLoad.
        /// </summary>
        private OLESubjectTableInfo  _tableInfo;
        /// <summary>
        /// Last saved or loaded primary key; the value 0 is what makes IsNew true, so it must stay
        /// 0 until a load or a successful save.
        /// </summary>
        protected int _persistedOLESubjectId;
        protected short _persistedPredefined;
        /// <summary>
        /// Starts at DateTime.MinValue like its current twin, so a fresh row does not count as
        /// dirty because of this column.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Current primary key; SetRowAsNew sets it to -1, while SetPrimaryKey and
        /// IdxOLESubjectId.UpdateRow write it directly without raising any event.
        /// </summary>
        protected int _currentOLESubjectId;
        protected short _currentPredefined;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

#region Accessor

        /// <summary>
        /// Field names are matched after lowercasing and removing underscores, so "OLE_Subject_Id",
        /// "OLESubjectId" and "olesubjectid" all reach the same case. The getter returns the
        /// current value boxed, and any other name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "olesubjectid": 
                        return this.OLESubjectId;
                    case "predefined": 
                        return this.Predefined;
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
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "olesubjectid": 
                        // The key can only change through SetPrimaryKey or an index's UpdateRow,
                        // never by name.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "predefined": 
                        // These are unboxing casts, so the object must hold exactly the target
                        // type: a boxed int passed for Predefined throws InvalidCastException, and
                        // null throws as well. Assignment goes through the property, so its
                        // permission demand and change events still apply.
                        this.Predefined = (short)value;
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
        /// Same name mapping and casts as the indexer setter, offered to the base class as an
        /// overridable way to assign a field by name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "olesubjectid": 
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "predefined": 
                    this.Predefined = (short)value;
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
        /// <summary>
        /// Returns the persisted value boxed, or null when the field does not belong to this row's
        /// table. A column whose Read right is denied yields its type's default instead of the real
        /// value, for example (int)0 for RegisteredAssociateId or DateTime.MinValue for Updated.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // An existing row only matches a field whose Parent == its own TableInfo, while a new
            // row accepts any field whose Parent IsSameTable as it.
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "olesubjectid": 
                        return _sentries.FieldRight(_tableInfo.OLESubjectId).CanDo(EFieldRight.Read) ? _persistedOLESubjectId : (int)0;
                    case "predefined": 
                        return _sentries.FieldRight(_tableInfo.Predefined).CanDo(EFieldRight.Read) ? _persistedPredefined : (short)0;
                    case "registered": 
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": 
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
                    case "updated": 
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": 
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
                    case "updatedcount": 
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default: 
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Uses the same table match and Read right checks as GetPersistedFieldValue, but an
        /// unknown field name falls out of the switch and returns false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "olesubjectid": 
                        return _sentries.FieldRight(_tableInfo.OLESubjectId).CanDo(EFieldRight.Read);
                    case "predefined": 
                        return _sentries.FieldRight(_tableInfo.Predefined).CanDo(EFieldRight.Read);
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

        /// <summary>
        /// With an index, the row takes the index's TableInfo, so its fields match the query that
        /// will load it; with null it uses the table info from TablesInfo.GetOLESubjectTableInfo.
        /// </summary>
        protected internal OLESubjectRow(OLESubjectRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetOLESubjectTableInfo();
            }
        }

        /// <summary>
        /// Factory method for new instances of OLESubjectRow.
        /// </summary>
        /// <returns>The newly instantiated OLESubjectRow.</returns>
        public static OLESubjectRow CreateNew()
        {
            // The new row's fields hold zero and DateTime.MinValue, so its persisted key is 0 and
            // IsNew is true.
            return (OLESubjectRow)ClassFactory.Create(typeof(OLESubjectRow));
        }

        /// <summary>
        /// Fill in a whole new OLESubjectRow from a database row using OLESubjectTableInfo.
        /// </summary>
        /// <param name="reader">An IDataReader-based reader that is positioned on a valid row. (Not just created.)</param>
        /// <param name="tableInfo">The OLESubjectTableInfo to use.</param>
        /// <returns>The newly instantiated OLESubjectRow.</returns>
        public static OLESubjectRow GetFromReader(SoDataReader reader, OLESubjectTableInfo tableInfo)
        {
            // When the reader's primary key column is null, Load is skipped and the caller gets a
            // new, empty row rather than a cast failure in OnLoad.
            OLESubjectRow row = OLESubjectRow.CreateNew();
            if (reader[tableInfo.OLESubjectId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Retrieves a single OLESubjectRow defined by a query.
        /// Where the query optionally specifies some field and/or some restriction.
        /// </summary>
        /// <param name="query">Something custom.</param>
        /// <returns>An OLESubjectRow.</returns>
        public static OLESubjectRow GetFromCustomSearch(CustomSearch query)
        {
            // The search object builds the row and loads it through
            // OLESubjectRowIdxBase.ToOLESubjectRow.
            return query.ToOLESubjectRow();
        }

        /// <summary>
        /// Retrieves a single OLESubjectRow on the index (primary key) OLESubjectId.
        /// </summary>
        /// <param name="oLESubjectId"></param>
        /// <returns>An OLESubjectRow.</returns>
        public static OLESubjectRow GetFromIdxOLESubjectId(int oLESubjectId)
        {
            // Builds a primary-key index and loads through it; UpdateRow puts the requested key
            // into the row's current id.
            return new IdxOLESubjectId(oLESubjectId).ToOLESubjectRow();
        }

#region TableRowBase Implementation

        /// <summary>
        /// The TableInfo (class full of meta data) for the table that this row can access.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// The typed version of TableInfo. Do not use this instance member unless you need it.
        /// The method GetOLESubjectTableInfo has built in caching which is more useful in most scenarios.
        /// </summary>
        public ZenreTix.CRM.Data.OLESubjectTableInfo OLESubjectTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// If this row is saved and was instantiated using new, this method will
        /// set default values and relations. All other rows will throw an exception.
        /// </summary>
        /// <param name="strategy"></param>
        public override void SetDefaults(DefaulterStrategy strategy)
        {
            // All defaulting is done by RowDefaulter with the given strategy; this class adds
            // nothing.
            RowDefaulter.SetDefaults(this, strategy);
        }

        /// <summary>
        /// Convenient for debugging.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Example: just after SetRowAsNew, the persisted key is 0 and the current key is -1,
            // so this returns "OLESubject [New] [Dirty] (-1) ".
            string tmp = "OLESubject ";
            if (IsNew)
            {
                tmp += "[New] ";
            }
            if (IsDirty)
            {
                tmp += "[Dirty] ";
            }
            tmp += "(" + (OLESubjectId.ToString() + ") ");
            return tmp;
        }
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Uses the current key, not the persisted one, so a key assigned through
                // SetPrimaryKey before saving is the one sent.
                return S.Parameter(Convert.ToInt32(_currentOLESubjectId));
            }
        }
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.OLESubjectId;
            }
        }
        public override bool IsNew
        {
            get
            {
                // Only the persisted key decides this: a load with a non-zero key, or a successful
                // insert through OnSaved, makes the row existing.
                return _persistedOLESubjectId == 0;
            }
        }
        public override void SetRowAsNew()
        {
            // Zeroing the persisted key makes IsNew true, and the -1 current key differs from it,
            // so IsDirty is true even if no other column changed; the other persisted values are
            // kept.
            _persistedOLESubjectId = 0;
            _currentOLESubjectId = (-1);
        }
        public override bool IsDirty
        {
            get
            {
                // True when any one of the seven column pairs differs, the primary key included.
                return _currentOLESubjectId != _persistedOLESubjectId || _currentPredefined != _persistedPredefined || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        /// <summary>
        /// Returns a Parameter collection of values that
        /// have been added or modified. Used internally
        /// for saving via SQL, but apply here for
        /// completness.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new row sends all seven columns, including its current key, which must already
                // hold the intended value. An existing row sends only changed non-key columns: if
                // only Updated changed, the collection holds one pair, and an unchanged row gives
                // an empty collection.
                ArgumentParameterCollection parameter = new ArgumentParameterCollection();
                if (IsNew)
                {
                    parameter[_tableInfo.OLESubjectId] = S.Parameter(_currentOLESubjectId);
                    parameter[_tableInfo.Predefined] = S.Parameter(_currentPredefined);
                    parameter[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    parameter[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    parameter[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    parameter[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    parameter[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }
                else
                {
                    // A different current key on an existing row would point the update at a
                    // different record, so this is refused with an exception before any pair is
                    // built.
                    if (_currentOLESubjectId != _persistedOLESubjectId)
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. OLESubject.OLESubjectId) should be the same for an SQL UPDATE command!");
                    }
                    if (_currentPredefined != _persistedPredefined)
                    {
                        parameter[_tableInfo.Predefined] = S.Parameter(_currentPredefined);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        parameter[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        parameter[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        parameter[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        parameter[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        parameter[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    }
                }
                return parameter;
            }
        }

#endregion

#region Properties

        public virtual int OLESubjectId
        {
            get
            {
                return _currentOLESubjectId;
            }
        }
        public virtual short Predefined
        {
            get
            {
                return _currentPredefined;
            }
            set
            {
                 // The permission demand runs before the comparison, so a caller lacking it fails
                 // even when assigning the same value. An equal value raises no events.
                 SoStrongName.Permission.Demand();
                if (_currentPredefined != value)
                {
                    // The order is the general handler first, then the column's own event, then
                    // the assignment. Handlers receive the persisted, old current and new values,
                    // and if a handler throws, the new value is never stored.
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Predefined, _persistedPredefined, _currentPredefined, value);
                    }
                    if (_onPredefinedChange != null)
                    {
                        _onPredefinedChange(this, _persistedPredefined, _currentPredefined, value);
                    }
                    _currentPredefined = value;
                }
            }
        }
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                 SoStrongName.Permission.Demand();
                // Same demand, event order and no-change rule as Predefined; DateTime equality
                // compares ticks, so a value differing only in Kind counts as unchanged.
                if (_currentRegistered != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    }
                    if (_onRegisteredChange != null)
                    {
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    }
                    _currentRegistered = value;
                }
            }
        }
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                 SoStrongName.Permission.Demand();
                // Same pattern as Predefined: the demand first, events only on a real change, then
                // the store.
                if (_currentRegisteredAssociateId != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    if (_onRegisteredAssociateIdChange != null)
                    {
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                 SoStrongName.Permission.Demand();
                // Same pattern as Registered, including the comparison of DateTime by ticks.
                if (_currentUpdated != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    }
                    if (_onUpdatedChange != null)
                    {
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    }
                    _currentUpdated = value;
                }
            }
        }
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                 SoStrongName.Permission.Demand();
                // Same pattern as Predefined for the updating associate column.
                if (_currentUpdatedAssociateId != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    if (_onUpdatedAssociateIdChange != null)
                    {
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                 SoStrongName.Permission.Demand();
                // Same pattern as Predefined; the count is a short, so values above 32767 cannot
                // be stored here.
                if (_currentUpdatedCount != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    }
                    if (_onUpdatedCountChange != null)
                    {
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    }
                    _currentUpdatedCount = value;
                }
            }
        }

#endregion

#region Events

        /// <summary>
        /// Protected backing events that the property setters raise; derived classes can raise or
        /// inspect them directly.
        /// </summary>
        protected event OnFieldChange<short> _onPredefinedChange;
        protected event OnFieldChange<System.DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<System.DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;
        /// <summary>
        /// Public add and remove only forward to the protected backing field, so subscribers are
        /// stored in the same delegate that the setter invokes.
        /// </summary>
        public event OnFieldChange<short> OnPredefinedChange
        {
            add { _onPredefinedChange += value; }
            remove { _onPredefinedChange -= value; }
        }
        public event OnFieldChange<DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }
        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }
        public event OnFieldChange<DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }
        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }
        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }

#endregion

#region State methods

        /// <summary>
        /// Discards all edits by copying persisted values into current ones, the key included;
        /// after SetRowAsNew this sets the current key back to 0. No change events are raised.
        /// </summary>
        protected override void Reset()
        {
            _currentOLESubjectId = _persistedOLESubjectId;
            _currentPredefined = _persistedPredefined;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }
        /// <summary>
        /// The table info from the load replaces the one chosen in the constructor, so later
        /// lookups use the same instance the reader was built with. Each read is an unboxing cast,
        /// so the reader must hold exactly int, short or DateTime for each column. Reset then
        /// leaves the row clean.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            _tableInfo = (OLESubjectTableInfo)tableInfo;
            _persistedOLESubjectId = (int)reader[_tableInfo.OLESubjectId];
            _persistedPredefined = (short)reader[_tableInfo.Predefined];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }
        /// <summary>
        /// Only the current key changes; the persisted key stays 0 until OnSaved, so the row
        /// remains new while the insert is built.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentOLESubjectId = primaryKey;
        }
        protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            // No OLESubject-specific work is added to the save batch.
            base.OnSave(batchSave);
        }
        /// <summary>
        /// Persisted values are only replaced after a successful insert or update. After a failure
        /// or another kind of command, the old persisted copy stays, so IsNew and IsDirty still
        /// report the unsaved state.
        /// </summary>
        protected override void OnSaved(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    _persistedOLESubjectId = _currentOLESubjectId;
                    _persistedPredefined = _currentPredefined;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base runs after the copy, so it sees the row already clean.
            base.OnSaved(bSucceeded);
        }
        /// <summary>
        /// Current fields are passed by ref, so the validator can change them directly, skipping
        /// the setters' permission demand and change events.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentOLESubjectId, _tableInfo.OLESubjectId);
            rowValidator.ValidateField(ref _currentPredefined, _tableInfo.Predefined);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

#endregion
        /// <summary>
        /// Used to produce OLESubject rows using the Idx-strategy.
        /// </summary>
        public abstract class OLESubjectRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.OLESubjectTableInfo>
        {
            /// <summary>
            /// Every index built from this class starts from the shared table info returned by
            /// TablesInfo.GetOLESubjectTableInfo.
            /// </summary>
            protected OLESubjectRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetOLESubjectTableInfo())
            {
            }
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.OLESubjectTableInfo OLESubjectTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }
            public OLESubjectRow ToOLESubjectRow()
            {
                return ToOLESubjectRow(null);
            }
            public OLESubjectRow ToOLESubjectRow(ITableRowLoadHandler handler)
            {
                // Permission.Assert lets the permission demands made while the row is created and
                // loaded succeed for the caller of this method. Passing this to ClassFactory
                // reaches the row constructor that takes an index, and RowLoad then loads it with
                // the given handler, which may be null.
                SoStrongName.Permission.Assert();
                OLESubjectRow row = (OLESubjectRow)ClassFactory.Create(typeof(OLESubjectRow), new Object[] {this});
                row.RowLoad(handler);
                return row;
            }
            /// <summary>
            /// Assigning an index to an OLESubjectRow variable runs the full create-and-load path,
            /// with its query.
            /// </summary>
            public static implicit operator OLESubjectRow(OLESubjectRowIdxBase pThis)
            {
                return pThis.ToOLESubjectRow();
            }
            public OLESubjectRows ToOLESubjectRows()
            {
                return ToOLESubjectRows(null);
            }
            public OLESubjectRows ToOLESubjectRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SoStrongName.Permission.Assert();
                // The rows collection is created with this index and the handler factory; the same
                // Assert as for a single row applies.
                return (OLESubjectRows)ClassFactory.Create(typeof(OLESubjectRows), new Object[] {this, tableRowHandlerFactory});
            }
            public static implicit operator OLESubjectRows(OLESubjectRowIdxBase pThis)
            {
                return pThis.ToOLESubjectRows();
            }
        }
        /// <summary>
        /// Used to produce OLESubject rows using the Idx-strategy.
        /// </summary>
        public abstract class OLESubjectRowIdx : ZenreTix.CRM.Rows.OLESubjectRow.OLESubjectRowIdxBase
        {
            protected OLESubjectRowIdx()
            {
            }
        }
        /// <summary>
        /// Used to produce OLESubject rows defined by the (primary key) OLESubjectId.
        /// </summary>
        public class IdxOLESubjectId : ZenreTix.CRM.Rows.OLESubjectRow.OLESubjectRowIdx
        {
            /// <summary>
            /// Key value to look up; it is used both in the restriction and in UpdateRow.
            /// </summary>
            private int _oLESubjectId;
            public IdxOLESubjectId(int oLESubjectId)
            {
                _oLESubjectId = oLESubjectId;
            }
            /// <summary>
            /// Writes the requested key straight into the row's current id, so a row built from
            /// this index reports that key.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
            {
                ((OLESubjectRow)baseRow)._currentOLESubjectId = _oLESubjectId;
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to OLESubjectId equal to the stored key, passed as a
                    // parameter.
                    return TableInfo.OLESubjectId.Equal(S.Parameter(_oLESubjectId));
                }
            }
        }
        /// <summary>
        /// Used for custom searching in the OLESubject table.
        /// </summary>
        public sealed class CustomSearch : ZenreTix.CRM.Rows.OLESubjectRow.OLESubjectRowIdx
        {
            /// <summary>
            /// Stays null until Restriction, RestrictionAnd or RestrictionOr sets it;
            /// InnerRestriction then returns null.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            public CustomSearch()
            {
                // An order-by object exists from construction and is exposed read-only, so callers
                // add sort terms to this same object.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// A custom search puts no values into the row it produces.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
            {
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
                // The first call only stores the argument; later calls combine with what is
                // stored.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            /// <summary>
            /// Calls combine in call order: RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) gives a.Or(b), and that result .And(c).
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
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

#endregion
