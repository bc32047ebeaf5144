/*
 * Represents one DbiAgent database row by keeping two copies of each of its five columns: the
 * persisted values last read from or saved to the database, and the current values that callers
 * edit. A row counts as new while its persisted key is 0, and as dirty while any current value
 * differs from its persisted one. OnLoad fills both copies from a reader, the property setters
 * change only the current copy, and InnerFieldValuePairs turns the differences into INSERT or
 * UPDATE parameters. OnSavedAsync then copies current values back to persisted. The nested index
 * classes build the query restriction that loads one row or a row collection.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
  #region class DbiAgentRow

  [ExcludeFromCodeCoverage]
  public class DbiAgentRow : TableRowBase
  {
    /// <summary>
    /// Set from the index in the constructor and replaced by the table info passed to OnLoad; every
    /// column lookup in this class goes through it.
    /// </summary>
    private DbiAgentTableInfo _tableInfo;
    protected int _persistedDbiAgentId;
    protected short _persistedProtocol;
    protected int _currentDbiAgentId;
    protected short _currentProtocol;

    #region public override object this[string fieldName]

    /// <summary>
    /// Field names are lower-cased and stripped of underscores before matching, so "DBI_AGENT_ID",
    /// "DbiAgentId" and "id" all reach the key case.
    /// </summary>
    public override object this[string fieldName] {
      get {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id" : goto case "dbiagentid";
          case "dbiagentid" : return DbiAgentId;
          case "name" : return Name;
          case "idstring" : return IdString;
          case "protocol" : return Protocol;
          case "path" : return Path;
          default: throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      // Assignments are routed through the public properties, so the casts throw if the value has
      // the wrong type, for example an int passed for the short Protocol.
      set {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id" : goto case "dbiagentid";

          // The key only changes through SetPrimaryKey or an index's UpdateRow, so the IsNew and
          // IsDirty comparisons stay consistent.
          case "dbiagentid" : throw new SoException("It is not possible assign a value to the primary key.", true);
          case "name" : Name = (string) value; return;
          case "idstring" : IdString = (string) value; return;
          case "protocol" : Protocol = (short) value; return;
          case "path" : Path = (string) value; return;

          default: throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    #endregion public override object this[string fieldName]

    #region protected override void InternalSetValue(string fieldName, object value)

    /// <summary>
    /// Uses the same name normalisation and casts as the indexer setter, so both reject the key and
    /// unknown names in the same way.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "id" : goto case "dbiagentid";

        case "dbiagentid" : throw new SoException("It is not possible assign a value to the primary key.", true);
        case "name" : Name = (string) value; return;
        case "idstring" : IdString = (string) value; return;
        case "protocol" : Protocol = (short) value; return;
        case "path" : Path = (string) value; return;

        default: throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    #endregion protected override void InternalSetValue(string fieldName, object value)

    #region public override object GetPersistedFieldValue(FieldInfo field)

    /// <summary>
    /// Returns the persisted copy of a column, not the edited one. A row loaded from the database
    /// only accepts fields whose parent is this exact table info instance, while a new row accepts
    /// any table info for the same table; any other field gets null.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "id" : {
            // When the caller has no read right on a column, a neutral value takes the place of
            // the stored one: 0 for the key, an empty string for text and (short)0 for Protocol.
            if (!_sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read)) {
              return 0;
            }

            return _persistedDbiAgentId;
          }
          case "name" : {
            if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) {
              return string.Empty;
            }

            return _persistedName;
          }
          case "idstring" : {
            if (!_sentries.FieldRight(_tableInfo.IdString).CanDo(EFieldRight.Read)) {
              return string.Empty;
            }

            return _persistedIdString;
          }
          case "protocol" : {
            if (!_sentries.FieldRight(_tableInfo.Protocol).CanDo(EFieldRight.Read)) {
              return (short) 0;
            }

            return _persistedProtocol;
          }
          case "path" : {
            if (!_sentries.FieldRight(_tableInfo.Path).CanDo(EFieldRight.Read)) {
              return string.Empty;
            }

            return _persistedPath;
          }
          default: throw new ArgumentException("Unknown field: " + field.Name);
        }
      }

      return null;
    }

    #endregion public override object GetPersistedFieldValue(FieldInfo field)

    #region public override bool IsPersistedFieldValueKnown(FieldInfo field)

    /// <summary>
    /// Uses the same table check as GetPersistedFieldValue, but a name that matches no case falls
    /// through to false instead of throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "id" : {
            return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);
          }
          case "name" : {
            return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
          }
          case "idstring" : {
            return _sentries.FieldRight(_tableInfo.IdString).CanDo(EFieldRight.Read);
          }
          case "protocol" : {
            return _sentries.FieldRight(_tableInfo.Protocol).CanDo(EFieldRight.Read);
          }
          case "path" : {
            return _sentries.FieldRight(_tableInfo.Path).CanDo(EFieldRight.Read);
          }
        }
      }

      return false;
    }

    #endregion public override bool IsPersistedFieldValueKnown(FieldInfo field)

    /// <summary>
    /// The text columns start as empty strings rather than null, so the comparisons in IsDirty and
    /// ToString work on a row that was never loaded.
    /// </summary>
    protected string _persistedName = string.Empty;
    protected string _persistedIdString = string.Empty;
    protected string _persistedPath = string.Empty;
    protected string _currentName = string.Empty;
    protected string _currentIdString = string.Empty;
    protected string _currentPath = string.Empty;

    #region protected internal DbiAgentRow(DbiAgentRowIdxBase idx) : base(idx)

    /// <summary>
    /// With a null index the row uses the shared table info for DbiAgent; an index supplies its
    /// own, which OnLoad may later replace.
    /// </summary>
    protected internal DbiAgentRow(DbiAgentRowIdxBase idx) : base(idx)
    {
      _tableInfo = (idx != null) ? idx.TableInfo : TablesInfo.GetDbiAgentTableInfo();
      
    }

    #endregion

    #region public static DbiAgentRow CreateNew()

    /// <summary>
    /// Create a new row for the database table "DbiAgent".
    /// </summary>
    /// <returns>The new row (DbiAgentRow).</returns>
    public static DbiAgentRow CreateNew() {
      // Built through the class factory, not with new, so a registered subclass of DbiAgentRow can
      // be returned in its place.
      var newRow = (DbiAgentRow) ClassFactory.Create(typeof (DbiAgentRow));
      return newRow;
    }

    #endregion

    #region public static DbiAgentRow GetFromReader(SoDataReader reader, DbiAgentTableInfo tableInfo)

    /// <summary>
    /// A null key column in the reader, as an outer join with no match can give, leaves the row
    /// unloaded and therefore still new.
    /// </summary>
    public static DbiAgentRow GetFromReader(SoDataReader reader, DbiAgentTableInfo tableInfo)
    {
      var row = CreateNew();
      if (reader[tableInfo.DbiAgentId] != null) {
        row.Load(reader, tableInfo);
      }

      return row;
    }

    #endregion public static DbiAgentRow GetFromReader(SoDataReader reader, DbiAgentTableInfo tableInfo)

    #region public static async Task<DbiAgentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)

    /// <summary>
    /// Delegates to the search object, which loads through its own restriction and ordering; the
    /// attribute asks for a generated synchronous twin of this method.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<DbiAgentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToDbiAgentRowAsync(cancellationToken);
    }

    #endregion

    #region public static async Task<DbiAgentRow> GetFromIdxDbiAgentIdAsync(int dbiAgentId, CancellationToken cancellationToken = default)

    /// <summary>
    /// Creates a key index and loads through it; the index also writes the requested key into the
    /// row's current key.
    /// </summary>
    public static async Task<DbiAgentRow> GetFromIdxDbiAgentIdAsync(int dbiAgentId, CancellationToken cancellationToken = default)
    {
      var idx = new IdxDbiAgentId(dbiAgentId);
      return await idx.ToDbiAgentRowAsync(cancellationToken);
    }

    #endregion

    #region public override TableInfo TableInfo { get ...

    public override TableInfo TableInfo {
      get { return _tableInfo; }
    }

    #endregion

    #region public DbiAgentTableInfo DbiAgentTableInfo { get ...

    public DbiAgentTableInfo DbiAgentTableInfo {
      get { return _tableInfo; }
    }

    #endregion

    #region public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)

    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    #endregion

    #region public override string ToString()

    /// <summary>
    /// Traced for a new row with only Name set to "Agent1": the persisted and current key are both
    /// 0, so the result is "DbiAgent [New] [Dirty] (0) Agent1, ". Empty text columns are skipped,
    /// and the trailing separator is kept.
    /// </summary>
    public override string ToString() {
      string result = "DbiAgent ";
      if (IsNew) {
        result = result + "[New] ";
      }

      if (IsDirty) {
        result = result + "[Dirty] ";
      }

      result = result + "(" + DbiAgentId.ToString() + ") ";
      if (_currentName != string.Empty) {
        result = result + _currentName + ", ";
      }

      if (_currentIdString != string.Empty) {
        result = result + _currentIdString + ", ";
      }

      if (_currentPath != string.Empty) {
        result = result + _currentPath + ", ";
      }

      return result;
    }

    #endregion

    #region protected override Parameter InnerPrimaryKeyValue { get { ...

    /// <summary>
    /// Reads the current key, so a key given by SetPrimaryKey is already used before the row has
    /// been saved.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue {
      get { return S.Parameter(Convert.ToInt32(_currentDbiAgentId)); }
    }

    #endregion

    #region protected override FieldInfo InnerPrimaryKey { get { ...

    protected override FieldInfo InnerPrimaryKey {
      get { return _tableInfo.DbiAgentId; }
    }

    #endregion

    #region public override bool IsNew {...

    /// <summary>
    /// A key of 0 marks a row that has never been persisted. OnLoad and a successful save are the
    /// steps shown here that give it a non-zero value.
    /// </summary>
    public override bool IsNew {
      get { return _persistedDbiAgentId == 0; }
    }

    #endregion

    #region public override void SetRowAsNew()

    /// <summary>
    /// Setting current to -1 while persisted is 0 makes the row both new and dirty, so the next
    /// save inserts it again with every column.
    /// </summary>
    public override void SetRowAsNew()
    {
      _persistedDbiAgentId = 0;
      _currentDbiAgentId = -1;
    }

    #endregion

    #region public override bool IsDirty {...

    /// <summary>
    /// Compares every current column with its persisted copy; ordinal string equality decides, so a
    /// change only in letter case still counts as dirty.
    /// </summary>
    public override bool IsDirty {
      get {
        return _currentDbiAgentId != _persistedDbiAgentId
            || _currentName != _persistedName
            || _currentIdString != _persistedIdString
            || _currentProtocol != _persistedProtocol
            || _currentPath != _persistedPath
            ;
      }
    }

    #endregion

    #region protected override ArgumentParameterCollection InnerFieldValuePairs { get { ...

    /// <summary>
    /// For a new row every column is sent, the key included. For an existing row only changed
    /// columns are sent, so an update where nothing changed gets an empty collection.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs {
      get {
        var argCollection = new ArgumentParameterCollection();
        if (IsNew) {
          argCollection[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
          argCollection[_tableInfo.Name] = S.Parameter(_currentName);
          argCollection[_tableInfo.IdString] = S.Parameter(_currentIdString);
          argCollection[_tableInfo.Protocol] = S.Parameter(_currentProtocol, true);
          argCollection[_tableInfo.Path] = S.Parameter(_currentPath);
        }
        else {
          // An update addresses the row by its key, so a current key that has drifted from the
          // persisted one would point the UPDATE at a different row.
          if (_currentDbiAgentId != _persistedDbiAgentId) {
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. DbiAgent.DbiAgentId) should be the same for an SQL UPDATE command!", true);
          }

          if (_currentName != _persistedName) {
            argCollection[_tableInfo.Name] = S.Parameter(_currentName);
          }

          if (_currentIdString != _persistedIdString) {
            argCollection[_tableInfo.IdString] = S.Parameter(_currentIdString);
          }

          if (_currentProtocol != _persistedProtocol) {
            argCollection[_tableInfo.Protocol] = S.Parameter(_currentProtocol, true);
          }

          if (_currentPath != _persistedPath) {
            argCollection[_tableInfo.Path] = S.Parameter(_currentPath);
          }
        }

        return argCollection;
      }
    }

    #endregion

    #region public virtual int DbiAgentId { get ...

    public virtual int DbiAgentId {
      get { return _currentDbiAgentId; }
    }

    #endregion

    #region public virtual string Name {...

    /// <summary>
    /// The setters only store the value; they raise no events and do no validation, which is left
    /// to Validate.
    /// </summary>
    public virtual string Name {
      get { return _currentName; }
      set {
        if (_currentName != value) {
          _currentName = value;
        }
      }
    }

    #endregion

    #region public virtual string IdString {...

    public virtual string IdString {
      get { return _currentIdString; }
      set {
        if (_currentIdString != value) {
          _currentIdString = value;
        }
      }
    }

    #endregion

    #region public virtual short Protocol {...

    public virtual short Protocol {
      get { return _currentProtocol; }
      set {
        if (_currentProtocol != value) {
          _currentProtocol = value;
        }
      }
    }

    #endregion

    #region public virtual string Path {...

    public virtual string Path {
      get { return _currentPath; }
      set {
        if (_currentPath != value) {
          _currentPath = value;
        }
      }
    }

    #endregion

    #region protected override void Reset()

    /// <summary>
    /// Copies every persisted value over the current one and drops all edits, so afterwards IsDirty
    /// is false.
    /// </summary>
    protected override void Reset() {
      _currentDbiAgentId = _persistedDbiAgentId;
      _currentName = _persistedName;
      _currentIdString = _persistedIdString;
      _currentProtocol = _persistedProtocol;
      _currentPath = _persistedPath;
    }

    #endregion

    #region protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)

    /// <summary>
    /// Fills the persisted copies straight from the reader with direct casts, so each column's type
    /// in the reader must match exactly.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      _tableInfo = (DbiAgentTableInfo) tableInfo;
      _persistedDbiAgentId = (int)reader[_tableInfo.DbiAgentId];
      _persistedName = (string)reader[_tableInfo.Name];
      _persistedIdString = (string)reader[_tableInfo.IdString];
      _persistedProtocol = (short)reader[_tableInfo.Protocol];
      _persistedPath = (string)reader[_tableInfo.Path];
      // Without this the current values would keep their defaults, and a freshly loaded row would
      // report itself as dirty.
      Reset();
    }

    #endregion

    #region protected override void SetPrimaryKey(int primaryKey)

    /// <summary>
    /// Only the current key changes here; OnSavedAsync later copies it to the persisted key, and
    /// from then on IsNew is false.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey) {
      _currentDbiAgentId = primaryKey;
    }

    #endregion

    #region protected override async Task OnSaveAsync(BatchSave batchSave)

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    #endregion

    #region protected override async Task OnSavedAsync(bool bSucceeded)

    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      // Values are promoted only after a successful insert or update. After a failure the
      // persisted copy stays as it was, so the row stays dirty and a retry sends the same changes.
      if (bSucceeded) {
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
          _persistedDbiAgentId = _currentDbiAgentId;
          _persistedName = _currentName;
          _persistedIdString = _currentIdString;
          _persistedProtocol = _currentProtocol;
          _persistedPath = _currentPath;
        }
      }

      await base.OnSavedAsync(bSucceeded);
    }

    #endregion

    #region public override void Validate(RowValidator rowValidator)

    /// <summary>
    /// The current fields are passed by reference, so the validator can correct their values in
    /// place as well as check them.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
      rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
      rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
      rowValidator.ValidateField(ref _currentIdString, _tableInfo.IdString);
      rowValidator.ValidateField(ref _currentProtocol, _tableInfo.Protocol);
      rowValidator.ValidateField(ref _currentPath, _tableInfo.Path);
    }

    #endregion
    #region public static DbiAgentRow GetFromCustomSearch(CustomSearch query)

    /// <summary>
    /// Synchronous counterpart of GetFromCustomSearchAsync; it loads through the search's
    /// restriction in the same way.
    /// </summary>
    public static DbiAgentRow GetFromCustomSearch(CustomSearch query)
    {
      return query.ToDbiAgentRow();
    }

    #endregion
    #region public abstract class DbiAgentRowIdxBase : IdxBase<DbiAgentTableInfo>

    [ExcludeFromCodeCoverage]
    public abstract class DbiAgentRowIdxBase : IdxBase<DbiAgentTableInfo>
    {
        /// <summary>
        /// These implicit conversions run a synchronous database load, so assigning an index to a
        /// row or row-collection variable performs a query.
        /// </summary>
        public static implicit operator DbiAgentRow(DbiAgentRowIdxBase pThis)
        {
            return pThis.ToDbiAgentRow();
        }

        public static implicit operator DbiAgentRows(DbiAgentRowIdxBase pThis)
        {
            return pThis.ToDbiAgentRows();
        }

      protected DbiAgentRowIdxBase() : base(TablesInfo.GetDbiAgentTableInfo()) {}
      [Obsolete("Use the inherited TableInfo property instead.")]
      public DbiAgentTableInfo DbiAgentTableInfo {
        get { return TableInfo; }
      }

      #region public async Task<DbiAgentRow> ToDbiAgentRowAsync(CancellationToken cancellationToken = default)

      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<DbiAgentRow> ToDbiAgentRowAsync(CancellationToken cancellationToken = default)
      {
        return await ToDbiAgentRowAsync(null, cancellationToken);
      }

      #endregion

      #region public async Task<DbiAgentRow> ToDbiAgentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)

      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<DbiAgentRow> ToDbiAgentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
        // The index itself is passed to the factory, so the row's constructor takes its table info
        // from this index and the load can use the index's restriction.
        var row = (DbiAgentRow) ClassFactory.Create(typeof (DbiAgentRow), new object[]{this});
        // A null handler is allowed; the parameterless overload passes null.
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      #endregion

      #region public async Task<DbiAgentRows> ToDbiAgentRowsAsync(CancellationToken cancellationToken = default)

      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<DbiAgentRows> ToDbiAgentRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToDbiAgentRowsAsync(null, cancellationToken);
      }

      #endregion

      #region public async Task<DbiAgentRows> ToDbiAgentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)

      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<DbiAgentRows> ToDbiAgentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        // The collection receives this index and loads every row that matches it.
        var rows = new DbiAgentRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }

      #endregion

      #region public DbiAgentRow ToDbiAgentRow()

      public DbiAgentRow ToDbiAgentRow()
      {
        return ToDbiAgentRow(null);
      }

      #endregion

      #region public DbiAgentRow ToDbiAgentRow(ITableRowLoadHandler handler)

      public DbiAgentRow ToDbiAgentRow(ITableRowLoadHandler handler)
      {
        var row = (DbiAgentRow) ClassFactory.Create(typeof (DbiAgentRow), new object[]{this});
        row.RowLoad(handler);
        return row;
      }

      #endregion

      #region public DbiAgentRows ToDbiAgentRows()

      public DbiAgentRows ToDbiAgentRows()
      {
        // The cast picks this overload out of the two single-argument candidates when passing
        // null.
        return ToDbiAgentRows((ITableRowLoadHandlerFactory)null);
      }

      #endregion

      #region public DbiAgentRows ToDbiAgentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)

      public DbiAgentRows ToDbiAgentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        var rows = new DbiAgentRows(this);
        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }

      #endregion
    }

    #endregion

    #region public abstract class DbiAgentRowIdx : DbiAgentRowIdxBase

    [ExcludeFromCodeCoverage]
    public abstract class DbiAgentRowIdx : DbiAgentRowIdxBase
    {

    }

    #endregion

    #region public class IdxDbiAgentId : DbiAgentRowIdx

    [ExcludeFromCodeCoverage]
    public class IdxDbiAgentId : DbiAgentRowIdx
    {
      /// <summary>
      /// The key value used both for the WHERE restriction and for the loaded row's current key.
      /// </summary>
      int _dbiAgentId;

      public IdxDbiAgentId(int dbiAgentId)
      {
        _dbiAgentId = dbiAgentId;
      }

      /// <summary>
      /// Writes the searched key into the current key, so a row loaded through this index has that
      /// key as its current value.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow) {
        ((DbiAgentRow) baseRow)._currentDbiAgentId = _dbiAgentId;
      }

      /// <summary>
      /// Matches the key column against the stored id, passed as a query parameter.
      /// </summary>
      protected override Restriction InnerRestriction {
        get { return TableInfo.DbiAgentId.Equal(S.Parameter(_dbiAgentId)); }
      }
    }

    #endregion

    #region public sealed class CustomSearch : DbiAgentRowIdx

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : DbiAgentRowIdx
    {
      /// <summary>
      /// Stays null until set or combined, and InnerRestriction then returns null.
      /// </summary>
      Restriction _restriction;
      OrderBy _orderBy;

      /// <summary>
      /// The ordering object is created once and exposed only through a getter, so callers add sort
      /// terms to it rather than replace it.
      /// </summary>
      public CustomSearch() {
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Left empty, unlike IdxDbiAgentId, because a free-form search has no single key to copy
      /// into a row.
      /// </summary>
      public override void UpdateRow(TableRowBase row) {}

      protected override Restriction InnerRestriction {
        get { return _restriction; }
      }

      protected override OrderBy InnerOrderBy {
        get { return _orderBy; }
      }

      public Restriction Restriction {
        get { return _restriction; } 
        set { _restriction = value; }
      }

      public OrderBy OrderBy {
        get { return _orderBy; }
      }

      /// <summary>
      /// The first call just stores its argument; later calls combine it with the restriction built
      /// so far.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null) {
          _restriction = rightHandSide;
        } else
        {
          _restriction = _restriction.And(rightHandSide);
        }
      }

      /// <summary>
      /// Combining is left to right with no grouping: RestrictionAnd(a) followed by
      /// RestrictionOr(b) gives a.Or(b), so the order of calls sets the logic.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null) {
          _restriction = rightHandSide;
        } else
        {
          _restriction = _restriction.Or(rightHandSide);
        }
      }
    }

    #endregion
  }

  #endregion

  #region class DbiAgentRecordData

  /// <summary>
  /// A plain holder for the five DbiAgent columns with public fields; its defaults match those of a
  /// new row, 0 for numbers and empty strings for text.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class DbiAgentRecordData
  {
    public int DbiAgentId = 0;
    public short Protocol = 0;
    public string Name = string.Empty;
    public string IdString = string.Empty;
    public string Path = string.Empty;
  }

  #endregion
}
