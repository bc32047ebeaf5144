/*
 * Represents one ticket relation definition to ticket type record as a table row with two copies
 * of each of its four integer columns: persisted values, as last read or saved, and current
 * values, as edited. Loading fills the persisted copy and then copies it into the current one.
 * Edits change only the current copy, and comparing the two copies drives IsNew, IsDirty and the
 * parameters sent on insert or update. After a successful insert or update, OnSavedAsync copies
 * current into persisted. The nested index classes load rows by primary key, by the three-column
 * combination or by a caller-built restriction, and UpdateRow writes their key values into a row.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Implementation;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;


[ExcludeFromCodeCoverage]
public partial class TicketRelDefTicketTypeRow : TableRowBase
{
  /// <summary>
  /// Column metadata for this row. It comes from the creating index or the default table info, and
  /// OnLoad replaces it with the table info the reader was queried with.
  /// </summary>
  private TicketRelDefTicketTypeTableInfo _tableInfo;

  /// <summary>
  /// Values as last loaded or saved. A persisted key of 0 is what makes IsNew true.
  /// </summary>
  protected int _persistedTicketRelDefTicketTypeId;
  protected int _persistedTicketRelationDefId;
  protected int _persistedSourceTicketTypeId;
  protected int _persistedDestinationTicketTypeId;

  /// <summary>
  /// Edited values. Any difference from the persisted copy makes the row dirty and decides which
  /// columns an UPDATE sends.
  /// </summary>
  protected int _currentTicketRelDefTicketTypeId;
  protected int _currentTicketRelationDefId;
  protected int _currentSourceTicketTypeId;
  protected int _currentDestinationTicketTypeId;


  /// <summary>
  /// Field names match without regard to case and with underscores removed, so
  /// "Source_TicketType_Id" maps to "sourcetickettypeid". The getter returns the boxed current
  /// value. The setter unboxes with (int), so a null or non-int value such as a long fails the
  /// cast.
  /// </summary>
  public override object this[string fieldName]
  {
    get
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "ticketreldeftickettypeid":
          return TicketRelDefTicketTypeId;
        case "ticketrelationdefid":
          return TicketRelationDefId;
        case "sourcetickettypeid":
          return SourceTicketTypeId;
        case "destinationtickettypeid":
          return DestinationTicketTypeId;

        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }
    set
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "ticketreldeftickettypeid":
          // The key is set only through SetPrimaryKey or an index's UpdateRow, never by field
          // name.
          throw new SoException("It is not possible assign a value to the primary key.", true);
        case "ticketrelationdefid":
          TicketRelationDefId = (int)value;
          break;
        case "sourcetickettypeid":
          SourceTicketTypeId = (int)value;
          break;
        case "destinationtickettypeid":
          DestinationTicketTypeId = (int)value;
          break;

        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }
  }


  /// <summary>
  /// Uses the same name mapping and key rejection as the indexer setter.
  /// </summary>
  protected override void InternalSetValue(string fieldName, object value)
  {
    switch (fieldName.ToLowerInvariant().Replace("_", ""))
    {
      case "ticketreldeftickettypeid":
        throw new SoException("It is not possible assign a value to the primary key.", true);
      case "ticketrelationdefid":
        TicketRelationDefId = (int)value;
        break;
      case "sourcetickettypeid":
        SourceTicketTypeId = (int)value;
        break;
      case "destinationtickettypeid":
        DestinationTicketTypeId = (int)value;
        break;

      default:
        throw new ArgumentException("Unknown field: " + fieldName);
    }
  }


  /// <summary>
  /// Returns the persisted value, or 0 when the caller lacks read rights on the column. It returns
  /// null for a field of another table and throws for an unknown name of this table.
  /// </summary>
  public override object GetPersistedFieldValue(FieldInfo field)
  {
    // A loaded row requires the very same TableInfo instance, while a new row accepts any
    // TableInfo that IsSameTable reports as this table.
    if (((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
    {
      switch (field.Name.ToLowerInvariant().Replace("_", ""))
      {
        case "ticketreldeftickettypeid":
          return _sentries.FieldRight(_tableInfo.TicketRelDefTicketTypeId).CanDo(EFieldRight.Read) ? _persistedTicketRelDefTicketTypeId : 0;
        case "ticketrelationdefid":
          return _sentries.FieldRight(_tableInfo.TicketRelationDefId).CanDo(EFieldRight.Read) ? _persistedTicketRelationDefId : 0;
        case "sourcetickettypeid":
          return _sentries.FieldRight(_tableInfo.SourceTicketTypeId).CanDo(EFieldRight.Read) ? _persistedSourceTicketTypeId : 0;
        case "destinationtickettypeid":
          return _sentries.FieldRight(_tableInfo.DestinationTicketTypeId).CanDo(EFieldRight.Read) ? _persistedDestinationTicketTypeId : 0;

        default:
          throw new ArgumentException("Unknown field: " + field.Name);
      }
    }

    return null;
  }


  /// <summary>
  /// Mirrors GetPersistedFieldValue, but the answer is the read right itself, and an unknown name
  /// gives false instead of an exception.
  /// </summary>
  public override bool IsPersistedFieldValueKnown(FieldInfo field)
  {
    if (((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
    {
      switch (field.Name.ToLowerInvariant().Replace("_", ""))
      {
        case "ticketreldeftickettypeid":
          return _sentries.FieldRight(_tableInfo.TicketRelDefTicketTypeId).CanDo(EFieldRight.Read);
        case "ticketrelationdefid":
          return _sentries.FieldRight(_tableInfo.TicketRelationDefId).CanDo(EFieldRight.Read);
        case "sourcetickettypeid":
          return _sentries.FieldRight(_tableInfo.SourceTicketTypeId).CanDo(EFieldRight.Read);
        case "destinationtickettypeid":
          return _sentries.FieldRight(_tableInfo.DestinationTicketTypeId).CanDo(EFieldRight.Read);

        default:
          break;
      }
    }

    return false;
  }


  /// <summary>
  /// Taking the table info from the index makes the row use the same metadata the index queries
  /// with. A null index falls back to the default table info.
  /// </summary>
  protected internal TicketRelDefTicketTypeRow(TicketRelDefTicketTypeRowIdxBase idx) : base(idx)
  {
    if (idx != null)
    {
      _tableInfo = idx.TableInfo;
    }
    else
    {
      _tableInfo = TablesInfo.GetTicketRelDefTicketTypeTableInfo();
    }
  }


  public static TicketRelDefTicketTypeRow CreateNew()
  {
    return (TicketRelDefTicketTypeRow)ClassFactory.Create(typeof(TicketRelDefTicketTypeRow));
  }


  /// <summary>
  /// A null key column leaves the created row unloaded, so the caller gets a new, empty row rather
  /// than an exception.
  /// </summary>
  public static TicketRelDefTicketTypeRow GetFromReader(SoDataReader reader, TicketRelDefTicketTypeTableInfo tableInfo)
  {
    TicketRelDefTicketTypeRow row = TicketRelDefTicketTypeRow.CreateNew();

    if (reader[tableInfo.TicketRelDefTicketTypeId] != null)
    {
      row.Load(reader, tableInfo);
    }

    return row;
  }


  /// <summary>
  /// The attribute asks the sync method generator to emit a synchronous counterpart. The search's
  /// restriction and order decide which row is loaded.
  /// </summary>
  [CreateSyncVersion(OmitNullableDirective = true)]
  public static async Task<TicketRelDefTicketTypeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
  {
    return await query.ToTicketRelDefTicketTypeRowAsync(cancellationToken);
  }
  /// <summary>
  /// Loads the row whose primary key equals the given id.
  /// </summary>
  public static async Task<TicketRelDefTicketTypeRow> GetFromIdxTicketRelDefTicketTypeIdAsync(int ticketRelDefTicketTypeId, CancellationToken cancellationToken = default)
  {
    IdxTicketRelDefTicketTypeId idx = new IdxTicketRelDefTicketTypeId(ticketRelDefTicketTypeId);


    return await idx.ToTicketRelDefTicketTypeRowAsync(cancellationToken);
  }
  /// <summary>
  /// Loads the row whose relation definition, source type and destination type all equal the given
  /// values.
  /// </summary>
  public static async Task<TicketRelDefTicketTypeRow> GetFromIdxTicketRelationDefIdSourceTicketTypeIdDestinationTicketTypeIdAsync(int ticketRelationDefId, int sourceTicketTypeId, int destinationTicketTypeId, CancellationToken cancellationToken = default)
  {
    IdxTicketRelationDefIdSourceTicketTypeIdDestinationTicketTypeId idx = new IdxTicketRelationDefIdSourceTicketTypeIdDestinationTicketTypeId(ticketRelationDefId, sourceTicketTypeId, destinationTicketTypeId);


    return await idx.ToTicketRelDefTicketTypeRowAsync(cancellationToken);
  }


  public override TableInfo TableInfo
  {
    get
    {
      return _tableInfo;
    }
  }


  /// <summary>
  /// Returns the same object as TableInfo, typed so callers can reach the column fields without a
  /// cast.
  /// </summary>
  public TicketRelDefTicketTypeTableInfo TicketRelDefTicketTypeTableInfo
  {
    get
    {
      return _tableInfo;
    }
  }

  public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
  {
    await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
  }

  /// <summary>
  /// For a row after SetRowAsNew, the result is "TicketRelDefTicketType [New] [Dirty] (-1) ",
  /// including the trailing space.
  /// </summary>
  public override string ToString()
  {
    string returnValue = "TicketRelDefTicketType ";

    if (IsNew)
      returnValue += "[New] ";

    if (IsDirty)
      returnValue += "[Dirty] ";


    returnValue += "(" + TicketRelDefTicketTypeId + ") ";


    return returnValue;
  }


  /// <summary>
  /// Uses the current key, which SetPrimaryKey or an index may have set before the persisted key is
  /// known.
  /// </summary>
  protected override Parameter InnerPrimaryKeyValue
  {
    get
    {
      return S.Parameter(Convert.ToInt32(_currentTicketRelDefTicketTypeId));
    }
  }

  protected override FieldInfo InnerPrimaryKey
  {
    get
    {
      return _tableInfo.TicketRelDefTicketTypeId;
    }
  }


  /// <summary>
  /// A row counts as stored only once a nonzero key has been loaded or saved.
  /// </summary>
  public override bool IsNew
  {
    get
    {
      return _persistedTicketRelDefTicketTypeId == 0;
    }
  }


  /// <summary>
  /// A current key of -1 against a persisted 0 makes the row both new and dirty. The other columns
  /// keep their current values, so InnerFieldValuePairs then lists all four of them.
  /// </summary>
  public override void SetRowAsNew()
  {
    _persistedTicketRelDefTicketTypeId = 0;
    _currentTicketRelDefTicketTypeId = -1;
  }


  /// <summary>
  /// True when any of the four columns differs between its current and persisted copy.
  /// </summary>
  public override bool IsDirty
  {
    get
    {
      return _currentTicketRelDefTicketTypeId != _persistedTicketRelDefTicketTypeId || _currentTicketRelationDefId != _persistedTicketRelationDefId || _currentSourceTicketTypeId != _persistedSourceTicketTypeId || _currentDestinationTicketTypeId != _persistedDestinationTicketTypeId;
    }
  }


  /// <summary>
  /// For a new row, all four current values are sent, the key included. For a stored row, only the
  /// changed non-key columns are sent. For example, loading SourceTicketTypeId 5 and setting it to
  /// 7 yields the single pair SourceTicketTypeId = 7.
  /// </summary>
  protected override ArgumentParameterCollection InnerFieldValuePairs
  {
    get
    {
      ArgumentParameterCollection parms = new ArgumentParameterCollection();

      if (IsNew)
      {

        parms[_tableInfo.TicketRelDefTicketTypeId] = S.Parameter(_currentTicketRelDefTicketTypeId);
        parms[_tableInfo.TicketRelationDefId] = S.Parameter(_currentTicketRelationDefId);
        parms[_tableInfo.SourceTicketTypeId] = S.Parameter(_currentSourceTicketTypeId);
        parms[_tableInfo.DestinationTicketTypeId] = S.Parameter(_currentDestinationTicketTypeId);
      }
      else
      {
        // An update cannot change the key, so a mismatch between current and persisted key is
        // rejected here.
        if (_currentTicketRelDefTicketTypeId != _persistedTicketRelDefTicketTypeId)
        {
          throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketRelDefTicketType.TicketRelDefTicketTypeId) should be the same for an SQL UPDATE command!", true);
        }

        if (_currentTicketRelationDefId != _persistedTicketRelationDefId)
        {
          parms[_tableInfo.TicketRelationDefId] = S.Parameter(_currentTicketRelationDefId);
        }

        if (_currentSourceTicketTypeId != _persistedSourceTicketTypeId)
        {
          parms[_tableInfo.SourceTicketTypeId] = S.Parameter(_currentSourceTicketTypeId);
        }

        if (_currentDestinationTicketTypeId != _persistedDestinationTicketTypeId)
        {
          parms[_tableInfo.DestinationTicketTypeId] = S.Parameter(_currentDestinationTicketTypeId);
        }
      }

      return parms;
    }
  }


  /// <summary>
  /// Read-only, because the key changes only through SetPrimaryKey, an index or loading.
  /// </summary>
  public virtual int TicketRelDefTicketTypeId
  {
    get
    {
      return _currentTicketRelDefTicketTypeId;
    }
  }

  /// <summary>
  /// TicketRelationDefId ID
  /// </summary>
  public virtual int TicketRelationDefId
  {
    get
    {
      return _currentTicketRelationDefId;
    }
    set
    {
      // Only the current copy changes. Setting a column back to its persisted value makes that
      // column clean again.
      if (_currentTicketRelationDefId != value)
      {
        _currentTicketRelationDefId = value;
      }
    }
  }

  /// <summary>
  /// SourceTicketTypeId
  /// </summary>
  public virtual int SourceTicketTypeId
  {
    get
    {
      return _currentSourceTicketTypeId;
    }
    set
    {
      if (_currentSourceTicketTypeId != value)
      {
        _currentSourceTicketTypeId = value;
      }
    }
  }

  /// <summary>
  /// DestinationTicketTypeId
  /// </summary>
  public virtual int DestinationTicketTypeId
  {
    get
    {
      return _currentDestinationTicketTypeId;
    }
    set
    {
      if (_currentDestinationTicketTypeId != value)
      {
        _currentDestinationTicketTypeId = value;
      }
    }
  }

  /// <summary>
  /// Discards edits by copying persisted into current, after which IsDirty is false.
  /// </summary>
  protected override void Reset()
  {
    _currentTicketRelDefTicketTypeId = _persistedTicketRelDefTicketTypeId;
    _currentTicketRelationDefId = _persistedTicketRelationDefId;
    _currentSourceTicketTypeId = _persistedSourceTicketTypeId;
    _currentDestinationTicketTypeId = _persistedDestinationTicketTypeId;
  }

  /// <summary>
  /// Each column must hold an int, because a DBNull or another type fails the unboxing cast. Reset
  /// then makes the freshly loaded row clean.
  /// </summary>
  protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
  {
    _tableInfo = (TicketRelDefTicketTypeTableInfo)tableInfo;

    _persistedTicketRelDefTicketTypeId = (int)reader[_tableInfo.TicketRelDefTicketTypeId];
    _persistedTicketRelationDefId = (int)reader[_tableInfo.TicketRelationDefId];
    _persistedSourceTicketTypeId = (int)reader[_tableInfo.SourceTicketTypeId];
    _persistedDestinationTicketTypeId = (int)reader[_tableInfo.DestinationTicketTypeId];

    Reset();
  }

  /// <summary>
  /// Only the current key changes, so the row stays new until OnSavedAsync copies the key into the
  /// persisted copy.
  /// </summary>
  protected override void SetPrimaryKey(int primaryKey)
  {
    _currentTicketRelDefTicketTypeId = primaryKey;
  }

  protected override async Task OnSaveAsync(BatchSave batchSave)
  {
    await base.OnSaveAsync(batchSave);
  }

  /// <summary>
  /// The persisted copy is updated only after a successful insert or update. A failure or any other
  /// statement type leaves the row dirty or new as it was. The base call runs in every case, after
  /// the copy.
  /// </summary>
  protected override async Task OnSavedAsync(bool bSucceeded)
  {
    if (bSucceeded)
    {

      if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
      {
        _persistedTicketRelDefTicketTypeId = _currentTicketRelDefTicketTypeId;
        _persistedTicketRelationDefId = _currentTicketRelationDefId;
        _persistedSourceTicketTypeId = _currentSourceTicketTypeId;
        _persistedDestinationTicketTypeId = _currentDestinationTicketTypeId;
      }

    }

    await base.OnSavedAsync(bSucceeded);
  }

  /// <summary>
  /// Each current value goes by reference, so the validator can replace it in place.
  /// </summary>
  public override void Validate(RowValidator rowValidator)
  {
    rowValidator.ValidateField(ref _currentTicketRelDefTicketTypeId, _tableInfo.TicketRelDefTicketTypeId);
    rowValidator.ValidateField(ref _currentTicketRelationDefId, _tableInfo.TicketRelationDefId);
    rowValidator.ValidateField(ref _currentSourceTicketTypeId, _tableInfo.SourceTicketTypeId);
    rowValidator.ValidateField(ref _currentDestinationTicketTypeId, _tableInfo.DestinationTicketTypeId);
  }



  [ExcludeFromCodeCoverage]
  public abstract partial class TicketRelDefTicketTypeRowIdxBase : IdxBase<TicketRelDefTicketTypeTableInfo>
  {
      /// <summary>
      /// Assigning an index to a row or rows variable runs a synchronous database load.
      /// </summary>
      public static implicit operator TicketRelDefTicketTypeRow(TicketRelDefTicketTypeRowIdxBase pThis)
      {
          return pThis.ToTicketRelDefTicketTypeRow();
      }

      public static implicit operator TicketRelDefTicketTypeRows(TicketRelDefTicketTypeRowIdxBase pThis)
      {
          return pThis.ToTicketRelDefTicketTypeRows();
      }

    /// <summary>
    /// Every index queries with the default table info for this table.
    /// </summary>
    protected TicketRelDefTicketTypeRowIdxBase() : base(TablesInfo.GetTicketRelDefTicketTypeTableInfo())
    {
    }
    [Obsolete("Use the inherited TableInfo property instead.")]
    public TicketRelDefTicketTypeTableInfo TicketRelDefTicketTypeTableInfo
    {
      get
      {
        return TableInfo;
      }
    }
    [CreateSyncVersion(OmitNullableDirective = true)]
    public async Task<TicketRelDefTicketTypeRow> ToTicketRelDefTicketTypeRowAsync(CancellationToken cancellationToken = default)
    {
      return await ToTicketRelDefTicketTypeRowAsync(null, cancellationToken);
    }
    /// <summary>
    /// The factory passes this index to the row constructor, so the row shares its table info. The
    /// index then drives the load through RowLoadAsync.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public async Task<TicketRelDefTicketTypeRow> ToTicketRelDefTicketTypeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
    {
      TicketRelDefTicketTypeRow row = (TicketRelDefTicketTypeRow)ClassFactory.Create(typeof(TicketRelDefTicketTypeRow), [this]);


      await row.RowLoadAsync(handler, cancellationToken);

      return row;
    }
    [CreateSyncVersion(OmitNullableDirective = true)]
    public async Task<TicketRelDefTicketTypeRows> ToTicketRelDefTicketTypeRowsAsync(CancellationToken cancellationToken = default)
    {
      return await ToTicketRelDefTicketTypeRowsAsync(null, cancellationToken);
    }
    /// <summary>
    /// Builds the collection from this index and loads every matching row, with optional per-row
    /// handlers.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public async Task<TicketRelDefTicketTypeRows> ToTicketRelDefTicketTypeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
    {
      TicketRelDefTicketTypeRows rows = new TicketRelDefTicketTypeRows(this);


      await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

      return rows;
    }
  }

  [ExcludeFromCodeCoverage]
  public abstract class TicketRelDefTicketTypeRowIdx : TicketRelDefTicketTypeRow.TicketRelDefTicketTypeRowIdxBase
  {
    protected TicketRelDefTicketTypeRowIdx() : base()
    {
    }
  }


  /// <summary>
  /// Selects a single row by primary key.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class IdxTicketRelDefTicketTypeId : TicketRelDefTicketTypeRowIdx
  {
    private int _ticketRelDefTicketTypeId;


    public IdxTicketRelDefTicketTypeId(int ticketRelDefTicketTypeId)
    {
      _ticketRelDefTicketTypeId = ticketRelDefTicketTypeId;
    }


    /// <summary>
    /// Writes only the current key, so a row prepared this way stays new and dirty until it is
    /// saved.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      var row = (TicketRelDefTicketTypeRow)baseRow;

      row._currentTicketRelDefTicketTypeId = _ticketRelDefTicketTypeId;
    }

    protected override Restriction InnerRestriction
    {
      get
      {
        return TableInfo.TicketRelDefTicketTypeId.Equal(S.Parameter(_ticketRelDefTicketTypeId));
      }
    }
  }

  /// <summary>
  /// Selects rows by the combination of relation definition, source type and destination type.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class IdxTicketRelationDefIdSourceTicketTypeIdDestinationTicketTypeId : TicketRelDefTicketTypeRowIdx
  {
    private int _ticketRelationDefId;
    private int _sourceTicketTypeId;
    private int _destinationTicketTypeId;


    public IdxTicketRelationDefIdSourceTicketTypeIdDestinationTicketTypeId(int ticketRelationDefId, int sourceTicketTypeId, int destinationTicketTypeId)
    {
      _ticketRelationDefId = ticketRelationDefId;
      _sourceTicketTypeId = sourceTicketTypeId;
      _destinationTicketTypeId = destinationTicketTypeId;
    }


    /// <summary>
    /// Writes the three lookup values into the row's current copy, leaving its key and persisted
    /// values untouched.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      var row = (TicketRelDefTicketTypeRow)baseRow;

      row._currentTicketRelationDefId = _ticketRelationDefId;
      row._currentSourceTicketTypeId = _sourceTicketTypeId;
      row._currentDestinationTicketTypeId = _destinationTicketTypeId;
    }

    protected override Restriction InnerRestriction
    {
      get
      {
        // Requires all three columns to match.
        return TableInfo.TicketRelationDefId.Equal(S.Parameter(_ticketRelationDefId)).And(TableInfo.SourceTicketTypeId.Equal(S.Parameter(_sourceTicketTypeId))).And(TableInfo.DestinationTicketTypeId.Equal(S.Parameter(_destinationTicketTypeId)));
      }
    }
  }

  /// <summary>
  /// The restriction starts as null and is built by the caller, while the ordering starts from
  /// PrivateSelect.CreateOrderBy.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public sealed class CustomSearch : TicketRelDefTicketTypeRowIdx
  {
    private Restriction _restriction;
    private OrderBy _orderBy;

    public CustomSearch()
    {
      _orderBy = PrivateSelect.CreateOrderBy();
    }

    /// <summary>
    /// Intentionally empty, because a custom search has no fixed column values to copy into a row.
    /// </summary>
    public override void UpdateRow(TableRowBase row)
    {
    }
    protected override Restriction InnerRestriction
    {
      get
      {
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
      get
      {
        return _orderBy;
      }
    }

    /// <summary>
    /// The first call only stores its argument. Later calls wrap everything accumulated so far, so
    /// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yields a.Or(b).And(c).
    /// </summary>
    public void RestrictionAnd(Restriction rightHandSide)
    {
      if (_restriction == null)
      {
        _restriction = rightHandSide;
      }
      else
      {
        _restriction = _restriction.And(rightHandSide);
      }
    }

    /// <summary>
    /// Works the same way as RestrictionAnd, but combines with Or.
    /// </summary>
    public void RestrictionOr(Restriction rightHandSide)
    {
      if (_restriction == null)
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
