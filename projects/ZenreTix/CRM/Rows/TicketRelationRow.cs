using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows 
{
  #region TicketRelation row 

  /// <summary>
  /// Concrete generated subclass, which is a controller for database access
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
  public class TicketRelationRow : TableRowBase
  {
    #region Fields

    private TicketRelationTableInfo _tableInfo;

    // Persisted fields
    protected int _persistedTicketRelationId;
    protected int _persistedSourceTicketId;
    protected int _persistedDestinationTicketId;
    protected int _persistedTicketRelationDefId;
    protected int _persistedRegisteredAssociateId;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;

    // Current fields
    protected int _currentTicketRelationId;
    protected int _currentSourceTicketId;
    protected int _currentDestinationTicketId;
    protected int _currentTicketRelationDefId;
    protected int _currentRegisteredAssociateId;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;

    #region Fields with memory
    // Persisted fields
    protected string _persistedComment = string.Empty;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected DateTime _persistedUpdated = DateTime.MinValue;

    // Current fields
    protected string _currentComment = string.Empty;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected DateTime _currentUpdated = DateTime.MinValue;
    #endregion

    #endregion

    #region Construction

    /// <summary>
    /// Construct with index. 
    /// </summary>
    /// <param name="idx"></param>
    protected internal TicketRelationRow(TicketRelationRowIdxBase idx) : base(idx)
    {
      // With no index, the shared table info is used. With an index, the row uses the index's
      // table info so that both share the same column metadata.
      if (idx != null)
      {
        _tableInfo = idx.TableInfo;
      }
      else
      {
        _tableInfo = TablesInfo.GetTicketRelationTableInfo();
      }
    }

    /// <summary>
    /// Factory pattern for row creation. 
    /// </summary>
    public static TicketRelationRow CreateNew()
    {
      return (TicketRelationRow)ClassFactory.Create(typeof(TicketRelationRow));
    }

    /// <summary>
    /// Row get from a SoDataReader. Load requested data. 
    /// </summary>
    /// <param name="reader">Load from here.</param>
    /// <param name="tableInfo">Keep a copy of the TableInfo.</param>
    public static TicketRelationRow GetFromReader(SoDataReader reader, TicketRelationTableInfo tableInfo)
    {
      TicketRelationRow row = TicketRelationRow.CreateNew();

      // The row is loaded only when the key column has a value; otherwise the new, empty row is
      // returned with its default field values.
      if (reader[tableInfo.TicketRelationId] != null)
        row.Load(reader, tableInfo); // Load with reader

      return row;
    }

    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<TicketRelationRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToTicketRelationRowAsync(cancellationToken);
    }

    public static async Task<TicketRelationRow> GetFromIdxTicketRelationIdAsync(int ticketRelationId, CancellationToken cancellationToken = default)
    {
      IdxTicketRelationId idxInfo = new IdxTicketRelationId(ticketRelationId);
      return await idxInfo.ToTicketRelationRowAsync(cancellationToken);
    }

    public static TicketRelationRow GetFromCustomSearch(CustomSearch query)
    {
      return query.ToTicketRelationRow();
    }


    #endregion

    #region Properties
    /// <summary>
    /// Get to TableInfo. 
    /// </summary>
    public override TableInfo TableInfo
    {
      get
      {
        return _tableInfo;
      }
    }

    /// <summary>
    /// Get TableInfo
    /// </summary>
    public TicketRelationTableInfo TicketRelationTableInfo
    {
      get { return _tableInfo; }
    }


    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }
    #endregion

    #region ToString

    /// <summary> 
    /// Get override from object. Returns a string. 
    /// Note: This is probably only useful for debugging. Never for generating a key to be persisted. 
    /// </summary> 
    /// <returns>String built from current values.</returns>
    public override string ToString()
    {
      string tmp = "TicketRelation ";
      if (IsNew)
        tmp += "[New] ";

      if (IsDirty)
        tmp += "[Dirty] ";

      tmp += "(" + TicketRelationId.ToString() + ") ";

      // The comment is shown only when it is not empty, and a trailing comma is then left after
      // it.
      if (_currentComment != string.Empty) tmp += _currentComment + ", ";

      return tmp;
    }
    #endregion

   
    #region IRecordDataBase implementation
    #region Properties
    /// <summary> 
    /// Get the primary key value of the current object, as a Parameter. Primary keys 
    /// are always of the type int. 
    /// </summary> 
    protected override Parameter InnerPrimaryKeyValue
    {
      get
      {
          return S.Parameter(Convert.ToInt32(_currentTicketRelationId));
      }
    }

    /// <summary> 
    /// Get the primary key field.
    /// </summary> 
    protected override FieldInfo InnerPrimaryKey
    {
      get
      {
        return _tableInfo.TicketRelationId;
      }
    }

    /// <summary> 
    /// Get if this is a new record. 
    /// </summary> 
    public override bool IsNew
    {
      get
      {
        // A row counts as new while its persisted key is zero, so an unsaved row and a row whose
        // key was loaded as zero are treated alike.
        return _persistedTicketRelationId == 0;
      }
    }

    public override void SetRowAsNew()
    {
      _persistedTicketRelationId = 0;
      // The current key is set to -1 so it differs from the persisted 0; IsDirty then reports the
      // row as changed even if no other field was touched.
      _currentTicketRelationId = -1;
    }

    /// <summary> 
    /// Get whether one of the fields of the current object has been changed so 
    /// that the current and stored values differ. 
    /// </summary> 
    public override bool IsDirty
    {
      get
      {
        // Every field pair is compared, so a change that is later set back to its loaded value no
        // longer counts as dirty.
        return _currentTicketRelationId != _persistedTicketRelationId || _currentSourceTicketId != _persistedSourceTicketId || _currentDestinationTicketId != _persistedDestinationTicketId || _currentTicketRelationDefId != _persistedTicketRelationDefId || _currentComment != _persistedComment || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
      }
    }
    #endregion

    #region FieldValue property
    /// <summary> 
    /// Get ParameterPair objects of all the changed field values. Also throws exception 
    /// if new value and primary key conflict, so that an update can not be performed. 
    /// </summary> 
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection returnCollection = new ArgumentParameterCollection();
        // A new row sends every column, including the current key, because an insert needs all
        // values rather than just the changed ones.
        if (IsNew)
        {
          returnCollection[_tableInfo.TicketRelationId] = S.Parameter(_currentTicketRelationId);
          returnCollection[_tableInfo.SourceTicketId] = S.Parameter(_currentSourceTicketId);
          returnCollection[_tableInfo.DestinationTicketId] = S.Parameter(_currentDestinationTicketId);
          returnCollection[_tableInfo.TicketRelationDefId] = S.Parameter(_currentTicketRelationDefId);
          returnCollection[_tableInfo.Comment] = S.Parameter(_currentComment);
          returnCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          returnCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          returnCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          returnCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          returnCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
        }
        else
        {
          // An update is keyed on the persisted key, so a changed current key would point the
          // update at a different record; it is refused instead of being sent.
          if (_currentTicketRelationId != _persistedTicketRelationId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketRelation.TicketRelationId) should be the same for an SQL UPDATE command!");

          // Only fields whose current value differs from the persisted one are sent, so an update
          // with no changes yields an empty collection.
          if (_currentSourceTicketId != _persistedSourceTicketId)
            returnCollection[_tableInfo.SourceTicketId] = S.Parameter(_currentSourceTicketId);
          if (_currentDestinationTicketId != _persistedDestinationTicketId)
            returnCollection[_tableInfo.DestinationTicketId] = S.Parameter(_currentDestinationTicketId);
          if (_currentTicketRelationDefId != _persistedTicketRelationDefId)
            returnCollection[_tableInfo.TicketRelationDefId] = S.Parameter(_currentTicketRelationDefId);
          if (_currentComment != _persistedComment)
            returnCollection[_tableInfo.Comment] = S.Parameter(_currentComment);
          if (_currentRegistered != _persistedRegistered)
            returnCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
            returnCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          if (_currentUpdated != _persistedUpdated)
            returnCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
            returnCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          if (_currentUpdatedCount != _persistedUpdatedCount)
            returnCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
        }
        return returnCollection;
      }
    }
    #endregion

    #region Field properties


    /// <summary> 
    /// Read the <see cref="TicketRelationRow._currentTicketRelationId"/> property. This field holds the primary key. 
    /// </summary> 
    public virtual int TicketRelationId 
    {
      get { return _currentTicketRelationId; }
    }

    /// <summary> 
    /// Read or write the <see cref="TicketRelationRow._currentSourceTicketId"/> property. No documentation provided. 
    /// </summary> 
    public virtual int SourceTicketId 
    {
      get { return _currentSourceTicketId; }
      set { if (_currentSourceTicketId != value) {
        _currentSourceTicketId = value;
      }}
    }

    /// <summary> 
    /// Read or write the <see cref="TicketRelationRow._currentDestinationTicketId"/> property. No documentation provided. 
    /// </summary> 
    public virtual int DestinationTicketId 
    {
      get { return _currentDestinationTicketId; }
      set { if (_currentDestinationTicketId != value) {
        _currentDestinationTicketId = value;
      }}
    }

    /// <summary> 
    /// Read or write the <see cref="TicketRelationRow._currentTicketRelationDefId"/> property. No documentation provided. 
    /// </summary> 
    public virtual int TicketRelationDefId 
    {
      get { return _currentTicketRelationDefId; }
      set { if (_currentTicketRelationDefId != value) {
        _currentTicketRelationDefId = value;
      }}
    }

    /// <summary> 
    /// Read or write the <see cref="TicketRelationRow._currentComment"/> property. No documentation provided. 
    /// </summary> 
    public virtual string Comment 
    {
      get { return _currentComment; }
      set { if (_currentComment != value) {
        _currentComment = value;
      }}
    }

    /// <summary> 
    /// Read or write the <see cref="TicketRelationRow._currentRegistered"/> property. No documentation provided. 
    /// </summary> 
    public virtual DateTime Registered 
    {
      get { return _currentRegistered; }
      set { if (_currentRegistered != value) {
        _currentRegistered = value;
      }}
    }

    /// <summary> 
    /// Read or write the <see cref="TicketRelationRow._currentRegisteredAssociateId"/> property. No documentation provided. 
    /// </summary> 
    public virtual int RegisteredAssociateId 
    {
      get { return _currentRegisteredAssociateId; }
      set { if (_currentRegisteredAssociateId != value) {
        _currentRegisteredAssociateId = value;
      }}
    }

    /// <summary> 
    /// Read or write the <see cref="TicketRelationRow._currentUpdated"/> property. No documentation provided. 
    /// </summary> 
    public virtual DateTime Updated 
    {
      get { return _currentUpdated; }
      set { if (_currentUpdated != value) {
        _currentUpdated = value;
      }}
    }

    /// <summary> 
    /// Read or write the <see cref="TicketRelationRow._currentUpdatedAssociateId"/> property. No documentation provided. 
    /// </summary> 
    public virtual int UpdatedAssociateId 
    {
      get { return _currentUpdatedAssociateId; }
      set { if (_currentUpdatedAssociateId != value) {
        _currentUpdatedAssociateId = value;
      }}
    }

    /// <summary> 
    /// Read or write the <see cref="TicketRelationRow._currentUpdatedCount"/> property. No documentation provided. 
    /// </summary> 
    public virtual short UpdatedCount 
    {
      get { return _currentUpdatedCount; }
      set { if (_currentUpdatedCount != value) {
        _currentUpdatedCount = value;
      }}
    }

    /// <summary> 
    /// Reset object to its previuos persisted state. This method will restore all field values 
    /// to what they were in the database before an update was made. All unsaved changes are lost. 
    /// </summary> 
    protected override void Reset()
    {
      _currentTicketRelationId = _persistedTicketRelationId;
      _currentSourceTicketId = _persistedSourceTicketId;
      _currentDestinationTicketId = _persistedDestinationTicketId;
      _currentTicketRelationDefId = _persistedTicketRelationDefId;
      _currentComment = _persistedComment;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
    }
    #endregion 
    #endregion

    #region IRecordData Members
    /// <summary> 
    /// Load properties from the reader in the specified index order.
    /// <para>Protected to ensure that loading is only done via ILoadable or the Load() method</para>
    /// </summary> 
    /// <param name="reader">The reader providing the data.</param>
    /// <param name="tableInfo">Column metadata for the reader.</param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      // The table info from the reader replaces the one set in the constructor, so later field
      // lookups use the same column metadata the row was loaded with.
      _tableInfo = (TicketRelationTableInfo)tableInfo;
      _persistedTicketRelationId = (int)reader[_tableInfo.TicketRelationId];
      _persistedSourceTicketId = (int)reader[_tableInfo.SourceTicketId];
      _persistedDestinationTicketId = (int)reader[_tableInfo.DestinationTicketId];
      _persistedTicketRelationDefId = (int)reader[_tableInfo.TicketRelationDefId];
      // A direct cast throws if the column holds a database null rather than a string, so a null
      // comment in the database fails the load.
      _persistedComment = (string)reader[_tableInfo.Comment];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
      // Reset copies the just-loaded persisted values into the current ones, so a freshly loaded
      // row is never dirty. It must run after all the persisted fields have been read.
      Reset();
    }

    /// <summary> 
    /// Set the primary key of the current object. Primary keys 
    /// are always of the type int. 
    /// </summary> 
    protected override void SetPrimaryKey(int primaryKey)
    {
      _currentTicketRelationId = primaryKey;
    }
    #endregion

    #region SuperSave/SuperReload
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    /// <summary> 
    /// After a successful insert or update, store the current values as the persisted values. 
    /// </summary> 
    /// <param name="bSucceeded">Whether previous save succeded or not</param>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      if (bSucceeded)
      {
        // Persisted values are only refreshed after a successful insert or update; any other SQL
        // type or a failed save keeps the old persisted state, so the row stays dirty.
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
        {
          _persistedTicketRelationId = _currentTicketRelationId;
          _persistedSourceTicketId = _currentSourceTicketId;
          _persistedDestinationTicketId = _currentDestinationTicketId;
          _persistedTicketRelationDefId = _currentTicketRelationDefId;
          _persistedComment = _currentComment;
          _persistedRegistered = _currentRegistered;
          _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
          _persistedUpdated = _currentUpdated;
          _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
          _persistedUpdatedCount = _currentUpdatedCount;
        }
      }
      // The base handler runs after the persisted copy is updated, so it already sees a clean row.
      await base.OnSavedAsync(bSucceeded);
    }
    #endregion

    #region Validate

    /// <summary> 
    /// Validate all fields against constraints, throw exception if error. 
    /// </summary> 
    public override void Validate(RowValidator rowValidator)
    {
      rowValidator.ValidateField(ref _currentTicketRelationId, _tableInfo.TicketRelationId);
      rowValidator.ValidateField(ref _currentSourceTicketId, _tableInfo.SourceTicketId);
      rowValidator.ValidateField(ref _currentDestinationTicketId, _tableInfo.DestinationTicketId);
      rowValidator.ValidateField(ref _currentTicketRelationDefId, _tableInfo.TicketRelationDefId);
      rowValidator.ValidateField(ref _currentComment, _tableInfo.Comment);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }
    #endregion

    #region GetFieldValue

    /// <summary>
    /// Get the persisted field value - original value
    /// </summary>
    /// <param name="field">fieldName</param>
    /// <returns>Field value or Null if unknown</returns>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // Loaded rows match fields only by the same table info object, while new rows accept any
      // field of the same table. Fields from other tables return null.
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        // Names are matched in lower case with underscores removed, so "Ticket_Relation_Id" and
        // "ticketrelationid" reach the same case.
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          // When read rights are missing, the field's default is returned in place of the stored
          // value: 0, an empty string, DateTime.MinValue or a short 0.
          case "ticketrelationid" : return _sentries.FieldRight(_tableInfo.TicketRelationId).CanDo(EFieldRight.Read) ? (object)_persistedTicketRelationId : 0;
          case "sourceticketid" : return _sentries.FieldRight(_tableInfo.SourceTicketId).CanDo(EFieldRight.Read) ? (object)_persistedSourceTicketId : 0;
          case "destinationticketid" : return _sentries.FieldRight(_tableInfo.DestinationTicketId).CanDo(EFieldRight.Read) ? (object)_persistedDestinationTicketId : 0;
          case "ticketrelationdefid" : return _sentries.FieldRight(_tableInfo.TicketRelationDefId).CanDo(EFieldRight.Read) ? (object)_persistedTicketRelationDefId : 0;
          case "comment" : return _sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read) ? (object)_persistedComment : string.Empty;
          case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
          case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
          case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
          case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
          // The fallback is cast to short so the boxed value has the same type as the field.
          case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (short)0;
          default: throw new ArgumentException("Unknown field: " + field.Name);
        }
      }

      return null;
    }

    /// <summary>
    /// Get this field by name
    /// </summary>
    public override object this[string fieldName]
    {
      get
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "ticketrelationid" : return TicketRelationId;
          case "sourceticketid" : return SourceTicketId;
          case "destinationticketid" : return DestinationTicketId;
          case "ticketrelationdefid" : return TicketRelationDefId;
          case "comment" : return Comment;
          case "registered" : return Registered;
          case "registeredassociateid" : return RegisteredAssociateId;
          case "updated" : return Updated;
          case "updatedassociateid" : return UpdatedAssociateId;
          case "updatedcount" : return UpdatedCount;
          default: throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      set
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          // The key can only be set by SetPrimaryKey or by an index's UpdateRow, never through the
          // name indexer.
          case "ticketrelationid" : throw new SoException("It is not possible assign a value to the primary key.");
          // A direct cast throws InvalidCastException if the value is not exactly the field's
          // type; for example, a boxed long for an int field fails.
          case "sourceticketid" : SourceTicketId = (int)value; break;
          case "destinationticketid" : DestinationTicketId = (int)value; break;
          case "ticketrelationdefid" : TicketRelationDefId = (int)value; break;
          case "comment" : Comment = (string)value; break;
          case "registered" : Registered = (DateTime)value; break;
          case "registeredassociateid" : RegisteredAssociateId = (int)value; break;
          case "updated" : Updated = (DateTime)value; break;
          case "updatedassociateid" : UpdatedAssociateId = (int)value; break;
          case "updatedcount" : UpdatedCount = (short)value; break;
          default: throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    /// <summary>
    /// Set value for specified FieldName
    /// </summary>
    /// <param name="fieldName">FieldInfo</param>
    /// <param name="value">Value to be set for specified FieldInfo</param>
    protected override void InternalSetValue(string fieldName, object value)
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "ticketrelationid" : throw new SoException("It is not possible assign a value to the primary key.");
        case "sourceticketid" : SourceTicketId = (int)value; break;
        case "destinationticketid" : DestinationTicketId = (int)value; break;
        case "ticketrelationdefid" : TicketRelationDefId = (int)value; break;
        case "comment" : Comment = (string)value; break;
        case "registered" : Registered = (DateTime)value; break;
        case "registeredassociateid" : RegisteredAssociateId = (int)value; break;
        case "updated" : Updated = (DateTime)value; break;
        case "updatedassociateid" : UpdatedAssociateId = (int)value; break;
        case "updatedcount" : UpdatedCount = (short)value; break;
        default: throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    /// <summary>
    /// Check if the original field value is know or not
    /// </summary>
    /// <param name="field">fieldInfo</param>
    /// <returns>True if field value is known</returns>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      // Like GetPersistedFieldValue, a field from a different table, or an unknown name, returns
      // false here rather than throwing.
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "ticketrelationid" : return _sentries.FieldRight(_tableInfo.TicketRelationId).CanDo(EFieldRight.Read);
          case "sourceticketid" : return _sentries.FieldRight(_tableInfo.SourceTicketId).CanDo(EFieldRight.Read);
          case "destinationticketid" : return _sentries.FieldRight(_tableInfo.DestinationTicketId).CanDo(EFieldRight.Read);
          case "ticketrelationdefid" : return _sentries.FieldRight(_tableInfo.TicketRelationDefId).CanDo(EFieldRight.Read);
          case "comment" : return _sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read);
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

    
    #region Search index

    /// <summary>
    /// Base index class. 
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public abstract class TicketRelationRowIdxBase : IdxBase<TicketRelationTableInfo>
    {
        public static implicit operator TicketRelationRow(TicketRelationRowIdxBase pThis)
        {
            return pThis.ToTicketRelationRow();
        }

        public static implicit operator TicketRelationRows(TicketRelationRowIdxBase pThis)
        {
            return pThis.ToTicketRelationRows();
        }

      /// <summary>
      /// Constructor
      /// </summary>
      protected TicketRelationRowIdxBase()
        : base(TablesInfo.GetTicketRelationTableInfo())
      {
      }

      #region Properties

      /// <summary>
      /// Get the TableInfo object.
      /// </summary>
      [Obsolete("Use the inherited TableInfo property instead.")]
      public TicketRelationTableInfo TicketRelationTableInfo
      {
        get { return TableInfo; }
      }
      #endregion

      #region Methods

      /// <summary>
      /// Get a TicketRelationRow
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TicketRelationRow> ToTicketRelationRowAsync(CancellationToken cancellationToken = default)
      {
        return await ToTicketRelationRowAsync(null, cancellationToken);
      }


      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TicketRelationRow> ToTicketRelationRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
        // The index is passed to the constructor so the row takes its table info from the index.
        TicketRelationRow row = (TicketRelationRow)ClassFactory.Create(typeof(TicketRelationRow), new object[] { this });

        await row.RowLoadAsync(handler, cancellationToken);

        return row;
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TicketRelationRows> ToTicketRelationRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToTicketRelationRowsAsync(null, cancellationToken);
      }


      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TicketRelationRows> ToTicketRelationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        TicketRelationRows rows = new TicketRelationRows(this);
        
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

        return rows;
      }

      public TicketRelationRow ToTicketRelationRow()
      {
        return ToTicketRelationRow(null);
      }

      public TicketRelationRow ToTicketRelationRow(ITableRowLoadHandler handler)
      {
        TicketRelationRow row = (TicketRelationRow)ClassFactory.Create(typeof(TicketRelationRow), new object[] { this });

        row.RowLoad(handler);

        return row;
      }

      public TicketRelationRows ToTicketRelationRows()
      {
        return ToTicketRelationRows(null);
      }

      public TicketRelationRows ToTicketRelationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        TicketRelationRows rows = new TicketRelationRows(this);

        rows.RowsLoad(tableRowHandlerFactory);

        return rows;
      }
      #endregion
    }

    /// <summary>
    /// Generic index class. 
    /// </summary> 
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public abstract class TicketRelationRowIdx : TicketRelationRowIdxBase
    {
      protected TicketRelationRowIdx() { }
    }

    /// <summary>
    /// Generic select class. 
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class IdxTicketRelationId : TicketRelationRowIdx
    {
      #region Fields
      int _ticketRelationId;
      #endregion

      #region Construction

      /// <summary>
      /// Constructor with parameters that set the restriction and all fields.  
      /// </summary>
      public IdxTicketRelationId(int ticketRelationId)
      {
        _ticketRelationId = ticketRelationId;
      }
      #endregion

      public override void UpdateRow(TableRowBase baseRow)
      {
        TicketRelationRow row = (TicketRelationRow)baseRow;
        // The row gets the searched key as its current key before loading, so a row that is not
        // found still carries that key.
        row._currentTicketRelationId = _ticketRelationId;
      }

      #region Properties

      /// <summary>
      /// Get the restriction object. 
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get { return TableInfo.TicketRelationId.Equal(S.Parameter(_ticketRelationId)); }
      }
      #endregion
    }

    /// <summary>
    /// Restriction with programmable SQL WHERE clause
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public sealed class CustomSearch : TicketRelationRowIdx
    {
      #region Fields
      /// <summary>
      /// A null restriction means the search has no WHERE clause until one is set or combined.
      /// </summary>
      Restriction _restriction; // No restriction yet
      OrderBy _orderBy;
      #endregion

      #region Construction
      public CustomSearch()
      {
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// A custom search has no single key, so it leaves the row's fields as they are.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
        // Nothing to do here
      }
      #endregion

      #region Properties

      /// <summary>
      /// Get the restriction. 
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get
        {
          return _restriction;
        }
      }

      /// <summary>
      /// Get the ORDER BY. 
      /// </summary>
      protected override OrderBy InnerOrderBy
      {
        get
        {
          return _orderBy;
        }
      }

      #region Restriction

      /// <summary>
      /// Read or write the WHERE clause, as an SQL Restriction. 
      /// </summary>
      public Restriction Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }

      /// <summary>
      /// Read the OrderBy property.
      /// </summary>
      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// AND new restriction with existing WHERE clause.
      /// If no restriction exists, the restriction parameter will be the concrete restriction.
      ///
      /// <code>
      /// if (Restriction == null)
      ///    Restriction = rightHandSide;
      /// else
      ///    Restriction = LeftHandSide.And(rightHandSide);
      /// </code>
      /// </summary>
      /// <param name="rightHandSide">The restriction that will be anded with the previous SQL</param>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first call stores the restriction as given; later calls wrap the existing one, so
        // the order of calls decides the nesting. For example, And(A), Or(B), And(C) gives (A OR
        // B) AND C.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// OR new restriction with existing keys.
      /// If no restriction exists, the restriction parameter will be the concrete restriction.
      ///
      /// <code>
      /// if (Restriction == null)
      ///    Restriction = rightHandSide;
      /// else
      ///    Restriction = LeftHandSide.Or(rightHandSide);
      /// </code>
      /// </summary>
      /// <param name="rightHandSide">The restriction that will be ored with the previous SQL</param>
      public void RestrictionOr(Restriction rightHandSide)
      {
        // Like RestrictionAnd, the first call only stores the restriction, so calling Or first has
        // no OR effect on its own.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
      #endregion

      #endregion
    }
    #endregion
  }
  #endregion
}
