namespace ZenreTix.CRM.Rows
{
    using System;

    using ZenreTix;
    using ZenreTix.Data;

    using ZenreTix.CRM.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;


    using System.Diagnostics.CodeAnalysis;
    using Zomp.SyncMethodGenerator;
    using System.Threading.Tasks;
    using System.Threading;

    /// <summary>
    /// Represents a record in the table 'Publish'.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PublishRow : TableRowBase
    {
        PublishTableInfo _tableInfo;
        // Persisted fields

        /// <summary>PublishId</summary>
        protected int    _persistedPublishId;

        /// <summary>TableNumber</summary>
        protected short  _persistedTableNumber;

        /// <summary>RecordId</summary>
        protected int    _persistedRecordId;

        /// <summary>PublishType</summary>
        protected PublishType  _persistedPublishType;

        /// <summary>RegisteredAssociateId</summary>
        protected int    _persistedRegisteredAssociateId;

        /// <summary>UpdatedAssociateId</summary>
        protected int    _persistedUpdatedAssociateId;

        /// <summary>UpdatedCount</summary>
        protected short  _persistedUpdatedCount;

        // Current fields

        /// <summary>PublishId</summary>
        protected int    _currentPublishId;

        /// <summary>TableNumber</summary>
        protected short  _currentTableNumber;

        /// <summary>RecordId</summary>
        protected int    _currentRecordId;

        /// <summary>PublishType</summary>
        protected PublishType  _currentPublishType;

        /// <summary>RegisteredAssociateId</summary>
        protected int    _currentRegisteredAssociateId;

        /// <summary>UpdatedAssociateId</summary>
        protected int    _currentUpdatedAssociateId;

        /// <summary>UpdatedCount</summary>
        protected short  _currentUpdatedCount;

        /// <summary>
        /// Gets or sets the value of the specified field.
        /// </summary>
        /// <value>The value of the specified field.</value>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match without regard to case or underscores, so "Publish_Id",
                // "PUBLISHID" and "publishId" all become "publishid".
                switch ( fieldName.ToLowerInvariant().Replace( "_", "" ))
                {
                    case "publishid": // PublishId
                        return this.PublishId;
                    case "tablenumber": // TableNumber
                        return this.TableNumber;
                    case "recordid": // RecordId
                        return this.RecordId;
                    case "publishtype": // PublishType
                        return this.PublishType;
                    case "publishfrom": // PublishFrom
                        return this.PublishFrom;
                    case "publishto": // PublishTo
                        return this.PublishTo;
                    case "eventdate": // EventDate
                        return this.EventDate;
                    case "encryptedcheck": // EncryptedCheck
                        return this.EncryptedCheck;
                    case "registered": // Registered
                        return this.Registered;
                    case "registeredassociateid": // RegisteredAssociateId
                        return this.RegisteredAssociateId;
                    case "updated": // Updated
                        return this.Updated;
                    case "updatedassociateid": // UpdatedAssociateId
                        return this.UpdatedAssociateId;
                    case "updatedcount": // UpdatedCount
                        return this.UpdatedCount;
                    default:
                        throw new ArgumentException( "Unknown field: " + fieldName );
                }
            }
            set
            {
                // The casts unbox exactly. A boxed int passed for a short field such as
                // TableNumber throws InvalidCastException instead of converting.
                switch ( fieldName.ToLowerInvariant().Replace( "_", "" ))
                {
                    case "publishid": // PublishId
                        // The key can change only through SetPrimaryKey, SetRowAsNew or an
                        // IdxPublishId search. This keeps the current and persisted ids in step
                        // for updates.
                        throw new SoException( "It is not possible assign a value to the primary key.", true );
                    case "tablenumber": // TableNumber
                        this.TableNumber = (short)value;
                        break;
                    case "recordid": // RecordId
                        this.RecordId = (int)value;
                        break;
                    case "publishtype": // PublishType
                        this.PublishType = (PublishType)value;
                        break;
                    case "publishfrom": // PublishFrom
                        this.PublishFrom = (DateTime)value;
                        break;
                    case "publishto": // PublishTo
                        this.PublishTo = (DateTime)value;
                        break;
                    case "eventdate": // EventDate
                        this.EventDate = (DateTime)value;
                        break;
                    case "encryptedcheck": // EncryptedCheck
                        this.EncryptedCheck = (string)value;
                        break;
                    case "registered": // Registered
                        this.Registered = (DateTime)value;
                        break;
                    case "registeredassociateid": // RegisteredAssociateId
                        this.RegisteredAssociateId = (int)value;
                        break;
                    case "updated": // Updated
                        this.Updated = (DateTime)value;
                        break;
                    case "updatedassociateid": // UpdatedAssociateId
                        this.UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount": // UpdatedCount
                        this.UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ArgumentException( "Unknown field: " + fieldName );
                }
            }
        }

        /// <summary>
        /// Sets the value of the specified field.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The new value of the field</param>
        protected override void InternalSetValue( string fieldName, object value )
        {
            // This follows the same name rules and casts as the indexer setter, including the
            // refusal to set the primary key.
            switch ( fieldName.ToLowerInvariant().Replace( "_", "" ))
            {
                case "publishid": // PublishId
                    throw new SoException( "It is not possible assign a value to the primary key.", true );
                case "tablenumber": // TableNumber
                    this.TableNumber = (short)value;
                    break;
                case "recordid": // RecordId
                    this.RecordId = (int)value;
                    break;
                case "publishtype": // PublishType
                    this.PublishType = (PublishType)value;
                    break;
                case "publishfrom": // PublishFrom
                    this.PublishFrom = (DateTime)value;
                    break;
                case "publishto": // PublishTo
                    this.PublishTo = (DateTime)value;
                    break;
                case "eventdate": // EventDate
                    this.EventDate = (DateTime)value;
                    break;
                case "encryptedcheck": // EncryptedCheck
                    this.EncryptedCheck = (string)value;
                    break;
                case "registered": // Registered
                    this.Registered = (DateTime)value;
                    break;
                case "registeredassociateid": // RegisteredAssociateId
                    this.RegisteredAssociateId = (int)value;
                    break;
                case "updated": // Updated
                    this.Updated = (DateTime)value;
                    break;
                case "updatedassociateid": // UpdatedAssociateId
                    this.UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount": // UpdatedCount
                    this.UpdatedCount = (short)value;
                    break;
                default:
                    throw new ArgumentException( "Unknown field: " + fieldName );
            }
        }

        /// <summary>
        /// Returns the persisted value of the specified field, or the field's empty value if it may not be read.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns>The persisted value, or <c>null</c> if the field does not belong to this row.</returns>
        public override object GetPersistedFieldValue( FieldInfo field )
        {
            // A loaded row accepts only fields from its own TableInfo instance, while a new row
            // accepts any field of the same table. For a field of another table this returns null
            // and does not throw.
            if ( ( object.ReferenceEquals( field.Parent, TableInfo ) && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
            {
                switch ( field.Name.ToLowerInvariant().Replace( "_", "" ))
                {
                    case "publishid": // PublishId
                        // Each branch returns the type's empty value (0, DateTime.MinValue or
                        // string.Empty) when read is denied, so callers cannot tell a denied value
                        // from a stored empty one. Use IsPersistedFieldValueKnown to tell them
                        // apart.
                        return _sentries.FieldRight( _tableInfo.PublishId ).CanDo( EFieldRight.Read ) ? _persistedPublishId : 0;
                    case "tablenumber": // TableNumber
                        return _sentries.FieldRight( _tableInfo.TableNumber ).CanDo( EFieldRight.Read ) ? _persistedTableNumber : (short)0;
                    case "recordid": // RecordId
                        return _sentries.FieldRight( _tableInfo.RecordId ).CanDo( EFieldRight.Read ) ? _persistedRecordId : 0;
                    case "publishtype": // PublishType
                        return _sentries.FieldRight( _tableInfo.PublishType ).CanDo( EFieldRight.Read ) ? _persistedPublishType : default( PublishType );
                    case "publishfrom": // PublishFrom
                        return _sentries.FieldRight( _tableInfo.PublishFrom ).CanDo( EFieldRight.Read ) ? _persistedPublishFrom : DateTime.MinValue;
                    case "publishto": // PublishTo
                        return _sentries.FieldRight( _tableInfo.PublishTo ).CanDo( EFieldRight.Read ) ? _persistedPublishTo : DateTime.MinValue;
                    case "eventdate": // EventDate
                        return _sentries.FieldRight( _tableInfo.EventDate ).CanDo( EFieldRight.Read ) ? _persistedEventDate : DateTime.MinValue;
                    case "encryptedcheck": // EncryptedCheck
                        return _sentries.FieldRight( _tableInfo.EncryptedCheck ).CanDo( EFieldRight.Read ) ? _persistedEncryptedCheck : string.Empty;
                    case "registered": // Registered
                        return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": // RegisteredAssociateId
                        return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0;
                    case "updated": // Updated
                        return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": // UpdatedAssociateId
                        return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": // UpdatedCount
                        return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException( "Unknown field: " + field.Name );
                }
            }

            return null;
        }

        /// <summary>
        /// Returns whether the persisted value of the specified field may be read.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns><c>true</c> if the persisted value is known; otherwise, <c>false</c>.</returns>
        public override bool IsPersistedFieldValueKnown( FieldInfo field )
        {
            // This uses the same table test as GetPersistedFieldValue, so both methods agree on
            // which fields belong to this row.
            if ( ( object.ReferenceEquals( field.Parent, TableInfo ) && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
            {
                // This switch has no default, so an unknown field name returns false here instead
                // of throwing as the other lookups do.
                switch ( field.Name.ToLowerInvariant().Replace( "_", "" ))
                {
                    case "publishid": // PublishId
                        return _sentries.FieldRight( _tableInfo.PublishId ).CanDo( EFieldRight.Read );
                    case "tablenumber": // TableNumber
                        return _sentries.FieldRight( _tableInfo.TableNumber ).CanDo( EFieldRight.Read );
                    case "recordid": // RecordId
                        return _sentries.FieldRight( _tableInfo.RecordId ).CanDo( EFieldRight.Read );
                    case "publishtype": // PublishType
                        return _sentries.FieldRight( _tableInfo.PublishType ).CanDo( EFieldRight.Read );
                    case "publishfrom": // PublishFrom
                        return _sentries.FieldRight( _tableInfo.PublishFrom ).CanDo( EFieldRight.Read );
                    case "publishto": // PublishTo
                        return _sentries.FieldRight( _tableInfo.PublishTo ).CanDo( EFieldRight.Read );
                    case "eventdate": // EventDate
                        return _sentries.FieldRight( _tableInfo.EventDate ).CanDo( EFieldRight.Read );
                    case "encryptedcheck": // EncryptedCheck
                        return _sentries.FieldRight( _tableInfo.EncryptedCheck ).CanDo( EFieldRight.Read );
                    case "registered": // Registered
                        return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
                    case "registeredassociateid": // RegisteredAssociateId
                        return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
                    case "updated": // Updated
                        return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
                    case "updatedassociateid": // UpdatedAssociateId
                        return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
                    case "updatedcount": // UpdatedCount
                        return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );
                }
            }

            return false;
        }

        // 'Persisted' fields.
        /// <summary>PublishFrom</summary>
        protected DateTime    _persistedPublishFrom = DateTime.MinValue;
        /// <summary>PublishTo</summary>
        protected DateTime    _persistedPublishTo = DateTime.MinValue;
        /// <summary>EventDate</summary>
        protected DateTime    _persistedEventDate = DateTime.MinValue;
        /// <summary>EncryptedCheck</summary>
        protected string    _persistedEncryptedCheck = string.Empty;
        /// <summary>Registered</summary>
        protected DateTime    _persistedRegistered = DateTime.MinValue;
        /// <summary>Updated</summary>
        protected DateTime    _persistedUpdated = DateTime.MinValue;

        // 'Current' fields.
        /// <summary>PublishFrom</summary>
        protected DateTime    _currentPublishFrom = DateTime.MinValue;
        /// <summary>PublishTo</summary>
        protected DateTime    _currentPublishTo = DateTime.MinValue;
        /// <summary>EventDate</summary>
        protected DateTime    _currentEventDate = DateTime.MinValue;
        /// <summary>EncryptedCheck</summary>
        protected string    _currentEncryptedCheck = string.Empty;
        /// <summary>Registered</summary>
        protected DateTime    _currentRegistered = DateTime.MinValue;
        /// <summary>Updated</summary>
        protected DateTime    _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// Constructor used internally.
        /// </summary>
        protected internal PublishRow( PublishRowIdxBase  idx ) : base( idx )
        {
            // A row built by a search shares that search's table info, which may be an alias.
            // Without one it uses the shared Publish table info.
            if ( idx != null )
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetPublishTableInfo();
            }
        }

        /// <summary>
        /// Creates a new blank Publish instance.
        /// </summary>
        public static PublishRow CreateNew()
        {
            // Creation goes through ClassFactory so a registered subclass can stand in for
            // PublishRow. The cast fails if the registered type does not derive from it.
            return (PublishRow)ClassFactory.Create( typeof(PublishRow) );
        }

        /// <summary>
        /// Creates a Publish instance based on the values in the current row in the data reader.
        /// </summary>
        public static PublishRow GetFromReader( SoDataReader reader, PublishTableInfo tableInfo )
        {
            PublishRow row = PublishRow.CreateNew();

            // A null key means the reader row holds no Publish data, for example from an outer
            // join. The blank new row is then returned with IsNew true.
            if ( reader[tableInfo.PublishId] != null )
            {
                row.Load( reader, tableInfo );
            }

            return row;
        }

        /// <summary>
        /// Executes a search specified by a IDXxxx class.
        /// </summary>
        [CreateSyncVersion( OmitNullableDirective = true )]
        public static async Task<PublishRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default( CancellationToken ) )
        {
            return await query.ToPublishRowAsync( cancellationToken );
        }

        /// <summary>
        /// Searches the publish row by the primary key.
        /// </summary>
        public static async Task<PublishRow> GetFromIdxPublishIdAsync( int publishId, CancellationToken cancellationToken = default( CancellationToken ) )
        {
            var query = new IdxPublishId( publishId );
            return await query.ToPublishRowAsync( cancellationToken );
        }

        /// <summary>
        /// Looks up the Publish row for one owning record, given by table number and record id,
        /// plus a publish type. With no match, the new row returned already holds those three
        /// values.
        /// </summary>
        public static async Task<PublishRow> GetFromIdxTableNumberRecordIdPublishTypeAsync( short tableNumber, int recordId, PublishType publishType, CancellationToken cancellationToken = default( CancellationToken ) )
        {
            var query = new IdxTableNumberRecordIdPublishType( tableNumber, recordId, publishType );
            return await query.ToPublishRowAsync( cancellationToken );
        }

        /// <summary>
        /// Gets the object holding information about the table this row references.
        /// </summary>
        /// <value>The table information.</value>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Gets the object holding information about the table this row references.
        /// </summary>
        /// <value>The table information.</value>
        public PublishTableInfo PublishTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Defaults come from the shared RowDefaulter according to the strategy given. The values
        /// go into the current fields and make the row dirty without saving it.
        /// </summary>
        public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken) )
        {
            await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
        }

        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        /// <returns>A string containing the primary key.</returns>
        public override string ToString()
        {
            string str = "Publish ";

            if ( this.IsNew )
            {
                str += "[New] ";
            }

            if ( IsDirty )
            {
                str += "[Dirty] ";
            }

            str += "(" + PublishId.ToString() + ") ";

            // The check value is appended only when it is not empty. An unsaved dirty row with no
            // check prints "Publish [New] [Dirty] (0) ".
            if ( _currentEncryptedCheck != string.Empty )
            {
                str += _currentEncryptedCheck + ", ";
            }

            return str;
        }

        /// <summary>
        /// Gets the current value of the primary key.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key is passed as an int parameter, matching the int parameter built by
                // IdxPublishId.
                return S.Parameter( Convert.ToInt32( _currentPublishId ) );
            }
        }

        /// <summary>
        /// Gets the primary key of the row.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.PublishId;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this object is new.
        /// </summary>
        /// <value><c>true</c> if this object is new; otherwise, <c>false</c>.</value>
        public override bool IsNew
        {
            get
            {
                // Zero marks a row never saved. Loading or a successful insert sets a real key,
                // and SetRowAsNew puts it back to zero.
                return _persistedPublishId == 0;
            }
        }


        /// <summary>
        /// Forces the row to be treated as a new row. Call the Save method to INSERT it in the database.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Persisted zero makes IsNew true. Current -1 differs from the persisted zero, so
            // IsDirty also becomes true and the next save inserts.
            _persistedPublishId = 0;
            // Assigning the primary key through the indexer throws, so this and SetPrimaryKey are
            // the only ways to move the current key.
            _currentPublishId = -1;
        }


        /// <summary>
        /// Gets a value indicating whether this row is dirty.
        /// </summary>
        /// <value><c>true</c> if this object is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                bool isDirty = false;

                // Dirtiness is computed by comparing every current field with its persisted twin,
                // not kept as a flag. A field set back to its loaded value makes the row clean
                // again.
                isDirty |= _currentPublishId != _persistedPublishId;
                isDirty |= _currentTableNumber != _persistedTableNumber;
                isDirty |= _currentRecordId != _persistedRecordId;
                isDirty |= _currentPublishType != _persistedPublishType;
                isDirty |= _currentPublishFrom != _persistedPublishFrom;
                isDirty |= _currentPublishTo != _persistedPublishTo;
                isDirty |= _currentEventDate != _persistedEventDate;
                isDirty |= _currentEncryptedCheck != _persistedEncryptedCheck;
                isDirty |= _currentRegistered != _persistedRegistered;
                isDirty |= _currentRegisteredAssociateId != _persistedRegisteredAssociateId;
                isDirty |= _currentUpdated != _persistedUpdated;
                isDirty |= _currentUpdatedAssociateId != _persistedUpdatedAssociateId;
                isDirty |= _currentUpdatedCount != _persistedUpdatedCount;

                return isDirty;
            }
        }

        /// <summary>
        /// Returns the field value pairs used in the row when it is saved.
        /// </summary>
        /// <value>The field value pairs used in the row when it is saved.</value>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection argFldValuePairs = new ArgumentParameterCollection();

                // An insert sends every column, including unchanged ones. An update, in the else
                // branch, sends only the columns whose current value differs from the persisted
                // one.
                if ( this.IsNew )
                {
                    argFldValuePairs[_tableInfo.PublishId] = S.Parameter(_currentPublishId );
                    argFldValuePairs[_tableInfo.TableNumber] = S.Parameter(_currentTableNumber, true);
                    argFldValuePairs[_tableInfo.RecordId] = S.Parameter(_currentRecordId );
                    // PublishType is stored as a short column, so the enum is cast before it
                    // becomes a parameter. OnLoad reverses this with (PublishType)(short).
                    argFldValuePairs[_tableInfo.PublishType] = S.Parameter((short)_currentPublishType, true);
                    argFldValuePairs[_tableInfo.PublishFrom] = S.Parameter(_currentPublishFrom );
                    argFldValuePairs[_tableInfo.PublishTo] = S.Parameter(_currentPublishTo );
                    argFldValuePairs[_tableInfo.EventDate] = S.Parameter(_currentEventDate );
                    argFldValuePairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck );
                    argFldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered );
                    argFldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId );
                    argFldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated );
                    argFldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId );
                    argFldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE is keyed on the persisted id. A current id that differs from it
                    // would target another row, so this throws before any pairs are built.
                    if( _currentPublishId != _persistedPublishId )
                    {
                        throw new SoIllegalOperationException( "The persisted and current primary key (e.g. Publish.PublishId) should be the same for an SQL UPDATE command!", true );
                    }

                    if ( _currentTableNumber != _persistedTableNumber )
                    {
                        argFldValuePairs[_tableInfo.TableNumber] = S.Parameter(_currentTableNumber, true);
                    }

                    if ( _currentRecordId != _persistedRecordId )
                    {
                        argFldValuePairs[_tableInfo.RecordId] = S.Parameter(_currentRecordId );
                    }

                    if ( _currentPublishType != _persistedPublishType )
                    {
                        argFldValuePairs[_tableInfo.PublishType] = S.Parameter((short)_currentPublishType, true);
                    }

                    if ( _currentPublishFrom != _persistedPublishFrom )
                    {
                        argFldValuePairs[_tableInfo.PublishFrom] = S.Parameter(_currentPublishFrom );
                    }

                    if ( _currentPublishTo != _persistedPublishTo )
                    {
                        argFldValuePairs[_tableInfo.PublishTo] = S.Parameter(_currentPublishTo );
                    }

                    if ( _currentEventDate != _persistedEventDate )
                    {
                        argFldValuePairs[_tableInfo.EventDate] = S.Parameter(_currentEventDate );
                    }

                    if ( _currentEncryptedCheck != _persistedEncryptedCheck )
                    {
                        argFldValuePairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck );
                    }

                    if ( _currentRegistered != _persistedRegistered )
                    {
                        argFldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered );
                    }

                    if ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId )
                    {
                        argFldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId );
                    }

                    if ( _currentUpdated != _persistedUpdated )
                    {
                        argFldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated );
                    }

                    if ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId )
                    {
                        argFldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId );
                    }

                    if ( _currentUpdatedCount != _persistedUpdatedCount )
                    {
                        argFldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return argFldValuePairs;
            }
        }

        /// <summary>
        /// Gets primary key value of the row.
        /// </summary>
        public virtual int PublishId
        {
            get
            {
                return _currentPublishId;
            }
        } // PublishId

        /// <summary>
        /// Gets or sets TableNumber.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual short TableNumber
        {
            get
            {
                return _currentTableNumber;
            }
            set
            {
                // Nothing besides the value changes here. IsDirty picks up the change by
                // comparison, and the value reaches the database only on Save.
                if ( _currentTableNumber != value )
                {
                    _currentTableNumber = value;
                }
            }
        } // TableNumber

        /// <summary>
        /// Gets or sets RecordId.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual int RecordId
        {
            get
            {
                return _currentRecordId;
            }
            set
            {
                if ( _currentRecordId != value )
                {
                    _currentRecordId = value;
                }
            }
        } // RecordId

        /// <summary>
        /// Gets or sets PublishType.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual PublishType PublishType
        {
            get
            {
                return _currentPublishType;
            }
            set
            {
                if ( _currentPublishType != value )
                {
                    _currentPublishType = value;
                }
            }
        } // PublishType

        /// <summary>
        /// Gets or sets PublishFrom.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual DateTime PublishFrom
        {
            get
            {
                return _currentPublishFrom;
            }
            set
            {
                if ( _currentPublishFrom != value )
                {
                    _currentPublishFrom = value;
                }
            }
        } // PublishFrom

        /// <summary>
        /// Gets or sets PublishTo.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual DateTime PublishTo
        {
            get
            {
                return _currentPublishTo;
            }
            set
            {
                if ( _currentPublishTo != value )
                {
                    _currentPublishTo = value;
                }
            }
        } // PublishTo

        /// <summary>
        /// Gets or sets EventDate.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual DateTime EventDate
        {
            get
            {
                return _currentEventDate;
            }
            set
            {
                if ( _currentEventDate != value )
                {
                    _currentEventDate = value;
                }
            }
        } // EventDate

        /// <summary>
        /// Gets or sets EncryptedCheck.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual string EncryptedCheck
        {
            get
            {
                return _currentEncryptedCheck;
            }
            set
            {
                if ( _currentEncryptedCheck != value )
                {
                    _currentEncryptedCheck = value;
                }
            }
        } // EncryptedCheck

        /// <summary>
        /// Gets or sets Registered.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if ( _currentRegistered != value )
                {
                    _currentRegistered = value;
                }
            }
        } // Registered

        /// <summary>
        /// Gets or sets RegisteredAssociateId.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if ( _currentRegisteredAssociateId != value )
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        } // RegisteredAssociateId

        /// <summary>
        /// Gets or sets Updated.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if ( _currentUpdated != value )
                {
                    _currentUpdated = value;
                }
            }
        } // Updated

        /// <summary>
        /// Gets or sets UpdatedAssociateId.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if ( _currentUpdatedAssociateId != value )
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        } // UpdatedAssociateId

        /// <summary>
        /// Gets or sets UpdatedCount.
        /// You should always call the Save method after modifying this value.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if ( _currentUpdatedCount != value )
                {
                    _currentUpdatedCount = value;
                }
            }
        } // UpdatedCount


        /// <summary>
        /// Makes the "current" values the same as the "persisted" values.
        /// </summary>
        protected override void Reset()
        {
            _currentPublishId = _persistedPublishId;
            _currentTableNumber = _persistedTableNumber;
            _currentRecordId = _persistedRecordId;
            _currentPublishType = _persistedPublishType;
            _currentPublishFrom = _persistedPublishFrom;
            _currentPublishTo = _persistedPublishTo;
            _currentEventDate = _persistedEventDate;
            _currentEncryptedCheck = _persistedEncryptedCheck;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Load field values from the passed reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="tableInfo">The table info.</param>
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
        {
            // The table info is replaced first because the reader below is indexed by this info's
            // fields. A row loaded through an aliased info keeps that alias from here on.
            _tableInfo = (PublishTableInfo)tableInfo;

            // Each cast unboxes the exact column type. A DB null or a differently typed column
            // throws InvalidCastException here.
            _persistedPublishId = (int)reader[_tableInfo.PublishId];
            _persistedTableNumber = (short)reader[_tableInfo.TableNumber];
            _persistedRecordId = (int)reader[_tableInfo.RecordId];
            _persistedPublishType = (PublishType)(short)reader[_tableInfo.PublishType];
            _persistedPublishFrom = (DateTime)reader[_tableInfo.PublishFrom];
            _persistedPublishTo = (DateTime)reader[_tableInfo.PublishTo];
            _persistedEventDate = (DateTime)reader[_tableInfo.EventDate];
            _persistedEncryptedCheck = (string)reader[_tableInfo.EncryptedCheck];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Copying persisted into current leaves the freshly loaded row with IsDirty false.
            Reset();
        }

        /// <summary>
        /// Sets the primary key of the row
        /// </summary>
        /// <param name="primaryKey">An integer representation of the new primary key</param>
        protected override void SetPrimaryKey( int primaryKey )
        {
            // Only the current id is set here. It becomes persisted in OnSavedAsync, and until
            // then the row still counts as new.
            _currentPublishId = primaryKey;
        }

        /// <summary>
        /// Called before the row is saved.
        /// </summary>
        protected override async Task OnSaveAsync( BatchSave batchSave )
        {
            await base.OnSaveAsync( batchSave );
        }

        /// <summary>
        /// Called after the row is saved. Resets persisted fields equal to current
        /// </summary>
        /// <param name="bSucceeded">If <c>true</c> the save operation succeeded.</param>
        protected override async Task OnSavedAsync( bool bSucceeded )
        {
            // Persisted values take the current ones only after success and only for SqlType None
            // or IsUpdate. In every other case IsDirty keeps its earlier state.
            if ( bSucceeded )
            {
                if ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedPublishId = _currentPublishId;
                    _persistedTableNumber = _currentTableNumber;
                    _persistedRecordId = _currentRecordId;
                    _persistedPublishType = _currentPublishType;
                    _persistedPublishFrom = _currentPublishFrom;
                    _persistedPublishTo = _currentPublishTo;
                    _persistedEventDate = _currentEventDate;
                    _persistedEncryptedCheck = _currentEncryptedCheck;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base handler runs after the persisted fields are updated, so it already sees the
            // saved state.
            await base.OnSavedAsync( bSucceeded );
        }

        /// <summary>
        /// Called before a save method is called.  This will check the state of the properties and throw
        /// an exception if the object is in an invalid state.
        /// </summary>
        /// <param name="rowValidator">A row validator.</param>
        public override void Validate( RowValidator rowValidator )
        {
            { // PublishId
                // Each field is passed by ref, so the validator may replace a value as well as
                // reject it. Any replacement lands in the current fields and shows up in IsDirty.
                rowValidator.ValidateField( ref _currentPublishId, _tableInfo.PublishId );
            }

            { // TableNumber
                rowValidator.ValidateField( ref _currentTableNumber, _tableInfo.TableNumber );
            }

            { // RecordId
                rowValidator.ValidateField( ref _currentRecordId, _tableInfo.RecordId );
            }

            { // PublishType
                rowValidator.ValidateField( ref _currentPublishType, _tableInfo.PublishType );
            }

            { // PublishFrom
                rowValidator.ValidateField( ref _currentPublishFrom, _tableInfo.PublishFrom );
            }

            { // PublishTo
                rowValidator.ValidateField( ref _currentPublishTo, _tableInfo.PublishTo );
            }

            { // EventDate
                rowValidator.ValidateField( ref _currentEventDate, _tableInfo.EventDate );
            }

            { // EncryptedCheck
                rowValidator.ValidateField( ref _currentEncryptedCheck, _tableInfo.EncryptedCheck );
            }

            { // Registered
                rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
            }

            { // RegisteredAssociateId
                rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
            }

            { // Updated
                rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
            }

            { // UpdatedAssociateId
                rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
            }

            { // UpdatedCount
                rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
            }
        }

        /// <summary>
        /// This is the blocking twin of GetFromCustomSearchAsync, and it has the same empty-result
        /// behaviour.
        /// </summary>
        public static PublishRow GetFromCustomSearch( CustomSearch query ) => query.ToPublishRow();

        /// <summary>
        /// A base class for all searches in the PublishRow class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PublishRowIdxBase : IdxBase<PublishTableInfo>
        {
            public static implicit operator PublishRow(PublishRowIdxBase pThis)
            {
                return pThis.ToPublishRow();
            }

            public static implicit operator PublishRows(PublishRowIdxBase pThis)
            {
                return pThis.ToPublishRows();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="PublishRow.PublishRowIdxBase"/> class.
            /// </summary>
            protected PublishRowIdxBase() : base( TablesInfo.GetPublishTableInfo() )
            {
            }

            /// <summary>
            /// Gets the information about the table this row references.
            /// </summary>
            /// <value>The table information.</value>
            [Obsolete( "Use the inherited TableInfo property instead." )]
            public PublishTableInfo PublishTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Creates a Publish instance based on the first row matching the IDX rules.
            /// </summary>
            [CreateSyncVersion( OmitNullableDirective = true )]
            public async Task<PublishRow> ToPublishRowAsync( CancellationToken cancellationToken = default(CancellationToken) )
            {
                // A null handler loads the row without a custom load handler.
                return await ToPublishRowAsync( null, cancellationToken );
            }

            /// <summary>
            /// Creates a Publish object based on the first row matching the IDX rules.
            /// </summary>
            /// <param name="handler" type="ZenreTix.CRM.Rows.PublishRow+Handler">A PublishRow+Handler object.</param>
            /// <returns>A Publish object.</returns>
            [CreateSyncVersion( OmitNullableDirective = true )]
            public async Task<PublishRow> ToPublishRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken) )
            {
                // Passing this search to the factory gives the row its table info. The row load
                // then calls UpdateRow, so a row with no match can still carry the search values.
                PublishRow row = (PublishRow)ClassFactory.Create( typeof(PublishRow), this );
                await row.RowLoadAsync( handler, cancellationToken );
                return row;
            }

            /// <summary>
            /// Creates a PublishCollection based on the IDX rules. (this may select a LOT of rows if you don't provide strict IDX rules.)
            /// </summary>
            [CreateSyncVersion( OmitNullableDirective = true )]
            public async Task<PublishRows> ToPublishRowsAsync( CancellationToken cancellationToken = default(CancellationToken) )
            {
                return await ToPublishRowsAsync( null, cancellationToken );
            }

            /// <summary>
            /// Creates a PublishCollection based on the IDX rules. (this may select a LOT of rows if you don't provide strict IDX rules.)
            /// </summary>
            /// <param name="tableRowHandlerFactory">A table row handler factory class.</param>
            /// <returns>A collection of PublishRow objects</returns>
            [CreateSyncVersion( OmitNullableDirective = true )]
            public async Task<PublishRows> ToPublishRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken) )
            {
                // Without a tight restriction this loads every matching row into memory.
                PublishRows rows = new PublishRows( this );
                await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
                return rows;
            }

            /// <summary>
            /// Creates a Publish instance based on the first row matching the IDX rules.
            /// </summary>
            public PublishRow ToPublishRow()
            {
                return ToPublishRow( null );
            }

            /// <summary>
            /// Creates a Publish object based on the first row matching the IDX rules.
            /// </summary>
            /// <param name="handler" type="ZenreTix.CRM.Rows.PublishRow+Handler">A PublishRow+Handler object.</param>
            /// <returns>A Publish object.</returns>
            public PublishRow ToPublishRow( ITableRowLoadHandler handler )
            {
                PublishRow row = (PublishRow)ClassFactory.Create( typeof(PublishRow), this );
                row.RowLoad( handler );
                return row;
            }

            /// <summary>
            /// Creates a PublishCollection based on the IDX rules. (this may select a LOT of rows if you don't provide strict IDX rules.)
            /// </summary>
            public PublishRows ToPublishRows()
            {
                return ToPublishRows( null );
            }

            /// <summary>
            /// Creates a PublishCollection based on the IDX rules. (this may select a LOT of rows if you don't provide strict IDX rules.)
            /// </summary>
            /// <param name="tableRowHandlerFactory">A table row handler factory class.</param>
            /// <returns>A collection of PublishRow objects</returns>
            public PublishRows ToPublishRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
            {
                PublishRows rows = new PublishRows( this );
                rows.RowsLoad( tableRowHandlerFactory );
                return rows;
            }
        } // PublishRowIdxBase

        /// <summary>
        /// A base class for defined IDX based searches in the PublishRow class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PublishRowIdx : PublishRowIdxBase
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="PublishRow.PublishRowIdx"/> class.
            /// </summary>
            protected PublishRowIdx() : base()
            {
            }
        } // IDX Search class PublishRow.PublishRowIdx

        /// <summary>
        /// IDX class for Primary Key search in the PublishRow class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxPublishId : PublishRowIdx
        {
            private int _publishId;

            /// <summary>
            /// Initializes a new instance of the <see cref="PublishRow.IdxPublishId"/> class.
            /// </summary>
            /// <param name="publishId">The publish id.</param>
            public IdxPublishId( int publishId )
            {
                _publishId = publishId;
            }

            /// <summary>
            /// Sets the primary key on the row.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow )
            {
                PublishRow row = (PublishRow)baseRow;
                // Only the current id is set and the persisted id stays zero. If no row matches,
                // the result is still new, but its current key is the one searched for.
                row._currentPublishId = _publishId;
            }

            /// <summary>
            /// Overridden.
            /// </summary>
            /// <value>The restriction object.</value>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return this.TableInfo.PublishId.Equal( S.Parameter( _publishId ) );
                }
            }
        } // IDX class IdxPublishId

        /// <summary>
        /// IDX class for search parameters in the PublishRow class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTableNumberRecordIdPublishType : PublishRowIdx
        {
            private short _tableNumber;
            private int _recordId;
            private PublishType _publishType;

            /// <summary>
            /// Initializes a new instance of the <see cref="PublishRow.IdxTableNumberRecordIdPublishType"/> class.
            /// </summary>
            /// <param name="tableNumber">The table number.</param>
            /// <param name="recordId">The record id.</param>
            /// <param name="publishType">Type of the publish.</param>
            public IdxTableNumberRecordIdPublishType( short tableNumber, int recordId, PublishType publishType )
            {
                _tableNumber = tableNumber;
                _recordId = recordId;
                _publishType = publishType;
            }

            /// <summary>
            /// Sets the search parameter values on the row.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow )
            {
                PublishRow row = (PublishRow)baseRow;
                // When no row matches, the returned new row already holds the three search values,
                // so saving it inserts a record for that owner and type.
                row._currentTableNumber = _tableNumber;
                row._currentRecordId = _recordId;
                row._currentPublishType = _publishType;
            }

            /// <summary>
            /// Overridden.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // PublishType is boxed to object and compared through Argument, unlike the
                    // typed parameters used for the other two columns.
                    return this.TableInfo.TableNumber.Equal( S.Parameter( _tableNumber, true ) ).And( this.TableInfo.RecordId.Equal( S.Parameter( _recordId ) ) ).And( ((Argument)this.TableInfo.PublishType).Equal( S.Parameter( (object)_publishType ) ) );
                }
            }
        } // IDX class IdxTableNumberRecordIdPublishType

        /// <summary>
        /// Custom IDX class for the PublishRow class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PublishRowIdx
        {
            private Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of the <see cref="PublishRow.CustomSearch"/> class.
            /// </summary>
            public CustomSearch()
            {
                // The order-by object is created here and the OrderBy property has no setter, so
                // callers add sort terms to this one instance and it is never null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Overridden.
            /// </summary>
            public override void UpdateRow( TableRowBase row )
            {
            }

            /// <summary>
            /// Overridden.
            /// </summary>
            /// <value>The restriction object.</value>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until Restriction or RestrictionAnd/RestrictionOr is used. A search
                    // with no restriction selects every row.
                    return _restriction;
                }
            }

            /// <summary>
            /// Overridden.
            /// </summary>
            /// <value>The order by object.</value>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }


            /// <summary>
            /// Gets or sets the custom restriction condition to be used when searching for rows.
            /// </summary>
            /// <value>The object used to set constraints.</value>
            public Restriction Restriction
            {
                set
                {
                    _restriction = value;
                }
                get
                {
                    return _restriction;
                }
            }


            /// <summary>
            /// Gets a value indicating the custom order by condition to be used when searching for rows.
            /// </summary>
            /// <value>The object used to set ordering.</value>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Combines the custom restriction with another condition using the "AND" logical operator.
            /// </summary>
            /// <param name="rightHandSide">The right hand side operand to the comparison operator.</param>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                // The first condition simply becomes the restriction, so the result does not
                // depend on whether And or Or was called first.
                if ( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps what came before. RestrictionAnd(a), then RestrictionOr(b),
                    // then RestrictionAnd(c) gives ((a OR b) AND c).
                    _restriction = _restriction.And( rightHandSide );
                }
            }

            /// <summary>
            /// Combines the custom restriction with another condition using the "OR" logical operator.
            /// </summary>
            /// <param name="rightHandSide">The right hand side operand to the comparison operator.</param>
            public void RestrictionOr( Restriction rightHandSide )
            {
                if ( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // This combines with everything added so far, not only with the last
                    // condition. a AND b followed by Or(c) gives ((a AND b) OR c).
                    _restriction = _restriction.Or( rightHandSide );
                }
            }
        } // CustomSearch
    }
}
