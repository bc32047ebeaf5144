/*
 * Maps one ConsentSource table row to typed fields and keeps every column twice: a persisted copy,
 * as last loaded or saved, and a current copy that the typed properties, the string indexer and
 * InternalSetValue edit. OnLoad fills the persisted copies from an SoDataReader, and Reset then
 * mirrors them into the current ones. IsDirty and InnerFieldValuePairs compare the two sets, and
 * OnSavedAsync copies current back to persisted after a successful insert or update. Rows are
 * fetched through nested index classes: IdxConsentSourceId and IdxKey build an equality
 * restriction on one column, while CustomSearch takes a restriction and ordering built by the
 * caller. Each index creates the row through ClassFactory, passing itself as the argument, and
 * then loads it.
 */
using System;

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
    /// A ConsentSource Row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ConsentSourceRow: TableRowBase
    {
      /// <summary>
      /// Table description used to look up the column FieldInfo objects in every read-right check,
      /// parameter map and validation call. The constructor sets it, and OnLoad replaces it with
      /// the table info it is given.
      /// </summary>
      private ConsentSourceTableInfo _tableInfo;
      
      internal protected ConsentSourceRow(ConsentSourceRowIdxBase idx)
        : base(idx)
      {
        // When an index is given, the row takes its table info from it, so the row and the query
        // that loads it share one TableInfo object. A null index falls back to the shared
        // ConsentSource table info.
        if (idx != null)
          _tableInfo = idx.TableInfo;
        else
          _tableInfo = TablesInfo.GetConsentSourceTableInfo();
      }

      /// <summary>
      /// Gets or sets the value of a column in the current row.
      /// Preferably the strongly typed properties should be used instead, i.e. Name, Rank, Key etc.
      /// </summary>
      /// <param name="fieldName">The column name.</param>
      /// <returns>The current value of the requested column.</returns>
      /// <exception cref="ArgumentException">If the field name is unknown in the current context.</exception>
     public override object this[string fieldName]
     {
       get
       {
         // Lower-cases the name and strips underscores before matching, so "Mail_Template_Id",
         // "MAILTEMPLATEID" and "mailtemplateid" all reach the same case. A null fieldName throws
         // NullReferenceException here instead of the ArgumentException below. Each getter returns
         // the current value, boxed, not the persisted one.
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
          case "consentsourceid":
            return ConsentSourceId;
          
          case "name":
            return Name;
          
          case "rank":
            return Rank;
          
          case "tooltip":
            return Tooltip;
          
          case "deleted":
            return Deleted;
          
          case "key":
            return Key;
          
          case "mailtemplateid":
            return MailTemplateId;
          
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
        // Values are unboxed with direct casts, which need the exact boxed type. For example, a
        // boxed int 5 given for Rank throws InvalidCastException because Rank is a short. Null
        // throws NullReferenceException for the value-type columns, while the string columns
        // accept it.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "consentsourceid":
            // The primary key cannot be written by name. It changes only through SetPrimaryKey, an
            // IdxConsentSourceId's UpdateRow, SetRowAsNew or a load.
            throw new SoException("It is not possible assign a value to the primary key.", true);
          
          case "name":
            Name = (string)value;
            break;
          
          case "rank":
            Rank = (short)value;
            break;
          
          case "tooltip":
            Tooltip = (string)value;
            break;
          
          case "deleted":
            Deleted = (short)value;
            break;
          
          case "key":
            Key = (string)value;
            break;
          
          case "mailtemplateid":
            MailTemplateId = (int)value;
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
            UpdatedCount = (short)value;
            break;
          
           default:
             throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    protected override void InternalSetValue(string fieldName, object value)
    {
       // Uses the same name normalisation, casts and primary-key refusal as the indexer setter,
       // exposed to the base class as its protected write path.
       switch (fieldName.ToLowerInvariant().Replace("_", ""))
       {
        case "consentsourceid":
          throw new SoException("It is not possible assign a value to the primary key.", true);
        
        case "name":
          Name = (string)value;
          break;
        
        case "rank":
          Rank = (short)value;
          break;
        
        case "tooltip":
          Tooltip = (string)value;
          break;
        
        case "deleted":
          Deleted = (short)value;
          break;
        
        case "key":
          Key = (string)value;
          break;
        
        case "mailtemplateid":
          MailTemplateId = (int)value;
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
          UpdatedCount = (short)value;
          break;
        
         default:
           throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    // Internal persisted and current values
    protected int _persistedConsentSourceId = 0;
    /// <summary>
    /// Together with the persisted id above, these hold the column values as last read by OnLoad or
    /// committed by OnSavedAsync. IsDirty and InnerFieldValuePairs compare against them, and a
    /// persisted id of 0 is what IsNew tests for.
    /// </summary>
    protected short _persistedRank = 0;
    protected short _persistedDeleted = 0;
    protected int _persistedMailTemplateId = 0;
    protected int _persistedRegisteredAssociateId = 0;
    protected int _persistedUpdatedAssociateId = 0;
    protected short _persistedUpdatedCount = 0;
    
    protected string _persistedName = string.Empty;
    protected string _persistedTooltip = string.Empty;
    protected string _persistedKey = string.Empty;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected DateTime _persistedUpdated = DateTime.MinValue;    

    // Internal current values
    protected int _currentConsentSourceId;
    /// <summary>
    /// Working values edited by the property setters and overwritten by Reset. Both sets start at
    /// matching defaults, empty strings and DateTime.MinValue included, so a fresh row reports
    /// IsDirty as false.
    /// </summary>
    protected string _currentName = string.Empty;
    protected short _currentRank;
    protected string _currentTooltip = string.Empty;
    protected short _currentDeleted;
    protected string _currentKey = string.Empty;
    protected int _currentMailTemplateId;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;
    
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // A persisted value is offered only when the field belongs to this row's table. For a loaded
      // row the field's parent must be this exact TableInfo object; for a new row IsSameTable is
      // enough. Any other field returns null.
      if (
         (field.Parent == TableInfo && IsNew == false) || 
         (field.Parent.IsSameTable(TableInfo) && IsNew == true))
      {
        // Each case first checks the Read right through _sentries. Without that right, string
        // columns return string.Empty and the others return their type's default, such as 0 for
        // Rank or DateTime.MinValue for Registered. Callers that must tell a hidden value from a
        // stored 0 use IsPersistedFieldValueKnown. An unknown column name throws
        // ArgumentException.
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "consentsourceid":
            return _sentries.FieldRight(_tableInfo.ConsentSourceId).CanDo(EFieldRight.Read) ?_persistedConsentSourceId: default;
          
          case "name":
            if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
              return string.Empty;
            return _persistedName;
          
          case "rank":
            return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ?_persistedRank: default;
          
          case "tooltip":
            if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
              return string.Empty;
            return _persistedTooltip;
          
          case "deleted":
            return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ?_persistedDeleted: default;
          
          case "key":
            if (!_sentries.FieldRight(_tableInfo.Key).CanDo(EFieldRight.Read))
              return string.Empty;
            return _persistedKey;
          
          case "mailtemplateid":
            return _sentries.FieldRight(_tableInfo.MailTemplateId).CanDo(EFieldRight.Read) ?_persistedMailTemplateId: default;
          
          case "registered":
            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ?_persistedRegistered: default;
          
          case "registeredassociateid":
            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ?_persistedRegisteredAssociateId: default;
          
          case "updated":
            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ?_persistedUpdated: default;
          
          case "updatedassociateid":
            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ?_persistedUpdatedAssociateId: default;
          
          case "updatedcount":
            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ?_persistedUpdatedCount: default;
          
          default:
            throw new ArgumentException("Unknown field: " + field.Name);
        }
      }
      return null;
    }
    
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      if ((field.Parent == TableInfo && IsNew == false) || 
        (field.Parent.IsSameTable(TableInfo) && IsNew == true))
      {
        // Applies the same table test and name normalisation as GetPersistedFieldValue. An unknown
        // column name returns false instead of throwing, and true means only that the Read right
        // is granted for that column.
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "consentsourceid":
            return _sentries.FieldRight(_tableInfo.ConsentSourceId).CanDo(EFieldRight.Read);
          
          case "name":
            return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
          
          case "rank":
            return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
          
          case "tooltip":
            return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
          
          case "deleted":
            return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
          
          case "key":
            return _sentries.FieldRight(_tableInfo.Key).CanDo(EFieldRight.Read);
          
          case "mailtemplateid":
            return _sentries.FieldRight(_tableInfo.MailTemplateId).CanDo(EFieldRight.Read);
          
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
            break;
        }
      }
      return false;
    }
    
    /// <summary>
    /// Gets the TableInfo for the database table this row represent.
    /// </summary>
    public override TableInfo TableInfo
    {
      get
      {
        // Same object as ConsentSourceTableInfo below, returned as the base TableInfo type to
        // satisfy the override.
        return _tableInfo;
      }
    }
    
    /// <summary>
    /// Gets the TableInfo for the database table this row represent.
    /// </summary>
    public ConsentSourceTableInfo ConsentSourceTableInfo
    {
      get
      {
        return _tableInfo;
      }
    }
    public static ConsentSourceRow CreateNew()
    {
      // The factory's result is cast, so it must be a ConsentSourceRow or a subclass; anything
      // else throws InvalidCastException.
      return (ConsentSourceRow)ClassFactory.Create(typeof(ConsentSourceRow));
    }
    
    #region Constructors
    /// <summary>
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="reader">A open SoDataReader with the database data.</param>
    /// <param name="tableInfo">The TableInfo object that describes the database table.</param>
    public static ConsentSourceRow GetFromReader(SoDataReader reader, ConsentSourceTableInfo tableInfo)
    {
      var tableRow = CreateNew();
      // When the reader holds null in this table's id column, the row is returned unloaded with
      // its default values instead of going through OnLoad's casts.
      if (reader[tableInfo.ConsentSourceId] != null)
        tableRow.Load(reader, tableInfo);
      return tableRow;
    }

    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async System.Threading.Tasks.Task<ConsentSourceRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
      // Delegates to the index's own load; the query's Restriction and OrderBy decide which row
      // comes back.
      return await query.ToConsentSourceRowAsync(cancellationToken);
    }
    
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async System.Threading.Tasks.Task<ConsentSourceRow> GetFromIdxConsentSourceIdAsync(int consentSourceId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
      // Wraps the id in an index whose restriction is ConsentSourceId equal to a bound parameter
      // and loads through it. For example, id 7 loads the row whose ConsentSourceId is 7, and the
      // index also writes 7 into the row's current id.
      var idx = new IdxConsentSourceId(consentSourceId);
      return await idx.ToConsentSourceRowAsync(cancellationToken);
    }
    
    public static async System.Threading.Tasks.Task<ConsentSourceRow> GetFromIdxKeyAsync(string key, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
      // Same path as the id lookup, but the restriction is on the Key column and UpdateRow writes
      // the key into the row's current key.
      var idx = new IdxKey(key);
      return await idx.ToConsentSourceRowAsync(cancellationToken);
    }
     
    /// <summary>
    /// This class represents the ConsentSource index. It can be empty or have one of the following properties set:
    ///  - ConsentSource.ConsentSourceId
    ///  - ConsentSource.Key
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract partial class ConsentSourceRowIdxBase : IdxBase<ConsentSourceTableInfo>
    {
        public static implicit operator ConsentSourceRow(ConsentSourceRowIdxBase pThis)
        {
            // The conversion runs a synchronous load, so an assignment such as ConsentSourceRow
            // row = new IdxKey(k); queries at that point. A null index throws
            // NullReferenceException here.
            return pThis.ToConsentSourceRow();
        }

        public static implicit operator ConsentSourceRows(ConsentSourceRowIdxBase pThis)
        {
            // Same as the row conversion, but fills a ConsentSourceRows collection through
            // ToConsentSourceRows with no handler factory.
            return pThis.ToConsentSourceRows();
        }

      /// <summary>
      /// Every index binds to the shared ConsentSource table info when constructed, and the row
      /// constructor then copies it from here.
      /// </summary>
      protected ConsentSourceRowIdxBase()
        : base (TablesInfo.GetConsentSourceTableInfo())
      {
      }

     [Obsolete("Use the inherited TableInfo property instead.")]
      public ConsentSourceTableInfo ConsentSourceTableInfo
      {
        get
        {
          // Returns the same object as the inherited TableInfo, only typed as
          // ConsentSourceTableInfo.
          return base.TableInfo;
        }
      }

      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<ConsentSourceRow> ToConsentSourceRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
      {
        // Forwards with no ITableRowLoadHandler, so the load runs without a per-row handler.
        return await ToConsentSourceRowAsync((ITableRowLoadHandler)null, cancellationToken);
      }

      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<ConsentSourceRow> ToConsentSourceRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
      {
        // The index itself is the only constructor argument, so the new row takes its TableInfo
        // from this index before RowLoadAsync loads it.
        ConsentSourceRow row = (ConsentSourceRow)ClassFactory.Create(typeof(ConsentSourceRow), new object[] { this });
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<ConsentSourceRows> ToConsentSourceRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
      {
        return await ToConsentSourceRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
      }
      
      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<ConsentSourceRows> ToConsentSourceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
      {
        // The collection is built around this index and filled by RowsLoadAsync. The handler
        // factory, null when called through the overload above, is passed on unchanged.
        var rows = new ConsentSourceRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }

      public ConsentSourceRow ToConsentSourceRow()
      {
        return ToConsentSourceRow((ITableRowLoadHandler)null);
      }

      public ConsentSourceRow ToConsentSourceRow(ITableRowLoadHandler handler)
      {
        // Blocking counterpart of ToConsentSourceRowAsync with the same construction order: create
        // the row with this index, then load it.
        ConsentSourceRow row = (ConsentSourceRow)ClassFactory.Create(typeof(ConsentSourceRow), new object[] { this });
        row.RowLoad(handler);
        return row;
      }

      public ConsentSourceRows ToConsentSourceRows()
      {
        return ToConsentSourceRows((ITableRowLoadHandlerFactory)null);
      }
      
      public ConsentSourceRows ToConsentSourceRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        // Blocking counterpart of ToConsentSourceRowsAsync: build the collection around this
        // index, then run RowsLoad.
        ConsentSourceRows rows = new ConsentSourceRows(this);
        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }
    }
    #endregion

    #region TableRowIdx
    /// <summary>
    /// This class represents the ConsentSource index. It can be empty or have one of the following properties set:
    ///  - ConsentSource.ConsentSourceId
    ///  - ConsentSource.Key
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class ConsentSourceRowIdx : ConsentSourceRowIdxBase
    {
    }      
    #endregion

    #region TableRowIdx implementations
    /// <summary>
    /// This class represents the ConsentSource index on the ConsentSourceId column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxConsentSourceId : ConsentSourceRowIdx
    {
      /// <summary>
      /// The id value that both InnerRestriction and UpdateRow use, fixed at construction.
      /// </summary>
      private int _consentSourceId;

      public IdxConsentSourceId(int consentSourceId)
      {
        this._consentSourceId = consentSourceId;
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ConsentSourceRow _row = (ConsentSourceRow)baseRow;
        // Writes only the row's current id; the persisted id is left alone. The cast throws
        // InvalidCastException for a row of any other type.
        _row._currentConsentSourceId = _consentSourceId;
      }
      
      protected override Restriction InnerRestriction
      {
        get
        {
          // Equality on the id column, with the value bound as an SQL parameter rather than
          // written into the query text.
          return TableInfo.ConsentSourceId.Equal(S.Parameter(this._consentSourceId));
        }
      }
    }

    /// <summary>
    /// This class represents the ConsentSource index on the Key column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxKey : ConsentSourceRowIdx
    {
      private string _key;

      public IdxKey(string key)
      {
        this._key = key;
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ConsentSourceRow _row = (ConsentSourceRow)baseRow;
        // Writes only the row's current key, leaving the persisted key alone. If the loaded key
        // differs from the one looked up, the row turns dirty.
        _row._currentKey = _key;
      }
      
      protected override Restriction InnerRestriction
      {
        get
        {
          // Equality on the Key column, with the key bound as a parameter.
          return TableInfo.Key.Equal(S.Parameter(this._key));
        }
      }
    }
    #endregion
    
    #region TableRowIdx custom search

    /// <summary>
    /// Use this class for custom search on the ConsentSource table.
    /// Since this is a CustomSearch index, the 'where' restriction and 'orderby' clauses are set from the outside.
    /// Example:
    /// q[SomeColumn] = 5;
    /// q.Restriction.And(q[SomeOtherColumn] > 'ACME co' || q[SomeOtherColumn].Like('Stark%');
    /// q.OrderBy.Add(q[SomeColumn].Ascending);
    /// row = MyTableRow.GetFromCustomSearch(q);
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ConsentSourceRowIdx
    {
      /// <summary>
      /// Starts as null. RestrictionAnd and RestrictionOr treat null as no condition yet, and
      /// InnerRestriction returns it unchanged.
      /// </summary>
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
      {
        // The OrderBy is created once here. The property exposes only a getter, so callers add
        // sort terms to this same instance.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      public override void UpdateRow(TableRowBase row)
      {
        // Empty by design for custom search (WHERE and ORDER BY clauses are set from the outside)
      }
      
      /// <summary>
      /// Gets the Restriction object that is specified by the caller. It expresses the WHERE condition.
      /// </summary>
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

      /// <summary>
      /// A complex WHERE condition consist of one or more restrictions combined with AND or OR conditions. 
      /// By default, the restriction logic is AND, so that new data is progressively 
      /// filtered by adding more restrictions. It is however possible to specify the logic to use by setting the
      ///  CustomSearchLogic property to 'or'.
      /// </summary>
      /// <example>
      /// query.And(MyTableRow.Columns.ForumId == 3);
      /// query.And(MyTableRow.Columns.EID &lt; 45);
      /// </example>
      public Restriction Restriction
      {
        get
        {
          return _restriction;
        }
        set
        {
          // Replaces the whole condition, discarding anything built by RestrictionAnd or
          // RestrictionOr. Assigning null empties it again.
          _restriction = value;
        }
      }

      /// <summary>
      /// Gets the OrderBy object to your query
      /// </summary>
      public OrderBy OrderBy
      {
        get
        {
          return _orderBy;
        }
      }

      public void RestrictionAnd(Restriction rightHandSide)
      {
        // Combines terms in call order, with earlier terms on the left. Trace: RestrictionAnd(a)
        // stores a, RestrictionAnd(b) gives a.And(b), and RestrictionOr(c) then gives
        // (a.And(b)).Or(c).
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        
        _restriction = _restriction.And(rightHandSide);
      }
      
      public void RestrictionOr(Restriction rightHandSide)
      {
        // When nothing is set yet, the first term is stored as it is, so a leading Or behaves the
        // same as a leading And.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        
        _restriction = _restriction.Or(rightHandSide);
      }
    }

    #endregion
    
    public virtual int ConsentSourceId
    {
      get
      {
        // Read-only. The current id changes through SetPrimaryKey, an id index's UpdateRow, Reset
        // after a load, or SetRowAsNew.
        return _currentConsentSourceId;
      }
    }

    protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
    {
      get
      {
        // Convert.ToInt32 on an int returns it unchanged. The value is the current id, which after
        // SetRowAsNew is -1.
        return S.Parameter(Convert.ToInt32(_currentConsentSourceId));
      }
    }
    
    protected override FieldInfo InnerPrimaryKey
    {
      get
      {
        // Points the base class at the ConsentSourceId column of whichever table info this row
        // currently holds.
        return _tableInfo.ConsentSourceId;
      }
    }
    public virtual string Name
    {
      get
      {
        return _currentName;
      }
      set
      {
        // Assigns only when the value differs; for strings, != compares contents. No flag is set,
        // because dirtiness is computed later against the persisted copy. Setting a value back to
        // its loaded value therefore makes the row clean again.
        if (_currentName != value)
        {
          _currentName = value;
        }
      }
    }

    public virtual short Rank
    {
      get
      {
        return _currentRank;
      }
      set
      {
        if (_currentRank != value)
        {
          _currentRank = value;
        }
      }
    }

    public virtual string Tooltip
    {
      get
      {
        return _currentTooltip;
      }
      set
      {
        if (_currentTooltip != value)
        {
          _currentTooltip = value;
        }
      }
    }

    public virtual short Deleted
    {
      get
      {
        return _currentDeleted;
      }
      set
      {
        if (_currentDeleted != value)
        {
          _currentDeleted = value;
        }
      }
    }

    public virtual string Key
    {
      get
      {
        return _currentKey;
      }
      set
      {
        if (_currentKey != value)
        {
          _currentKey = value;
        }
      }
    }

    public virtual int MailTemplateId
    {
      get
      {
        return _currentMailTemplateId;
      }
      set
      {
        if (_currentMailTemplateId != value)
        {
          _currentMailTemplateId = value;
        }
      }
    }

    public virtual DateTime Registered
    {
      get
      {
        return _currentRegistered;
      }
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
      get
      {
        return _currentRegisteredAssociateId;
      }
      set
      {
        if (_currentRegisteredAssociateId != value)
        {
          _currentRegisteredAssociateId = value;
        }
      }
    }

    public virtual DateTime Updated
    {
      get
      {
        return _currentUpdated;
      }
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
      get
      {
        return _currentUpdatedAssociateId;
      }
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
      get
      {
        return _currentUpdatedCount;
      }
      set
      {
        if (_currentUpdatedCount != value)
        {
          _currentUpdatedCount = value;
        }
      }
    }

    /// <summary>
    /// Initializes the values in the current row with the values from the loaded row.
    /// </summary>
    protected override void Reset()
    {
      // Copies all twelve persisted values over the current ones, after which IsDirty is false.
      _currentConsentSourceId = _persistedConsentSourceId;
      _currentName = _persistedName;
      _currentRank = _persistedRank;
      _currentTooltip = _persistedTooltip;
      _currentDeleted = _persistedDeleted;
      _currentKey = _persistedKey;
      _currentMailTemplateId = _persistedMailTemplateId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Initializes the values in the loaded row with the values from the SoDataReader.
    /// </summary>
    /// <param name="reader">The SoDataReader with the database row.</param>
    /// <param name="tableInfo">The TableInfo object that describes the database table.</param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      // Adopts the table info the caller passes. If it is not a ConsentSourceTableInfo, the cast
      // throws InvalidCastException before any column is read.
      _tableInfo = (ConsentSourceTableInfo)tableInfo;

      // Direct casts need exact types from the reader: a DBNull or a differently typed value, such
      // as an int where Rank expects short, throws InvalidCastException. A failure partway leaves
      // the earlier persisted fields already overwritten and the current copy not reset.
      _persistedConsentSourceId = (int)reader[_tableInfo.ConsentSourceId];
      _persistedName = (string)reader[_tableInfo.Name];
      _persistedRank = (short)reader[_tableInfo.Rank];
      _persistedTooltip = (string)reader[_tableInfo.Tooltip];
      _persistedDeleted = (short)reader[_tableInfo.Deleted];
      _persistedKey = (string)reader[_tableInfo.Key];
      _persistedMailTemplateId = (int)reader[_tableInfo.MailTemplateId];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

      // Reset runs last, so the current values equal the freshly read ones and IsDirty starts
      // false.
      Reset();
    }

    /// <summary>
    /// Sets the current primary key value in the row.
    /// </summary>
    /// <param name="primaryKey">The new primary key value.</param>
    protected override void SetPrimaryKey(int primaryKey)
    {
      // Changes only the current id. IsNew still reads the persisted id, which changes only when
      // OnSavedAsync copies current to persisted.
      _currentConsentSourceId = primaryKey;
    }
    
   
    /// <summary>Returns true if there are changes to the row since it was last saved to/initiated from the database.</summary>
    public override bool IsDirty
    {
      get
      {
        // Compares every column pair. For example, a loaded row with Rank 3 set to 5 is dirty;
        // setting it back to 3 makes it clean.
        return _currentConsentSourceId != _persistedConsentSourceId
          || _currentName != _persistedName
          || _currentRank != _persistedRank
          || _currentTooltip != _persistedTooltip
          || _currentDeleted != _persistedDeleted
          || _currentKey != _persistedKey
          || _currentMailTemplateId != _persistedMailTemplateId
          || _currentRegistered != _persistedRegistered
          || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
          || _currentUpdated != _persistedUpdated
          || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
          || _currentUpdatedCount != _persistedUpdatedCount
        ;
      }
    }
    
    /// <summary>Returns true if the row has not yet been saved to the database.</summary>
    public override bool IsNew
    {
      get
      {
        // Only the persisted id decides this; the current id and the other columns play no part.
        return _persistedConsentSourceId == 0;
      }
    }
    public override void SetRowAsNew()
    {
      // Clearing the persisted id makes IsNew true. The current id of -1 differs from the
      // persisted 0, so IsDirty is also true with no other change, and the next
      // InnerFieldValuePairs emits every column, with the id as -1.
      _persistedConsentSourceId = 0;
      _currentConsentSourceId = -1;
    }

    protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
    {
      // Only forwards to the base; this row's own bookkeeping happens in OnSavedAsync.
      await base.OnSaveAsync(batchSave);
    }

    /// <summary>Called after Save or CascadeSave in order to update the internal data storage.</summary>
    /// <param name="bSucceeded">Was the save operation a success or not.</param>
    protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
    {
      // On failure the persisted values are kept, so the row stays dirty with IsNew unchanged, and
      // the next InnerFieldValuePairs produces the same pairs again.
      if (bSucceeded)
      {
        // Only inserts and updates copy current to persisted; any other SqlType leaves the
        // persisted copy as it is. After an insert, the copied id makes IsNew false whenever the
        // current id is not 0.
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
        {
          _persistedConsentSourceId = _currentConsentSourceId;
          _persistedName = _currentName;
          _persistedRank = _currentRank;
          _persistedTooltip = _currentTooltip;
          _persistedDeleted = _currentDeleted;
          _persistedKey = _currentKey;
          _persistedMailTemplateId = _currentMailTemplateId;
          _persistedRegistered = _currentRegistered;
          _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
          _persistedUpdated = _currentUpdated;
          _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
          _persistedUpdatedCount = _currentUpdatedCount;
        }
      }
      
      // The base runs after the copy in both outcomes, so on success it sees a row that already
      // compares clean.
      await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Gets the field/value pairs that will be used to save the current state of the data row.
    /// If the row has not been previously saved, all fields are included. If the row has been loaded from the
    /// database, only the changed fields are included.
    /// </summary>
    protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ZenreTix.Data.SQL.ArgumentParameterCollection FieldValues = new ZenreTix.Data.SQL.ArgumentParameterCollection();
        // A new row sends all twelve columns, the current id included. A loaded row sends only the
        // changed ones: a row loaded with Rank 3 and set to 5 gives a single Rank pair, and an
        // unchanged row gives an empty collection.
        if (IsNew)
        {
          FieldValues[_tableInfo.ConsentSourceId] = S.Parameter(_currentConsentSourceId);
          FieldValues[_tableInfo.Name] = S.Parameter(_currentName);
          // Only the short columns Rank, Deleted and UpdatedCount pass the extra true argument to
          // S.Parameter, here and in the changed-only branch.
          FieldValues[_tableInfo.Rank] = S.Parameter(_currentRank, true);
          FieldValues[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
          FieldValues[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
          FieldValues[_tableInfo.Key] = S.Parameter(_currentKey);
          FieldValues[_tableInfo.MailTemplateId] = S.Parameter(_currentMailTemplateId);
          FieldValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          FieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          FieldValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          FieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          FieldValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        else
        {
          // A loaded row whose current id differs from its persisted id throws here instead of
          // producing pairs. This happens, for example, after SetPrimaryKey or after an id index's
          // UpdateRow with another id.
          if (_currentConsentSourceId != _persistedConsentSourceId)
          {
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. ConsentSource.ConsentSourceId) should be the same for an SQL UPDATE command!", true);
          }
          
          if (_currentName != _persistedName)
            FieldValues[_tableInfo.Name] = S.Parameter(_currentName);
          if (_currentRank != _persistedRank)
            FieldValues[_tableInfo.Rank] = S.Parameter(_currentRank, true);
          if (_currentTooltip != _persistedTooltip)
            FieldValues[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
          if (_currentDeleted != _persistedDeleted)
            FieldValues[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
          if (_currentKey != _persistedKey)
            FieldValues[_tableInfo.Key] = S.Parameter(_currentKey);
          if (_currentMailTemplateId != _persistedMailTemplateId)
            FieldValues[_tableInfo.MailTemplateId] = S.Parameter(_currentMailTemplateId);
          if (_currentRegistered != _persistedRegistered)
            FieldValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
            FieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          if (_currentUpdated != _persistedUpdated)
            FieldValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
            FieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          if (_currentUpdatedCount != _persistedUpdatedCount)
            FieldValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        return FieldValues;
      }
    }

    /// <summary>
    /// Throws exception if not valid data.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {

      // Each current field is passed by ref, so the validator can replace a value in place. The
      // calls follow the same column order as the rest of the class.
      rowValidator.ValidateField(ref _currentConsentSourceId, _tableInfo.ConsentSourceId);
      rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
      rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
      rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
      rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
      rowValidator.ValidateField(ref _currentKey, _tableInfo.Key);
      rowValidator.ValidateField(ref _currentMailTemplateId, _tableInfo.MailTemplateId);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

    }



    /// <summary>
    /// Gets the row object that corresponds to the given custom search.
    /// </summary>
    public static ConsentSourceRow GetFromCustomSearch(CustomSearch query)
    {
      // Blocking counterpart of GetFromCustomSearchAsync: the query's restriction and ordering
      // select the row, loaded with no handler.
      return query.ToConsentSourceRow();
    }

    #region ToString
    /// <summary>
    /// Gets a string representation of the row. Useful for debugging.
    /// </summary>
    public override string ToString()
    {
      // Trace: a row fresh from CreateNew with Name set to "Email" gives "ConsentSource [New]
      // [Dirty] (0) Email, ", since Name now differs from its persisted empty string.
      string state = "ConsentSource ";
      
      if (IsNew)
        state += "[New] ";
        
      if (IsDirty)
        state += "[Dirty] ";

      // Uses the current id, so a row after SetRowAsNew shows (-1).
      string res =  state + "(" + ConsentSourceId + ") ";
      
      // Only Name, Tooltip and Key appear, each followed by ", ", so a trailing separator remains.
      // A null string is not equal to string.Empty, so it appends just ", ".
      if (_currentName != string.Empty)
        res += "" + _currentName + ", ";
      if (_currentTooltip != string.Empty)
        res += "" + _currentTooltip + ", ";
      if (_currentKey != string.Empty)
        res += "" + _currentKey + ", ";
      return res;
    }
    #endregion //ToString
   
    public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
    {
      // Hands this row and the strategy to RowDefaulter, which sets the default values.
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }
    
  }
}
