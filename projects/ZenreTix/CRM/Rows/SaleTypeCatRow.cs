/*
 * Holds one record of the SaleTypeCat table as two parallel sets of column values. The persisted
 * set is filled from a data reader in OnLoad and refreshed after a successful save; the current
 * set is what properties, the string indexer and validation change. IsNew, IsDirty and
 * InnerFieldValuePairs compare the two sets to choose between inserting every column and updating
 * only the changed ones. Nested index classes describe searches by id, by name or by a
 * caller-built restriction, create the row through ClassFactory with themselves as the index, then
 * load a row or a SaleTypeCatRows collection, synchronously or asynchronously. Field read rights
 * from _sentries decide whether persisted values are reported or replaced by type defaults.
 */
namespace ZenreTix.CRM.Rows;

using System;

using System.Diagnostics.CodeAnalysis;


using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services;
using ZenreTix.Types;
using ZenreTix.Util;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using ZenreTix.Factory;

/// <summary>
/// Rows of SaleTypeCat.
/// </summary>
[ExcludeFromCodeCoverage]
public class SaleTypeCatRow : TableRowBase, IMDOListElement
{
	/// <summary>
	/// Column descriptors used to read from the reader, build parameters and look up field rights.
	/// The constructor sets them, and the table info passed to OnLoad replaces them.
	/// </summary>
	private SaleTypeCatTableInfo _tableInfo;
	/// <summary>
	/// Values as last read from or written to the database; a zero id in this set is what makes
	/// IsNew true.
	/// </summary>
	protected int _persistedSaleTypeCatId;
	protected short _persistedRank;
	protected short _persistedDeleted;
	protected int _persistedRegisteredAssociateId;
	protected int _persistedUpdatedAssociateId;
	protected short _persistedUpdatedCount;
	/// <summary>
	/// Values as edited in memory. Reset copies the persisted set over them, and a successful
	/// insert or update copies them back into the persisted set.
	/// </summary>
	protected int _currentSaleTypeCatId;
	protected short _currentRank;
	protected short _currentDeleted;
	protected int _currentRegisteredAssociateId;
	protected int _currentUpdatedAssociateId;
	protected short _currentUpdatedCount;
	/// <summary>
	/// List element kind, set through ElementType and checked by Key.
	/// </summary>
	protected MDOListElementType _nodeType;
	

	/// <summary>
	/// Field names are matched after lowercasing and removing underscores, so "Sale_Type_Cat_Id"
	/// and "SALETYPECATID" both reach the same case; an unmatched name throws ArgumentException.
	/// </summary>
	public override object this[string fieldName]
	{
		get
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case "saletypecatid":
				return SaleTypeCatId;
			case "name":
				return Name;
			case "rank":
				return Rank;
			case "tooltip":
				return Tooltip;
			case "deleted":
				return Deleted;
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
		// Values are unboxed with direct casts, so the boxed type must match exactly: a boxed int
		// given for rank throws InvalidCastException instead of converting to short. The primary
		// key cannot be assigned this way.
		set
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case "saletypecatid":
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

	/// <summary>
	/// Repeats the indexer setter's name matching, exact-type casts and rejection of the primary
	/// key.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value)
	{
		switch(fieldName.ToLowerInvariant().Replace("_", ""))
		{
		case "saletypecatid":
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

	/// <summary>
	/// Returns a stored value only when the field belongs to this row's table: the exact TableInfo
	/// object for a loaded row, or any table info for the same table when the row is new; otherwise
	/// null. Because &amp;&amp; binds tighter than ||, the condition reads as those two
	/// alternatives. Without read right a field yields its type's default (0, empty string or
	/// DateTime.MinValue) instead of the stored value.
	/// </summary>
	public override object GetPersistedFieldValue(FieldInfo field)
    {
		if(field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
			case "saletypecatid":
				return (!_sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read) ? 0 : _persistedSaleTypeCatId);
			case "name":
				if(!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
				{
					return String.Empty;
				}
				return _persistedName;
			case "rank":
				return (!_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? (short)0 : _persistedRank);
			case "tooltip":
				if(!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
				{
					return String.Empty;
				}
				return _persistedTooltip;
			case "deleted":
				return (!_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? (short)0 : _persistedDeleted);
			case "registered":
				return (!_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? DateTime.MinValue : _persistedRegistered);
			case "registeredassociateid":
				return (!_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? 0 : _persistedRegisteredAssociateId);
			case "updated":
				return (!_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? DateTime.MinValue : _persistedUpdated);
			case "updatedassociateid":
				return (!_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? 0 : _persistedUpdatedAssociateId);
			case "updatedcount":
				return (!_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (short)0 : _persistedUpdatedCount);
			default:
				throw new ArgumentException("Unknown field: " + field.Name);
			}
		}
		return null;
    }

	/// <summary>
	/// Uses the same table test as GetPersistedFieldValue and reports true only when the field may
	/// be read. Unlike that method, an unknown field name gives false instead of throwing.
	/// </summary>
	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		if(field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
			case "saletypecatid":
				return _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read);
			case "name":
				return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
			case "rank":
				return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
			case "tooltip":
				return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
			case "deleted":
				return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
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
				return false;
			}
		}
		return false;
	}


	#region New
	/// <summary>
	/// String and date columns start at empty string and DateTime.MinValue, so IsDirty and ToString
	/// compare against empty rather than null.
	/// </summary>
	protected string _persistedName = String.Empty;
	protected string _persistedTooltip = String.Empty;
	protected DateTime _persistedRegistered = DateTime.MinValue;
	protected DateTime _persistedUpdated = DateTime.MinValue;
	#endregion

	#region _currents
	/// <summary>
	/// Current values start equal to the persisted defaults, so a freshly constructed row is not
	/// dirty.
	/// </summary>
	protected string _currentName = String.Empty;
	protected string _currentTooltip = String.Empty;
	protected DateTime _currentRegistered = DateTime.MinValue;
	protected DateTime _currentUpdated = DateTime.MinValue;
	#endregion

	#region Constructors
	/// <summary>
	/// A null index means the row is not tied to a search, and it falls back to the shared
	/// SaleTypeCat table info.
	/// </summary>
	internal protected SaleTypeCatRow(SaleTypeCatRowIdxBase idx): base(idx)
	{
		if (idx != null)
		{
			_tableInfo = idx.TableInfo;
		}
		else
		{
			_tableInfo = TablesInfo.GetSaleTypeCatTableInfo();
		}
	}

	// The factory pattern must be used when creating new rows.
	public static SaleTypeCatRow CreateNew()
	{
		// The cast requires whatever the factory builds for this type to be a SaleTypeCatRow or a
		// subclass of it.
		return (SaleTypeCatRow)ClassFactory.Create(typeof(SaleTypeCatRow));
	}

	#endregion Constructors

	#region Static methods
	/// <summary>
	/// Meant for reads where the id column may be null. In that case Load is skipped and the row
	/// stays new with default values; otherwise Load fills both value sets.
	/// </summary>
	public static SaleTypeCatRow GetFromReader(SoDataReader reader, SaleTypeCatTableInfo tableInfo)
	{
		SaleTypeCatRow row = CreateNew();
		if(reader[tableInfo.SaleTypeCatId] != null)
		{
			row.Load(reader, tableInfo);
		}
		return row;
	}

	/// <summary>
	/// Delegates to the search object, which creates the row and loads it.
	/// </summary>
	public static async Task<SaleTypeCatRow> GetFromCustomSearchAsync(SaleTypeCatRow.CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToSaleTypeCatRowAsync(cancellationToken);
	}

	public static SaleTypeCatRow GetFromCustomSearch(SaleTypeCatRow.CustomSearch query)
	{
		return query.ToSaleTypeCatRow();
	}

	/// <summary>
	/// Builds an id search and loads the single row it matches.
	/// </summary>
	public static async Task<SaleTypeCatRow> GetFromIdxSaleTypeCatIdAsync(int saleTypeCatId, CancellationToken cancellationToken = default)
	{
		SaleTypeCatRow.IdxSaleTypeCatId idx = new SaleTypeCatRow.IdxSaleTypeCatId(saleTypeCatId);
		return await idx.ToSaleTypeCatRowAsync(cancellationToken);
	}

	/// <summary>
	/// Builds a name search and loads the row it matches.
	/// </summary>
	public static async Task<SaleTypeCatRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
	{
		SaleTypeCatRow.IdxName idx = new SaleTypeCatRow.IdxName(name);
		return await idx.ToSaleTypeCatRowAsync(cancellationToken);
	}
	#endregion


	#region TableRowBase Members

	public override TableInfo TableInfo
	{
		get
		{
			return _tableInfo;
		}
	}
	/// <summary>
	/// Typed view of the same table info object that TableInfo returns.
	/// </summary>
	public SaleTypeCatTableInfo SaleTypeCatTableInfo
	{
		get
		{
			return _tableInfo;
		}
	}

	/// <summary>
	/// Default values come from RowDefaulter according to the given strategy.
	/// </summary>
	public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
	{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	
	}
	
	/// <summary>
	/// Builds a diagnostic label. For a loaded, edited row with id 5, name Retail and an empty
	/// tooltip the result is "SaleTypeCat [Dirty] (5) Retail, ", trailing separator included; an
	/// empty name or tooltip is left out.
	/// </summary>
	public override string ToString()
    {
		string s = "SaleTypeCat ";
		if(IsNew)
		{
			s += "[New] ";
		}
		if(IsDirty)
		{
			s += "[Dirty] ";
		}
		s += "(" + SaleTypeCatId.ToString() + ") ";
		if(_currentName != String.Empty)
		{
			s += _currentName + ", ";
		}
		if(_currentTooltip != String.Empty)
		{
			s += _currentTooltip + ", ";
		}
		return s;
    }



	#endregion

	#region IMDOListElement implementation 

	public MDOListElementType ElementType 
	{
		get 
		{ 
			return _nodeType; 
		} 
		set 
		{ 
			_nodeType = value; 
		} 
	}


	/// <summary>
	/// Only the Item, Heading and HeadingLink kinds have a key, which is the current id; any other
	/// kind throws SoException.
	/// </summary>
	public int Key
	{
		get 
		{
			switch(_nodeType)
			{
				case MDOListElementType.Item:
				case MDOListElementType.Heading:
				case MDOListElementType.HeadingLink:
					return SaleTypeCatId;
				default:
					throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
			}
		}
	}


	/// <summary>
	/// The row itself serves as the list element's value.
	/// </summary>
	public object Value
	{
		get
		{
			return this;
		}
	}

	/// <summary>
	/// Built from the current id, not the persisted one.
	/// </summary>
	protected override Parameter InnerPrimaryKeyValue 
	{ 
		get
		{
			return S.Parameter(Convert.ToInt32(_currentSaleTypeCatId)); 
		} 
	}


	protected override FieldInfo InnerPrimaryKey 
	{ 
		get
		{
			return _tableInfo.SaleTypeCatId; 
		} 
	}


	/// <summary>
	/// A row counts as new whenever its persisted id is zero, whatever the current id holds.
	/// </summary>
	public override bool IsNew 
	{ 
		get
		{
            return _persistedSaleTypeCatId == 0; 
		} 
	}


	/// <summary>
	/// Clearing the persisted id makes IsNew true. Setting the current id to -1 makes it differ
	/// from the persisted 0, so IsDirty also becomes true.
	/// </summary>
	public override void SetRowAsNew()
	{
		_persistedSaleTypeCatId = 0;
		_currentSaleTypeCatId = -1;
	}


	/// <summary>
	/// True when any of the ten current/persisted pairs differ; strings are compared by value
	/// through the string != operator.
	/// </summary>
	public override bool IsDirty
	{
		get
		{
			return 
            _currentSaleTypeCatId != _persistedSaleTypeCatId ||
            _currentName != _persistedName ||
            _currentRank != _persistedRank ||
            _currentTooltip != _persistedTooltip ||
            _currentDeleted != _persistedDeleted ||
            _currentRegistered != _persistedRegistered ||
            _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
            _currentUpdated != _persistedUpdated ||
            _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
			_currentUpdatedCount != _persistedUpdatedCount;
		}
	}


	/// <summary>
	/// For a new row every column is included, so an insert writes all ten values. For a loaded row
	/// only changed columns are included, and a changed primary key throws because an update must
	/// target the persisted id. Example: a loaded row whose Rank went from 1 to 2, with nothing
	/// else edited, yields a single Rank pair.
	/// </summary>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
			if(IsNew == true)
			{
				fieldValuePairs[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
				fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
				fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
				fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
				fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
				fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				return fieldValuePairs;
			}	 
			else
			{
				if(_currentSaleTypeCatId != _persistedSaleTypeCatId)
				{
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. SaleTypeCat.SaleTypeCatId) should be the same for an SQL UPDATE command!", true);
				}
				if (_currentName != _persistedName)
				{
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
				}
				if (_currentRank != _persistedRank)
				{
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
				}
				if (_currentTooltip != _persistedTooltip)
				{
					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
				}
				if (_currentDeleted != _persistedDeleted)
				{
					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
				}
				if (_currentRegistered != _persistedRegistered)
				{
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				}
				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
				{
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				}
				if (_currentUpdated != _persistedUpdated)
				{
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				}
				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
				{
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				}
				if (_currentUpdatedCount != _persistedUpdatedCount)
				{
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				return fieldValuePairs;
			}
		}
	}
	#endregion

	/// <summary>
	/// Read-only here. The id changes only through SetPrimaryKey, SetRowAsNew, Reset, OnLoad or
	/// IdxSaleTypeCatId.UpdateRow.
	/// </summary>
	public virtual int SaleTypeCatId
	{
		get
		{
			return _currentSaleTypeCatId;
		}
	}
		

	public virtual string Name
	{
		get
		{
			return _currentName;
		}
		// Setters write only when the value differs. Dirtiness is not recorded here; IsDirty
		// derives it later by comparing with the persisted copy, and the same holds for the
		// properties below.
		set
		{
			if(_currentName != value)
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
			if(_currentRank != value)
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
			if(_currentTooltip != value)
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
			if(_currentDeleted != value)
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



	#region Protected methods
	/// <summary>
	/// Discards in-memory edits by copying every persisted value over its current counterpart.
	/// OnLoad relies on this to leave a freshly loaded row clean.
	/// </summary>
	protected override void Reset()
	{
		_currentSaleTypeCatId = _persistedSaleTypeCatId;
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


	/// <summary>
	/// Each column is unboxed directly, so the reader must return exactly the matching CLR type.
	/// The table info passed in replaces the one chosen at construction.
	/// </summary>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		_tableInfo = (SaleTypeCatTableInfo)tableInfo;
		_persistedSaleTypeCatId = (int)reader[_tableInfo.SaleTypeCatId];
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


	/// <summary>
	/// Changes only the current id; the persisted id follows after a successful save.
	/// </summary>
	protected override void SetPrimaryKey(int primaryKey)
	{
		_currentSaleTypeCatId = primaryKey;
	}



	/// <summary>
	/// Adds nothing to the base save.
	/// </summary>
	protected async override Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}


	/// <summary>
	/// After a successful insert or update the current values become the persisted ones, so IsDirty
	/// turns false and IsNew turns false if the id is non-zero. Other statement kinds and failures
	/// leave the persisted set unchanged. The base call runs in every case.
	/// </summary>
	protected async override Task OnSavedAsync(bool bSucceeded)
	{
		if(bSucceeded)
		{
			if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
			{
                _persistedSaleTypeCatId = _currentSaleTypeCatId;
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
		await base.OnSavedAsync(bSucceeded);
	}

	/// <summary>
	/// Each current value is passed by reference, so the validator can both check it against its
	/// field and overwrite it.
	/// </summary>
	public override void Validate(RowValidator rowValidator)
	{
        rowValidator.ValidateField(ref _currentSaleTypeCatId, _tableInfo.SaleTypeCatId);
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
			
	#endregion


	#region Searches

    #region SaleTypeCatRowIdxBase
	/// <summary>
	/// Base for searches on this table. Subclasses supply the restriction, and the implicit
	/// conversions let a search stand where a row or row collection is expected by running a
	/// synchronous load.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class SaleTypeCatRowIdxBase : IdxBase<SaleTypeCatTableInfo>
    {
		public static implicit operator SaleTypeCatRow(SaleTypeCatRowIdxBase pThis)
		{
		    return pThis.ToSaleTypeCatRow();
		}

		public static implicit operator SaleTypeCatRows(SaleTypeCatRowIdxBase pThis)
		{
		    return pThis.ToSaleTypeCatRows();
		}

		protected SaleTypeCatRowIdxBase() : base(TablesInfo.GetSaleTypeCatTableInfo())
        {
        }

		[Obsolete("Use the inherited TableInfo property instead.")]
		public SaleTypeCatTableInfo SaleTypeCatTableInfo
		{
			get
			{
				return TableInfo; 
			}
		}



        #region Row retrieval methods (async)
		public async Task<SaleTypeCatRow> ToSaleTypeCatRowAsync(CancellationToken cancellationToken = default)
		{
			return await ToSaleTypeCatRowAsync(null, cancellationToken);
		}

        /// <summary>
        /// The factory receives this search as the new row's index, and the row then loads itself,
        /// optionally through a load handler; the collection forms below follow the same pattern
        /// with a handler factory.
        /// </summary>
        public async Task<SaleTypeCatRow> ToSaleTypeCatRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
        {
            SaleTypeCatRow row = (SaleTypeCatRow)ClassFactory.Create(typeof(SaleTypeCatRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

		public async Task<SaleTypeCatRows> ToSaleTypeCatRowsAsync(CancellationToken cancellationToken = default)
		{
			return await ToSaleTypeCatRowsAsync((ITableRowLoadHandlerFactory?)null, cancellationToken);
		}

		public async Task<SaleTypeCatRows> ToSaleTypeCatRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
		{
			SaleTypeCatRows rows = new SaleTypeCatRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}
		#endregion Row retrieval methods (async)

        #region Row retrieval methods
        /// <summary>
        /// Blocking counterparts of the retrieval methods above, with the same creation and loading
        /// steps.
        /// </summary>
        public SaleTypeCatRow ToSaleTypeCatRow()
        {
            return ToSaleTypeCatRow(null);
        }

        public SaleTypeCatRow ToSaleTypeCatRow(ITableRowLoadHandler? handler)
        {
            SaleTypeCatRow row = (SaleTypeCatRow)ClassFactory.Create(typeof(SaleTypeCatRow), this);
            row.RowLoad(handler);
            return row;
        }

        public SaleTypeCatRows ToSaleTypeCatRows()
        {
            return ToSaleTypeCatRows(null);
        }

        public SaleTypeCatRows ToSaleTypeCatRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
        {
            SaleTypeCatRows rows = new SaleTypeCatRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
        #endregion Row retrieval methods
    }
    #endregion SaleTypeCatRowIdxBase

	#region SaleTypeCatRowIdx
	/// <summary>
	/// Common parent of the concrete searches below; it adds no members.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public abstract class SaleTypeCatRowIdx : SaleTypeCatRowIdxBase
	{
	}
	#endregion SaleTypeCatRowIdx


	#region IdxSaleTypeCatId
	/// <summary>
	/// Search for the row with a given id.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class IdxSaleTypeCatId : SaleTypeCatRowIdx
	{
		int _saleTypeCatId;

		public IdxSaleTypeCatId(int saleTypeCatId) 
		{
			this._saleTypeCatId = saleTypeCatId;
		}

		/// <summary>
		/// Copies the searched id into the row's current id.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((SaleTypeCatRow)baseRow)._currentSaleTypeCatId = this._saleTypeCatId;
		}
			
		/// <summary>
		/// Matches rows whose id equals the stored value.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			get 
			{
				return TableInfo.SaleTypeCatId.Equal(S.Parameter(this._saleTypeCatId));
			}
		}
	}
	#endregion


	#region IdxName
	/// <summary>
	/// Search for rows whose name equals a given string.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class IdxName : SaleTypeCatRowIdx
	{
		string _name;

		public IdxName(string name) 
		{
			this._name = name;
		}

		/// <summary>
		/// Copies the searched name into the row's current name.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((SaleTypeCatRow)baseRow)._currentName = this._name;
		}
			
		protected override Restriction InnerRestriction
		{
			get 
			{
				// Matches rows whose name equals the stored value.
				return TableInfo.Name.Equal(S.Parameter(this._name));
			}
		}
	}
	#endregion
    

    #region CustomSearch
	/// <summary>
	/// Search whose restriction is composed by the caller; until one is set, InnerRestriction
	/// returns null.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : SaleTypeCatRowIdx
    {
		private Restriction _restriction;
		private OrderBy _orderBy;

        /// <summary>
        /// The order-by object is created once here and exposed without a setter, so callers add
        /// sort terms to this same instance.
        /// </summary>
        public CustomSearch()
        {
			_orderBy = PrivateSelect.CreateOrderBy();
        }

		/// <summary>
		/// Leaves the row unchanged, since this search has no single value to copy.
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
		/// The first call only stores its argument; later calls combine with what is already there,
		/// strictly left to right. Example: RestrictionAnd(a), then RestrictionOr(b), then
		/// RestrictionAnd(c) gives (a Or b) And c.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if(_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.And(rightHandSide);
			}
		}

		/// <summary>
		/// Same first-call rule as RestrictionAnd, combining with Or instead.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if(_restriction == null)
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
#endregion Searches
}


/// <summary>
/// Plain field holder for the same ten columns, with the same defaults a new row starts from.
/// </summary>
[ExcludeFromCodeCoverage]
public class SaleTypeCatRecordData
{
    public int SaleTypeCatId = 0;
    public string Name = String.Empty;
    public short Rank = 0;
    public string Tooltip = String.Empty;
    public short Deleted = 0;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId = 0;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId = 0;
    public short UpdatedCount = 0;
}
