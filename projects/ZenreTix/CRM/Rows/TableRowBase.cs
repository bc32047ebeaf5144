using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is the base class for rows, a row corresponds to a database table.
    /// </summary>
    public abstract partial class TableRowBase : PrivateSave, INestedPersist, ISoDataLookup, ISentryIgnorable
    {
        /// <summary>
        /// Handle circular references.
        /// </summary>
        /// <remarks>If the row knows its parent and has ITableRowSaveOwner.SetChild(),
        /// OnSaveRow should not recurse, and not think it's "not this object's responsibility to call child."
        /// Since we don't even know our parent, we need the hack, okay.
        /// </remarks>
        protected INestedPersist _saveOwner;
        private RowForeignKeyHelper _foreignKeyHelper;
        private IdxBase _idx;
        private bool _isDirty;
        private bool _isDeleted;

        /// <summary>
        /// Returns true if the object is saving
        /// </summary>
        protected bool _isSaving;

        /// <summary>
        /// A flag to indicate that an object is marked for delete on save. Should be used instead of JalvoLorType.IsDelete
        /// </summary>
        private bool _isMarkedForDelete;

        /// <summary>
        /// <para>Sets or gets a value in the row.</para>
        /// <para>Throws SoNoSuchFieldException.</para>
        /// <para>SECURITY NOTE: Security sentries may throw TableRightDeniedException and FieldRightDeniedException on get/set.</para>
        /// </summary>
        /// <param name="fieldName">The column/field name</param>
        /// <returns>The field contents in the current row</returns>
        public abstract object this[string fieldName] { get; set; }

        /// <summary>
        /// Internal usage only.
        /// Updates internals and sentries.
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        protected virtual void InternalSetValue(string fieldName, object value)
        {
            // Rows generated without their own InternalSetValue set the value through the indexer.
            this[fieldName] = value;
        }

        /// <summary>
        /// Sets the table row's fields to their default values.
        /// </summary>
        /// <param name="strategy"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Rows generated with the synchronous SetDefaults are defaulted through it.
            SetDefaults(strategy);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Sets the table row's fields to their default values, synchronously.
        /// </summary>
        public virtual void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }

        /// <summary>
        /// Sets the table row's fields to their default values for a new row, synchronously.
        /// </summary>
        public virtual void SetDefaults()
        {
            SetDefaults(DefaulterStrategy.CreateNew);
        }

        /// <summary>
        /// Returns true if this row is new, i.e it doesn't exist on the database.
        /// </summary>
        public abstract bool IsNew { get; }

        /// <summary>
        /// Resets the row so that it's just as it was when created.
        /// </summary>
        protected abstract void Reset();

        /// <summary>
        /// Internal usage only.
        /// Called by the save mechanism when a primary key that was reserved for this row
        /// is available for assignment. Then we just sets the primary key for the row.
        /// </summary>
        /// <param name="primaryKey">The primary key for this row.</param>
        protected abstract void SetPrimaryKey(int primaryKey);
        /// <summary>
        /// Returns the table info that corresponds to this row.
        /// </summary>
        public abstract TableInfo TableInfo { get; }

        /// <summary>
        /// Security sentries to check when loading/saving rows.
        /// </summary>
        protected SentryCollection _sentries = new SentryCollection();

        /// <summary>
        /// Related rows to also save if needed.
        /// </summary>
        protected List<INestedPersist> _relatedNestedPersistMembers = new List<INestedPersist>(1);

        /// <summary>
        /// Tells if row is to be inserted, updated or deleted.
        /// </summary>
        protected SqlType _sqlType = SqlType.IsNoType;

        /// <summary>
        /// Base class for row objects generated from row-fields.xml
        /// </summary>
        protected TableRowBase(IdxBase idx) : base()
        {
            // The row registers as its own lookup so sentries can read its field values during
            // checks.
            _sentries.AddLookup(this);
            _idx = idx;
            // Raised field updates bypass the indexer and go straight to InternalSetValue,
            // skipping parameter and sentry checks.
            OnUpdateField += new UpdateField(TableRowBase_OnUpdateField);
            Origin = GetType().FullName;
        }

        private void TableRowBase_OnUpdateField(FieldInfo whichField, Parameter newValue)
        {
            InternalSetValue(whichField.Definition, newValue.Value);
        }

        /// <summary>
        /// Access object with index, if the row has just one primary key one only needs to use fieldId = 0.
        /// </summary>
        /// <param name="fieldId">The column index.</param>
        /// <returns>The field contents in the current row</returns>
        public virtual object this[int fieldId]
        {
            get => this[TableInfo.Definition[fieldId]];
            set => this[TableInfo.Definition[fieldId]] = value;
        }

        /// <summary>
        /// Access object with index, if the row has just one primary key one only needs to use fieldId = 0.
        /// </summary>
        /// <param name="fieldInfo">The column index.</param>
        /// <returns>The field contents in the current row</returns>
        public virtual object this[ZenreTix.Data.Dictionary.SoField fieldInfo]
        {
            get => this[fieldInfo.Name];
            set => this[fieldInfo.Name] = value;
        }

        /// <summary>
        /// Internal usage only. Set field without parameter and sentry checks.
        /// </summary>
        /// <param name="fieldId">the name of the field</param>
        /// <param name="value">the value to set</param>
        protected virtual void InternalSetValue(int fieldId, object value)
        {
            InternalSetValue(TableInfo.Definition[fieldId], value);
        }

        /// <summary>
        /// Internal usage only. Set field without parameter and sentry checks.
        /// </summary>
        /// <param name="fieldInfo">the definition of the field</param>
        /// <param name="value">the value to set</param>
        protected virtual void InternalSetValue(ZenreTix.Data.Dictionary.SoField fieldInfo, object value)
        {
            InternalSetValue(fieldInfo.Name, value);
        }

        /// <summary>
        /// Get the table right for the current row based on the sentries of the row and tableinfo.
        /// </summary>
        public TableRight GetTableRight()
        {
            // With no sentries or no table info there is nothing to restrict, so full rights are
            // granted.
            if ((Sentries == null) || (Sentries.Count == 0) || (TableInfo == null))
            {
                return new TableRight(ETableRight.All);
            }

            return Sentries.TableRight(TableInfo);
        }

        /// <summary>
        /// Tells whether the given value differs from the field's persisted value.
        /// </summary>
        protected bool IsFieldModified(FieldInfo field, object newValue)
        {
            return !Equals(GetPersistedFieldValue(field), newValue);
        }

        /// <summary>
        /// Called by the sentry system when a field needs to verified.
        /// </summary>
        /// <param name="field">The field for which we should provide the value.</param>
        /// <returns>value of a field, if both the fields table info and the row table info is the same. Returns NULL if tables don't match.</returns>
        public override object GetFieldValue(FieldInfo field)
        {
            // A saved row must match the exact table info instance; a new row only needs the same
            // underlying table, since it has no loaded instance to match.
            if ((field.Parent == TableInfo) && !IsNew ||
                (field.Parent.IsSameTable(TableInfo)) && IsNew)
            {
                return this[field.Definition];
            }

            return null;
        }

        /// <summary>
        /// Called by the sentry system when a field needs to verified.
        /// </summary>
        /// <returns>List of known Fields.</returns>
        public List<FieldInfo> GetKnownFields()
        {
            return TableInfo.All.ToList();
        }

        /// <inheritdoc />
        object ISoDataLookup.GetPersistedFieldValue(FieldInfo field)
        {
            return GetPersistedFieldValue(field);
        }

        /// <inheritdoc />
        bool ISoDataLookup.IsPersistedFieldValueKnown(FieldInfo field)
        {
            return IsPersistedFieldValueKnown(field);
        }

        /// <summary>
        /// Trick to find out if a field is whether the primary key's value is known or not.
        /// Needed to allow for saving of OLE-objects, which need the row saved in order to know its primary key.
        /// </summary>
        /// <param name="field">Usually using the InnerPrimaryKey property to specify what primarykey to check to deduct whether the field is actually known.</param>
        /// <returns></returns>
        public override bool IsGhostField(FieldInfo field)
        {
            // A new row that already holds a nonzero key but is not mid-save has a reserved key
            // not yet in the database, so sentries must not treat that key as known. The cast
            // throws if the key value is not a boxed int.
            return !_isSaving && field.Parent == InnerPrimaryKey.Parent && IsNew && (((int)InnerPrimaryKeyValue.Value) != 0);
        }

        /// <summary>
        /// Should only be called by internal code to join some sentries
        /// </summary>
        /// <param name="lookup"></param>
        public virtual void SetParentSentryLookups(ISoDataLookup lookup)
        {
            // Child classes should implement this to join parent sentries with sentries at lower levels.
        }

        /// <summary>
        /// The security sentries that are used when reading and writing to the DB.
        /// </summary>
        public SentryCollection Sentries
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",
                                                             "CA1065:DoNotRaiseExceptionsInUnexpectedLocations",
                                                             Justification = "CRM.Idx has no behaviour when SELECT is done this way.")]
            get => _sentries;
        }

        /// <summary>
        /// For internal implementation use only. Used by Idx classes that load many RowObjects from db.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="reader"></param>
        public void Load(IdxBase index, SoDataReader reader)
        {
            if (reader.Sentries != null)
            {
                // Each load replaces the row's sentries with those of the reader for this table.
                _sentries = reader.Sentries.GetSentryCollectionForTable(index.InternalTableInfo);
            }
            else
            {
                _sentries = new SentryCollection();
            }

            OnLoad(reader, index.InternalTableInfo);
            OnLoaded(index);
            if (!reader.IsSentryIgnored)
            {
                // Evaluated only for its effect on the sentries; the returned right is discarded.
                _sentries.TableRight(index.InternalTableInfo);
            }
            _sentries.AddLookup(this);
        }

        /// <summary>
        /// For internal implementation use only.
        /// </summary>
        /// <param name="tableInfo"></param>
        /// <param name="reader"></param>
        public void Load(SoDataReader reader, TableInfo tableInfo)
        {
            // A related row that a left outer join did not find (its key is NULL) stays the new row it was made as.
            if (tableInfo.PrimaryKeyField is { } key && reader.GetIndexOfField(key) >= 0 && reader[key] == null)
                return;
            if (reader.Sentries != null)
            {
                _sentries = reader.Sentries.GetSentryCollectionForTable(tableInfo);
            }
            else
            {
                _sentries = new SentryCollection();
            }

            OnLoad(reader, tableInfo);
            _sentries.AddLookup(this);
            OnLoaded(null);
        }

        /// <summary>
        /// </summary>
        internal void Load(TableInfo tableInfo, SoDataReader reader)
        {
            if (reader.Sentries != null)
            {
                _sentries = reader.Sentries.GetSentryCollectionForTable(tableInfo);
            }
            else
            {
                _sentries = new SentryCollection();
            }
            OnLoad(reader, tableInfo);
            // OnLoaded runs before the right is taken from the index table, so field writes inside
            // OnLoaded cannot leave a wrong right behind.
            OnLoaded(null);
            /*
             * This requires the table info of the index to get the proper ETableRight.
             * Must be done after OnLoaded() call for correct table right, as OnLoaded may mutate this[] values,
             * which calls the Sentries.TableRight(this.TableInfo) method, which sets the sentry property
             * to ReadWrite
             */
            if (_idx != null)
            {
                _sentries.TableRight(_idx.InternalTableInfo);
            }
            _sentries.AddLookup(this);
        }

        /// <summary>
        /// Sets the row object to its default values.
        /// </summary>
        /// <param name="cancellationToken"></param>
        public async Task SetDefaultsAsync(CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(DefaulterStrategy.CreateNew, cancellationToken);
        }

        /// <summary>
        /// </summary>
        /// <param name="row"></param>
        /// <param name="entityName"></param>
        /// <param name="cancellationToken"></param>
        public Task SetDefaultsAsync(DashboardTileDefinitionRow row, string entityName, CancellationToken cancellationToken = default)
        {
            // Only the given tile row is filled; this row's own fields are untouched.
            var manager = ClassFactory.CreateRequired<ISelectionTypeManager>();
            var selectionType = manager.GetSelectionType(entityName);
            row.MeasureField = GetDefaultMeasureField(entityName, selectionType);
            // Tiles default to counting, measured on the key field and grouped by a per-entity
            // category field.
            row.Measure = DashTileMeasure.Count;
            row.EntityName = entityName;
            row.MeasureByField = GetDefaultMeasureByField(entityName, selectionType);

            return Task.CompletedTask;
        }

        private static string GetDefaultMeasureField(string entityName, SelectionTypeInfo manager)
        {
            // For entities with this prefix the key comes from the table's own primary key field,
            // not from the selection type.
            if (entityName.StartsWith("y_"))
            {
                /// our tables use a wierd table-specific primary key field.
                /// so the entityname = "y_my_letter" and fieldname == "y_my_letter_id"
                /// when the table is named "y_my_letter_static" - the fieldname then matches it
                /// since it's based off of the gentable name
                return TablesInfo.GetTableInfo(entityName).PrimaryKeyField.DbName;
            }

            // An unknown selection type gives an empty field name rather than an error.
            return manager?.PrimaryKey ?? string.Empty;
        }

        private static string GetDefaultMeasureByField(string entityName, SelectionTypeInfo manager)
        {
            // Entity names match case-insensitively; unlisted ones fall back to the extra-field
            // display field, then the selection key, else an exception.
            switch (entityName.ToLower())
            {
                case "person":
                    return "personCategory";
                case "contact":
                    return "category";
                case "quoteline":
                    return "productCategoryKey";
                case "ticket":
                    return "categoryFullName";
                case "appointment":
                    return "type";
                case "sale":
                    return "saleType";
                case "project":
                    return "type";
                case "document":
                    return "type";
                case "selection":
                    return "kind";
                case "chat_session":
                    return "chatTopic/name";
                case "s_shipment":
                    return "mailingDescription";
                case "form_submission":
                    return "formSubmissionName";
                default:
                    {
                        return ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>()
                            .GetOrCreate<ZenreTix.CRM.Cache.ExtraFieldsCache>()
                            .GetDisplayField(entityName) ?? manager?.PrimaryKey ?? throw new SoException("Unknown entity name: " + entityName, true);
                    }
            }
        }

        /// <summary>
        /// Should be called by 'parent' whenever this row is nested.
        /// </summary>
        /// <param name="saveOwner">The parent</param>
        public virtual void SetSaveOwner(INestedPersist saveOwner)
        {
            _saveOwner = saveOwner;
        }

        /// <summary>
        /// Gets the helper object that is responsible for keeping track of foreinig key relationships.
        /// </summary>
        /// <returns>A foreign key helper</returns>
        public async Task<RowForeignKeyHelper> GetForeignKeyHelperAsync(CancellationToken cancellationToken = default)
        {
            // Created on first use and kept; once present it joins the nested persist chain in
            // GetRelatedNestedPersist.
            if (_foreignKeyHelper == null)
            {
                _foreignKeyHelper = await RowForeignKeyHelper.CreateAsync(this, cancellationToken);
            }
            return _foreignKeyHelper;
        }

        #region Save/Delete
        /// <summary>
        /// Will assign proper primary keys to rows, if not assigned yet, gather and check all data before saving to the database.
        /// </summary>
        /// <remarks>
        /// SECURITY NOTE: Throws exceptions if insufficient rights to save (Sentries).
        /// </remarks>
        /// <exception cref="SoSentryException">When a security problem occurs</exception>
        /// <exception cref="SoException">When an error during the save is detected.</exception>
        public virtual async Task SaveAsync()
        {
            try
            {
                _isSaving = true;
                // lowest level rows should not need to save their parents.
                if (_saveOwner != null)
                {
                    // A nested row hands the whole save to its owner so the owner tree saves once
                    // in one batch; this row's own steps never run.
                    await _saveOwner.SaveAsync();
                    return;
                }

                // assign necessary keys and populate batch.
                await ((INestedPersist)this).OnPreIdUpdateAsync();

                // Order matters: defaults, key requests, one batched fetch of new keys from
                // Sequence, key assignment, then id propagation before any SQL is built.
                PKContainer pkContainer = new PKContainer();
                await ((INestedPersist)this).OnPrimaryKeyRequestAsync(pkContainer);
                await Sequence.GetNextBatchAsync(pkContainer);
                await ((INestedPersist)this).OnPrimaryKeyUpdateAsync(pkContainer);
                await ((INestedPersist)this).OnIdUpdateAsync();

                // save the row
                SoConnection dbcon = ConnectionFactory.GetConnection();

                dbcon.Open();
                try
                {
                    // we need to make a batch, since we're not allowed to use the same parameter object twice in the same command...
                    BatchSave batch = new BatchSave();
                    // The batch collects this row and all related rows so they run as one command.
                    await ((INestedPersist)this).OnSaveAsync(batch);

                    SoCommand dbcommand = dbcon.CreateCommand();
                    dbcommand.SqlCommand = batch;
                    dbcommand.Sentries.Add(_sentries);

                    IgnoreSentryCheck isc = null;
                    // An ignore scope already active on the row carries over to the command's
                    // sentries for this save.
                    if (_sentries.IsSentryIgnored)
                    {
                        isc = dbcommand.Sentries.BeginIgnoreSentryCheck();
                    }

                    try
                    {
                        await dbcommand.ExecuteNonQueryAsync();
                        await ((INestedPersist)this).OnSavedAsync(true);
                    }
                    catch (SoSentryException se)
                    {
                        // Listeners and related rows are told of the failure before the exception
                        // leaves, so they can reset their state.
                        await ((INestedPersist)this).OnSavedAsync(false);
                        throw new SoSentryException("Failed to save the row [" + ToString() + "] " + se.Message, se);
                    }
                    catch (Exception e)
                    {
                        await ((INestedPersist)this).OnSavedAsync(false);
                        throw new SoException("Failed to save the row [" + ToString() + "] ", e);
                    }
                    finally
                    {
                        isc?.Dispose();
                    }
                }
                finally
                {
                    dbcon.Close();
                }
            }
            catch (SoSentryException se)
            {
                // Sentry failures are rewrapped as sentry exceptions so callers can still tell
                // security errors apart; other errors are logged and wrapped.
                throw new SoSentryException("Failed to save the row [" + ToString() + "] " + se.Message, se);
            }
            catch (Exception e)
            {
                SoLogger.LogError<TableRowBase>(e, "Failed to save the row");
                throw new SoException("Failed to save the row [" + ToString() + "] ", e);
            }
            finally
            {
                // Cleared on every path so IsGhostField and IsSaving do not stay stuck after a
                // failure.
                _isSaving = false;
            }
        }

        /// <summary>
        /// Synchronous form of <see cref="SaveAsync"/>.
        /// </summary>
        public void Save() => SaveAsync().GetAwaiter().GetResult();

        /// <summary>
        /// Deletes the row from the database (actually, the record in the database).
        /// </summary>
        /// <exception cref="SoSentryException">If a Sentry detects a problem.</exception>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public virtual async Task DeleteAsync()
        {
            // A row whose reserved key is not yet in the database has nothing to delete.
            if (IsGhostField(InnerPrimaryKey))
            {
                return;
            }

            // A new row with no key never reached the database, so deleting is a no-op.
            if (((InnerPrimaryKeyValue.Value is int intKey) && (intKey == 0)) && IsNew)
            {
                return;
            }

            // Checked before any state changes so a denied right leaves the row as it was.
            _sentries.TableRight(InnerPrimaryKey.Parent).DemandRight(ETableRight.Delete);

            _sqlType = SqlType.IsDelete;
            _isDeleted = true;

            SoConnection dbcon = ConnectionFactory.GetConnection();
            SoCommand dbcommand = dbcon.CreateCommand();
            dbcommand.SqlCommand = this;
            dbcommand.Sentries.Add(_sentries);

            IgnoreSentryCheck isc = null;
            if (_sentries.IsSentryIgnored)
            {
                isc = dbcommand.Sentries.BeginIgnoreSentryCheck();
            }

            dbcon.Open();
            try
            {
                // Zero affected rows means the record was already gone; this is reported as an
                // error.
                if (await dbcommand.ExecuteNonQueryAsync() == 0)
                {
                    throw new SoException("The row [" + ToString() + "] was not found, and not deleted", true);
                }
            }
            catch (SoSentryException se)
            {
                // The deleted flag is rolled back on failure; _sqlType is reset in finally either
                // way.
                _isDeleted = false;
                throw new SoSentryException(se.Message, se);
            }
            catch (Exception e)
            {
                _isDeleted = false;
                throw new SoException("Failed to delete the row [" + ToString() + "] ", e);
            }
            finally
            {
                isc?.Dispose();
                dbcon.Close();
                _sqlType = SqlType.IsNoType;
            }
        }

        /// <summary>
        /// Clients set this to get notification of save.
        /// </summary>
        public event OnSaved OnElementSaved;

        /// <summary>
        /// Clients set this to get notification of update of primary key.
        /// </summary>
        public event OnIdUpdate OnElementIdUpdate;

        /// <summary>
        /// Raised by the generated rows before any field takes a new value, ahead of the field's own event.
        /// </summary>
        protected OnTableValueChange _onValueChange;

        /// <summary>
        /// Clients set this to get notification of a field about to take a new value (the generated rows raise _onValueChange).
        /// </summary>
        public event OnTableValueChange OnValueChanged
        {
            add { _onValueChange += value; }
            remove { _onValueChange -= value; }
        }
        #endregion

        /// <summary>
        /// Used by an idx that updates.
        /// </summary>
        /// <returns></returns>
        public virtual RowValidator Validate()
        {
            // The empty name passed here appears in every validation this row starts.
            RowValidator rowValidator = new RowValidator("");
            Validate(rowValidator);
            return rowValidator;
        }

        /// <summary>
        /// Allows an object to check all relevant fields for validity.
        /// </summary>
        public virtual void Validate(RowValidator rowValidator)
        {
            // Rows that are saved new or dirty must override this, since OnPrimaryKeyRequestAsync
            // always validates them.
            throw new NotImplementedException("The row " + GetType().Name + " does not implement validation");
        }

        /// <summary>
        /// Sets the row as new. Used when the row has been created with a defaulter.
        /// </summary>
        public virtual void SetRowAsNew()
        {
        }

        /// <summary>
        /// Returns true if the object has been changed since it was saved last time.
        /// </summary>
        public virtual bool IsDirty
        {
            get => _isDirty;
        }

        /// <summary>
        /// Returns true if the object has been deleted.
        /// </summary>
        public virtual bool IsDeleted
        {
            get => _isDeleted;
        }

        /// <summary>
        /// Returns true if the object is saving
        /// </summary>
        public virtual bool IsSaving
        {
            // A nested row reports its owner's save state, because the owner runs the save for it.
            get { return _saveOwner != null ? _saveOwner.IsSaving : _isSaving; }
        }

        /// <summary>
        /// Internal usage only.
        /// Returns the type of change since last save.
        /// </summary>
        public override SqlType SqlType
        {
            get
            {
                // The type is worked out lazily once and cached until OnSavedAsync or DeleteAsync
                // resets it.
                if (_sqlType == SqlType.IsNoType)
                {
                    // check if we're supposed to delete, without marking as such and without any entries in our delete container.
                    if (!IsNew && IsMarkedForDelete && !IsDeleted)
                    {
                        _sqlType = SqlType.IsDelete;
                    }

                    // A deleted row is set up as an insert, so saving it again writes it back.
                    if ((IsNew && IsDirty && !IsMarkedForDelete) || _isDeleted)
                    {
                        _sqlType = SqlType.IsInsert;
                    }
                    else if (IsDirty && !IsMarkedForDelete)
                    {
                        _sqlType = SqlType.IsUpdate;
                    }
                }

                return _sqlType;
            }
        }
        /// <summary>
        /// Set as dirty
        /// </summary>
        /// <param name="fieldId">The field which has changed</param>
        /// <param name="oldValue">The old value</param>
        /// <param name="newValue">The new value</param>
        protected void SetDirty(int fieldId, object oldValue, object newValue)
        {
            // Any change marks the whole row dirty; the field and values are not kept.
            _isDirty = true;
        }

        #region INestedPersist members
        async Task INestedPersist.OnPreIdUpdateAsync()
        {
            await OnPreIdUpdateAsync();
        }

        async Task INestedPersist.OnPrimaryKeyRequestAsync(PKContainer pkContainer)
        {
            await OnPrimaryKeyRequestAsync(pkContainer);
        }

        async Task INestedPersist.OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
        {
            await OnPrimaryKeyUpdateAsync(pkContainer);
        }

        async Task INestedPersist.OnIdUpdateAsync()
        {
            await OnIdUpdateAsync();
        }

        async Task INestedPersist.OnSaveAsync(BatchSave batchSave)
        {
            await OnSaveAsync(batchSave);
        }

        async Task INestedPersist.OnSavedAsync(bool bSucceeded)
        {
            await OnSavedAsync(bSucceeded);
        }
        #endregion

        #region INestedPersist helpers
        /// <summary>
        /// This is called when the row is about to pass on its primary key/ies to any row it links to.
        /// Also when a new row is about to be linked to, default the foreign key to used in the linking.
        /// </summary>
        protected virtual async Task OnPreIdUpdateAsync()
        {
            // forward call to sub-objects
            foreach (INestedPersist i in GetRelatedNestedPersist())
            {
                await i.OnPreIdUpdateAsync();
            }
        }

        /// <summary>
        /// Object should add itself to a pkcontainer if it is in need to have its primary key set.
        /// </summary>
        protected virtual async Task OnPrimaryKeyRequestAsync(PKContainer pkContainer)
        {
            // Only rows that will be written are validated; unchanged rows skip validation.
            bool bValidate = true;

            /// a new object will have sqlType IsInsert since he won't be marked for delete and data will be set.
            /// check if we're supposed to delete, without marking as such and without any entries in our delete container.
            if (!IsNew && IsMarkedForDelete && !IsDeleted)
            {
                _sqlType = SqlType.IsDelete;
            }

            if ((IsNew && IsDirty && !IsMarkedForDelete) || _isDeleted)
            {
                _sqlType = SqlType.IsInsert;
                if (!_isDeleted)
                {
                    // A deleted row reuses its old key, so only truly new rows ask for a fresh
                    // one.
                    pkContainer.Add(this, TableInfo);
                }
            }
            else if (IsDirty && !IsMarkedForDelete)
            {
                _sqlType = SqlType.IsUpdate;
            }
            else
            {
                bValidate = false;
            }

            // validate the new/dirty object
            if (bValidate)
            {
                RowValidator rowValidator = Validate();
                if (!rowValidator)
                {
                    // The validator itself is thrown; its conversion to bool gives the pass or
                    // fail result.
                    throw (Exception)rowValidator;
                }
            }

            // forward call to sub-objects
            foreach (INestedPersist i in GetRelatedNestedPersist())
            {
                await i.OnPrimaryKeyRequestAsync(pkContainer);
            }
        }

        /// <summary>
        /// Object recieves its host-assigned primary key
        /// </summary>
        /// <remarks>
        /// Without this, sentry checks against a common sentry batch would fail.
        /// </remarks>
        protected virtual async Task OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
        {
            if ((_sqlType == SqlType.IsInsert) && ((_isDeleted) == false))
            {
                // Needs the key reserved in the request step; rows that asked for none must not
                // reach here.
                SetPrimaryKey(pkContainer[this]);
            }

            // forward call to sub-objects
            foreach (INestedPersist i in GetRelatedNestedPersist())
            {
                await i.OnPrimaryKeyUpdateAsync(pkContainer);
            }
        }

        /// <summary>
        /// Object is allowed to update its primary key based on any update event from lower levels.
        /// </summary>
        protected virtual async Task OnIdUpdateAsync()
        {
            // forward call to sub-objects
            foreach (INestedPersist i in GetRelatedNestedPersist())
            {
                await i.OnIdUpdateAsync();
            }

            // Listeners hear of the id update only after all related rows have updated theirs.
            OnElementIdUpdate?.Invoke(this);
        }

        /// <summary>
        /// Object should stuff itself into the save process. OnSaveAsync in child rows should
        /// only forward this call to its parent if the child row does not own the parent row. 
        /// Now, by calling SetChild() on the parent row, the parent knows to recurse.
        /// </summary>
        protected virtual async Task OnSaveAsync(BatchSave batchSave)
        {
            OnSave(batchSave);

            // add this object
            if ((!IsNew && IsMarkedForDelete && !IsDeleted) || (IsDirty && ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))))
            {
                batchSave.Add(this);
            }

            // forward call to sub-objects
            foreach (INestedPersist i in GetRelatedNestedPersist())
            {
                await i.OnSaveAsync(batchSave);
            }
        }

        /// <summary>
        /// Object should check the result status of the save and clear dirty-flag(s) if any.
        /// </summary>
        protected virtual async Task OnSavedAsync(bool bSucceeded)
        {
            // Runs first, while SqlType still tells what was saved.
            OnSaved(bSucceeded);

            bool bClearSecurityCache = false;
            if ((_sqlType == SqlType.IsInsert) || (_sqlType == SqlType.IsUpdate) || (_sqlType == SqlType.IsDelete))
            {
                bClearSecurityCache = true;
                _sqlType = SqlType.IsNoType;
            }

            if (bSucceeded)
            {
                // After success the deleted state follows the delete mark, so un-marking and
                // saving clears it.
                _isDeleted = IsMarkedForDelete;

                if (bClearSecurityCache)
                {
                    // Cached rights are cleared because the written row may now grant other
                    // rights.
                    _sentries.ClearRights();
                }
            }

            OnElementSaved?.Invoke(this, bSucceeded);

            // forward call to sub-objects
            foreach (INestedPersist i in GetRelatedNestedPersist())
            {
                await i.OnSavedAsync(bSucceeded);
            }
        }
        /// <summary>
        /// Synchronous part of OnSaveAsync, for rows that add to the save there.
        /// </summary>
        protected virtual void OnSave(BatchSave batchSave)
        {
        }

        /// <summary>
        /// Synchronous part of OnSavedAsync, for rows that take in the saved values there.
        /// </summary>
        protected virtual void OnSaved(bool bSucceeded)
        {
        }
        #endregion


        /// <summary>
        /// Temporarily ignore the sentry in order to do certain things faster.
        /// You can use the ignore sentry check object to manually ignore sentry check, but then you have to
        /// make sure you ignore in a place where the memory reference is mainted as soon as the gc gets it.
        /// </summary>
        /// <returns></returns>
        public override IgnoreSentryCheck BeginIgnoreSentryCheck()
        {
            return _sentries.BeginIgnoreSentryCheck();
        }

        /// <summary>
        /// <para>Ends an ignore block started by calling BeginIgnoreSentryCheck.</para>
        /// </summary>
        public override void EndIgnoreSentryCheck()
        {
            _sentries.EndIgnoreSentryCheck();
        }

        /// <summary>
        /// Returns true if sentry is ignored, in this class it checks both the Idx sentry ignore, and this objects.
        /// </summary>
        public override bool IsSentryIgnored
        {
            get
            {
                return _sentries.IsSentryIgnored;
            }
        }

        /// <summary>
        /// A flag to indicate that an object is marked for delete on save. Should be used instead of JalvoLorType.IsDelete
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "Idx has no behaviour when this property is set/get")]
        public bool IsMarkedForDelete
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage(
                "Microsoft.Design",
                "CA1065:DoNotRaiseExceptionsInUnexpectedLocations",
                Justification = "Idx has no behaviour when this property is set/get")
            ]
            get => _isMarkedForDelete;

            set
            {
                if (_isMarkedForDelete != value)
                {
                    // Both marking and un-marking need delete rights; setting the same value again
                    // checks nothing.
                    _sentries.TableRight(InnerPrimaryKey.Parent).DemandRight(ETableRight.Delete);
                    _isMarkedForDelete = value;
                }
            }
        }

        #region Protected member functions

        /// <summary>
        /// Fetches related rows. The optimal is to let the row fetch it's own related rows instead.
        /// </summary>
        protected virtual IEnumerable<INestedPersist> GetRelatedNestedPersist()
        {
            // The foreign key helper handles persisting the target of foreign key relationships.
            if (_foreignKeyHelper != null)
            {
                // The foreign key helper goes first so linked target rows get their keys before
                // this row's other members.
                yield return _foreignKeyHelper;
            }
            foreach (INestedPersist nestedPersist in _relatedNestedPersistMembers)
            {
                yield return nestedPersist;
            }
        }

        /// <summary>
        /// Loads the row from the database using the attached index, without a load handler.
        /// </summary>
        protected void RowLoad()
        {
            RowLoad(null);
        }

        /// <summary>
        /// Improved version of RowLoadAsync that batches some commands for speed.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        protected async Task RowLoadAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            using (SoConnection dbcon = ConnectionFactory.GetConnection())
            {
                SoCommand dbcommand = dbcon.CreateCommand();
                dbcommand.SqlCommand = _idx;

                dbcon.Open();

                SoTransaction tn = null;
                // Loads spanning more than one table read inside one transaction so all parts are
                // consistent.
                if (_idx.GetTableInfos().Length > 1)
                {
                    tn = dbcon.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    dbcommand.Transaction = tn;
                }

                IgnoreSentryCheck isc = null;
                if (_idx.IsSentryIgnored)
                {
                    isc = dbcommand.Sentries.BeginIgnoreSentryCheck();
                }

                try
                {
                    using (SoDataReader reader = await dbcommand.ExecuteReaderAsync(cancellationToken))
                    {
                        // Reads during load skip sentry checks; rights are worked out afterwards
                        // from the loaded values.
                        using (reader.BeginIgnoreSentryCheck())
                        {
                            if (await reader.ReadAsync(cancellationToken))
                            {
                                if (reader.Sentries != null)
                                {
                                    _sentries = reader.Sentries.GetSentryCollectionForTable(_idx.TableInfo);
                                }
                                else
                                {
                                    _sentries = new SentryCollection();
                                }

                                if ((_sentries != null) && (_sentries.Count > 0) && (_idx != null))
                                {
                                    // Extra reader columns of joined tables are added as a lookup
                                    // only when some were captured.
                                    SoDataReaderSentryLookup readerSentryLookup = new SoDataReaderSentryLookup(reader, _idx.GetTableInfos());
                                    if (readerSentryLookup.GetKnownFields().Any())
                                    {
                                        _sentries.AddLookup(readerSentryLookup);
                                    }
                                }
                                OnLoad(reader, _idx.InternalTableInfo);
                                // The handler sees the reader before OnLoaded so it reads the same
                                // current row.
                                handler?.OnRowLoad(reader, this);
                                OnLoaded(_idx);
                                handler?.OnRowLoaded();
                            }
                            else if (_idx != null)
                            {
                                // No row found: a nonzero key means the record once existed and is
                                // now gone, so the row is flagged deleted.
                                _idx.UpdateRow(this);
                                if ((int)InnerPrimaryKeyValue.Value != 0)
                                {
                                    _isDeleted = true;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    isc?.Dispose();

                    tn?.Commit();

                    dbcon.Close();
                }

                // This runs after the connection closes.
                _sentries.AddLookup(this);
                _sentries.ClearRights();
            }
        }

        /// <summary>
        /// Reads the rowobject straight from the database again to make sure it is up to date.
        /// Do not use unless you have a valid idx loaded and attached to the row. Should primarily be used by the SecurityHost (internal) to recalculate sentries.
        /// </summary>
        /// <param name="idx">The index that mapped to this row, loaded correctly with the same values as the original.</param>
        public async Task ReadbackRowForSentryRecalculations<Idx>(Idx idx) where Idx : IdxBase
        {
            // Rereading is skipped while sentries are ignored, since it exists only to recalculate
            // them.
            if (IsSentryIgnored)
            {
                return;
            }

            _idx = idx;

            await RowLoadAsync(null);
        }

        /// <summary>
        /// For internal use. The parameter reader is the one that is used after OnLoad() further.
        /// </summary>
        protected virtual void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
        }

        /// <summary>
        /// For internal use. Called when load is complete.
        /// </summary>
        /// <remarks>
        /// SECURITY NOTE: If you extend this method to also load things expensively into private variables,
        /// you must also override _sentries.ClearRights(), and override Sentries (read-only property) to
        /// to return Assert.
        /// </remarks>
        protected virtual void OnLoaded(IdxBase index)
        {
        }

        #endregion
    }
}
