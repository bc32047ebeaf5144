/*
 * Represents one record of the OptDecHeadingLink table, keeping two copies of every column:
 * persisted values (the last ones loaded or saved) and current values (the edited ones). OnLoad
 * fills the persisted copy from a reader and then calls Reset to mirror it into the current copy.
 * The property setters change only the current copy and raise change events first. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what an insert or update must send, and
 * OnSaved makes the copies equal again after a successful save. The nested Idx classes describe
 * the restriction used to fetch rows and turn themselves into a row or a rows collection through
 * the class factory.
 */
namespace ZenreTix.CRM.Rows
{
    ///<summary>
    ///This class contains information from the OptDecHeadingLink table. Do not extend
    ///this class, as it will not be reinitialized when calling BeginRead, EndRead.
    ///Thus, any extended property will not have its initialized the second time it is read.
    ///</summary>

    [global::System.Obsolete("Table OptDecHeadingLink is no longer in use",true)]
    public class OptDecHeadingLinkRow : TableRowBase
    {
        /// <summary>
        /// Table metadata for every column lookup in this row; set by the constructor and replaced
        /// in OnLoad by the table info the reader was read with.
        /// </summary>
        private ZenreTix.CRM.Data.OptDecHeadingLinkTableInfo _tableInfo;
        /// <summary>
        /// Persisted copy of each column, as last read in OnLoad or written in OnSaved. A persisted
        /// key of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedOptdecheadinglinkId = 0;
        protected int _persistedOptDecId = 0;
        protected int _persistedHeadingId = 0;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
        /// <summary>
        /// Current copy of each column, which the setters change. It differs from the persisted
        /// copy exactly while the row has unsaved edits, as IsDirty checks.
        /// </summary>
        protected int _currentOptdecheadinglinkId = 0;
        protected int _currentOptDecId = 0;
        protected int _currentHeadingId = 0;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;

        /// <summary>
        /// Per-field change events, raised by each setter after the base class's generic
        /// _onValueChange and before the new value is stored.
        /// </summary>
        protected event OnFieldChange<int> _onOptDecIdChange;

        protected event OnFieldChange<int> _onHeadingIdChange;

        protected event OnFieldChange<System.DateTime> _onRegisteredChange;

        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

        protected event OnFieldChange<System.DateTime> _onUpdatedChange;

        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

        protected event OnFieldChange<short> _onUpdatedCountChange;

        /// <summary>
        /// Gives access to a column by name. Underscores are removed and the name is lower-cased
        /// first, so "Optdec_Heading_Link_Id" and "OPTDECHEADINGLINKID" both match
        /// "optdecheadinglinkid".
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Any name that does not match one of the eight columns ends in the default branch
                // and throws SoException rather than returning null.
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case "optdecheadinglinkid":
                        return OptdecheadinglinkId;
                    case "optdecid":
                        return OptDecId;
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
                        throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Uses the same name normalization as the getter. The value is then cast straight
                // to the column's type, so an int passed for UpdatedCount (a short) throws
                // InvalidCastException.
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case "optdecheadinglinkid":
                        // The key can only be set through SetPrimaryKey or an Idx UpdateRow, never
                        // through this indexer.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
                    case "optdecid":
                        // Each assignment goes through the property setter, so the permission
                        // demand and the change events apply here too.
                        OptDecId = (int)value;
                        break;
                    case "headingid":
                        HeadingId = (int)value;
                        break;
                    case "registered":
                        Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Returns the value of a column as last loaded or saved, not the edited value. It returns
        /// null when the field belongs to another table. For a saved row the field's Parent must be
        /// this exact TableInfo instance; for a new row IsSameTable is enough.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case "optdecheadinglinkid":
                        // Without read right on the field, the type's zero value is returned in
                        // place of the stored value. For example, a hidden HeadingId of 42 reads
                        // as 0.
                        return (!_sentries.FieldRight(_tableInfo.OptdecheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 0 : _persistedOptdecheadinglinkId;
                    case "optdecid":
                        return (!_sentries.FieldRight(_tableInfo.OptDecId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 0 : _persistedOptDecId;
                    case "headingid":
                        return (!_sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 0 : _persistedHeadingId;
                    case "registered":
                        // The DateTime columns fall back to DateTime.MinValue, the same value the
                        // fields start with.
                        return (!_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? System.DateTime.MinValue : _persistedRegistered;
                    case "registeredassociateid":
                        return (!_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 0 : _persistedRegisteredAssociateId;
                    case "updated":
                        return (!_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? System.DateTime.MinValue : _persistedUpdated;
                    case "updatedassociateid":
                        return (!_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 0 : _persistedUpdatedAssociateId;
                    case "updatedcount":
                        // The cast keeps the fallback the same short type as the stored
                        // UpdatedCount.
                        return (!_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? (short)0 : _persistedUpdatedCount;
                    default:
                        // An unknown name for a field of this table throws.
                        // IsPersistedFieldValueKnown returns false for the same case instead.
                        throw new ZenreTix.Exceptions.SoException("Unknown field: " + field.Name);
                }

            }
            else
                return null;
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue would give the real stored value: true only for a
        /// field of this table (using the same instance or same-table test) that the caller may
        /// read.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case "optdecheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.OptdecheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "optdecid":
                        return _sentries.FieldRight(_tableInfo.OptDecId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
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
            // Reached both for fields of other tables and for unmatched names of this table, since
            // the switch has no default branch.
            return false;
        }


        /// <summary>
        /// Called through the class factory by ToOptDecHeadingLinkRow with the Idx that will load
        /// it. A null idx, as when CreateNew is used, falls back to the shared table info from
        /// TablesInfo.
        /// </summary>
        protected internal OptDecHeadingLinkRow(OptDecHeadingLinkRow.OptDecHeadingLinkRowIdxBase idx)
                       : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetOptDecHeadingLinkTableInfo();
            }
        }

        [global::System.Obsolete("Table OptDecHeadingLink is no longer in use",true)]
        public static OptDecHeadingLinkRow CreateNew()
        {
            // Creates the row through the class factory rather than with new, so the instance may
            // be of whatever type the factory is set up to build.
            return (OptDecHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(OptDecHeadingLinkRow));
        }

        [global::System.Obsolete("Table OptDecHeadingLink is no longer in use",true)]
        public static OptDecHeadingLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.OptDecHeadingLinkTableInfo tableInfo)
        {
            OptDecHeadingLinkRow newEntry = CreateNew();
            if ((reader[tableInfo.OptdecheadinglinkId] != null))
                newEntry.Load(
                        reader,
                        tableInfo);
            return newEntry;
        }

        [global::System.Obsolete("Table OptDecHeadingLink is no longer in use",true)]
        public static OptDecHeadingLinkRow GetFromCustomSearch(OptDecHeadingLinkRow.CustomSearch query)
        {
            // Uses the implicit conversion on OptDecHeadingLinkRowIdxBase, so this runs the search
            // and loads the row at once.
            return (OptDecHeadingLinkRow)query;
        }

        ///<summary>
        ///Gets a new initialized an OptDecHeadingLinkRow.
        ///
        ///<param name="optdecheadinglinkId"></param>
        ///</summary>
        [global::System.Obsolete("Table OptDecHeadingLink is no longer in use",true)]
        public static OptDecHeadingLinkRow GetFromIdxOptdecheadinglinkId(int optdecheadinglinkId)
        {
            // The returned Idx is converted implicitly to a row, which loads the record with that
            // key at once.
            return new OptDecHeadingLinkRow.IdxOptdecheadinglinkId(optdecheadinglinkId);
        }

        ///<summary>
        ///Gets the information about this row.
        ///</summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo { get { return _tableInfo; } }

        ///<summary>
        ///Gets the table information about this row.
        ///</summary>
        public ZenreTix.CRM.Data.OptDecHeadingLinkTableInfo OptDecHeadingLinkTableInfo { get { return _tableInfo; } }

        public override void SetDefaults()
        {
            // Defaults are filled in by RowDefaulter, which receives the whole row.
            RowDefaulter.SetDefaults(this);
        }

        /// <summary>
        /// Gives a debug label, for example "OptDecHeadingLink [New] [Dirty] (0) " for an edited
        /// row that has not yet been saved.
        /// </summary>
        public override string ToString()
        {
            string result = "OptDecHeadingLink ";
            if (IsNew)
                result += "[New] ";
            if (IsDirty)
                result += "[Dirty] ";
            // Uses the current key, so a key assigned through SetPrimaryKey shows up before it is
            // saved.
            result += "(" + _currentOptdecheadinglinkId.ToString() + ")" + " ";
            return result;
        }

        /// <summary>
        /// Gives the current key as a query parameter, as used to target this record in SQL.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentOptdecheadinglinkId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.OptdecheadinglinkId;
            }
        }

        /// <summary>
        /// A row counts as new until a persisted key exists: after OnLoad reads a key, or after
        /// OnSaved copies the current key over.
        /// </summary>
        public override bool IsNew { get { return _persistedOptdecheadinglinkId == 0; } }
        public override bool IsDirty
        {
            get
            {
                // True when any current value differs from its persisted twin, the key included.
                // Setting a field back to its persisted value makes the row clean again.
                return _currentOptdecheadinglinkId != _persistedOptdecheadinglinkId
                        || _currentOptDecId != _persistedOptDecId
                        || _currentHeadingId != _persistedHeadingId
                        || _currentRegistered != _persistedRegistered
                        || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                        || _currentUpdated != _persistedUpdated
                        || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                        || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Builds the column-to-parameter pairs for the next save. A new row sends every column,
        /// including the current key. A saved row sends only the changed columns; for example, if
        /// HeadingId changed from 5 to 7 and nothing else, the collection holds just HeadingId.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection var = new ZenreTix.Data.SQL.ArgumentParameterCollection();
                if (IsNew)
                {
                    var[_tableInfo.OptdecheadinglinkId] = ZenreTix.Data.S.Parameter(_currentOptdecheadinglinkId);
                    var[_tableInfo.OptDecId] = ZenreTix.Data.S.Parameter(_currentOptDecId);
                    var[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
                    var[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    var[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    var[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    var[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    var[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount);
                }
                else
                {
                    // An update is keyed by the persisted key, so a changed current key on a saved
                    // row cannot be written and is rejected here.
                    if (_currentOptdecheadinglinkId != _persistedOptdecheadinglinkId)
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. OptDecHeadingLink.OptdecheadinglinkId) should be the same for an SQL UPDATE command!");
                    if (_currentOptDecId != _persistedOptDecId)
                        var[_tableInfo.OptDecId] = ZenreTix.Data.S.Parameter(_currentOptDecId);
                    if (_currentHeadingId != _persistedHeadingId)
                        var[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
                    if (_currentRegistered != _persistedRegistered)
                        var[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        var[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        var[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        var[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        var[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount);
                }
                // For a saved row with no edits this collection is empty.
                return var;
            }
        }

        /// <summary>
        /// Read-only here; the key changes only through SetPrimaryKey, an Idx UpdateRow or loading.
        /// </summary>
        public virtual int OptdecheadinglinkId
        {
            get { return _currentOptdecheadinglinkId; }
        }

        public virtual int OptDecId
        {
            get { return _currentOptDecId; }
            // The same pattern repeats in every setter below: demand the permission, do nothing if
            // the value is unchanged, raise the generic event and then the field event with
            // persisted, old current and new value, and only then store the value. Handlers
            // therefore still see the old value on the row.
            set
            {
                // Comes before any change. If the demand throws, the field stays as it was and no
                // event is raised.
                ZenreTix.Security.Permissions.SoStrongName.Permission.Demand();
                // Setting the same value raises no event and leaves IsDirty as it was.
                if (_currentOptDecId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.OptDecId, _persistedOptDecId, _currentOptDecId, value);
                    if (_onOptDecIdChange != null)
                        _onOptDecIdChange(this, _persistedOptDecId, _currentOptDecId, value);
                    _currentOptDecId = value;
                }
            }

        }

        public virtual int HeadingId
        {
            get { return _currentHeadingId; }
            set
            {
                ZenreTix.Security.Permissions.SoStrongName.Permission.Demand();
                if (_currentHeadingId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.HeadingId, _persistedHeadingId, _currentHeadingId, value);
                    if (_onHeadingIdChange != null)
                        _onHeadingIdChange(this, _persistedHeadingId, _currentHeadingId, value);
                    _currentHeadingId = value;
                }
            }

        }

        public virtual System.DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                ZenreTix.Security.Permissions.SoStrongName.Permission.Demand();
                if (_currentRegistered != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    if (_onRegisteredChange != null)
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }

        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                ZenreTix.Security.Permissions.SoStrongName.Permission.Demand();
                if (_currentRegisteredAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    if (_onRegisteredAssociateIdChange != null)
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }

        }

        public virtual System.DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                ZenreTix.Security.Permissions.SoStrongName.Permission.Demand();
                if (_currentUpdated != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    if (_onUpdatedChange != null)
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }

        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                ZenreTix.Security.Permissions.SoStrongName.Permission.Demand();
                if (_currentUpdatedAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    if (_onUpdatedAssociateIdChange != null)
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }

        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                ZenreTix.Security.Permissions.SoStrongName.Permission.Demand();
                if (_currentUpdatedCount != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    if (_onUpdatedCountChange != null)
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }

        }

        /// <summary>
        /// Public wrappers that add and remove handlers on the protected per-field events fired by
        /// the setters.
        /// </summary>
        public event OnFieldChange<int> OnOptDecIdChange
        {
            add
            {
                _onOptDecIdChange += value;
            }
            remove
            {
                _onOptDecIdChange -= value;
            }
        }

        public event OnFieldChange<int> OnHeadingIdChange
        {
            add
            {
                _onHeadingIdChange += value;
            }
            remove
            {
                _onHeadingIdChange -= value;
            }
        }

        public event OnFieldChange<System.DateTime> OnRegisteredChange
        {
            add
            {
                _onRegisteredChange += value;
            }
            remove
            {
                _onRegisteredChange -= value;
            }
        }

        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add
            {
                _onRegisteredAssociateIdChange += value;
            }
            remove
            {
                _onRegisteredAssociateIdChange -= value;
            }
        }

        public event OnFieldChange<System.DateTime> OnUpdatedChange
        {
            add
            {
                _onUpdatedChange += value;
            }
            remove
            {
                _onUpdatedChange -= value;
            }
        }

        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add
            {
                _onUpdatedAssociateIdChange += value;
            }
            remove
            {
                _onUpdatedAssociateIdChange -= value;
            }
        }

        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add
            {
                _onUpdatedCountChange += value;
            }
            remove
            {
                _onUpdatedCountChange -= value;
            }
        }

        /// <summary>
        /// Discards unsaved edits by copying every persisted value over the current one, the key
        /// included, so IsDirty becomes false.
        /// </summary>
        protected override void Reset()
        {
            _currentOptdecheadinglinkId = _persistedOptdecheadinglinkId;
            _currentOptDecId = _persistedOptDecId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Fills the persisted copy from the reader and then calls Reset, so the row starts clean.
        /// Each column is unboxed to its exact type, so a reader value of a different type throws
        /// InvalidCastException.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // Keeps the table info the reader was read with, so later field lookups use the same
            // instance, which matters for the instance comparison in GetPersistedFieldValue.
            _tableInfo = (ZenreTix.CRM.Data.OptDecHeadingLinkTableInfo)tableInfo;
            _persistedOptdecheadinglinkId = (int)reader[_tableInfo.OptdecheadinglinkId];
            _persistedOptDecId = (int)reader[_tableInfo.OptDecId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }


        /// <summary>
        /// Sets only the current key. IsNew stays true until OnSaved copies the key into the
        /// persisted copy.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentOptdecheadinglinkId = primaryKey;
        }

        protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            base.OnSave(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones, so
        /// IsNew turns false and IsDirty clears. A failed save or any other SQL type leaves the
        /// persisted copy as it was, so the edits are still pending. The base handler runs after
        /// this copy.
        /// </summary>
        protected override void OnSaved(bool bSucceeded)
        {
            if (bSucceeded &&
                (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert ||
                SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
            {
                _persistedOptdecheadinglinkId = _currentOptdecheadinglinkId;
                _persistedOptDecId = _currentOptDecId;
                _persistedHeadingId = _currentHeadingId;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
            base.OnSaved(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by ref, so the validator can replace a value in place
        /// without going through the setters. No change events are raised for such replacements.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentOptdecheadinglinkId, _tableInfo.OptdecheadinglinkId);
            rowValidator.ValidateField(ref _currentOptDecId, _tableInfo.OptDecId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Base for every search description on this table. It binds the shared table info and
        /// turns the search into one row or a rows collection.
        /// </summary>
        public abstract class OptDecHeadingLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.OptDecHeadingLinkTableInfo>
        {
            protected OptDecHeadingLinkRowIdxBase()
               : base(ZenreTix.Data.TablesInfo.GetOptDecHeadingLinkTableInfo())
            {
            }

            ///<summary>
            ///Gets the table information about this row in the Idx.
            ///</summary>
            [System.Obsolete("Use the inherited TableInfo property instead.", false)]
            public ZenreTix.CRM.Data.OptDecHeadingLinkTableInfo OptDecHeadingLinkTableInfo { get { return TableInfo; } }

            /// <summary>
            /// Loads without a load handler.
            /// </summary>
            public OptDecHeadingLinkRow ToOptDecHeadingLinkRow()
            {
                return ToOptDecHeadingLinkRow(null);
            }

            public OptDecHeadingLinkRow ToOptDecHeadingLinkRow(ITableRowLoadHandler handler)
            {
                // Asserts the strong-name permission before creating the row, so the factory call
                // and loading go ahead under that assertion.
                ZenreTix.Security.Permissions.SoStrongName.Permission.Assert();
                // Passes this Idx to the row constructor, which takes its table info from it;
                // RowLoad then fills the row using this search.
                OptDecHeadingLinkRow row = (OptDecHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(OptDecHeadingLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Allows an Idx to be used wherever a row is expected, which runs the search at the
            /// point of conversion.
            /// </summary>
            public static implicit operator OptDecHeadingLinkRow(OptDecHeadingLinkRow.OptDecHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToOptDecHeadingLinkRow();
            }

            public OptDecHeadingLinkRows ToOptDecHeadingLinkRows()
            {
                return ToOptDecHeadingLinkRows(null);
            }

            /// <summary>
            /// Passes the Idx and the handler factory, which may be null, to the rows collection's
            /// constructor through the class factory. No load call is made here.
            /// </summary>
            public OptDecHeadingLinkRows ToOptDecHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ZenreTix.Security.Permissions.SoStrongName.Permission.Assert();
                OptDecHeadingLinkRows rows = (OptDecHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(OptDecHeadingLinkRows), new object[] { this, tableRowHandlerFactory });
                return rows;
            }

            public static implicit operator OptDecHeadingLinkRows(OptDecHeadingLinkRow.OptDecHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToOptDecHeadingLinkRows();
            }
        }

        ///<summary>
        ///Inherit this class in order to access a specific Idx-search.
        ///</summary>
        public abstract class OptDecHeadingLinkRowIdx : OptDecHeadingLinkRowIdxBase
        {
            protected OptDecHeadingLinkRowIdx()
            {
            }
        }

        ///<summary>
        ///This idx restricts rows based on fields in table OptDecHeadingLink and its parent tables (if any)with the following index:
        ///<list type="bullet">
        ///<item>OptdecheadinglinkId primary key</item>
        ///<item>OptdecheadinglinkId = optdecheadinglinkId</item>
        ///</list>
        /// </summary>
        [global::System.Obsolete("This table is no longer in use!", true)]
        public class IdxOptdecheadinglinkId : OptDecHeadingLinkRowIdx
        {
            /// <summary>
            /// The key value the search looks for; UpdateRow also writes it into a row's current
            /// key.
            /// </summary>
            private int _optdecheadinglinkId;

            [global::System.Obsolete("This table is no longer in use!", true)]
            public IdxOptdecheadinglinkId(int optdecheadinglinkId)
            {
                _optdecheadinglinkId = optdecheadinglinkId;
            }

            ///<summary>
            ///Updates an existing instance of OptDecHeadingLinkRow to point to the row in the database.
            ///</summary>
            public override void UpdateRow(TableRowBase row)
            {
                OptDecHeadingLinkRow theRow = (OptDecHeadingLinkRow)row;
                theRow._currentOptdecheadinglinkId = _optdecheadinglinkId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly the one record whose key equals the given value.
                    return TableInfo.OptdecheadinglinkId.Equal(ZenreTix.Data.S.Parameter(_optdecheadinglinkId));
                }
            }

        }

        ///<summary>
        ///This class allows you to perform custom searches on the database. For performance reasons it
        ///is all or nothing, that is, when you specify a query you must take care to set all restrictions.
        ///</summary>
        [global::System.Obsolete("This table is no longer in use!", true)]
        public sealed class CustomSearch : OptDecHeadingLinkRowIdx
        {
            /// <summary>
            /// The WHERE condition built by the caller. It starts as null until Restriction is set
            /// or RestrictionAnd or RestrictionOr is called.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            [global::System.Obsolete("This table is no longer in use!", true)]
            public CustomSearch()
            {
                // The order-by is created up front, so OrderBy is never null and callers add sort
                // terms to it rather than replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, since a custom search holds no key to write into a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            ///<summary>
            ///This method should be set to specify a new restriction.
            ///</summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            ///<summary>
            ///Customize the OrderBy to search for more complex restrictions.
            ///</summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the restriction. Later calls wrap it, so calling with A,
            /// then B, then C gives ((A AND B) AND C).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines with OR in the same way. Mixing the two calls nests in call order: And(A),
            /// Or(B), And(C) gives ((A OR B) AND C).
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
