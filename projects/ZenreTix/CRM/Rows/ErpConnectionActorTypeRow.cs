/*
 * Maps one record of the ErpConnectionActorType table onto an object that keeps two copies of
 * every column: the values last read from or written to the database, and the current values
 * callers edit. Loading fills the persisted copy from a reader and then copies it into the current
 * one. Setters change only the current copy. A save sends every column for a new row or only the
 * changed ones for an existing row, and a successful insert or update copies current back into
 * persisted. Nested query classes select rows by primary key, by connection id plus ERP actor
 * type, or by a caller-built restriction, and turn themselves into a loaded row or row collection.
 */
namespace ZenreTix.CRM.Rows
{
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.SQL.ClientSide;
    using ZenreTix.Diagnostics;
    using ZenreTix.CRM.Data;
    using ZenreTix.Exceptions;
    using ZenreTix.Info;
    using ZenreTix.Security;
    using ZenreTix.Services;
    using ZenreTix.Util;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// This class represents a row of the ErpConnectionActorType table in the database.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ErpConnectionActorTypeRow : TableRowBase
    {
        /// <summary>
        /// Schema description whose field objects key every reader lookup, read-right check and SQL
        /// parameter in this class. It is set by the constructor and replaced by OnLoad with the
        /// table info that load was given.
        /// </summary>
        private ErpConnectionActorTypeTableInfo _tableInfo;

        /// <summary>
        /// Values as last loaded from or saved to the database. A persisted primary key of zero is
        /// what makes IsNew true.
        /// </summary>
        protected int _persistedErpConnectionActorTypeId;
        protected int _persistedErpConnectionId;
        protected ErpActorType _persistedActorTypeErp;
        protected CrmActorType _persistedActorTypeCrm;
        protected short _persistedIsActive;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Values callers see and edit. Comparing each one with its persisted twin decides IsDirty
        /// and which columns an update sends.
        /// </summary>
        protected int _currentErpConnectionActorTypeId;
        protected int _currentErpConnectionId;
        protected ErpActorType _currentActorTypeErp;
        protected CrmActorType _currentActorTypeCrm;
        protected short _currentIsActive;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// By-name access to the same ten columns the typed properties expose, so generic code can
        /// read and write this row without knowing its type.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Names match case-insensitively and ignoring underscores, so "Actor_Type_Erp" and
                // "ACTORTYPEERP" both reduce to "actortypeerp".
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpconnectionactortypeid":
                        return this.ErpConnectionActorTypeId;

                    case "erpconnectionid":
                        return this.ErpConnectionId;

                    case "actortypeerp":
                        return this.ActorTypeErp;

                    case "actortypecrm":
                        return this.ActorTypeCrm;

                    case "isactive":
                        return this.IsActive;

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
                // Reached only when no case matched, so a misspelled name throws instead of
                // returning null.
                throw new System.ArgumentException("Unknown field: " + fieldName);
            }
            set
            {
                // Each cast below unboxes to the exact column type, so a boxed long passed for an
                // int field throws InvalidCastException before anything is stored.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpconnectionactortypeid":
                        // The primary key cannot be assigned by name. Within this class it changes
                        // only through SetPrimaryKey, SetRowAsNew, OnLoad, Reset, OnSavedAsync or
                        // the key index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "erpconnectionid":
                        // Assignments go through the public properties rather than the fields, so
                        // any override of a property setter also applies to by-name writes.
                        this.ErpConnectionId = (int)value;
                        return;

                    case "actortypeerp":
                        this.ActorTypeErp = (ErpActorType)value;
                        return;

                    case "actortypecrm":
                        this.ActorTypeCrm = (CrmActorType)value;
                        return;

                    case "isactive":
                        this.IsActive = (short)value;
                        return;

                    case "registered":
                        this.Registered = (System.DateTime)value;
                        return;

                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        return;

                    case "updated":
                        this.Updated = (System.DateTime)value;
                        return;

                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        return;

                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        return;

                }
                throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Override of the by-name assignment hook. It mirrors the indexer setter case for case,
        /// including the refusal for the primary key, so a change to one must be repeated in the
        /// other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "erpconnectionactortypeid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "erpconnectionid":
                    this.ErpConnectionId = (int)value;
                    return;

                case "actortypeerp":
                    this.ActorTypeErp = (ErpActorType)value;
                    return;

                case "actortypecrm":
                    this.ActorTypeCrm = (CrmActorType)value;
                    return;

                case "isactive":
                    this.IsActive = (short)value;
                    return;

                case "registered":
                    this.Registered = (System.DateTime)value;
                    return;

                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    return;

                case "updated":
                    this.Updated = (System.DateTime)value;
                    return;

                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    return;

                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    return;

            }
            throw new System.ArgumentException("Unknown field: " + fieldName);
        }

        /// <summary>
        /// Returns the value the database last held for a field, not the edited value. Because
        /// &amp;&amp; binds tighter than ||, the test reads as (the very same TableInfo object and
        /// the row already saved) or (the same table and the row still new). A field from any other
        /// table yields null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpconnectionactortypeid":
                        // Without read rights the caller gets a zero value instead of the stored
                        // one. For example, a row loaded with key 17 reports 0 here for a user
                        // lacking the read right on that column.
                        return _sentries.FieldRight(_tableInfo.ErpConnectionActorTypeId).CanDo(EFieldRight.Read) ? _persistedErpConnectionActorTypeId : 0;

                    case "erpconnectionid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(EFieldRight.Read) ? _persistedErpConnectionId : 0;

                    case "actortypeerp":
                        // The literal 0 converts implicitly to the enum type, so a missing right
                        // yields the enum's zero member rather than a boxed int.
                        return _sentries.FieldRight(_tableInfo.ActorTypeErp).CanDo(EFieldRight.Read) ? _persistedActorTypeErp : 0;

                    case "actortypecrm":
                        return _sentries.FieldRight(_tableInfo.ActorTypeCrm).CanDo(EFieldRight.Read) ? _persistedActorTypeCrm : 0;

                    case "isactive":
                        return _sentries.FieldRight(_tableInfo.IsActive).CanDo(EFieldRight.Read) ? _persistedIsActive : (short)0;

                    case "registered":
                        // The date columns fall back to DateTime.MinValue, which matches their
                        // initial value on a fresh row.
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                }
                // An unknown name throws only when the table test passed. For a field of another
                // table the method returns null without looking at the name.
                throw new System.ArgumentException("Unknown field: " + field.Name);
            }

            return null;
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue would hand back a stored value: it applies the same
        /// table test and then checks the column's read right. Unlike that method, an unknown name
        /// on a matching table falls through to false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpconnectionactortypeid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectionActorTypeId).CanDo(EFieldRight.Read);

                    case "erpconnectionid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(EFieldRight.Read);

                    case "actortypeerp":
                        return _sentries.FieldRight(_tableInfo.ActorTypeErp).CanDo(EFieldRight.Read);

                    case "actortypecrm":
                        return _sentries.FieldRight(_tableInfo.ActorTypeCrm).CanDo(EFieldRight.Read);

                    case "isactive":
                        return _sentries.FieldRight(_tableInfo.IsActive).CanDo(EFieldRight.Read);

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
        /// <summary>
        /// The four date fields start at DateTime.MinValue and the other fields at zero. On a fresh
        /// row current and persisted therefore agree, and IsDirty stays false until something is
        /// assigned.
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        /// <summary>
        /// With an index, the row adopts that query's table info, so the row and its search share
        /// one schema object. Without an index it asks TablesInfo for this table's info.
        /// </summary>
        protected internal ErpConnectionActorTypeRow(ErpConnectionActorTypeRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                this._tableInfo = (ErpConnectionActorTypeTableInfo)idx.TableInfo;
                return;
            }
            _tableInfo = TablesInfo.GetErpConnectionActorTypeTableInfo();
        }

        /// <summary>
        /// Builds the row through the class factory, since the constructor is protected internal. A
        /// freshly built row has a persisted key of 0 and so reports IsNew.
        /// </summary>
        public static ErpConnectionActorTypeRow CreateNew()
        {
            return (ErpConnectionActorTypeRow)Factory.ClassFactory.Create(typeof(ErpConnectionActorTypeRow));
        }

        public static ErpConnectionActorTypeRow GetFromReader(SoDataReader reader, ErpConnectionActorTypeTableInfo tableInfo)
        {
            ErpConnectionActorTypeRow row = CreateNew();
            // A null key value leaves the row unloaded and new. Loading would fail here, because
            // OnLoad unboxes the key with (int), and unboxing null throws NullReferenceException.
            if (reader[tableInfo.ErpConnectionActorTypeId] != null)
            {
                row.Load(reader, tableInfo);
            }
            // Callers receive a row in both cases and tell them apart with IsNew.
            return row;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ErpConnectionActorTypeRow> GetFromCustomSearchAsync(ErpConnectionActorTypeRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Delegates to the query object, which creates the row and loads it. The attribute
            // asks the Zomp sync-method generator to emit a blocking twin of this method.
            return await query.ToErpConnectionActorTypeRowAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<ErpConnectionActorTypeRow> GetFromIdxErpConnectionActorTypeIdAsync(int erpConnectionActorTypeId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Looks up a single row by primary key through the single-key index class.
            var searcher = new IdxErpConnectionActorTypeId(erpConnectionActorTypeId);
            return await searcher.ToErpConnectionActorTypeRowAsync(cancellationToken);
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ErpConnectionActorTypeRow> GetFromIdxErpConnectionIdActorTypeErpAsync(int erpConnectionId, ErpActorType actorTypeErp, System.Threading.CancellationToken cancellationToken = default)
        {
            // Searches on the connection id and ERP actor type pair. Both values are needed
            // because the index restriction joins them with AND.
            var searcher = new IdxErpConnectionIdActorTypeErp(erpConnectionId, actorTypeErp);
            return await searcher.ToErpConnectionActorTypeRowAsync(cancellationToken);
        }

        #region Special TableInfo
        /// <summary>
        /// Exposes the stored table info under the base type, so base-class code can resolve field
        /// objects without knowing this row's concrete type.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Explicitly typed reference to my tableInfo, for convenience.
        /// </summary>
        public ErpConnectionActorTypeTableInfo ErpConnectionActorTypeTableInfo { get { return _tableInfo; } }

        #endregion

        #region Logic for current/persisted/setting these fields

        public override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Defaulting is handed to RowDefaulter with this row and the chosen strategy. This
            // class adds no defaults of its own.
            return RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken: cancellationToken);
        }

        public override string ToString()
        {
            // Debug text built from the state flags and the current key. For example, a row after
            // SetRowAsNew prints "ErpConnectionActorType [New] [Dirty] (-1) ", and a clean loaded
            // row with key 17 prints "ErpConnectionActorType (17) ".
            string result = "ErpConnectionActorType ";
            if (this.IsNew)
                result += "[New] ";
            if (this.IsDirty)
                result += "[Dirty] ";
            result += "(" + this.ErpConnectionActorTypeId + ") ";
            return result;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Wraps the current key rather than the persisted one, so a value set by SetPrimaryKey
            // is what identifies the row. Convert.ToInt32 on an int returns it unchanged.
            get { return S.Parameter(Convert.ToInt32(_currentErpConnectionActorTypeId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            // The key field object comes from the same table info as every other lookup, keeping
            // base-class key handling consistent with this row's schema.
            get { return _tableInfo.ErpConnectionActorTypeId; }
        }

        /// <summary>
        /// Is this a new row that has not yet been saved to db?
        /// </summary>
        public override bool IsNew
        {
            // A row loaded with key 17 is not new. SetRowAsNew brings the persisted key back to 0,
            // and a successful insert or update copies the current key into it.
            get { return _persistedErpConnectionActorTypeId == 0; }
        }

        /// <summary>
        /// Make this row new by setting the primary key to 0. When saving, it will get a new id then.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Setting current to -1 while persisted is 0 keeps the two apart. IsDirty therefore
            // turns true, and InnerFieldValuePairs, seeing IsNew, sends every column.
            _persistedErpConnectionActorTypeId = 0;
            _currentErpConnectionActorTypeId = -1;
        }

        /// <summary>
        /// Has some field of this row been changed without being persisted to the database?
        /// </summary>
        public override bool IsDirty
        {
            // True as soon as any one of the ten current values differs from its persisted value.
            // A value changed and then set back to the original counts as clean again, because
            // only values are compared and no flag is kept.
            get { return _currentErpConnectionActorTypeId != _persistedErpConnectionActorTypeId || _currentErpConnectionId != _persistedErpConnectionId || _currentActorTypeErp != _persistedActorTypeErp || _currentActorTypeCrm != _persistedActorTypeCrm || _currentIsActive != _persistedIsActive || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount; }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Builds the column-to-parameter map for the SQL command. The branch depends on
                // IsNew, that is, on the persisted key alone.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();


                // For a new row every column is included, even those still at zero or
                // DateTime.MinValue, so all ten get a value.
                if (this.IsNew)
                {

                    // The current key is sent as it stands. After SetRowAsNew that is -1, unless
                    // SetPrimaryKey has replaced it since.
                    fieldValuePairs[_tableInfo.ErpConnectionActorTypeId] = S.Parameter(_currentErpConnectionActorTypeId);
                    fieldValuePairs[_tableInfo.ErpConnectionId] = S.Parameter(_currentErpConnectionId);
                    // Enum columns are sent as their short number, matching how OnLoad reads them
                    // back through (short).
                    fieldValuePairs[_tableInfo.ActorTypeErp] = S.Parameter((short)_currentActorTypeErp, true);
                    fieldValuePairs[_tableInfo.ActorTypeCrm] = S.Parameter((short)_currentActorTypeCrm, true);
                    fieldValuePairs[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
                    // Dates are sent as they stand, so an unset Registered or Updated goes out as
                    // DateTime.MinValue.
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                }
                else
                {
                    // An existing row may not change its key, since the update is addressed by
                    // that key. A mismatch throws before any column is collected.
                    if (_currentErpConnectionActorTypeId != _persistedErpConnectionActorTypeId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ErpConnectionActorType.ErpConnectionActorTypeId) should be the same for an SQL UPDATE command!", true);
                    }


                    // From here on each column is added only when it differs from its persisted
                    // value. An unchanged row yields an empty map, and changing only IsActive from
                    // 1 to 0 yields a one-entry map.
                    if (_currentErpConnectionId != _persistedErpConnectionId)
                    {
                        fieldValuePairs[_tableInfo.ErpConnectionId] = S.Parameter(_currentErpConnectionId);
                    }

                    if (_currentActorTypeErp != _persistedActorTypeErp)
                    {
                        fieldValuePairs[_tableInfo.ActorTypeErp] = S.Parameter((short)_currentActorTypeErp, true);
                    }

                    if (_currentActorTypeCrm != _persistedActorTypeCrm)
                    {
                        fieldValuePairs[_tableInfo.ActorTypeCrm] = S.Parameter((short)_currentActorTypeCrm, true);
                    }

                    if (_currentIsActive != _persistedIsActive)
                    {
                        fieldValuePairs[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
                    }

                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }

                }

                // The key itself never appears in the map for an existing row. It only passes the
                // equality check above.
                return fieldValuePairs;
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Get the ErpConnectionActorType.ErpConnectionActorTypeId field for this row.
        /// </summary>
        public virtual int ErpConnectionActorTypeId
        {
            // There is no public setter. A never-loaded row reads 0 here, or -1 after SetRowAsNew.
            get { return _currentErpConnectionActorTypeId; }
        }

        /// <summary>
        /// Get|Set the ErpConnectionActorType.ErpConnectionId field for this row.
        /// </summary>
        public virtual int ErpConnectionId
        {
            get { return _currentErpConnectionId; }
            set
            {
                // Setters write only the current copy. Dirtiness is worked out later by comparison
                // with the persisted copy, not recorded here, so the equality check only skips a
                // redundant write.
                if (_currentErpConnectionId != value)
                {
                    _currentErpConnectionId = value;
                }
            }
        }

        /// <summary>
        /// Get|Set the ErpConnectionActorType.ActorTypeErp field for this row.
        /// </summary>
        public virtual ErpActorType ActorTypeErp
        {
            // The setter takes any member value of the enum type, including undefined numbers cast
            // to it, since nothing here checks it.
            get { return _currentActorTypeErp; }
            set
            {
                if (_currentActorTypeErp != value)
                {
                    _currentActorTypeErp = value;
                }
            }
        }

        /// <summary>
        /// Get|Set the ErpConnectionActorType.ActorTypeCrm field for this row.
        /// </summary>
        public virtual CrmActorType ActorTypeCrm
        {
            get { return _currentActorTypeCrm; }
            set
            {
                if (_currentActorTypeCrm != value)
                {
                    _currentActorTypeCrm = value;
                }
            }
        }

        /// <summary>
        /// Get|Set the ErpConnectionActorType.IsActive field for this row.
        /// </summary>
        public virtual short IsActive
        {
            // Stored as a short, not a bool. The setter accepts any short, and the insert and
            // update maps send it as is.
            get { return _currentIsActive; }
            set
            {
                if (_currentIsActive != value)
                {
                    _currentIsActive = value;
                }
            }
        }

        /// <summary>
        /// Get|Set the ErpConnectionActorType.Registered field for this row.
        /// </summary>
        public virtual System.DateTime Registered
        {
            // Stays DateTime.MinValue on a new row until something assigns it.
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
        /// Get|Set the ErpConnectionActorType.RegisteredAssociateId field for this row.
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
        /// Get|Set the ErpConnectionActorType.Updated field for this row.
        /// </summary>
        public virtual System.DateTime Updated
        {
            // Holds whatever was loaded or assigned. This class never stamps it during a save.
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
        /// Get|Set the ErpConnectionActorType.UpdatedAssociateId field for this row.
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
        /// Get|Set the ErpConnectionActorType.UpdatedCount field for this row.
        /// </summary>
        public virtual short UpdatedCount
        {
            // Nothing in this class increments the count. It stays at the loaded or assigned
            // value, and an update sends it only when it changed.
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

        #region DB actions
        /// <summary>
        /// Discards unsaved edits by copying every persisted value into its current twin, after
        /// which IsDirty is false. OnLoad ends with this call so that freshly read data becomes
        /// visible to the getters.
        /// </summary>
        protected override void Reset()
        {
            _currentErpConnectionActorTypeId = _persistedErpConnectionActorTypeId;
            _currentErpConnectionId = _persistedErpConnectionId;
            _currentActorTypeErp = _persistedActorTypeErp;
            _currentActorTypeCrm = _persistedActorTypeCrm;
            _currentIsActive = _persistedIsActive;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Adopts the given table info, so later lookups use the same field objects the reader
            // was built with.
            _tableInfo = (ErpConnectionActorTypeTableInfo)tableInfo;

            _persistedErpConnectionActorTypeId = (int)reader[_tableInfo.ErpConnectionActorTypeId];
            _persistedErpConnectionId = (int)reader[_tableInfo.ErpConnectionId];
            // Enum columns are read as shorts and then converted to their enum types, mirroring
            // the (short) casts used when writing them.
            _persistedActorTypeErp = (ErpActorType)(short)reader[_tableInfo.ActorTypeErp];
            _persistedActorTypeCrm = (CrmActorType)(short)reader[_tableInfo.ActorTypeCrm];
            _persistedIsActive = (short)reader[_tableInfo.IsActive];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Without this call the current values would keep their old contents while the
            // persisted ones changed, and the row would look dirty right after loading.
            this.Reset();
        }

        /// <summary>
        /// Changes only the current key. The persisted key stays 0 until OnSavedAsync copies it, so
        /// the row still reports IsNew in between.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentErpConnectionActorTypeId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save and simply awaits it.
            await base.OnSaveAsync(batchSave);
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // On failure both copies stay as they were, so the edits remain pending and IsDirty
            // stays true for another attempt.
            if (bSucceeded)
            {
                // Only inserts and updates copy current into persisted. For any other SqlType the
                // persisted copy is left untouched.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {

                    // Copying the key makes IsNew false from here on, so the next save builds the
                    // changed-columns-only map.
                    _persistedErpConnectionActorTypeId = _currentErpConnectionActorTypeId;
                    _persistedErpConnectionId = _currentErpConnectionId;
                    _persistedActorTypeErp = _currentActorTypeErp;
                    _persistedActorTypeCrm = _currentActorTypeCrm;
                    _persistedIsActive = _currentIsActive;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;


                }
            }

            // The base handler runs after the copy, so it already sees the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by ref, so the validator can both check a value and
            // replace it in place, using the field info that describes it.
            rowValidator.ValidateField(ref _currentErpConnectionActorTypeId, _tableInfo.ErpConnectionActorTypeId);
            rowValidator.ValidateField(ref _currentErpConnectionId, _tableInfo.ErpConnectionId);
            rowValidator.ValidateField(ref _currentActorTypeErp, _tableInfo.ActorTypeErp);
            rowValidator.ValidateField(ref _currentActorTypeCrm, _tableInfo.ActorTypeCrm);
            rowValidator.ValidateField(ref _currentIsActive, _tableInfo.IsActive);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion

        /// <summary>
        /// Singular (idx) query for class ErpConnectionActorTypeRow.
        /// </summary>
        public static ErpConnectionActorTypeRow GetFromCustomSearch(ErpConnectionActorTypeRow.CustomSearch query)
        {
            return query.ToErpConnectionActorTypeRow();
        }


        #region IDX-types definitions for table ErpConnectionActorType
        /// <summary>
        /// Abstract base class for all the idx/idy, queries for class ErpConnectionActorTypeRow.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ErpConnectionActorTypeRowIdxBase : IdxBase<ErpConnectionActorTypeTableInfo>
        {
            /// <summary>
            /// The implicit conversion runs the query at once and blocks, so merely assigning an
            /// index to a row variable performs a load.
            /// </summary>
            public static implicit operator ErpConnectionActorTypeRow(ErpConnectionActorTypeRowIdxBase pThis)
            {
                return pThis.ToErpConnectionActorTypeRow();
            }

            /// <summary>
            /// Converts to a collection in the same way, loading all matching rows synchronously.
            /// </summary>
            public static implicit operator ErpConnectionActorTypeRows(ErpConnectionActorTypeRowIdxBase pThis)
            {
                return pThis.ToErpConnectionActorTypeRows();
            }

            /// <summary>
            /// Every index of this table binds to the table info from TablesInfo when it is
            /// constructed.
            /// </summary>
            protected ErpConnectionActorTypeRowIdxBase() : base(TablesInfo.GetErpConnectionActorTypeTableInfo())
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo, typed for this table.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ErpConnectionActorTypeTableInfo ErpConnectionActorTypeTableInfo { get { return TableInfo; } }

            /// <summary>
            /// Execute a singular/plural idx-query, and return result as a singular row.
            /// </summary>
            /// <param name="cancellationToken">Supports cancellation of data store operations.</param>
            /// <returns>A row corresponding to this search, or an empty row if not found.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpConnectionActorTypeRow> ToErpConnectionActorTypeRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Passing null means no load handler runs before the load.
                return await ToErpConnectionActorTypeRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Execute a singular/plural idx-query, and return result as a singular row.
            /// </summary>
            /// <param name="handler">A handler to execute before load, but within SQL protection region</param>
            /// <param name="cancellationToken">Supports cancellation of data store operations.</param>
            /// <returns>A row corresponding to this search, or an empty row if not found.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpConnectionActorTypeRow> ToErpConnectionActorTypeRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index is handed to the factory together with the row type, and the new row
                // then loads itself using the optional handler.
                ErpConnectionActorTypeRow row = (ErpConnectionActorTypeRow)Factory.ClassFactory.Create(typeof(ErpConnectionActorTypeRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Execute a singular/plural idx-query, and return result as a plural row collection.
            /// </summary>
            /// <param name="cancellationToken">Supports cancellation of data store operations.</param>
            /// <returns>A row corresponding to this search, or an empty row if not found.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpConnectionActorTypeRows> ToErpConnectionActorTypeRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Passing null means no per-row handler factory is used.
                return await ToErpConnectionActorTypeRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Execute a singular/plural idx-query, and return result as a plural row collection.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory that builds singular dynamic row handlers.</param>
            /// <param name="cancellationToken">Supports cancellation of data store operations.</param>
            /// <returns>A row corresponding to this search, or an empty row if not found.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpConnectionActorTypeRows> ToErpConnectionActorTypeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and then loads every matching row. A
                // null factory supplies no per-row handlers.
                ErpConnectionActorTypeRows rows = new ErpConnectionActorTypeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Blocking counterparts of the async methods above. The implicit conversion operators
            /// call these.
            /// </summary>
            public ErpConnectionActorTypeRow ToErpConnectionActorTypeRow()
            {
                return ToErpConnectionActorTypeRow(null);
            }

            public ErpConnectionActorTypeRow ToErpConnectionActorTypeRow(ITableRowLoadHandler handler)
            {
                ErpConnectionActorTypeRow row = (ErpConnectionActorTypeRow)Factory.ClassFactory.Create(typeof(ErpConnectionActorTypeRow), this);
                row.RowLoad(handler);
                return row;
            }

            public ErpConnectionActorTypeRows ToErpConnectionActorTypeRows()
            {
                return ToErpConnectionActorTypeRows(null);
            }

            /// <summary>
            /// Same steps as the async collection load, but it calls RowsLoad and returns only once
            /// loading has finished.
            /// </summary>
            public ErpConnectionActorTypeRows ToErpConnectionActorTypeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ErpConnectionActorTypeRows rows = new ErpConnectionActorTypeRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        /// <summary>
        /// Convenience base class with default idx implementation for class ErpConnectionActorTypeRow,
        /// but which does not qualify any external tables joined with.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ErpConnectionActorTypeRowIdx : ErpConnectionActorTypeRowIdxBase
        {
            /// <summary>
            /// Intermediate base class with no members of its own. The key, pair and custom
            /// searches all derive from it.
            /// </summary>
            protected ErpConnectionActorTypeRowIdx()
            {
            }
        }

        /// <summary>
        /// ... WHERE ErpConnectionActorType.ErpConnectionActorTypeId = @p1
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxErpConnectionActorTypeId : ErpConnectionActorTypeRowIdx
        {
            /// <summary>
            /// The key captured at construction, used both in the WHERE clause and in UpdateRow.
            /// </summary>
            int _erpConnectionActorTypeId;

            public IdxErpConnectionActorTypeId(int erpConnectionActorTypeId)
            {
                _erpConnectionActorTypeId = erpConnectionActorTypeId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ErpConnectionActorTypeRow row = (ErpConnectionActorTypeRow)baseRow;
                // Writes the searched key into the row's current field only. On a row that was
                // never loaded the persisted key stays 0, so the row is new yet dirty.
                row._currentErpConnectionActorTypeId = _erpConnectionActorTypeId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly one key value, so at most one row can result.
                    return TableInfo.ErpConnectionActorTypeId.Equal(S.Parameter(_erpConnectionActorTypeId));
                }
            }
        }

        /// <summary>
        /// ... WHERE ErpConnectionActorType.ErpConnectionId = @p1 AND ErpConnectionActorType.ActorTypeErp = @p2
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxErpConnectionIdActorTypeErp : ErpConnectionActorTypeRowIdx
        {
            /// <summary>
            /// The connection id and ERP actor type pair captured at construction, used by both the
            /// restriction and UpdateRow.
            /// </summary>
            int _erpConnectionId;
            ErpActorType _actorTypeErp;

            public IdxErpConnectionIdActorTypeErp(int erpConnectionId, ErpActorType actorTypeErp)
            {
                _erpConnectionId = erpConnectionId;
                _actorTypeErp = actorTypeErp;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ErpConnectionActorTypeRow row = (ErpConnectionActorTypeRow)baseRow;
                // Copies both search values into the row's current fields and leaves every other
                // column untouched.
                row._currentErpConnectionId = _erpConnectionId;
                row._currentActorTypeErp = _actorTypeErp;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The enum is boxed to object before it becomes a parameter, unlike the
                    // (short) casts used in InnerFieldValuePairs.
                    return TableInfo.ErpConnectionId.Equal(S.Parameter(_erpConnectionId)).And(TableInfo.ActorTypeErp.Equal(S.Parameter((object)_actorTypeErp)));
                }
            }
        }

        /// <summary>
        /// General (ad hoc) query for class ErpConnectionActorTypeRow.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ErpConnectionActorTypeRowIdx
        {
            /// <summary>
            /// A null restriction until the caller builds one.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // Created once here. The OrderBy property has no setter, so callers add terms to
                // this object rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Copies nothing, since an arbitrary restriction provides no fixed column values to
            /// put into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Returns null until the caller sets a restriction or calls RestrictionAnd or
                // RestrictionOr.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Customized query restriction. To be set by caller.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces any restriction built so far, including one combined through
                // RestrictionAnd or RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>
            /// Customized query order by. To be set by caller.
            /// </summary>
            public OrderBy OrderBy
            {
                // Returns the object created in the constructor. Changes made to it therefore
                // affect this search.
                get { return _orderBy; }
            }

            /// <summary>
            /// Customized query restriction and. Set the query restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the first one is taken as is. For example,
                // RestrictionAnd(A) followed by RestrictionAnd(B) gives A AND B, with no empty
                // leading term.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Customized query restriction or. Set the query restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combines with OR against everything gathered so far. After RestrictionAnd(A),
                // RestrictionAnd(B) and RestrictionOr(C), the result is (A AND B) OR C, built left
                // to right.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
