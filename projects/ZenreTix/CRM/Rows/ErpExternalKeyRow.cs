namespace ZenreTix.CRM.Rows
{
    #region ErpExternalKeyRow
    /// <summary>
    /// ErpExternalKeyRow
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ErpExternalKeyRow : TableRowBase
    {
        /// <summary>
        /// The table info for ERP_EXTERNAL_KEY
        /// </summary>
        private ZenreTix.CRM.Data.ErpExternalKeyTableInfo _tableInfo;
    
    #region fields
        
        /// <summary>
        /// ERP_EXTERNAL_KEY.ERP_EXTERNAL_KEY_ID - the persisted value
        /// </summary>
        protected int _persistedErpExternalKeyId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.ERP_INTERNAL_KEY_ID - the persisted value
        /// </summary>
        protected int _persistedErpInternalKeyId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.ERP_CONNECTION_ID - the persisted value
        /// </summary>
        protected int _persistedErpConnectionId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.ACTOR_TYPE - the persisted value
        /// </summary>
        protected ZenreTix.Data.ErpActorType _persistedActorType;

        /// <summary>
        /// ERP_EXTERNAL_KEY.REGISTERED_ASSOCIATE_ID - the persisted value
        /// </summary>
        protected int _persistedRegisteredAssociateId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.UPDATED_ASSOCIATE_ID - the persisted value
        /// </summary>
        protected int _persistedUpdatedAssociateId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.UPDATED_COUNT - the persisted value
        /// </summary>
        protected short _persistedUpdatedCount;

        /// <summary>
        /// ERP_EXTERNAL_KEY.ERP_EXTERNAL_KEY_ID - the current value
        /// </summary>
        protected int _currentErpExternalKeyId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.ERP_INTERNAL_KEY_ID - the current value
        /// </summary>
        protected int _currentErpInternalKeyId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.ERP_CONNECTION_ID - the current value
        /// </summary>
        protected int _currentErpConnectionId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.ACTOR_TYPE - the current value
        /// </summary>
        protected ZenreTix.Data.ErpActorType _currentActorType;

        /// <summary>
        /// ERP_EXTERNAL_KEY.REGISTERED_ASSOCIATE_ID - the current value
        /// </summary>
        protected int _currentRegisteredAssociateId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.UPDATED_ASSOCIATE_ID - the current value
        /// </summary>
        protected int _currentUpdatedAssociateId;

        /// <summary>
        /// ERP_EXTERNAL_KEY.UPDATED_COUNT - the current value
        /// </summary>
        protected short _currentUpdatedCount;
    #endregion

        /// <summary>
        /// Gets or sets a field in the row.
        /// </summary>
        /// <param name="fieldName">The name of the field to get or set.</param>
        /// <value>The value associated with this column.</value>
        public override object this[string fieldName]
        {
            // Field names are matched after lowercasing and removing underscores, so "ERP_KEY",
            // "ErpKey" and "erp_key" all reach the same case. A name that doesn't match any case
            // throws ArgumentException.
            get
            {
                /*The generated string will be converted to the corresponding type. If there is any unknown field the ArgumentException error will be returned.*/
                switch(fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "erpexternalkeyid":
                        return ErpExternalKeyId /*field value: ErpExternalKeyId*/;
                    case "erpinternalkeyid":
                        return this.ErpInternalKeyId /*field value: ErpInternalKeyId*/;
                    case "erpconnectionid":
                        return this.ErpConnectionId /*field value: ErpConnectionId*/;
                    case "erpkey":
                        return this.ErpKey /*field value: ErpKey*/;
                    case "actortype":
                        return this.ActorType /*field value: ActorType*/;
                    case "mostrecenttimestamp":
                        return this.MostRecentTimestamp /*field value: MostRecentTimestamp*/;
                    case "registered":
                        return this.Registered /*field value: Registered*/;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId /*field value: RegisteredAssociateId*/;
                    case "updated":
                        return this.Updated /*field value: Updated*/;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId /*field value: UpdatedAssociateId*/;
                    case "updatedcount":
                        return this.UpdatedCount /*field value: UpdatedCount*/;
                    
                }
                throw new System.ArgumentException("Unknown field: " + fieldName);
            }
            set
            {
                // The value is cast directly to the column type, so a boxed value of another type,
                // such as a long for an int column, throws InvalidCastException. Passing null for
                // a value-type column throws as well.
                switch(fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "erpexternalkeyid":
                        // The primary key can only be changed through SetPrimaryKey, an index's
                        // UpdateRow, loading, or SetRowAsNew, never through the name-based setter.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "erpinternalkeyid":
                        this.ErpInternalKeyId = (int) value /*field name: ErpInternalKeyId*/;
                        break;
                    case "erpconnectionid":
                        this.ErpConnectionId = (int) value /*field name: ErpConnectionId*/;
                        break;
                    case "erpkey":
                        this.ErpKey = (string) value /*field name: ErpKey*/;
                        break;
                    case "actortype":
                        this.ActorType = (ZenreTix.Data.ErpActorType)value /*field name: ActorType*/;
                        break;
                    case "mostrecenttimestamp":
                        this.MostRecentTimestamp = (string) value /*field name: MostRecentTimestamp*/;
                        break;
                    case "registered":
                        this.Registered = (System.DateTime) value /*field name: Registered*/;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int) value /*field name: RegisteredAssociateId*/;
                        break;
                    case "updated":
                        this.Updated = (System.DateTime) value /*field name: Updated*/;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int) value /*field name: UpdatedAssociateId*/;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (short) value /*field name: UpdatedCount*/;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Define how to get and set the data based on the fieldName.
        /// Note that this method should not return fields with the type object!
        /// <param name="fieldName">The name of the field to get or set.</param>
        /// <param name="value">The value to use in the set, see below.</param>
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalization and casts as the indexer setter. The two switches
            // have to be kept in step when a column is added.
            switch(fieldName.ToLowerInvariant().Replace("_",""))
            {
                case "erpexternalkeyid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "erpinternalkeyid":
                    this.ErpInternalKeyId = (int) value /*field name: ErpInternalKeyId*/;
                    break;
                case "erpconnectionid":
                    this.ErpConnectionId = (int) value /*field name: ErpConnectionId*/;
                    break;
                case "erpkey":
                    this.ErpKey = (string) value /*field name: ErpKey*/;
                    break;
                case "actortype":
                    this.ActorType = (ZenreTix.Data.ErpActorType)value /*field name: ActorType*/;
                    break;
                case "mostrecenttimestamp":
                    this.MostRecentTimestamp = (string) value /*field name: MostRecentTimestamp*/;
                    break;
                case "registered":
                    this.Registered = (System.DateTime) value /*field name: Registered*/;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int) value /*field name: RegisteredAssociateId*/;
                    break;
                case "updated":
                    this.Updated = (System.DateTime) value /*field name: Updated*/;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int) value /*field name: UpdatedAssociateId*/;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (short) value /*field name: UpdatedCount*/;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object? GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Values are given only for this table. A loaded row requires the same TableInfo
            // instance, while a new row accepts any TableInfo that IsSameTable says is the same
            // table. A field from any other table falls through and returns null rather than
            // throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch(field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "erpexternalkeyid":
                        // When the caller lacks read rights, the type's default is returned
                        // instead of the stored value: 0 for ints, an empty string for strings,
                        // MinValue for dates and enum value 0 for ActorType. Callers cannot tell
                        // this apart from a stored default, so use IsPersistedFieldValueKnown to
                        // tell them apart.
                        return _sentries.FieldRight(_tableInfo.ErpExternalKeyId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedErpExternalKeyId /*field value: ErpExternalKeyId*/ : 0;
                    case "erpinternalkeyid":
                        return _sentries.FieldRight(_tableInfo.ErpInternalKeyId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedErpInternalKeyId /*field value: ErpInternalKeyId*/ : 0;
                    case "erpconnectionid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedErpConnectionId /*field value: ErpConnectionId*/ : 0;
                    case "erpkey":
                        return _sentries.FieldRight(_tableInfo.ErpKey).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedErpKey /*field value: ErpKey*/ : string.Empty;
                    case "actortype":
                        return _sentries.FieldRight(_tableInfo.ActorType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedActorType /*field value: ActorType*/ : (ZenreTix.Data.ErpActorType) 0;
                    case "mostrecenttimestamp":
                        return _sentries.FieldRight(_tableInfo.MostRecentTimestamp).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedMostRecentTimestamp /*field value: MostRecentTimestamp*/ : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedRegistered /*field value: Registered*/ : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedRegisteredAssociateId /*field value: RegisteredAssociateId*/ : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedUpdated /*field value: Updated*/ : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedUpdatedAssociateId /*field value: UpdatedAssociateId*/ : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object) _persistedUpdatedCount /*field value: UpdatedCount*/ : (short) 0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            return null;
        }
 
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue. However, an unknown field name
            // here returns false instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch(field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "erpexternalkeyid":
                        return _sentries.FieldRight(_tableInfo.ErpExternalKeyId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "erpinternalkeyid":
                        return _sentries.FieldRight(_tableInfo.ErpInternalKeyId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "erpconnectionid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "erpkey":
                        return _sentries.FieldRight(_tableInfo.ErpKey).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "actortype":
                        return _sentries.FieldRight(_tableInfo.ActorType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "mostrecenttimestamp":
                        return _sentries.FieldRight(_tableInfo.MostRecentTimestamp).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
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
            return false;
        }
        protected string _persistedErpKey = string.Empty;

        protected string _persistedMostRecentTimestamp = string.Empty;

        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        protected string _currentErpKey = string.Empty;

        protected string _currentMostRecentTimestamp = string.Empty;

        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        /// <summary>
        /// Initializes a new instance of the <see cref="ErpExternalKeyRow"/> class.
        /// </summary>
        protected internal ErpExternalKeyRow(ErpExternalKeyRow.ErpExternalKeyRowIdxBase idx)
        :base(idx)
        {
            // A row built without an index falls back to the shared table info for
            // ERP_EXTERNAL_KEY. With an index, the row uses the index's table info so that
            // restriction and row refer to the same instance.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = ZenreTix.Data.TablesInfo.GetErpExternalKeyTableInfo();
        }

        /// <summary>
        /// Create a new instance of the <see cref="ErpExternalKeyRow"/> class.
        /// </summary>
        public static ErpExternalKeyRow CreateNew()
        {
            // The instance is created through the class factory rather than the constructor, so a
            // registered subclass can be returned in place of this type.
            return (ErpExternalKeyRow)ZenreTix.Factory.ClassFactory.Create(typeof(ErpExternalKeyRow));
        }

        /// <summary>
        /// Get the row instance from    reader.
        /// </summary>
        public static ErpExternalKeyRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ErpExternalKeyTableInfo tableInfo)
        {
            ErpExternalKeyRow row = CreateNew();
            // A missing primary key value in the reader means no row was joined or found. In that
            // case the result is a blank new row instead of a loaded one, and it is never null.
            if (reader[tableInfo.ErpExternalKeyId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ErpExternalKeyRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Returns a single row for the custom search. Whether there is a hit or not is decided
            // by the loaded row, not by a null result.
            return await query.ToErpExternalKeyRowAsync(cancellationToken);
        }
        
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ErpExternalKeyRow> GetFromIdxErpExternalKeyIdAsync(int erpExternalKeyId, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Looks up by primary key. The returned row is never null; call IsNew on it to see
            // whether a row was found.
            var idx = new IdxErpExternalKeyId(erpExternalKeyId);
            return await idx.ToErpExternalKeyRowAsync(cancellationToken);
        }
        
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ErpExternalKeyRow> GetFromIdxErpConnectionIdErpInternalKeyIdAsync(int erpConnectionId, int erpInternalKeyId, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Looks up the single row for this connection and internal key.
            var idx = new IdxErpConnectionIdErpInternalKeyId(erpConnectionId, erpInternalKeyId);
            return await idx.ToErpExternalKeyRowAsync(cancellationToken);
        }
        
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ErpExternalKeyRow> GetFromIdxErpConnectionIdActorTypeErpKeyAsync(int erpConnectionId, ZenreTix.Data.ErpActorType actorType, string erpKey, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Looks up the single row for this connection, actor type and external key.
            var idx = new IdxErpConnectionIdActorTypeErpKey(erpConnectionId, actorType, erpKey);
            return await idx.ToErpExternalKeyRowAsync(cancellationToken);
        }
        /// <summary>
        /// Gets the ZenreTix.CRM.Data.ErpExternalKeyTableInfo instance that MetaInfo about the table and it's columns.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the ERP_EXTERNAL_KEY table info that contains meta data about this table.
        /// </summary>
        public ZenreTix.CRM.Data.ErpExternalKeyTableInfo ErpExternalKeyTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Set the defaults on this row based on the ERP_EXTERNAL_KEY table.
        /// </summary>
        /// <param name="strategy">The defaults strategy to apply when setting the defaults</param>
        /// <returns>Await this to wait until defaults has been set</returns>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Defaults are applied through RowDefaulter according to the strategy given.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Gets the full name for the ErpExternalKeyRow value object.
        /// </summary>
        public override string ToString()
        {
            // Builds a short display text. For example, a changed row with id 12 and key "A1"
            // gives "ErpExternalKey [Dirty] (12) A1, ". Empty strings are left out, and the text
            // always keeps its trailing ", " or space.
            string objValue = "ErpExternalKey ";

            if (IsNew)
                objValue += "[New] ";
            if (IsDirty)
                objValue += "[Dirty] ";

            objValue += "(" + ErpExternalKeyId.ToString() + ") ";
            if (_currentErpKey != string.Empty) objValue += _currentErpKey + ", ";
            if (_currentMostRecentTimestamp != string.Empty) objValue += _currentMostRecentTimestamp + ", ";
            return objValue;
        }

        /// <summary>
        /// Gets the primary key value - use this to bind the primary key value to the row.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // The key parameter is built from the current id, not the persisted one. For an UPDATE
            // the two must be equal, which InnerFieldValuePairs enforces.
            get { return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentErpExternalKeyId)); }
        }

        /// <summary>
        /// Gets the primary key FieldInfo instance.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ErpExternalKeyId; }
        }

        /// <summary>
        /// Is this row new? i.e. not saved in the database yet
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A row counts as new only while its persisted id is 0. Loading or a successful
                // insert sets a non-zero persisted id, and from then on saves go through the
                // UPDATE branch.
                return (_persistedErpExternalKeyId == 0);
            }
        }

        /// <summary>
        /// Set the row as new
        /// </summary>
        public override void SetRowAsNew()
        {
            // The persisted id is reset to 0 so IsNew turns true. The current id is set to -1 so
            // it differs from the persisted 0, which makes IsDirty report true even when no other
            // field has changed.
            _persistedErpExternalKeyId = 0;
            _currentErpExternalKeyId = -1;
        }

        /// <summary>
        /// Is this row dirty and would need to be saved to the database?
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                /* generate compare statements for all fields */
                return (_currentErpExternalKeyId != _persistedErpExternalKeyId) || (_currentErpInternalKeyId != _persistedErpInternalKeyId) || (_currentErpConnectionId != _persistedErpConnectionId) || (_currentErpKey != _persistedErpKey) || (_currentActorType != _persistedActorType) || (_currentMostRecentTimestamp != _persistedMostRecentTimestamp) || (_currentRegistered != _persistedRegistered) || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) || (_currentUpdated != _persistedUpdated) || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount);
            }
        }

        /// <summary>
        /// Gets the fieldValuePairs collection that contains the Fields and their Value.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                // A new row sends every column, including the primary key, so that values still at
                // their defaults are written too. An existing row sends only the columns whose
                // current value differs from the persisted one, so an unchanged row produces an
                // empty collection.
                if (IsNew) /* We need to insert the record */
                {
                    /* generate insert statements for columns that are set */
                    fieldValuePairs[_tableInfo.ErpExternalKeyId] = ZenreTix.Data.S.Parameter(_currentErpExternalKeyId);
                    fieldValuePairs[_tableInfo.ErpInternalKeyId] = ZenreTix.Data.S.Parameter(_currentErpInternalKeyId);
                    fieldValuePairs[_tableInfo.ErpConnectionId] = ZenreTix.Data.S.Parameter(_currentErpConnectionId);
                    fieldValuePairs[_tableInfo.ErpKey] = ZenreTix.Data.S.Parameter(_currentErpKey);
                    // ActorType is written as a short, the same width that OnLoad reads back
                    // before it casts to the enum. Changing either side alone breaks the round
                    // trip.
                    fieldValuePairs[_tableInfo.ActorType] = ZenreTix.Data.S.Parameter((short)_currentActorType, true);
                    fieldValuePairs[_tableInfo.MostRecentTimestamp] = ZenreTix.Data.S.Parameter(_currentMostRecentTimestamp);
                    fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                }
                else /* We need to update the record */
                {
                    /* generate update statements for columns that are changed to a non-default value. */
                    if (_currentErpExternalKeyId != _persistedErpExternalKeyId)
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ErpExternalKey.ErpExternalKeyId) should be the same for an SQL UPDATE command!", true);
                    // Reaching this point means the primary key already matched; a changed key
                    // throws just above, before any column is added. Each of the following checks
                    // compares current against persisted, so a value that was set back to its
                    // persisted value is not sent.
                    if (_currentErpInternalKeyId != _persistedErpInternalKeyId)
                        fieldValuePairs[_tableInfo.ErpInternalKeyId] = ZenreTix.Data.S.Parameter(_currentErpInternalKeyId);
                    if (_currentErpConnectionId != _persistedErpConnectionId)
                        fieldValuePairs[_tableInfo.ErpConnectionId] = ZenreTix.Data.S.Parameter(_currentErpConnectionId);
                    if (_currentErpKey != _persistedErpKey) fieldValuePairs[_tableInfo.ErpKey] = ZenreTix.Data.S.Parameter(_currentErpKey);
                    if (_currentActorType != _persistedActorType)
                        fieldValuePairs[_tableInfo.ActorType] = ZenreTix.Data.S.Parameter((short)_currentActorType, true);
                    if (_currentMostRecentTimestamp != _persistedMostRecentTimestamp)
                        fieldValuePairs[_tableInfo.MostRecentTimestamp] = ZenreTix.Data.S.Parameter(_currentMostRecentTimestamp);
                    if (_currentRegistered != _persistedRegistered) fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                }
                return fieldValuePairs;
            }
        }
    #region fieldProperties

        /// <summary>
        /// Gets the current value of the ErpExternalKey.ErpExternalKeyId column of type int.
        /// </summary>
        public virtual int ErpExternalKeyId
        {
            get
            {
                return _currentErpExternalKeyId;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.ErpInternalKeyId column of type int.
        /// </summary>
        public virtual int ErpInternalKeyId
        {
            get
            {
                return _currentErpInternalKeyId;
            }
            set
            {
                // The setters only compare and assign. Change tracking comes entirely from
                // comparing the current fields with the persisted fields in IsDirty.
                if (_currentErpInternalKeyId != value)
                    _currentErpInternalKeyId = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.ErpConnectionId column of type int.
        /// </summary>
        public virtual int ErpConnectionId
        {
            get
            {
                return _currentErpConnectionId;
            }
            set
            {
                if (_currentErpConnectionId != value)
                    _currentErpConnectionId = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.ErpKey column of type string.
        /// <br/>This column is mandatory, so it cannot be null. 
        /// </summary>
        public virtual string ErpKey
        {
            get
            {
                return _currentErpKey;
            }
            set
            {
                // A null value is stored as is. IsDirty and the SQL parameters then see null, not
                // an empty string, and ToString treats it as non-empty.
                if (_currentErpKey != value)
                    _currentErpKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.ActorType column of type ZenreTix.Data.ErpActorType.
        /// </summary>
        public virtual ZenreTix.Data.ErpActorType ActorType
        {
            get
            {
                return _currentActorType;
            }
            set
            {
                if (_currentActorType != value)
                    _currentActorType = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.MostRecentTimestamp column of type string.
        /// <br/>This column is can be null. 
        /// </summary>
        public virtual string MostRecentTimestamp
        {
            get
            {
                return _currentMostRecentTimestamp;
            }
            set
            {
                if (_currentMostRecentTimestamp != value)
                    _currentMostRecentTimestamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.Registered column of type System.DateTime.
        /// </summary>
        public virtual System.DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                    _currentRegistered = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.RegisteredAssociateId column of type int.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                    _currentRegisteredAssociateId = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.Updated column of type System.DateTime.
        /// </summary>
        public virtual System.DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                    _currentUpdated = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.UpdatedAssociateId column of type int.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                    _currentUpdatedAssociateId = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value of the ErpExternalKey.UpdatedCount column of type short.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                    _currentUpdatedCount = value;
            }
        }
        #endregion fieldProperties

        /// <summary>
        /// Reset the row to it's persisted state.
        /// </summary>
        protected override void Reset()
        {
            _currentErpExternalKeyId = _persistedErpExternalKeyId;
            _currentErpInternalKeyId = _persistedErpInternalKeyId;
            _currentErpConnectionId = _persistedErpConnectionId;
            _currentErpKey = _persistedErpKey;
            _currentActorType = _persistedActorType;
            _currentMostRecentTimestamp = _persistedMostRecentTimestamp;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Load the row from the reader.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The table info is replaced with the one the reader was built for, so the field
            // lookups below and later restrictions use that instance. This is also what makes the
            // field.Parent == TableInfo check succeed for loaded rows.
            _tableInfo = (ZenreTix.CRM.Data.ErpExternalKeyTableInfo)tableInfo;
            /* Fill in the values for the already persisted fields from the reader */
            _persistedErpExternalKeyId = (int) reader[_tableInfo.ErpExternalKeyId];
            _persistedErpInternalKeyId = (int) reader[_tableInfo.ErpInternalKeyId];
            _persistedErpConnectionId = (int) reader[_tableInfo.ErpConnectionId];
            _persistedErpKey = (string) reader[_tableInfo.ErpKey];
            // The column is read as a short and then converted to the enum. A direct unboxing cast
            // to the enum would fail unless the enum's underlying type is short.
            _persistedActorType = (ZenreTix.Data.ErpActorType)(short) reader[_tableInfo.ActorType];
            _persistedMostRecentTimestamp = (string) reader[_tableInfo.MostRecentTimestamp];
            _persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Copying persisted into current last leaves a freshly loaded row with IsDirty false.
            // Skipping this would leave current values at their defaults and mark every column as
            // changed.
            Reset();
        }

        /// <summary>
        /// Sets the primary key in the row.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id is set here; the persisted id follows in OnSavedAsync once the
            // save succeeds. Between these two steps the row is still new but carries its new id.
            _currentErpExternalKeyId = primaryKey;
        }

        /// <summary>
        /// Saves the row to the database.
        /// </summary>
        /// <param name="batchSave">The query that will be used to save the data</param>
        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Called when the row is saved.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update makes the current values the new persisted
            // baseline, so IsDirty turns false and the next save sends only later changes. After a
            // failure, or any other SQL type, the persisted values stay as they were and the row
            // stays dirty.
            if (bSucceeded && (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
            {
                /*
                 * This is an internal method that sets the persisted to the current once the row has persisted
                 * successfully. Only do this for insert and update.
                */
                _persistedErpExternalKeyId = _currentErpExternalKeyId;
                _persistedErpInternalKeyId = _currentErpInternalKeyId;
                _persistedErpConnectionId = _currentErpConnectionId;
                _persistedErpKey = _currentErpKey;
                _persistedActorType = _currentActorType;
                _persistedMostRecentTimestamp = _currentMostRecentTimestamp;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
            // The base handler runs after the baseline is updated, so anything it triggers sees
            // the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by reference, so the validator can both check a current value
            // and replace it. Persisted values are not touched, which means a replaced value
            // leaves the row dirty.
            rowValidator.ValidateField(ref _currentErpExternalKeyId, _tableInfo.ErpExternalKeyId);
            rowValidator.ValidateField(ref _currentErpInternalKeyId, _tableInfo.ErpInternalKeyId);
            rowValidator.ValidateField(ref _currentErpConnectionId, _tableInfo.ErpConnectionId);
            rowValidator.ValidateField(ref _currentErpKey, _tableInfo.ErpKey);
            rowValidator.ValidateField(ref _currentActorType, _tableInfo.ActorType);
            rowValidator.ValidateField(ref _currentMostRecentTimestamp, _tableInfo.MostRecentTimestamp);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

    #region Index base
    /// <summary>
    /// Database indexes that uniquely identifies the ErpExternalKeyRow
    /// </summary>
    /// <remarks>Inherit from this class if you want to create a new indetifier</remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract partial class ErpExternalKeyRowIdxBase : IdxBase<ZenreTix.CRM.Data.ErpExternalKeyTableInfo>
    {
        /// <summary>
        /// Every index is bound to the shared ERP_EXTERNAL_KEY table info. Rows created from an
        /// index take that instance as their own.
        /// </summary>
        protected ErpExternalKeyRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetErpExternalKeyTableInfo())
        {
        }

        /// <summary>
        /// Gets the ERP_EXTERNAL_KEY table info that contains meta data about this table.
        /// </summary>        
        [System.Obsolete("Use the inherited TableInfo property instead.")]
        public ZenreTix.CRM.Data.ErpExternalKeyTableInfo ErpExternalKeyTableInfo
        {
            get { return base.TableInfo; }
        }

        /// <summary>
        /// Get the ErpExternalKeyRow from this uniquie idx.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<ErpExternalKeyRow> ToErpExternalKeyRowAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Calls the overload with no load handler.
            return await ToErpExternalKeyRowAsync((ITableRowLoadHandler)null, cancellationToken);
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<ErpExternalKeyRow> ToErpExternalKeyRowAsync(ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // The row is created with this index, so its constructor takes the index's table info.
            // RowLoadAsync then loads the row by this index's restriction, with the optional
            // handler passed on.
            ErpExternalKeyRow row = (ErpExternalKeyRow)ZenreTix.Factory.ClassFactory.Create(typeof(ErpExternalKeyRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        /// <summary>
        /// Get the ErpExternalKeyRows collection from the this index.
        /// </summary>
        /// <remarks>
        /// This can be an expensive operation if there are many hits.
        /// </remarks>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<ErpExternalKeyRows> ToErpExternalKeyRowsAsync(System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Calls the overload with no handler factory.
            return await ToErpExternalKeyRowsAsync((ITableRowLoadHandlerFactory?)null, cancellationToken);
        }

        /// <summary>
        /// Get the ErpExternalKeyRows collection from the this index.
        /// </summary>
        /// <remarks>
        /// This can be an expensive operation if there are many hits.
        /// </remarks>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<ErpExternalKeyRows> ToErpExternalKeyRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Loads every row that matches this index into a collection, with the optional handler
            // factory passed on. It is meant for indexes or searches that can match more than one
            // row.
            ErpExternalKeyRows rows = new ErpExternalKeyRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }
    }
    #endregion Index base
    #region Index with no row class
    /// <summary>
    /// Database indexes that uniquely identifies the ErpExternalKeyRow
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract partial class ErpExternalKeyRowIdx : ErpExternalKeyRow.ErpExternalKeyRowIdxBase
    {
        protected ErpExternalKeyRowIdx()
        {
        }
    }
    #endregion Index no row class

    #region Index
    /// <summary>
    /// Database indexes that uniquely identifies the ErpExternalKeyRow
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class IdxErpExternalKeyId : ErpExternalKeyRow.ErpExternalKeyRowIdx
    {
        private int _erpExternalKeyId;

        /// <summary>
        /// Initializes a new instance of the <see cref="IdxErpExternalKeyId"/> class.
        /// </summary>
        public IdxErpExternalKeyId(int erpExternalKeyId)
        {
            _erpExternalKeyId = erpExternalKeyId;
        }

        /// <summary>
        /// Update the row on this instance to reflect the current index.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            // The index's key value is copied into the current field only. The persisted id stays
            // as it was, so a row that is not found in the database keeps the searched id and
            // IsNew stays true.
            ErpExternalKeyRow row = (ErpExternalKeyRow)baseRow;
            row._currentErpExternalKeyId = this._erpExternalKeyId;
        }

        /// <summary>
        /// Create a restriction object with the restriction for this index
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return TableInfo.ErpExternalKeyId.Equal(ZenreTix.Data.S.Parameter(_erpExternalKeyId));
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class IdxErpConnectionIdErpInternalKeyId : ErpExternalKeyRow.ErpExternalKeyRowIdx
    {
        private int _erpConnectionId;
        private int _erpInternalKeyId;

        /// <summary>
        /// Initializes a new instance of the <see cref="IdxErpConnectionIdErpInternalKeyId"/> class.
        /// </summary>
        public IdxErpConnectionIdErpInternalKeyId(int erpConnectionId, int erpInternalKeyId)
        {
            _erpConnectionId = erpConnectionId;
            _erpInternalKeyId = erpInternalKeyId;
        }

        /// <summary>
        /// Update the row on this instance to reflect the current index.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ErpExternalKeyRow row = (ErpExternalKeyRow)baseRow;
            // Both key columns of the index are copied into the current fields. The persisted
            // fields are not changed, so the row ends up dirty unless a load overwrites both.
            row._currentErpConnectionId = this._erpConnectionId;
            row._currentErpInternalKeyId = this._erpInternalKeyId;
        }

        /// <summary>
        /// Create a restriction object with the restriction for this index
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                // The restriction matches only rows where both the connection and the internal key
                // are equal to the values given.
                return 
                    TableInfo.ErpConnectionId.Equal(ZenreTix.Data.S.Parameter(_erpConnectionId)).And(
                    TableInfo.ErpInternalKeyId.Equal(ZenreTix.Data.S.Parameter(_erpInternalKeyId)));
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class IdxErpConnectionIdActorTypeErpKey : ErpExternalKeyRow.ErpExternalKeyRowIdx
    {
        private int _erpConnectionId;
        private ZenreTix.Data.ErpActorType _actorType;
        private string _erpKey;

        /// <summary>
        /// Initializes a new instance of the <see cref="IdxErpConnectionIdActorTypeErpKey"/> class.
        /// </summary>
        public IdxErpConnectionIdActorTypeErpKey(int erpConnectionId, ZenreTix.Data.ErpActorType actorType, string erpKey)
        {
            _erpConnectionId = erpConnectionId;
            _actorType = actorType;
            _erpKey = erpKey;
        }

        /// <summary>
        /// Update the row on this instance to reflect the current index.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ErpExternalKeyRow row = (ErpExternalKeyRow)baseRow;
            // Copies the connection, type and external key that were searched for into the current
            // fields. This means a row that is not found already carries the lookup values if it
            // is later inserted.
            row._currentErpConnectionId = this._erpConnectionId;
            row._currentActorType = this._actorType;
            row._currentErpKey = this._erpKey;
        }

        /// <summary>
        /// Create a restriction object with the restriction for this index
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return 
                    TableInfo.ErpConnectionId.Equal(ZenreTix.Data.S.Parameter(_erpConnectionId)).And(
                    ((ZenreTix.Data.SQL.Argument)TableInfo.ActorType).Equal(ZenreTix.Data.S.Parameter((object)_actorType))).And(
                    TableInfo.ErpKey.Equal(ZenreTix.Data.S.Parameter(_erpKey)));
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed partial class CustomSearch : ErpExternalKeyRow.ErpExternalKeyRowIdx
    {
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomSearch"/> class.
        /// </summary>
        public CustomSearch()
        {
            // OrderBy starts as an empty instance that callers add to, while Restriction starts as
            // null until it is set or combined.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Update the row on this instance to reflect the current index.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary>
        /// Create a restriction object with the restriction for this index
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                // This is null until Restriction is set or RestrictionAnd or RestrictionOr is
                // called.
                return _restriction;
            }
        }

        /// <summary>
        /// Gets the OrderBy instance
        /// </summary>
        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// Gets or sets the restriction
        /// </summary>
        public ZenreTix.Data.SQL.Restriction Restriction 
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// Gets the OrderBy instance
        /// </summary>
        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Applies additional restriction using the and-statment.
        /// </summary>
        /// <param name="rightHandSide">Restriction on the right side of the and statement.</param>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // The first call takes the right-hand side as the whole restriction. Later calls
            // combine the previous whole restriction with the new one. For example, And(a), then
            // And(b), then Or(c) gives (a and b) combined with c by Or.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Applies additional restriction using the or-statment.
        /// </summary>
        /// <param name="rightHandSide">Restriction on the right side of the or statement.</param>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // Works the same way as RestrictionAnd, except that the new restriction is joined to
            // the earlier whole restriction with Or.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion Index
    }
    #endregion ErpExternalKeyRow
}
