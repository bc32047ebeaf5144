namespace ZenreTix.CRM.Rows
{
   using System;
   using System.Threading.Tasks;
   using System.Threading;
   using ZenreTix;
   using ZenreTix.Exceptions;
   using ZenreTix.Data;
   using ZenreTix.Data.SQL;
   using ZenreTix.CRM.Data;
   using ZenreTix.Factory;
   using ZenreTix.Util;
   
   /// <summary>
   /// These are the column fields for CacheTables 
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class CacheTablesRow : TableRowBase
   {
      private CacheTablesTableInfo _tableInfo; 
      
      /// <summary>
      /// This is the getter for all the fields, both private, custom and public. 
      /// </summary>
      public override object this[string fieldName]
      {
         get
         {
            // Field names are matched ignoring case and underscores, so "Cache_Tabs_Id" and
            // "cachetabsid" pick the same column.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               case "cachetabsid":
                  return CacheTabsId;
               case "tableid":
                  return TableId;
               case "subkeyid":
                  return SubKeyId;
               case "subkeyvalue":
                  return SubKeyValue;
               case "checksum":
                  return CheckSum;
               default:
                  throw new ArgumentException("Unknown field: " + fieldName);
            }
         }
         set
         {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               case "cachetabsid":
                  // The key cannot be set by name; it only changes through SetPrimaryKey or an
                  // index's UpdateRow.
                  throw new SoException("It is not possible assign a value to the primary key.", true);
               case "tableid":
                  // The unboxing casts need the exact boxed type: TableId takes a short, and a
                  // boxed int throws InvalidCastException instead of being converted.
                  TableId = (short)value;
                  break;
               case "subkeyid":
                  SubKeyId = (int)value;
                  break;
               case "subkeyvalue":
                  SubKeyValue = (int)value;
                  break;
               case "checksum":
                  CheckSum = (int)value;
                  break;
               default:
                  throw new ArgumentException("Unknown field: " + fieldName);
            }
         }
         
      }
      
      /// <summary>
      /// Use this method to set values on the row using a string 
      /// with the name of the column. It is a bit more efficient 
      /// to use the strongly typed properties, but this method 
      /// can be useful if you want to set fields we don't 
      /// support in our properties. 
      /// </summary>
      /// <param name="fieldName">The name of the column (case is ignored)</param>
      /// <param name="value">The value to save in the column</param>
      protected override void InternalSetValue(string fieldName,  object value)
      {
         // This follows the same name rules and casts as the indexer's setter, so the two must be
         // kept in step when a column is added.
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
            case "cachetabsid":
               throw new SoException("It is not possible assign a value to the primary key.", true);
            case "tableid":
               TableId = (short)value;
               break;
            case "subkeyid":
               SubKeyId = (int)value;
               break;
            case "subkeyvalue":
               SubKeyValue = (int)value;
               break;
            case "checksum":
               CheckSum = (int)value;
               break;
            default:
               throw new ArgumentException("Unknown field: " + fieldName);
         }
      }
      
      public override object GetPersistedFieldValue(FieldInfo field)
      {
         // Persisted values are only returned for a field of this row's own table info object when
         // the row is loaded, or for any field of the same table when the row is new; any other
         // field yields null.
         if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
         {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
               case "cachetabsid":
                  // When the caller lacks read rights on the field, the type's zero is returned
                  // instead of the stored value, so a 0 here can mean hidden as well as stored as
                  // 0.
                  return _sentries.FieldRight(_tableInfo.CacheTabsId).CanDo(EFieldRight.Read) ? _persistedCacheTabsId : 0;
               case "tableid":
                  // The zero is cast to short so the boxed value has the same type as the TableId
                  // column and not int.
                  return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read) ? _persistedTableId : (short)0;
               case "subkeyid":
                  return _sentries.FieldRight(_tableInfo.SubKeyId).CanDo(EFieldRight.Read) ? _persistedSubKeyId : 0;
               case "subkeyvalue":
                  return _sentries.FieldRight(_tableInfo.SubKeyValue).CanDo(EFieldRight.Read) ? _persistedSubKeyValue : 0;
               case "checksum":
                  return _sentries.FieldRight(_tableInfo.CheckSum).CanDo(EFieldRight.Read) ? _persistedCheckSum : 0;
               default:
                  throw new ArgumentException("Unknown field: " + field.Name);
            }
         }
         return null;
      }
      
      public override bool IsPersistedFieldValueKnown(FieldInfo field)
      {
         // The same table check as in GetPersistedFieldValue decides when a persisted value can be
         // known at all, and unknown field names give false here instead of an exception.
         if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
         {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
               case "cachetabsid":
                  return _sentries.FieldRight(_tableInfo.CacheTabsId).CanDo(EFieldRight.Read);
               case "tableid":
                  return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read);
               case "subkeyid":
                  return _sentries.FieldRight(_tableInfo.SubKeyId).CanDo(EFieldRight.Read);
               case "subkeyvalue":
                  return _sentries.FieldRight(_tableInfo.SubKeyValue).CanDo(EFieldRight.Read);
               case "checksum":
                  return _sentries.FieldRight(_tableInfo.CheckSum).CanDo(EFieldRight.Read);
            }
         }
         return false;
      }
      /// <summary>
      /// Internal constructor used by the Rows.
      /// </summary>
      /// <param name='idx'>See IdxCacheTabsId for details. </param>
      internal protected CacheTablesRow(CacheTablesRowIdxBase idx): base(idx)
      {
         // A row built from an index takes that index's table info, and without an index it falls
         // back to the shared table info for this table.
         if (idx != null)
            _tableInfo = idx.TableInfo as CacheTablesTableInfo;
         else
            _tableInfo = TablesInfo.GetCacheTablesTableInfo();
      }

      /// <summary>
      /// This method will create a new empty CacheTables.
      /// </summary>
      /// <returns>A new empty CacheTables. In the SDK the class is defined such that all unset fields will be null (which is not accurate when it comes to the database).</returns>
      public static CacheTablesRow CreateNew()
      {
         return (CacheTablesRow) ClassFactory.Create(typeof(CacheTablesRow));
      }
      
      /// <summary>
      /// Internal construct used by the Rows
      /// </summary>
      /// <param name='reader'>A data reader from a SELECT command with CacheTablesSelect. </param>
      /// <returns>The CacheTablesRow with the data in the reader and sets IsNew to false.</returns>
      public static CacheTablesRow GetFromReader(SoDataReader reader, CacheTablesTableInfo tableInfo)
      {
         CacheTablesRow row = CreateNew();
         // When the key column of the reader holds null (for example from an outer join with no
         // match), the row is left empty and new instead of being loaded.
         if (reader[tableInfo.CacheTabsId] != null)
            row.Load(reader, tableInfo);
         return row;
      }

      /// <summary>
      /// Loads the first CacheTablesRow which matches the custom search. 
      /// </summary>
      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public static async Task<CacheTablesRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
      {
         return await query.ToCacheTablesRowAsync(cancellationToken);
      }

      /// <summary>
      /// Loads the CacheTablesRow with the given primary key. 
      /// </summary>
      /// <param name="cacheTabsId">The CacheTabsId value of the row you are looking for.. The field type is int. </param>
      public static async Task<CacheTablesRow> GetFromIdxCacheTabsIdAsync(int cacheTabsId, CancellationToken cancellationToken = default)
      {
         CacheTablesRow.IdxCacheTabsId searcher = new CacheTablesRow.IdxCacheTabsId(cacheTabsId);
         return await searcher.ToCacheTablesRowAsync(cancellationToken);
      }

      /// <summary>
      /// This gives you access to the actual columns, which is useful when you for instance want to set custom sort criterias. 
      /// </summary>
      public override TableInfo TableInfo 
      {
         get
         {
            return _tableInfo;
         }
      }
      
      public CacheTablesTableInfo CacheTablesTableInfo 
      {
         get
         {
            return _tableInfo;
         }
      }      
      
      /// <summary>
      /// Used internally to set default human readable values like (employee) rather than (oid).
      /// </summary>
      public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
      {
         await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
      }
      
      /// <summary>
      /// Formats a string which describes the CacheTablesRow without name. This is generally used to log an error. 
      /// </summary>
      public override string ToString()
      {
         string retValue = "CacheTables ";
         
         if (IsNew)
         {
            retValue += "[New] ";
         }

         if (IsDirty)
         {
            retValue += "[Dirty] ";
         }
         retValue += "(" + CacheTabsId + ") ";
         return retValue;
      }
      
      protected override Parameter InnerPrimaryKeyValue
      {
         get
         {
            // The current key is used, not the persisted one, so a key given through SetPrimaryKey
            // or an index is the one used to find the row.
            return S.Parameter(Convert.ToInt32(_currentCacheTabsId));
         }
      }
      
      protected override FieldInfo InnerPrimaryKey
      {
         get
         {
            return _tableInfo.CacheTabsId;
         }
      }
      
      /// <summary>
      /// <para>
      /// This will tell you if this is a new row, which could mean two things: that the row is an empty new row (not from the database) or that it is a loaded row, 
      /// but where delete have been called. See the documentation on ResetBehavior.Delete for a more in depth description. 
      /// </para>
      /// </summary>
      public override bool IsNew
      {
         get
         {
            // A row counts as new exactly when its persisted key is 0, so a loaded row whose
            // stored key is 0 would be treated as new and saved with an insert, and clearing the
            // persisted key is what turns a loaded row back into a new one.
            return _persistedCacheTabsId == 0;
         }
      }
      
      public override void SetRowAsNew()
      {
         _persistedCacheTabsId = 0;
         // The current key becomes -1 rather than 0 so it differs from the persisted 0 and the row
         // reads as dirty; the real key is later supplied through SetPrimaryKey.
         _currentCacheTabsId = -1;
      }
      
      /// <summary>
      /// This will tell you if the row is dirty and need to be saved to the database. 
      /// </summary>
      public override bool IsDirty
      {
         get
         {
            // Any difference between a current field and its persisted copy makes the row dirty,
            // including the primary key, so after SetRowAsNew (current key -1, persisted key 0) a
            // row counts as dirty even when no other field was touched.
            return _currentCacheTabsId != _persistedCacheTabsId  ||
               _currentTableId != _persistedTableId  ||
               _currentSubKeyId != _persistedSubKeyId  ||
               _currentSubKeyValue != _persistedSubKeyValue  ||
               _currentCheckSum != _persistedCheckSum ;
         }
      }

      /// <summary>
      /// This method will return the affected fields and what they have been changed to. 
      /// Note: If the primary key has changed on an existing row it will throw an exception. 
      /// </summary>
      /// <returns>An ArgumentParameterCollection containing all the changed fields, which uses ArgumentParameter as a wrapper for the ColumnName and ColumnValue. </returns>
      protected override ArgumentParameterCollection InnerFieldValuePairs
      {
         get
         {
            ArgumentParameterCollection fieldValueList = new ArgumentParameterCollection();
            // For a new row every column is sent, even those still at their default of 0, so the
            // insert writes all five values.
            if (IsNew)
            {
               fieldValueList[_tableInfo.CacheTabsId] = S.Parameter(_currentCacheTabsId);
               fieldValueList[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
               fieldValueList[_tableInfo.SubKeyId] = S.Parameter(_currentSubKeyId);
               fieldValueList[_tableInfo.SubKeyValue] = S.Parameter(_currentSubKeyValue);
               fieldValueList[_tableInfo.CheckSum] = S.Parameter(_currentCheckSum);
            }
            else
            {
               // An update is only built when both key copies agree, because the key itself never
               // appears in the changed-field list and the row is located by its current key.
               if (_currentCacheTabsId != _persistedCacheTabsId)
               {
                  throw new SoIllegalOperationException("The persisted and current primary key (e.g. CacheTables.CacheTabsId) should be the same for an SQL UPDATE command!", true);
               }
               
               if (_currentTableId != _persistedTableId)
               {
                  fieldValueList[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
               }
               
               if (_currentSubKeyId != _persistedSubKeyId)
               {
                  fieldValueList[_tableInfo.SubKeyId] = S.Parameter(_currentSubKeyId);
               }
               
               if (_currentSubKeyValue != _persistedSubKeyValue)
               {
                  fieldValueList[_tableInfo.SubKeyValue] = S.Parameter(_currentSubKeyValue);
               }
               
               if (_currentCheckSum != _persistedCheckSum)
               {
                  fieldValueList[_tableInfo.CheckSum] = S.Parameter(_currentCheckSum);
               }
            }
            return fieldValueList;
         }
      }
      
      /// <summary>
      /// This is the property to read from when you need to read the value of the CacheTabsId field. 
      /// </summary>
      public virtual int CacheTabsId
      {
         get
         {
            return _currentCacheTabsId;
         }
      }
      /// <summary>
      /// This is the property to read from when you need to read the value of the TableId field. 
      /// </summary>
      public virtual short TableId
      {
         get
         {
            return _currentTableId;
         }
         set
         {
            // The setters only store a value when it differs; dirtiness is worked out by comparing
            // with the persisted copy, not by a flag set here.
            if (_currentTableId != value)
            {
               _currentTableId = value; 
            }
         }
      }
      /// <summary>
      /// This is the property to read from when you need to read the value of the SubKeyId field. 
      /// </summary>
      public virtual int SubKeyId
      {
         get
         {
            return _currentSubKeyId;
         }
         set
         {
            if (_currentSubKeyId != value)
            {
               _currentSubKeyId = value; 
            }
         }
      }
      /// <summary>
      /// This is the property to read from when you need to read the value of the SubKeyValue field. 
      /// </summary>
      public virtual int SubKeyValue
      {
         get
         {
            return _currentSubKeyValue;
         }
         set
         {
            if (_currentSubKeyValue != value)
            {
               _currentSubKeyValue = value; 
            }
         }
      }
      /// <summary>
      /// This is the property to read from when you need to read the value of the CheckSum field. 
      /// </summary>
      public virtual int CheckSum
      {
         get
         {
            return _currentCheckSum;
         }
         set
         {
            if (_currentCheckSum != value)
            {
               _currentCheckSum = value; 
            }
         }
      }
      
      protected int _persistedCacheTabsId = 0; 
      
      protected short _persistedTableId = (short)0; 
      
      protected int _persistedSubKeyId = 0; 
      
      protected int _persistedSubKeyValue = 0; 
      
      protected int _persistedCheckSum = 0; 
      
      protected int _currentCacheTabsId = 0; 
      
      protected short _currentTableId = (short)0; 
      
      protected int _currentSubKeyId = 0; 
      
      protected int _currentSubKeyValue = 0; 
      
      protected int _currentCheckSum = 0; 
      
      protected override void Reset()
      {
         _currentCacheTabsId = _persistedCacheTabsId;
         _currentTableId = _persistedTableId;
         _currentSubKeyId = _persistedSubKeyId;
         _currentSubKeyValue = _persistedSubKeyValue;
         _currentCheckSum = _persistedCheckSum;
      }
      
      protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
      {
         _tableInfo = (CacheTablesTableInfo)tableInfo;
         // The reader values are unboxed straight to int and short, so the column types must match
         // exactly or a cast error is thrown.
         _persistedCacheTabsId = (int)reader[_tableInfo.CacheTabsId];
         _persistedTableId = (short)reader[_tableInfo.TableId];
         _persistedSubKeyId = (int)reader[_tableInfo.SubKeyId];
         _persistedSubKeyValue = (int)reader[_tableInfo.SubKeyValue];
         _persistedCheckSum = (int)reader[_tableInfo.CheckSum];
         
         // Reset copies the just loaded persisted values into the current ones, so a freshly
         // loaded row is never dirty.
         Reset();
      }

      protected override void SetPrimaryKey(int primaryKey)
      {
         _currentCacheTabsId = primaryKey;
      }

      protected override async Task OnSaveAsync(BatchSave batchSave)
      {
         await base.OnSaveAsync(batchSave);
      }

      //called on success AND failure
      protected override async Task OnSavedAsync(bool bSucceeded)
      {
         // Persisted values are only refreshed after a successful save of kind None or IsUpdate;
         // after a failure the old persisted copies stay, so the row remains dirty and can be
         // saved again.
         if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
         {
            _persistedCacheTabsId = _currentCacheTabsId;
            _persistedTableId = _currentTableId;
            _persistedSubKeyId = _currentSubKeyId;
            _persistedSubKeyValue = _currentSubKeyValue;
            _persistedCheckSum = _currentCheckSum;
         }
         
         await base.OnSavedAsync(bSucceeded);
      }

      //here you can test whether the columns in the saved row hold acceptable values.  
      public override void Validate(RowValidator rowValidator)
      {
         // Fields are passed by reference so the validator can change the current values in place
         // before they are saved.
         rowValidator.ValidateField(ref _currentCacheTabsId, _tableInfo.CacheTabsId);
         rowValidator.ValidateField(ref _currentTableId, _tableInfo.TableId);
         rowValidator.ValidateField(ref _currentSubKeyId, _tableInfo.SubKeyId);
         rowValidator.ValidateField(ref _currentSubKeyValue, _tableInfo.SubKeyValue);
         rowValidator.ValidateField(ref _currentCheckSum, _tableInfo.CheckSum);
      }

      /// <summary>
      /// <para>
      /// This will create and execute a select command (note: it is not build to be efficient, if you have many lookups make sure to use the indexes or create an optimized custom select).      
      /// The output will depend on the query.
      /// </para>
      /// </summary>
      /// <returns>The first row from the database which matches the query.</returns>
      public static CacheTablesRow GetFromCustomSearch(CustomSearch query)
      {
         return query.ToCacheTablesRow();
      }

      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public abstract class CacheTablesRowIdxBase : IdxBase<CacheTablesTableInfo>
      {
          public static implicit operator CacheTablesRow(CacheTablesRowIdxBase pThis)
          {
              return pThis.ToCacheTablesRow();
          }

          public static implicit operator CacheTablesRows(CacheTablesRowIdxBase pThis)
          {
              return pThis.ToCacheTablesRows();
          }

         /// <summary>
         /// Every index of this table starts from the shared table info for CacheTables.
         /// </summary>
         protected CacheTablesRowIdxBase(): base(TablesInfo.GetCacheTablesTableInfo())
         {
         }
         
         [Obsolete("Use the inherited TableInfo property instead.")]
         public CacheTablesTableInfo CacheTablesTableInfo
         {
            get
            {
               return TableInfo;
            }
         }
         
      /// <summary>
      /// <para>
      /// This class is normally created by the CacheTablesIdx - CacheTablesRow(IdxBase idx) when you call **CacheTablesRow.GetFrom**.
      /// </para>
      /// <para>
      /// This method is only needed when you have created a custom version of the class and want to translate it to a table row. 
      /// </para>
      /// </summary>
      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<CacheTablesRow> ToCacheTablesRowAsync(CancellationToken cancellationToken = default)
      {
         return await ToCacheTablesRowAsync(null, cancellationToken);
      }

      /// <summary>
      /// <para>
      /// This class is normally created by the CacheTablesIdx - CacheTablesRow(IdxBase idx) when you call **CacheTablesRow.GetFrom**.
      /// </para>
      /// <para>
      /// This method is only needed when you have created a custom version of the class and want to translate it to a table row. 
      /// </para>
      /// <para>
      /// Optionally a handler can be send in. It will be called after it has been loaded. 
      /// </para>
      /// </summary> 
      /// <param name="handler">The method to call after the CacheTablesRow has been loaded.</param>
      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<CacheTablesRow> ToCacheTablesRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
         // The row is made through the class factory with this index as its constructor argument,
         // so a registered subclass of CacheTablesRow can be created and takes this index's table
         // info.
         CacheTablesRow tableRow = (CacheTablesRow)ClassFactory.Create(typeof(CacheTablesRow), new object[] {this});
         await tableRow.RowLoadAsync(handler, cancellationToken);
         return tableRow;
      }

      /// <summary>
      /// <para>
      /// This class is normally created by the CacheTablesIdx - CacheTablesRow(IdxBase idx) when you call **CacheTablesRow.GetFrom**.
      /// </para>
      /// <para>
      /// This method is only needed when you have created a custom version of the class and want to translate it to a table row. 
      /// </para>
      /// </summary>
      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<CacheTablesRows> ToCacheTablesRowsAsync(CancellationToken cancellationToken = default)
      {
         return await ToCacheTablesRowsAsync(null, cancellationToken);         
      }

      /// <summary>
      /// <para>
      /// This class is normally created by the CacheTablesIdx - CacheTablesRow(IdxBase idx) when you call **CacheTablesRow.GetFrom**.
      /// </para>
      /// <para>
      /// This method is only needed when you have created a custom version of the class and want to translate it to a table row. 
      /// </para>
      /// </summary> 
      /// <param name="tableRowHandlerFactory">An interface that returns a method to call after the CacheTablesRow has been loaded.</param>
      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<CacheTablesRows> ToCacheTablesRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
         // The row collection is given this index so it loads with the same restriction and order
         // as a single row lookup.
         CacheTablesRows tableRows = new CacheTablesRows(this);
         await tableRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
         return tableRows;
      }
         /// <summary>
         /// <para>
         /// This class is normally created by the CacheTablesIdx - CacheTablesRow(IdxBase idx) when you call **CacheTablesRow.GetFrom**.
         /// </para>
         /// <para>
         /// This method is only needed when you have created a custom version of the class and want to translate it to a table row. 
         /// </para>
         /// </summary>
         public CacheTablesRow ToCacheTablesRow()
         {
            return ToCacheTablesRow(null);
         }

         /// <summary>
         /// <para>
         /// This class is normally created by the CacheTablesIdx - CacheTablesRow(IdxBase idx) when you call **CacheTablesRow.GetFrom**.
         /// </para>
         /// <para>
         /// This method is only needed when you have created a custom version of the class and want to translate it to a table row. 
         /// </para>
         /// <para>
         /// Optionally a handler can be send in. It will be called after it has been loaded. 
         /// </para>
         /// </summary> 
         /// <param name="handler">The method to call after the CacheTablesRow has been loaded.</param>
         public CacheTablesRow ToCacheTablesRow(ITableRowLoadHandler handler)
         {
            CacheTablesRow tableRow = (CacheTablesRow)ClassFactory.Create(typeof(CacheTablesRow), new object[] {this});
            tableRow.RowLoad(handler);
            return tableRow;
         }

         /// <summary>
         /// <para>
         /// This class is normally created by the CacheTablesIdx - CacheTablesRow(IdxBase idx) when you call **CacheTablesRow.GetFrom**.
         /// </para>
         /// <para>
         /// This method is only needed when you have created a custom version of the class and want to translate it to a table row. 
         /// </para>
         /// </summary>
         public CacheTablesRows ToCacheTablesRows()
         {
            return ToCacheTablesRows(null);         
         }

         /// <summary>
         /// <para>
         /// This class is normally created by the CacheTablesIdx - CacheTablesRow(IdxBase idx) when you call **CacheTablesRow.GetFrom**.
         /// </para>
         /// <para>
         /// This method is only needed when you have created a custom version of the class and want to translate it to a table row. 
         /// </para>
         /// </summary> 
         /// <param name="tableRowHandlerFactory">An interface that returns a method to call after the CacheTablesRow has been loaded.</param>
         public CacheTablesRows ToCacheTablesRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
         {
            CacheTablesRows tableRows = new CacheTablesRows(this);
            tableRows.RowsLoad(tableRowHandlerFactory);
            return tableRows;
         }
      }

      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public abstract class CacheTablesRowIdx : CacheTablesRowIdxBase
      {
         protected CacheTablesRowIdx(): base()
         {
         }
      }

      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public class IdxCacheTabsId : CacheTablesRowIdx
      {
         private int  _cacheTabsId;
         
         /// <param name="cacheTabsId">The value to be used in the default restrictions. Of type int.</param>
         public IdxCacheTabsId(int cacheTabsId) 
         {
            _cacheTabsId = cacheTabsId;
         }
         
         public override void UpdateRow(TableRowBase baseRow)
         {
            CacheTablesRow row = (CacheTablesRow)baseRow;
            // A lookup by key puts the wanted key into the current value even before loading, so a
            // row that is not found still carries the key that was asked for.
            row._currentCacheTabsId = _cacheTabsId;
         }
         
         protected override Restriction InnerRestriction
         {
            get
            {
               // The restriction matches the one key value exactly, so at most one row is
               // expected.
               return TableInfo.CacheTabsId.Equal(S.Parameter(_cacheTabsId));
            }
         }
      }

      /// <summary>
      /// Used to create a custom row search.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public sealed class CustomSearch : CacheTablesRowIdx
      {
         private Restriction _restriction = null;
         private OrderBy _orderBy = null;
         /// <summary>
         /// Creates a custom row search based on the actual sql query. 
         /// This method consider that the query is the whole part of a 'where' statement.
         /// With this is possible to made more complex queries with And and Or statements.
         /// </summary>
         public CustomSearch()
         {
            // The order by is made once here and is read-only from outside, so callers add sort
            // terms to the returned object instead of swapping it.
            _orderBy = PrivateSelect.CreateOrderBy();
         }
         
         /// <summary>
         /// A custom search has no single key to copy, so the row is left unchanged.
         /// </summary>
         public override void UpdateRow(TableRowBase row)
         {
         }
         
         protected override Restriction InnerRestriction
         {
            get
            {
               // A null restriction is passed on as it is; no condition has been given in that
               // case.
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
         /// Returns the active restriction. 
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
         /// Returns the active orderby-statement.
         /// </summary>
         public OrderBy OrderBy 
         {
            get
            {
               return _orderBy;
            }
         }
         
         /// <summary>
         /// Combine the existing restriction with another restriction using And method.
         /// </summary>
         /// <param name="rightHandSide">The restriction to the right of the And.</param>
         public void RestrictionAnd(Restriction rightHandSide)
         {
            // The first restriction added is taken as it is, and later ones are joined to all that
            // came before, so A, then And B, then Or C gives (A and B) or C.
            if (_restriction == null)
               _restriction = rightHandSide;
            else
               _restriction = _restriction.And(rightHandSide);
         }

         /// <summary>
         /// Combine the existing restriction with another restriction using Or method.
         /// </summary>
         /// <param name="rightHandSide">The restriction to the right of the Or.</param>
         public void RestrictionOr(Restriction rightHandSide)
         {
            // As with RestrictionAnd, an empty restriction is replaced instead of being joined
            // with Or.
            if (_restriction == null)
               _restriction = rightHandSide;
            else
               _restriction = _restriction.Or(rightHandSide);
         }
      }
   }

   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class CacheTablesRecordData
   {
      /// <summary>
      /// These plain fields hold one value per column of the table, with the same types as the row
      /// properties.
      /// </summary>
      public int CacheTabsId;
      public short TableId;
      public int SubKeyId;
      public int SubKeyValue;
      public int CheckSum;
   }
}
