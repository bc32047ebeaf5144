/*
 * Maps one row of the SaleTypeHeadingLink table to an object that keeps two copies of every
 * column: the values last read from or saved to the database, and the current values that callers
 * edit. OnLoad fills the persisted copy from a reader and Reset copies it into the current copy.
 * IsDirty and InnerFieldValuePairs compare the two copies to decide what an insert or update
 * sends, and OnSavedAsync copies current back to persisted after a successful save. Nested index
 * classes build rows: one matches the primary key, and CustomSearch carries a caller-built
 * restriction and ordering. A separate plain record class holds the same columns.
 */
namespace ZenreTix.CRM.Rows
{
   using System;
   using ZenreTix.CRM.Data;
   using ZenreTix.Data;
   using ZenreTix.Data.SQL;

   using ZenreTix;
   using ZenreTix.Util;
   using ZenreTix.Exceptions;
   using ZenreTix.Factory;
   using ZenreTix.Text;
   using System.Threading.Tasks;
   using System.Diagnostics.CodeAnalysis;
   using System.Threading;
   using Zomp.SyncMethodGenerator;

   [ExcludeFromCodeCoverage]
   public partial class SaleTypeHeadingLinkRow : TableRowBase
   {
      /// <summary>
      /// Table metadata used for every column lookup in this row; it comes from the index passed to
      /// the constructor and is replaced by whatever OnLoad receives.
      /// </summary>
      private SaleTypeHeadingLinkTableInfo _tableInfo;      
   #region Protected members

   /// <summary>
   /// The persisted fields hold the values as last loaded or saved, and the current fields hold the
   /// edited values; a row is dirty exactly when any pair differs.
   /// </summary>
   protected int _persistedSaleTypeheadinglinkId;
   protected int _persistedSaleTypeId;
   protected int _persistedHeadingId;
   protected int _persistedRegisteredAssociateId;
   protected int _persistedUpdatedAssociateId;
   protected short _persistedUpdatedCount;
   /// <summary>
   /// The current key is public only through a getter; it changes only through SetRowAsNew,
   /// SetPrimaryKey, Reset, OnLoad or an index's UpdateRow.
   /// </summary>
   protected int _currentSaleTypeheadinglinkId;
   protected int _currentSaleTypeId;
   protected int _currentHeadingId;
   protected int _currentRegisteredAssociateId;
   protected int _currentUpdatedAssociateId;
   protected short _currentUpdatedCount;
   /// <summary>
   /// Accessor method for fields in the SaleTypeHeadingLink table.
   /// Allowable string values are the column names in the SaleTypeHeadingLink table.
   /// </summary>
   public override object this[string fieldName]
   {
      get
      {
         // The name is lower-cased and stripped of underscores, so "Sale_Type_Id", "SALETYPEID"
         // and "saleTypeId" all reach the same case; a null name throws NullReferenceException
         // before the switch.
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
            case "saletypeheadinglinkid": return this.SaleTypeheadinglinkId;
            case "saletypeid": return this.SaleTypeId;
            case "headingid": return this.HeadingId;
            case "registered": return this.Registered;
            case "registeredassociateid": return this.RegisteredAssociateId;
            case "updated": return this.Updated;
            case "updatedassociateid": return this.UpdatedAssociateId;
            case "updatedcount": return this.UpdatedCount;
         }
         // Reached only when no case matched, because every case returns.
         throw new ArgumentException("Unknown field: " + fieldName);
      }
      set
      {
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
            // The key can only be set by loading, by an index, or by SetPrimaryKey after an
            // insert, which keeps the persisted and current keys consistent for updates.
            case "saletypeheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
            // These are unboxing casts, so the value must be boxed as exactly that type: a boxed
            // long or a null for an int column throws InvalidCastException or
            // NullReferenceException.
            case "saletypeid": SaleTypeId = (System.Int32)value; break;
            case "headingid": HeadingId = (System.Int32)value; break;
            case "registered": Registered = (System.DateTime)value; break;
            case "registeredassociateid": RegisteredAssociateId = (System.Int32)value; break;
            case "updated": Updated = (System.DateTime)value; break;
            case "updatedassociateid": UpdatedAssociateId = (System.Int32)value; break;
            // UpdatedCount is a short, so a boxed int such as 5 fails here even though the number
            // would fit.
            case "updatedcount": UpdatedCount = (System.Int16)value; break;
            default: throw new ArgumentException("Unknown field: " + fieldName);
         }
      }
   }

   /// <summary>
   /// Same name normalization and casting rules as the indexer's setter, for callers that set
   /// values through the base class.
   /// </summary>
   protected override void InternalSetValue(string fieldName, object value)
   {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
         case "saletypeheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
         case "saletypeid": SaleTypeId = (System.Int32)value; break;
         case "headingid": HeadingId = (System.Int32)value; break;
         case "registered": Registered = (System.DateTime)value; break;
         case "registeredassociateid": RegisteredAssociateId = (System.Int32)value; break;
         case "updated": Updated = (System.DateTime)value; break;
         case "updatedassociateid": UpdatedAssociateId = (System.Int32)value; break;
         case "updatedcount": UpdatedCount = (System.Int16)value; break;
         default: throw new ArgumentException("Unknown field: " + fieldName);
      }
   }
   #endregion Protected members

   /// <summary>
   /// The date fields start at DateTime.MinValue, matching the zero start of the integer fields, so
   /// a fresh row has equal persisted and current values and is not dirty.
   /// </summary>
   protected DateTime _persistedRegistered = DateTime.MinValue;
   protected DateTime _persistedUpdated = DateTime.MinValue;
   protected DateTime _currentRegistered = DateTime.MinValue;
   protected DateTime _currentUpdated = DateTime.MinValue;

   #region TableRowBase Overrides
   /// <summary>
   /// Returns the value as last persisted, hiding it behind a zero or DateTime.MinValue when the
   /// field has no read right, and returns null when the field belongs to another table.
   /// </summary>
   public override object GetPersistedFieldValue(FieldInfo field)
   {
      // A loaded row needs the very same table info object, while a new row accepts any table info
      // that IsSameTable reports as this table.
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
         switch (field.Name.ToLowerInvariant().Replace("_", ""))
         {
            // Each case checks the read right of this row's own field for that column rather than
            // the field passed in, then picks the persisted value or the type's empty value.
            case "saletypeheadinglinkid": return this._sentries.FieldRight(this._tableInfo.SaleTypeheadinglinkId).CanDo(EFieldRight.Read) ? _persistedSaleTypeheadinglinkId : 0;
            case "saletypeid": return this._sentries.FieldRight(this._tableInfo.SaleTypeId).CanDo(EFieldRight.Read) ? _persistedSaleTypeId : 0;
            case "headingid": return this._sentries.FieldRight(this._tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
            case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
            case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
            case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
            case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
            // The zero is cast to short so the boxed result has the same type as a readable
            // UpdatedCount.
            case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : ((System.Int16)0);
            // An unknown name throws here, whereas IsPersistedFieldValueKnown answers false for
            // it.
            default: throw new ArgumentException("Unknown field: " + field.Name);
         }
      }
      return null;
   }

   /// <summary>
   /// Reports whether GetPersistedFieldValue would give the real stored value: true only for a
   /// field of this table that the row may read.
   /// </summary>
   public override bool IsPersistedFieldValueKnown(FieldInfo field)
   {
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
         switch (field.Name.ToLowerInvariant().Replace("_", ""))
         {
            case "saletypeheadinglinkid": return this._sentries.FieldRight(this._tableInfo.SaleTypeheadinglinkId).CanDo(EFieldRight.Read);
            case "saletypeid": return this._sentries.FieldRight(this._tableInfo.SaleTypeId).CanDo(EFieldRight.Read);
            case "headingid": return this._sentries.FieldRight(this._tableInfo.HeadingId).CanDo(EFieldRight.Read);
            case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
            case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
            case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
            case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
            case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
         }
      }
      // Covers fields of other tables and unknown field names alike.
      return false;
   }

   /// <summary>
   /// The index, when given, supplies the table info; a null index falls back to the shared table
   /// info for SaleTypeHeadingLink.
   /// </summary>
   internal protected SaleTypeHeadingLinkRow(SaleTypeHeadingLinkRowIdxBase idx)
      : base(idx)
   {
      if (idx != null)
      {
         _tableInfo = idx.TableInfo;
      } 
      else
      {
         _tableInfo = TablesInfo.GetSaleTypeHeadingLinkTableInfo();      
      }
   }

   public static SaleTypeHeadingLinkRow CreateNew()
   {
      // Built through the class factory instead of the constructor, so the factory decides the
      // concrete type; the cast fails if it returns something else.
      return (SaleTypeHeadingLinkRow)ClassFactory.Create(typeof(SaleTypeHeadingLinkRow));
   }


   /// <summary>
   /// Builds a row from the current reader position using the given table info, which lets the same
   /// reader carry columns of several tables.
   /// </summary>
   public static SaleTypeHeadingLinkRow GetFromReader(SoDataReader reader, SaleTypeHeadingLinkTableInfo tableInfo)
   {
      SaleTypeHeadingLinkRow row = CreateNew();
      // When the key column is null, the row stays unloaded and is returned as a new, empty row
      // rather than as null.
      if (reader[tableInfo.SaleTypeheadinglinkId] != null)
      {
         row.Load(reader, tableInfo);
      }
      return row;
   }


   [CreateSyncVersion(OmitNullableDirective = true)]
   public async static Task<SaleTypeHeadingLinkRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
   {
      // Delegates to the search object, which creates the row and loads it with the search's
      // restriction and ordering.
      return await query.ToSaleTypeHeadingLinkRowAsync(cancellationToken);
   }

   public async static Task<SaleTypeHeadingLinkRow?> GetFromIdxSaleTypeheadinglinkIdAsync(int saleTypeheadinglinkId, CancellationToken cancellationToken = default(CancellationToken))
   {
      // The index restricts the load to this key; see IdxSaleTypeheadinglinkId.
      IdxSaleTypeheadinglinkId idx = new IdxSaleTypeheadinglinkId(saleTypeheadinglinkId);
      return await idx.ToSaleTypeHeadingLinkRowAsync(cancellationToken);
   }

   public override TableInfo TableInfo
   {
      get { return _tableInfo; } 
   }    

   // Table info for the SaleTypeHeadingLink table.
   public SaleTypeHeadingLinkTableInfo SaleTypeHeadingLinkTableInfo
   {
      get { return _tableInfo; }
   }


   /// <summary>
   /// Filling default values is left wholly to RowDefaulter with the chosen strategy.
   /// </summary>
   public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
   {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
   }


   /// <summary>
   /// A fresh row gives "SaleTypeHeadingLink [New] (0) " and a row after SetRowAsNew gives
   /// "SaleTypeHeadingLink [New] [Dirty] (-1) ", trailing space included.
   /// </summary>
   public override string ToString()
   {
      string str = "SaleTypeHeadingLink ";
      if (IsNew) str += "[New] ";
      if (IsDirty) str += "[Dirty] ";
      str += "(" + SaleTypeheadinglinkId.ToString() + ") ";
      return str;
   }
   #endregion TableRowBase Overrides

   #region Key accessors
   protected override Parameter InnerPrimaryKeyValue
   {
      // Uses the current key, so after SetPrimaryKey the new key is used before it has been copied
      // to the persisted side.
      get { return S.Parameter(Convert.ToInt32(this._currentSaleTypeheadinglinkId)); }
   }

   protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
   {
      get { return _tableInfo.SaleTypeheadinglinkId; }
   }
   #endregion Key accessors

   #region Public properties

   /// <summary>
   /// A boolean value that is true if the current SaleTypeHeadingLink record has not yet
   /// been saved to the database, and false if it has been retrieved from the database.
   /// </summary>
   public override bool IsNew
   {
      // The persisted key is zero until a load or a successful save sets it; a row whose stored
      // key is zero would therefore count as new.
      get { return _persistedSaleTypeheadinglinkId == 0; }
   }


   /// <summary>
   /// Prepares the row to be saved to the database as a new record, even in the case
   /// where the row has been retrieved from the database.
   /// </summary>
   public override void SetRowAsNew()
   {
      // Clearing the persisted key makes IsNew true, and the current key of -1 differs from that
      // zero, so the row is also dirty and will be offered for saving.
      _persistedSaleTypeheadinglinkId = 0;
      _currentSaleTypeheadinglinkId = -1;
   }


   /// <summary>
   /// A boolean value that is "true" if the current instance of the row has been modified
   /// since being fetched from the database.
   /// </summary>
   public override bool IsDirty
   {
      get
      {
         // Compares every column pair, so setting a value back to its persisted value makes the
         // row clean again; for example HeadingId 5 changed to 7 and back to 5 is not dirty.
         return
            _currentSaleTypeheadinglinkId != _persistedSaleTypeheadinglinkId ||
            _currentSaleTypeId != _persistedSaleTypeId ||
            _currentHeadingId != _persistedHeadingId ||
            _currentRegistered != _persistedRegistered ||
            _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
            _currentUpdated != _persistedUpdated ||
            _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
            _currentUpdatedCount != _persistedUpdatedCount;
      }
   }

   /// <summary>
   /// Builds the column-to-parameter list for the next save: every column for a new row, only the
   /// changed columns for a stored row.
   /// </summary>
   protected override ArgumentParameterCollection InnerFieldValuePairs
   {
      get
      {
         ArgumentParameterCollection col = new ArgumentParameterCollection();
         if ( IsNew )
         {
            // For a new row the current key goes in too; after SetRowAsNew it is -1.
            col[_tableInfo.SaleTypeheadinglinkId] = S.Parameter(_currentSaleTypeheadinglinkId);
            col[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
            col[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
            col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            // UpdatedCount is the one column passed with the extra true argument, in both
            // branches.
            col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
         }
         else
         {
            // An update is keyed by the persisted key, so a changed current key throws instead of
            // silently writing to another row.
            if (_currentSaleTypeheadinglinkId != _persistedSaleTypeheadinglinkId)
               throw new SoIllegalOperationException("The persisted and current primary key (e.g. SaleTypeHeadingLink.SaleTypeheadinglinkId) should be the same for an SQL UPDATE command!", true);
            // Only differing columns are added: a loaded row whose HeadingId went from 5 to 7
            // yields a list with just HeadingId = 7, and an unchanged row yields an empty list.
            if (_currentSaleTypeId != _persistedSaleTypeId) col[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
            if (_currentHeadingId != _persistedHeadingId) col[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
            if (_currentRegistered != _persistedRegistered) col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            if (_currentUpdated != _persistedUpdated) col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            if (_currentUpdatedCount != _persistedUpdatedCount) col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
         }
         return col;
      }
   }

   /// <summary>
   /// The SaleTypeheadinglinkId primary key field.
   /// </summary>
   public virtual int SaleTypeheadinglinkId
   {
      // Returns the current key, which may be -1 after SetRowAsNew or the value set by
      // SetPrimaryKey before the save completes.
      get { return _currentSaleTypeheadinglinkId; }
   }

   public virtual int SaleTypeId
   {
      get { return _currentSaleTypeId; }
      set
      {
         // The comparison only skips a redundant assignment; no change event or flag is raised,
         // because dirtiness comes solely from the current-versus-persisted comparison.
         if (_currentSaleTypeId != value)
         {
            _currentSaleTypeId = value;
         }
      }
   }

   public virtual int HeadingId
   {
      get { return _currentHeadingId; }
      set
      {
         if (_currentHeadingId != value)
         {
            _currentHeadingId = value;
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

   public virtual System.Int16 UpdatedCount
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
   #endregion Public properties

   #region Other public and protected methods

   /// <summary>
   /// Discards all edits by copying every persisted value over its current value.
   /// </summary>
   protected override void Reset()
   {
      _currentSaleTypeheadinglinkId = _persistedSaleTypeheadinglinkId;
      _currentSaleTypeId = _persistedSaleTypeId;
      _currentHeadingId = _persistedHeadingId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
   }

   /// <summary>
   /// Reads every column from the reader into the persisted fields and then calls Reset, so after a
   /// load the row is clean and not new unless the stored key is zero.
   /// </summary>
   protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
   {
      // This cast throws InvalidCastException if the caller passes table info of another kind.
      _tableInfo = (SaleTypeHeadingLinkTableInfo)tableInfo;
      // Each value is unboxed, so the column must hold a non-null value of exactly the field's
      // type; a null or a differently typed value throws.
      _persistedSaleTypeheadinglinkId = (int)reader[_tableInfo.SaleTypeheadinglinkId];
      _persistedSaleTypeId = (int)reader[_tableInfo.SaleTypeId];
      _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
      _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
      Reset();
   }

   /// <summary>
   /// Sets only the current key; the persisted key catches up in OnSavedAsync, which turns IsNew
   /// false only once the save has succeeded.
   /// </summary>
   protected override void SetPrimaryKey(int primaryKey)
   {
      _currentSaleTypeheadinglinkId = primaryKey;
   }

   /// <summary>
   /// Adds nothing to the base save step.
   /// </summary>
   protected override async Task OnSaveAsync(BatchSave batchSave)
   {
      await base.OnSaveAsync(batchSave);
   }

   protected override async Task OnSavedAsync(bool bSucceeded)
   {
      // On failure nothing is copied, so the row keeps its new or dirty state and the same changes
      // are offered again on a retry.
      if (bSucceeded)
      {
         // Only inserts and updates copy current to persisted; other statement kinds leave both
         // copies as they were.
         if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
         {
            _persistedSaleTypeheadinglinkId = _currentSaleTypeheadinglinkId;
            _persistedSaleTypeId = _currentSaleTypeId;
            _persistedHeadingId = _currentHeadingId;
            _persistedRegistered = _currentRegistered;
            _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
            _persistedUpdated = _currentUpdated;
            _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
            _persistedUpdatedCount = _currentUpdatedCount;
         }
      }
      // The base handler runs after the copy, so it already sees the row as clean.
      await base.OnSavedAsync(bSucceeded);
   }

   /// <summary>
   /// Each current value is passed by reference, so the validator can replace a value as well as
   /// check it against its column.
   /// </summary>
   public override void Validate(RowValidator rowValidator)
   {
      rowValidator.ValidateField(ref _currentSaleTypeheadinglinkId, _tableInfo.SaleTypeheadinglinkId);
      rowValidator.ValidateField(ref _currentSaleTypeId, _tableInfo.SaleTypeId);
      rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
   }

   #endregion Other public and protected methods

   #region Class SaleTypeHeadingLinkRowIdxBase + two connected classes (SaleTypeHeadingLinkRowIdx, SaleTypeHeadingLinkRows)

   [ExcludeFromCodeCoverage]
   public 
   abstract class SaleTypeHeadingLinkRowIdxBase : IdxBase<SaleTypeHeadingLinkTableInfo>
   {
       /// <summary>
       /// Converting an index to a row or to rows runs the synchronous load at once, so a plain
       /// assignment performs a database read.
       /// </summary>
       public static implicit operator SaleTypeHeadingLinkRow(SaleTypeHeadingLinkRowIdxBase pThis)
       {
           return pThis.ToSaleTypeHeadingLinkRow();
       }

       public static implicit operator SaleTypeHeadingLinkRows(SaleTypeHeadingLinkRowIdxBase pThis)
       {
           return pThis.ToSaleTypeHeadingLinkRows();
       }

      /// <summary>
      /// Every index of this table shares the table info from TablesInfo, which a row created with
      /// the index then takes over in its constructor.
      /// </summary>
      protected SaleTypeHeadingLinkRowIdxBase() :
         base(TablesInfo.GetSaleTypeHeadingLinkTableInfo())
      {
      }

      [Obsolete("Use the inherited TableInfo property instead.")]
      public SaleTypeHeadingLinkTableInfo SaleTypeHeadingLinkTableInfo
      {
         get { return this.TableInfo; }
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<SaleTypeHeadingLinkRow?> ToSaleTypeHeadingLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
         // Passes no load handler.
         return await ToSaleTypeHeadingLinkRowAsync(null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<SaleTypeHeadingLinkRow?> ToSaleTypeHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
      {
         // The factory gets this index as argument, so the row's constructor takes this index's
         // table info before the load runs.
         SaleTypeHeadingLinkRow singleRow = (SaleTypeHeadingLinkRow)ClassFactory.Create(typeof(SaleTypeHeadingLinkRow), this);
         await singleRow.RowLoadAsync(handler, cancellationToken);
         // Returns the row object it created; the shown code never returns null.
         return singleRow;
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<SaleTypeHeadingLinkRows> ToSaleTypeHeadingLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
         return await ToSaleTypeHeadingLinkRowsAsync(null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<SaleTypeHeadingLinkRows> ToSaleTypeHeadingLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
      {
         // The rows collection receives this index and performs the load itself, optionally using
         // the handler factory.
         SaleTypeHeadingLinkRows rows = new SaleTypeHeadingLinkRows(this);
         await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
         return rows;
      }

      /// <summary>
      /// Synchronous counterpart of the single-row load, with the same steps.
      /// </summary>
      public SaleTypeHeadingLinkRow ToSaleTypeHeadingLinkRow()
      {
         return ToSaleTypeHeadingLinkRow(null);
      }

      public SaleTypeHeadingLinkRow ToSaleTypeHeadingLinkRow(ITableRowLoadHandler handler)
      {
         SaleTypeHeadingLinkRow singleRow = (SaleTypeHeadingLinkRow)ClassFactory.Create(typeof(SaleTypeHeadingLinkRow), this);
         singleRow.RowLoad(handler);
         return singleRow;
      }

      public SaleTypeHeadingLinkRows ToSaleTypeHeadingLinkRows()
      {
         return ToSaleTypeHeadingLinkRows(null);
      }

      /// <summary>
      /// Synchronous counterpart of the collection load, with the same steps.
      /// </summary>
      public SaleTypeHeadingLinkRows ToSaleTypeHeadingLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
      {
         SaleTypeHeadingLinkRows rows = new SaleTypeHeadingLinkRows(this);
         rows.RowsLoad(tableRowHandlerFactory);
         return rows;
      }
   }

   /// <summary>
   /// Empty layer between the shared index base and the concrete indexes below.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public abstract class SaleTypeHeadingLinkRowIdx : SaleTypeHeadingLinkRowIdxBase {   }
   #endregion Class SaleTypeHeadingLinkRowIdxBase + two connected classes (SaleTypeHeadingLinkRowIdx, SaleTypeHeadingLinkRows)

   #region Class IdxSaleTypeheadinglinkId.

   [ExcludeFromCodeCoverage]
   public class IdxSaleTypeheadinglinkId : SaleTypeHeadingLinkRowIdx
   {
      /// <summary>
      /// The key value to search for, fixed when the index is built.
      /// </summary>
      private int _saleTypeheadinglinkId;
      public IdxSaleTypeheadinglinkId(int saleTypeheadinglinkId)
      {
          _saleTypeheadinglinkId = saleTypeheadinglinkId;
      }

      /// <summary>
      /// Writes the searched key into the row's current key only; the persisted key stays as it is,
      /// so this alone does not change IsNew.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow) 
      {
         ((SaleTypeHeadingLinkRow)(baseRow))._currentSaleTypeheadinglinkId = this._saleTypeheadinglinkId;
      }

      protected override Restriction InnerRestriction
      {
          // Matches rows whose key equals the stored value, passed as a parameter rather than as
          // literal text.
          get { return TableInfo.SaleTypeheadinglinkId.Equal(S.Parameter(_saleTypeheadinglinkId)); }
      }
   }
   #endregion Class IdxSaleTypeheadinglinkId.

   #region Class CustomSearch 


   /// <summary>
   /// A search whose restriction and ordering are put together by the caller before loading rows.
   /// </summary>
   [ExcludeFromCodeCoverage]
   
   public sealed class CustomSearch : SaleTypeHeadingLinkRowIdx
   {
      /// <summary>
      /// Null until set or combined; RestrictionAnd and RestrictionOr treat null as "no restriction
      /// yet".
      /// </summary>
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch() : base()
      {
         // The ordering object is created once here and has no setter, so callers add to this same
         // instance through the OrderBy property.
         _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Does nothing, because a free-form search has no single key to copy into the row.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }

      protected override Restriction InnerRestriction
      {
         get { return _restriction; }
      }      
      
      protected override OrderBy InnerOrderBy
      {
         get { return _orderBy; }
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
      /// The first call stores the restriction as it is; later calls wrap the whole restriction
      /// built so far, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yields
      /// a.Or(b).And(c).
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
      /// Same null handling as RestrictionAnd, joining with Or instead.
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
   #endregion Class CustomSearch
   }
   
   /// <summary>
   /// Create a data structure SaleTypeHeadingLinkRecordData to hold the field values for SaleTypeHeadingLink.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class SaleTypeHeadingLinkRecordData
   {
      /// <summary>
      /// Holds one field per table column with the same types and the same DateTime.MinValue
      /// starting dates as the row, but without persisted copies, rights checks or save logic.
      /// </summary>
      public int SaleTypeheadinglinkId;
      public int SaleTypeId;
      public int HeadingId;
      public System.DateTime Registered = System.DateTime.MinValue;
      public int RegisteredAssociateId;
      public System.DateTime Updated = System.DateTime.MinValue;
      public int UpdatedAssociateId;
      public System.Int16 UpdatedCount;
   }
}
