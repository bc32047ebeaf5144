namespace ZenreTix.CRM.Rows
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using System.Threading;
  using System.Threading.Tasks;
  using Zomp.SyncMethodGenerator;
  using ZenreTix;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Exceptions;
  using ZenreTix.Util;
  using ZenreTix.CRM.Exceptions;
  using ZenreTix.CRM.Globalization;
  using ZenreTix.CRM.Rows;
  using ZenreTix.Data.Cache;
  using ZenreTix.CRM.Data;
  using ZenreTix.CRM.Security;
  using ZenreTix.Factory;
  using ZenreTix.Util.Logging;
  using ZenreTix.Web;

/// <summary>
/// AssociateHistory is a class for doing selects, updates and inserts.
/// SoNetSAssociateId = 10000 
/// </summary>
[ExcludeFromCodeCoverage]
public class AssociateHistoryRow : TableRowBase
{
  
    #region Protected and private members

    /// <summary>
    /// Replaced on every load with the table info of the reader, so it can differ from the one set
    /// in the constructor.
    /// </summary>
    private AssociateHistoryTableInfo _tableInfo;

    // Store the values for locally cached fields
    protected System.DateTime _persistedOriginalRegistered = System.DateTime.MinValue;
    protected System.String _persistedLocationAddress = string.Empty;
    protected System.String _persistedName = string.Empty;
    protected System.String _persistedFirstname = string.Empty;
    protected System.String _persistedMiddleName = string.Empty;
    protected System.String _persistedLastname = string.Empty;
    protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

    // Store the persisted values
    protected int _persistedAssociateHistoryId;
    protected int _persistedAssociateId;
    protected int _persistedGroupId;
    protected int _persistedPersonId;
    protected AssociateType _persistedType;
    protected int _persistedEjUserId;
    protected int _persistedContactId;
    protected int _persistedRegisteredAssociateId;

    // Store the values for locally cached fields
    protected System.DateTime _currentOriginalRegistered = System.DateTime.MinValue;
    protected System.String _currentLocationAddress = string.Empty;
    protected System.String _currentName = string.Empty;
    protected System.String _currentFirstname = string.Empty;
    protected System.String _currentMiddleName = string.Empty;
    protected System.String _currentLastname = string.Empty;
    protected System.DateTime _currentRegistered = System.DateTime.MinValue;

    // Store the current values
    protected int _currentAssociateHistoryId;
    protected int _currentAssociateId;
    protected int _currentGroupId;
    protected int _currentPersonId;
    protected AssociateType _currentType;
    protected int _currentEjUserId;
    protected int _currentContactId;
    protected int _currentRegisteredAssociateId;


    #endregion

    
    
    #region Internal constructors

    /// <summary>
    /// Constructor for creating a Row with an Idx object.
    /// </summary>
    protected internal AssociateHistoryRow(AssociateHistoryRowIdxBase idx) : base(idx)
    {
	// An index supplies its own table info so the row reads the same table the query selected
	// from; without one the default table info is used.
	if (idx != null) {
		_tableInfo = idx.TableInfo;
	} else {
		_tableInfo = TablesInfo.GetAssociateHistoryTableInfo();
	}
    }
	
	
    #endregion
    
  

    #region Public properties for accessing the fields of this instance

    /// <summary>
    /// Gets a variable declared with public modifier that allows the table's fields to be accessed as an array.
    /// </summary>
    /// <param name="fieldName">A field name of the type MainTable.MyField, MyField or MYFIELD.</param>
	public override object this[string fieldName]
	{
        get
        {
            // Accepts field names with an underscore, MyField and mYfIeLd
            switch (fieldName.ToLowerInvariant().Replace("_", ""))  // performance optimization
            {
                case "associatehistoryid":
                    return AssociateHistoryId;
                case "associateid":
                    return AssociateId;
                case "groupid":
                    return GroupId;
                case "personid":
                    return PersonId;
                case "type":
                    return Type;
                case "originalregistered":
                    return OriginalRegistered;
                case "locationaddress":
                    return LocationAddress;
                case "ejuserid":
                    return EjUserId;
                case "name":
                    return Name;
                case "firstname":
                    return Firstname;
                case "middlename":
                    return MiddleName;
                case "lastname":
                    return Lastname;
                case "contactid":
                    return ContactId;
                case "registered":
                    return Registered;
                case "registeredassociateid":
                    return RegisteredAssociateId;
                default:
                    // Any name not in this list, including a table-qualified one that does not
                    // reduce to a listed name, throws.
                    throw new ArgumentException(@"Unknown field: " + fieldName);
            }
        }
        set
        {
            // Accepts field names with an underscore, MyField and mYfIeLd
            switch (fieldName.ToLowerInvariant().Replace("_", ""))  // performance optimization
            {
                // The key is set only by loading, by an index or by the save; assigning it through
                // the indexer always throws.
                case "associatehistoryid": { throw new SoException("It is not possible assign a value to the primary key.", true); }
                // The value is cast directly, so a boxed value of another type, such as a long or
                // null for an int field, throws an invalid cast.
                case "associateid": AssociateId = (int)value; break;
                case "groupid": GroupId = (int)value; break;
                case "personid": PersonId = (int)value; break;
                // Routing through the properties keeps their side effects, such as the GroupId
                // default in AssociateId.
                case "type": Type = (AssociateType)value; break;
                case "originalregistered": OriginalRegistered = (System.DateTime)value; break;
                case "locationaddress": LocationAddress = (System.String)value; break;
                case "ejuserid": EjUserId = (int)value; break;
                case "name": Name = (System.String)value; break;
                case "firstname": Firstname = (System.String)value; break;
                case "middlename": MiddleName = (System.String)value; break;
                case "lastname": Lastname = (System.String)value; break;
                case "contactid": ContactId = (int)value; break;
                case "registered": Registered = (System.DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                default:
                    throw new ArgumentException(@"Unknown field: " + fieldName);
            }
        }
	}
	
	
    #endregion
  

    #region Internal Set Value
	
    /// <summary>
    /// For setting large object values to avoid memory problems.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        // Same name rules and casts as the indexer setter, including the rejection of the primary
        // key.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))  // performance optimization
        {
            case "associatehistoryid": { throw new SoException("It is not possible assign a value to the primary key.", true); }
            case "associateid": AssociateId = (int)value; break;
            case "groupid": GroupId = (int)value; break;
            case "personid": PersonId = (int)value; break;
            case "type": Type = (AssociateType)value; break;
            case "originalregistered": OriginalRegistered = (System.DateTime)value; break;
            case "locationaddress": LocationAddress = (System.String)value; break;
            case "ejuserid": EjUserId = (int)value; break;
            case "name": Name = (System.String)value; break;
            case "firstname": Firstname = (System.String)value; break;
            case "middlename": MiddleName = (System.String)value; break;
            case "lastname": Lastname = (System.String)value; break;
            case "contactid": ContactId = (int)value; break;
            case "registered": Registered = (System.DateTime)value; break;
            case "registeredassociateid": RegisteredAssociateId = (int)value; break;
            default:
                throw new ArgumentException(@"Unknown field: " + fieldName);
        }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Returns the value of the field from the database
    /// </summary>
	public override object GetPersistedFieldValue(FieldInfo field)
	{
        // A loaded row must belong to this exact table object, while a new row only needs the same
        // table, since a new row may use a different table object for the same table. Other tables
        // yield null.
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            // Accepts field names with an underscore, MyField and mYfIeLd
            switch (field.Name.ToLowerInvariant().Replace("_", ""))  // performance optimization
            {
                case "associatehistoryid":
                    // Without read right the caller gets the type's empty value (0, MinValue,
                    // empty string or the enum default) instead of the stored one, so a 0 here may
                    // mean hidden, not zero.
                    return _sentries.FieldRight(_tableInfo.AssociateHistoryId).CanDo(EFieldRight.Read) ? _persistedAssociateHistoryId : 0;
                case "associateid":
                    return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
                case "groupid":
                    return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
                case "personid":
                    return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : 0;
                case "type":
                    return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default(AssociateType);
                case "originalregistered":
                    return _sentries.FieldRight(_tableInfo.OriginalRegistered).CanDo(EFieldRight.Read) ? _persistedOriginalRegistered : System.DateTime.MinValue;
                case "locationaddress":
                    return _sentries.FieldRight(_tableInfo.LocationAddress).CanDo(EFieldRight.Read) ? _persistedLocationAddress : string.Empty;
                case "ejuserid":
                    return _sentries.FieldRight(_tableInfo.EjUserId).CanDo(EFieldRight.Read) ? _persistedEjUserId : 0;
                case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                case "firstname":
                    return _sentries.FieldRight(_tableInfo.Firstname).CanDo(EFieldRight.Read) ? _persistedFirstname : string.Empty;
                case "middlename":
                    return _sentries.FieldRight(_tableInfo.MiddleName).CanDo(EFieldRight.Read) ? _persistedMiddleName : string.Empty;
                case "lastname":
                    return _sentries.FieldRight(_tableInfo.Lastname).CanDo(EFieldRight.Read) ? _persistedLastname : string.Empty;
                case "contactid":
                    return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : 0;
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                default:
                    throw new ArgumentException(@"Unknown field: " + field.Name);
            }
        }
        // Fields from another table, or a table mismatch for a loaded row, give null rather than
        // an exception.
        return null;
	}
	
    /// <summary>
    /// Returns a boolean indicating whether the value of a field is known. The value may not be known of not all the fields of the row has been loaded or because of field right sentries.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        // Same table test as GetPersistedFieldValue; a field of another table is never known.
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            // Accepts field names with an underscore, MyField and mYfIeLd
            switch (field.Name.ToLowerInvariant().Replace("_", ""))  // performance optimization
            {
                // Known means readable under the field rights; an unrecognised field name falls
                // through to false rather than throwing.
                case "associatehistoryid":
                    return _sentries.FieldRight(_tableInfo.AssociateHistoryId).CanDo(EFieldRight.Read);
                case "associateid":
                    return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                case "groupid":
                    return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
                case "personid":
                    return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
                case "type":
                    return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                case "originalregistered":
                    return _sentries.FieldRight(_tableInfo.OriginalRegistered).CanDo(EFieldRight.Read);
                case "locationaddress":
                    return _sentries.FieldRight(_tableInfo.LocationAddress).CanDo(EFieldRight.Read);
                case "ejuserid":
                    return _sentries.FieldRight(_tableInfo.EjUserId).CanDo(EFieldRight.Read);
                case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                case "firstname":
                    return _sentries.FieldRight(_tableInfo.Firstname).CanDo(EFieldRight.Read);
                case "middlename":
                    return _sentries.FieldRight(_tableInfo.MiddleName).CanDo(EFieldRight.Read);
                case "lastname":
                    return _sentries.FieldRight(_tableInfo.Lastname).CanDo(EFieldRight.Read);
                case "contactid":
                    return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
            }
        }
        return false;
    }
	
    #endregion

    #region Public static methods

    /// <summary>
    /// Creates a new AssociateHistory instance that can be added to a 
    /// container (AssociateHistoryRows)
    /// </summary>
    /// <returns>AssociateHistory row</returns>
    public static AssociateHistoryRow CreateNew() 
    {
        // Created through the class factory so a registered subclass can be returned instead of
        // this type.
        return (AssociateHistoryRow)ClassFactory.Create(typeof (AssociateHistoryRow));
    }
    	
    /// <summary>
    /// Loads a row from a reader, for example used by a query.
    /// The row will be in a non-modify mode and not dirty.
    /// </summary>
    public static AssociateHistoryRow GetFromReader(SoDataReader reader, AssociateHistoryTableInfo tableInfo) 
    {
	   // The new row starts with a persisted key of 0 and so stays new unless loaded.
	   var associatehistory = CreateNew();
	    // When the reader holds no value for the key, for example an outer join with no match, the
	    // row is returned unloaded and therefore new.
	    if (reader[tableInfo.AssociateHistoryId] != null) {
		    associatehistory.Load(reader, tableInfo);
	    }
	    return associatehistory;
    }

    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async System.Threading.Tasks.Task<AssociateHistoryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      // Runs the search and returns one row; the index comments state an empty row when nothing
      // matches.
      return await query.ToAssociateHistoryRowAsync(cancellationToken);
    }

    /// <summary>
    /// <para> Unique index on the Auto ID primary key for this table.  </para>
    /// </summary>
    /// <param name="associateHistoryId"> Parameter for the indexed AssociateHistoryId column. (required) </param>
    public static async Task<AssociateHistoryRow> GetFromIdxAssociateHistoryIdAsync(int associateHistoryId, CancellationToken cancellationToken = default)
    {
      // Looks up by primary key; an id with no record gives an unloaded row whose IsNew is true.
      IdxAssociateHistoryId query = new IdxAssociateHistoryId(associateHistoryId);
      return await query.ToAssociateHistoryRowAsync(cancellationToken);
    }
    #endregion
    
    #region Private and protected internal methods

    /// <summary>
    /// Returns the table that this row reads from and write to.
    /// </summary>
    public override TableInfo TableInfo 
    {
	    get { return _tableInfo; }
    }    
    
    public AssociateHistoryTableInfo AssociateHistoryTableInfo 
    {
	    get { return _tableInfo; }
    }    
    
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
	{
		// Defaults are filled by the shared defaulter using the given strategy.
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}
		
	
    /// <summary>
    /// For debugging. Not for display to the end user.
    /// </summary>
	public override string ToString()
	{
        string myToString = "AssociateHistory ";

		if (IsNew)
			myToString += "[New] ";

		if (IsDirty)
			myToString += "[Dirty] ";

        myToString += "(" + AssociateHistoryId.ToString() + ") ";

		// Empty text fields are skipped; the string keeps its trailing separator.
		if (_currentLocationAddress != string.Empty)
			myToString += _currentLocationAddress + ", ";

		if (_currentName != string.Empty)
			myToString += _currentName + ", ";

		if (_currentFirstname != string.Empty)
			myToString += _currentFirstname + ", ";

		if (_currentMiddleName != string.Empty)
			myToString += _currentMiddleName + ", ";

		if (_currentLastname != string.Empty)
			myToString += _currentLastname + ", ";

		return myToString;
	}
	
    /// <summary>
    /// Returns the primary key value. This assumes the primary key is an integer. If it is not an integer, use <see cref="TableRowBase.GetPrimaryKeyValue"/> or <see cref="TableRowBase.GetPrimaryKeyParameter"/> instead.
    /// </summary>
	protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
	{
	    // The key is already an int, so the conversion leaves the value unchanged; the parameter
	    // carries the current key, which is the one assigned after an insert.
	    get { return S.Parameter(Convert.ToInt32(_currentAssociateHistoryId)); }
	}
	
    /// <summary>
    /// Returns the table primary key.
    /// </summary>
	protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
    {
        get { return _tableInfo.AssociateHistoryId; }
    }
    
    /// <summary>
    /// Returns true if this row, or instance, is new and has therefore never been saved to the database.
    /// </summary>
	public override bool IsNew
    {
        // A row counts as new only while its persisted key is 0; this decides insert versus update
        // and which branch of InnerFieldValuePairs runs.
        get { return _persistedAssociateHistoryId == 0; }
    }

    /// <summary>
    /// Sets this row, or instance, as a new row, which causes the row to be inserted into the database 
    /// instead of updated. To be used if the row has been deleted from the database by someone else.
    /// </summary>
    public override void SetRowAsNew()
    {
        // Clearing the persisted key makes IsNew true, so the next save inserts. The current key
        // becomes -1, so it differs from the persisted 0 and IsDirty is true even when no other
        // field changed.
        _persistedAssociateHistoryId = 0;
        _currentAssociateHistoryId = -1;
    }
    
    /// <summary>
    /// Returns true if the row, or instance, has been modified since it was last saved to the database.
    /// </summary>
	public override bool IsDirty
    {
        // Compares every current field with its persisted counterpart, including the primary key;
        // any single difference marks the row dirty.
        get { return _currentAssociateHistoryId != _persistedAssociateHistoryId || _currentAssociateId != _persistedAssociateId || _currentGroupId != _persistedGroupId || _currentPersonId != _persistedPersonId || _currentType != _persistedType || _currentOriginalRegistered != _persistedOriginalRegistered || _currentLocationAddress != _persistedLocationAddress || _currentEjUserId != _persistedEjUserId || _currentName != _persistedName || _currentFirstname != _persistedFirstname || _currentMiddleName != _persistedMiddleName || _currentLastname != _persistedLastname || _currentContactId != _persistedContactId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId; }
    }
	
    /// <summary>
    /// Returns the fields and their values as an ArgumentParameterCollection object. Written field values are current values. All other field values are persisted values. 
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get 
        {
            var nameValues = new ArgumentParameterCollection();

            // A new row sends every column, including defaults like MinValue and empty strings, so
            // the inserted record is fully specified.
            if (IsNew)
            {
                // All fields will be inserted if a new row
                nameValues[_tableInfo.AssociateHistoryId] = S.Parameter(_currentAssociateHistoryId);
                nameValues[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                nameValues[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                nameValues[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                // The enum is written as a short, matching the short read back in OnLoad; both
                // sides must change together if the column type changes.
                nameValues[_tableInfo.Type] = S.Parameter((short) _currentType, true);
                nameValues[_tableInfo.OriginalRegistered] = S.Parameter(_currentOriginalRegistered);
                nameValues[_tableInfo.LocationAddress] = S.Parameter(_currentLocationAddress);
                nameValues[_tableInfo.EjUserId] = S.Parameter(_currentEjUserId);
                nameValues[_tableInfo.Name] = S.Parameter(_currentName);
                nameValues[_tableInfo.Firstname] = S.Parameter(_currentFirstname);
                nameValues[_tableInfo.MiddleName] = S.Parameter(_currentMiddleName);
                nameValues[_tableInfo.Lastname] = S.Parameter(_currentLastname);
                nameValues[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                nameValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                nameValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            }
            else 
            {
                // Fields are updated if the current field value is different than the persisted one.
                if (_currentAssociateHistoryId != _persistedAssociateHistoryId)
                   throw new SoIllegalOperationException("The persisted and current primary key (e.g. AssociateHistory.AssociateHistoryId) should be the same for an SQL UPDATE command!", true);

                // From here on only changed columns are added. Example: if only Lastname changed
                // after load, the collection holds just Lastname and the update touches one
                // column.
                if (_currentAssociateId != _persistedAssociateId)
                {
                    nameValues[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                }

                if (_currentGroupId != _persistedGroupId)
                {
                    nameValues[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                }

                if (_currentPersonId != _persistedPersonId)
                {
                    nameValues[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                }

                if (_currentType != _persistedType)
                {
                    nameValues[_tableInfo.Type] = S.Parameter((short) _currentType, true);
                }

                if (_currentOriginalRegistered != _persistedOriginalRegistered)
                {
                    nameValues[_tableInfo.OriginalRegistered] = S.Parameter(_currentOriginalRegistered);
                }

                if (_currentLocationAddress != _persistedLocationAddress)
                {
                    nameValues[_tableInfo.LocationAddress] = S.Parameter(_currentLocationAddress);
                }

                if (_currentEjUserId != _persistedEjUserId)
                {
                    nameValues[_tableInfo.EjUserId] = S.Parameter(_currentEjUserId);
                }

                if (_currentName != _persistedName)
                {
                    nameValues[_tableInfo.Name] = S.Parameter(_currentName);
                }

                if (_currentFirstname != _persistedFirstname)
                {
                    nameValues[_tableInfo.Firstname] = S.Parameter(_currentFirstname);
                }

                if (_currentMiddleName != _persistedMiddleName)
                {
                    nameValues[_tableInfo.MiddleName] = S.Parameter(_currentMiddleName);
                }

                if (_currentLastname != _persistedLastname)
                {
                    nameValues[_tableInfo.Lastname] = S.Parameter(_currentLastname);
                }

                if (_currentContactId != _persistedContactId)
                {
                    nameValues[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                }

                if (_currentRegistered != _persistedRegistered)
                {
                    nameValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                }

                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                {
                    nameValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                }

            }
            return nameValues;
        }
    }

    #endregion
    
    #region Public methods for accessing field values and states
    
    /// AssociateHistoryId. Autoincrement, PrimaryColumn field.
	public virtual int AssociateHistoryId
	{
	    get { return _currentAssociateHistoryId; }
	}
    
    /// AssociateId. SoNetAssociateId AssociateId of the user posting this historical entry.
	public virtual int AssociateId
	{
	    get { return _currentAssociateId; }
        set 
        {
            if (_currentAssociateId != value)
            {
                _currentAssociateId = value;
			    // Update default field values from cache
			    GroupId = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetDefaultUserGroup(value);
            }
        }
	}
    
    /// GroupId. SoNetAssociateId The groupid of the userid posting this historical entry. Defaults to value from User Cache.
	public virtual int GroupId
	{
	    get { return _currentGroupId; }
        set 
        {
			    // No change tracking here; dirtiness is found later by comparing with the
			    // persisted value.
			    _currentGroupId = value;
        }
	}
    
    /// PersonId. SoNetPersonId PersonId of the contact the user posted a historical entry for.
	public virtual int PersonId
	{
	    get { return _currentPersonId; }
        set 
        {
			    _currentPersonId = value;
        }
	}
    
    /// Type. SoType Type of Associate (User or Group)
	public virtual AssociateType Type
	{
	    get { return _currentType; }
        set 
        {
			    _currentType = value;
        }
	}
    
    /// OriginalRegistered. SoDateTime Date the user did the original posting (the user can edit the date later)
	public virtual System.DateTime OriginalRegistered
	{
	    get { return _currentOriginalRegistered; }
        set 
        {
			    _currentOriginalRegistered = value;
        }
	}
    
    /// LocationAddress. SoName User-defined location name or default system name whenever possible like street number plus street name.
	public virtual System.String LocationAddress
	{
	    get { return _currentLocationAddress; }
        set 
        {
			    _currentLocationAddress = value;
        }
	}
    
    /// EjUserId. Autoincrement, ZenreTix EjUserId of the user posting this historical entry.
	public virtual int EjUserId
	{
	    get { return _currentEjUserId; }
        set 
        {
			    _currentEjUserId = value;
        }
	}
    
    /// Name. SoName Name of the contact the user went to
	public virtual System.String Name
	{
	    get { return _currentName; }
        set 
        {
			    _currentName = value;
        }
	}
    
    /// Firstname. SoName Firstname of the contact the user went to
	public virtual System.String Firstname
	{
	    get { return _currentFirstname; }
        set 
        {
			    _currentFirstname = value;
        }
	}
    
    /// MiddleName. SoName Middlename of the contact the user went to.
	public virtual System.String MiddleName
	{
	    get { return _currentMiddleName; }
        set 
        {
			    _currentMiddleName = value;
        }
	}
    
    /// Lastname. SoName Lastname of the contact the user went to
	public virtual System.String Lastname
	{
	    get { return _currentLastname; }
        set 
        {
			    _currentLastname = value;
        }
	}
    
    /// ContactId. SoFkSoNetPerson The contact the usser went to. Used for quick links.
	public virtual int ContactId
	{
	    get { return _currentContactId; }
        set 
        {
			    _currentContactId = value;
        }
	}
    
    /// Registered. SoDateTime The date this postings was posted last time.
	public virtual System.DateTime Registered
	{
	    get { return _currentRegistered; }
        set 
        {
			    _currentRegistered = value;
        }
	}
    
    /// RegisteredAssociateId. SoNetSAssociateId AssociateId of the user, who posted this historical entry.
	public virtual int RegisteredAssociateId
	{
	    get { return _currentRegisteredAssociateId; }
        set 
        {
			    _currentRegisteredAssociateId = value;
        }
	}
    
    #endregion
    

    #region Protected methods

	/// <summary>
	/// Sets the row's current field values to their persisted field values.
	/// </summary>
    protected override void Reset()
    {
        _currentAssociateHistoryId = _persistedAssociateHistoryId;
        _currentAssociateId = _persistedAssociateId;
        _currentGroupId = _persistedGroupId;
        _currentPersonId = _persistedPersonId;
        _currentType = _persistedType;
        _currentOriginalRegistered = _persistedOriginalRegistered;
        _currentLocationAddress = _persistedLocationAddress;
        _currentEjUserId = _persistedEjUserId;
        _currentName = _persistedName;
        _currentFirstname = _persistedFirstname;
        _currentMiddleName = _persistedMiddleName;
        _currentLastname = _persistedLastname;
        _currentContactId = _persistedContactId;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
    }
    
	/// <summary>
	/// Called when the row is loaded with a record from the table. Not for application use.
	/// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        // The row adopts the table info of the reader so later field lookups use the same aliases
        // the query produced.
        _tableInfo = (AssociateHistoryTableInfo)tableInfo;
        // Each column is unboxed to its exact type; a null or differently typed value from the
        // reader throws here.
        _persistedAssociateHistoryId = (int)reader[_tableInfo.AssociateHistoryId];
        _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
        _persistedGroupId = (int)reader[_tableInfo.GroupId];
        _persistedPersonId = (int)reader[_tableInfo.PersonId];
        // The column holds a short, so it is unboxed as short first and then converted; a direct
        // cast of the boxed value to AssociateType would not match the stored type.
        _persistedType = (AssociateType)((short) reader[_tableInfo.Type]);
        _persistedOriginalRegistered = (System.DateTime)reader[_tableInfo.OriginalRegistered];
        _persistedLocationAddress = (System.String)reader[_tableInfo.LocationAddress];
        _persistedEjUserId = (int)reader[_tableInfo.EjUserId];
        _persistedName = (System.String)reader[_tableInfo.Name];
        _persistedFirstname = (System.String)reader[_tableInfo.Firstname];
        _persistedMiddleName = (System.String)reader[_tableInfo.MiddleName];
        _persistedLastname = (System.String)reader[_tableInfo.Lastname];
        _persistedContactId = (int)reader[_tableInfo.ContactId];
        _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];

        // All persisted values are the current values. To lower memory usage these are not stored twice.
        Reset();
    }

	/// <summary>
	/// Called when the row is saved to the database. The primary key is known and can update locally cached other rows.
	/// </summary>
    protected override void SetPrimaryKey(int primaryKey) 
    {
		// Stores the key assigned by the database on insert; OnSavedAsync then copies it into the
		// persisted key.
		_currentAssociateHistoryId = primaryKey;
    }

	/// <summary>
	/// Called before the queries that saves this row to the database are generated.
	/// </summary>
    protected override async Task OnSaveAsync(BatchSave batchSave) 
    {
		// No extra work beyond the base class before the save queries are built.
		await base.OnSaveAsync(batchSave);
    }

	/// <summary>
	/// Called after the row is saved to the database.
	/// </summary>
    /// <param name="bSucceeded">True if the save to the database succeeded.</param>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
	    // Persisted values follow current values only after a successful insert or update; after a
	    // failure or another kind of statement the row keeps its dirty state so it can be retried.
	    if (bSucceeded)
	    {
		    if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
		    {
		            // This copy makes IsDirty false and turns a new row into a loaded one, since
		            // the persisted key is now non-zero.
		            _persistedAssociateHistoryId = _currentAssociateHistoryId;
		            _persistedAssociateId = _currentAssociateId;
		            _persistedGroupId = _currentGroupId;
		            _persistedPersonId = _currentPersonId;
		            _persistedType = _currentType;
		            _persistedOriginalRegistered = _currentOriginalRegistered;
		            _persistedLocationAddress = _currentLocationAddress;
		            _persistedEjUserId = _currentEjUserId;
		            _persistedName = _currentName;
		            _persistedFirstname = _currentFirstname;
		            _persistedMiddleName = _currentMiddleName;
		            _persistedLastname = _currentLastname;
		            _persistedContactId = _currentContactId;
		            _persistedRegistered = _currentRegistered;
		            _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
		    }
	    }
	    await base.OnSavedAsync(bSucceeded);
    }
    
	/// <summary>
	/// Called before the row is save to the database. Should validate the data using RowValidator.
	/// </summary>
    /// <param name="rowValidator">A object with information about an invalid row and that should be used to validate the values of this row.</param>
    public override void Validate(RowValidator rowValidator)
    {
      // Fields are passed by reference so the validator can both check and correct the current
      // values before saving.
      rowValidator.ValidateField(ref _currentAssociateHistoryId, _tableInfo.AssociateHistoryId);
      rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
      rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
      rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
      rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
      rowValidator.ValidateField(ref _currentOriginalRegistered, _tableInfo.OriginalRegistered);
      rowValidator.ValidateField(ref _currentLocationAddress, _tableInfo.LocationAddress);
      rowValidator.ValidateField(ref _currentEjUserId, _tableInfo.EjUserId);
      rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
      rowValidator.ValidateField(ref _currentFirstname, _tableInfo.Firstname);
      rowValidator.ValidateField(ref _currentMiddleName, _tableInfo.MiddleName);
      rowValidator.ValidateField(ref _currentLastname, _tableInfo.Lastname);
      rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
    }

    #endregion

    public static AssociateHistoryRow GetFromCustomSearch(CustomSearch query)
    {
      return query.ToAssociateHistoryRow();
    }

    [ExcludeFromCodeCoverage]
    public abstract class AssociateHistoryRowIdxBase : IdxBase<AssociateHistoryTableInfo>
    {
        public static implicit operator AssociateHistoryRow(AssociateHistoryRowIdxBase pThis)
        {
            return pThis.ToAssociateHistoryRow();
        }

        public static implicit operator AssociateHistoryRows(AssociateHistoryRowIdxBase pThis)
        {
            return pThis.ToAssociateHistoryRows();
        }

      protected AssociateHistoryRowIdxBase() : base(TablesInfo.GetAssociateHistoryTableInfo())
      {
      }

      [Obsolete("Use the inherited TableInfo property instead.")]
      public AssociateHistoryTableInfo AssociateHistoryTableInfo
      {
        get { return TableInfo; }
      }

      /// <summary>
      /// Returns a AssociateHistoryRow with the row data from the database.
      /// Returns an empty AssociateHistoryRow if no output rows are produced.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<AssociateHistoryRow> ToAssociateHistoryRowAsync(CancellationToken cancellationToken = default)
      {
        return await ToAssociateHistoryRowAsync(null, cancellationToken);
      }

      /// <summary>
      /// Returns a AssociateHistoryRow with the row data from the database.
      /// Returns an empty AssociateHistoryRow if no output rows are produced.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<AssociateHistoryRow> ToAssociateHistoryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
        // The index is passed to the factory so the row takes its table info from it.
        var row = (AssociateHistoryRow)ClassFactory.Create(typeof(AssociateHistoryRow), this);
        // Loads the first matching record, if any, into the row.
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      /// <summary>
      /// Returns a AssociateHistoryRows object with the row data from the database.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<AssociateHistoryRows> ToAssociateHistoryRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToAssociateHistoryRowsAsync(null, cancellationToken);
      }

      /// <summary>
      /// Returns a AssociateHistoryRows object with the row data from the database.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<AssociateHistoryRows> ToAssociateHistoryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,
        CancellationToken cancellationToken = default)
      {
        // The collection is bound to this index and runs its restriction and order when loaded.
        var rows = new AssociateHistoryRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }

      /// <summary>
      /// Returns a AssociateHistoryRow with the row data from the database.
      /// Returns an empty AssociateHistoryRow if no output rows are produced.
      /// </summary>
      public AssociateHistoryRow ToAssociateHistoryRow()
      {
        return ToAssociateHistoryRow(null);
      }

      /// <summary>
      /// Returns a AssociateHistoryRow with the row data from the database.
      /// Returns an empty AssociateHistoryRow if no output rows are produced.
      /// </summary>
      public AssociateHistoryRow ToAssociateHistoryRow(ITableRowLoadHandler handler)
      {
        var row = (AssociateHistoryRow)ClassFactory.Create(typeof(AssociateHistoryRow), this);
        row.RowLoad(handler);
        return row;
      }

	    /// <summary>
	    /// Returns a AssociateHistoryRows object with the row data from the database.
	    /// </summary>
	    public AssociateHistoryRows ToAssociateHistoryRows()
	    {
	      return ToAssociateHistoryRows(null);
	    }

      /// <summary>
      /// Returns a AssociateHistoryRows object with the row data from the database.
      /// </summary>
      public AssociateHistoryRows ToAssociateHistoryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        var rows = new AssociateHistoryRows(this);
        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }
    }

    /// <summary>
    /// AssociateHistory index class.
    /// 
    /// For internal use only. You should use the AssociateHistory.CustomSearch class instead.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class AssociateHistoryRowIdx : AssociateHistoryRowIdxBase
    {
      protected AssociateHistoryRowIdx() {}
    }

	/// <summary>
	/// AssociateHistory index class. 
    ///
    /// For internal use only. You should use the AssociateHistory.CustomSearch class instead.
    ///
	/// Index idxAssociateHistoryId is a unique index on AssociateHistoryId.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxAssociateHistoryId : AssociateHistoryRowIdx
    {
	    private int _associateHistoryId;

	    /// <summary>
	    /// Unique index on the Auto ID primary key for this table.
	    /// AssociateHistoryId: Parameter for the indexed AssociateHistoryId column.
	    /// </summary>
		public IdxAssociateHistoryId(int associateHistoryId)
		{
		    // Kept so the same value drives both the query restriction and UpdateRow.
		    _associateHistoryId = associateHistoryId;
		}

		public override void UpdateRow(TableRowBase baseRow)
        {
			var row = (AssociateHistoryRow)baseRow;
			// Sets only the current key so a row produced by this index carries the id that was
			// looked up, even when no record matched.
			row._currentAssociateHistoryId = _associateHistoryId;
        }

	    protected override Restriction InnerRestriction
	    {
	        get
	        {
                // Matches the single record with this key; the key index is unique, so at most one
                // record returns.
                return TableInfo.AssociateHistoryId.Equal(S.Parameter(_associateHistoryId));
	        }
	    }
    }

    /// <summary>
    /// <para>
    /// AssociateHistory is a class for doing selects, updates and inserts.
    /// SoNetSAssociateId = 10000
    /// </para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : AssociateHistoryRowIdx
    {
	    private Restriction _restriction;
	    private OrderBy _orderBy;
	    
	    public CustomSearch()
	    {
		    // Starts with an empty order that callers extend through the OrderBy property.
		    _orderBy = PrivateSelect.CreateOrderBy();
	    }

	    /// <summary>
	    /// A free-form search has no key value to write back to the row.
	    /// </summary>
	    public override void UpdateRow(TableRowBase row)
        {
        }

	    protected override Restriction InnerRestriction
	    {
	        get
	        {
	            // A null restriction leaves the search unrestricted.
	            return _restriction;
	        }
	    }
	    
	    protected override OrderBy InnerOrderBy
        {
            get
            {
              return _orderBy;
            }
        }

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

	    public OrderBy OrderBy
	    {
		    get { return _orderBy; }
	    }
	    
	    public void RestrictionAnd(Restriction rightHandSide)
		{
		    // The first restriction is taken as is; later ones are combined with the existing one,
		    // so call order sets the grouping: A, then B, then C gives (A and B) and C.
		    if (null == _restriction)
		    {
			    _restriction = rightHandSide;		        
		    }
		    else
		    {
		        _restriction = _restriction.And(rightHandSide);
		    }
		}

		public void RestrictionOr(Restriction rightHandSide)
		{
		    // Same combining rule as RestrictionAnd but with Or; mixing the two groups left to
		    // right, so A, And B, Or C means (A and B) or C.
		    if (null == _restriction)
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
} // AssociateHistoryRow.cs
