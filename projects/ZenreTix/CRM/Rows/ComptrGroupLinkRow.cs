/*
 * Holds one link record between a Comptr and a group as two copies of every column: persisted
 * values mirror what was last loaded or saved, and current values are what callers read and edit.
 * OnLoad fills the persisted copy from a reader, and Reset mirrors it into the current copy.
 * IsDirty and InnerFieldValuePairs compare the two copies to decide what an insert or update
 * sends, and OnSavedAsync copies current back into persisted after a successful save. Index
 * classes nested in the row describe how to find rows, by primary key or by a custom restriction,
 * and they create and load rows or row collections. Access to a field by name goes through a
 * switch that ignores case and underscores.
 */
using System;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Caching;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ComptrGroupLinkRow: TableRowBase
{
   /// <summary>
   /// Column metadata used for every field lookup. It comes from the index passed to the
   /// constructor or from the shared table info, and each OnLoad replaces it with the table info
   /// the reader was read through.
   /// </summary>
   private ComptrGroupLinkTableInfo _tableInfo;
   
   #region Members
   /// <summary>
   /// Values as last loaded or saved. A persisted key of zero is what makes IsNew true.
   /// </summary>
   protected int _persistedComptrgrouplinkId;
   protected int _persistedComptrId;
   protected int _persistedGroupId;
   protected DateTime _persistedRegistered = DateTime.MinValue;
   protected int _persistedRegisteredAssociateId;
   protected DateTime _persistedUpdated = DateTime.MinValue;
   protected int _persistedUpdatedAssociateId;
   protected short _persistedUpdatedCount;

   /// <summary>
   /// Values callers see and edit. They differ from the persisted copy only between an edit and the
   /// next successful save, load or Reset.
   /// </summary>
   protected int _currentComptrgrouplinkId;
   protected int _currentComptrId;
   protected int _currentGroupId;
   protected DateTime _currentRegistered = DateTime.MinValue;
   protected int _currentRegisteredAssociateId;
   protected DateTime _currentUpdated = DateTime.MinValue;
   protected int _currentUpdatedAssociateId;
   protected short _currentUpdatedCount;
   #endregion
   
   /// <summary>
   /// Names are matched after lowercasing and removing underscores, so "Comptr_Id", "COMPTRID" and
   /// "comptrId" all reach the same case. An unrecognised name throws ArgumentException.
   /// </summary>
   public override object this[string fieldName]
   {
      get
      {
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
         case "comptrgrouplinkid": 
            return ComptrgrouplinkId;
         case "comptrid": 
            return ComptrId;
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
      // The setter unboxes with a direct cast, so the value must be boxed as exactly the column's
      // type. A boxed long for ComptrId, or a boxed int for UpdatedCount, throws
      // InvalidCastException. The primary key can never be set by name.
      set
      {
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
         case "comptrgrouplinkid": 
            throw new SoException("It is not possible assign a value to the primary key.", true);
         case "comptrid": 
            ComptrId = (int) value;
            return;
         case "groupid": 
            GroupId = (int) value;
            return;
         case "registered": 
            Registered = (DateTime) value;
            return;
         case "registeredassociateid": 
            RegisteredAssociateId = (int) value;
            return;
         case "updated": 
            Updated = (DateTime) value;
            return;
         case "updatedassociateid": 
            UpdatedAssociateId = (int) value;
            return;
         case "updatedcount": 
            UpdatedCount = (short) value;
            return;
         default:
            throw new ArgumentException("Unknown field: " + fieldName);
         }
      }
   }
   
   /// <summary>
   /// Uses the same name normalization, key refusal and casts as the indexer setter, for
   /// assignments made by name through the base class.
   /// </summary>
   protected override void InternalSetValue(string fieldName, object value)
   {
      switch(fieldName.ToLowerInvariant().Replace("_", ""))
      {
         case "comptrgrouplinkid": 
            throw new SoException("It is not possible assign a value to the primary key.", true);
         case "comptrid": 
            ComptrId = (int) value;
            return;
         case "groupid": 
            GroupId = (int) value;
            return;
         case "registered": 
            Registered = (DateTime) value;
            return;
         case "registeredassociateid": 
            RegisteredAssociateId = (int) value;
            return;
         case "updated": 
            Updated = (DateTime) value;
            return;
         case "updatedassociateid": 
            UpdatedAssociateId = (int) value;
            return;
         case "updatedcount": 
            UpdatedCount = (short) value;
            return;
         default:
         throw new ArgumentException("Unknown field: " + fieldName);
         }
   }
   
   /// <summary>
   /// Returns the persisted value, not the current one. A column that the row's field rights do not
   /// allow reading yields zero or DateTime.MinValue instead, and a field that fails the table
   /// check below yields null.
   /// </summary>
   public override object GetPersistedFieldValue(FieldInfo field)
   {
      //If the Field's Parent is the same as has the Row then we know the value. 
      //Otherwise we need to figure it out. 
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
         // Example: on a loaded row whose persisted GroupId is 12 and current GroupId is 15,
         // asking for GroupId returns 12 when reading is allowed and 0 when it is not.
         switch (field.Name.ToLowerInvariant().Replace("_", ""))
         {
         case "comptrgrouplinkid": 
            return _sentries.FieldRight(_tableInfo.ComptrgrouplinkId).CanDo(EFieldRight.Read)?_persistedComptrgrouplinkId:0;
         case "comptrid": 
            return _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read)?_persistedComptrId:0;
         case "groupid": 
            return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)?_persistedGroupId:0;
         case "registered": 
            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)?_persistedRegistered:DateTime.MinValue;
         case "registeredassociateid": 
            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)?_persistedRegisteredAssociateId:0;
         case "updated": 
            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)?_persistedUpdated:DateTime.MinValue;
         case "updatedassociateid": 
            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)?_persistedUpdatedAssociateId:0;
         case "updatedcount": 
            // The cast keeps the fallback boxed as a short, the same type that is boxed for a
            // readable value.
            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)?_persistedUpdatedCount:(short)0;
         default: 
            throw new ArgumentException("Unknown field: " + field.Name);
         }
      }else
      {
         return null;
      }
   }

   /// <summary>
   /// Tells whether GetPersistedFieldValue would hand back the real value: true only for a field
   /// that passes the table check and that the caller may read. A field of another table, or a name
   /// that matches no case, falls through to false instead of throwing.
   /// </summary>
   public override bool IsPersistedFieldValueKnown(FieldInfo field)
   {
      //If the Field's Parent is the same as has the Row then we know the value. 
      //Otherwise we need to figure it out. 
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
         switch (field.Name.ToLowerInvariant().Replace("_", ""))
         {
         case "comptrgrouplinkid": 
            return _sentries.FieldRight(_tableInfo.ComptrgrouplinkId).CanDo(EFieldRight.Read);
         case "comptrid": 
            return _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read);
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
         }
      }
      return default;
   }
   
   /// <summary>
   /// With an index, the row takes the index's table info, so the query and the field lookups use
   /// the same object. Without one, it falls back to the shared table info.
   /// </summary>
   protected internal ComptrGroupLinkRow(ComptrGroupLinkRowIdxBase idx)
   : base(idx)
   {
      if (idx != null)
      {
         _tableInfo = idx.TableInfo;
      }else
      {
         _tableInfo = TablesInfo.GetComptrGroupLinkTableInfo();
      }   
   }
   
   /// <summary>
   /// Builds the row through ClassFactory rather than with new. The result has a persisted key of
   /// zero and so counts as new.
   /// </summary>
   public static ComptrGroupLinkRow CreateNew()
   {
      return (ComptrGroupLinkRow) ClassFactory.Create(typeof (ComptrGroupLinkRow));
   }

   /// <summary>
   /// Loads the row only when the reader holds a non-null key for it. Otherwise an unloaded new row
   /// is returned rather than null.
   /// </summary>
   public static ComptrGroupLinkRow GetFromReader(SoDataReader reader, ComptrGroupLinkTableInfo tableInfo)
   {
      ComptrGroupLinkRow row = CreateNew();
      if (reader[tableInfo.ComptrgrouplinkId] != null)
      {
         row.Load(reader, tableInfo);
      }
      return row;
   }

   [CreateSyncVersionAttribute(OmitNullableDirective = true)]
   public static async Task<ComptrGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
   {
      return await query.ToComptrGroupLinkRowAsync(cancellationToken);
   }

   /// <summary>
   /// Builds a key index and loads the matching row through it. See ToComptrGroupLinkRowAsync for
   /// how the row is created and filled.
   /// </summary>
   public static async Task<ComptrGroupLinkRow> GetFromIdxComptrgrouplinkIdAsync(int comptrgrouplinkId, CancellationToken cancellationToken = default(CancellationToken))
   {
      IdxComptrgrouplinkId idx = new IdxComptrgrouplinkId(comptrgrouplinkId);
      return await idx.ToComptrGroupLinkRowAsync(cancellationToken);
   }

   public override TableInfo TableInfo
   {
      get
      {
         return _tableInfo;
      }
   }

   /// <summary>
   /// Returns the same object as TableInfo, typed so that column fields can be reached without a
   /// cast.
   /// </summary>
   public ComptrGroupLinkTableInfo ComptrGroupLinkTableInfo
   {
      get
      {
         return _tableInfo;
      }
   }

   public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
   {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
   }

   /// <summary>
   /// Example: a row after SetRowAsNew prints "ComptrGroupLink [New] [Dirty] (-1) ", and a freshly
   /// loaded row with key 42 prints "ComptrGroupLink (42) ".
   /// </summary>
   public override string ToString()
   {
      String retVal = "ComptrGroupLink ";
      if (IsNew)
         retVal += "[New] ";
      if (IsDirty)
         retVal += "[Dirty] ";
      retVal += "(" + ComptrgrouplinkId + ") ";
      return retVal;
   }

   /// <summary>
   /// Binds the current key, so a key set through SetPrimaryKey or an index's UpdateRow is the one
   /// used.
   /// </summary>
   protected override Parameter InnerPrimaryKeyValue
   {
      get
      {
         return S.Parameter(Convert.ToInt32(_currentComptrgrouplinkId));
      }

   }

   protected override FieldInfo InnerPrimaryKey
   {
      get
      {
         return _tableInfo.ComptrgrouplinkId;
      }
   }

   /// <summary>
   /// Depends only on the persisted key, so editing current values never changes it. Loading, a
   /// save whose values are copied in OnSavedAsync, or SetRowAsNew are what move it.
   /// </summary>
   public override bool IsNew
   {
      get
      {
         return (_persistedComptrgrouplinkId == 0);
      }
   }

   /// <summary>
   /// Clears the persisted key and sets the current key to -1, so the row counts as both new and
   /// dirty even when no other column differs. The other persisted values are left as they were,
   /// and a later save takes the all-columns branch of InnerFieldValuePairs.
   /// </summary>
   public override void SetRowAsNew()
   {
      _persistedComptrgrouplinkId = 0;
      _currentComptrgrouplinkId = -1;
   }

   /// <summary>
   /// Compares every column, key included, on each call. No flag is kept, so setting a column back
   /// to its loaded value makes the row clean again.
   /// </summary>
   public override bool IsDirty
   {
      get
      {
         return 
            ((_currentComptrgrouplinkId != _persistedComptrgrouplinkId) ||
            (_currentComptrId != _persistedComptrId) ||
            (_currentGroupId != _persistedGroupId) ||
            (_currentRegistered != _persistedRegistered) ||
            (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
            (_currentUpdated != _persistedUpdated) ||
            (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
            (_currentUpdatedCount != _persistedUpdatedCount));
      }
   }

   /// <summary>
   /// For a new row, every column including the key is sent. For an existing row, only columns
   /// whose current value differs from the persisted one are sent. Example: a loaded row whose
   /// GroupId changed from 5 to 7, with nothing else changed, yields a single GroupId pair.
   /// </summary>
   protected override ArgumentParameterCollection InnerFieldValuePairs
   {
      get
      {
         ArgumentParameterCollection afvPairs = new ArgumentParameterCollection();
         if (IsNew)
         {
            afvPairs[_tableInfo.ComptrgrouplinkId] = S.Parameter(_currentComptrgrouplinkId);
            afvPairs[_tableInfo.ComptrId] = S.Parameter(_currentComptrId);
            afvPairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
            afvPairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            afvPairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            afvPairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            afvPairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            afvPairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
         }
         else
         {
            // An existing row must keep the key it was loaded with. A differing current key throws
            // here rather than being sent as an ordinary changed column.
            if (_currentComptrgrouplinkId != _persistedComptrgrouplinkId)
            {
               throw new SoIllegalOperationException("The persisted and current primary key (e.g. ComptrGroupLink.ComptrgrouplinkId) should be the same for an SQL UPDATE command!", true);
            }
            if (_currentComptrId != _persistedComptrId)
               afvPairs[_tableInfo.ComptrId] = S.Parameter(_currentComptrId);
            if (_currentGroupId != _persistedGroupId)
               afvPairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
            if (_currentRegistered != _persistedRegistered)
               afvPairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
               afvPairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            if (_currentUpdated != _persistedUpdated)
               afvPairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
               afvPairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            if (_currentUpdatedCount != _persistedUpdatedCount)
               afvPairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
         }
         return afvPairs;
      }
   }

   /// <summary>
   /// Read-only from outside. The key changes only through loading, SetPrimaryKey, SetRowAsNew or
   /// an index's UpdateRow.
   /// </summary>
   public virtual int ComptrgrouplinkId
   {
      get
      {
         return _currentComptrgrouplinkId;
      }
      //No Setter for The PrimaryKey
   }

   /// <summary>
   /// Like the other column setters, this assigns only the current copy. Dirtiness is worked out
   /// later by comparison, not recorded here.
   /// </summary>
   public virtual int ComptrId
   {
      get
      {
         return _currentComptrId;
      }
      set
      {
         if(_currentComptrId != value)
         {
            _currentComptrId = value;
         }
      }
   }

   public virtual int GroupId
   {
      get
      {
         return _currentGroupId;
      }
      set
      {
         if(_currentGroupId != value)
         {
            _currentGroupId = value;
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
         if(_currentRegistered != value)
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
         if(_currentRegisteredAssociateId != value)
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
         if(_currentUpdated != value)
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
         if(_currentUpdatedAssociateId != value)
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
         if(_currentUpdatedCount != value)
         {
            _currentUpdatedCount = value;
         }
      }
   }

   /// <summary>
   /// Discards edits by copying every persisted value back into current, after which IsDirty is
   /// false.
   /// </summary>
   protected override void Reset()
   {
      _currentComptrgrouplinkId = _persistedComptrgrouplinkId;
      _currentComptrId = _persistedComptrId;
      _currentGroupId = _persistedGroupId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
   }

   /// <summary>
   /// The tableInfo argument must be a ComptrGroupLinkTableInfo, or the first cast throws. Each
   /// column must come back boxed as the exact cast type, so a null or differently typed value
   /// makes its cast throw. The closing Reset mirrors the loaded values into the current copy, so a
   /// just-loaded row is not dirty and is new only if its key is zero.
   /// </summary>
   protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
   {
      _tableInfo = (ComptrGroupLinkTableInfo) tableInfo;
      _persistedComptrgrouplinkId = (int)reader[_tableInfo.ComptrgrouplinkId];
      _persistedComptrId = (int)reader[_tableInfo.ComptrId];
      _persistedGroupId = (int)reader[_tableInfo.GroupId];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
      Reset();
   }

   /// <summary>
   /// Sets only the current key. It reaches the persisted copy, and so ends IsNew, only when
   /// OnSavedAsync copies current into persisted.
   /// </summary>
   protected override void SetPrimaryKey(int primaryKey)
   {
      _currentComptrgrouplinkId = primaryKey;
   }

   protected override async Task OnSaveAsync(BatchSave batchSave)
   {
      await base.OnSaveAsync(batchSave);
   }

   /// <summary>
   /// Current values become persisted only when the save succeeded and SqlType is zero or IsUpdate,
   /// after which IsDirty is false. Otherwise the two copies stay apart, and IsNew and IsDirty
   /// report the same as before the save.
   /// </summary>
   protected override async Task OnSavedAsync(bool bSucceeded)
   {
      if (bSucceeded && (SqlType == 0 || SqlType == SqlType.IsUpdate))
      {
         _persistedComptrgrouplinkId = _currentComptrgrouplinkId;
         _persistedComptrId = _currentComptrId;
         _persistedGroupId = _currentGroupId;
         _persistedRegistered = _currentRegistered;
         _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
         _persistedUpdated = _currentUpdated;
         _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
         _persistedUpdatedCount = _currentUpdatedCount;
      }
      await base.OnSavedAsync(bSucceeded);
   }

   /// <summary>
   /// Each column is passed by reference, so the validator can both check and rewrite the current
   /// value that a save then sends.
   /// </summary>
   public override void Validate(RowValidator rowValidator)
   {
      rowValidator.ValidateField(ref _currentComptrgrouplinkId, _tableInfo.ComptrgrouplinkId);
      rowValidator.ValidateField(ref _currentComptrId, _tableInfo.ComptrId);
      rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
   }

   /// <summary>
   /// Synchronous counterpart of GetFromCustomSearchAsync, delegating to the search's own loader.
   /// </summary>
   public static ComptrGroupLinkRow GetFromCustomSearch(CustomSearch query)
   {
      return query.ToComptrGroupLinkRow();
   }

   /// <summary>
   /// Base for every way of locating these rows. It carries the table info and turns itself into a
   /// loaded row or row collection. Subclasses supply the restriction and what gets pushed into a
   /// row before loading.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public abstract class ComptrGroupLinkRowIdxBase: IdxBase<ComptrGroupLinkTableInfo>
   {
       /// <summary>
       /// Both implicit conversions call the synchronous loaders below, so assigning an index to a
       /// row or rows variable loads it from the database each time.
       /// </summary>
       public static implicit operator ComptrGroupLinkRow(ComptrGroupLinkRowIdxBase pThis)
       {
           return pThis.ToComptrGroupLinkRow();
       }

       public static implicit operator ComptrGroupLinkRows(ComptrGroupLinkRowIdxBase pThis)
       {
           return pThis.ToComptrGroupLinkRows();
       }

      /// <summary>
      /// Every index binds to the shared table info at construction, and rows created from the
      /// index inherit it.
      /// </summary>
      protected ComptrGroupLinkRowIdxBase()
         : base(TablesInfo.GetComptrGroupLinkTableInfo()) 
      {
      }

      [Obsolete("Use the inherited TableInfo property instead.")]
      public ComptrGroupLinkTableInfo ComptrGroupLinkTableInfo
      {
         get
         {
            return TableInfo;
         }
      }

      /// <summary>
      /// The attribute has a synchronous version generated alongside this method. This overload
      /// passes a null handler to the one below.
      /// </summary>
      [CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<ComptrGroupLinkRow> ToComptrGroupLinkRowAsync(CancellationToken cancellationToken = default)
      {
         return await ToComptrGroupLinkRowAsync(null, cancellationToken);
      }

      /// <summary>
      /// The row is created with this index as its constructor argument, so it shares the index's
      /// table info before RowLoadAsync fills it through the optional handler.
      /// </summary>
      [CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<ComptrGroupLinkRow> ToComptrGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
         ComptrGroupLinkRow row = (ComptrGroupLinkRow) ClassFactory.Create(typeof(ComptrGroupLinkRow), new Object[]{this});
         await row.RowLoadAsync(handler, cancellationToken);
         return row;
      }

      [CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<ComptrGroupLinkRows> ToComptrGroupLinkRowsAsync(CancellationToken cancellationToken = default)
      {
         return await ToComptrGroupLinkRowsAsync(null, cancellationToken);
      }

      /// <summary>
      /// The collection is built around this index and then loaded, with the optional handler
      /// factory passed on to the load.
      /// </summary>
      [CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<ComptrGroupLinkRows> ToComptrGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
         ComptrGroupLinkRows rows  = new ComptrGroupLinkRows(this);
         await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
         return rows;
      }

      public ComptrGroupLinkRow ToComptrGroupLinkRow()
      {			
         return ToComptrGroupLinkRow((ITableRowLoadHandler)null);			
      }

      /// <summary>
      /// Synchronous twin of the handler overload above: the same creation with the index as
      /// argument, followed by a blocking RowLoad.
      /// </summary>
      public ComptrGroupLinkRow ToComptrGroupLinkRow(ITableRowLoadHandler handler)
      {
         ComptrGroupLinkRow row = (ComptrGroupLinkRow) ClassFactory.Create(typeof(ComptrGroupLinkRow), new Object[]{this});
         row.RowLoad(handler);
         return row;
      }

      public ComptrGroupLinkRows ToComptrGroupLinkRows()
      {
         return ToComptrGroupLinkRows((ITableRowLoadHandlerFactory)null); 
      }

      /// <summary>
      /// Synchronous twin of the handler-factory overload above: the collection is built around
      /// this index and loaded with RowsLoad.
      /// </summary>
      public ComptrGroupLinkRows ToComptrGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
         ComptrGroupLinkRows rows = new ComptrGroupLinkRows(this);
         rows.RowsLoad(tableRowHandlerFactory);
         return rows;
      }

   }

   
   [ExcludeFromCodeCoverage]
   public abstract class ComptrGroupLinkRowIdx: ComptrGroupLinkRowIdxBase
   {
      protected ComptrGroupLinkRowIdx()
      {
      }
   }

   
   /// <summary>
   /// Locates at most one row by primary key.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class IdxComptrgrouplinkId: ComptrGroupLinkRowIdx
   {
      private int _comptrgrouplinkId;

      public IdxComptrgrouplinkId(int comptrgrouplinkId)
      {
         _comptrgrouplinkId = comptrgrouplinkId;
      }

      /// <summary>
      /// Writes straight into the row's current key field because the ComptrgrouplinkId property
      /// has no setter. The persisted key is not touched.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
         ((ComptrGroupLinkRow)baseRow)._currentComptrgrouplinkId = _comptrgrouplinkId;		
      }

      /// <summary>
      /// Restricts to rows whose key equals the stored value, which is passed as a parameter.
      /// </summary>
      protected override Restriction InnerRestriction
      {
         get
         {
            return(TableInfo.ComptrgrouplinkId.Equal(S.Parameter(_comptrgrouplinkId)));
         }
      }
   }
   
   /// <summary>
   /// Free-form search: callers build up a restriction and an order before loading. Until a
   /// restriction is set, InnerRestriction returns null.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public sealed class CustomSearch: ComptrGroupLinkRowIdx
   {
      private Restriction _restriction;
      private OrderBy _orderBy;
    
      public CustomSearch()
      {
         // The order object is created once here. The OrderBy property has no setter, so callers
         // add terms to this same instance.
         _orderBy = PrivateSelect.CreateOrderBy();
      }
      /// <summary>
      /// Does nothing, so rows loaded through a custom search get no key pushed into them before
      /// loading.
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

      

      /// <summary>
      /// Setting this replaces everything that RestrictionAnd or RestrictionOr have built so far.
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

      public OrderBy OrderBy
      {
         get
         {
            return _orderBy;
         }
      }


      /// <summary>
      /// The first call on an empty search just stores its argument. Later calls combine with
      /// everything accumulated, so grouping follows call order: RestrictionAnd(a), then
      /// RestrictionOr(b), then RestrictionAnd(c) builds a.Or(b).And(c).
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
      /// Same null handling as RestrictionAnd. On an empty search, the first call just stores its
      /// argument, since there is nothing to combine it with.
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
