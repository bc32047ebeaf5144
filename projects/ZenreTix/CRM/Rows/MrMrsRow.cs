using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

/// <summary>
/// A data row (generated with source data from the ZenreTix XML).
/// </summary>
[ExcludeFromCodeCoverage]
public partial class MrMrsRow : TableRowBase, IMDOListElement
{
	private MrMrsTableInfo _tableInfo;

	protected int			_persistedMrMrsId;
	protected string		_persistedName = string.Empty;
	protected short			_persistedRank;
	protected string		_persistedTooltip = string.Empty;
	protected short			_persistedDeleted;
	protected DateTime		_persistedRegistered = DateTime.MinValue;
	protected int			_persistedRegisteredAssociateId;
	protected DateTime		_persistedUpdated = DateTime.MinValue;
	protected int			_persistedUpdatedAssociateId;
	protected short			_persistedUpdatedCount;

	protected int			_currentMrMrsId;
	protected string		_currentName = string.Empty;
	protected short			_currentRank;
	protected string		_currentTooltip = string.Empty;
	protected short			_currentDeleted;
	protected DateTime		_currentRegistered = DateTime.MinValue;
	protected int			_currentRegisteredAssociateId;
	protected DateTime		_currentUpdated = DateTime.MinValue;
	protected int			_currentUpdatedAssociateId;
	protected short			_currentUpdatedCount;

	protected MDOListElementType _nodeType;

	public override object this[string fieldName]
	{
		get
		{
			// Field names are matched without regard to case and with underscores removed. For
			// example, "Registered_Associate_Id" and "registeredassociateid" select the same
			// field.
			switch (fieldName.ToLowerInvariant().Replace("_", String.Empty))
			{
				case "mrmrsid": return this.MrMrsId;
				case "name": return this.Name;
				case "rank": return this.Rank;
				case "tooltip": return this.Tooltip;
				case "deleted": return this.Deleted;
				case "registered": return this.Registered;
				case "registeredassociateid": return this.RegisteredAssociateId;
				case "updated": return this.Updated;
				case "updatedassociateid": return this.UpdatedAssociateId;
				case "updatedcount": return this.UpdatedCount;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		set
		{
			switch (fieldName.ToLowerInvariant().Replace("_", String.Empty))
			{
				// The key can be set only through SetPrimaryKey or an index's UpdateRow, never by
				// field name.
				case "mrmrsid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name": this.Name = (string)value; break;
				// The value must be boxed as exactly this type: passing an int for a short field
				// throws InvalidCastException instead of converting.
				case "rank": this.Rank = (short)value; break;
				case "tooltip": this.Tooltip = (string)value; break;
				case "deleted": this.Deleted = (short)value; break;
				case "registered": this.Registered = (DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
				case "updated": this.Updated = (DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
				case "updatedcount": this.UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	}

	protected override void InternalSetValue(string fieldName, object value)
	{
		switch (fieldName.ToLowerInvariant().Replace("_", String.Empty))
		{
			// This uses the same name matching and casting rules as the indexer setter.
			case "mrmrsid": throw new SoException("It is not possible assign a value to the primary key.", true);
			case "name": this.Name = (string)value; break;
			case "rank": this.Rank = (short)value; break;
			case "tooltip": this.Tooltip = (string)value; break;
			case "deleted": this.Deleted = (short)value; break;
			case "registered": this.Registered = (DateTime)value; break;
			case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
			case "updated": this.Updated = (DateTime)value; break;
			case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
			case "updatedcount": this.UpdatedCount = (short)value; break;
			default: throw new ArgumentException("Unknown field: " + fieldName);
		}
	}

	/// <summary>
	/// Get the persisted value for a field.
	/// </summary>
	/// <param name="field">The field</param>
	/// <returns>The field value</returns>
	public override object GetPersistedFieldValue(FieldInfo field)
	{
		// A loaded row answers only for a FieldInfo that is this exact table info instance,
		// compared by reference. A new row also accepts another instance of the same table. Any
		// other field gets null.
		if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
			{
				// Without the read right, each field returns its type's default (0, empty string
				// or DateTime.MinValue), so a caller cannot tell a hidden value from a real
				// default; use IsPersistedFieldValueKnown to tell them apart.
				case "mrmrsid": return _sentries.FieldRight(_tableInfo.MrMrsId).CanDo(EFieldRight.Read)? _persistedMrMrsId : 0;
				case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)? _persistedName : string.Empty;
				case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)? _persistedRank : (short)0;
				case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)? _persistedTooltip : string.Empty;
				case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read)? _persistedDeleted : (short)0;
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)? _persistedRegistered : DateTime.MinValue;
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)? _persistedRegisteredAssociateId : 0;
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)? _persistedUpdated : DateTime.MinValue;
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)? _persistedUpdatedAssociateId : 0;
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)? _persistedUpdatedCount : (short)0;
				default: throw new ArgumentException("Unknown field: " + field.Name);
			}
		}
		return null;
	}

	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		// Returns true only when GetPersistedFieldValue would hand out the real value. An unknown
		// field name returns false here instead of throwing.
		if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
			{
				case "mrmrsid": return _sentries.FieldRight(_tableInfo.MrMrsId).CanDo(EFieldRight.Read);
				case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
				case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
				case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
				case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
			}
		}
		return false;
	}

	protected internal MrMrsRow(MrMrsRowIdxBase idx)
		: base(idx)
	{
		// Rows made without an index fall back to the shared table info for MrMrs. OnLoad may
		// later replace it with the table info of the reader.
		if (idx != null)
		{
			_tableInfo = idx.TableInfo;
		}
		else
		{
			_tableInfo = TablesInfo.GetMrMrsTableInfo();
		}
	}

	/// <summary>
	/// Create a new row.
	/// </summary>
	/// <returns>An empty row</returns>
	public static MrMrsRow CreateNew()
	{
		return (MrMrsRow)ClassFactory.Create(typeof(MrMrsRow));
	}

	/// <summary>
	/// Fills a new row with values of the fields using the data reader.
	/// The datareadering order is based on the Prim. Key, followed by the fields.
	/// </summary>
	/// <param name="reader">The datareader to process</param>
	/// <param name="tableInfo">The table information</param>
	/// <returns>A filled in row</returns>
	public static MrMrsRow GetFromReader(SoDataReader reader, MrMrsTableInfo tableInfo)
	{
		MrMrsRow row = CreateNew();

		// When the reader has no value for the key, nothing is loaded and an empty row is
		// returned, with IsNew true.
		if (reader[tableInfo.MrMrsId] != null)
		{
			row.Load(reader, tableInfo);
		}
		return row;
	}

	/// <summary>
	/// Look up in the MrMrs table with custom settings.
	/// </summary>
	/// <param name="query">Restrictions and order by are set in the CustomSearch object</param>
	/// <returns>MrMrsRow</returns>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<MrMrsRow> GetFromCustomSearchAsync(CustomSearch query,
		CancellationToken cancellationToken = default)
	{
		return await query.ToMrMrsRowAsync(cancellationToken);
	}

	/// <summary>
	/// Get MrMrs where MrMrsId = ?.
	/// </summary>
	/// <param name="mrMrsId">MrMrsId</param>
	/// <returns>MrMrsRow</returns>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<MrMrsRow> GetFromIdxMrMrsIdAsync(int mrMrsId, CancellationToken cancellationToken = default)
	{
		var idx = new IdxMrMrsId(mrMrsId);
		return await idx.ToMrMrsRowAsync(cancellationToken);
	}

	/// <summary>
	/// Get MrMrs where Name = ?.
	/// </summary>
	/// <param name="name">Name</param>
	/// <returns>MrMrsRow</returns>
	public static async Task<MrMrsRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
	{
		var idx = new IdxName(name);
		return await idx.ToMrMrsRowAsync(cancellationToken);
	}

	/// <summary>
	/// The table info object (SQL source).
	/// </summary>
	public override TableInfo TableInfo
	{
		get { return _tableInfo; }
	}

	/// <summary>
	/// The table info object (SQL source).
	/// </summary>
	public MrMrsTableInfo MrMrsTableInfo
	{
		get { return _tableInfo; }
	}

	/// <summary>
	/// Set default values when the row is created (inserted).
	/// </summary>
	/// <param name="strategy">Regulates when defaults are set: on creation or on load. In the data extenders the defaulter is normally always on creation</param>
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
	{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}


	/// <summary>
	/// Returns this instance as a string.
	/// </summary>
	/// <returns>This type instance, in string format</returns>
	public override string ToString()
	{
		// Example output: a new, edited row with id 0 and name Mr gives "MrMrs [New] [Dirty] (0)
		// Mr, ". Empty name and tooltip are left out.
		string retStr = "MrMrs ";
		if (this.IsNew) retStr += "[New] ";
		if (this.IsDirty) retStr += "[Dirty] ";
		retStr += "(" + this.MrMrsId.ToString() + ") ";

		if (_currentName != String.Empty) retStr += _currentName + ", ";

		if (_currentTooltip != String.Empty) retStr += _currentTooltip + ", ";

		return retStr;
	}

	/// <summary>
	/// Gets or sets the element type of the treenode. Not saved in database.
	/// </summary>
	public MDOListElementType ElementType
	{
		get { return _nodeType; }
		set { _nodeType = value; }
	}

	/// <summary>
	/// The Key refers to the primary key of the row.
	/// </summary>
	public int Key
	{
		get
		{
			// Only item and category node types map to the row key. Any other ElementType,
			// including one never set, throws.
			switch (this._nodeType)
			{
				case MDOListElementType.Item:
				case MDOListElementType.Heading:
				case MDOListElementType.HeadingLink: return this.MrMrsId;
				default: throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
			}
		}
	}

	/// <summary>
	/// The Value may be the row itself, hence if the IMDOListSource
	/// uses an MrMrsRow, this property can just return this.
	/// </summary>
	public object Value
	{
		get
		{
			return this;
		}
	}

	protected override Parameter InnerPrimaryKeyValue
	{
		get
		{
			// The key parameter is built from the current key, which for a loaded, unchanged row
			// equals the persisted key.
			return S.Parameter(Convert.ToInt32(_currentMrMrsId));
		}
	}

	protected override FieldInfo InnerPrimaryKey
	{
		get
		{
			return _tableInfo.MrMrsId;
		}
	}

	/// <summary>
	/// True if the row is new. For internal use by the Framework.
	/// </summary>
	public override bool IsNew
	{
		get
		{
			// A persisted key of 0 is the only sign of a new row. Any load or successful insert
			// that stores a non-zero key makes the row count as existing from then on.
			return (_persistedMrMrsId == 0);
		}
	}

	/// <summary>
	/// Sets isNew flag for row. For internal use by the Framework.
	/// </summary>
	public override void SetRowAsNew()
	{
		// Setting the current key to -1 while the persisted key is 0 makes the two differ, so
		// IsDirty is true even when no other field has changed.
		_persistedMrMrsId = 0;
		_currentMrMrsId = -1;
	}

	/// <summary>
	/// True if any changes are made to the row. For internal use by the Framework.
	/// </summary>
	public override bool IsDirty
	{
		get
		{
			// Dirtiness is worked out by comparing every current value with its persisted value,
			// not from a flag. Setting a field back to its loaded value makes the row clean again.
			return _currentMrMrsId != _persistedMrMrsId || _currentName != _persistedName || _currentRank != _persistedRank || _currentTooltip != _persistedTooltip || _currentDeleted != _persistedDeleted || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
		}
	}

	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			ArgumentParameterCollection parms = new ArgumentParameterCollection();

			// An insert sends every field, including the key, while an update sends only the
			// fields whose current value differs from the persisted one. An update with no changes
			// yields an empty collection.
			if (this.IsNew)
			{
				parms[_tableInfo.MrMrsId] = S.Parameter(_currentMrMrsId);
				parms[_tableInfo.Name] = S.Parameter(_currentName);
				parms[_tableInfo.Rank] = S.Parameter(_currentRank, true);
				parms[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
				parms[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
				parms[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				parms[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				parms[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				parms[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				parms[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
			}
			else
			{
				// An update locates the row by its persisted key, so a current key that differs
				// from it cannot be written and throws here before any parameter is built.
				if (_currentMrMrsId != _persistedMrMrsId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. MrMrs.MrMrsId) should be the same for an SQL UPDATE command!", true);

				if (_currentName != _persistedName)	parms[_tableInfo.Name] = S.Parameter(_currentName);
				if (_currentRank != _persistedRank)	parms[_tableInfo.Rank] = S.Parameter(_currentRank, true);
				if (_currentTooltip != _persistedTooltip)	parms[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
				if (_currentDeleted != _persistedDeleted)	parms[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
				if (_currentRegistered != _persistedRegistered)	parms[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)	parms[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				if (_currentUpdated != _persistedUpdated)	parms[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)	parms[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				if (_currentUpdatedCount != _persistedUpdatedCount)	parms[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
			}
			return parms;
		}
	}

	public virtual int MrMrsId
	{
		get
		{
			return _currentMrMrsId;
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
			// Setters only assign; they raise no event and set no flag, because IsDirty compares
			// values.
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

	protected override void Reset()
	{
		// This discards all edits, including a key changed by SetRowAsNew or an index.
		_currentMrMrsId = _persistedMrMrsId;
		_currentName = _persistedName;
		_currentRank = _persistedRank;
		_currentTooltip = _persistedTooltip;
		_currentDeleted = _persistedDeleted;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
	}

	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		_tableInfo = (MrMrsTableInfo)tableInfo;
		// OnLoad fills only the persisted values and then calls Reset, so a freshly loaded row has
		// current equal to persisted and IsDirty is false. Each cast unboxes the reader value
		// directly, so a column whose value is not exactly this type throws InvalidCastException.
		_persistedMrMrsId = (int)reader[_tableInfo.MrMrsId];
		_persistedName = (string)reader[_tableInfo.Name];
		_persistedRank = (short)reader[_tableInfo.Rank];
		_persistedTooltip = (string)reader[_tableInfo.Tooltip];
		_persistedDeleted = (short)reader[_tableInfo.Deleted];
		_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
		_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
		_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
		Reset();
	}

	protected override void SetPrimaryKey(int primaryKey)
	{
		_currentMrMrsId = primaryKey;
	}

	protected override async Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}

	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		if (bSucceeded)
		{
			// Persisted values are refreshed only after a successful insert or update. After a
			// failed save the row keeps its current edits and stays dirty, so it can be saved
			// again.
			if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
			{
				_persistedMrMrsId = _currentMrMrsId;
				_persistedName = _currentName;
				_persistedRank = _currentRank;
				_persistedTooltip = _currentTooltip;
				_persistedDeleted = _currentDeleted;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
		}
		// The base handler runs after the persisted values are updated, so it already sees the row
		// as clean.
		await base.OnSavedAsync(bSucceeded);
	}

	/// <summary>
	/// Validate all data - normally according to the metadata (eg. you cannot store strings in normal database columns)
	/// In the data extenders it is the same by default, but can be helpful to call for setting appropriate properties
	/// in the columns for user interfaces (eg. to mark read only columns etc.).
	/// </summary>
	/// <param name="rowValidator">The rowValidator is the class that performs the actual validation.</param>
	public override void Validate(RowValidator rowValidator)
	{
		// Fields are passed by reference, so the validator may change the current values and,
		// through them, whether the row is dirty.
		rowValidator.ValidateField(ref _currentMrMrsId, _tableInfo.MrMrsId);
		rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
		rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
		rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
		rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
	}

	/// <summary>
	/// A list index object (knows how to retrieve rows).
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract partial class MrMrsRowIdxBase : IdxBase<MrMrsTableInfo>
	{
		public static implicit operator MrMrsRow(MrMrsRowIdxBase pThis)
		{
		    return pThis.ToMrMrsRow();
		}

		public static implicit operator MrMrsRows(MrMrsRowIdxBase pThis)
		{
		    return pThis.ToMrMrsRows();
		}

		protected MrMrsRowIdxBase()
			: base(TablesInfo.GetMrMrsTableInfo())
		{
		}

		/// <summary>
		/// The table info object (SQL source).
		/// </summary>
		[Obsolete("Use the inherited TableInfo property instead.")]
		public MrMrsTableInfo MrMrsTableInfo
		{
			get { return this.TableInfo; }
		}
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<MrMrsRow> ToMrMrsRowAsync(CancellationToken cancellationToken = default)
		{
			return await ToMrMrsRowAsync((ITableRowLoadHandler)null, cancellationToken);
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<MrMrsRow> ToMrMrsRowAsync(ITableRowLoadHandler handler,
			CancellationToken cancellationToken = default)
		{
			// The index is passed to the factory so the row takes this index's table info through
			// the constructor.
			var row = (MrMrsRow)ClassFactory.Create(typeof(MrMrsRow), this);
			// An overload that passes a null handler delegates here.
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<MrMrsRows> ToMrMrsRowsAsync(CancellationToken cancellationToken = default)
		{
			return await ToMrMrsRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<MrMrsRows> ToMrMrsRowsAsync(
			ITableRowLoadHandlerFactory tableRowHandlerFactory,
			CancellationToken cancellationToken = default)
		{
			var rows = new MrMrsRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}
	}

	[ExcludeFromCodeCoverage]
	public abstract class MrMrsRowIdx : MrMrsRowIdxBase
	{
	}

	/// <summary>
	/// Look up in the MrMrs table with the IdxMrMrsId key (PrimKey).
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IdxMrMrsId : MrMrsRowIdx
	{
		int _mrMrsId;

		public IdxMrMrsId(int mrMrsId)
			: base()
		{
			_mrMrsId = mrMrsId;
		}

		/// <summary>
		/// This method fills in the key-parameters in the row, according to the criteria set in the constructor of the
		/// class (normally a list index constructor).
		/// </summary>
		/// <param name="baseRow">The table row to fill in.</param>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((MrMrsRow)baseRow)._currentMrMrsId = _mrMrsId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				{
					return TableInfo.MrMrsId.Equal(S.Parameter(_mrMrsId));
				}
			}
		}

	}

	/// <summary>
	/// Look up in the MrMrs table with the IdxName key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IdxName : MrMrsRowIdx
	{
		string _name;

		public IdxName(string name)
			: base()
		{
			_name = name;
		}

		/// <summary>
		/// This method fills in the key-parameters in the row, according to the criteria set in the constructor of the
		/// class (normally a list index constructor).
		/// </summary>
		/// <param name="baseRow">The table row to fill in.</param>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((MrMrsRow)baseRow)._currentName = _name;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				{
					return TableInfo.Name.Equal(S.Parameter(_name));
				}
			}
		}

	}

	/// <summary>
	/// Custom search: Set your own restrictions and orderbys
	/// Note: The result is not cached !
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : MrMrsRowIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		/// <summary>
		/// CustomSearch
		/// </summary>
		public CustomSearch()
		{
			// The order is created empty and then changed in place through the OrderBy property,
			// which has no setter.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		public override void UpdateRow(TableRowBase row)
		{
			// Is never called because there is no unique row concept with these searches.
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// A null restriction is returned as it stands when no condition has been added.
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
		/// Restriction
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
		/// OrderBy
		/// </summary>
		public OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}

		/// <summary>
		/// RestrictionAnd
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first condition becomes the whole restriction. Later ones are combined with the
			// existing restriction, so calls build a left-nested chain. For example, And(a) then
			// Or(b) gives (a AND b)... rather, a OR b, and a further And(c) gives (a OR b) AND c.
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
		/// RestrictionOr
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

/// <summary>
/// A helper class to simplify loading list views.
/// </summary>
[ExcludeFromCodeCoverage]
public class MrMrsRecordData
{
	/// <summary>
	/// The defaults match the defaults of a new MrMrsRow: 0, empty string and DateTime.MinValue.
	/// </summary>
	public int MrMrsId = 0;
	public string Name = string.Empty;
	public short Rank = 0;
	public string Tooltip = string.Empty;
	public short Deleted = 0;
	public DateTime Registered = DateTime.MinValue;
	public int RegisteredAssociateId = 0;
	public DateTime Updated = DateTime.MinValue;
	public int UpdatedAssociateId = 0;
	public short UpdatedCount = 0;
}
