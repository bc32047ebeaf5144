using System;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.SystemFramework;
using ZenreTix.Util;
using ZenreTix.Util.Collections;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Class that represents a record/row in the dbo.DocTmplGroupLink table.   
  /// 
  /// You should always use the CreateNew factory method instead of calling the constructors on the row classes directly.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class DocTmplGroupLinkRow : TableRowBase
  {
    /// <summary>
    /// This is set in the constructor and replaced on every load; the field-right checks and the
    /// parameter building depend on it.
    /// </summary>
    private DocTmplGroupLinkTableInfo _tableInfo;

    // These fields contain values that are persisted.
    // The other fields contain values that are in memory.
    // If a row is out of sync with the database it is because the values differ between the two sets of fields.
    protected int _persistedDoctmplgrouplinkId;
    /// <summary>
    /// The persisted fields change only when the row is loaded, saved successfully or marked as
    /// new.
    /// </summary>
    protected int _persistedDocTmplId;
    protected int _persistedGroupId;
    protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;
    protected int _currentDoctmplgrouplinkId;
    protected int _currentDocTmplId;
    protected int _currentGroupId;
    protected System.DateTime _currentRegistered = System.DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected System.DateTime _currentUpdated = System.DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;


    public override object this[string fieldName]
    {
      get
      {
        // Names match without regard to case or underscores, so "Group_Id", "GROUPID" and
        // "groupid" all select GroupId. A null fieldName throws NullReferenceException before the
        // switch.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "doctmplgrouplinkid":
            return DoctmplgrouplinkId;
          case "doctmplid":
            return DocTmplId;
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
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      set
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          // The key can only be changed through SetPrimaryKey or an index's UpdateRow, never
          // through the indexer.
          case "doctmplgrouplinkid":
            throw new SoException("It is not possible assign a value to the primary key.", true);
          case "doctmplid":
            // The cast unboxes, so the value must be boxed as this exact type; a boxed long or a
            // null throws InvalidCastException.
            DocTmplId = (int)value;
            break;
          case "groupid":
            GroupId = (int)value;
            break;
          case "registered":
            Registered = (System.DateTime)value;
            break;
          case "registeredassociateid":
            RegisteredAssociateId = (int)value;
            break;
          case "updated":
            Updated = (System.DateTime)value;
            break;
          case "updatedassociateid":
            UpdatedAssociateId = (int)value;
            break;
          case "updatedcount":
            UpdatedCount = (short)value;
            break;

          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    /// <summary>
    /// This has the same name mapping and the same key rule as the indexer setter.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "doctmplgrouplinkid":
          throw new SoException("It is not possible assign a value to the primary key.", true);
        case "doctmplid":
          DocTmplId = (int)value;
          break;
        case "groupid":
          GroupId = (int)value;
          break;
        case "registered":
          Registered = (System.DateTime)value;
          break;
        case "registeredassociateid":
          RegisteredAssociateId = (int)value;
          break;
        case "updated":
          Updated = (System.DateTime)value;
          break;
        case "updatedassociateid":
          UpdatedAssociateId = (int)value;
          break;
        case "updatedcount":
          UpdatedCount = (short)value;
          break;

        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // A loaded row accepts only a FieldInfo from its own TableInfo instance, while a new row
      // accepts any FieldInfo that IsSameTable matches. A field from an unrelated table returns
      // null rather than throwing.
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "doctmplgrouplinkid":
            // Without read right the caller gets the type's zero value, or DateTime.MinValue for
            // the dates, never the stored value. So 0 here can mean either no right or a real 0;
            // use IsPersistedFieldValueKnown to tell them apart.
            return (_sentries.FieldRight(_tableInfo.DoctmplgrouplinkId).CanDo(EFieldRight.Read)) ? _persistedDoctmplgrouplinkId : 0;
          case "doctmplid":
            return (_sentries.FieldRight(_tableInfo.DocTmplId).CanDo(EFieldRight.Read)) ? _persistedDocTmplId : 0;
          case "groupid":
            return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)) ? _persistedGroupId : 0;
          case "registered":
            return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
          case "registeredassociateid":
            return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
          case "updated":
            return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
          case "updatedassociateid":
            return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
          case "updatedcount":
            // The cast keeps the boxed type a short, the same as a readable value, so callers that
            // unbox to short work in both cases.
            return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short)0;
          default:
            throw new ArgumentException("Unknown field: " + field.Name);
        }
      }
      else
        return null;
    }

    /// <summary>
    /// True only for a field of this table that the caller may read. An unknown name returns false
    /// here, whereas GetPersistedFieldValue throws for the same name.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "doctmplgrouplinkid":
            return _sentries.FieldRight(_tableInfo.DoctmplgrouplinkId).CanDo(EFieldRight.Read);
          case "doctmplid":
            return _sentries.FieldRight(_tableInfo.DocTmplId).CanDo(EFieldRight.Read);
          case "groupid":
            return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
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
          default:
            return false;
        }
      }
      else
        return false;
    }

    /// <summary> 
    /// Allows fine grained control over how the object is 
    /// created. 
    /// </summary> 
    protected internal DocTmplGroupLinkRow(DocTmplGroupLinkRowIdxBase idx): base(idx)
    {
      // A null index gives the default table info; the table info of a given index is used instead
      // when there is one.
      if (idx == null)
      {
        // This is used by RowsLoad on the rows object to create new row objects
        _tableInfo = TablesInfo.GetDocTmplGroupLinkTableInfo();
      }
      else
        _tableInfo = idx.TableInfo;
    }
    
    /// <summary>
    /// Create a new DocTmplGroupLinkRow.  This kind of instances identifies a new database row.
    /// Remember to save it afterwards (using Save(), SaveImmediate(), or save it as part of a SaveAll() or UnitOfWork.Save() if part a unit of work).
    /// </summary>
    public new static DocTmplGroupLinkRow CreateNew()
    {
      return (DocTmplGroupLinkRow)ClassFactory.Create(typeof(DocTmplGroupLinkRow));
    }

    /// <summary>
    /// Factory method to create a new DocTmplGroupLinkRow instance and initialize it from the given reader.
    /// The reader is expected to be positioned at a row.
    /// </summary>
    /// <param name="reader">The reader to read values from.</param>
    /// <param name="tableInfo">The table info needed by a table row instance.</param>
    /// <returns>
    /// A new instance of DocTmplGroupLinkRow.
    ///</returns>
    /// <remarks>
    /// Intentionally public static.
    /// </remarks>
    public static DocTmplGroupLinkRow GetFromReader(SoDataReader reader, DocTmplGroupLinkTableInfo tableInfo)
    {
      // If the key column is null, for example on an unmatched outer join, the row stays unloaded
      // and IsNew remains true; the caller still gets a row, never null.
      DocTmplGroupLinkRow row = CreateNew();
      if (reader[tableInfo.DoctmplgrouplinkId] != null)
        row.Load(reader, tableInfo);

      return row;
    }

    /// <summary>
    /// Factory method to create a new DocTmplGroupLinkRow instance and initialize it from the matches of the given custom search.
    /// </summary>
    /// <param name="query">The query instance that will be transformed to a sql query.</param>
    /// <returns>
    /// A new instance of DocTmplGroupLinkRow.
    /// </returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<DocTmplGroupLinkRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToDocTmplGroupLinkRowAsync(cancellationToken);
    }

    /// <summary>
    /// Factory method to create a new DocTmplGroupLinkRow instance and initialize it with the row from dbo.DocTmplGroupLink table with the given key value.
    /// </summary>
    /// <param name="doctmplgrouplinkId">The value to match the key field on.</param>
    /// <returns>
    /// A new instance of DocTmplGroupLinkRow.
    /// </returns>
    public static async Task<DocTmplGroupLinkRow?> GetFromIdxDoctmplgrouplinkIdAsync(int doctmplgrouplinkId, CancellationToken cancellationToken = default)
    {
      IdxDoctmplgrouplinkId idx = new IdxDoctmplgrouplinkId(doctmplgrouplinkId);
      return await idx.ToDocTmplGroupLinkRowAsync(cancellationToken);
    }

    #region Abstract register classes
    [ExcludeFromCodeCoverage]
    public abstract class DocTmplGroupLinkRowIdxBase : IdxBase<DocTmplGroupLinkTableInfo>
    {
        public static implicit operator DocTmplGroupLinkRow(DocTmplGroupLinkRowIdxBase pThis)
        {
            return pThis.ToDocTmplGroupLinkRow();
        }

        public static implicit operator DocTmplGroupLinkRows(DocTmplGroupLinkRowIdxBase pThis)
        {
            return pThis.ToDocTmplGroupLinkRows();
        }

      protected DocTmplGroupLinkRowIdxBase() : base(TablesInfo.GetDocTmplGroupLinkTableInfo())
      { }

      [Obsolete("Use the inherited TableInfo property instead.")]
      public DocTmplGroupLinkTableInfo DocTmplGroupLinkTableInfo
      {
        get
        {
          return TableInfo;
        }
      }

      /// <summary>
      /// Create the DocTmplGroupLinkRow represented by this index.
      /// </summary>
      /// <returns></returns>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<DocTmplGroupLinkRow?> ToDocTmplGroupLinkRowAsync(CancellationToken cancellationToken = default)
      {
        return await ToDocTmplGroupLinkRowAsync(null, cancellationToken);
      }

      /// <summary>
      /// Create the DocTmplGroupLinkRow represented by this index.
      /// </summary>
      /// <returns></returns>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<DocTmplGroupLinkRow?> ToDocTmplGroupLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
      {
        // The index is passed to the constructor, so the row takes the index's table info, and
        // RowLoad can use the index to find and select the row.
        var row = (DocTmplGroupLinkRow)ClassFactory.Create(typeof(DocTmplGroupLinkRow), new object[] { this });
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      /// <summary>
      /// Gets all the rows that match this index from the database.
      /// </summary>
      /// <returns>An instance of DocTmplGroupLinkRows that contain all matched rows.</returns>
      /// <remarks>You should normally use the most narrow 'Idx' instance for optimal performance.</remarks>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<DocTmplGroupLinkRows?> ToDocTmplGroupLinkRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToDocTmplGroupLinkRowsAsync(null, cancellationToken);
      }

      /// <summary>
      /// Gets all the rows that match this index from the database.
      /// </summary>
      /// <param name="tableRowHandlerFactory">A custom loading handler for the row.</param>
      /// <returns>An instance of DocTmplGroupLinkRows that contain all matched rows.</returns>
      /// <remarks>You should normally use the most narrow 'Idx' instance for optimal performance.</remarks>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<DocTmplGroupLinkRows?> ToDocTmplGroupLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        // The rows collection is bound to this index, and RowsLoad draws its restriction and order
        // from it.
        var rows = new DocTmplGroupLinkRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }

      /// <summary>
      /// Create the DocTmplGroupLinkRow represented by this index.
      /// </summary>
      /// <returns></returns>
      public DocTmplGroupLinkRow? ToDocTmplGroupLinkRow()
      {
        return ToDocTmplGroupLinkRow(null);
      }

      /// <summary>
      /// Create the DocTmplGroupLinkRow represented by this index.
      /// </summary>
      /// <returns></returns>
      public DocTmplGroupLinkRow? ToDocTmplGroupLinkRow(ITableRowLoadHandler? handler)
      {
        var row = (DocTmplGroupLinkRow)ClassFactory.Create(typeof(DocTmplGroupLinkRow), new object[] { this });
        row.RowLoad(handler);
        return row;
      }

      /// <summary>
      /// Gets all the rows that match this index from the database.
      /// </summary>
      /// <returns>An instance of DocTmplGroupLinkRows that contain all matched rows.</returns>
      /// <remarks>You should normally use the most narrow 'Idx' instance for optimal performance.</remarks>
      public DocTmplGroupLinkRows? ToDocTmplGroupLinkRows()
      {
        return ToDocTmplGroupLinkRows(null);
      }

      /// <summary>
      /// Gets all the rows that match this index from the database.
      /// </summary>
      /// <param name="tableRowHandlerFactory">A custom loading row handler.</param>
      /// <returns>An instance of DocTmplGroupLinkRows that contain all matched rows.</returns>
      /// <remarks>You should normally use the most narrow 'Idx' instance for optimal performance.</remarks>
      public DocTmplGroupLinkRows? ToDocTmplGroupLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
      {
        var rows = new DocTmplGroupLinkRows(this);
        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }
    }

    [ExcludeFromCodeCoverage]
    public abstract class DocTmplGroupLinkRowIdx : DocTmplGroupLinkRowIdxBase
    {
      protected DocTmplGroupLinkRowIdx()
      { }
    }
    #endregion     

    #region Register classes
    [ExcludeFromCodeCoverage]
    public class IdxDoctmplgrouplinkId : DocTmplGroupLinkRowIdx
    {
      private int _doctmplgrouplinkId;

      public IdxDoctmplgrouplinkId(int doctmplgrouplinkId)
      {
        _doctmplgrouplinkId = doctmplgrouplinkId;
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        DocTmplGroupLinkRow row = (DocTmplGroupLinkRow)baseRow;
        // This presets the current key to the searched value before loading. The persisted key
        // stays 0, so a row that is not found is new but already carries the requested key.
        row._currentDoctmplgrouplinkId = _doctmplgrouplinkId;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          // The id is sent as an SQL parameter, not written into the query text.
          return TableInfo.DoctmplgrouplinkId.Equal(S.Parameter(_doctmplgrouplinkId));
        }
      }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : DocTmplGroupLinkRowIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
      {
        // The order is created empty and never replaced, so callers add terms through the OrderBy
        // getter rather than assigning a new one.
        _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Left empty on purpose, since a free restriction gives no key to preset on the row.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          // This stays null until Restriction, RestrictionAnd or RestrictionOr sets it.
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
        get { return _restriction; }
        set { _restriction = value; }
      }

      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// The first call only stores its argument; each later call combines with what is already
      /// there. For example, A, then And B, then Or C gives ((A and B) or C), grouped left to right
      /// in the order of the calls.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }
    #endregion


    // current values
    public virtual int DoctmplgrouplinkId
    {
      get { return _currentDoctmplgrouplinkId; }
    }

    public virtual int DocTmplId
    {
      get { return _currentDocTmplId; }
      set
      {
        // Assigning an equal value leaves the field alone. Dirtiness comes only from comparing
        // with the persisted value, so setting a field back to its loaded value makes the row
        // clean again.
        if (_currentDocTmplId != value)
        {
          _currentDocTmplId = value;
        }
      }
    }

    public virtual int GroupId
    {
      get { return _currentGroupId; }
      set
      {
        if (_currentGroupId != value)
        {
          _currentGroupId = value;
        }
      }
    }

    public virtual System.DateTime Registered
    {
      get { return _currentRegistered; }
      set
      {
        if (_currentRegistered != value)
        {
          _currentRegistered = value;
        }
      }
    }

    public virtual int RegisteredAssociateId
    {
      get { return _currentRegisteredAssociateId; }
      set
      {
        if (_currentRegisteredAssociateId != value)
        {
          _currentRegisteredAssociateId = value;
        }
      }
    }

    public virtual System.DateTime Updated
    {
      get { return _currentUpdated; }
      set
      {
        if (_currentUpdated != value)
        {
          _currentUpdated = value;
        }
      }
    }

    public virtual int UpdatedAssociateId
    {
      get { return _currentUpdatedAssociateId; }
      set
      {
        if (_currentUpdatedAssociateId != value)
        {
          _currentUpdatedAssociateId = value;
        }
      }
    }

    public virtual short UpdatedCount
    {
      get { return _currentUpdatedCount; }
      set
      {
        if (_currentUpdatedCount != value)
        {
          _currentUpdatedCount = value;
        }
      }
    }


    /// <summary>
    /// Resets the row to the state it had when it was last loaded.
    /// </summary>
    protected override void Reset()
    {
      // The key is restored too, which undoes both SetPrimaryKey and the -1 that SetRowAsNew sets.
      _currentDoctmplgrouplinkId = _persistedDoctmplgrouplinkId;
      _currentDocTmplId = _persistedDocTmplId;
      _currentGroupId = _persistedGroupId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
    }


    public override TableInfo TableInfo { get { return _tableInfo; } }
    public DocTmplGroupLinkTableInfo DocTmplGroupLinkTableInfo { get { return _tableInfo; } }

    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    public override string ToString()
    {
      string str = "DocTmplGroupLink ";

      if (IsNew)
        str += "[New] ";

      if (IsDirty)
        str += "[Dirty] ";

      str += "(" + DoctmplgrouplinkId + ") ";

      return str;
    }

    protected override Parameter InnerPrimaryKeyValue
    {
      // Convert.ToInt32 does not change an int value here.
      get { return S.Parameter(Convert.ToInt32(_currentDoctmplgrouplinkId)); }
    }

    protected override FieldInfo InnerPrimaryKey
    {
      get { return _tableInfo.DoctmplgrouplinkId; }
    }

    /// <summary>
    /// A row counts as new exactly while the persisted key is 0; loading or a successful insert
    /// sets it, and SetRowAsNew clears it. A stored row whose key really is 0 would therefore be
    /// treated as new and inserted again.
    /// </summary>
    public override bool IsNew
    {
      get
      {
        return (_persistedDoctmplgrouplinkId == 0);
      }
    }

    /// <summary>
    /// The persisted key goes to 0 so IsNew turns true, and the current key goes to -1 so it
    /// differs from the persisted one; the row then reports dirty even if no other field changed,
    /// and the next save is an insert.
    /// </summary>
    public override void SetRowAsNew()
    {
      _persistedDoctmplgrouplinkId = 0;
      _currentDoctmplgrouplinkId = -1;
    }

    /// <summary>
    /// The row is dirty while any current field, the key included, differs from its persisted copy;
    /// the trailing false only closes the chain.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return
          _currentDoctmplgrouplinkId != _persistedDoctmplgrouplinkId ||
          _currentDocTmplId != _persistedDocTmplId ||
          _currentGroupId != _persistedGroupId ||
          _currentRegistered != _persistedRegistered ||
          _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
          _currentUpdated != _persistedUpdated ||
          _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
          _currentUpdatedCount != _persistedUpdatedCount ||
          false;
      }
    }

    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

        // A new row sends every field, including the key and the unchanged defaults, because there
        // is no stored row to compare against. An existing row sends only the fields whose current
        // value differs from the persisted one.
        if (IsNew)
        {
          fieldValuePairs[_tableInfo.DoctmplgrouplinkId] = S.Parameter(_currentDoctmplgrouplinkId);
          fieldValuePairs[_tableInfo.DocTmplId] = S.Parameter(_currentDocTmplId);
          fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
          fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          // UpdatedCount is the only field built with the extra true flag, both on insert and on
          // update; keep the two calls alike if the flag is changed.
          fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        else
        {
          // An UPDATE locates the row through the key, so a changed current key would target a
          // different record. Only SetPrimaryKey or an index's UpdateRow can move the current key
          // away from the persisted one.
          if (_currentDoctmplgrouplinkId != _persistedDoctmplgrouplinkId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. DocTmplGroupLink.DoctmplgrouplinkId) should be the same for an SQL UPDATE command!", true);

          if (_currentDocTmplId != _persistedDocTmplId)
          {
            fieldValuePairs[_tableInfo.DocTmplId] = S.Parameter(_currentDocTmplId);
          }

          if (_currentGroupId != _persistedGroupId)
          {
            fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
          }

          if (_currentRegistered != _persistedRegistered)
          {
            fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          }

          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
          {
            fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          }

          if (_currentUpdated != _persistedUpdated)
          {
            fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          }

          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
          {
            fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          }

          if (_currentUpdatedCount != _persistedUpdatedCount)
          {
            fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
          }
        }

        return fieldValuePairs;
      }
    }

    /// <summary>
    /// The table info from the reader replaces the one chosen in the constructor, so a row built
    /// with a null index still ends up bound to the table it was read from.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      _tableInfo = (DocTmplGroupLinkTableInfo)tableInfo;

      // Each reader value is unboxed to the exact field type; a value of another type, such as a
      // DBNull or a long, throws InvalidCastException here.
      _persistedDoctmplgrouplinkId = (int)reader[_tableInfo.DoctmplgrouplinkId];
      _persistedDocTmplId = (int)reader[_tableInfo.DocTmplId];
      _persistedGroupId = (int)reader[_tableInfo.GroupId];
      _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

      // Reset copies the freshly read persisted values into the current ones, so a just-loaded row
      // is not dirty.
      Reset();
    }

    protected override void SetPrimaryKey(int primaryKey)
    {
      _currentDoctmplgrouplinkId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Copying current into persisted only after a successful insert or update makes IsDirty false
    /// and IsNew false. A failed save, or any other SQL type, leaves both sets as they were, so the
    /// same changes are sent again on the next save.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      if (bSucceeded)
      {
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
        {
          _persistedDoctmplgrouplinkId = _currentDoctmplgrouplinkId;
          _persistedDocTmplId = _currentDocTmplId;
          _persistedGroupId = _currentGroupId;
          _persistedRegistered = _currentRegistered;
          _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
          _persistedUpdated = _currentUpdated;
          _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
          _persistedUpdatedCount = _currentUpdatedCount;
        }
      }

      // The base runs after the persisted fields are updated, so anything it does already sees the
      // row as clean.
      await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Fields are passed by ref, so the validator may change the current values and therefore what
    /// the next save sends.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
      rowValidator.ValidateField(ref _currentDoctmplgrouplinkId, _tableInfo.DoctmplgrouplinkId);
      rowValidator.ValidateField(ref _currentDocTmplId, _tableInfo.DocTmplId);
      rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    /// <summary>
    /// Factory method to create a new DocTmplGroupLinkRow instance and initialize it from the matches of the given custom search.
    /// </summary>
    /// <param name="query">The query instance that will be transformed to a sql query.</param>
    /// <returns>
    /// A new instance of DocTmplGroupLinkRow.
    /// </returns>
    public static DocTmplGroupLinkRow? GetFromCustomSearch(CustomSearch query)
    {
      return query.ToDocTmplGroupLinkRow();
    }


  }

  [ExcludeFromCodeCoverage]
  public class DocTmplGroupLinkRecordData
  {
    public int DoctmplgrouplinkId;
    public int DocTmplId;
    public int GroupId;
    public System.DateTime Registered = System.DateTime.MinValue;
    public int RegisteredAssociateId;
    public System.DateTime Updated = System.DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
  }
}
