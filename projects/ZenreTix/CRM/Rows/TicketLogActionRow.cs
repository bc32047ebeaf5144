using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Represents a single record in the TicketLogAction table.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class TicketLogActionRow : TableRowBase
  {
    public override object this[string fieldName]
    {
      get
      {

        // Field names match regardless of case and underscores, so "Ticket_Id" and "TICKETID" both
        // select TicketId. "id" is an alias for the primary key.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
          case "ticketlogactionid":
            return this.TicketLogActionId;
          case "ticketid":
            return this.TicketId;
          case "orgticketid":
            return this.OrgTicketId;
          case "messageid":
            return this.MessageId;
          case "userid":
            return this.UserId;
          case "customerid":
            return this.CustomerId;
          case "logwhen":
            return this.LogWhen;
          case "logaction":
            return this.LogAction;
          case "description":
            return this.Description;
          case "details":
            return this.Details;
          default:
            throw new System.ArgumentException("Unknown field: " + fieldName);
        }
      }
      set
      {

        // The setter casts without conversion, so the value must already be boxed as the exact
        // type; for example a boxed long for an Int32 field throws InvalidCastException.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
          case "ticketlogactionid":
            // The primary key cannot be set through the indexer; it is only set through
            // SetPrimaryKey, OnLoad or an index's UpdateRow.
            throw new SoException("It is not possible assign a value to the primary key.", true);
          case "ticketid":
            this.TicketId = (Int32)value;
            break;
          case "orgticketid":
            this.OrgTicketId = (Int32)value;
            break;
          case "messageid":
            this.MessageId = (Int32)value;
            break;
          case "userid":
            this.UserId = (Int32)value;
            break;
          case "customerid":
            this.CustomerId = (Int32)value;
            break;
          case "logwhen":
            this.LogWhen = (DateTime)value;
            break;
          case "logaction":
            this.LogAction = (TicketLogAction)value;
            break;
          case "description":
            this.Description = (String)value;
            break;
          case "details":
            this.Details = (String)value;
            break;
          default:
            throw new System.ArgumentException("Unknown field: " + fieldName);
        }
      }
    }
    /// <summary>
    /// This keeps the same name mapping and casting rules as the indexer setter, so both must be
    /// changed together.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {

      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
      case "id":
      case "ticketlogactionid":
        throw new SoException("It is not possible assign a value to the primary key.", true);
      case "ticketid":
        this.TicketId = (Int32)value;
        break;
      case "orgticketid":
        this.OrgTicketId = (Int32)value;
        break;
      case "messageid":
        this.MessageId = (Int32)value;
        break;
      case "userid":
        this.UserId = (Int32)value;
        break;
      case "customerid":
        this.CustomerId = (Int32)value;
        break;
      case "logwhen":
        this.LogWhen = (DateTime)value;
        break;
      case "logaction":
        this.LogAction = (TicketLogAction)value;
        break;
      case "description":
        this.Description = (String)value;
        break;
      case "details":
        this.Details = (String)value;
        break;
      default:
        throw new System.ArgumentException("Unknown field: " + fieldName);
      }
    }
    public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
    {
      // Persisted values are returned only for fields of this table: an existing row must share
      // the exact TableInfo instance, while a new row only needs the same table. Any other field
      // yields null.
      if (field.Parent == this.TableInfo && !this.IsNew
        || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
      {

        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
            // Without read rights a placeholder is returned instead of the stored value: 0 for the
            // key, -1 for the other ids, DateTime.MinValue, Unknown, or an empty string.
            return _sentries.FieldRight(_tableInfo.TicketLogActionId).CanDo(EFieldRight.Read) ? this._persistedTicketLogActionId : 0;
        case "ticketid":
          return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read) ? this._persistedTicketId : -1;
        case "orgticketid":
          return _sentries.FieldRight(_tableInfo.OrgTicketId).CanDo(EFieldRight.Read) ? this._persistedOrgTicketId : -1;
        case "messageid":
          return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read) ? this._persistedMessageId : -1;
        case "userid":
          return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read) ? this._persistedUserId : -1;
        case "customerid":
          return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? this._persistedCustomerId : -1;
        case "logwhen":
          return _sentries.FieldRight(_tableInfo.LogWhen).CanDo(EFieldRight.Read) ? this._persistedLogWhen : DateTime.MinValue;
        case "logaction":
          return _sentries.FieldRight(_tableInfo.LogAction).CanDo(EFieldRight.Read) ? this._persistedLogAction : TicketLogAction.No_Logging;
        case "description":
          if (!_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
            return string.Empty;
          return this._persistedDescription;
        case "details":
          if (!_sentries.FieldRight(_tableInfo.Details).CanDo(EFieldRight.Read))
            return string.Empty;
          return this._persistedDetails;
        default:
          throw new System.ArgumentException("Unknown field: " + field.Name);
        }
      }
      else
        return null;
    }
    /// <summary>
    /// This mirrors the table and read-right checks of GetPersistedFieldValue, so a placeholder
    /// from there matches false here. Unknown field names return false here instead of throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
    {
      if (field.Parent == this.TableInfo && !this.IsNew
        || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
      {

        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
        case "id":
          return _sentries.FieldRight(_tableInfo.TicketLogActionId).CanDo(EFieldRight.Read);
        case "ticketid":
          return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read);
        case "orgticketid":
          return _sentries.FieldRight(_tableInfo.OrgTicketId).CanDo(EFieldRight.Read);
        case "messageid":
          return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);
        case "userid":
          return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
        case "customerid":
          return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
        case "logwhen":
          return _sentries.FieldRight(_tableInfo.LogWhen).CanDo(EFieldRight.Read);
        case "logaction":
          return _sentries.FieldRight(_tableInfo.LogAction).CanDo(EFieldRight.Read);
        case "description":
          return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
        case "details":
          return _sentries.FieldRight(_tableInfo.Details).CanDo(EFieldRight.Read);
        default:
          return false;
        }
      }
      else
        return false;
    } // IsPersistedFieldValueKnown

/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected int _persistedTicketId = -1;
/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected int _persistedOrgTicketId = -1;
/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected int _persistedMessageId = -1;
/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected int _persistedUserId = -1;
/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected int _persistedCustomerId = -1;
/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected DateTime _persistedLogWhen = DateTime.MinValue;
/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected TicketLogAction _persistedLogAction = TicketLogAction.No_Logging;
/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected string _persistedDescription = string.Empty;
/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected string _persistedDetails = string.Empty;
    protected int _currentTicketId = -1;
    protected int _currentOrgTicketId = -1;
    protected int _currentMessageId = -1;
    protected int _currentUserId = -1;
    protected int _currentCustomerId = -1;
    protected DateTime _currentLogWhen = DateTime.MinValue;
    protected TicketLogAction _currentLogAction = TicketLogAction.No_Logging;
    protected string _currentDescription = string.Empty;
    protected string _currentDetails = string.Empty;

/// <summary>
/// Internal backing field to persist values.
/// </summary>
    protected int _persistedTicketLogActionId;
    protected int _currentTicketLogActionId;
    /// <summary>
    /// Do not use directly. Create new objects with CreateNew or GetFromReader.
    /// </summary>
    protected internal TicketLogActionRow( TicketLogActionRowIdxBase idx ) : base( idx )
    {
      // A row built from an index takes that index's TableInfo; without an index the shared
      // TicketLogAction table info is used.
      if ( idx != null )
      {
        _tableInfo = idx.TableInfo;
        return;
      }
      this._tableInfo = TablesInfo.GetTicketLogActionTableInfo();
    }
    /// <summary>
    /// Create a new TicketLogActionRow row with all the default values.
    /// </summary>
    public static TicketLogActionRow CreateNew()
    {
      return (TicketLogActionRow)ClassFactory.Create(typeof(TicketLogActionRow));
    }
    /// <summary>
    ///     Create a new TicketLogActionRow row from values in the current row of a database reader over a TicketLogAction table.
    /// </summary>
    public static TicketLogActionRow GetFromReader( SoDataReader reader, TicketLogActionTableInfo tableInfo )
    {
      // If the key column is not in the reader, the row is returned unloaded, with all default
      // values.
      TicketLogActionRow row = TicketLogActionRow.CreateNew();
      // null should never happen. If it should happen, the column is not in the reader.
      if ( reader[tableInfo.TicketLogActionId] != null )
      {
        row.Load( reader, tableInfo );
      }
      return row;
    }
    /// <summary>
    ///     Create a new TicketLogActionRow row using the indexer and return it. Note that SoException is thrown if more than one rows match the criteria.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<TicketLogActionRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default(CancellationToken) )
    {
      return await query.ToTicketLogActionRowAsync(cancellationToken);
    }
    /// <summary>
    ///     Create a new TicketLogActionRow row using the indexer and return it. Note that SoException is thrown if more than one rows match the criteria.
    /// </summary>
    public static async Task<TicketLogActionRow> GetFromIdxTicketLogActionIdAsync( int ticketLogActionId, CancellationToken cancellationToken = default(CancellationToken) )
    {
      IdxTicketLogActionId idx = new IdxTicketLogActionId( ticketLogActionId );
      return await idx.ToTicketLogActionRowAsync(cancellationToken);
    }
/// <summary>
/// The TableInfo object for the TicketLogAction table.
/// </summary>
    private TicketLogActionTableInfo _tableInfo;
    /// <summary>
    /// Returns the TableInfo object for the TicketLogAction table.
    /// </summary>
    public override TableInfo TableInfo
    {
      get
      {
        return _tableInfo;
      }
    }
    /// <summary>
    /// Returns the TableInfo object for the TicketLogAction table.
    /// </summary>
    public TicketLogActionTableInfo TicketLogActionTableInfo
    {
      get
      {
        return _tableInfo;
      }
    }
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
    {
      await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
    }
    public override string ToString( )
    {
      string s = "TicketLogAction ";
      if ( this.IsNew )
        s += "[New] ";
      if ( this.IsDirty )
        s += "[Dirty] ";
      s += "(" + this.TicketLogActionId.ToString() + ") ";
      // Empty description and details are left out, so the text only lists what is set.
      if ( this._currentDescription != string.Empty)
      {
        s += this._currentDescription + ", ";
      }
      if ( this._currentDetails != string.Empty)
      {
        s += this._currentDetails + ", ";
      }

      return s;
    }
    /// <summary>
    ///     Returns the primary key for this row as a SQL parameter.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
      get
      {
        // Updates and deletes use the current key, which must equal the persisted key for an
        // update.
        return S.Parameter(Convert.ToInt32(_currentTicketLogActionId));
      }
    }
    /// <summary>
    ///     Returns the primary key FieldInfo for this row.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
      get
      {
        return _tableInfo.TicketLogActionId;
      }
    }
    /// <summary>
    ///     Returns true if the row is new and have never been saved to the database.
    /// </summary>
    public override bool IsNew
    {
      get
      {
        // A persisted key of zero marks the row as new; the current key may differ, for example it
        // is -1 after SetRowAsNew until the key is assigned.
        return 0 == _persistedTicketLogActionId;
      }
    }
    /// <summary>
    ///     Force the row to be considered to be new. This is only valid for special cases. 
    ///     Calling this on an existing row can lead to a concurrency violation if the primary key is not unique.
    ///     The next save operation will perform a SQL INSERT command instead of a SQL UPDATE command.
    /// </summary>
    public override void SetRowAsNew()
    {
      // Zeroing the persisted key makes IsNew true, so the next save builds the full insert column
      // list instead of an update.
      _persistedTicketLogActionId = 0;
      // The current key is set to -1 so it no longer equals the persisted zero, which also makes
      // IsDirty report true.
      _currentTicketLogActionId = -1;
    }
    /// <summary>
    ///     Returns true if the current and persisted values are different.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        // Every column, including the key, is compared; any field added to the row must also be
        // added here, in Reset and in OnSavedAsync.
        return false
        || _currentTicketLogActionId != _persistedTicketLogActionId
        || _currentTicketId != _persistedTicketId
        || _currentOrgTicketId != _persistedOrgTicketId
        || _currentMessageId != _persistedMessageId
        || _currentUserId != _persistedUserId
        || _currentCustomerId != _persistedCustomerId
        || _currentLogWhen != _persistedLogWhen
        || _currentLogAction != _persistedLogAction
        || _currentDescription != _persistedDescription
        || _currentDetails != _persistedDetails
      ; }
    }
    /// <summary>
    ///     Returns the FieldValuePairCollection of all current values for this row.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
        // An insert sends every column, including the current key value.
        if ( this.IsNew ) // Insert
        {
          fieldValuePairs[this._tableInfo.TicketLogActionId] = S.Parameter(this._currentTicketLogActionId);
          fieldValuePairs[this._tableInfo.TicketId] = S.Parameter(this._currentTicketId);
          fieldValuePairs[this._tableInfo.OrgTicketId] = S.Parameter(this._currentOrgTicketId);
          fieldValuePairs[this._tableInfo.MessageId] = S.Parameter(this._currentMessageId);
          fieldValuePairs[this._tableInfo.UserId] = S.Parameter(this._currentUserId);
          fieldValuePairs[this._tableInfo.CustomerId] = S.Parameter(this._currentCustomerId);
          fieldValuePairs[this._tableInfo.LogWhen] = S.Parameter(this._currentLogWhen);
          fieldValuePairs[this._tableInfo.LogAction] = S.Parameter((Int32)this._currentLogAction);
          fieldValuePairs[this._tableInfo.Description] = S.Parameter(this._currentDescription);
          fieldValuePairs[this._tableInfo.Details] = S.Parameter(this._currentDetails);
        }
        else // Else, it must be an UPDATE command. It's possible to have an empty fieldValuePairs.
        {
          // Update: Only create the FieldValuePair for the dirty fields.
          if ( this._currentTicketLogActionId != _persistedTicketLogActionId ) throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. TicketLogAction.TicketLogActionId) should be the same for an SQL UPDATE command!", true);
          // Only changed columns are added, so an unchanged row gives an empty collection.
          if ( this._currentTicketId != this._persistedTicketId )
            fieldValuePairs[this._tableInfo.TicketId] = S.Parameter(this._currentTicketId);
          if ( this._currentOrgTicketId != this._persistedOrgTicketId )
            fieldValuePairs[this._tableInfo.OrgTicketId] = S.Parameter(this._currentOrgTicketId);
          if ( this._currentMessageId != this._persistedMessageId )
            fieldValuePairs[this._tableInfo.MessageId] = S.Parameter(this._currentMessageId);
          if ( this._currentUserId != this._persistedUserId )
            fieldValuePairs[this._tableInfo.UserId] = S.Parameter(this._currentUserId);
          if ( this._currentCustomerId != this._persistedCustomerId )
            fieldValuePairs[this._tableInfo.CustomerId] = S.Parameter(this._currentCustomerId);
          if ( this._currentLogWhen != this._persistedLogWhen )
            fieldValuePairs[this._tableInfo.LogWhen] = S.Parameter(this._currentLogWhen);
          if ( this._currentLogAction != this._persistedLogAction )
            fieldValuePairs[this._tableInfo.LogAction] = S.Parameter((Int32)this._currentLogAction);
          if ( this._currentDescription != this._persistedDescription )
            fieldValuePairs[this._tableInfo.Description] = S.Parameter(this._currentDescription);
          if ( this._currentDetails != this._persistedDetails )
            fieldValuePairs[this._tableInfo.Details] = S.Parameter(this._currentDetails);
        }
        return fieldValuePairs;
      }
    }
    public virtual int TicketLogActionId
    {
      get
      {
        return _currentTicketLogActionId;
      }            
    }
    public virtual int TicketId
    {
      get
      {
        return _currentTicketId;
      }
      set
      {
        // The comparison skips assigning equal values; dirtiness comes from comparing current and
        // persisted values, not from these setters.
        if (_currentTicketId != value)
        {
          _currentTicketId = value;
        }
      }
    }
    public virtual int OrgTicketId
    {
      get
      {
        return _currentOrgTicketId;
      }
      set
      {
        if (_currentOrgTicketId != value)
        {
          _currentOrgTicketId = value;
        }
      }
    }
    public virtual int MessageId
    {
      get
      {
        return _currentMessageId;
      }
      set
      {
        if (_currentMessageId != value)
        {
          _currentMessageId = value;
        }
      }
    }
    public virtual int UserId
    {
      get
      {
        return _currentUserId;
      }
      set
      {
        if (_currentUserId != value)
        {
          _currentUserId = value;
        }
      }
    }
    public virtual int CustomerId
    {
      get
      {
        return _currentCustomerId;
      }
      set
      {
        if (_currentCustomerId != value)
        {
          _currentCustomerId = value;
        }
      }
    }
    public virtual DateTime LogWhen
    {
      get
      {
        return _currentLogWhen;
      }
      set
      {
        if (_currentLogWhen != value)
        {
          _currentLogWhen = value;
        }
      }
    }
    public virtual TicketLogAction LogAction
    {
      get
      {
        return _currentLogAction;
      }
      set
      {
        if (_currentLogAction != value)
        {
          _currentLogAction = value;
        }
      }
    }
    public virtual string Description
    {
      get
      {
        return _currentDescription;
      }
      set
      {
        if (_currentDescription != value)
        {
          _currentDescription = value;
        }
      }
    }
    public virtual string Details
    {
      get
      {
        return _currentDetails;
      }
      set
      {
        if (_currentDetails != value)
        {
          _currentDetails = value;
        }
      }
    }
    /// <summary>
    ///     Assign the persisted value to every current member variable.
    /// </summary>
    protected override void Reset()
    {
      _currentTicketLogActionId = _persistedTicketLogActionId;
      _currentTicketId = _persistedTicketId;
      _currentOrgTicketId = _persistedOrgTicketId;
      _currentMessageId = _persistedMessageId;
      _currentUserId = _persistedUserId;
      _currentCustomerId = _persistedCustomerId;
      _currentLogWhen = _persistedLogWhen;
      _currentLogAction = _persistedLogAction;
      _currentDescription = _persistedDescription;
      _currentDetails = _persistedDetails;
    }
    /// <summary>
    ///     It load a new TicketLogActionRow with the data contained in the database record.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      _tableInfo = (TicketLogActionTableInfo)tableInfo;
      _persistedTicketLogActionId = (Int32)reader[_tableInfo.TicketLogActionId];
      _persistedTicketId = (Int32)reader[_tableInfo.TicketId];
      _persistedOrgTicketId = (Int32)reader[_tableInfo.OrgTicketId];
      _persistedMessageId = (Int32)reader[_tableInfo.MessageId];
      _persistedUserId = (Int32)reader[_tableInfo.UserId];
      _persistedCustomerId = (Int32)reader[_tableInfo.CustomerId];
      _persistedLogWhen = (DateTime)reader[_tableInfo.LogWhen];
      // The column is read as UInt32 and then converted to the enum; casting the boxed value
      // straight to TicketLogAction would throw if the reader yields an unsigned value, so the
      // unboxing type must match what the reader returns.
      this._persistedLogAction = (TicketLogAction)(UInt32)reader[_tableInfo.LogAction];
      this._persistedDescription = (String)reader[_tableInfo.Description];
      this._persistedDetails = (String)reader[_tableInfo.Details];
      // Reset copies every persisted value into the current fields, so a freshly loaded row starts
      // out not dirty.
      Reset();
    }
    /// <summary>
    ///     Set automatic primary key with using of @@identity or something else for the specific RDBMS.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
      // Only the current key is set here; the persisted key follows in OnSavedAsync after a
      // successful save.
      _currentTicketLogActionId = primaryKey;
    }
    protected override async Task OnSaveAsync( BatchSave batchSave )
    {
      await base.OnSaveAsync(batchSave);
    }
    /// <summary>
    ///     Handle the OnSaved event async so the persisted values are updated when the save succeeds.
    /// </summary>
    protected override async Task OnSavedAsync( bool bSucceeded )
    {
      if (bSucceeded)
      {
        // Persisted values are refreshed only for SqlType None or IsUpdate; for other save kinds
        // the row keeps its current values apart from its persisted ones.
        if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
        {
            // After this copy current and persisted values match, so IsDirty becomes false.
            _persistedTicketLogActionId = _currentTicketLogActionId;
          _persistedTicketId = _currentTicketId;
          _persistedOrgTicketId = _currentOrgTicketId;
          _persistedMessageId = _currentMessageId;
          _persistedUserId = _currentUserId;
          _persistedCustomerId = _currentCustomerId;
          _persistedLogWhen = _currentLogWhen;
          _persistedLogAction = _currentLogAction;
          _persistedDescription = _currentDescription;
          _persistedDetails = _currentDetails;
        }
      }
      // The base handler runs after the persisted values are updated, so anything it triggers sees
      // the saved state.
      await base.OnSavedAsync(bSucceeded);
    }
    /// <summary>
    ///     Validate data for this row.
    /// </summary>
    public override void Validate( RowValidator rowValidator )
    {
      // Each field is passed by reference, so the validator may replace the current value, for
      // example to trim or default it.
      rowValidator.ValidateField(ref this._currentTicketLogActionId, this._tableInfo.TicketLogActionId);
      rowValidator.ValidateField(ref this._currentTicketId, this._tableInfo.TicketId);
      rowValidator.ValidateField(ref this._currentOrgTicketId, this._tableInfo.OrgTicketId);
      rowValidator.ValidateField(ref this._currentMessageId, this._tableInfo.MessageId);
      rowValidator.ValidateField(ref this._currentUserId, this._tableInfo.UserId);
      rowValidator.ValidateField(ref this._currentCustomerId, this._tableInfo.CustomerId);
      rowValidator.ValidateField(ref this._currentLogWhen, this._tableInfo.LogWhen);
      rowValidator.ValidateField(ref this._currentLogAction, this._tableInfo.LogAction);
      rowValidator.ValidateField(ref this._currentDescription, this._tableInfo.Description);
      rowValidator.ValidateField(ref this._currentDetails, this._tableInfo.Details);
    }
    /// <summary>
    ///     Create and return a new TicketLogActionRow row using the indexer. Note that SoException is thrown if more than one rows match the criteria.
    /// </summary>
    public static TicketLogActionRow GetFromCustomSearch( CustomSearch query )
    {
      return query.ToTicketLogActionRow();
    }
/// <summary>
/// Abstract TicketLogActionRowIdxBase. It is defined by itself for the purpose of Command.Idx.*.ExecuteRow() and Command.Idx.*.ExecuteRows()
/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class TicketLogActionRowIdxBase : IdxBase<TicketLogActionTableInfo>
    {
        public static implicit operator TicketLogActionRow(TicketLogActionRowIdxBase pThis)
        {
            return pThis.ToTicketLogActionRow();
        }

        public static implicit operator TicketLogActionRows(TicketLogActionRowIdxBase pThis)
        {
            return pThis.ToTicketLogActionRows();
        }

      protected TicketLogActionRowIdxBase() : base(TablesInfo.GetTicketLogActionTableInfo())
      {
      }
    
      /// <summary>
      ///     Returns the TableInfo object for the TicketLogAction table.
      /// </summary>
      [Obsolete("Use the inherited TableInfo property instead.", false)]
      public TicketLogActionTableInfo TicketLogActionTableInfo 
      {
        get
        {
          return this.TableInfo;
        }
      }
      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TicketLogActionRow> ToTicketLogActionRowAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
        return await ToTicketLogActionRowAsync( (ITableRowLoadHandler)null, cancellationToken );
      }
      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TicketLogActionRow> ToTicketLogActionRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken) )
      {
        // The index is passed to the row constructor, so the row uses the index's table info
        // during loading.
        TicketLogActionRow row = (TicketLogActionRow)ClassFactory.Create(typeof(TicketLogActionRow), new object[] { this });
        await row.RowLoadAsync( handler, cancellationToken );
        return row;
      }
      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TicketLogActionRows> ToTicketLogActionRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
        return await ToTicketLogActionRowsAsync( (ITableRowLoadHandlerFactory)null, cancellationToken );
      }

      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TicketLogActionRows> ToTicketLogActionRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken) )
      {
        TicketLogActionRows rows = new TicketLogActionRows( this );
        await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
        return rows;
      }
      public TicketLogActionRow ToTicketLogActionRow()
      {
        return ToTicketLogActionRow( (ITableRowLoadHandler)null );
      }
      public TicketLogActionRow ToTicketLogActionRow( ITableRowLoadHandler handler )
      {
        TicketLogActionRow row = (TicketLogActionRow)ClassFactory.Create(typeof(TicketLogActionRow), new object[] { this });
        row.RowLoad( handler );
        return row;
      }
      public TicketLogActionRows ToTicketLogActionRows()
      {
        return ToTicketLogActionRows( (ITableRowLoadHandlerFactory)null );
      }
      public TicketLogActionRows ToTicketLogActionRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
      {
        TicketLogActionRows rows = new TicketLogActionRows( this );
        rows.RowsLoad( tableRowHandlerFactory );
        return rows;
      }
    }
      /// <summary>
      /// Abstract TicketLogActionIdx. It is defined by itself for the purpose of Command.Idx.*.ExecuteRow() and Command.Idx.*.ExecuteRows()
      /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class TicketLogActionRowIdx : TicketLogActionRowIdxBase
    {
      protected TicketLogActionRowIdx() : base()
      {
      }
    }
      /// <summary>
      /// (Constructor only) The data used to find the primary key.
      /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxTicketLogActionId : TicketLogActionRowIdx
    {
    
/// <summary>
/// (Constructor only) Idx on PK column
/// </summary>
      private int _ticketLogActionId;
      public IdxTicketLogActionId( int ticketLogActionId )
      {
      _ticketLogActionId = ticketLogActionId;
      }
      public override void UpdateRow( TableRowBase baseRow )
      {
        ((TicketLogActionRow)baseRow)._currentTicketLogActionId = this._ticketLogActionId;
      }
      protected override Restriction InnerRestriction
      {
        get
        {
          return this.TableInfo.TicketLogActionId.Equal(S.Parameter(this._ticketLogActionId));
        }
      }
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TicketLogActionRowIdx
    {
      private Restriction _restriction = null;
      private OrderBy _orderBy = null;
    
      public CustomSearch()
      {
      // OrderBy has no setter, so callers add to this instance instead of replacing it.
      _orderBy = PrivateSelect.CreateOrderBy();
      }
      /// <summary>
      /// A custom search has no single key, so it leaves the row as it is.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }
      protected override Restriction InnerRestriction 
      {
        get
        {
          return this._restriction;
        }
      }
      protected override OrderBy InnerOrderBy
      {
        get
        {
          return this._orderBy;
        }
      }
      public Restriction Restriction
      {
        get {return this._restriction;} 
        set { this._restriction = value;}
      }
      public OrderBy OrderBy
      {
        get {return this._orderBy;} 
      }
      /// <summary>
      /// The first restriction replaces null; later ones are combined with And onto the whole
      /// existing expression.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (this._restriction == null)
          this._restriction = rightHandSide;
        else
          this._restriction = this._restriction.And(rightHandSide);
      }
      /// <summary>
      /// Combining with Or wraps the whole existing restriction, so mixing RestrictionAnd and
      /// RestrictionOr depends on call order: A, And B, Or C gives (A and B) or C.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (this._restriction == null)
          this._restriction = rightHandSide;
        else
          this._restriction = this._restriction.Or(rightHandSide);
      }
    }
  }
  /// <summary>
  /// A collection of columns that can form a record in the table TicketLogAction.
  /// Sometimes useful when additional data is associated with a record.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class TicketLogActionRecordData
  {

    /// <summary>
    /// TicketLogActionId
    /// </summary>
    public Int32 TicketLogActionId;
  
    /// <summary>
    /// TicketId
    /// </summary>
    public Int32 TicketId = -1;
  
    /// <summary>
    /// OrgTicketId
    /// </summary>
    public Int32 OrgTicketId = -1;
  
    /// <summary>
    /// MessageId
    /// </summary>
    public Int32 MessageId = -1;
  
    /// <summary>
    /// UserId
    /// </summary>
    public Int32 UserId = -1;
  
    /// <summary>
    /// CustomerId
    /// </summary>
    public Int32 CustomerId = -1;
  
    /// <summary>
    ///  LogWhen
    /// </summary>
    public DateTime LogWhen = DateTime.MinValue;
  
    public TicketLogAction LogAction = TicketLogAction.No_Logging;
  
    /// <summary>
    /// Description
    /// </summary>
    public String Description = string.Empty;
  
    /// <summary>
    /// Details
    /// </summary>
    public String Details = string.Empty;
  
  }
}
