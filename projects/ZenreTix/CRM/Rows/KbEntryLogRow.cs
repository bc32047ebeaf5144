using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Contracts.Database;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.CRM.Security;
using CT = ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.OrmLib;

namespace ZenreTix.CRM.Rows
{
using System.Diagnostics.CodeAnalysis;
	/// <summary>
	/// ZenreTix.CRM.Rows.KbEntryLogRow is an auto-generated class wrapping the table: KbEntryLog.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class KbEntryLogRow : TableRowBase
	{
		/// <summary>
    /// Used to support binders.
    /// </summary>
    /// <param name="fieldName">The name of the field, either with or without underscores. Use "_" to access the primary key field.</param>
    /// <returns>The value of the field, which might be null.</returns>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "kbentrylogid":
						return this.KbEntryLogId;
					case "kbentryid":
						return this.KbEntryId;
					case "userid":
						return this.UserId;
					case "logwhen":
						return this.LogWhen;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "kbentrylogid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "kbentryid":
						this.KbEntryId = (int)value;
						return;
					case "userid":
						this.UserId = (int)value;
						return;
					case "logwhen":
						this.LogWhen = (DateTime)value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
    /// Does the actual value assignment when a property is being set. Is called by the auto-generated property set methods or directly, depending on whether or not you wish to do the field rights check.
    /// </summary>
    /// <param name="fieldName">The name of the field is used to determine which value to set.</param>
    /// <param name="value">The value to assign.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "kbentrylogid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "kbentryid":
					this.KbEntryId = (int)value;
					return;
				case "userid":
					this.UserId = (int)value;
					return;
				case "logwhen":
					this.LogWhen = (DateTime)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

    /// <summary>
    /// Gets the persisted value of a specified column, if any.
    /// </summary>
    /// <param name="field">The field to retrieve the persisted value for.</param>
    /// <returns>The persisted value of the column, or null.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A row loaded from the database is matched only against its own TableInfo instance,
			// while a new row accepts any field of the same table; anything else yields null
			// rather than an error.
			if ((Object.ReferenceEquals(field.Parent, this.TableInfo) && this.IsNew == false) || 
 				(field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					{
						bool hasRight = _sentries.FieldRight(_tableInfo.KbEntryLogId).CanDo(EFieldRight.Read);
						// Without read rights the caller gets the column's default (0 for the key,
						// -1 for ids, DateTime.MinValue for the date) instead of the stored value,
						// so a missing right looks like an unset field.
						return hasRight ? (object)((int)_persistedKbEntryLogId) : (int)0;
					}
					case "kbentryid":
					{
						bool hasRight = _sentries.FieldRight(_tableInfo.KbEntryId).CanDo(EFieldRight.Read);
						return hasRight ? (object)((int)_persistedKbEntryId) : (int)-1;
					}
					case "userid":
					{
						bool hasRight = _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
						return hasRight ? (object)((int)_persistedUserId) : (int)-1;
					}
					case "logwhen":
					{
						bool hasRight = _sentries.FieldRight(_tableInfo.LogWhen).CanDo(EFieldRight.Read);
						return hasRight ? (object)((DateTime)_persistedLogWhen) : (DateTime)DateTime.MinValue;
					}
				}
				// Reached only when the field belongs to this table but its name matches no
				// column.
				throw new ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}
		
    /// <summary>
    /// Queries whether the value of a persisted field is known.
    /// </summary>
    /// <param name="field">The field to check.</param>
    /// <returns>True if value known, false otherwise.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue, so "known" here means the value could be
			// read there without being masked by a missing right.
			if ((Object.ReferenceEquals(field.Parent, this.TableInfo) && this.IsNew == false) || 
 				(field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.KbEntryLogId).CanDo(EFieldRight.Read);
					case "kbentryid":
						return _sentries.FieldRight(_tableInfo.KbEntryId).CanDo(EFieldRight.Read);
					case "userid":
						return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
					case "logwhen":
						return _sentries.FieldRight(_tableInfo.LogWhen).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		
    #region Row Fields

		/// <summary>
		/// A persisted key of 0 is what IsNew checks, so this field must stay 0 until a load or
		/// successful save.
		/// </summary>
		protected int _persistedKbEntryLogId;
		/// <summary>
		/// The -1 and DateTime.MinValue defaults here match the masked values returned without read
		/// rights and the defaults in KbEntryLogRecordData; change them together.
		/// </summary>
		protected int _persistedKbEntryId = -1;
		protected int _persistedUserId = -1;
		protected DateTime _persistedLogWhen = DateTime.MinValue;


		/// <summary>
		/// Current values start equal to the persisted ones, so a fresh row is not dirty until a
		/// property is set.
		/// </summary>
		protected int _currentKbEntryLogId;
		protected int _currentKbEntryId = -1;
		protected int _currentUserId = -1;
		protected DateTime _currentLogWhen = DateTime.MinValue;

    #endregion
    #region Row Loader Interface

		private KbEntryLogTableInfo _tableInfo;

    protected internal KbEntryLogRow(KbEntryLogRowIdxBase idx) : base(idx)
    {
			// Rows made without an index, as by CreateNew, take the shared table info; rows made
			// by an index share the index's table info so its column set and aliasing apply.
			if(idx != null)
				_tableInfo = idx.TableInfo; 
			else
				_tableInfo = TablesInfo.GetKbEntryLogTableInfo();
    }

    /// <summary>
    /// Creates and loads an empty KbEntryLogRow which is not added to the database.
    /// </summary>
    public static KbEntryLogRow CreateNew()
    {
      return (KbEntryLogRow)ClassFactory.Create(typeof(KbEntryLogRow));
    }

		/// <summary>
    /// Gets a KbEntryLogRow from a KbEntryLogTableInfo with a row loaded from a SQL reader already.
    /// </summary>
    /// <returns>KbEntryLogRow</returns>
		/// <param name="reader">The SQL reader already referencing a loaded row or possibly an empty row.</param>
    /// <param name="tableInfo">Table information referencing the proper table to load from. Also holds information about which columns to load.</param>
    public static KbEntryLogRow GetFromReader(SoDataReader reader, KbEntryLogTableInfo tableInfo)
		{
      KbEntryLogRow row = KbEntryLogRow.CreateNew();
      // A null key column means the reader holds no row for this table, for example an unmatched
      // outer join; the row is then returned new and empty instead of failing on the casts in
      // OnLoad.
      if (reader[tableInfo.KbEntryLogId] != null)
      {
          row.Load(reader, tableInfo);
      }
      return row;
		}

    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public static async Task<KbEntryLogRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await query.ToKbEntryLogRowAsync(cancellationToken);
    }

    /// <summary>
    /// Returns a KbEntryLog row based on a idxKbEntryLogId row index.
    /// </summary>
    /// <param name="kbEntryLogId">Index field.</param>
    /// <param name="cancellationToken"></param>
    /// <returns>Row </returns>
    public static async Task<KbEntryLogRow> GetFromIdxKbEntryLogIdAsync(int kbEntryLogId, CancellationToken cancellationToken = default(CancellationToken))
    {
      var idx = new IdxKbEntryLogId(kbEntryLogId);
     
      return await idx.ToKbEntryLogRowAsync(cancellationToken);
    }

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Gets the strongly typed TableInfo instance.
		/// </summary>
		public KbEntryLogTableInfo KbEntryLogTableInfo
		{
			get { return _tableInfo; }
		}
		
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

    public override string ToString()
    {
      string strResult = "KbEntryLog ";
			if(this.IsNew)
				strResult += "[New] ";
			if(this.IsDirty)
				strResult += "[Dirty] ";
      strResult += "(" + this.KbEntryLogId.ToString() + ") ";
			return strResult;
    }

    protected override Parameter InnerPrimaryKeyValue
    {
      get 
      {
#pragma warning disable 612
 				// The key is converted to Int32 before it becomes a command parameter; warning 612
 				// is silenced because the call used here is marked obsolete.
 				return S.Parameter(Convert.ToInt32(_currentKbEntryLogId));
#pragma warning restore 612
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.KbEntryLogId; }
		}

		public override bool IsNew
		{
			// Newness depends only on the persisted key; a row whose other fields came from the
			// database but whose key is 0 is still treated as new.
			get { return _persistedKbEntryLogId == 0; }
		}

    public override void SetRowAsNew()
    {
      // Clearing the persisted key makes IsNew true so the next save inserts; the current key of
      // -1 differs from 0 so the row also reads as dirty.
      _persistedKbEntryLogId = 0;
      _currentKbEntryLogId = -1;
    }

    public override bool IsDirty
    {
      get
      {
	      // The key is compared too, so a key assigned by SetPrimaryKey or an index, but not yet
	      // saved, marks the row dirty.
	      return (_currentKbEntryLogId != _persistedKbEntryLogId ) ||
		      (_currentKbEntryId != _persistedKbEntryId ) ||
		      (_currentUserId != _persistedUserId ) ||
		      (_currentLogWhen != _persistedLogWhen );
      }
    }

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argParameters = new ArgumentParameterCollection();

        // An insert sends every column, including the current key, whatever has changed.
        if (this.IsNew)
        {
			    argParameters[_tableInfo.KbEntryLogId] = S.Parameter(_currentKbEntryLogId);
			    argParameters[_tableInfo.KbEntryId] = S.Parameter(_currentKbEntryId);
			    argParameters[_tableInfo.UserId] = S.Parameter(_currentUserId);
			    argParameters[_tableInfo.LogWhen] = S.Parameter(_currentLogWhen);
        }
        else
        {
          // An update is keyed on the persisted id, so a changed current key would update the
          // wrong row or none; it is refused instead.
          if (_currentKbEntryLogId != _persistedKbEntryLogId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbEntryLog.KbEntryLogId) should be the same for an SQL UPDATE command!", true);

			    // Only changed columns are sent; an update with nothing changed yields an empty
			    // collection.
			    if (_currentKbEntryId != _persistedKbEntryId)
			    {
						argParameters[_tableInfo.KbEntryId] = S.Parameter(_currentKbEntryId);
			    }
			    if (_currentUserId != _persistedUserId)
			    {
						argParameters[_tableInfo.UserId] = S.Parameter(_currentUserId);
			    }
			    if (_currentLogWhen != _persistedLogWhen)
			    {
						argParameters[_tableInfo.LogWhen] = S.Parameter(_currentLogWhen);
			    }
        }

        return argParameters;
			}
		}

    #endregion


    /// <summary>
    /// Current KbEntryLogId.
		/// This field is read-only; call the DB layer to create a new row
    /// </summary>
		public virtual int KbEntryLogId
    {
      get { return this._currentKbEntryLogId; }
    }

    /// <summary>
    /// Current KbEntryId.
    /// </summary>
		public virtual int KbEntryId
    {
      get { return this._currentKbEntryId; }
      set
			{
				// The equality check keeps the setter from doing work when the same value is set
				// again; dirtiness itself comes only from comparing current and persisted fields.
				if (this._currentKbEntryId != value)
				{
					this._currentKbEntryId = value;
				}
			}
    }

    /// <summary>
    /// Current UserId.
    /// </summary>
		public virtual int UserId
    {
      get { return this._currentUserId; }
      set
			{
				if (this._currentUserId != value)
				{
					this._currentUserId = value;
				}
			}
    }

    /// <summary>
    /// Current LogWhen.
    /// </summary>
		public virtual DateTime LogWhen
    {
      get { return this._currentLogWhen; }
      set
			{
				if (this._currentLogWhen != value)
				{
					this._currentLogWhen = value;
				}
			}
    }

    protected override void Reset()
    {
      _currentKbEntryLogId = _persistedKbEntryLogId;
      _currentKbEntryId = _persistedKbEntryId;
      _currentUserId = _persistedUserId;
      _currentLogWhen = _persistedLogWhen;
    }

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The reader's table info replaces the one from construction, so later field checks
			// use the table info the row was loaded with.
			_tableInfo = (KbEntryLogTableInfo)tableInfo;
			// Direct casts: a null or differently typed column throws here, which is why
			// GetFromReader checks the key first.
			_persistedKbEntryLogId = (int)reader[_tableInfo.KbEntryLogId];
			_persistedKbEntryId = (int)reader[_tableInfo.KbEntryId];
			_persistedUserId = (int)reader[_tableInfo.UserId];
			_persistedLogWhen = (DateTime)reader[_tableInfo.LogWhen];
			// Current values are copied from the freshly loaded persisted ones, leaving the row
			// clean.
			this.Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentKbEntryLogId = primaryKey;
		}


		/// <summary>
		/// Executed right before a save to the database takes place.
		/// NOTICE: Members might already have been updated to their new
		/// value if the SQL command is constructed on demand when executed!
		/// </summary>
    protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// Executed right after a row has been saved to the database.
		/// NOTICE: Regardless of success or failure this row has been reloaded.
		/// </summary>
		/// <param name="bSucceeded">Whether or not the save was succesful.</param>
    protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// On failure the persisted values are kept, so the row stays dirty and the same
			// changes can be saved again.
			if (bSucceeded == true)
			{
        switch ((SqlType)(int)this.SqlType)
				{
					case SqlType.IsInsert:
					case SqlType.IsUpdate:
						// Persisted values are copied only for inserts and updates, after which
						// IsDirty is false; other command types leave them as they were.
						_persistedKbEntryLogId = _currentKbEntryLogId;
						_persistedKbEntryId = _currentKbEntryId;
						_persistedUserId = _currentUserId;
						_persistedLogWhen = _currentLogWhen;
						break;
		    }
			}
			
			await base.OnSavedAsync(bSucceeded);
		}
		
		/// <summary>
		/// Validates the row before it is inserted or updated in the database.
		/// NOTICE: It does not do any database validation itself.
		/// NOTICE: Any changes done to the row at this moment will be saved too.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
    {
			// Fields are passed by reference, so the validator may change the current values, and
			// such changes are saved with the row.
			rowValidator.ValidateField(ref _currentKbEntryLogId, _tableInfo.KbEntryLogId);
			rowValidator.ValidateField(ref _currentKbEntryId, _tableInfo.KbEntryId);
			rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);
			rowValidator.ValidateField(ref _currentLogWhen, _tableInfo.LogWhen);
		}
		
    /// <summary>
    /// Used with OrmLib classes. 
    /// </summary>
    public static KbEntryLogRow GetFromCustomSearch(CustomSearch query)
    {
			return (query.ToKbEntryLogRow());
    }

    #region Indexes embedded class

    [ExcludeFromCodeCoverage]
    public abstract class KbEntryLogRowIdxBase : IdxBase<KbEntryLogTableInfo>
		{
        public static implicit operator KbEntryLogRow(KbEntryLogRowIdxBase pThis)
        {
            return pThis.ToKbEntryLogRow();
        }

        public static implicit operator KbEntryLogRows(KbEntryLogRowIdxBase pThis)
        {
            return pThis.ToKbEntryLogRows();
        }

			protected KbEntryLogRowIdxBase() : base(TablesInfo.GetKbEntryLogTableInfo())
			{
			}

			/// <summary>
			/// Legacy support only, deprecated.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public KbEntryLogTableInfo KbEntryLogTableInfo
			{
				get { return TableInfo; }
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<KbEntryLogRow> ToKbEntryLogRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToKbEntryLogRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<KbEntryLogRow> ToKbEntryLogRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index is passed to the row constructor so the row takes its table info; the
				// row is returned even when the load finds nothing, in which case it is still new.
				KbEntryLogRow row = (KbEntryLogRow)ClassFactory.Create(typeof(KbEntryLogRow), new object[]{this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<KbEntryLogRows> ToKbEntryLogRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToKbEntryLogRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<KbEntryLogRows> ToKbEntryLogRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				KbEntryLogRows rows = new KbEntryLogRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public KbEntryLogRow ToKbEntryLogRow()
			{
				return this.ToKbEntryLogRow((ITableRowLoadHandler)null);
			}

			public KbEntryLogRow ToKbEntryLogRow(ITableRowLoadHandler handler)
			{
				KbEntryLogRow row = (KbEntryLogRow)ClassFactory.Create(typeof(KbEntryLogRow), new object[]{this});
				row.RowLoad(handler);
				return row;
			}

			public KbEntryLogRows ToKbEntryLogRows()
			{
				return this.ToKbEntryLogRows((ITableRowLoadHandlerFactory)null);
			}

			public KbEntryLogRows ToKbEntryLogRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				KbEntryLogRows rows = new KbEntryLogRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

    [ExcludeFromCodeCoverage]
    public abstract class KbEntryLogRowIdx : KbEntryLogRowIdxBase
		{
			protected KbEntryLogRowIdx() : base()
			{
			}
		}

    /// <summary>
    /// Row index by KbEntryLogId columns. This index is unique.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxKbEntryLogId : KbEntryLogRowIdx
    {
			private int _kbEntryLogId;

			public IdxKbEntryLogId(int kbEntryLogId)
			{
				_kbEntryLogId = kbEntryLogId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryLogRow row = (KbEntryLogRow)baseRow;

				// Sets only the current key, so a row built through this index carries the
				// searched id even when loading finds nothing.
				row._currentKbEntryLogId = _kbEntryLogId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
          // Unique key lookup: matches at most one row.
          return TableInfo.KbEntryLogId.Equal(S.Parameter(_kbEntryLogId));
				}
			}
		}

    /// <summary>
    /// Used with the OrmLib classes.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : KbEntryLogRowIdx
		{
			/// <summary>
			/// A null restriction means the search is unrestricted until RestrictionAnd,
			/// RestrictionOr or the Restriction setter gives it one.
			/// </summary>
			Restriction _restriction = null;
			OrderBy _orderBy;

			public CustomSearch()
			{
        _orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Searches put no values into the row, unlike IdxKbEntryLogId.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}

			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			public OrderBy OrderBy { get { return _orderBy; } }

			public void RestrictionAnd(Restriction rightHandSide)
			{
        // The first restriction is taken as it is, so an And or Or on an empty search never
        // combines with null.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
        }
        else
        {
				  // Each call wraps everything so far: And(a), Or(b), And(c) gives ((a or b) and
				  // c), in call order.
				  _restriction = _restriction.And(rightHandSide);
        }
			}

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

    #endregion
  }

  #region KbEntryLogRecordData class

  [ExcludeFromCodeCoverage]
  public class KbEntryLogRecordData
  {
		/// <summary>
		/// Starts at 0 like the row's persisted key, which is the value treated as new.
		/// </summary>
		public int KbEntryLogId = 0;
		public int KbEntryId = -1;
		public int UserId = -1;
		public DateTime LogWhen = DateTime.MinValue;
	}

  #endregion
}
