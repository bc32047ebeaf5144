using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Represents a row in the MergeMoveLog database table. The row also maintains the state
  /// of individual fields.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public partial class MergeMoveLogRow: TableRowBase
  {
    private MergeMoveLogTableInfo _tableInfo;
    #region Private fields

    protected int _persistedMergeMoveLogId;	protected short _persistedTableNumber;	protected short _persistedOperation;	protected int _persistedSourceRecord;	protected int _persistedDestinationRecord;	protected int _persistedRegisteredAssociateId;	protected int _persistedUpdatedAssociateId;	protected short _persistedUpdatedCount;	protected int _currentMergeMoveLogId;	protected short _currentTableNumber;	protected short _currentOperation;	protected int _currentSourceRecord;	protected int _currentDestinationRecord;	protected int _currentRegisteredAssociateId;	protected int _currentUpdatedAssociateId;	protected short _currentUpdatedCount;
    #endregion

    #region Indexer method for accessing values with the field name.
    /// <summary>
    /// Gets/sets field value in the row. If the get/set <code>fieldName</code> is unknown, an ArgumentException is thrown.
    /// </summary>
    /// <param name="fieldName">Field name (e.g. this["MyField"]).</param>
    /// <exception cref="ZenreTix.Exceptions.SoException">If the given <code>fieldName</code> is read-only.</exception>
    public override object this[ string fieldName ]
    {
      get
      {
        // Field names are matched case-insensitively, and underscores are ignored. For example,
        // "Source_Record" and "SOURCERECORD" both resolve to SourceRecord.
        switch( fieldName.ToLowerInvariant().Replace("_", "") )
        {
          case "mergemovelogid":
            return this.MergeMoveLogId;
          case "tablenumber":
            return this.TableNumber;
          case "operation":
            return this.Operation;
          case "sourcerecord":
            return this.SourceRecord;
          case "destinationrecord":
            return this.DestinationRecord;
          case "options":
            return this.Options;
          case "registered":
            return this.Registered;
          case "registeredassociateid":
            return this.RegisteredAssociateId;
          case "updated":
            return this.Updated;
          case "updatedassociateid":
            return this.UpdatedAssociateId;
          case "updatedcount":
            return this.UpdatedCount;
          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      set
      {
        // The table is exposed as read-only through the indexer, so every assignment by name
        // throws, even for known fields.
        throw new SoException("It is not possible assign values to the read-only table MergeMoveLog.", true);
      }
    }

    /// <summary>An overloadable method to set a value for a given field name.</summary>
    /// <param name="fieldName">Name of field that should have the given value.</param>
    /// <param name="value">Value of the given field.</param>
    protected override void InternalSetValue(string fieldName, object value)
    {
      // Each value must already be boxed as the column's exact type. A boxed int given for a short
      // column throws InvalidCastException on unboxing.
      switch( fieldName.ToLowerInvariant().Replace("_", "") )
      {
        case "mergemovelogid":
          // The primary key is set only by loading, by SetPrimaryKey after an insert, or by
          // SetRowAsNew, and never by name.
          throw new SoException("It is not possible assign a value to the primary key.", true);
        case "tablenumber":
          this.TableNumber = (short)value;
          break;
        case "operation":
          this.Operation = (short)value;
          break;
        case "sourcerecord":
          this.SourceRecord = (int)value;
          break;
        case "destinationrecord":
          this.DestinationRecord = (int)value;
          break;
        case "options":
          this.Options = (string)value;
          break;
        case "registered":
          this.Registered = (System.DateTime)value;
          break;
        case "registeredassociateid":
          this.RegisteredAssociateId = (int)value;
          break;
        case "updated":
          this.Updated = (System.DateTime)value;
          break;
        case "updatedassociateid":
          this.UpdatedAssociateId = (int)value;
          break;
        case "updatedcount":
          this.UpdatedCount = (short)value;
          break;
        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }
    #endregion

    #region GetPersistedFieldValue
    /// <summary>
    /// Given a FieldInfo, returns the persisted field value if successfully loaded or persisted before,
    /// and null if not.
    /// </summary>
    /// <param name="field">The field for which to get the persisted value (if possible).</param>
    /// <returns>
    /// If the field parent is this row's TableInfo and the row is not new, or the field parent IsSameTable(TableInfo) and the row is new, 
    /// then the persisted field value if persisted before, and null if not.
    /// If this is not the case, null. 
    /// </returns>
    /// <exception cref="System.ArgumentException">if the field is unknown (e.g. not defined in the field information).</exception>
    public override object GetPersistedFieldValue (FieldInfo field)
    {
      // For a loaded row, the field must belong to this exact TableInfo instance. For a new row,
      // any TableInfo of the same table is accepted. Fields that fall outside both cases return
      // null rather than throwing.
      if (((!this.IsNew) && (field.Parent == this.TableInfo)) || ((this.IsNew) && (field.Parent.IsSameTable(this.TableInfo))))
      {
        switch( field.Name.ToLowerInvariant().Replace("_", "") )
        {
          case "mergemovelogid":
            // Without read rights, a type default is returned in place of the stored value: 0 for
            // numbers, an empty string for text, and DateTime.MinValue for dates. The short
            // columns are cast so that the boxed value keeps its short type.
            return ( (_sentries.FieldRight(_tableInfo.MergeMoveLogId)).CanDo(EFieldRight.Read) ? _persistedMergeMoveLogId : 0 );
          case "tablenumber":
            return ( (_sentries.FieldRight(_tableInfo.TableNumber)).CanDo(EFieldRight.Read) ? _persistedTableNumber : (short)0 );
          case "operation":
            return ( (_sentries.FieldRight(_tableInfo.Operation)).CanDo(EFieldRight.Read) ? _persistedOperation : (short)0 );
          case "sourcerecord":
            return ( (_sentries.FieldRight(_tableInfo.SourceRecord)).CanDo(EFieldRight.Read) ? _persistedSourceRecord : 0 );
          case "destinationrecord":
            return ( (_sentries.FieldRight(_tableInfo.DestinationRecord)).CanDo(EFieldRight.Read) ? _persistedDestinationRecord : 0 );
          case "options":
            return ( (_sentries.FieldRight(_tableInfo.Options)).CanDo(EFieldRight.Read) ? _persistedOptions : string.Empty );
          case "registered":
            return ( (_sentries.FieldRight(_tableInfo.Registered)).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue );
          case "registeredassociateid":
            return ( (_sentries.FieldRight(_tableInfo.RegisteredAssociateId)).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0 );
          case "updated":
            return ( (_sentries.FieldRight(_tableInfo.Updated)).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue );
          case "updatedassociateid":
            return ( (_sentries.FieldRight(_tableInfo.UpdatedAssociateId)).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0 );
          case "updatedcount":
            return ( (_sentries.FieldRight(_tableInfo.UpdatedCount)).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0 );
          default:
        		throw new ArgumentException("Unknown field: " + field.Name);
        }
      }
      return null;
    }

    #endregion

    #region IsPersistedFieldValueKnown

    /// <summary>
    /// Returns whether the given field's persisted field value is known (i.e. successfully loaded or persisted before).
    /// </summary>
    /// <param name="field">The field for which to get the knowledge of whether the persisted value is known.</param>
    /// <returns>
    /// If the field parent is this row's TableInfo and the row is not new, or the field parent IsSameTable(TableInfo) and the row is new, 
    /// then whether the persisted field value is known. If this is not the case, or the field is unknown, false. 
    /// </returns>
    public override bool IsPersistedFieldValueKnown (FieldInfo field)
    {
      // This uses the same ownership test as GetPersistedFieldValue. The answer reflects only read
      // rights on the field, and an unknown field name returns false instead of throwing.
      if (((!this.IsNew) && (field.Parent == this.TableInfo)) || ((this.IsNew) && (field.Parent.IsSameTable(this.TableInfo))))
      {
        switch( field.Name.ToLowerInvariant().Replace("_", "") )
        {
          case "mergemovelogid":
            return (_sentries.FieldRight(_tableInfo.MergeMoveLogId)).CanDo(EFieldRight.Read);
          case "tablenumber":
            return (_sentries.FieldRight(_tableInfo.TableNumber)).CanDo(EFieldRight.Read);
          case "operation":
            return (_sentries.FieldRight(_tableInfo.Operation)).CanDo(EFieldRight.Read);
          case "sourcerecord":
            return (_sentries.FieldRight(_tableInfo.SourceRecord)).CanDo(EFieldRight.Read);
          case "destinationrecord":
            return (_sentries.FieldRight(_tableInfo.DestinationRecord)).CanDo(EFieldRight.Read);
          case "options":
            return (_sentries.FieldRight(_tableInfo.Options)).CanDo(EFieldRight.Read);
          case "registered":
            return (_sentries.FieldRight(_tableInfo.Registered)).CanDo(EFieldRight.Read);
          case "registeredassociateid":
            return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId)).CanDo(EFieldRight.Read);
          case "updated":
            return (_sentries.FieldRight(_tableInfo.Updated)).CanDo(EFieldRight.Read);
          case "updatedassociateid":
            return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId)).CanDo(EFieldRight.Read);
          case "updatedcount":
            return (_sentries.FieldRight(_tableInfo.UpdatedCount)).CanDo(EFieldRight.Read);
        }
      }
      return false;
    }

    #endregion

    #region Protected property overrides for index etc.

    protected string _persistedOptions = string.Empty;	protected System.DateTime _persistedRegistered = System.DateTime.MinValue;	protected System.DateTime _persistedUpdated = System.DateTime.MinValue;	protected string _currentOptions = string.Empty;	protected System.DateTime _currentRegistered = System.DateTime.MinValue;	protected System.DateTime _currentUpdated = System.DateTime.MinValue;
    #endregion

    #region IdxBase - Helper class to do restrictions and join with base

    /// <summary>
    /// This is a helper class that inherits from IdxBase. The class represents the 
    /// columns in the WHERE clause of an SQL statement, i.e. the MergeMoveLogTable info.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class MergeMoveLogRowIdxBase: IdxBase<MergeMoveLogTableInfo>
    {
        public static implicit operator MergeMoveLogRow(MergeMoveLogRowIdxBase pThis)
        {
            return pThis.ToMergeMoveLogRow();
        }

        public static implicit operator MergeMoveLogRows(MergeMoveLogRowIdxBase pThis)
        {
            return pThis.ToMergeMoveLogRows();
        }

      #region MergeMoveLogIdxBase methods.

      /// <summary>
      /// Constructor.
      /// </summary>
      protected MergeMoveLogRowIdxBase(): base(TablesInfo.GetMergeMoveLogTableInfo())
      {
      }

      [Obsolete("Use the inherited TableInfo property instead.", false)]
      public MergeMoveLogTableInfo MergeMoveLogTableInfo
      {
        get
        {
          return TableInfo;
        }
      }

      #region ToMergeMoveLogRowAsync() and ToMergeMoveLogRow() method(s)

      /// <summary>
      /// This method gets the row from the database given restrictions and possible ordering as specified 
      /// with the implementing MergeMoveLogRowIdx and the MergeMoveLogRowIdx objects.
      /// <para>
      /// Note that the returned row is of type <see cref="MergeMoveLogRow"/>, and that it is created using
      /// <see cref="ZenreTix.Factory.ClassFactory.Create(Type, object[])"/>. The ClassFactory can only create a class given
      /// the inheritance tree if all types have a default constructor. If you provide your own
      /// class that inherits from MergeMoveLogRow, the default constructor must be overloaded.
      /// </para>
      /// </summary>
      /// <returns>The row corresponding to the parameters of the method. If not found, an 
      /// exception is thrown.</returns>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<MergeMoveLogRow> ToMergeMoveLogRowAsync(CancellationToken cancellationToken = default)
      {
        return await ToMergeMoveLogRowAsync(null, cancellationToken);
      }

      /// <summary>
      /// This method gets the row from the database given restrictions and possible ordering as specified 
      /// with the implementing MergeMoveLogRowIdx and the MergeMoveLogRowIdx objects.
      /// <para>
      /// Note that the returned row is of type <see cref="MergeMoveLogRow"/>, and that it is created using
      /// <see cref="ZenreTix.Factory.ClassFactory.Create(Type, object[])"/>. The ClassFactory can only create a class given
      /// the inheritance tree if all types have a default constructor. If you provide your own
      /// class that inherits from MergeMoveLogRow, the default constructor must be overloaded.
      /// </para>
      /// </summary>
      /// <param name="handler">Custom row load handler.</param>
      /// <param name="cancellationToken">A cancellation token.</param>
      /// <returns>The row corresponding to the parameters of the method. If not found, an 
      /// exception is thrown.</returns>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<MergeMoveLogRow> ToMergeMoveLogRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
        // The row is created with this index as its source, so RowLoadAsync loads it using this
        // index's restriction and order. A registered subclass of MergeMoveLogRow must accept that
        // single argument.
        MergeMoveLogRow row = (MergeMoveLogRow) ClassFactory.Create(typeof(MergeMoveLogRow), new object[] {this});
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      #endregion
      #region ToMergeMoveLogRowsAsync() and ToMergeMoveLogRows() method(s)

      /// <summary>
      /// Converts to a rows collection, given the custom restriction and order class.
      /// Note that the rows collection created is of a type MergeMoveLogRows, and 
      /// that class can be inherited to support custom code.
      /// </summary>
      /// <returns>A row collection given the restriction and ordering.</returns>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<MergeMoveLogRows> ToMergeMoveLogRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToMergeMoveLogRowsAsync(null, cancellationToken);
      }

      /// <summary>
      /// Converts to a rows collection, given the custom restriction and order class.
      /// Note that the rows collection created is of a type MergeMoveLogRows, and 
      /// that class can be inherited to support custom code.
      /// </summary>
      /// <param name="tableRowHandlerFactory">A custom table row handler factory.</param>
      /// <param name="cancellationToken">A cancellation token.</param>
      /// <returns>A row collection given the restriction and ordering.</returns>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<MergeMoveLogRows> ToMergeMoveLogRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        // The collection is bound to this index, so the loaded rows follow its restriction and
        // order.
        MergeMoveLogRows rows = new MergeMoveLogRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }

      /// <summary>
      /// This method gets the row from the database given restrictions and possible ordering as specified 
      /// with the implementing MergeMoveLogRowIdx and the MergeMoveLogRowIdx objects.
      /// <para>
      /// Note that the returned row is of type <see cref="MergeMoveLogRow"/>, and that it is created using
      /// <see cref="ZenreTix.Factory.ClassFactory.Create(Type, object[])"/>. The ClassFactory can only create a class given
      /// the inheritance tree if all types have a default constructor. If you provide your own
      /// class that inherits from MergeMoveLogRow, the default constructor must be overloaded.
      /// </para>
      /// </summary>
      /// <returns>The row corresponding to the parameters of the method. If not found, an 
      /// exception is thrown.</returns>
      public MergeMoveLogRow ToMergeMoveLogRow()
      {
        return ToMergeMoveLogRow(null);
      }

      /// <summary>
      /// This method gets the row from the database given restrictions and possible ordering as specified 
      /// with the implementing MergeMoveLogRowIdx and the MergeMoveLogRowIdx objects.
      /// <para>
      /// Note that the returned row is of type <see cref="MergeMoveLogRow"/>, and that it is created using
      /// <see cref="ZenreTix.Factory.ClassFactory.Create(Type, object[])"/>. The ClassFactory can only create a class given
      /// the inheritance tree if all types have a default constructor. If you provide your own
      /// class that inherits from MergeMoveLogRow, the default constructor must be overloaded.
      /// </para>
      /// </summary>
      /// <param name="handler">Custom row load handler.</param>
      /// <returns>The row corresponding to the parameters of the method. If not found, an 
      /// exception is thrown.</returns>
      public MergeMoveLogRow ToMergeMoveLogRow(ITableRowLoadHandler handler)
      {
        // This is the same construction as the async version. The row's table info comes from this
        // index, which is handed to the constructor.
        MergeMoveLogRow mergeMoveLogRow = (MergeMoveLogRow) ClassFactory.Create(typeof(MergeMoveLogRow), new object[] {this});
        mergeMoveLogRow.RowLoad(handler);
        return mergeMoveLogRow;
      }
      #endregion

      #region ToMergeMoveLogRows() method(s)

      /// <summary>
      /// Converts to a rows collection, given the custom restriction and order class.
      /// Note that the rows collection created is of a type MergeMoveLogRows, and 
      /// that class can be inherited to support custom code.
      /// </summary>
      /// <returns>A row collection given the restriction and ordering.</returns>
      public MergeMoveLogRows ToMergeMoveLogRows()
      {
        return ToMergeMoveLogRows(null);
      }

      /// <summary>
      /// Converts to a rows collection, given the custom restriction and order class.
      /// Note that the rows collection created is of a type MergeMoveLogRows, and 
      /// that class can be inherited to support custom code.
      /// </summary>
      /// <param name="tableRowHandlerFactory">A custom table row handler factory.</param>
      /// <returns>A row collection given the restriction and ordering.</returns>
      public MergeMoveLogRows ToMergeMoveLogRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        MergeMoveLogRows rows = new MergeMoveLogRows(this);
        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }
      #endregion


      #endregion
    }
    #endregion

    #region MergeMoveLogRowIdx - Column definition for Restrictions and Join
    /// <summary>
    /// This is a helper class that inherits from MergeMoveLogRowIdxBase. The class represents the 
    /// columns in the WHERE clause of an SQL statement, i.e. the MergeMoveLogTable info.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class MergeMoveLogRowIdx: MergeMoveLogRowIdxBase
    {
      /// <summary>
      /// Constructor.
      /// </summary>
      protected MergeMoveLogRowIdx()
      {
      }
    }
    #endregion

    #region IdxMergeMoveLogId - Column definition for Restrictions and Join for just MergeMoveLogId

    /// <summary>
    /// This is a helper class that inherits from MergeMoveLogRowIdx. The class is
    /// used to find a row in the database given a MergeMoveLogId
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxMergeMoveLogId: MergeMoveLogRowIdx
    {
      private int _mergeMoveLogId;

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="mergeMoveLogId">The MergeMoveLog.MergeMoveLogId value for which you want to find the corresponding MergeMoveLogRow instance.</param>
      public IdxMergeMoveLogId(int mergeMoveLogId)
      {
        _mergeMoveLogId = mergeMoveLogId;
      }
    
      /// <summary>
      /// An overloaded method to save the current index values with the baseRow.
      /// </summary>
      /// <param name="baseRow">A database row (really MergeMoveLogRow).</param>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((MergeMoveLogRow)baseRow)._currentMergeMoveLogId = _mergeMoveLogId;
      }

      /// <summary>
      /// Gets the restriction that represents the MergeMoveLogId WHERE clause.
      /// </summary>
      /// <value>An SQL restriction.</value>
      protected override Restriction InnerRestriction
      {
        get
        {
          // The id is sent as a query parameter rather than being placed in the SQL text.
          Restriction restriction = this.TableInfo.MergeMoveLogId.Equal(S.Parameter(_mergeMoveLogId));
          return restriction;
        }
      }
    }
    #endregion

    #region CustomSearch - Column definition for complex queries

    /// <summary>
    /// This is a helper class that inherits from MergeMoveLogRowIdx. The class is
    /// used to search for rows in the database given customized restriction and/or 
    /// order-by clauses. Note that methods are available to combine restrictions with AND
    /// and OR.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch: MergeMoveLogRowIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;
    
      /// <summary>
      /// Constructor.
      /// </summary>
      public CustomSearch()
      {
        // We allocate an order by - this is to avoid multiple allocations at the cost of some
        // space.
        _orderBy = PrivateSelect.CreateOrderBy();
      }
      /// <summary>
      /// An overloaded method to save the current index values with the baseRow.
      /// </summary>
      /// <param name="row">A database row (really MergeMoveLogRow).</param>
      public override void UpdateRow(TableRowBase row)
      {
        // No idx fields, so there is nothing to do here.
      }

      /// <summary>
      /// Gets the restriction of the query.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get
        {
          // This may be null if no restriction has been set, in which case no WHERE restriction is
          // contributed by this search.
          return _restriction;
        }
      }

      /// <summary>
      /// Gets the order by of the query.
      /// </summary>
      protected override OrderBy InnerOrderBy
      {
        get
        {
          return _orderBy;
        }
      }

      /// <summary>
      /// Gets/sets the restriction of the class.
      /// </summary>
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

      /// <summary>
      /// Gets the order by information of the class.
      /// </summary>
      public OrderBy OrderBy
      {
        get
        {
          return _orderBy;
        }
      }

      /// <summary>
      /// Adds a right hand side restriction using AND of the user provided restriction and the current restriction.
      /// </summary>
      /// <param name="rightHandSide">The right hand side restriction.</param>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first restriction is taken as given. Later ones are combined with AND, so the calls
        // build a left-nested chain: for example, calls with A, B and C give (A AND B) AND C.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Adds a right hand side restriction using OR of the user provided restriction and the current restriction.
      /// </summary>
      /// <param name="rightHandSide">The right hand side restriction.</param>
      public void RestrictionOr(Restriction rightHandSide)
      {
        // The first restriction is taken as given. Later ones are combined with OR around
        // everything added so far. Mixing this with RestrictionAnd groups the terms by call order,
        // with no precedence between the two.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }
    #endregion

    #region Custom constructors etc.

    /// <summary>
    /// This is a constructor that creates this row given a supplier. Note
    /// that the constructor is not public - use the static CreateNew method
    /// of this class or define your own new method in a row inheriting class.
    /// </summary>
    protected internal MergeMoveLogRow(MergeMoveLogRowIdxBase idx): base(idx)
    {
      // A null index falls back to the shared MergeMoveLog table info, so CreateNew rows still
      // have field metadata.
      if (idx != null)
        _tableInfo = idx.TableInfo;
      else _tableInfo = TablesInfo.GetMergeMoveLogTableInfo();
    }

    /// <summary>
    /// Creates a new object that is not added to the CRM database. It is the users
    /// responsability to save the information. The type of the row instance returned
    /// is created with <see cref="ZenreTix.Factory.ClassFactory.Create(Type)"/>.
    /// Hence, if you inherit from this class, you must overload the default constructor for
    /// object creation to work.
    /// </summary>
    /// <returns>A new mergemovelog row instance.</returns>
    public static MergeMoveLogRow CreateNew()
    {
      return (MergeMoveLogRow) ClassFactory.Create(typeof(MergeMoveLogRow));
    }

    /// <summary>
    /// This method retrieves information in the current reader and fills out the current row.
    /// If no data is in the reader, then a null reference is returned. Note
    /// that a read operation must be done on the reader before invoking this method.
    /// A reader can be obtained from an Select instance (see
    /// DataAccess/SQL/Select class).
    /// <para>
    /// Note that the returned row is of type <see cref="MergeMoveLogRow"/>, and that it is loaded using
    /// <see cref="ZenreTix.Factory.ClassFactory.Create(Type)"/>. The ClassFactory can only create a class given
    /// the inheritance tree if all types have a default constructor. If you provide your own
    /// class that inherits from MergeMoveLogRow, the default constructor at least must be overloaded.
    /// </para>
    /// </summary>
    /// <param name="reader">A database reader.</param>
    /// <param name="tableInfo">The TableInfo instance that corresponds to the reader.</param> 
    public static MergeMoveLogRow GetFromReader(SoDataReader reader, MergeMoveLogTableInfo tableInfo)
    {
      // The row is created through CreateNew, so a type registered with ClassFactory in place of
      // MergeMoveLogRow is what gets returned.
      MergeMoveLogRow row = CreateNew();
  
      // A null key in the reader leaves the row unloaded. In that case the caller gets a new,
      // empty row with all fields at their defaults, and the method does not return null.
      if (reader[tableInfo.MergeMoveLogId] != null)
        row.Load(reader, tableInfo);

      return row;
    }
    #endregion
    #region IdxBase GetFromCustomSearch
    /// <summary>
    /// Gets a single MergeMoveLogRow given a custom MergeMoveLogRowIdx instance.
    /// </summary>
    /// <param name="query">Custom search query.</param>
    /// <param name="cancellationToken">A cancellation token.</param>
    /// <returns>A MergeMoveLog row given the provided search.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<MergeMoveLogRow> GetFromCustomSearchAsync(MergeMoveLogRow.CustomSearch query, CancellationToken cancellationToken = default)
    {
      // This loads a single row, using the search's restriction and order.
      return await query.ToMergeMoveLogRowAsync(cancellationToken);
    }

    /// <summary>
    /// Gets a single MergeMoveLogRow given a custom MergeMoveLogRowIdx instance.
    /// </summary>
    /// <param name="query">Custom search query</param>
    /// <returns>A MergeMoveLog row given the provided search.</returns>
    public static MergeMoveLogRow GetFromCustomSearch(MergeMoveLogRow.CustomSearch query)
    {
      return query.ToMergeMoveLogRow();
    }    
    #endregion

    #region GetFromIdx<ColumnName>(value) - Created for single value (not PK or FK) indexes only (see also OrderBys)

    /// <summary>
    /// Gets a mergemovelog row given the mergemovelog_id parameter.  The value are retrieved
    /// from the specific index.
    /// <para>
    /// Note that the returned row is of type <see cref="MergeMoveLogRow"/>, and that it is loaded using
    /// <see cref="ZenreTix.Factory.ClassFactory.Create(Type)"/>. The ClassFactory can only create a class given
    /// the inheritance tree if all types have a default constructor. If you provide your own
    /// class that inherits from MergeMoveLogRow, the default constructor at least must be overloaded.
    /// </para>
    /// </summary>
    /// <param name="mergeMoveLogId">A mergemovelog_id value that must exist in the database for the query to succeed.</param>
    /// <param name="cancellationToken">A cancellation token.</param>
    /// <returns>A row that could be used for further processing.</returns>
    public static async Task<MergeMoveLogRow> GetFromIdxMergeMoveLogIdAsync(int mergeMoveLogId, CancellationToken cancellationToken = default)
    {
      IdxMergeMoveLogId idx = new IdxMergeMoveLogId(mergeMoveLogId);
      return await idx.ToMergeMoveLogRowAsync(cancellationToken);
    }

    #endregion

    #region IMPLEMENTATION of the abstract members.

    /// <summary>
    /// A property that must be overloaded by implementing classes to return the table information for the
    /// given table.
    /// </summary>
    public override TableInfo TableInfo
    {
      get
      {
        return _tableInfo;
      }
    }

    /// <summary>
    /// A property that must be overloaded by implementing classes to return the customized row
    /// for the given table.
    /// </summary>
    public MergeMoveLogTableInfo MergeMoveLogTableInfo
    {
      get
      {
        return _tableInfo;
      }
    }

    /// <summary>
    /// Defaults the row according to given <paramref name="strategy"/>.
    /// </summary>
    /// <param name="strategy">The strategy.</param>
    /// <param name="cancellationToken">A cancellation token.</param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Returns a human readable string that represents this row. The current field values
    /// are included in the output.
    /// </summary>
    /// <returns>A string that represents this instance.</returns>
    public override string ToString()
    {
      StringBuilder text = new StringBuilder("MergeMoveLog ");

      if (this.IsNew == true)
        text.Append("[New] ");
            
      if (this.IsDirty == true)
        text.Append("[Dirty] ");

      // The Options text is appended only when it is not empty, so a row with no options shows
      // just its kind, its flags and its id.
      text.Append("(" + this.MergeMoveLogId.ToString() + ") ");	if (_currentOptions != string.Empty)   text.Append(_currentOptions + ", ");

      return text.ToString();
    }

    /// <summary>
    /// Gets a value indicating the primary key column (i.e. which is a prepared parameter instance that contains the column information and value).
    /// <code>Invalid(bool)</code> is returned if the method is called when there are more primary keys defined.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
      get
      {
        // This returns the current key, not the persisted one. After SetRowAsNew it therefore
        // yields -1.
        return S.Parameter(Convert.ToInt32(_currentMergeMoveLogId));
      }
    }

    /// <summary>
    /// Gets the primary key used in the reader.Get1 method for obtaining the primary key value (i.e. which has the correct return type).
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
      get
      {
        return _tableInfo.MergeMoveLogId;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the row is new. If the row is new, the 
    /// the <see cref="TableRowBase.Save"/>or <see cref="TableRowBase.SaveAsync(System.Threading.CancellationToken)"/> 
    /// operation leads to an Insert operation.
    /// </summary>
    /// <value><c>true</c> if new; otherwise, <c>false</c>.</value>
    public override bool IsNew
    {
      get
      {
        // The row counts as new exactly when no primary key has been loaded or saved, so a
        // persisted id of zero is the only marker of a row that has never reached the database.
        // Anything that leaves _persistedMergeMoveLogId at zero will make the next save an INSERT
        // rather than an UPDATE.
        return _persistedMergeMoveLogId == 0;
      }
    }

    /// <summary>
    /// An overloaded method that removes the row's physical tracking from the database.
    /// <para>
    /// NOTE: A subsequent call to <see cref="TableRowBase.Save"/> or 
    /// <see cref="TableRowBase.SaveAsync(System.Threading.CancellationToken)"/>  will re-insert the row - 
    /// the caller can only use this method to "fool" inherited logic, e.g. phone prefix.  
    /// </para>
    /// </summary>
    public override void SetRowAsNew()
    {
      // Clearing the persisted key makes IsNew true, so the next save builds the full insert list
      // instead of a dirty-column update.
      _persistedMergeMoveLogId = 0;
      // The current key is set to -1 rather than 0 so that it differs from the persisted zero,
      // which keeps IsDirty true and ensures the row is picked up by the next save. For example,
      // persisted 0 and current -1 compare unequal, so the save sees a change.
      _currentMergeMoveLogId = -1;
    }

    /// <summary>
    /// Gets a value indicating whether there are dirty columns in the row.
    /// </summary>
    /// <value><c>true</c> if there are dirty columns; otherwise, <c>false</c>.</value>
    public override bool IsDirty
    {
      // Dirty if any of the current values are different from persisted.
      get 
      {
        // The row is dirty when any current value differs from its persisted counterpart. A value
        // that is set and then changed back counts as clean again.
        return (_currentMergeMoveLogId != _persistedMergeMoveLogId) || 		(_currentTableNumber != _persistedTableNumber) || 		(_currentOperation != _persistedOperation) || 		(_currentSourceRecord != _persistedSourceRecord) || 		(_currentDestinationRecord != _persistedDestinationRecord) || 		(_currentOptions != _persistedOptions) || 		(_currentRegistered != _persistedRegistered) || 		(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) || 		(_currentUpdated != _persistedUpdated) || 		(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) || 		(_currentUpdatedCount != _persistedUpdatedCount);
      }
    }

    /// <summary>
    /// Used by the save mechanism for building an SQL command to insert or update the corresponding
    /// row in the CRM database.
    /// </summary>
    /// <value>A list of field-value pairs to use in an insert or update.</value>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        // All fields that need to be inserted/updated are put in the ArgumentParameterCollection. This is a list. Only
        // dirty columns are updated.
        ArgumentParameterCollection updatedFieldValuePairs = new ArgumentParameterCollection();

        if (IsNew == true)
        {
          // On insert, every column is sent, whether or not it has changed, because the database
          // has no prior values to fall back on. The second argument to S.Parameter is passed only
          // for the short columns (TableNumber, Operation, UpdatedCount); it is kept identical in
          // the update branch below.
          updatedFieldValuePairs[_tableInfo.MergeMoveLogId] = S.Parameter(_currentMergeMoveLogId); 			updatedFieldValuePairs[_tableInfo.TableNumber] = S.Parameter(_currentTableNumber, true); 			updatedFieldValuePairs[_tableInfo.Operation] = S.Parameter(_currentOperation, true); 			updatedFieldValuePairs[_tableInfo.SourceRecord] = S.Parameter(_currentSourceRecord); 			updatedFieldValuePairs[_tableInfo.DestinationRecord] = S.Parameter(_currentDestinationRecord); 			updatedFieldValuePairs[_tableInfo.Options] = S.Parameter(_currentOptions); 			updatedFieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered); 			updatedFieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId); 			updatedFieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated); 			updatedFieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId); 			updatedFieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        else
        {
      
          // An update is addressed by the persisted key, so a changed current key would point the
          // statement at a different row than the one that was loaded. The mismatch is rejected
          // here rather than being sent on to the database.
          if (_currentMergeMoveLogId != _persistedMergeMoveLogId) 		    throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. MergeMoveLog.MergeMoveLogId) should be the same for an SQL UPDATE command!", true);
      
          // From here on, a column is added only when its current value differs from the persisted
          // one. An update with no changed columns therefore yields an empty collection.
          if (_currentTableNumber != _persistedTableNumber) 			updatedFieldValuePairs[_tableInfo.TableNumber] = S.Parameter(_currentTableNumber, true); 		  
          if (_currentOperation != _persistedOperation) 			updatedFieldValuePairs[_tableInfo.Operation] = S.Parameter(_currentOperation, true); 		  
          if (_currentSourceRecord != _persistedSourceRecord) 			updatedFieldValuePairs[_tableInfo.SourceRecord] = S.Parameter(_currentSourceRecord); 		  
          if (_currentDestinationRecord != _persistedDestinationRecord) 			updatedFieldValuePairs[_tableInfo.DestinationRecord] = S.Parameter(_currentDestinationRecord); 		  
          if (_currentOptions != _persistedOptions) 			updatedFieldValuePairs[_tableInfo.Options] = S.Parameter(_currentOptions); 		  
          if (_currentRegistered != _persistedRegistered) 			updatedFieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered); 		  
          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 			updatedFieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId); 		  
          if (_currentUpdated != _persistedUpdated) 			updatedFieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated); 		  
          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 			updatedFieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId); 		  
          if (_currentUpdatedCount != _persistedUpdatedCount) 			updatedFieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        return updatedFieldValuePairs;
      }
    }
    #endregion

    #region Public properties for each table column

    /// <summary>
    /// Gets the value of the database table column 'mergemovelog_id'.
    /// </summary>
    /// <value>An integer value (not null).</value>
    public virtual int MergeMoveLogId 	{ 		get 		{ 			return _currentMergeMoveLogId; 		} 	}


    /// <summary>
    /// Gets or sets the value of the database table column 'tablenumber'.
    /// </summary>
    /// <value>A short value (not null).</value>
    public virtual short TableNumber 	{ 		get 		{ 			return _currentTableNumber; 		} 		internal set 		{ 			if (_currentTableNumber != value) 				_currentTableNumber = value; 		} 	}

    /// <summary>
    /// Gets or sets the value of the database table column 'operation'.
    /// </summary>
    /// <value>A short value (not null).</value>
    public virtual short Operation 	{ 		get 		{ 			return _currentOperation; 		} 		internal set 		{ 			if (_currentOperation != value) 				_currentOperation = value; 		} 	}

    /// <summary>
    /// Gets or sets the value of the database table column 'source_record'.
    /// </summary>
    /// <value>An integer value (not null).</value>
    public virtual int SourceRecord 	{ 		get 		{ 			return _currentSourceRecord; 		} 		internal set 		{ 			if (_currentSourceRecord != value) 				_currentSourceRecord = value; 		} 	}

    /// <summary>
    /// Gets or sets the value of the database table column 'destination_record'.
    /// </summary>
    /// <value>An integer value (not null).</value>
    public virtual int DestinationRecord 	{ 		get 		{ 			return _currentDestinationRecord; 		} 		internal set 		{ 			if (_currentDestinationRecord != value) 				_currentDestinationRecord = value; 		} 	}

    /// <summary>
    /// Gets or sets the value of the database table column 'options'.
    /// </summary>
    /// <value>A string value (empty string if null).</value>
    public virtual string Options 	{ 		get 		{ 			return _currentOptions; 		} 		internal set 		{ 			if (_currentOptions != value) 				_currentOptions = value; 		} 	}

    /// <summary>
    /// Gets or sets the value of the database table column 'registered'.
    /// </summary>
    /// <value>A System.DateTime value (not null).</value>
    public virtual System.DateTime Registered 	{ 		get 		{ 			return _currentRegistered; 		} 		internal set 		{ 			if (_currentRegistered != value) 				_currentRegistered = value; 		} 	}

    /// <summary>
    /// Gets or sets the value of the database table column 'registered_associate_id'.
    /// </summary>
    /// <value>An integer value (not null).</value>
    public virtual int RegisteredAssociateId 	{ 		get 		{ 			return _currentRegisteredAssociateId; 		} 		internal set 		{ 			if (_currentRegisteredAssociateId != value) 				_currentRegisteredAssociateId = value; 		} 	}

    /// <summary>
    /// Gets or sets the value of the database table column 'updated'.
    /// </summary>
    /// <value>A System.DateTime value (not null).</value>
    public virtual System.DateTime Updated 	{ 		get 		{ 			return _currentUpdated; 		} 		internal set 		{ 			if (_currentUpdated != value) 				_currentUpdated = value; 		} 	}

    /// <summary>
    /// Gets or sets the value of the database table column 'updated_associate_id'.
    /// </summary>
    /// <value>An integer value (not null).</value>
    public virtual int UpdatedAssociateId 	{ 		get 		{ 			return _currentUpdatedAssociateId; 		} 		internal set 		{ 			if (_currentUpdatedAssociateId != value) 				_currentUpdatedAssociateId = value; 		} 	}

    /// <summary>
    /// Gets or sets the value of the database table column 'updatedcount'.
    /// </summary>
    /// <value>A short value (not null).</value>
    public virtual short UpdatedCount 	{ 		get 		{ 			return _currentUpdatedCount; 		} 		internal set 		{ 			if (_currentUpdatedCount != value) 				_currentUpdatedCount = value; 		} 	}
    #endregion

    #region Overloaded access to the persist store - from ITableRow

    /// <summary>
    /// Resets all row values, so the current values are set to the persisted ones.
    /// </summary>
    protected override void Reset()
    {
      // This discards every unsaved change, including any change to the primary key, by copying
      // each persisted value over its current counterpart.
      _currentMergeMoveLogId = _persistedMergeMoveLogId; 	_currentTableNumber = _persistedTableNumber; 	_currentOperation = _persistedOperation; 	_currentSourceRecord = _persistedSourceRecord; 	_currentDestinationRecord = _persistedDestinationRecord; 	_currentOptions = _persistedOptions; 	_currentRegistered = _persistedRegistered; 	_currentRegisteredAssociateId = _persistedRegisteredAssociateId; 	_currentUpdated = _persistedUpdated; 	_currentUpdatedAssociateId = _persistedUpdatedAssociateId; 	_currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Takes the values in the <paramref name="reader"/> and fills out this row.
    /// Typically, this method is not called directly, but instead
    /// called through a helper method in a class that inherits from this class.
    /// <para>
    /// Classes that inherits from this class can chose to override whether there should
    /// be a post load action.
    /// </para>
    /// </summary>
    /// <param name="reader">A data reader.</param>
    /// <param name="tableInfo">The database table information for the row to load.</param>
    protected override void OnLoad (ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
    {
      // Store the loaded data in private variables and reset the current values (everything non dirty).
      _tableInfo = (MergeMoveLogTableInfo) tableInfo;
      // Each cast assumes that the reader returns exactly the CLR type of its column (int, short,
      // string or DateTime). A null or a different numeric type in any column throws
      // InvalidCastException before the row is filled.
      _persistedMergeMoveLogId = (int) reader[_tableInfo.MergeMoveLogId]; 	_persistedTableNumber = (short) reader[_tableInfo.TableNumber]; 	_persistedOperation = (short) reader[_tableInfo.Operation]; 	_persistedSourceRecord = (int) reader[_tableInfo.SourceRecord]; 	_persistedDestinationRecord = (int) reader[_tableInfo.DestinationRecord]; 	_persistedOptions = (string) reader[_tableInfo.Options]; 	_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered]; 	_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId]; 	_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated]; 	_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId]; 	_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
      // Reset must run after the persisted fields have been filled, so that the current values
      // match and the freshly loaded row is not dirty.
      Reset();
    }

    /// <summary>
    /// Sets the primary key of the row in case a new row was inserted.
    /// </summary>
    /// <param name="primaryKey">The new primary key value.</param>
    protected override void SetPrimaryKey (System.Int32 primaryKey)
    {
      // Only the current key is set here. The persisted key stays at zero until OnSavedAsync
      // copies it, so IsNew remains true for the rest of the save.
      _currentMergeMoveLogId = primaryKey;
    }
    #endregion

    #region NOTIFY Support of save/saved events

    /// <summary>
    /// A method that is called after the values are loaded but before thy are stored in the persisted area.
    /// Empty implementation.
    /// </summary>
    /// <param name="batchSave">The batch save command.</param>
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// A method called after the save has been completed successfully but before the IsDirty is set to false (e.g. to persist current state).
    /// If no save is done (e.g. because there are nothing to save), this method is not called at all.
    /// </summary>
    /// <param name="bSucceeded">Save succeeded or not.</param>
    /// <remarks>
    /// Note that if the bSucceeded is set to false, it normally results in an exception being thrown in the save
    /// mechanism, hence normally no need to check for success or not. On the contrary, throwing an exception in this method in that
    /// situation will cause a possible confusion if an exception is also propagated from <see cref="BatchSave"/>.<see cref="BatchSave.DoSave()"/> method.
    /// </remarks>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      // On failure, the persisted values are left untouched. The row stays dirty, and, if it was
      // new, it still counts as new.
      if (bSucceeded == true)
      {
        // Remember to set the persisted values.
        if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
        { 
          // The persisted values are copied only after a successful insert or update. Because of
          // this, IsDirty becomes false and later updates send only what changes afterwards. For
          // an insert, _currentMergeMoveLogId already holds the key from SetPrimaryKey, so copying
          // it here also makes IsNew false.
          _persistedMergeMoveLogId = _currentMergeMoveLogId; 			_persistedTableNumber = _currentTableNumber; 			_persistedOperation = _currentOperation; 			_persistedSourceRecord = _currentSourceRecord; 			_persistedDestinationRecord = _currentDestinationRecord; 			_persistedOptions = _currentOptions; 			_persistedRegistered = _currentRegistered; 			_persistedRegisteredAssociateId = _currentRegisteredAssociateId; 			_persistedUpdated = _currentUpdated; 			_persistedUpdatedAssociateId = _currentUpdatedAssociateId; 			_persistedUpdatedCount = _currentUpdatedCount;
        }
      }
      // The base call runs after the persisted values have been copied, so anything it does
      // already sees the row as clean.
      await base.OnSavedAsync(bSucceeded);
    }

    #endregion

    #region Row validation

    /// <summary>
    /// Override to validate the row. This override requires the callers to
    /// call the base method.
    /// </summary>
    /// <param name="rowValidator">The row validator. The row validator contains
    /// the type of save performed - insert, update or delete (InfoEnum.SQLTYPE). </param>
    public override void Validate(RowValidator rowValidator)
    {
      // Each field is passed by reference, so the validator may replace the current value, which
      // can in turn change IsDirty and what gets saved.
      rowValidator.ValidateField(ref _currentMergeMoveLogId, _tableInfo.MergeMoveLogId); 	rowValidator.ValidateField(ref _currentTableNumber, _tableInfo.TableNumber); 	rowValidator.ValidateField(ref _currentOperation, _tableInfo.Operation); 	rowValidator.ValidateField(ref _currentSourceRecord, _tableInfo.SourceRecord); 	rowValidator.ValidateField(ref _currentDestinationRecord, _tableInfo.DestinationRecord); 	rowValidator.ValidateField(ref _currentOptions, _tableInfo.Options); 	rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered); 	rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId); 	rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated); 	rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId); 	rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    #endregion
  }

  /// <summary>
  /// Record of data retrived from the database for table mergemovelog. Used by DataServices
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MergeMoveLogRecordData 
  {
    public MergeMoveLogRecordData()
    {}

    public int MergeMoveLogId; 	public short TableNumber; 	public short Operation; 	public int SourceRecord; 	public int DestinationRecord; 	public string Options = string.Empty; 	public System.DateTime Registered = System.DateTime.MinValue; 	public int RegisteredAssociateId; 	public System.DateTime Updated = System.DateTime.MinValue; 	public int UpdatedAssociateId; 	public short UpdatedCount;
  }
}
