#pragma warning disable 1570
//
// AUTO GENERATED CODE DONT MODIFY MANUALLY!!!
//

using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using ZenreTix.Text;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.CRM;
using ZenreTix.Security;
using ZenreTix.Security.Permissions;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Handles table OptDecGroupLink
  /// </summary>
  /// <remarks>
  /// <para>
  /// For a more detailed explanation, please see <see href="TableRowBase.html">TableRowBases</see>!!
  /// </para>
  /// </remarks>
  [Obsolete("Table OptDecGroupLink is no longer in use", true)]
  public class OptDecGroupLinkRow : TableRowBase
  {
    // Static and standard ways of getting an OptDecGroupLinkRow
    #region Static and standard ways of getting an OptDecGroupLinkRow

    protected internal OptDecGroupLinkRow(OptDecGroupLinkRowIdxBase idx)
        : base(idx)
    {
      // An index brings its own table info so the row and the query share one instance; without an
      // index the shared table info is fetched instead.
      if (idx != null)
      {
        _tableInfo = idx.TableInfo;
      }
      else
      {
        _tableInfo = TablesInfo.GetOptDecGroupLinkTableInfo();
      }
    }

    /// <summary>Creates a new OptDecGroupLinkRow from scratch</summary>
    [Obsolete("Table OptDecGroupLink is no longer in use", true)]
    public static OptDecGroupLinkRow CreateNew()
    {
      OptDecGroupLinkRow returnValue = (OptDecGroupLinkRow)ClassFactory.Create(typeof(OptDecGroupLinkRow));
      return returnValue;
    }

    /// <summary>Gets a ListedRow from a DataReader.</summary>
    [Obsolete("Table OptDecGroupLink is no longer in use", true)]
    public static OptDecGroupLinkRow GetFromReader(SoDataReader reader, OptDecGroupLinkTableInfo tableInfo)
    {
      OptDecGroupLinkRow OptDecGroupLinkRow = CreateNew();
      // Load runs only when the reader holds a key value that is not null; otherwise the new row
      // comes back with its defaults and still counts as new.
      if (reader[tableInfo.OptdecgrouplinkId] != null) OptDecGroupLinkRow.Load(reader, tableInfo);
      return OptDecGroupLinkRow;
    }


    /// <summary>
    /// Construct a OptDecGroupLinkRow through a custom search
    /// </summary>
    [Obsolete("Table OptDecGroupLink is no longer in use", true)]
    public static OptDecGroupLinkRow GetFromCustomSearch(OptDecGroupLinkRow.CustomSearch query)
    {
      // The implicit conversion runs the search and loads one row from its result.
      OptDecGroupLinkRow item = query;
      return item;
    }
    /// <summary>
    /// Constructs a new OptDecGroupLinkRow from primary key
    /// </summary>
    [Obsolete("Table OptDecGroupLink is no longer in use", true)]
    public static OptDecGroupLinkRow GetFromIdxOptdecgrouplinkId(int optdecgrouplinkId)
    {
      // Converts through the index, so the row is read from the database now, not lazily.
      return new IdxOptdecgrouplinkId(optdecgrouplinkId);
    }
    #endregion

    #region OnFieldChange event handlers

    protected event OnFieldChange<int> _onOptDecIdChange;
    protected event OnFieldChange<int> _onGroupIdChange;
    protected event OnFieldChange<DateTime> _onRegisteredChange;
    protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
    protected event OnFieldChange<DateTime> _onUpdatedChange;
    protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
    protected event OnFieldChange<short> _onUpdatedCountChange;
    #endregion

    #region Strongly typed event handlers
    public event OnFieldChange<int> OnOptDecIdChange
    {
      add { _onOptDecIdChange += value; }
      remove { _onOptDecIdChange -= value; }
    }
    public event OnFieldChange<int> OnGroupIdChange
    {
      add { _onGroupIdChange += value; }
      remove { _onGroupIdChange -= value; }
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

    /// <summary>
    /// Gets the value of the specified field.
    /// </summary>
    public override object this[ string fieldName ]
    {
      get
      {
        // Field names are matched with underscores removed and in lower case, so "OPT_DEC_ID",
        // "OptDecId" and "optdecid" all pick the same field.
        switch( fieldName.Replace( "_", "" ).ToLowerInvariant() )
        {

          case "optdecgrouplinkid":
            return OptdecgrouplinkId;

          case "optdecid":
            return OptDecId;

          case "groupid":
            return GroupId;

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
            throw new SoException( "Unknown field: " + fieldName );
        }
      }
      set
      {
        switch( fieldName.Replace( "_", "" ).ToLowerInvariant() )
        {

          case "optdecgrouplinkid":
            // The key can be changed only through SetPrimaryKey or an index, never by name.
            throw new SoException( "It is not possible assign a value to the primary key." );

          case "optdecid":
            // The object is unboxed with a direct cast, so it must be boxed as exactly the
            // column's type; a boxed long or a null throws an InvalidCastException here.
            OptDecId = (int)value;
            break;

          case "groupid":
            GroupId = (int)value;
            break;

          case "registered":
            Registered = (DateTime)value;
            break;

          case "registeredassociateid":
            RegisteredAssociateId = (int)value;
            break;

          case "updated":
            Updated = (DateTime)value;
            break;

          case "updatedassociateid":
            UpdatedAssociateId = (int)value;
            break;

          case "updatedcount":
            // UpdatedCount is a short, so a boxed int such as 5 will not unbox here; the caller
            // must pass (short)5.
            UpdatedCount = (short)value;
            break;

          default:
            throw new SoException( "Unknown field: " + fieldName );
        }
      }
    }

    /// <summary>
    /// Get the value of the specifiend persisted field.
    /// </summary>
    public override object GetPersistedFieldValue( ZenreTix.Data.SQL.FieldInfo field )
    {
      // Persisted values are given only for fields of this exact table instance on a saved row, or
      // of any instance of the same table on a new row; every other field yields null instead of
      // an error.
      if( ( field.Parent == TableInfo && ( IsNew == false ) ) || ( ( field.Parent.IsSameTable( TableInfo ) == true ) && ( IsNew == true ) ) )
      {
        switch( field.Name.Replace( "_", "" ).ToLowerInvariant() )
        {

          case "optdecgrouplinkid":
            // Without read rights the caller gets the type's zero value (0, (short)0 or
            // DateTime.MinValue) rather than an exception, so such a value cannot be told apart
            // from a stored zero.
            return _sentries.FieldRight( _tableInfo.OptdecgrouplinkId ).CanDo( EFieldRight.Read ) ? _persistedOptdecgrouplinkId : 0;

          case "optdecid":
            return _sentries.FieldRight( _tableInfo.OptDecId ).CanDo( EFieldRight.Read ) ? _persistedOptDecId : 0;

          case "groupid":
            return _sentries.FieldRight( _tableInfo.GroupId ).CanDo( EFieldRight.Read ) ? _persistedGroupId : 0;

          case "registered":
            // The cast to object makes both branches of the conditional share one type, so a
            // DateTime and DateTime.MinValue can be returned through the object result.
            return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? (object)_persistedRegistered : DateTime.MinValue;

          case "registeredassociateid":
            return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0;

          case "updated":
            return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? (object)_persistedUpdated : DateTime.MinValue;

          case "updatedassociateid":
            return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0;

          case "updatedcount":
            return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : (short)0;

          default:
            throw new SoException( "Unknown field: " + field.Name );
        }
      }
      else return null;
    }

    /// <summary>
    /// Is the value of the specified stored field known?
    /// </summary>
    public override bool IsPersistedFieldValueKnown( ZenreTix.Data.SQL.FieldInfo field )
    {
      // Takes the same table test as GetPersistedFieldValue, but an unknown field name falls
      // through to false here instead of throwing.
      if( ( field.Parent == TableInfo && ( IsNew == false ) ) || ( ( field.Parent.IsSameTable( TableInfo ) == true ) && ( IsNew == true ) ) )
      {
        switch( field.Name.Replace( "_", "" ).ToLowerInvariant() )
        {

          case "optdecgrouplinkid":
            return _sentries.FieldRight( _tableInfo.OptdecgrouplinkId ).CanDo( EFieldRight.Read );

          case "optdecid":
            return _sentries.FieldRight( _tableInfo.OptDecId ).CanDo( EFieldRight.Read );

          case "groupid":
            return _sentries.FieldRight( _tableInfo.GroupId ).CanDo( EFieldRight.Read );

          case "registered":
            return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );

          case "registeredassociateid":
            return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );

          case "updated":
            return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );

          case "updatedassociateid":
            return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );

          case "updatedcount":
            return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );
        }
      }
      return false;
    }

    /// <summary>Table accessor for OptDecGroupLink</summary>
    private ZenreTix.CRM.Data.OptDecGroupLinkTableInfo _tableInfo;

    #region Value fields

    #region OptdecgrouplinkId

    protected int _persistedOptdecgrouplinkId = 0;
    protected int _currentOptdecgrouplinkId = 0;

    /// <summary>Current value of the primary key</summary>
    public virtual int OptdecgrouplinkId
    {
      get { return _currentOptdecgrouplinkId; }
    }

    #endregion

    #region OptDecId

    protected int _persistedOptDecId = 0;
    protected int _currentOptDecId = 0;

    /// <summary>Current value OPT_DEC_ID</summary>
    public virtual int OptDecId
    {
      get { return _currentOptDecId; }
      set
      {
        // The permission check runs on every set, even when the value does not change.
        SoStrongName.Permission.Demand();
        // An equal value returns early, so no event fires and the row's dirty state stays as it
        // was.
        if( _currentOptDecId != value )
        {
          // Fire on change event. Note: This will also be done if
          // current value is being reset, or if this row is not saved
          // or some other event has happened that caused the row
          // to change state.
          if( _onValueChange != null ) _onValueChange( this, _tableInfo.OptDecId, _persistedOptDecId, _currentOptDecId, value );
          // Handlers run before the field is assigned, so while they run the getter still returns
          // the old value; the new one is available only through the handler's argument. A handler
          // that throws leaves the field unchanged.
          if( _onOptDecIdChange != null ) _onOptDecIdChange( this, _persistedOptDecId, _currentOptDecId, value );

          _currentOptDecId = value;
        }
      }
    }

    #endregion

    #region GroupId

    protected int _persistedGroupId = 0;
    protected int _currentGroupId = 0;

    /// <summary>Current value GROUP_ID</summary>
    public virtual int GroupId
    {
      get { return _currentGroupId; }
      set
      {
        SoStrongName.Permission.Demand();
        if( _currentGroupId != value )
        {
          // Fire on change event. Note: This will also be done if
          // current value is being reset, or if this row is not saved
          // or some other event has happened that caused the row
          // to change state.
          if( _onValueChange != null ) _onValueChange( this, _tableInfo.GroupId, _persistedGroupId, _currentGroupId, value );
          if( _onGroupIdChange != null ) _onGroupIdChange( this, _persistedGroupId, _currentGroupId, value );

          _currentGroupId = value;
        }
      }
    }

    #endregion

    #region Registered

    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected DateTime _currentRegistered = DateTime.MinValue;

    /// <summary>Current value REGISTERED</summary>
    public virtual DateTime Registered
    {
      get { return _currentRegistered; }
      set
      {
        SoStrongName.Permission.Demand();
        if( _currentRegistered != value )
        {
          // Fire on change event. Note: This will also be done if
          // current value is being reset, or if this row is not saved
          // or some other event has happened that caused the row
          // to change state.
          if( _onValueChange != null ) _onValueChange( this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value );
          if( _onRegisteredChange != null ) _onRegisteredChange( this, _persistedRegistered, _currentRegistered, value );

          _currentRegistered = value;
        }
      }
    }

    #endregion

    #region RegisteredAssociateId

    protected int _persistedRegisteredAssociateId = 0;
    protected int _currentRegisteredAssociateId = 0;

    /// <summary>Current value REGISTERED_ASSOCIATE_ID</summary>
    public virtual int RegisteredAssociateId
    {
      get { return _currentRegisteredAssociateId; }
      set
      {
        SoStrongName.Permission.Demand();
        if( _currentRegisteredAssociateId != value )
        {
          // Fire on change event. Note: This will also be done if
          // current value is being reset, or if this row is not saved
          // or some other event has happened that caused the row
          // to change state.
          if( _onValueChange != null ) _onValueChange( this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value );
          if( _onRegisteredAssociateIdChange != null ) _onRegisteredAssociateIdChange( this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value );

          _currentRegisteredAssociateId = value;
        }
      }
    }

    #endregion

    #region Updated

    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected DateTime _currentUpdated = DateTime.MinValue;

    /// <summary>Current value UPDATED</summary>
    public virtual DateTime Updated
    {
      get { return _currentUpdated; }
      set
      {
        SoStrongName.Permission.Demand();
        if( _currentUpdated != value )
        {
          // Fire on change event. Note: This will also be done if
          // current value is being reset, or if this row is not saved
          // or some other event has happened that caused the row
          // to change state.
          if( _onValueChange != null ) _onValueChange( this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value );
          if( _onUpdatedChange != null ) _onUpdatedChange( this, _persistedUpdated, _currentUpdated, value );

          _currentUpdated = value;
        }
      }
    }

    #endregion

    #region UpdatedAssociateId

    protected int _persistedUpdatedAssociateId = 0;
    protected int _currentUpdatedAssociateId = 0;

    /// <summary>Current value UPDATED_ASSOCIATE_ID</summary>
    public virtual int UpdatedAssociateId
    {
      get { return _currentUpdatedAssociateId; }
      set
      {
        SoStrongName.Permission.Demand();
        if( _currentUpdatedAssociateId != value )
        {
          // Fire on change event. Note: This will also be done if
          // current value is being reset, or if this row is not saved
          // or some other event has happened that caused the row
          // to change state.
          if( _onValueChange != null ) _onValueChange( this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value );
          if( _onUpdatedAssociateIdChange != null ) _onUpdatedAssociateIdChange( this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value );

          _currentUpdatedAssociateId = value;
        }
      }
    }

    #endregion

    #region UpdatedCount

    protected short _persistedUpdatedCount = (short)0;
    protected short _currentUpdatedCount = (short)0;

    /// <summary>Current value UPDATED_COUNT</summary>
    public virtual short UpdatedCount
    {
      get { return _currentUpdatedCount; }
      set
      {
        SoStrongName.Permission.Demand();
        if( _currentUpdatedCount != value )
        {
          // Fire on change event. Note: This will also be done if
          // current value is being reset, or if this row is not saved
          // or some other event has happened that caused the row
          // to change state.
          if( _onValueChange != null ) _onValueChange( this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value );
          if( _onUpdatedCountChange != null ) _onUpdatedCountChange( this, _persistedUpdatedCount, _currentUpdatedCount, value );

          _currentUpdatedCount = value;
        }
      }
    }

    #endregion

    #endregion
    #region Defaults

    /// <summary>Table accessor for OptDecGroupLink</summary>
    public override ZenreTix.Data.SQL.TableInfo TableInfo
    {
      get
      {
        return _tableInfo;
      }
    }

    /// <summary>Table accessor for OptDecGroupLink.</summary>
    public ZenreTix.CRM.Data.OptDecGroupLinkTableInfo OptDecGroupLinkTableInfo
    {
      get { return _tableInfo; }
    }


    /// <summary>
    /// Set the default values.
    /// </summary>
    public override void SetDefaults()
    {

      // The defaulter assigns through the row itself, so the defaults can set off the same change
      // events as ordinary sets.
      RowDefaulter.SetDefaults( this );
    }

    /// <summary>Returns string with base information about the OptDecGroupLinkRow</summary>
    public override string ToString()
    {
      string strOptDecGroupLinkRow = "OptDecGroupLink ";
      if( IsNew ) strOptDecGroupLinkRow += "[New] ";
      if( IsDirty ) strOptDecGroupLinkRow += "[Dirty] ";
      // The key shown is the current one, so an unsaved row shows 0 unless a key has been set.
      strOptDecGroupLinkRow += "(" + _currentOptdecgrouplinkId.ToString() + ") ";
      return strOptDecGroupLinkRow;
    }

    #endregion

    #region Persistence

    protected override Parameter InnerPrimaryKeyValue
    {
      // The key is passed to the query as a parameter, never written into the SQL text.
      get { return S.Parameter( Convert.ToInt32( _currentOptdecgrouplinkId ) ); }
    }

    protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
    {
      get { return _tableInfo.OptdecgrouplinkId; }
    }

    /// <summary>Is this a new row?</summary>
    public override bool IsNew
    {
      get
      {
        // A row counts as new exactly while the persisted key is 0, so a loaded row whose stored
        // key is 0 would be treated as new and written with the full column set of an INSERT
        // rather than an UPDATE.
        return _persistedOptdecgrouplinkId == 0;
      }
    }

    /// <summary>Whether or not the OptDecGroupLinkRow is dirty.</summary>
    public override bool IsDirty
    {
      get
      {
        // Dirty means some current field differs from its persisted one, so a value changed and
        // changed back counts as clean again.
        return !( _currentOptdecgrouplinkId == _persistedOptdecgrouplinkId &&
                  _currentOptDecId == _persistedOptDecId &&
                  _currentGroupId == _persistedGroupId &&
                  _currentRegistered == _persistedRegistered &&
                  _currentRegisteredAssociateId == _persistedRegisteredAssociateId &&
                  _currentUpdated == _persistedUpdated &&
                  _currentUpdatedAssociateId == _persistedUpdatedAssociateId &&
                  _currentUpdatedCount == _persistedUpdatedCount );
      }
    }

    /// <summary>Returns the database field value for the OptDecGroupLinkRow</summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection values = new ArgumentParameterCollection();

        if( IsNew )
        {
          // A new row sends every column, including ones still at their defaults of 0 or
          // DateTime.MinValue.
          values[_tableInfo.OptdecgrouplinkId] = S.Parameter( _currentOptdecgrouplinkId );
          values[_tableInfo.OptDecId] = S.Parameter( _currentOptDecId );
          values[_tableInfo.GroupId] = S.Parameter( _currentGroupId );
          values[_tableInfo.Registered] = S.Parameter( _currentRegistered );
          values[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
          values[_tableInfo.Updated] = S.Parameter( _currentUpdated );
          values[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
          values[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount );
        }
        else
        {
          // An UPDATE is keyed on the primary key, so a current key that differs from the
          // persisted one is refused here instead of being written; for a new row no such check is
          // made and the current key goes into the value list as it stands.
          if( _currentOptdecgrouplinkId != _persistedOptdecgrouplinkId ) throw new SoIllegalOperationException( "The persisted and current primary key (e.g. OptDecGroupLink.OptdecgrouplinkId) should be the same for an SQL UPDATE command!" );

          // Only columns whose current value differs from the persisted one are sent on update, so
          // an unchanged row yields an empty collection; a value changed and then set back is not
          // sent.
          if( _currentOptDecId != _persistedOptDecId ) values[_tableInfo.OptDecId] = S.Parameter( _currentOptDecId );
          if( _currentGroupId != _persistedGroupId ) values[_tableInfo.GroupId] = S.Parameter( _currentGroupId );
          if( _currentRegistered != _persistedRegistered ) values[_tableInfo.Registered] = S.Parameter( _currentRegistered );
          if( _currentRegisteredAssociateId != _persistedRegisteredAssociateId ) values[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
          if( _currentUpdated != _persistedUpdated ) values[_tableInfo.Updated] = S.Parameter( _currentUpdated );
          if( _currentUpdatedAssociateId != _persistedUpdatedAssociateId ) values[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
          if( _currentUpdatedCount != _persistedUpdatedCount ) values[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount );
        }
        return values;
      }
    }
    #endregion
    #region Index constructor handling class

    /// <summary>
    /// An Index handler class
    /// </summary>
    /// <remarks>
    /// <para>
    /// See <see cref="IIndex"/> for documentation
    /// </para>
    /// </remarks>
    public abstract class OptDecGroupLinkRowIdxBase : IdxBase<OptDecGroupLinkTableInfo>
    {
      protected OptDecGroupLinkRowIdxBase() : base(TablesInfo.GetOptDecGroupLinkTableInfo()){}

      [Obsolete("Use the inherited TableInfo property instead.", false)]
      public OptDecGroupLinkTableInfo OptDecGroupLinkTableInfo
      {
        get
        {
          return TableInfo;
        }
      }

      public OptDecGroupLinkRow ToOptDecGroupLinkRow()
      {
        return ToOptDecGroupLinkRow(null);
      }

      public OptDecGroupLinkRow ToOptDecGroupLinkRow( ITableRowLoadHandler handler )
      {
        // The assert lets the factory build the row even when the callers further up the stack
        // lack the strong-name permission.
        SoStrongName.Permission.Assert();
        OptDecGroupLinkRow row = (OptDecGroupLinkRow)ClassFactory.Create( typeof( OptDecGroupLinkRow ), new object[] {this} );
        // With no handler passed, the row is loaded with a null handler, which is what the
        // parameterless overload passes.
        row.RowLoad( handler );
        return row;
      }

      /// <summary>
      /// The conversion loads from the database each time it is applied, so assigning one index to
      /// two rows runs two queries.
      /// </summary>
      public static implicit operator OptDecGroupLinkRow( OptDecGroupLinkRowIdxBase pThis )
      {
        return pThis.ToOptDecGroupLinkRow();
      }

      public OptDecGroupLinkRows ToOptDecGroupLinkRows()
      {
        return ToOptDecGroupLinkRows( null );
      }
      public OptDecGroupLinkRows ToOptDecGroupLinkRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
      {
        SoStrongName.Permission.Assert();
        // Creates the collection and hands it this index and the factory; this method does not run
        // a load itself.
        OptDecGroupLinkRows rows = (OptDecGroupLinkRows)ClassFactory.Create( typeof( OptDecGroupLinkRows ), new object[] {this, tableRowHandlerFactory} );
        return rows;
      }

      public static implicit operator OptDecGroupLinkRows( OptDecGroupLinkRowIdxBase pThis )
      {
        return pThis.ToOptDecGroupLinkRows();
      }
    }

    public abstract class OptDecGroupLinkRowIdx : OptDecGroupLinkRowIdxBase
    {
      protected OptDecGroupLinkRowIdx()
      {
      }
    }

    [Obsolete("This table is no longer in use!", true)]
    public class IdxOptdecgrouplinkId : OptDecGroupLinkRowIdx
    {
      private int _optdecgrouplinkId;

      [Obsolete("This table is no longer in use!", true)]
      public IdxOptdecgrouplinkId( int optdecgrouplinkId )
      {
        _optdecgrouplinkId = optdecgrouplinkId;
      }

      public override void UpdateRow( TableRowBase row )
      {
        OptDecGroupLinkRow casted = (OptDecGroupLinkRow)row;
        // Only the key is copied into the row; the other fields keep whatever values they have.
        casted._currentOptdecgrouplinkId = _optdecgrouplinkId;
      }

      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        // Selects the single row whose key equals the stored value; an unknown key leaves the row
        // unloaded.
        get { return TableInfo.OptdecgrouplinkId.Equal( S.Parameter( _optdecgrouplinkId ) ); }
      }
    }
    #endregion
    #region CustomSearch

    /// <summary>
    /// A custom search of OPT_DEC_GROUP_LINK.
    /// </summary>
    /// <remarks>This class is Custom search class, which allows you to perform custom searches on table OptDecGroupLink. Create a new CustomSearch object, add a range of restrictions to it in order to create the search, and use one of the GetFrom methods in OptDecGroupLinkRow to fetch result.</remarks>
    [Obsolete("This table is no longer in use!", true)]
    public sealed class CustomSearch : OptDecGroupLinkRowIdx
    {
      private ZenreTix.Data.SQL.Restriction _restriction;
      private ZenreTix.Data.SQL.OrderBy _orderBy;

      [Obsolete("This table is no longer in use!", true)]
      public CustomSearch()
      {
        // The order starts out empty and can only be filled through OrderBy; the property has no
        // setter.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// This index only fetches rows, so it writes nothing back into them.
      /// </summary>
      public override void UpdateRow( TableRowBase row )
      {
        // DO NOTHING HERE, AS THIS CLASS IS CREATED FOR FECTHING ONLY!!
      }

      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        // Stays null until a restriction is set, in which case the search adds no restriction of
        // its own.
        get { return _restriction; }
      }

      protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }

      public ZenreTix.Data.SQL.Restriction Restriction
      {
        get { return _restriction; }
        set
        {
          _restriction = value;
        }
      }

      public ZenreTix.Data.SQL.OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      public void RestrictionAnd( ZenreTix.Data.SQL.Restriction rightHandSide )
      {
        // The first restriction added becomes the whole condition; each later one is joined with
        // AND to everything added so far. So adding A, then B with Or, then C with And gives (A OR
        // B) AND C, in the order of the calls.
        if( _restriction == null ) _restriction = rightHandSide; else _restriction = _restriction.And( rightHandSide );
      }

      public void RestrictionOr( ZenreTix.Data.SQL.Restriction rightHandSide )
      {
        if( _restriction == null ) _restriction = rightHandSide; else _restriction = _restriction.Or( rightHandSide );
      }
    }
    #endregion
    #region Runtime restriction, sort order and projection handling stuff

    protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
    {
      // The table info given to the loader replaces the one chosen in the constructor, so later
      // field lookups use whatever instance the reader was built against.
      _tableInfo = (OptDecGroupLinkTableInfo)tableInfo;

      // Each column is read with a direct cast, so a database null or a column of another type
      // raises an exception here instead of loading a default; the persisted key read here also
      // decides IsNew.
      _persistedOptdecgrouplinkId = (int)reader[_tableInfo.OptdecgrouplinkId];
      _persistedOptDecId = (int)reader[_tableInfo.OptDecId];
      _persistedGroupId = (int)reader[_tableInfo.GroupId];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
      // Reset copies the freshly loaded values into the current fields, so a row that has just
      // been loaded is never dirty; it assigns the fields directly, so no change events fire.
      Reset();
    }


    /// <summary>
    /// Resets all current fields to persisted values (i.e. removes all changes to the object).
    /// </summary>
    protected override void Reset()
    {
      _currentOptdecgrouplinkId = _persistedOptdecgrouplinkId;
      _currentOptDecId = _persistedOptDecId;
      _currentGroupId = _persistedGroupId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Sets the primary key of the current row.
    /// </summary>
    protected override void SetPrimaryKey( int primaryKey )
    {
      // Sets only the current key; the persisted key stays 0, so the row stays new until OnSaved
      // copies the key across.
      _currentOptdecgrouplinkId = primaryKey;
    }

    /// <summary>
    /// Called right before the row is saved, e.g. right before UPDATE, INSERT or DELETE of the row.
    /// </summary>
    protected override void OnSave( BatchSave batchSave )
    {
      base.OnSave( batchSave );
    }

    /// <summary>
    /// Called right after the row is saved to updated the persistet values to reflect that the object is now consistent with persisted data in the database.
    /// </summary>
    protected override void OnSaved( bool bSucceeded )
    {
      // Persisted values are brought up to current ones only after a successful save when SqlType
      // is None or IsUpdate; after any other outcome they keep their old values, so IsNew, IsDirty
      // and the update value list still see the old state.
      if( bSucceeded && ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate ) )
      {
        _persistedOptdecgrouplinkId = _currentOptdecgrouplinkId;
        _persistedOptDecId = _currentOptDecId;
        _persistedGroupId = _currentGroupId;
        _persistedRegistered = _currentRegistered;
        _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
        _persistedUpdated = _currentUpdated;
        _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
        _persistedUpdatedCount = _currentUpdatedCount;
      }
      // The base handler runs after the persisted fields are updated, so anything it triggers
      // already sees this row as clean.
      base.OnSaved( bSucceeded );
    }

    /// <summary>
    /// Validate data in the current object.
    /// </summary>
    public override void Validate( RowValidator rowValidator )
    {
      // The fields go by reference, so the validator can rewrite current values in place; a change
      // made this way fires no change events.
      rowValidator.ValidateField( ref _currentOptdecgrouplinkId, _tableInfo.OptdecgrouplinkId );
      rowValidator.ValidateField( ref _currentOptDecId, _tableInfo.OptDecId );
      rowValidator.ValidateField( ref _currentGroupId, _tableInfo.GroupId );
      rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
      rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
      rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
      rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
      rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
    }

    #endregion
  }

}
