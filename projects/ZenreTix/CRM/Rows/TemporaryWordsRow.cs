using System;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Impl;
using ZenreTix.Data.Schema.Tables;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix;
using ZenreTix.CRM.Serializable;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Merge;
using ZenreTix.Merge;
using ZenreTix.Suggestions;
using s = ZenreTix.Data.S;
using STask = System.Threading.Tasks.Task;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Internal;
using ZenreTix.Security;
using System.Runtime.CompilerServices;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using Microsoft.Extensions.Logging;
using System.Text.Json;
namespace ZenreTix.CRM.Rows
   {
   /// <summary>
/// Represents row for TemporaryWords
/// Use the static factory methods on <see cref="TemporaryWordsRow"/> to get rows.
/// </summary>
[ExcludeFromCodeCoverage]
   public class TemporaryWordsRow : TableRowBase
      {
      /// <summary>
      /// Private field for the TableInfo property
      /// </summary>
      private ZenreTix.CRM.Data.TemporaryWordsTableInfo _tableInfo;


      /// <summary>
      /// Protected field for the persisted TemporaryWordsId field.
      /// </summary>
      protected int _persistedTemporaryWordsId;


      /// <summary>
      /// Protected field for the persisted MagicNumber field.
      /// </summary>
      protected int _persistedMagicNumber;


      /// <summary>
      /// Protected field for the persisted WordLength field.
      /// </summary>
      protected int _persistedWordLength;


      /// <summary>
      /// Protected field for the current TemporaryWordsId field.
      /// </summary>
      protected int _currentTemporaryWordsId;


      /// <summary>
      /// Protected field for the current MagicNumber field.
      /// </summary>
      protected int _currentMagicNumber;


      /// <summary>
      /// Protected field for the current WordLength field.
      /// </summary>
      protected int _currentWordLength;


      /// <summary>
      /// Access any field of this or any related row by the full name of the field.
      /// </summary>
      /// <param name="fieldName">the name of the field to get or set</param>
      /// <returns>The value of the field with the <paramref name="fieldName"/> of this table or any other table, if they are loaded.</returns>
      public override object this[string fieldName]
         {
         get
            {
            // Names are matched case-insensitively with underscores removed, so "Word_Length",
            // "WORDLENGTH" and "wordlength" all reach the same case. "id" is an alias for the key.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
               {
               case "id":
               case "temporarywordsid":
               return this.TemporaryWordsId;

               case "magicnumber":
               return this.MagicNumber;

               case "word":
               return this.Word;

               case "wordlength":
               return this.WordLength;

default:
               throw new ArgumentException("Unknown field: " + fieldName);
               }
            }
         set
            {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
               {
               case "id":
               case "temporarywordsid":
               // The key can be set only through SetPrimaryKey or an index lookup, never through
               // the indexer.
               throw new SoException("It is not possible assign a value to the primary key.", true);

               case "magicnumber":
               // The unboxing cast requires an exact boxed int. A long, a short or a null throws
               // InvalidCastException instead of being converted.
               this.MagicNumber = (int)value;
               break;

               case "word":
               // A null value is stored as given, and IsDirty then reports a change against the
               // persisted empty string.
               this.Word = (string)value;
               break;

               case "wordlength":
               this.WordLength = (int)value;
               break;

default:
               throw new ArgumentException("Unknown field: " + fieldName);

               }
            }
         }

      /// <summary>
      /// Internal implementation of the SetValue method.
      /// </summary>
      /// <param name="fieldName">the name of the field to set.</param>
      /// <param name="value">the value which to set the field to.</param>
      protected override void InternalSetValue(string fieldName, object value)
         {
// This mirrors the indexer setter, including the key refusal and the exact-type casts, so a new
// field must be added to both.
switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               case "id":
               case "temporarywordsid":
               throw new SoException("It is not possible assign a value to the primary key.", true);

               case "magicnumber":
               this.MagicNumber = (int)value;
               break;

               case "word":
               this.Word = (string)value;
               break;

               case "wordlength":
               this.WordLength = (int)value;
               break;

default:
               throw new ArgumentException("Unknown field: " + fieldName);

            }
         }

      /// <summary>
      /// Gets the persisted value of a field. If the value is not known, null is returned.
      /// </summary>
      /// <param name="field">the field to get. Must be a from a table that the row is a part of.</param>
      /// <returns>The value of the field or null</returns>
      /// <exception cref="ArgumentException">field is unknown to this row's table.</exception>
      public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
         {
         // A loaded row accepts only the exact TableInfo instance it was read with. A new row also
         // accepts any info for the same table, because it was never bound to a particular query.
         if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
         {
            switch(field.Name.ToLowerInvariant().Replace("_", ""))
               {
                  case "id":
                     // A field the caller may not read comes back as 0, or as an empty string for
                     // Word, instead of its stored value, so the result alone cannot tell an
                     // unreadable field from a stored 0.
                     return (_sentries.FieldRight(_tableInfo.TemporaryWordsId).CanDo(EFieldRight.Read) ? _persistedTemporaryWordsId : 0);
                  case "magicnumber":
                     return (_sentries.FieldRight(_tableInfo.MagicNumber).CanDo(EFieldRight.Read) ? _persistedMagicNumber : 0);
                  case "word":
                     return (_sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read) ? _persistedWord : string.Empty);
                  case "wordlength":
                     return (_sentries.FieldRight(_tableInfo.WordLength).CanDo(EFieldRight.Read) ? _persistedWordLength : 0);
                  default :
                     throw new ArgumentException("Unknown field: " + field.Name);

            }
         }
         // Null means the field belongs to some other table or binding, not that the stored value
         // is null.
         return null;
         }

      /// <summary>
      /// Returns true if the persisted value of a field is known (e.g. because the field has been loaded)
      /// </summary>
      /// <param name="field">the field to check. Must be a from a table that the row is a part of.</param>
      /// <returns>true if the value is known, otherwise false.</returns>
      public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
         {
         // This uses the same table match as GetPersistedFieldValue, so both methods agree on
         // which fields count as part of this row.
         if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
         {
            switch(field.Name.ToLowerInvariant().Replace("_", ""))
               {
                  case "id":
                     return _sentries.FieldRight(_tableInfo.TemporaryWordsId).CanDo(EFieldRight.Read);

                  case "magicnumber":
                     return _sentries.FieldRight(_tableInfo.MagicNumber).CanDo(EFieldRight.Read);

                  case "word":
                     return _sentries.FieldRight(_tableInfo.Word).CanDo(EFieldRight.Read);

                  case "wordlength":
                     return _sentries.FieldRight(_tableInfo.WordLength).CanDo(EFieldRight.Read);

               }
         }
         // Unknown field names and fields of other tables both give false here, whereas
         // GetPersistedFieldValue throws for an unknown name.
         return false;
         }
      /// <summary>
      /// Protected field for the persisted Word field.
      /// </summary>
      protected string _persistedWord = string.Empty;


      /// <summary>
      /// Protected field for the current Word field.
      /// </summary>
      protected string _currentWord = string.Empty;


      /// <summary>
      /// Constructor used in the creation of this row. Please use the (static) factory methods on
      /// <see cref="TemporaryWordsRow"/> to create new rows. 
      /// </summary>
      /// <param name="idx">The index used to load this row.</param>
      protected internal TemporaryWordsRow(TemporaryWordsRowIdxBase idx) : base(idx)
         {
         // An index passes the table info it was built with, so the row and its query share one
         // instance. Without an index, the shared default info is used.
         if (idx != null)
            _tableInfo = (ZenreTix.CRM.Data.TemporaryWordsTableInfo)idx.TableInfo;
         else
            _tableInfo = TablesInfo.GetTemporaryWordsTableInfo();
         }

      /// <summary>
      /// Creates a new row (a row not bound to the database yet).
      /// </summary>
      /// <returns>The new row.</returns>
      public static TemporaryWordsRow CreateNew()
         {
         return (TemporaryWordsRow)ClassFactory.Create(typeof(TemporaryWordsRow));
         }

      public static TemporaryWordsRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.TemporaryWordsTableInfo tableInfo)
         {
         TemporaryWordsRow r = TemporaryWordsRow.CreateNew();
         // A null key column in the reader means there is no matching record. The new, unloaded
         // row is then returned instead of null, and IsNew stays true.
         if (reader[tableInfo.TemporaryWordsId] != null)
            r.Load(reader, tableInfo);
         return r;
         }

      [CreateSyncVersion(OmitNullableDirective=true)]
      public static async Task<TemporaryWordsRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
            {
            return await query.ToTemporaryWordsRowAsync(cancellationToken);
            }

      public static async Task<TemporaryWordsRow> GetFromIdxTemporaryWordsIdAsync(int temporaryWordsId, CancellationToken cancellationToken = default(CancellationToken))
            {
            var idx = new IdxTemporaryWordsId(temporaryWordsId);
            return await idx.ToTemporaryWordsRowAsync(cancellationToken);
            }
      /// <summary>
      /// Gets the table info object for this row.
      /// </summary>
      public override ZenreTix.Data.SQL.TableInfo TableInfo
         {
         get
            {
            return _tableInfo;
            }
         }

      /// <summary>
      /// Gets the table info object for this row.
      /// </summary>
      public ZenreTix.CRM.Data.TemporaryWordsTableInfo TemporaryWordsTableInfo
         {
         get
            {
            return _tableInfo;
            }
         }


      /// <summary>
      /// Apply defaults to a new row.
      /// Will only work on new rows.
      /// </summary>
      /// <param name="strategy">object defining the defaulting strategy</param>
      public override async STask SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
         {
         await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
         }

/// <summary>
/// Returns a string that represents the current object. The string contains information about 
/// the object class and primary key.
/// </summary>
/// <returns>A string that represents the current object.</returns>
      public override string ToString()
         {
         string s = "TemporaryWords ";
         if (IsNew)
            s += "[New] ";
         if (IsDirty)
            s += "[Dirty] ";
         s += "(" + this.TemporaryWordsId + ") ";
         // The word is appended only when it is not empty. For a new row with the word "abc", the
         // result is "TemporaryWords [New] [Dirty] (-1) abc, " once SetRowAsNew has run, because
         // the -1 key differs from the persisted 0.
         if (_currentWord != (string.Empty))
                s += _currentWord + ", ";
         return s;
         }
      /// <summary>
      /// Gets the parameter containing the current primary key for the row.
      /// </summary>
      protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
         {
         get
            {
            // Convert.ToInt32 on a value that is already an int does not change it.
            return s.Parameter(Convert.ToInt32(_currentTemporaryWordsId));
            }
         }
      /// <summary>
      /// Gets the field info object for the primary key of this row.
      /// </summary>
      protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
         {
         get
            {
            return _tableInfo.TemporaryWordsId;
            }
         }
      /// <summary>
      /// Gets a value indicating whether the row is new, e.g. whether it has been saved to the db or not.
      /// </summary>
      /// <value><b>true</b> if the row is new, otherwise false.</value>
      public override bool IsNew
         {
         get
            {
            // A row counts as new exactly when its persisted key is 0, so a loaded row whose key
            // column holds 0 is treated as new and saved with an INSERT.
            return _persistedTemporaryWordsId == 0;
            }
         }

      public override void SetRowAsNew()
            {
            // Clearing the persisted key makes IsNew true, and setting the current key to -1 keeps
            // IsDirty true because -1 differs from the persisted 0.
            _persistedTemporaryWordsId = 0;
                        // The -1 is what InnerFieldValuePairs sends as the key on the next INSERT,
                        // unless SetPrimaryKey overwrites it first.
                        this._currentTemporaryWordsId = -1;
            }
      /// <summary>
      /// Gets a value indicating whether this row is new or has dirty values that requires saves to the db.
      /// </summary>
      /// <value><b>true</b> if this row is dirty or new, otherwise false.</value>
      public override bool IsDirty
         {
         get
            {
            // Every column is compared, so setting a field back to its persisted value clears the
            // dirty state for that field.
            return this._currentTemporaryWordsId != _persistedTemporaryWordsId || this._currentMagicNumber != _persistedMagicNumber || this._currentWord != _persistedWord || this._currentWordLength != _persistedWordLength;
            }
         }
      /// <summary>
      /// Gets the field values for fields that needs to be saved to the database.
      /// </summary>
      protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
         {
            get
               {
               var argumentParameterCollection = new ZenreTix.Data.SQL.ArgumentParameterCollection();
               // A new row sends every column, so the INSERT holds all four values even where they
               // still match their defaults.
               if (this.IsNew)
                  {
                  argumentParameterCollection[_tableInfo.TemporaryWordsId] = s.Parameter(this._currentTemporaryWordsId);
                  argumentParameterCollection[_tableInfo.MagicNumber] = s.Parameter(this._currentMagicNumber);
                  argumentParameterCollection[_tableInfo.Word] = s.Parameter(this._currentWord);
                  argumentParameterCollection[_tableInfo.WordLength] = s.Parameter(this._currentWordLength);
                  }
               else
                  {
                  // An UPDATE addresses the row by its key, so a current key that has drifted from
                  // the persisted one would target a different record; this is refused before any
                  // value is sent.
                  if (this._currentTemporaryWordsId != _persistedTemporaryWordsId)
                     throw new SoIllegalOperationException("The persisted and current primary key (e.g. TemporaryWords.TemporaryWordsId) should be the same for an SQL UPDATE command!", true);

                  // On an existing row only the columns whose current value differs from the
                  // persisted one are sent. If nothing changed, the collection stays empty.
                  if (this._currentMagicNumber != _persistedMagicNumber)
                     argumentParameterCollection[_tableInfo.MagicNumber] = s.Parameter(this._currentMagicNumber);

                  if (this._currentWord != _persistedWord)
                     argumentParameterCollection[_tableInfo.Word] = s.Parameter(this._currentWord);

                  if (this._currentWordLength != _persistedWordLength)
                     argumentParameterCollection[_tableInfo.WordLength] = s.Parameter(this._currentWordLength);

                  }

               return argumentParameterCollection;
               }
         }
      /// <summary>
      /// Gets the TemporaryWordsId field value.
      /// </summary>
      /// <value>This field is the primary key for the temporarywords table.</value>
      public virtual int TemporaryWordsId
         {
         get
            {
            return _currentTemporaryWordsId;
            }
         }

      /// <summary>
      /// Gets or sets the MagicNumber field value.
      /// </summary>
      public virtual int MagicNumber
         {
         get
            {
            return _currentMagicNumber;
            }

         set
            {
            // The assignment happens only when the value differs, so writing back the same value
            // leaves the field unchanged.
            if (this._currentMagicNumber != value)
               {
               this._currentMagicNumber = value;
               }
            }
         }
      /// <summary>
      /// Gets or sets the Word field value.
      /// </summary>
      public virtual string Word
         {
         get
            {
            return _currentWord;
            }

         set
            {
            if (this._currentWord != value)
               {
               this._currentWord = value;
               }
            }
         }
      /// <summary>
      /// Gets or sets the WordLength field value.
      /// </summary>
      public virtual int WordLength
         {
         get
            {
            return _currentWordLength;
            }

         set
            {
            if (this._currentWordLength != value)
               {
               this._currentWordLength = value;
               }
            }
         }

      /// <summary>
      /// Resets all fields to their persisted values.
      /// </summary>
      protected override void Reset()
         {
         // Current values are rolled back to the persisted snapshot, which discards unsaved edits,
         // including a key set by SetPrimaryKey.
         this._currentTemporaryWordsId = this._persistedTemporaryWordsId;
         this._currentMagicNumber = this._persistedMagicNumber;
         this._currentWord = this._persistedWord;
         this._currentWordLength = this._persistedWordLength;
         }


      /// <summary>
      /// Method called when loading row from the database.
      /// </summary>
      /// <param name="reader">the reader to load from.</param>
      /// <param name="tableInfo">the table info.</param>
      protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
         {
         // The table info is replaced by the one the reader was queried with, so later
         // field-ownership checks compare against that instance.
         _tableInfo = (ZenreTix.CRM.Data.TemporaryWordsTableInfo)tableInfo;
         // Each column is cast directly, so a database NULL or a differently typed column makes
         // loading throw instead of giving a default.
         this._persistedTemporaryWordsId = (int)reader[_tableInfo.TemporaryWordsId];
         this._persistedMagicNumber = (int)reader[_tableInfo.MagicNumber];
         this._persistedWord = (string)reader[_tableInfo.Word];
         this._persistedWordLength = (int)reader[_tableInfo.WordLength];
         // Reset copies the freshly loaded values into the current fields, so a just-loaded row is
         // not dirty.
         Reset();
         }

      /// <summary>
      /// Sets the primary key value.
      /// </summary>
      /// <param name="primaryKey"></param>
      protected override void SetPrimaryKey(int primaryKey)
         {
         // Only the current key changes. The row stays new until a successful save copies this
         // value into the persisted key.
         this._currentTemporaryWordsId = primaryKey;
         }

      /// <summary>
      /// Method called on save. Overridable.
      /// </summary>
      protected override async STask OnSaveAsync(BatchSave batchSave)
         {
         await base.OnSaveAsync(batchSave);
         }

      /// <summary>
      /// Method called after attempting to save the row to the database. Overriding this method is useful to take
      /// post-save actions.
      /// </summary>
      /// <param name="bSucceeded">true if the save was successfull, otherwise false</param>
      protected override async STask OnSavedAsync(bool bSucceeded)
         {
         if (bSucceeded)
               {
               // Persisted values are copied from the current ones only after an insert or update
               // that succeeded. After this, IsDirty is false and the next save sends only later
               // changes.
               if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                  {
                  // Copying the key here is what turns IsNew false for a freshly inserted row,
                  // provided the key was set to a value other than 0.
                  this._persistedTemporaryWordsId = this._currentTemporaryWordsId;
                  this._persistedMagicNumber = this._currentMagicNumber;
                  this._persistedWord = this._currentWord;
                  this._persistedWordLength = this._currentWordLength;
                  }
               }
         // The base handler runs after the persisted values are updated, so it sees the row in its
         // saved state.
         await base.OnSavedAsync(bSucceeded);
         }

#region Validate method
/// <summary>
/// Validates the values on this row, using the supplied <see cref="RowValidator"/>.
/// </summary>
/// <param name="rowValidator">The row validator used for validating the row for proper values. It should have been instantiated and initialized with the appropriate context.</param>
      public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
         {
         // The fields are passed by reference, so the validator may replace their current values,
         // and any change it makes shows up in IsDirty.
         rowValidator.ValidateField(ref this._currentTemporaryWordsId, _tableInfo.TemporaryWordsId);
         rowValidator.ValidateField(ref this._currentMagicNumber, _tableInfo.MagicNumber);
         rowValidator.ValidateField(ref this._currentWord, _tableInfo.Word);
         rowValidator.ValidateField(ref this._currentWordLength, _tableInfo.WordLength);
         }
#endregion  

public static TemporaryWordsRow GetFromCustomSearch(CustomSearch query)
            {
            return query.ToTemporaryWordsRow();
            }
      /// <summary>
      /// Base abstract class for TemporaryWordsRow index rows.
      ///
      /// Index rows are used for efficient loading by using the optimal index available to send more selective database queries.
      /// </summary>
       [ExcludeFromCodeCoverage]
       public abstract class TemporaryWordsRowIdxBase : IdxBase<ZenreTix.CRM.Data.TemporaryWordsTableInfo>
         {
           public static implicit operator TemporaryWordsRow(TemporaryWordsRowIdxBase pThis)
           {
               return pThis.ToTemporaryWordsRow();
           }

           public static implicit operator TemporaryWordsRows(TemporaryWordsRowIdxBase pThis)
           {
               return pThis.ToTemporaryWordsRows();
           }

         /// <summary>
         /// Default constructor
         /// </summary>
         protected TemporaryWordsRowIdxBase() : base(TablesInfo.GetTemporaryWordsTableInfo())
            {
            }
         /// <summary>
         /// Gets the table info object for this row.
         /// </summary>
         [Obsolete("Use the inherited TableInfo property instead.")]
         public ZenreTix.CRM.Data.TemporaryWordsTableInfo TemporaryWordsTableInfo
            {
            get
               {
               return (ZenreTix.CRM.Data.TemporaryWordsTableInfo)TableInfo;
               }
            }
      /// <summary>
      /// Get the row based on the search arguments in <b>this</b>.
      ///
      /// The outcome will correspond to the following SQL statement with the search arguments, substituting appropriately a=the search name with the SQL column name and b=the search argument. For instance, the SQL for searching for a last name like 'Jo' would be "where lastname like 'Jo'
      /// <example>
      /// select * from lastnames where a = b
      /// </example>
      /// </summary>
      /// <returns>The row, of type <see cref="TemporaryWordsRow"/>.</returns>
         [CreateSyncVersion(OmitNullableDirective=true)]
         public async Task<TemporaryWordsRow> ToTemporaryWordsRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
            return await ToTemporaryWordsRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }
         /// <summary>
         /// Get the row based on the search arguments in <b>this</b>.
         ///
         /// The outcome will correspond to the following SQL statement with the search arguments, substituting appropriately a=the search name with the SQL column name and b=the search argument. For instance, the SQL for searching for a last name like 'Jo' would be "where lastname like 'Jo'
         /// <example>
         /// select * from lastnames where a = b
         /// </example>
         /// </summary>
         /// <param name="handler">The handler processing the findings of this method.</param>
         /// <returns>The row, of type <see cref="TemporaryWordsRow"/>.</returns>
         [CreateSyncVersion(OmitNullableDirective=true)]
         public async Task<TemporaryWordsRow> ToTemporaryWordsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
            // The index is passed to the row's constructor, so the row takes its table info from
            // the index before loading.
            TemporaryWordsRow row = (TemporaryWordsRow)ClassFactory.Create(typeof(TemporaryWordsRow), new object[] { this });
            // A row is always returned, even when no record matches; the caller checks IsNew to
            // see whether anything was found.
            await row.RowLoadAsync(handler, cancellationToken: cancellationToken);
            return row;
            }
      /// <summary>
      /// Get the rows based on the search arguments in <b>this</b>.
      /// 
      /// The outcome will correspond to the following SQL statement with the search arguments, substituting appropriately a=the search name with the SQL column name and b=the search argument. For instance, the SQL for searching for a last name like 'Jo' would be "where lastname like 'Jo'
      /// 
      /// <example>
      /// select * from lastnames where a = b
      /// </example>
      /// 
      /// </summary>
      /// <returns>The rows, of type <see cref="TemporaryWordsRows"/>.</returns>
         [CreateSyncVersion(OmitNullableDirective=true)]
         public async Task<TemporaryWordsRows> ToTemporaryWordsRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
            return await ToTemporaryWordsRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }
         /// <summary>
         /// Get the rows based on the search arguments in <b>this</b>.
         /// 
         /// The outcome will correspond to the following SQL statement with the search arguments, substituting appropriately a=the search name with the SQL column name and b=the search argument. For instance, the SQL for searching for a last name like 'Jo' would be "where lastname like 'Jo'
         /// 
         /// <example>
         /// select * from lastnames where a = b
         /// </example>
         /// 
         /// </summary>
         /// <param name="tableRowHandlerFactory">The table row handler factory used to set a handler to process rows as they are loaded. Use <see langword="null"/> for no handler.</param>
         /// <returns>The rows, of type <see cref="TemporaryWordsRows"/>.</returns>
         [CreateSyncVersion(OmitNullableDirective=true)]
         public async Task<TemporaryWordsRows> ToTemporaryWordsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
            TemporaryWordsRows rows = new TemporaryWordsRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
            }

       /// <summary>
       /// Get the row based on the search arguments in <b>this</b>.
       ///
       /// The outcome will correspond to the following SQL statement with the search arguments, substituting appropriately a=the search name with the SQL column name and b=the search argument. For instance, the SQL for searching for a last name like 'Jo' would be "where lastname like 'Jo'
       /// <example>
       /// select * from lastnames where a = b
       /// </example>
       /// </summary>
       /// <returns>The row, of type <see cref="TemporaryWordsRow"/>.</returns>
       public TemporaryWordsRow ToTemporaryWordsRow()
          {
          return ToTemporaryWordsRow((ITableRowLoadHandler)null);
          }
       /// <summary>
       /// Get the row based on the search arguments in <b>this</b>.
       ///
       /// The outcome will correspond to the following SQL statement with the search arguments, substituting appropriately a=the search name with the SQL column name and b=the search argument. For instance, the SQL for searching for a last name like 'Jo' would be "where lastname like 'Jo'
       /// <example>
       /// select * from lastnames where a = b
       /// </example>
       /// </summary>
       /// <param name="handler">The handler processing the findings of this method.</param>
       /// <returns>The row, of type <see cref="TemporaryWordsRow"/>.</returns>
       public TemporaryWordsRow ToTemporaryWordsRow(ITableRowLoadHandler handler)
          {
          TemporaryWordsRow row = (TemporaryWordsRow)ClassFactory.Create(typeof(TemporaryWordsRow), new object[] { this });
          row.RowLoad(handler);
          return row;
          }
       /// <summary>
       /// Get the rows based on the search arguments in <b>this</b>.
       /// 
       /// The outcome will correspond to the following SQL statement with the search arguments, substituting appropriately a=the search name with the SQL column name and b=the search argument. For instance, the SQL for searching for a last name like 'Jo' would be "where lastname like 'Jo'
       /// 
       /// <example>
       /// select * from lastnames where a = b
       /// </example>
       /// 
       /// </summary>
       /// <returns>The rows, of type <see cref="TemporaryWordsRows"/>.</returns>
       public TemporaryWordsRows ToTemporaryWordsRows()
          {
          return ToTemporaryWordsRows((ITableRowLoadHandlerFactory)null);
          }
       /// <summary>
       /// Get the rows based on the search arguments in <b>this</b>.
       /// 
       /// The outcome will correspond to the following SQL statement with the search arguments, substituting appropriately a=the search name with the SQL column name and b=the search argument. For instance, the SQL for searching for a last name like 'Jo' would be "where lastname like 'Jo'
       /// 
       /// <example>
       /// select * from lastnames where a = b
       /// </example>
       /// 
       /// </summary>
       /// <param name="tableRowHandlerFactory">The table row handler factory used to set a handler to process rows as they are loaded. Use <see langword="null"/> for no handler.</param>
       /// <returns>The rows, of type <see cref="TemporaryWordsRows"/>.</returns>
       public TemporaryWordsRows ToTemporaryWordsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
          {
          TemporaryWordsRows rows = new TemporaryWordsRows(this);
          rows.RowsLoad(tableRowHandlerFactory);
          return rows;
          }
         }

      /// <summary>
      /// Base class for TemporaryWordsRow index rows.
      ///
      /// Index rows are used for efficient loading by using the optimal index available to send more selective database queries.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public abstract class TemporaryWordsRowIdx : TemporaryWordsRowIdxBase
         {
         /// <summary>
         /// Default constructor
         /// </summary>
         protected TemporaryWordsRowIdx()
            {
            }
         }
/// <summary>
/// Idx class for the TemporaryWordsId key for the TemporaryWords table.
/// 
/// Index for temporarywords. The XKey: primary key clustered
/// </summary>
      [ExcludeFromCodeCoverage]
      public class IdxTemporaryWordsId : TemporaryWordsRowIdx
         {
         private int _temporaryWordsId;
         /// <summary>
         /// Constructor which creates a new instance of this class for searching the field TemporaryWordsId
         /// </summary>
         /// <param name="temporaryWordsId">The value of the TemporaryWordsId field to search for. This value will not be copied, so changing it after loading will result in undefined behavior.</param>
         public IdxTemporaryWordsId(int temporaryWordsId)
            {
            this._temporaryWordsId = temporaryWordsId;
            }

         /// <summary>
         /// Update <B>baseRow</B> with the restriction values in <B>this</B>.
         /// </summary>
         /// <param name="baseRow">The row which to update with the held restriction values.</param>
         public override void UpdateRow(TableRowBase baseRow)
            {
            ((TemporaryWordsRow)baseRow)._currentTemporaryWordsId = _temporaryWordsId;
            }

         protected override Restriction InnerRestriction
            {
            get
               {
               // The search compares only the key column for equality with the value given when
               // the index was created.
               return this.TableInfo.TemporaryWordsId.Equal(s.Parameter(_temporaryWordsId));
               }
            }
         }
      /// <summary>
      /// A class for doing a custom search for rows. This class allows for any search restriction with sorting. 
      /// </summary>
      [ExcludeFromCodeCoverage]
      public sealed class CustomSearch : TemporaryWordsRowIdx
         {
         #region Custom search members
         private Restriction _restriction;
         private OrderBy _orderBy;
         #endregion

         /// <summary>
         /// Constructor. Initializes this instance with an empty OrderBy
         /// </summary>
         public CustomSearch()
            {
            // The order starts out empty, so results come back unsorted until terms are added
            // through OrderBy.
            _orderBy = PrivateSelect.CreateOrderBy();
            }

         /// <summary>
         /// Update <B>row</B> (the source) with the restriction values in <B>this</B>, the target.
         /// </summary>
         /// <param name="row">The row to update.</param>
         public override void UpdateRow(TableRowBase row)
            {            
            }

         protected override Restriction InnerRestriction
            {
            get
               {
               // With no restriction set, this is null. Whether that means every row is returned
               // depends on the loader.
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
         #region Custom search methods
         /// <summary>
         /// The restriction used in the database query, if any (instance of <see cref="Restriction"/> class).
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
		   /// The select order.
		   /// </summary>
		   public OrderBy OrderBy
			   {
			   get
				   {
				   return _orderBy;
				   }
			   }
         /// <summary>
         /// Add a restriction that will be ANDed with any existing search restrictions.
         /// </summary>
         /// <param name="rightHandSide">The restriction to AND with. Can not be null.</param>
         public void RestrictionAnd(Restriction rightHandSide)
            {
            // The first restriction is taken as given. Each later one is combined with whatever
            // has built up so far, so for a, b and c the result is (a AND b) AND c.
            if (_restriction == null)
               _restriction = rightHandSide;
            else
               _restriction = _restriction.And(rightHandSide);
            }
         /// <summary>
         /// Add a restriction that will be ORed with any existing search restrictions.
         /// </summary>
         /// <param name="rightHandSide">The restriction to OR with. Can not be null.</param>
         public void RestrictionOr(Restriction rightHandSide)
            {
            // AND and OR calls can be mixed, and each one wraps everything before it. Calling
            // RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a OR b) AND
            // c.
            if (_restriction == null)
               _restriction = rightHandSide;
            else
               _restriction = _restriction.Or(rightHandSide);
            }
         #endregion
         }
      }
   [ExcludeFromCodeCoverage]
   public class TemporaryWordsRecordData
      {
      public int TemporaryWordsId;
      public int MagicNumber;
      public int WordLength;
      /// <summary>
      /// Word starts as an empty string rather than null, which matches how the row initializes its
      /// own Word fields.
      /// </summary>
      public string Word = string.Empty;
      public TemporaryWordsRecordData()
         {
         }
      }
   }
