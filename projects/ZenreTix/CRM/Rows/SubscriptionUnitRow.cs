/*
 * Maps one row of a subscription-unit table to an object that keeps two copies of every column:
 * the persisted values last read or saved, and the current values that callers edit. Dirtiness,
 * the column list for an insert or update, and undo all come from comparing or copying between the
 * two sets. Rows are obtained through nested index classes. Each index supplies a restriction (by
 * id, by name, or a caller-built search) and then loads one row or a row collection. Loading fills
 * the persisted set and copies it into the current set, and a successful insert or update copies
 * the current set back into the persisted set.
 */
using System;
using ZenreTix.CRM.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using System.Runtime.CompilerServices;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Also acts as a list element whose Key is the row id and whose Value is the row itself,
  /// provided ElementType is one of the three kinds that Key accepts.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class SubscriptionUnitRow : TableRowBase, IMDOListElement
  {
    /// <summary>
    /// Column metadata used for every field lookup in this class; set in the constructor and
    /// replaced by whatever table info OnLoad receives.
    /// </summary>
    SubscriptionUnitTableInfo _tableInfo;

    /// <summary>
    /// Values as last read from or written to the database; the persisted id doubles as the new-row
    /// flag, with 0 meaning the row has not been stored.
    /// </summary>
    protected String _persistedName = String.Empty;
    protected String _persistedTooltip = String.Empty;
    protected Int32 _persistedSubscriptionUnitId;
    protected Int16 _persistedRank;
    protected Int16 _persistedDeleted;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected Int32 _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected Int32 _persistedUpdatedAssociateId;
    protected Int16 _persistedUpdatedCount;
    /// <summary>
    /// Working values that the properties read and write; compared field by field against the
    /// persisted set to decide dirtiness and what an update sends.
    /// </summary>
    protected String _currentName = String.Empty;
    protected String _currentTooltip = String.Empty;
    protected Int32 _currentSubscriptionUnitId;
    protected Int16 _currentRank;
    protected Int16 _currentDeleted;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected Int32 _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected Int32 _currentUpdatedAssociateId;
    protected Int16 _currentUpdatedCount;

    /// <summary>
    /// Written only through ElementType; Key reads it to decide whether a key may be returned at
    /// all.
    /// </summary>
    protected MDOListElementType _nodeType;

    /// <summary>
    /// An index passes itself in so the row shares that index's table info; a null index falls back
    /// to the default subscription-unit table info.
    /// </summary>
    protected internal SubscriptionUnitRow(SubscriptionUnitRow.SubscriptionUnitRowIdxBase idx) : base(idx)
    {
      if (idx != null) {
        this._tableInfo = idx.TableInfo;
      } else {
        this._tableInfo = TablesInfo.GetSubscriptionUnitTableInfo();
      }
    }

    /// <summary>
    /// The instance comes from the class factory rather than the constructor and is cast to this
    /// type.
    /// </summary>
    public static SubscriptionUnitRow CreateNew()
    {
      return (SubscriptionUnitRow)ZenreTix.Factory.ClassFactory.Create(typeof(SubscriptionUnitRow));
    }

    /// <summary>
    /// A null in the id column leaves the row unloaded, so the caller gets a blank row rather than
    /// one filled from the reader; any other value loads all ten columns.
    /// </summary>
    public static SubscriptionUnitRow GetFromReader(ZenreTix.Data.SoDataReader reader, SubscriptionUnitTableInfo tableInfo)
    {
      SubscriptionUnitRow row = CreateNew();
      if (reader[tableInfo.SubscriptionUnitId] != null)
        row.Load(reader, tableInfo);

      return row;
    }

    /// <summary>
    /// Loads one row using the search object's own restriction and order-by, passing the
    /// cancellation token through to the load.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective=true)]
    public static async Task<SubscriptionUnitRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await query.ToSubscriptionUnitRowAsync(cancellationToken);
    }

    public static SubscriptionUnitRow GetFromCustomSearch(CustomSearch query)
    {
      return query.ToSubscriptionUnitRow();
    }

    /// <summary>
    /// Builds an id restriction and loads the matching row asynchronously, passing the cancellation
    /// token through.
    /// </summary>
    public static async Task<SubscriptionUnitRow> GetFromIdxSubscriptionUnitIdAsync(int subscriptionUnitId, CancellationToken cancellationToken = default(CancellationToken))
    {
      var idx = new IdxSubscriptionUnitId(subscriptionUnitId);
      return await idx.ToSubscriptionUnitRowAsync(cancellationToken);
    }

    /// <summary>
    /// Builds a restriction on the name column and loads a row from it the same way as the id
    /// lookup.
    /// </summary>
    public static async Task<SubscriptionUnitRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
    {
      var idx = new IdxName(name);
      return await idx.ToSubscriptionUnitRowAsync(cancellationToken);
    }

    /// <summary>
    /// Both this property and SubscriptionUnitTableInfo return the same field; this one exposes it
    /// through the base TableInfo type.
    /// </summary>
    public override TableInfo TableInfo
    {
      get { return _tableInfo; }
    }

    public SubscriptionUnitTableInfo SubscriptionUnitTableInfo {
       get { return _tableInfo; }
    }

    /// <summary>
    /// Delegates entirely to RowDefaulter with the given strategy and token.
    /// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Builds a debug label from the state flags, the current id and the non-empty text fields. For
    /// a loaded, unchanged row with id 7, name "Monthly" and an empty tooltip, it yields
    /// "SubscriptionUnit (7) Monthly, ", with the trailing separator included.
    /// </summary>
    public override string ToString()
    {
      String str = "SubscriptionUnit ";
      if (IsNew) str += "[New] ";
      if (IsDirty) str += "[Dirty] ";

      str += "(" + SubscriptionUnitId.ToString() + ") ";

      if (_currentName != String.Empty) str += _currentName + ", ";
      if (_currentTooltip != String.Empty) str += _currentTooltip + ", ";

      return str;
    }

    /// <summary>
    /// Decides whether Key returns an id or throws.
    /// </summary>
    public MDOListElementType ElementType {
      get { return _nodeType; }
      set { _nodeType = value; }
    }

    /// <summary>
    /// Returns the current id for Item, Heading and HeadingLink elements; any other element type
    /// throws. This includes the enum's default value when ElementType was never set, if that
    /// default is not one of the three.
    /// </summary>
    public int Key {
      get
      {
        switch (_nodeType) {
          case MDOListElementType.Item:
          case MDOListElementType.Heading:
          case MDOListElementType.HeadingLink:
            return SubscriptionUnitId;
          default:
            throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
        }
      }
    }

    /// <summary>
    /// Returns the row itself, so a list built from these elements hands back full rows.
    /// </summary>
    public object Value {
      get { return this; }
    }

    /// <summary>
    /// Uses the current id, so after SetRowAsNew this is -1 until SetPrimaryKey assigns the real
    /// key.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
      get { return S.Parameter(System.Convert.ToInt32(_currentSubscriptionUnitId)); }
    }

    protected override FieldInfo InnerPrimaryKey
    {
      get { return _tableInfo.SubscriptionUnitId; }
    }

    /// <summary>
    /// New means the persisted id is 0; in this class only loading, a successful save or
    /// SetRowAsNew changes that.
    /// </summary>
    public override bool IsNew
    {
      get { return _persistedSubscriptionUnitId == 0; }
    }

    /// <summary>
    /// With the current id at -1 and the persisted id at 0, the row is both new and dirty, because
    /// the two ids now differ.
    /// </summary>
    public override void SetRowAsNew()
    {
      _persistedSubscriptionUnitId = 0;
      _currentSubscriptionUnitId = -1;
    }

    /// <summary>
    /// Dirty when any of the ten current values differs from its persisted copy. Setting a field
    /// back to its loaded value clears its contribution, so loading Name "A", setting "B", then
    /// setting "A" again leaves the row clean.
    /// </summary>
    public override bool IsDirty
    {
      get {
        return (_currentSubscriptionUnitId != _persistedSubscriptionUnitId) || 
               (_currentName != _persistedName) || 
               (_currentRank != _persistedRank) || 
               (_currentTooltip != _persistedTooltip) || 
               (_currentDeleted != _persistedDeleted) || 
               (_currentRegistered != _persistedRegistered) || 
               (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) || 
               (_currentUpdated != _persistedUpdated) || 
               (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) || 
               (_currentUpdatedCount != _persistedUpdatedCount);
      }
    }

    /// <summary>
    /// Produces the column-to-parameter map for the SQL command. A new row sends all ten columns,
    /// including the current id, while an existing row sends only the changed ones. For a loaded
    /// row where only Rank went from 1 to 2, the map holds Rank alone, and an unchanged row yields
    /// an empty map.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get {
        var result = new ArgumentParameterCollection();

        if (IsNew) {
          result[_tableInfo.SubscriptionUnitId] = S.Parameter(_currentSubscriptionUnitId);
          result[_tableInfo.Name] = S.Parameter(_currentName);
          result[_tableInfo.Rank] = S.Parameter(_currentRank, true);
          result[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
          result[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
          result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        } else {
          // An update is keyed on the stored id, so a current id that differs from it cannot be
          // written and is rejected with an exception instead.
          if (_currentSubscriptionUnitId != _persistedSubscriptionUnitId) {
            throw new SoIllegalOperationException(
              "The persisted and current primary key (e.g. SubscriptionUnit.SubscriptionUnitId) should be the same for an SQL UPDATE command!", true);
          }

          if (_currentName != _persistedName) {
            result[_tableInfo.Name] = S.Parameter(_currentName);
          }

          if (_currentRank != _persistedRank) {
            result[_tableInfo.Rank] = S.Parameter(_currentRank, true);
          }

          if (_currentTooltip != _persistedTooltip) {
            result[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
          }

          if (_currentDeleted != _persistedDeleted) {
            result[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
          }

          if (_currentRegistered != _persistedRegistered) {
            result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          }

          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
            result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          }

          if (_currentUpdated != _persistedUpdated) {
            result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          }

          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
            result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          }

          if (_currentUpdatedCount != _persistedUpdatedCount) {
            result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
          }
        }

        return result;
      }
    }

    public override object this[string fieldName]
    {
      get
      {
        // Field names match case-insensitively with underscores removed, so
        // "Registered_Associate_Id" and "REGISTEREDASSOCIATEID" both reach the same case.
        switch (fieldName.ToLowerInvariant().Replace("_", "")) {
          case "subscriptionunitid":
            return SubscriptionUnitId;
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
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      // The primary key cannot be set by name. Other values are unboxed with a direct cast, so the
      // boxed type must match exactly; passing an int 3 for Rank, which is an Int16, throws
      // InvalidCastException.
      set
      {
        switch (fieldName.ToLowerInvariant().Replace("_", "")) {
          case "subscriptionunitid":
            throw new SoException("It is not possible assign a value to the primary key.", true);
          case "name":
            Name = (String)value;
            break;
          case "rank":
            Rank = (Int16)value;
            break;
          case "tooltip":
            Tooltip = (String)value;
            break;
          case "deleted":
            Deleted = (Int16)value;
            break;
          case "registered":
            Registered = (DateTime)value;
            break;
          case "registeredassociateid":
            RegisteredAssociateId = (Int32)value;
            break;
          case "updated":
            Updated = (DateTime)value;
            break;
          case "updatedassociateid":
            UpdatedAssociateId = (Int32)value;
            break;
          case "updatedcount":
            UpdatedCount = (Int16)value;
            break;
          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    /// <summary>
    /// Follows the same name matching, primary-key refusal and exact-type casts as the indexer
    /// setter.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
      switch (fieldName.ToLowerInvariant().Replace("_", "")) {
        case "subscriptionunitid":
          throw new SoException("It is not possible assign a value to the primary key.", true);
        case "name":
          Name = (String)value;
          break;
        case "rank":
          Rank = (Int16)value;
          break;
        case "tooltip":
          Tooltip = (String)value;
          break;
        case "deleted":
          Deleted = (Int16)value;
          break;
        case "registered":
          Registered = (DateTime)value;
          break;
        case "registeredassociateid":
          RegisteredAssociateId = (Int32)value;
          break;
        case "updated":
          Updated = (DateTime)value;
          break;
        case "updatedassociateid":
          UpdatedAssociateId = (Int32)value;
          break;
        case "updatedcount":
          UpdatedCount = (Int16)value;
          break;
        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    /// <summary>
    /// Returns the stored value of a field of this table, or null for a field of another table. A
    /// stored row needs the field to belong to this exact table info, while a new row accepts any
    /// table info for the same table. Without read rights the type's default (0, an empty string or
    /// DateTime.MinValue) is returned, so IsPersistedFieldValueKnown is needed to tell a real zero
    /// from a withheld one.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "subscriptionunitid":
            return _sentries.FieldRight(_tableInfo.SubscriptionUnitId).CanDo(EFieldRight.Read) ? _persistedSubscriptionUnitId : 0;
          case "name":
            return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;
          case "rank":
            return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (Int16)0;
          case "tooltip":
            return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : String.Empty;
          case "deleted":
            return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (Int16)0;
          case "registered":
            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
          case "registeredassociateid":
            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
          case "updated":
            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
          case "updatedassociateid":
            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
          case "updatedcount":
            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
          default:
            throw new ArgumentException("Unknown field: " + field.Name);
        }
      }

      return null;
    }

    /// <summary>
    /// Uses the same table check as GetPersistedFieldValue and reports only the read right; an
    /// unrecognised field name falls through to false here rather than throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "subscriptionunitid":
            return _sentries.FieldRight(_tableInfo.SubscriptionUnitId).CanDo(EFieldRight.Read);
          case "name":
            return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
          case "rank":
            return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
          case "tooltip":
            return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
          case "deleted":
            return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
          case "registered":
            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
          case "registeredassociateid":
            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
          case "updated":
            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
          case "updatedassociateid":
            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
          case "updatedcount":
            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
        }
      }

      return false;
    }

    /// <summary>
    /// Read-only here: the current id changes only through SetPrimaryKey, SetRowAsNew, an id
    /// index's UpdateRow, Reset or loading.
    /// </summary>
    public virtual Int32 SubscriptionUnitId
    {
       get { return _currentSubscriptionUnitId; }
    }

    /// <summary>
    /// This and the following setters change only the current value, and dirtiness is computed
    /// later by comparison, so the setters keep no flags and raise nothing.
    /// </summary>
    public virtual String Name
    {
      get { return _currentName; }
      set
      {
        if (_currentName != value) {
          _currentName = value;
        }
      }
    }

    public virtual Int16 Rank
    {
      get { return _currentRank; }
      set
      {
        if (_currentRank != value) {
          _currentRank = value;
        }
      }
    }

    public virtual String Tooltip
    {
      get { return _currentTooltip; }
      set
      {
        if (_currentTooltip != value) {
          _currentTooltip = value;
        }
      }
    }

    public virtual Int16 Deleted
    {
      get { return _currentDeleted; }
      set
      {
        if (_currentDeleted != value) {
          _currentDeleted = value;
        }
      }
    }

    public virtual DateTime Registered
    {
      get { return _currentRegistered; }
      set
      {
        if (_currentRegistered != value) {
          _currentRegistered = value;
        }
      }
    }

    public virtual Int32 RegisteredAssociateId
    {
      get { return _currentRegisteredAssociateId; }
      set
      {
        if (_currentRegisteredAssociateId != value) {
          _currentRegisteredAssociateId = value;
        }
      }
    }

    public virtual DateTime Updated
    {
      get { return _currentUpdated; }
      set
      {
        if (_currentUpdated != value) {
          _currentUpdated = value;
        }
      }
    }

    public virtual Int32 UpdatedAssociateId
    {
      get { return _currentUpdatedAssociateId; }
      set
      {
        if (_currentUpdatedAssociateId != value) {
          _currentUpdatedAssociateId = value;
        }
      }
    }

    public virtual Int16 UpdatedCount
    {
      get { return _currentUpdatedCount; }
      set
      {
        if (_currentUpdatedCount != value) {
          _currentUpdatedCount = value;
        }
      }
    }

    /// <summary>
    /// Discards edits by copying every persisted value over its current value, the id included.
    /// </summary>
    protected override void Reset()
    {
      _currentSubscriptionUnitId = _persistedSubscriptionUnitId;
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

    /// <summary>
    /// For internal use.
    /// </summary>
    protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
    {
      // The row adopts the reader's table info, so later field lookups use the same column
      // metadata that was read.
      _tableInfo = (SubscriptionUnitTableInfo)tableInfo;

      // Each cast unboxes the reader value and must match the column's runtime type exactly, or
      // InvalidCastException is thrown.
      _persistedSubscriptionUnitId = (Int32)reader[_tableInfo.SubscriptionUnitId];
      _persistedName = (String)reader[_tableInfo.Name];
      _persistedRank = (Int16)reader[_tableInfo.Rank];
      _persistedTooltip = (String)reader[_tableInfo.Tooltip];
      _persistedDeleted = (Int16)reader[_tableInfo.Deleted];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

      // Copying into the current set afterwards makes a freshly loaded row clean.
      Reset();
    }

    /// <summary>
    /// For internal use.
    /// </summary>
    protected override void SetPrimaryKey(Int32 primaryKey)
    {
      // Only the current id changes, so the row stays new until OnSavedAsync copies that id into
      // the persisted one.
      _currentSubscriptionUnitId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      // After a successful insert or update, the current values become the persisted ones. This
      // makes the row clean and, once the id is non-zero, no longer new. A failed save, or any
      // other command type, leaves both sets as they were.
      if (bSucceeded) {
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
          _persistedSubscriptionUnitId = _currentSubscriptionUnitId;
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
      }

      // The base handler runs after the copy, so it already sees the row in its saved state.
      await base.OnSavedAsync(bSucceeded);
    }

    public override void Validate(RowValidator rowValidator)
    {
      // Each current value is passed by ref, so the validator can replace it in place; the
      // persisted values are not touched.
      rowValidator.ValidateField(ref _currentSubscriptionUnitId, _tableInfo.SubscriptionUnitId);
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

    /// <summary>
    /// Base for all lookups on this table. Subclasses supply a restriction, and this class turns it
    /// into one loaded row or a row collection, either synchronously or asynchronously.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class SubscriptionUnitRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.SubscriptionUnitTableInfo>
    {
        /// <summary>
        /// Converting an index to a row or a row collection runs the synchronous load, so a plain
        /// assignment performs the query.
        /// </summary>
        public static implicit operator SubscriptionUnitRow(SubscriptionUnitRowIdxBase pThis)
        {
            return pThis.ToSubscriptionUnitRow();
        }

        public static implicit operator SubscriptionUnitRows(SubscriptionUnitRowIdxBase pThis)
        {
            return pThis.ToSubscriptionUnitRows();
        }

      /// <summary>
      /// Every index binds to the default subscription-unit table info, which the rows it creates
      /// then share through the row constructor.
      /// </summary>
      protected SubscriptionUnitRowIdxBase() : base(TablesInfo.GetSubscriptionUnitTableInfo()) {}

      [Obsolete("Use the inherited TableInfo property instead.")]
      public SubscriptionUnitTableInfo SubscriptionUnitTableInfo {
        get { return this.TableInfo; }
      }

      [CreateSyncVersion(OmitNullableDirective=true)]
      public async Task<SubscriptionUnitRow> ToSubscriptionUnitRowAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
        return await ToSubscriptionUnitRowAsync(null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective=true)]
      public async Task<SubscriptionUnitRow> ToSubscriptionUnitRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
      {
        // The index is passed as the constructor argument, so the new row takes its table info;
        // the row then loads itself with the optional handler.
        var result = (SubscriptionUnitRow)ZenreTix.Factory.ClassFactory.Create(typeof(SubscriptionUnitRow), new object[] {this});

        await result.RowLoadAsync(handler, cancellationToken);
        return result;
      }

      [CreateSyncVersion(OmitNullableDirective=true)]
      public async Task<SubscriptionUnitRows> ToSubscriptionUnitRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
        return await ToSubscriptionUnitRowsAsync(null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective=true)]
      public async Task<SubscriptionUnitRows> ToSubscriptionUnitRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
      {
        // The collection is built around this index and loads itself using the optional handler
        // factory.
        var result = new SubscriptionUnitRows(this);

        await result.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

        return result;
      }

      public SubscriptionUnitRow ToSubscriptionUnitRow()
      {
        return ToSubscriptionUnitRow(null);
      }

      public SubscriptionUnitRow ToSubscriptionUnitRow(ITableRowLoadHandler handler)
      {
        // Same construction as the async version, followed by a blocking load.
        var result = (SubscriptionUnitRow)ZenreTix.Factory.ClassFactory.Create(typeof(SubscriptionUnitRow), new object[] {this});

        result.RowLoad(handler);

        return result;
      }

      public SubscriptionUnitRows ToSubscriptionUnitRows()
      {
        return ToSubscriptionUnitRows(null);
      }

      public SubscriptionUnitRows ToSubscriptionUnitRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        var result = new SubscriptionUnitRows(this);

        result.RowsLoad(tableRowHandlerFactory);

        return result;
      }
    }

    [ExcludeFromCodeCoverage]
    public abstract class SubscriptionUnitRowIdx : SubscriptionUnitRow.SubscriptionUnitRowIdxBase
    {}

    /// <summary>
    /// Restricts on the id column equalling the given value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxSubscriptionUnitId : SubscriptionUnitRowIdx
    {
      private int _subscriptionUnitId;

      public IdxSubscriptionUnitId(System.Int32 subscriptionUnitId)
      {
        _subscriptionUnitId = subscriptionUnitId;
      }

      /// <summary>
      /// Copies the searched id into the row's current id, leaving the persisted id alone.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((SubscriptionUnitRow)baseRow)._currentSubscriptionUnitId = _subscriptionUnitId;
      }

      protected override Restriction InnerRestriction
      {
        get { return TableInfo.SubscriptionUnitId.Equal(S.Parameter(_subscriptionUnitId)); }
      }
    }

    /// <summary>
    /// Restricts on the name column equalling the given string.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxName : SubscriptionUnitRowIdx
    {
      private string _name;

      public IdxName(System.String name)
      {
        _name = name;
      }

      /// <summary>
      /// Copies the searched name into the row's current name only, leaving the persisted name
      /// alone.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((SubscriptionUnitRow)baseRow)._currentName = _name;
      }

      protected override Restriction InnerRestriction
      {
        get { return TableInfo.Name.Equal(S.Parameter(_name)); }
      }
    }
    /// <summary>
    /// Builds a free-form query. The restriction starts as null and grows through RestrictionAnd
    /// and RestrictionOr, while the order-by object is created once and can be modified but not
    /// replaced.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SubscriptionUnitRowIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
      {
        this._orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// No search value is copied into the row, unlike the id and name indexes.
      /// </summary>
      public override void UpdateRow(TableRowBase row) 
      {
        return;
      }

      protected override Restriction InnerRestriction
      {
        get { return this._restriction; }
      }

      protected override OrderBy InnerOrderBy
      {
        get { return this._orderBy; }
      }

      /// <summary>
      /// Assigning here replaces any restriction built so far by RestrictionAnd or RestrictionOr.
      /// </summary>
      public Restriction Restriction 
      {
        get { return this._restriction; }
        set { this._restriction = value; }
      }

      public OrderBy OrderBy
      {
        get { return this._orderBy; }
      }

      /// <summary>
      /// The first call just stores the operand, and later calls wrap the existing restriction, so
      /// grouping follows call order: And(a), then Or(b), then And(c) gives (a Or b) And c.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (this._restriction == null) {
          this._restriction = rightHandSide;
        } else {
          this._restriction = this._restriction.And(rightHandSide);
        }
      }

      /// <summary>
      /// Handles null the same way as RestrictionAnd but combines with Or.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (this._restriction == null) {
          this._restriction = rightHandSide;
        } else {
          this._restriction = this._restriction.Or(rightHandSide);
        }
      }
    }
  }

  /// <summary>
  /// Plain holder for the same ten columns, with the same starting values as the row fields;
  /// nothing in this class ties it to a row.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class SubscriptionUnitRecordData
  {
    public string Name = String.Empty;
    public string Tooltip = String.Empty;
    public int SubscriptionUnitId;
    public Int16 Rank;
    public Int16 Deleted;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public Int16 UpdatedCount;
  }
}
