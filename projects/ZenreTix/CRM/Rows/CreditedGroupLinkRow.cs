/*
 * Represents one database row of the credited group link table as a pair of field sets: persisted
 * values, as last loaded or saved, and current values, which callers edit. IsDirty compares the
 * two sets, and InnerFieldValuePairs turns them into insert or update parameters. OnLoad fills the
 * persisted set from a reader and then calls Reset. After a successful insert or update,
 * OnSavedAsync copies the current set back into the persisted one. The nested index classes
 * describe how to find rows, either by primary key or by a free restriction, and create rows or
 * row collections that load themselves through that index.
 */
using ZenreTix; using ZenreTix.CRM.Data; using ZenreTix.Data; using ZenreTix.Data.SQL; using ZenreTix.Exceptions; using System; using System.Diagnostics; using Zomp.SyncMethodGenerator;using System.Diagnostics.CodeAnalysis; using System.Threading;
namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class CreditedGroupLinkRow
      : TableRowBase
    {
      /// <summary>
      /// Set in the constructor from the index or the shared table info, and replaced in OnLoad by
      /// the table info passed with the reader. Every column lookup, rights check and parameter key
      /// in this class goes through it.
      /// </summary>
      private CreditedGroupLinkTableInfo _tableInfo;
      /// <summary>
      /// The persisted set holds the values as last read from or written to the database. A zero
      /// persisted key is what IsNew treats as a new row.
      /// </summary>
      protected int _persistedCreditedgrouplinkId;
      protected int _persistedCreditedId;
      protected int _persistedGroupId;
      protected int _persistedRegisteredAssociateId;
      protected int _persistedUpdatedAssociateId;
      protected short _persistedUpdatedCount;
      /// <summary>
      /// The current set holds the editable copies. Any difference from the matching persisted
      /// field makes IsDirty true and puts that column into an update.
      /// </summary>
      protected int _currentCreditedgrouplinkId;
      protected int _currentCreditedId;
      protected int _currentGroupId;
      protected int _currentRegisteredAssociateId;
      protected int _currentUpdatedAssociateId;
      protected short _currentUpdatedCount;
      /// <summary>
      /// Names are matched by lower-casing and dropping underscores, so "Credited_Group_Link_Id"
      /// and "CREDITEDGROUPLINKID" both reach the key case. Any other name throws
      /// ArgumentException.
      /// </summary>
      public override object this[ string fieldName]
      {
        get
        {
          switch ((fieldName.ToLowerInvariant()).Replace("_",""))
          {
            case   "creditedgrouplinkid" : return CreditedgrouplinkId;          case   "creditedid" : return CreditedId;          case   "groupid" : return GroupId;          case   "registered" : return Registered;          case   "registeredassociateid" : return RegisteredAssociateId;          case   "updated" : return Updated;          case   "updatedassociateid" : return UpdatedAssociateId;          case   "updatedcount" : return UpdatedCount;          default: throw new ArgumentException("Unknown field: " + fieldName);
          }
        }
        // Each case unboxes value to the column's exact type, so a boxed long for an int column,
        // or a null, throws instead of being converted.
        set
        {
          switch ((fieldName.ToLowerInvariant()).Replace("_",""))
          {
            // The key column cannot be set by name. It changes only through SetPrimaryKey, an
            // index's UpdateRow or OnLoad.
            case   "creditedgrouplinkid" : throw new SoException("It is not possible assign a value to the primary key.", true);          case   "creditedid" : CreditedId = (int)value; return;           case   "groupid" : GroupId = (int)value; return;           case   "registered" : Registered = (DateTime)value; return;           case   "registeredassociateid" : RegisteredAssociateId = (int)value; return;           case   "updated" : Updated = (DateTime)value; return;           case   "updatedassociateid" : UpdatedAssociateId = (int)value; return;           case   "updatedcount" : UpdatedCount = (short)value; return;           default: throw new ArgumentException("Unknown field: " + fieldName);
          }
        }
      }
      /// <summary>
      /// Same name mapping and casts as the indexer setter, including the refusal for the key
      /// column.
      /// </summary>
      protected override void InternalSetValue(string fieldName, object value)
      {
        switch ((fieldName.ToLowerInvariant()).Replace("_",""))
        {
          case   "creditedgrouplinkid" : throw new SoException("It is not possible assign a value to the primary key.", true);          case   "creditedid" : CreditedId = (int)value; return;           case   "groupid" : GroupId = (int)value; return;           case   "registered" : Registered = (DateTime)value; return;           case   "registeredassociateid" : RegisteredAssociateId = (int)value; return;           case   "updated" : Updated = (DateTime)value; return;           case   "updatedassociateid" : UpdatedAssociateId = (int)value; return;           case   "updatedcount" : UpdatedCount = (short)value; return;           default: throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      /// <summary>
      /// A loaded row answers only for fields whose parent is this exact TableInfo instance. A new
      /// row also accepts any table info for which IsSameTable holds. Fields of other tables get
      /// null.
      /// </summary>
      public override object GetPersistedFieldValue(FieldInfo field)
      {
        if (((field.Parent == TableInfo) && (! IsNew)) || ((field.Parent.IsSameTable(TableInfo)) && (IsNew)))
        {
          switch ((field.Name.ToLowerInvariant()).Replace("_",""))
          {
            // Without read rights the type default is returned instead of the stored value, for
            // example 0 or DateTime.MinValue. Callers cannot tell that apart from a real zero, so
            // IsPersistedFieldValueKnown answers that question.
            case   "creditedgrouplinkid" : return (_sentries.FieldRight(_tableInfo.CreditedgrouplinkId).CanDo(EFieldRight.Read))?_persistedCreditedgrouplinkId:0;            case   "creditedid" : return (_sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read))?_persistedCreditedId:0;            case   "groupid" : return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read))?_persistedGroupId:0;            case   "registered" : return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))?_persistedRegistered:DateTime.MinValue;            case   "registeredassociateid" : return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))?_persistedRegisteredAssociateId:0;            case   "updated" : return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))?_persistedUpdated:DateTime.MinValue;            case   "updatedassociateid" : return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))?_persistedUpdatedAssociateId:0;            case   "updatedcount" : return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))?_persistedUpdatedCount:(short)0;            default: throw new ArgumentException("Unknown field: " + field.Name);
          }
        }
        return null;
      }
      /// <summary>
      /// Uses the same table test and the same read-right checks as GetPersistedFieldValue. Unlike
      /// there, an unknown name returns false instead of throwing.
      /// </summary>
      public override bool IsPersistedFieldValueKnown(FieldInfo field)
      {
        if (((field.Parent == TableInfo) && (! IsNew)) || ((field.Parent.IsSameTable(TableInfo)) && (IsNew)))
        {
          switch ((field.Name.ToLowerInvariant()).Replace("_",""))
          {
            case   "creditedgrouplinkid" : return (_sentries.FieldRight(_tableInfo.CreditedgrouplinkId).CanDo(EFieldRight.Read));            case   "creditedid" : return (_sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read));            case   "groupid" : return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read));            case   "registered" : return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read));            case   "registeredassociateid" : return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));            case   "updated" : return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read));            case   "updatedassociateid" : return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));            case   "updatedcount" : return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read));            default: return false;
          }
        }
        return false;
      }
      [ExcludeFromCodeCoverage]
      public abstract partial class CreditedGroupLinkRowIdxBase
        : IdxBase<CreditedGroupLinkTableInfo>
      {
        /// <summary>
        /// Every index binds to the shared table info for this table at construction, which rows
        /// created from it then take over.
        /// </summary>
        protected CreditedGroupLinkRowIdxBase() : base(TablesInfo.GetCreditedGroupLinkTableInfo())
        {
        }
        [Obsolete("Use the inherited TableInfo property instead.")]
        public CreditedGroupLinkTableInfo CreditedGroupLinkTableInfo
        {
          get { return TableInfo; }
        }	      
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<CreditedGroupLinkRow> ToCreditedGroupLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
          // Loads with no row load handler.
          return await ToCreditedGroupLinkRowAsync(null, cancellationToken);
        }
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<CreditedGroupLinkRow> ToCreditedGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
        {
          // The row is created through the class factory with this index as its constructor
          // argument, so the index's table info and restriction drive the load that follows.
          var row = (CreditedGroupLinkRow) ZenreTix.Factory.ClassFactory.Create(typeof (CreditedGroupLinkRow), this);
          await row.RowLoadAsync(handler, cancellationToken);
          return row;
        }	      
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<CreditedGroupLinkRows> ToCreditedGroupLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
          // Loads the collection with no handler factory.
          return await ToCreditedGroupLinkRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
        }
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<CreditedGroupLinkRows> ToCreditedGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
        {
          // The collection is given this index as its query before loading.
          var rows = new CreditedGroupLinkRows(this);
          await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
          return rows;
        }	      
      }
      [ExcludeFromCodeCoverage]
      public abstract class CreditedGroupLinkRowIdx 
        : CreditedGroupLinkRowIdxBase 
      {
        /// <summary>
        /// Common base of the concrete indexes below, adding nothing to the base class.
        /// </summary>
        protected CreditedGroupLinkRowIdx() : base () { }
      }
      [ExcludeFromCodeCoverage]
      public class IdxCreditedgrouplinkId
        : CreditedGroupLinkRowIdx
      {
        /// <summary>
        /// Key value that both the restriction and UpdateRow use.
        /// </summary>
        private int _creditedgrouplinkId;
        public IdxCreditedgrouplinkId(int creditedgrouplinkId)
        {
          _creditedgrouplinkId = creditedgrouplinkId;
        }
        public override void UpdateRow(TableRowBase baseRow)
        {
          CreditedGroupLinkRow row = (CreditedGroupLinkRow) baseRow;
          // Only the current key is written, so the persisted key, and with it IsNew, stays as it
          // was until a load or save.
          row._currentCreditedgrouplinkId = _creditedgrouplinkId;
        }
        protected override Restriction InnerRestriction
        {
          get 
          {
            // Matches exactly one key value, passed as a query parameter.
            return TableInfo.CreditedgrouplinkId.Equal(S.Parameter(_creditedgrouplinkId));
          }
        }
      }
      [ExcludeFromCodeCoverage]
      public sealed class CustomSearch : CreditedGroupLinkRowIdx
      {
        /// <summary>
        /// Stays null until Restriction is assigned or one of the combine methods runs.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;
        public CustomSearch() : base()
        {
          // The order-by exists from construction, so the OrderBy getter never returns null and
          // callers can add terms straight to it.
          _orderBy = PrivateSelect.CreateOrderBy();
        }
        /// <summary>
        /// A free search has no single key value, so it leaves the row unchanged.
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
          get {return _restriction;}
          set {_restriction = value;}
        }	
        public OrderBy OrderBy
        {
          get {return _orderBy;}
        }	
        /// <summary>
        /// The first call sets the restriction; each later call wraps the existing one. For
        /// example, And(a), Or(b), And(c) builds ((a Or b) And c), grouped in call order.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
          if (_restriction == null) 
            _restriction = rightHandSide;
          else
            _restriction = _restriction.And(rightHandSide);
        }
        /// <summary>
        /// Same pattern as RestrictionAnd but combining with Or.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
          if (_restriction == null) 
            _restriction = rightHandSide;
          else
            _restriction = _restriction.Or(rightHandSide);
        }
      }
      /// <summary>
      /// DateTime columns start at DateTime.MinValue, the same value the rights checks return for
      /// unreadable dates.
      /// </summary>
      protected DateTime  _persistedRegistered = System.DateTime.MinValue;
      protected DateTime  _persistedUpdated = System.DateTime.MinValue;
      protected DateTime  _currentRegistered = System.DateTime.MinValue;
      protected DateTime  _currentUpdated = System.DateTime.MinValue;

      /// <summary>
      /// A null index falls back to the shared table info, which is what CreateNew relies on.
      /// </summary>
      protected internal CreditedGroupLinkRow(CreditedGroupLinkRowIdxBase idx)
        : base(idx)
      {
        if (idx != null) 
        {
          _tableInfo = idx.TableInfo;
        } 
        else 
        {
          _tableInfo = TablesInfo.GetCreditedGroupLinkTableInfo();
        }
      }
      /// <summary>
      /// Creates an empty row through the class factory without an index, so it starts with every
      /// field at its default.
      /// </summary>
      public static new CreditedGroupLinkRow CreateNew()
      {
        return (CreditedGroupLinkRow) ZenreTix.Factory.ClassFactory.Create(typeof (CreditedGroupLinkRow));
      }
      /// <summary>
      /// The row is filled only when the reader has a non-null key column. Otherwise an unloaded
      /// new row with default values comes back rather than null.
      /// </summary>
      public static CreditedGroupLinkRow GetFromReader(SoDataReader reader, CreditedGroupLinkTableInfo tableInfo)
      {
        CreditedGroupLinkRow localReadTable = CreateNew();
        if (reader[(FieldInfo) tableInfo.CreditedgrouplinkId] != null)
        {
          localReadTable.Load(reader, (TableInfo) tableInfo);
        }
        return localReadTable;
      }
      [CreateSyncVersion(OmitNullableDirective = true)]
      public static async System.Threading.Tasks.Task<CreditedGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
      {
        // Runs the caller's search and loads one row from it.
        return await query.ToCreditedGroupLinkRowAsync(cancellationToken);
      }

      public static async System.Threading.Tasks.Task<CreditedGroupLinkRow> GetFromIdxCreditedgrouplinkIdAsync(int creditedgrouplinkId, CancellationToken cancellationToken = default(CancellationToken))
      {
        // Builds a key index and lets it create and load the row.
        IdxCreditedgrouplinkId idx = new IdxCreditedgrouplinkId(creditedgrouplinkId);
        return await idx.ToCreditedGroupLinkRowAsync(cancellationToken);
      }
      public override TableInfo TableInfo
      {
        get {return _tableInfo;}
      }
      public CreditedGroupLinkTableInfo CreditedGroupLinkTableInfo
      {
        get {return _tableInfo;}
      }
      /// <summary>
      /// Defaulting is left to RowDefaulter with the given strategy.
      /// </summary>
      public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
      {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
      }
      /// <summary>
      /// For example, right after SetRowAsNew this gives "CreditedGroupLink [New] [Dirty] (-1) ",
      /// because the current key is -1 and the persisted key is 0.
      /// </summary>
      public override string ToString()
      {
        string ret = "CreditedGroupLink ";
        if (IsNew)
        {
          ret+="[New] ";
        }
        if (IsDirty)
        {
          ret+="[Dirty] ";
        }
        ret += "(" + CreditedgrouplinkId.ToString() + ") ";
        return ret;
      }
      protected override Parameter InnerPrimaryKeyValue 
      {
        // Convert.ToInt32 on an int returns it unchanged, so the parameter is the current key.
        get { return S.Parameter(Convert.ToInt32(_currentCreditedgrouplinkId)); }
      }
      protected override FieldInfo InnerPrimaryKey
      {
        get 
        {
          return _tableInfo.CreditedgrouplinkId;
        }
      }	    	    
      /// <summary>
      /// Depends only on the persisted key: zero means new, whatever the other fields hold.
      /// </summary>
      public override bool IsNew
      {
        get 
        {
          return (_persistedCreditedgrouplinkId == 0);
        }
      }
      /// <summary>
      /// Setting the current key to -1 against a persisted 0 makes IsDirty true even if no other
      /// field changed. The other persisted fields are left alone, but an insert writes all current
      /// values anyway.
      /// </summary>
      public override void SetRowAsNew()
      {
        _persistedCreditedgrouplinkId = 0;
        _currentCreditedgrouplinkId = -1;
      }
      public override bool IsDirty
      {
        get 
        {
          // True when any of the eight current and persisted pairs differ. DateTime values compare
          // by ticks.
          return (!(_currentCreditedgrouplinkId == _persistedCreditedgrouplinkId && _currentCreditedId == _persistedCreditedId && _currentGroupId == _persistedGroupId && _currentRegistered == _persistedRegistered && _currentRegisteredAssociateId == _persistedRegisteredAssociateId && _currentUpdated == _persistedUpdated && _currentUpdatedAssociateId == _persistedUpdatedAssociateId && _currentUpdatedCount == _persistedUpdatedCount));
        }
      }
      /// <summary>
      /// For a new row, all eight current values are returned, key included. For a loaded row, only
      /// changed columns are returned, so a GroupId edited from 5 to 7 yields the single pair
      /// GroupId = 7.
      /// </summary>
      protected override ArgumentParameterCollection InnerFieldValuePairs 
      { 
        get 
        { 
          ArgumentParameterCollection fvpc = new ArgumentParameterCollection();
          if (IsNew)
          {
            fvpc[_tableInfo.CreditedgrouplinkId] = S.Parameter(_currentCreditedgrouplinkId);
            fvpc[_tableInfo.CreditedId] = S.Parameter(_currentCreditedId);
            fvpc[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
            fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true  );
          }
          else
          {
            // An update is keyed by the persisted key, so a current key that differs from it is
            // rejected rather than written.
            if (_currentCreditedgrouplinkId != _persistedCreditedgrouplinkId) 
              throw new SoIllegalOperationException("The persisted and current primary key (e.g. CreditedGroupLink.CreditedgrouplinkId) should be the same for an SQL UPDATE command!", true);
            if (_currentCreditedId != _persistedCreditedId) fvpc[_tableInfo.CreditedId] = S.Parameter(_currentCreditedId);
            if (_currentGroupId != _persistedGroupId) fvpc[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
            if (_currentRegistered != _persistedRegistered) fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            if (_currentUpdated != _persistedUpdated) fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            if (_currentUpdatedCount != _persistedUpdatedCount) fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true  );
          }
          return fvpc;
        }
      }
      /// <summary>
      /// Read-only; the key changes only through SetPrimaryKey, an index's UpdateRow or OnLoad.
      /// </summary>
      public virtual int CreditedgrouplinkId
      {
        get {return _currentCreditedgrouplinkId;}
      }	
      /// <summary>
      /// Setters write only the current field and leave the persisted one alone, so setting a value
      /// back to what was loaded makes the row clean again.
      /// </summary>
      public virtual int CreditedId
      {
        get {return _currentCreditedId;}
        set 
        { 
          if (_currentCreditedId != value)
            _currentCreditedId = value;
        }
      }	
      public virtual int GroupId
      {
        get {return _currentGroupId;}
        set 
        { 
          if (_currentGroupId != value)
            _currentGroupId = value;
        }
      }	
      public virtual DateTime Registered
      {
        get {return _currentRegistered;}
        set 
        { 
          if (_currentRegistered != value)
            _currentRegistered = value;
        }
      }	
      public virtual int RegisteredAssociateId
      {
        get {return _currentRegisteredAssociateId;}
        set 
        { 
          if (_currentRegisteredAssociateId != value)
            _currentRegisteredAssociateId = value;
        }
      }	
      public virtual DateTime Updated
      {
        get {return _currentUpdated;}
        set 
        { 
          if (_currentUpdated != value)
            _currentUpdated = value;
        }
      }	
      public virtual int UpdatedAssociateId
      {
        get {return _currentUpdatedAssociateId;}
        set 
        { 
          if (_currentUpdatedAssociateId != value)
            _currentUpdatedAssociateId = value;
        }
      }	
      public virtual short UpdatedCount
      {
        get {return _currentUpdatedCount;}
        set 
        { 
          if (_currentUpdatedCount != value)
            _currentUpdatedCount = value;
        }
      }     
      /// <summary>
      /// Discards edits by copying every persisted value back into the current set.
      /// </summary>
      protected override void Reset()
      {
        _currentCreditedgrouplinkId = _persistedCreditedgrouplinkId;
        _currentCreditedId = _persistedCreditedId;
        _currentGroupId = _persistedGroupId;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
      }
      /// <summary>
      /// The reader's table info replaces the stored one before any column is read, so lookups use
      /// the aliasing of that query. Each value is unboxed to its exact type.
      /// </summary>
      protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
      {
        _tableInfo = (CreditedGroupLinkTableInfo) tableInfo;
        _persistedCreditedgrouplinkId = (int) reader[(FieldInfo) _tableInfo.CreditedgrouplinkId];
        _persistedCreditedId = (int) reader[(FieldInfo) _tableInfo.CreditedId];
        _persistedGroupId = (int) reader[(FieldInfo) _tableInfo.GroupId];
        _persistedRegistered = (DateTime) reader[(FieldInfo) _tableInfo.Registered];
        _persistedRegisteredAssociateId = (int) reader[(FieldInfo) _tableInfo.RegisteredAssociateId];
        _persistedUpdated = (DateTime) reader[(FieldInfo) _tableInfo.Updated];
        _persistedUpdatedAssociateId = (int) reader[(FieldInfo) _tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (short) reader[(FieldInfo) _tableInfo.UpdatedCount];
        // Reset runs last so that a freshly loaded row is neither dirty nor, with a nonzero key,
        // new.
        Reset();
      }
      /// <summary>
      /// Only the current key is written; the persisted key follows in OnSavedAsync once the save
      /// succeeds.
      /// </summary>
      protected override void SetPrimaryKey(int primaryKey)
      {
        _currentCreditedgrouplinkId = primaryKey;
      }
      /// <summary>
      /// Adds nothing of its own before the base save step.
      /// </summary>
      protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave  batchSave)
      {
        await base.OnSaveAsync(batchSave);
      }
      protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
      {
        // After a failed save the persisted set is left alone, so the row stays dirty and the same
        // changes are offered again.
        if (bSucceeded)
        {
          // Only inserts and updates copy values across; any other SQL type, such as a delete,
          // leaves the persisted set untouched.
          if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
          {
            // Copying the key makes IsNew false once a nonzero key has been assigned, and the full
            // copy makes IsDirty false. This happens before the base call, so the base sees the
            // row clean.
            _persistedCreditedgrouplinkId = _currentCreditedgrouplinkId;
            _persistedCreditedId = _currentCreditedId;
            _persistedGroupId = _currentGroupId;
            _persistedRegistered = _currentRegistered;
            _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
            _persistedUpdated = _currentUpdated;
            _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
            _persistedUpdatedCount = _currentUpdatedCount;
          }
        }
        await base.OnSavedAsync(bSucceeded);
      }
      /// <summary>
      /// Each current field is passed by ref, so the validator may replace a value as well as check
      /// it against its column.
      /// </summary>
      public override void Validate(RowValidator rowValidator)
      {
        rowValidator.ValidateField(ref _currentCreditedgrouplinkId, _tableInfo.CreditedgrouplinkId);
        rowValidator.ValidateField(ref _currentCreditedId, _tableInfo.CreditedId);
        rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
      }
    }
    [ExcludeFromCodeCoverage]
    public class CreditedGroupLinkRecordData
    {
      public int CreditedgrouplinkId;
      public int CreditedId;
      public int GroupId;
      /// <summary>
      /// Dates start at DateTime.MinValue, as in the row class.
      /// </summary>
      public DateTime Registered = System.DateTime.MinValue;
      public int RegisteredAssociateId;
      public DateTime Updated = System.DateTime.MinValue;
      public int UpdatedAssociateId;
      public short UpdatedCount;
    }
}
