using System;
using System.Data.Common;

using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Permissions;

using ItemType = System.Int32;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Table data holder including methods for obtaining rows of the OptInt table.
  /// </summary>
  [Obsolete("Table OptInt is no longer in use", true)]
  public class OptIntRow : TableRowBase, IMDOListElement
  {
    #region Subclasses

    /// <summary>
    /// Base class for the different row load mechanisms.
    /// </summary>
    public abstract class OptIntRowIdxBase : IdxBase<OptIntTableInfo>
    {
      /// <summary>
      /// Constructor.
      /// </summary>
      protected OptIntRowIdxBase()
        : base(TablesInfo.GetOptIntTableInfo())
      {
      }

      /// <summary>The database table model/metadata</summary>
      [Obsolete("Use the inherited TableInfo property instead.", false)]
      public OptIntTableInfo OptIntTableInfo { get { return TableInfo; } }

      #region TableRow conversion

      /// <summary>
      /// Converts from the row load mechanism to an object containing the database information for one
      /// row from the OptInt table.
      /// </summary>
      /// <returns>An object containing the database information for one row from the OptInt table.</returns>
      public OptIntRow ToOptIntRow()
      {
        return ToOptIntRow(null);
      }

      /// <summary>
      /// Converts from the row load mechanism to an object containing the database information for one
      /// row from the OptInt table.
      /// </summary>
      /// <param name="handler">The handler to perform additional operations on the TableRowBase.</param>
      /// <returns>An object containing the database information for one row from the OptInt table.</returns>
      public OptIntRow ToOptIntRow(ITableRowLoadHandler handler)
      {
        // The assert lets the factory and load run with this assembly's rights even when the
        // caller lacks them, since property setters demand the same permission.
        ZenreTix.Security.Permissions.SoStrongName.Permission.Assert();
        // The index passes itself to the row constructor, so the new row takes its TableInfo from
        // the index.
        OptIntRow newTableRow = (OptIntRow)ClassFactory.Create(typeof(OptIntRow), new object[] { this });
        // The load handler may be null; ToOptIntRow() passes null on purpose.
        newTableRow.RowLoad(handler);
        return newTableRow;
      }

      /// <summary>
      /// Converts from the row load mechanism to an object containing the database information for one
      /// row from the OptInt table.
      /// </summary>
      /// <param name="pThis">This instance.</param>
      /// <returns>An object containing the database information for one row from the OptInt table.</returns>
      public static implicit operator OptIntRow(OptIntRowIdxBase pThis)
      {
        return pThis.ToOptIntRow();
      }

      /// <summary>
      /// Converts from the row load mechanism to an object containing the database information for
      /// several rows from the OptInt table.
      /// </summary>
      /// <returns>An object containing the database information for several rows from the OptInt table.</returns>
      public OptIntRows ToOptIntRows()
      {
        return ToOptIntRows(null);
      }

      /// <summary>
      /// Converts from the row load mechanism to an object containing the database information for
      /// several rows from the OptInt table.
      /// </summary>
      /// <param name="tableRowHandlerFactory">The TableRowHandlerFactory to perform additional operations for the TableRows of the TablesRows.</param>
      /// <returns>An object containing the database information for several rows from the OptInt table.</returns>
      public OptIntRows ToOptIntRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        ZenreTix.Security.Permissions.SoStrongName.Permission.Assert();
        // No rows are read here; the rows object receives the index and loads from it.
        OptIntRows newTableRows = (OptIntRows)ClassFactory.Create(typeof(OptIntRows), new object[] { this, tableRowHandlerFactory });
        return newTableRows;
      }

      /// <summary>
      /// Converts from the row load mechanism to an object containing the database information for
      /// several rows from the OptInt table.
      /// </summary>
      /// <param name="pThis">This instance.</param>
      /// <returns>An object containing the database information for several rows from the OptInt table.</returns>
      public static implicit operator OptIntRows(OptIntRowIdxBase pThis)
      {
        return pThis.ToOptIntRows();
      }

      #endregion
    }


    /// <summary>
    /// Base class for the different row load mechanisms.
    /// </summary>
    public abstract class OptIntRowIdx : OptIntRowIdxBase
    {
      /// <summary>
      /// Constructor.
      /// </summary>
      protected OptIntRowIdx()
      {
      }

    }


    /// <summary>
    /// Factory for creating a OptIntRow instance.
    /// </summary>
	  [Obsolete("This table is no longer in use!", true)]
    public class IdxName : OptIntRowIdx
		{
		  private readonly System.String _name;

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="name">Restricts the search matching the column Name.</param>
			[Obsolete("This table is no longer in use!", true)]
	    public IdxName(System.String name)
			{
        _name = name;
			}

			/// <summary>
      /// Updates the fields in the TableRowBase with the query parameters.
			/// </summary>
			/// <param name="row"></param>
			public override void UpdateRow(TableRowBase row)
			{
				OptIntRow updateRow = row as OptIntRow;

				// The row is cast with "as", so a row of another type gives null and this
				// assignment throws; only OptIntRow instances may be passed.
				updateRow._currentName = _name;
			}

      /// <summary>
      /// The internal logical construction of the restriction put on a PrivateSelect query.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        // The name is sent as a query parameter, not spliced into the SQL text.
        get { return TableInfo.Name.Equal(S.Parameter(_name)); }
      }
		}

    /// <summary>
    /// Factory for creating a OptIntRow instance.
    /// </summary>
	  [Obsolete("This table is no longer in use!", true)]
    public class IdxOptIntId : OptIntRowIdx
		{
		  private readonly System.Int32 _optIntId;

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="optIntId">Restricts the search matching the column OptIntId.</param>
			[Obsolete("This table is no longer in use!", true)]
	    public IdxOptIntId(System.Int32 optIntId)
			{
        _optIntId = optIntId;
			}

			/// <summary>
      /// Updates the fields in the TableRowBase with the query parameters.
			/// </summary>
			/// <param name="row"></param>
			public override void UpdateRow(TableRowBase row)
			{
				OptIntRow updateRow = row as OptIntRow;

				updateRow._currentOptIntId = _optIntId;
			}

      /// <summary>
      /// The internal logical construction of the restriction put on a PrivateSelect query.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get { return TableInfo.OptIntId.Equal(S.Parameter(_optIntId)); }
      }
		}

    /// <summary>
    /// Factory for creating a OptIntRow instance.
    /// </summary>
	  [Obsolete("This table is no longer in use!", true)]
    public sealed class CustomSearch : OptIntRowIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

		  /// <summary>
		  /// Constructor
		  /// </summary>
	    [Obsolete("This table is no longer in use!", true)]
      public CustomSearch()
      {
        // The order clause starts empty and is filled through the OrderBy property; it is never
        // null.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Updates the fields in the TableRowBase with the query parameters.
      /// </summary>
      /// <param name="row"></param>
      public override void UpdateRow(TableRowBase row)
      {
        // No fields updated when using dynamic criteria,
      }

      /// <summary>
      /// The internal logical construction of the restriction put on a PrivateSelect query.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        // May be null until a restriction is set, which the base treats as no restriction.
        get { return _restriction; }
      }

      /// <summary>
      /// The internal OrderBy clause put on the query.
      /// </summary>
      protected override OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// The Restriction put on the query.
      /// </summary>
      public Restriction Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }

      /// <summary>
      /// The OrderBy clause put on the query.
      /// </summary>
      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// Joins the restriction with another restriction using AND logic.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first restriction joined becomes the whole restriction, so And and Or are equivalent
        // for it.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Joins the restriction with another restriction using OR logic.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        // Calls chain left to right: a.Or(b) then And(c) gives (a OR b) AND c.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }

    #endregion

    #region Member variables

    private OptIntTableInfo  _tableInfo;

    /// <summary>The type of the element, as used by IMDOListElement.</summary>
    protected MDOListElementType _nodeType;

    #endregion

    #region Events

    /// <summary>The event that is raised when a change to the _persistedName field is being done.</summary>
    protected event OnFieldChange<System.String> _onNameChange;

    /// <summary>The event that is raised when a change to the _persistedRank field is being done.</summary>
    protected event OnFieldChange<System.Int16> _onRankChange;

    /// <summary>The event that is raised when a change to the _persistedTooltip field is being done.</summary>
    protected event OnFieldChange<System.String> _onTooltipChange;

    /// <summary>The event that is raised when a change to the _persistedDeleted field is being done.</summary>
    protected event OnFieldChange<System.Int16> _onDeletedChange;

    /// <summary>The event that is raised when a change to the _persistedRegistered field is being done.</summary>
    protected event OnFieldChange<System.DateTime> _onRegisteredChange;

    /// <summary>The event that is raised when a change to the _persistedRegisteredAssociateId field is being done.</summary>
    protected event OnFieldChange<System.Int32> _onRegisteredAssociateIdChange;

    /// <summary>The event that is raised when a change to the _persistedUpdated field is being done.</summary>
    protected event OnFieldChange<System.DateTime> _onUpdatedChange;

    /// <summary>The event that is raised when a change to the _persistedUpdatedAssociateId field is being done.</summary>
    protected event OnFieldChange<System.Int32> _onUpdatedAssociateIdChange;

    /// <summary>The event that is raised when a change to the _persistedUpdatedCount field is being done.</summary>
    protected event OnFieldChange<System.Int16> _onUpdatedCountChange;

    #endregion

    #region Row Property get/set

    public override object this[string fieldName]
    {
      get
      {
        // Lookup ignores underscores and case, so "Opt_Int_Id" and "OPTINTID" both reach the key.
        switch (fieldName.Replace("_", "").ToLowerInvariant())
        {
          case "optintid":  
          	return OptIntId;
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
            throw new SoException("Unknown field: " + fieldName);
        }
      }
      set 
      { 
        switch (fieldName.Replace("_", "").ToLowerInvariant())
        {
          case "optintid": 
          	// The key is only ever set by loading or by SetPrimaryKey after a save.
          	throw new SoException("It is not possible assign a value to the primary key.");
          case "name":  
          	// The value must already have the column's exact type; a boxed int given for Rank
          	// fails the Int16 unbox.
          	Name = (System.String)value;
          	break;
          case "rank":  
          	Rank = (System.Int16)value;
          	break;
          case "tooltip":  
          	Tooltip = (System.String)value;
          	break;
          case "deleted":  
          	Deleted = (System.Int16)value;
          	break;
          case "registered":  
          	Registered = (System.DateTime)value;
          	break;
          case "registeredassociateid":  
          	RegisteredAssociateId = (System.Int32)value;
          	break;
          case "updated":  
          	Updated = (System.DateTime)value;
          	break;
          case "updatedassociateid":  
          	UpdatedAssociateId = (System.Int32)value;
          	break;
          case "updatedcount":  
          	UpdatedCount = (System.Int16)value;
          	break;
          default:                
            throw new SoException("Unknown field: " + fieldName);
        }
      }
    }
    #endregion

    #region GetPersistedFieldValue, IsPersistedFieldValueKnown

    /// <summary>
    /// Fetches the persisted value of a SQL field (aka table column)
    /// </summary>
    /// <param name="field">The FieldInfo instance describing the field</param>
    /// <returns>An object containing the field data (the default value if it may not be read, null if the field is not of this row)</returns>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // A saved row must come from this exact TableInfo instance, while a new row accepts any
      // TableInfo of the same table; otherwise null is returned, so callers can tell "not this
      // row" apart from a value hidden by rights.
      if (field.Parent == TableInfo && !IsNew || 
         (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.Replace("_", "").ToLowerInvariant())
        {
          // Each field yields its stored value only when the read right allows it; without that
          // right the type's default is returned (0, empty string or DateTime.MinValue),
          // indistinguishable from a real default value.
          case "optintid" : return _sentries.FieldRight(_tableInfo.OptIntId).CanDo(EFieldRight.Read) ? _persistedOptIntId : 0;
          case "name" : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
          case "rank" : return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (Int16)0;
          case "tooltip" : return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
          case "deleted" : return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (Int16)0;
          case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
          case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
          case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
          case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
          case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
          default: throw new SoException("Unknown field: " + field.Name);
        }
      }
      return null;
    }

    /// <summary>
    /// Determines if a persisted value of a SQL field is known. 
    /// </summary>
    /// <param name="field">The FieldInfo instance describing the field</param>
    /// <returns>True, if the system is aware of the persisted value</returns>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      // Same ownership rule as GetPersistedFieldValue; an unknown field name falls through to
      // false here instead of throwing.
      if (field.Parent == TableInfo && !IsNew || 
         (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.Replace("_", "").ToLowerInvariant())
        {
          case "optintid" : return _sentries.FieldRight(_tableInfo.OptIntId).CanDo(EFieldRight.Read);
          case "name" : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
          case "rank" : return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
          case "tooltip" : return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
          case "deleted" : return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
          case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
          case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
          case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
          case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
          case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
        }
      }
      return false;
    }

    #endregion

    #region Private Cache Fields

    #region Cache fields of this

    /// <summary>The persisted value of the table column OptInt.OptIntId.</summary>
    protected Int32 _persistedOptIntId = 0;

    /// <summary>The persisted value of the table column OptInt.Name.</summary>
    protected String _persistedName = string.Empty;

    /// <summary>The persisted value of the table column OptInt.Rank.</summary>
    protected Int16 _persistedRank = 0;

    /// <summary>The persisted value of the table column OptInt.Tooltip.</summary>
    protected String _persistedTooltip = string.Empty;

    /// <summary>The persisted value of the table column OptInt.Deleted.</summary>
    protected Int16 _persistedDeleted = 0;

    /// <summary>The persisted value of the table column OptInt.Registered.</summary>
    protected DateTime _persistedRegistered = DateTime.MinValue;

    /// <summary>The persisted value of the table column OptInt.RegisteredAssociateId.</summary>
    protected Int32 _persistedRegisteredAssociateId = 0;

    /// <summary>The persisted value of the table column OptInt.Updated.</summary>
    protected DateTime _persistedUpdated = DateTime.MinValue;

    /// <summary>The persisted value of the table column OptInt.UpdatedAssociateId.</summary>
    protected Int32 _persistedUpdatedAssociateId = 0;

    /// <summary>The persisted value of the table column OptInt.UpdatedCount.</summary>
    protected Int16 _persistedUpdatedCount = 0;

    /// <summary>The current value of the table column OptInt.OptIntId.</summary>
    protected Int32 _currentOptIntId = 0;

    /// <summary>The current value of the table column OptInt.Name.</summary>
    protected String _currentName = string.Empty;

    /// <summary>The current value of the table column OptInt.Rank.</summary>
    protected Int16 _currentRank = 0;

    /// <summary>The current value of the table column OptInt.Tooltip.</summary>
    protected String _currentTooltip = string.Empty;

    /// <summary>The current value of the table column OptInt.Deleted.</summary>
    protected Int16 _currentDeleted = 0;

    /// <summary>The current value of the table column OptInt.Registered.</summary>
    protected DateTime _currentRegistered = DateTime.MinValue;

    /// <summary>The current value of the table column OptInt.RegisteredAssociateId.</summary>
    protected Int32 _currentRegisteredAssociateId = 0;

    /// <summary>The current value of the table column OptInt.Updated.</summary>
    protected DateTime _currentUpdated = DateTime.MinValue;

    /// <summary>The current value of the table column OptInt.UpdatedAssociateId.</summary>
    protected Int32 _currentUpdatedAssociateId = 0;

    /// <summary>The current value of the table column OptInt.UpdatedCount.</summary>
    protected Int16 _currentUpdatedCount = 0;

    #endregion

    #endregion

    #region Public Constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    protected internal OptIntRow(OptIntRowIdxBase idx)
      : base(idx)
    {
      // A null index gives a standalone row that takes the shared table info instead.
      if (idx != null)
      {
        _tableInfo = idx.TableInfo;
      }
      else
        _tableInfo = TablesInfo.GetOptIntTableInfo();
    }

    /// <summary>
    /// Creates a new instance through the class factory.
    /// </summary>
    [Obsolete("Table OptInt is no longer in use", true)]
    public static OptIntRow CreateNew()
    {
      OptIntRow optIntRow = (OptIntRow)ClassFactory.Create(typeof(OptIntRow));
      return optIntRow;
    }

    /// <summary>
    /// Converts the current position of a data base reader to an instance of OptIntRow.
    /// </summary>
    /// <param name="reader">Initialized data base reader.</param>
    /// <param name="tableInfo">Initialized OptIntTableInfo instance.</param>
    [Obsolete("Table OptInt is no longer in use", true)]
    public static OptIntRow GetFromReader(SoDataReader reader, OptIntTableInfo tableInfo)
    {
      OptIntRow row = OptIntRow.CreateNew();
      // A null key column marks an empty reader position (such as an unmatched outer join), and
      // then the blank new row is returned instead of failing on the casts in OnLoad.
      if (reader[tableInfo.OptIntId] != null)
        row.Load(reader, tableInfo);
      return row;
    }

    /// <summary>
    /// Fetches a OptInt table row, matching the search criteria represented by the specified class instance.
    /// </summary>
    /// <param name="query">CustomSearch class instance, defining the search criteria</param>
    /// <returns>An initialized OptIntRow instance or null, if there were no matches.</returns>
    [Obsolete("Table OptInt is no longer in use", true)]
    public static OptIntRow GetFromCustomSearch(CustomSearch query)
    {
      // The implicit conversion runs the query and loads the row here; per the summary, no match
      // gives null.
      OptIntRow retVal = query;
      return retVal;
    }

    /// <summary>
    /// Fetches a row in the table OptInt matching the Name column.
    /// </summary>
    [Obsolete("Table OptInt is no longer in use", true)]
    public static OptIntRow GetFromIdxName(string name)
    {
      // The index object is converted implicitly into a loaded row, which performs the database
      // query.
      return new IdxName(name);
    }
    /// <summary>
    /// Fetches a row in the table OptInt matching the OptIntId column.
    /// </summary>
    [Obsolete("Table OptInt is no longer in use", true)]
    public static OptIntRow GetFromIdxOptIntId(int optIntId)
    {
      return new IdxOptIntId(optIntId);
    }
    #endregion

    #region Public Read-only Properties

  /// <summary>TableInfo base class member override</summary>
  public override TableInfo TableInfo
  { 
    get { return _tableInfo; }
  }
    /// <summary>The OptInt table information singleton instance</summary>
    public OptIntTableInfo OptIntTableInfo
    {
      get { return _tableInfo; }
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Sets designed defaults on the appropriate columns in OptInt.
    /// </summary>
    public override void SetDefaults()
    {
      RowDefaulter.SetDefaults(this);
    }

    /// <summary>
    /// Returns a string representation of the current row.
    /// </summary>
    /// <returns>A string representation of the current row.</returns>
    public override string ToString()
    {
      string retVal = "OptInt ";
      if (IsNew)
        retVal += "[New] ";
      if (IsDirty)
        retVal += "[Dirty] ";
      // Example: a new, changed row with key 0, name "A" and empty tooltip gives "OptInt [New]
      // [Dirty] (0) A, ".
      retVal += "(" + _currentOptIntId.ToString() + ") ";
      if (_currentName != string.Empty)
        retVal += _currentName + ", ";
      if (_currentTooltip != string.Empty)
        retVal += _currentTooltip + ", ";
      return retVal;
    }

    #endregion

    #region IMDOListElement overrides

    /// <summary>
    /// The type of the element (User, Right, Group, GroupMember)
    /// </summary>
    public MDOListElementType ElementType
    {
      get { return _nodeType; }
      set { _nodeType = value; }
    }

    /// <summary>
    /// Key used to identify the element in a collection (AssociateId, RightId, GroupId) 
    /// </summary>
    public int Key
    {
      get
      {
        // Only User, Right and Group elements have a key, which is the row id; any other element
        // type throws.
        switch (_nodeType)
        {
          case MDOListElementType.Item:
          case MDOListElementType.Heading:
          case MDOListElementType.HeadingLink:
            return this.OptIntId;
          default:
            throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName);
        }
      }
    }

    /// <summary>
    /// The value of the element. In the current implementation equal SqlRow.
    /// </summary>
    public object Value
    {
      get { return this; }
    }


    #endregion


    #region Protected Overriden Properties

    /// <summary>The primary key used in the current table row, as a ZenreTix.Data.SQL.Parameter</summary>
    protected override Parameter InnerPrimaryKeyValue
    {
      // The key goes into the query as a parameter built from the current value.
      get { return S.Parameter(Convert.ToInt32(_currentOptIntId)); }
    }

    /// <summary>The primary key used in the current table row, as a FieldInfo instance</summary>
    protected override FieldInfo InnerPrimaryKey
    {
      get { return _tableInfo.OptIntId; }
    }

    /// <summary>Indicates whether the given row is new (i.e. does not exist in the persisted table)</summary>
    public override Boolean IsNew
    {
      // A row counts as new exactly while its persisted key is 0, so the key 0 can never denote a
      // stored row; loading or a successful save sets the persisted key and turns the row from
      // insert to update.
      get { return _persistedOptIntId == 0; }
    }

    /// <summary>Indicates whether any of the columns have been changed</summary>
    public override Boolean IsDirty
    {
      // Every column, the key included, takes part, so a key set by SetPrimaryKey alone makes the
      // row dirty until OnSaved copies it across.
      get { return _currentOptIntId != _persistedOptIntId
          || _currentName != _persistedName
          || _currentRank != _persistedRank
          || _currentTooltip != _persistedTooltip
          || _currentDeleted != _persistedDeleted
          || _currentRegistered != _persistedRegistered
          || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
          || _currentUpdated != _persistedUpdated
          || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
          || _currentUpdatedCount != _persistedUpdatedCount;
      }
    }

    /// <summary>A list of field to value mappings that will be used to update the SQL insert or update SQL statement</summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection retVal = new ArgumentParameterCollection();

        // An insert sends every column, including the current key, even if unchanged; an update
        // sends only the columns whose current value differs from the persisted one, so an update
        // with no changes yields an empty collection.
        if (IsNew)
        {
          retVal[_tableInfo.OptIntId] = S.Parameter(_currentOptIntId);
          retVal[_tableInfo.Name] = S.Parameter(_currentName);
          retVal[_tableInfo.Rank] = S.Parameter(_currentRank);
          retVal[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
          retVal[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
          retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          retVal[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
        }
        else
        {
          // The key identifies the row in the UPDATE, so a key changed after load is refused
          // rather than written; Reset or a reload restores the match.
          if (_currentOptIntId != _persistedOptIntId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptInt.OptIntId) should be the same for an SQL UPDATE command!");

          if (_currentName != _persistedName)
            retVal[_tableInfo.Name] = S.Parameter(_currentName);

          if (_currentRank != _persistedRank)
            retVal[_tableInfo.Rank] = S.Parameter(_currentRank);

          if (_currentTooltip != _persistedTooltip)
            retVal[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);

          if (_currentDeleted != _persistedDeleted)
            retVal[_tableInfo.Deleted] = S.Parameter(_currentDeleted);

          if (_currentRegistered != _persistedRegistered)
            retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);

          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
            retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

          if (_currentUpdated != _persistedUpdated)
            retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);

          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
            retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

          if (_currentUpdatedCount != _persistedUpdatedCount)
            retVal[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
        }

        return retVal;
      }
    }
    #endregion

    #region Public accessors (properties)

    /// <summary>
    /// Id
    /// </summary>
    public virtual int OptIntId
    {
      get { return _currentOptIntId; }
    }

    /// <summary>
    /// Tekst
    /// </summary>
    public virtual System.String Name
    {
      get { return _currentName; }
      set
      {
        // Every setter demands the strong-name permission before it changes or raises anything, so
        // callers without it fail even when the value is unchanged.
        SoStrongName.Permission.Demand();
        // Setting an equal value does nothing and raises no event.
        if (_currentName != value)
        {
          // Handlers run before the assignment and get the persisted, old current and new value; a
          // throwing handler leaves the field unchanged. The delegate is copied first so an
          // unsubscribe in between cannot null it.
          OnTableValueChange handler = _onValueChange;
          if (handler != null)
            handler(this, _tableInfo.Name, this._persistedName, this._currentName, value);
          OnFieldChange<System.String> changeHandler = _onNameChange;
          if (changeHandler != null)
            changeHandler(this, this._persistedName, this._currentName, value);
          _currentName = value;
        }
      }
    }

    /// <summary>
    /// Horizontal order
    /// </summary>
    public virtual System.Int16 Rank
    {
      get { return _currentRank; }
      set
      {
        SoStrongName.Permission.Demand();
        if (_currentRank != value)
        {
          OnTableValueChange handler = _onValueChange;
          if (handler != null)
            handler(this, _tableInfo.Rank, this._persistedRank, this._currentRank, value);
          OnFieldChange<System.Int16> changeHandler = _onRankChange;
          if (changeHandler != null)
            changeHandler(this, this._persistedRank, this._currentRank, value);
          _currentRank = value;
        }
      }
    }

    /// <summary>
    /// Tooltip
    /// </summary>
    public virtual System.String Tooltip
    {
      get { return _currentTooltip; }
      set
      {
        SoStrongName.Permission.Demand();
        if (_currentTooltip != value)
        {
          OnTableValueChange handler = _onValueChange;
          if (handler != null)
            handler(this, _tableInfo.Tooltip, this._persistedTooltip, this._currentTooltip, value);
          OnFieldChange<System.String> changeHandler = _onTooltipChange;
          if (changeHandler != null)
            changeHandler(this, this._persistedTooltip, this._currentTooltip, value);
          _currentTooltip = value;
        }
      }
    }

    /// <summary>
    /// Deleted
    /// </summary>
    public virtual System.Int16 Deleted
    {
      get { return _currentDeleted; }
      set
      {
        SoStrongName.Permission.Demand();
        if (_currentDeleted != value)
        {
          OnTableValueChange handler = _onValueChange;
          if (handler != null)
            handler(this, _tableInfo.Deleted, this._persistedDeleted, this._currentDeleted, value);
          OnFieldChange<System.Int16> changeHandler = _onDeletedChange;
          if (changeHandler != null)
            changeHandler(this, this._persistedDeleted, this._currentDeleted, value);
          _currentDeleted = value;
        }
      }
    }

    /// <summary>
    /// Registered
    /// </summary>
    public virtual System.DateTime Registered
    {
      get { return _currentRegistered; }
      set
      {
        SoStrongName.Permission.Demand();
        if (_currentRegistered != value)
        {
          OnTableValueChange handler = _onValueChange;
          if (handler != null)
            handler(this, _tableInfo.Registered, this._persistedRegistered, this._currentRegistered, value);
          OnFieldChange<System.DateTime> changeHandler = _onRegisteredChange;
          if (changeHandler != null)
            changeHandler(this, this._persistedRegistered, this._currentRegistered, value);
          _currentRegistered = value;
        }
      }
    }

    /// <summary>
    /// RegisteredAssociateId
    /// </summary>
    public virtual System.Int32 RegisteredAssociateId
    {
      get { return _currentRegisteredAssociateId; }
      set
      {
        SoStrongName.Permission.Demand();
        if (_currentRegisteredAssociateId != value)
        {
          OnTableValueChange handler = _onValueChange;
          if (handler != null)
            handler(this, _tableInfo.RegisteredAssociateId, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
          OnFieldChange<System.Int32> changeHandler = _onRegisteredAssociateIdChange;
          if (changeHandler != null)
            changeHandler(this, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
          _currentRegisteredAssociateId = value;
        }
      }
    }

    /// <summary>
    /// Updated
    /// </summary>
    public virtual System.DateTime Updated
    {
      get { return _currentUpdated; }
      set
      {
        SoStrongName.Permission.Demand();
        if (_currentUpdated != value)
        {
          OnTableValueChange handler = _onValueChange;
          if (handler != null)
            handler(this, _tableInfo.Updated, this._persistedUpdated, this._currentUpdated, value);
          OnFieldChange<System.DateTime> changeHandler = _onUpdatedChange;
          if (changeHandler != null)
            changeHandler(this, this._persistedUpdated, this._currentUpdated, value);
          _currentUpdated = value;
        }
      }
    }

    /// <summary>
    /// UpdatedAssociateId
    /// </summary>
    public virtual System.Int32 UpdatedAssociateId
    {
      get { return _currentUpdatedAssociateId; }
      set
      {
        SoStrongName.Permission.Demand();
        if (_currentUpdatedAssociateId != value)
        {
          OnTableValueChange handler = _onValueChange;
          if (handler != null)
            handler(this, _tableInfo.UpdatedAssociateId, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
          OnFieldChange<System.Int32> changeHandler = _onUpdatedAssociateIdChange;
          if (changeHandler != null)
            changeHandler(this, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
          _currentUpdatedAssociateId = value;
        }
      }
    }

    /// <summary>
    /// UpdatedCount
    /// </summary>
    public virtual System.Int16 UpdatedCount
    {
      get { return _currentUpdatedCount; }
      set
      {
        SoStrongName.Permission.Demand();
        if (_currentUpdatedCount != value)
        {
          OnTableValueChange handler = _onValueChange;
          if (handler != null)
            handler(this, _tableInfo.UpdatedCount, this._persistedUpdatedCount, this._currentUpdatedCount, value);
          OnFieldChange<System.Int16> changeHandler = _onUpdatedCountChange;
          if (changeHandler != null)
            changeHandler(this, this._persistedUpdatedCount, this._currentUpdatedCount, value);
          _currentUpdatedCount = value;
        }
      }
    }
    #endregion

    #region Public Events

    /// <summary>The event that is raised when a change to the _persistedName field is being done.</summary>
    public event OnFieldChange<System.String> OnNameChange
    {
      add { _onNameChange += value; }
      remove { _onNameChange -= value; }
    }

    /// <summary>The event that is raised when a change to the _persistedRank field is being done.</summary>
    public event OnFieldChange<System.Int16> OnRankChange
    {
      add { _onRankChange += value; }
      remove { _onRankChange -= value; }
    }

    /// <summary>The event that is raised when a change to the _persistedTooltip field is being done.</summary>
    public event OnFieldChange<System.String> OnTooltipChange
    {
      add { _onTooltipChange += value; }
      remove { _onTooltipChange -= value; }
    }

    /// <summary>The event that is raised when a change to the _persistedDeleted field is being done.</summary>
    public event OnFieldChange<System.Int16> OnDeletedChange
    {
      add { _onDeletedChange += value; }
      remove { _onDeletedChange -= value; }
    }

    /// <summary>The event that is raised when a change to the _persistedRegistered field is being done.</summary>
    public event OnFieldChange<System.DateTime> OnRegisteredChange
    {
      add { _onRegisteredChange += value; }
      remove { _onRegisteredChange -= value; }
    }

    /// <summary>The event that is raised when a change to the _persistedRegisteredAssociateId field is being done.</summary>
    public event OnFieldChange<System.Int32> OnRegisteredAssociateIdChange
    {
      add { _onRegisteredAssociateIdChange += value; }
      remove { _onRegisteredAssociateIdChange -= value; }
    }

    /// <summary>The event that is raised when a change to the _persistedUpdated field is being done.</summary>
    public event OnFieldChange<System.DateTime> OnUpdatedChange
    {
      add { _onUpdatedChange += value; }
      remove { _onUpdatedChange -= value; }
    }

    /// <summary>The event that is raised when a change to the _persistedUpdatedAssociateId field is being done.</summary>
    public event OnFieldChange<System.Int32> OnUpdatedAssociateIdChange
    {
      add { _onUpdatedAssociateIdChange += value; }
      remove { _onUpdatedAssociateIdChange -= value; }
    }

    /// <summary>The event that is raised when a change to the _persistedUpdatedCount field is being done.</summary>
    public event OnFieldChange<System.Int16> OnUpdatedCountChange
    {
      add { _onUpdatedCountChange += value; }
      remove { _onUpdatedCountChange -= value; }
    }
    #endregion

    #region Protected Methods

    #region ICopyable-relative

    /// <summary>
    /// Resets the current state of row member variables to the persisted state as definied on the row load event.
    /// </summary>
    protected override void Reset()
    {
      _currentOptIntId = _persistedOptIntId;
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

    #endregion
    #region RowLoad/Save/Delete-relative

    /// <summary>Updates the persisted and current row member data trough the data reader supplied row information values.</summary>
    /// <param name="reader">The data base reader. This readers position should be correctly initialized</param>
    /// <param name="tableInfo">The table metadata retrieved from a derived class of the TablesInfo class.</param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      // The table info given by the reader replaces the one from construction, so the column
      // lookups below use the reader's aliases.
      _tableInfo = (OptIntTableInfo)tableInfo;
      // Each column is unboxed to its exact type; a database NULL or a different column type makes
      // the cast throw and leaves earlier fields already overwritten.
      _persistedOptIntId = (Int32)reader[_tableInfo.OptIntId];
      _persistedName = (String)reader[_tableInfo.Name];
      _persistedRank = (Int16)reader[_tableInfo.Rank];
      _persistedTooltip = (String)reader[_tableInfo.Tooltip];
      _persistedDeleted = (Int16)reader[_tableInfo.Deleted];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
      // After loading, current equals persisted, so a freshly loaded row is neither new (unless
      // its key is 0) nor dirty.
      Reset();
    }

    /// <summary>Internal method for setting the primary key in the current instance. Normally used in the OnSaved and load operations.</summary>
    /// <param name="primaryKey">The primary key fetched from SQL Server</param>
    protected override void SetPrimaryKey(Int32 primaryKey)
    {
      // Only the current key is set; the persisted key follows in OnSaved, which keeps IsNew true
      // until the save is confirmed.
      _currentOptIntId = primaryKey;
    }

    /// <summary>
    /// Worker method for save operations. This method is called before SQL is executed in the trinity
    /// first part of save, e.g. OnPreSave, OnSave, OnSaved
    /// </summary>
    /// <param name="batchSave">The batch operation in wich the save operation takes part. Can be null if the save operation is atomic.</param>
    protected override void OnSave(BatchSave batchSave)
    {
      base.OnSave(batchSave);
    }

    /// <summary>
    /// Internal method for situations where we need to tell that a save operation has been 
    /// performed. Copies current column persisted column values to current member variables.
    /// </summary>
    /// <param name="bSucceeded"></param>
    protected override void OnSaved(Boolean bSucceeded)
    {
      // Persisted values are refreshed only after a successful insert or update; on failure or any
      // other SQL type the current values stay pending, so IsDirty remains true and the next save
      // retries them.
      if (bSucceeded)
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
        {
          _persistedOptIntId = _currentOptIntId;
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
      // The base call runs after the copy so that anything it does already sees the row as clean.
      base.OnSaved(bSucceeded);
    }

    /// <summary>Validates the current field values, regarding given locale settings, for insert and update operations.</summary>
    /// <param name="rowValidator">The validator instance, initialized and ready for use.</param>
    public override void Validate(RowValidator rowValidator)
    {
      // Fields are passed by reference so the validator may adjust the current value in place,
      // e.g. trimming a string to its column length.
      rowValidator.ValidateField(ref _currentOptIntId, _tableInfo.OptIntId);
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
    #endregion

    #endregion

  }
}
