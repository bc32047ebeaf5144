/*
 * Maps one ReasonSoldGroupLink table row to an object that holds two copies of every column: the
 * persisted copy last read from or written to the database, and the current copy that callers
 * edit. OnLoad fills the persisted copy from a reader and then copies it to current. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what an INSERT or UPDATE must send.
 * OnSavedAsync copies current back to persisted after a successful insert or update. The nested
 * index classes describe which rows to load, create the row through the class factory, and run the
 * load, either for a single row or a collection.
 */
using System;

using System.Diagnostics.CodeAnalysis;

using MyTable = ZenreTix.CRM.Data.ReasonSoldGroupLinkTableInfo;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
 /// <summary>
 /// This class contains all fields from ReasonSoldGroupLink (Service Reasons per Group).
 /// </summary>
 [ExcludeFromCodeCoverage()] // The constructor and some of the properties in the class can't be tested via a unit test. The constructor can't be tested due to interacting with Factories. The properties can't be tested because they will just assign a returned value or an assigned value.
 public class ReasonSoldGroupLinkRow : TableRowBase
 {
     /// <summary>
     /// Column metadata used for every field lookup; comes from the index that created the row, or
     /// from TablesInfo when no index is given, and OnLoad replaces it with the reader's table
     /// info.
     /// </summary>
     private MyTable _tableInfo;

 /// <summary>
 /// Values as last loaded or saved; a zero id here is what makes IsNew true.
 /// </summary>
 protected int _persistedReasonSoldGroupLinkId;
protected int _persistedReasonSoldId;
protected int _persistedGroupId;
protected int _persistedRegisteredAssociateId;
protected int _persistedUpdatedAssociateId;
protected short _persistedUpdatedCount;

/// <summary>
/// Values as edited by callers; they differ from the persisted fields until a save succeeds or
/// Reset runs.
/// </summary>
protected int _currentReasonSoldGroupLinkId;
protected int _currentReasonSoldId;
protected int _currentGroupId;
protected int _currentRegisteredAssociateId;
protected int _currentUpdatedAssociateId;
protected short _currentUpdatedCount;



/// <summary>
/// Looks up a column by name without regard to case or underscores, so "Reason_Sold_Id" and
/// "REASONSOLDID" both reach ReasonSoldId; any name that does not match throws ArgumentException.
/// </summary>
public override object this[string fieldName]
    {
        get
        {

        	switch (fieldName.ToLowerInvariant().Replace("_", ""))
        	{

			case "reasonsoldgrouplinkid":
				return ReasonSoldGroupLinkId;

			case "reasonsoldid":
				return ReasonSoldId;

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
        // Values are unboxed with direct casts, so a boxed long passed for an int column throws
        // InvalidCastException rather than converting.
        set
        {
	        switch (fieldName.ToLowerInvariant().Replace("_", ""))
	        {

			// The key can't be set by name, because SetPrimaryKey and the Idx classes are the only
			// writers of the current id.
			case "reasonsoldgrouplinkid":
				throw new SoException("It is not possible assign a value to the primary key.", true);

			case "reasonsoldid":
				ReasonSoldId = (int)value;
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
    /// Same name matching and casts as the indexer setter; the base class reaches it through this
    /// override.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{

			case "reasonsoldgrouplinkid":
				throw new SoException("It is not possible assign a value to the primary key.", true);

			case "reasonsoldid":
				ReasonSoldId = (int)value;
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

    /// <summary>
    /// Returns null unless the field belongs to this row's table: by reference to the same
    /// TableInfo for a loaded row, or by IsSameTable for a new row. When the read right is missing,
    /// the value is masked as 0, DateTime.MinValue or (short)0, so the caller can't tell a masked
    /// value from a real zero.
    /// </summary>
    public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
    {
    	if ((field.Parent == TableInfo && !IsNew) ||
		    (field.Parent.IsSameTable(TableInfo) && IsNew))
    	{
    		switch(field.Name.ToLowerInvariant().Replace("_", ""))
        	{
		case "reasonsoldgrouplinkid":
			return _sentries.FieldRight(_tableInfo.ReasonSoldGroupLinkId).CanDo(EFieldRight.Read) ? _persistedReasonSoldGroupLinkId : 0;

		case "reasonsoldid":
			return _sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read) ? _persistedReasonSoldId : 0;

		case "groupid":
			return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;

		case "registered":
			return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

		case "registeredassociateid":
			return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

		case "updated":
			return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

		case "updatedassociateid":
			return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

		case "updatedcount":
			// Boxes a short, not an int, so callers must unbox it as short.
			return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

			default:
        		throw new ArgumentException("Unknown field: " + field.Name);
        	}
    	}
    	return null;
    }

    /// <summary>
    /// Uses the same table check as GetPersistedFieldValue and reports whether the value is
    /// readable under the field rights. Unlike that method, an unknown field name has no default
    /// case, so it falls through to false instead of throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
	{
    	if ((field.Parent == TableInfo && !IsNew) ||
		    (field.Parent.IsSameTable(TableInfo) && IsNew))
    	{
    		switch(field.Name.ToLowerInvariant().Replace("_", ""))
    		{
	    	case "reasonsoldgrouplinkid":
			return _sentries.FieldRight(_tableInfo.ReasonSoldGroupLinkId).CanDo(EFieldRight.Read);

	case "reasonsoldid":
			return _sentries.FieldRight(_tableInfo.ReasonSoldId).CanDo(EFieldRight.Read);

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

	}}
    	return false;
	}
/// <summary>
/// DateTime fields start at MinValue, so on a fresh row they match their current counterparts and
/// do not make the row dirty.
/// </summary>
protected DateTime _persistedRegistered = DateTime.MinValue;
protected DateTime _persistedUpdated = DateTime.MinValue;

protected DateTime _currentRegistered = DateTime.MinValue;
protected DateTime _currentUpdated = DateTime.MinValue;

    /// <summary>
    /// Takes the index's table info when an index creates the row, which is how
    /// ToReasonSoldGroupLinkRow passes itself through ClassFactory; otherwise it falls back to the
    /// shared table info.
    /// </summary>
    protected internal ReasonSoldGroupLinkRow(ReasonSoldGroupLinkRowIdxBase idx )
        : base(idx)
    {
        if (idx != null)
            _tableInfo = idx.TableInfo;
        else
            _tableInfo = TablesInfo.GetReasonSoldGroupLinkTableInfo();
    }


    /// <summary>
    /// Goes through ClassFactory instead of new, so any registered subclass is produced; the cast
    /// fails if the factory returns another type.
    /// </summary>
    public static ReasonSoldGroupLinkRow CreateNew()
    {
        return (ReasonSoldGroupLinkRow)ClassFactory.Create(typeof(ReasonSoldGroupLinkRow));
    }


    /// <summary>
    /// Loads the row only when the key column in the reader is not null. Otherwise it returns an
    /// empty new row with IsNew true, for example when an outer join found no match.
    /// </summary>
    public static ReasonSoldGroupLinkRow GetFromReader(SoDataReader reader, MyTable tableInfo)
    {
        ReasonSoldGroupLinkRow ret = CreateNew();

        if (reader[tableInfo.ReasonSoldGroupLinkId] != null)
        {
            ret.Load(reader, tableInfo);
        }

        return ret;
    }

    /// <summary>
    /// The attribute asks for a synchronous GetFromCustomSearch counterpart as well.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async static System.Threading.Tasks.Task<ReasonSoldGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
		return await query.ToReasonSoldGroupLinkRowAsync(cancellationToken);
    }
/// <summary>
/// Builds a key index and loads through it; the row comes back from the index's load call whether
/// or not a match existed.
/// </summary>
public static async System.Threading.Tasks.Task<ReasonSoldGroupLinkRow> GetFromIdxReasonSoldGroupLinkIdAsync(int reasonSoldGroupLinkId, System.Threading.CancellationToken cancellationToken = default)
        {
			var query = new IdxReasonSoldGroupLinkId(reasonSoldGroupLinkId);
            return await query.ToReasonSoldGroupLinkRowAsync(cancellationToken);
		}

	public override TableInfo TableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    /// Same object as TableInfo, but typed so column members can be used without a cast.
    /// </summary>
    public MyTable ReasonSoldGroupLinkTableInfo
    {
        get { return _tableInfo; }
    }

  public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

    /// <summary>
    /// For example, a row loaded with id 42 and left unchanged prints "ReasonSoldGroupLink (42) ",
    /// while after SetRowAsNew it prints "ReasonSoldGroupLink [New] [Dirty] (-1) ".
    /// </summary>
    public override string ToString()
    {
        string ret = "ReasonSoldGroupLink ";
        if (IsNew)
        	ret += "[New] ";
        if (IsDirty)
        	ret += "[Dirty] ";
        ret += "(" + ReasonSoldGroupLinkId + ") ";
        return ret;
    }


   /// <summary>
   /// Reads the current id, not the persisted one, as the key parameter.
   /// </summary>
   protected override Parameter InnerPrimaryKeyValue
    {
        get { return S.Parameter(Convert.ToInt32(_currentReasonSoldGroupLinkId)); }
    }


    protected override FieldInfo InnerPrimaryKey
    {
        get { return _tableInfo.ReasonSoldGroupLinkId; }
    }

    /// <summary>
    /// Depends only on the persisted id, so a row stays new until OnSavedAsync copies a nonzero
    /// current id into it.
    /// </summary>
    public override bool IsNew
    {
        get { return _persistedReasonSoldGroupLinkId == 0; }
    }

    /// <summary>
    /// Setting current to -1 against persisted 0 keeps the row dirty, so the next save includes it
    /// as an insert even if nothing else changed.
    /// </summary>
    public override void SetRowAsNew()
    {
        _persistedReasonSoldGroupLinkId = 0;

        _currentReasonSoldGroupLinkId = -1;
    }
    /// <summary>
    /// True when any current field differs from its persisted twin, the key included; a value set
    /// and then set back counts as clean.
    /// </summary>
    public override bool IsDirty
    {
        get
        {

							return _currentReasonSoldGroupLinkId != _persistedReasonSoldGroupLinkId ||
                                   _currentReasonSoldId != _persistedReasonSoldId ||
                                   _currentGroupId != _persistedGroupId ||
                                   _currentRegistered != _persistedRegistered ||
                                   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                                   _currentUpdated != _persistedUpdated ||
                                   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                                   _currentUpdatedCount != _persistedUpdatedCount;
        }
    }

    /// <summary>
    /// For a new row, every column is sent, including the current key, which is -1 after
    /// SetRowAsNew. For an existing row, only changed columns are sent, so an unchanged row yields
    /// an empty collection.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
     {
         get
         {
				ArgumentParameterCollection argCol = new ArgumentParameterCollection();

				if (IsNew)
				{

					argCol[_tableInfo.ReasonSoldGroupLinkId] = S.Parameter(_currentReasonSoldGroupLinkId);
					argCol[_tableInfo.ReasonSoldId] = S.Parameter(_currentReasonSoldId);
					argCol[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					argCol[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argCol[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argCol[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argCol[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount alone gets the extra true argument, in both the insert and the
					// update branch.
					argCol[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

				}
				else
				{

					// An update is keyed on the persisted id, so a changed current key would
					// target a different row; the code refuses instead of sending it.
					if (_currentReasonSoldGroupLinkId != _persistedReasonSoldGroupLinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ReasonSoldGroupLink.ReasonSoldGroupLinkId) should be the same for an SQL UPDATE command!", true);
					if (_currentReasonSoldId != _persistedReasonSoldId)
					{
						argCol[_tableInfo.ReasonSoldId] = S.Parameter(_currentReasonSoldId);
					}
					if (_currentGroupId != _persistedGroupId)
					{
						argCol[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						argCol[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						argCol[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						argCol[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						argCol[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						argCol[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}

				}

				return argCol;
         }
    }


	/// <summary>
	/// No setter: the key changes only through SetPrimaryKey, SetRowAsNew, Reset, OnLoad or an
	/// index's UpdateRow.
	/// </summary>
	public virtual int ReasonSoldGroupLinkId
	{
		get { return _currentReasonSoldGroupLinkId; }
	}

	/// <summary>
	/// Setters change only the current field; the persisted copy stays untouched until a save
	/// succeeds, which is what IsDirty relies on.
	/// </summary>
	public virtual int ReasonSoldId
	{
		get { return _currentReasonSoldId; }
		set	{ if (_currentReasonSoldId!=value)
					_currentReasonSoldId = value; }
	}

	public virtual int GroupId
	{
		get { return _currentGroupId; }
		set	{ if (_currentGroupId!=value)
					_currentGroupId = value; }
	}

	public virtual System.DateTime Registered
	{
		get { return _currentRegistered; }
		set	{ if (_currentRegistered!=value)
					_currentRegistered = value; }
	}

	public virtual int RegisteredAssociateId
	{
		get { return _currentRegisteredAssociateId; }
		set	{ if (_currentRegisteredAssociateId!=value)
					_currentRegisteredAssociateId = value; }
	}

	public virtual System.DateTime Updated
	{
		get { return _currentUpdated; }
		set	{ if (_currentUpdated!=value)
					_currentUpdated = value; }
	}

	public virtual int UpdatedAssociateId
	{
		get { return _currentUpdatedAssociateId; }
		set	{ if (_currentUpdatedAssociateId!=value)
					_currentUpdatedAssociateId = value; }
	}

	public virtual short UpdatedCount
	{
		get { return _currentUpdatedCount; }
		set	{ if (_currentUpdatedCount!=value)
					_currentUpdatedCount = value; }
	}

        /// <summary>
        /// Discards unsaved edits by copying every persisted field over its current twin, the key
        /// included.
        /// </summary>
        protected override void Reset()
        {
            _currentReasonSoldGroupLinkId = _persistedReasonSoldGroupLinkId;
			 _currentReasonSoldId = _persistedReasonSoldId;
			 _currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			 _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			 _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			 _currentUpdatedCount = _persistedUpdatedCount;
        }

    /// <summary>
    /// Cast assumes the given table info is this table's type. The reader values are unboxed
    /// directly, so each column must arrive with exactly the matching CLR type, short for
    /// UpdatedCount. Reset then makes the fresh row clean.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        _tableInfo = (MyTable) tableInfo;

							_persistedReasonSoldGroupLinkId = (int) reader[_tableInfo.ReasonSoldGroupLinkId];
						_persistedReasonSoldId = (int) reader[_tableInfo.ReasonSoldId];
						_persistedGroupId = (int) reader[_tableInfo.GroupId];
						_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
						_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
						_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
						_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
						_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
											Reset();
    }

    /// <summary>
    /// Sets only the current id; the persisted id follows in OnSavedAsync, so IsNew stays true
    /// until the save completes.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
        _currentReasonSoldGroupLinkId = primaryKey;
    }

    protected async override System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
    {
await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Persisted values are synchronized only after a successful insert or update. On failure,
    /// current values stay ahead of persisted ones, so the row remains dirty and can be saved
    /// again. The base call runs in every case.
    /// </summary>
    protected async override System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
    {
        if (bSucceeded)
        {
            if (SqlType == SqlType.IsInsert || (SqlType == SqlType.IsUpdate))
            {
				_persistedReasonSoldGroupLinkId = _currentReasonSoldGroupLinkId;
				_persistedReasonSoldId = _currentReasonSoldId;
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
    /// Fields are passed by ref, so the validator can rewrite current values in place, which can
    /// change IsDirty.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
        rowValidator.ValidateField(ref _currentReasonSoldGroupLinkId, _tableInfo.ReasonSoldGroupLinkId);
		rowValidator.ValidateField(ref _currentReasonSoldId, _tableInfo.ReasonSoldId);
		rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }
	public static ReasonSoldGroupLinkRow GetFromCustomSearch(CustomSearch query)
	{
		return query.ToReasonSoldGroupLinkRow();
	}
    #region Search

	/// <summary />
   [ExcludeFromCodeCoverage()] // The constructor and some of the properties in the class can't be tested via a unit test. The constructor can't be tested due to interacting with Factories. The properties would need a test per line in the class due to being configured an undetermined amount of times.
	public abstract class ReasonSoldGroupLinkRowIdxBase : IdxBase<MyTable>
	{
		/// <summary>
		/// Converting an index to a row runs a synchronous database load as a side effect of the
		/// conversion.
		/// </summary>
		public static implicit operator ReasonSoldGroupLinkRow(ReasonSoldGroupLinkRowIdxBase pThis)
		{
		    return pThis.ToReasonSoldGroupLinkRow();
		}

		public static implicit operator ReasonSoldGroupLinkRows(ReasonSoldGroupLinkRowIdxBase pThis)
		{
		    return pThis.ToReasonSoldGroupLinkRows();
		}

		/// <summary>
		/// Every index is bound to the shared table info for this table; rows created from it copy
		/// that reference in their constructor.
		/// </summary>
		protected ReasonSoldGroupLinkRowIdxBase()
			: base(TablesInfo.GetReasonSoldGroupLinkTableInfo())
		{

		}

        [Obsolete("Use the inherited TableInfo property instead.")]
        public MyTable ReasonSoldGroupLinkTableInfo
        {
            get { return TableInfo; }
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<ReasonSoldGroupLinkRow> ToReasonSoldGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return await ToReasonSoldGroupLinkRowAsync((ITableRowLoadHandler?)null, cancellationToken);
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<ReasonSoldGroupLinkRow> ToReasonSoldGroupLinkRowAsync(ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default)
        {
            // Passes this index as the constructor argument, so the row takes the index's table
            // info. RowLoadAsync then uses the index to fill it.
            var row = (ReasonSoldGroupLinkRow)ClassFactory.Create(typeof(ReasonSoldGroupLinkRow), new object[] { this });
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<ReasonSoldGroupLinkRows> ToReasonSoldGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return await ToReasonSoldGroupLinkRowsAsync(null, cancellationToken);
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<ReasonSoldGroupLinkRows> ToReasonSoldGroupLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
        {
            // The rows collection keeps the index and loads every match in one call.
            var rows = new ReasonSoldGroupLinkRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        /// <summary>
        /// Synchronous counterparts follow the same steps without a cancellation token.
        /// </summary>
        public ReasonSoldGroupLinkRow ToReasonSoldGroupLinkRow()
        {
            return ToReasonSoldGroupLinkRow(null);
        }

        public ReasonSoldGroupLinkRow ToReasonSoldGroupLinkRow(ITableRowLoadHandler? handler)
        {
            var row = (ReasonSoldGroupLinkRow)ClassFactory.Create(typeof(ReasonSoldGroupLinkRow), new object[] { this });
            row.RowLoad(handler);
            return row;
        }

        public ReasonSoldGroupLinkRows ToReasonSoldGroupLinkRows()
        {
            return ToReasonSoldGroupLinkRows(null);
        }

        public ReasonSoldGroupLinkRows ToReasonSoldGroupLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
        {
            var rows = new ReasonSoldGroupLinkRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }

	/// <summary />
   [ExcludeFromCodeCoverage()] // The constructor and some of the properties in the class can't be tested via a unit test. The constructor can't be tested due to interacting with Factories. The properties would need a test per line in the class due to being configured an undetermined amount of times.
	public abstract class ReasonSoldGroupLinkRowIdx : ReasonSoldGroupLinkRowIdxBase
	{

	}

	/// <summary />
   [ExcludeFromCodeCoverage()] // The constructor and some of the properties in the class can't be tested via a unit test. The constructor can't be tested due to interacting with Factories. The properties would need a test per line in the class due to being configured an undetermined amount of times.
	public class IdxReasonSoldGroupLinkId : ReasonSoldGroupLinkRowIdx
	{
		/// <summary>
		/// The key value that the restriction matches and that UpdateRow writes into a row.
		/// </summary>
		int _reasonSoldGroupLinkId;

	   public IdxReasonSoldGroupLinkId(int reasonSoldGroupLinkId) : base()
		{
		   _reasonSoldGroupLinkId = reasonSoldGroupLinkId;
		}

      /// <summary>
      /// Writes the searched id into the row's current key, so a row built from this index carries
      /// that id even where the load found nothing.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
			((ReasonSoldGroupLinkRow)baseRow)._currentReasonSoldGroupLinkId = _reasonSoldGroupLinkId;
		}

	   protected override Restriction InnerRestriction
	   {
		   get { return TableInfo.ReasonSoldGroupLinkId.Equal(S.Parameter(_reasonSoldGroupLinkId)); }
	   }
	}

	/// <summary />
   [ExcludeFromCodeCoverage()] // The constructor and some of the properties in the class can't be tested via a unit test. The constructor can't be tested due to interacting with Factories. The properties would need a test per line in the class due to being configured an undetermined amount of times.
   public sealed class CustomSearch: ReasonSoldGroupLinkRowIdx
   {
       /// <summary>
       /// Null until a restriction is assigned or one of the helper methods is called.
       /// </summary>
       Restriction? _restriction;
       OrderBy _orderBy;

       public CustomSearch()
       {
           // The order-by object is created once and exposed read-only, so callers add sort terms
           // to it instead of replacing it.
           _orderBy = PrivateSelect.CreateOrderBy();
       }

		/// <summary>
		/// Intentionally empty: a custom search has no single key to put on the row.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

        protected override Restriction? InnerRestriction
        {
       	   get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
          get { return _orderBy; }
        }

       public Restriction? Restriction
       {
           get { return _restriction; }
           set { _restriction = value; }
       }

       public OrderBy OrderBy
       {
           get { return _orderBy; }
       }

       #region Restriction helper methods

       /// <summary>
       /// The first call just stores the argument; later calls combine it with what is already
       /// there, left to right. For example, RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c)
       /// gives (a And b) Or c.
       /// </summary>
       public void RestrictionAnd(Restriction rightHandSide)
       {
           if (_restriction == null)
               _restriction = rightHandSide;
           else
               _restriction = _restriction.And(rightHandSide);
       }
       /// <summary>
       /// Same build-up as RestrictionAnd, but joins with Or; mixing the two follows call order,
       /// not operator precedence.
       /// </summary>
       public void RestrictionOr(Restriction rightHandSide)
       {
           if (_restriction == null)
               _restriction = rightHandSide;
           else
               _restriction = _restriction.Or(rightHandSide);
       }
       #endregion
   }

	#endregion
 }

    /// <summary>
    /// A plain container with one public field per column, with no persisted copy, rights checks or
    /// dirty tracking.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ReasonSoldGroupLinkRecordData
    {
        public int ReasonSoldGroupLinkId;
	public int ReasonSoldId;
	public int GroupId;
	/// <summary>
	/// Set to DateTime.MinValue, matching the row class's initial date values.
	/// </summary>
	public DateTime Registered = DateTime.MinValue;
	public int RegisteredAssociateId;
	public DateTime Updated = DateTime.MinValue;
	public int UpdatedAssociateId;
	public short UpdatedCount;

    }
}
