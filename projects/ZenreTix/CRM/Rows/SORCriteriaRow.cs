/*
 * Holds one record of the SORCriteria table as two parallel sets of fields: the values last read
 * from or saved to the database ("persisted") and the values being edited ("current"). Loading
 * fills the persisted set and copies it into the current set. Property setters change only the
 * current set and raise change events. A save builds its column/value list from the difference
 * between the two sets, and a successful insert or update copies current back into persisted. The
 * nested index classes describe which rows to fetch, and converting an index to a row or row
 * collection is what triggers the load.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Security.Permissions;
using ZenreTix.UDEF;
namespace ZenreTix.CRM.Rows
{
public class SORCriteriaRow : TableRowBase
{
/// <summary>
/// Column metadata used for every column lookup in this row; taken from the index in the
/// constructor and replaced by the table info passed to OnLoad.
/// </summary>
private ZenreTix.CRM.Data.SORCriteriaTableInfo _tableInfo;
/// <summary>
/// Persisted values start at zero, so a freshly created row reports IsNew until OnLoad or a
/// successful save sets _persistedSORCriteriaId.
/// </summary>
protected int _persistedSORCriteriaId = 0;
protected int _persistedSORPublishId = 0;
protected int _persistedSOROperatorsId = 0;
protected short _persistedUseIt = 0;
protected short _persistedWhereOrder = 0;
protected int _persistedRegisteredAssociateId = 0;
protected int _persistedUpdatedAssociateId = 0;
protected short _persistedUpdatedCount = 0;
protected short _persistedLocked = 0;
/// <summary>
/// Current values start equal to the persisted defaults, so a new untouched row is not dirty.
/// </summary>
protected int _currentSORCriteriaId = 0;
protected int _currentSORPublishId = 0;
protected int _currentSOROperatorsId = 0;
protected short _currentUseIt = 0;
protected short _currentWhereOrder = 0;
protected int _currentRegisteredAssociateId = 0;
protected int _currentUpdatedAssociateId = 0;
protected short _currentUpdatedCount = 0;
protected short _currentLocked = 0;
/// <summary>
/// Per-column change events, raised by the matching setter after the general _onValueChange and
/// before the field is assigned.
/// </summary>
protected event OnFieldChange<int> _onSORPublishIdChange;
protected event OnFieldChange<string> _onFieldNameChange;
protected event OnFieldChange<int> _onSOROperatorsIdChange;
protected event OnFieldChange<string> _onValue1Change;
protected event OnFieldChange<string> _onValue2Change;
protected event OnFieldChange<short> _onUseItChange;
protected event OnFieldChange<short> _onWhereOrderChange;
protected event OnFieldChange<System.DateTime> _onRegisteredChange;
protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
protected event OnFieldChange<System.DateTime> _onUpdatedChange;
protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
protected event OnFieldChange<short> _onUpdatedCountChange;
protected event OnFieldChange<short> _onLockedChange;
#region Common properties
/// <summary>
/// Name-based access to every column; the name is lowercased and stripped of underscores first, so
/// "SOR_Criteria_Id" and "sorcriteriaid" both reach the same case.
/// </summary>
public override object this[string fieldName]
{
get
{
	switch (fieldName.ToLowerInvariant().Replace("_", ""))
	{
		case "sorcriteriaid":
		return this.SORCriteriaId;
		case "sorpublishid":
		return this.SORPublishId;
		case "fieldname":
		return this.FieldName;
		case "soroperatorsid":
		return this.SOROperatorsId;
		case "value1":
		return this.Value1;
		case "value2":
		return this.Value2;
		case "useit":
		return this.UseIt;
		case "whereorder":
		return this.WhereOrder;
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
		case "locked":
		return this.Locked;
	}
	// Unknown names fall out of the switch and throw here rather than returning null.
	throw new System.ArgumentException("Unknown field: " + fieldName);
}
set
{
	// Writes go through the typed properties so permission demands and change events still fire;
	// the unboxing casts need the exact boxed type, so a boxed long given for SORPublishId throws
	// InvalidCastException.
	switch (fieldName.ToLowerInvariant().Replace("_", ""))
	{
		case "sorcriteriaid":
		// The primary key has no public setter; it only changes through SetPrimaryKey,
		// SetRowAsNew, Reset, OnLoad, OnSaved or an index's UpdateRow.
		throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
		case "sorpublishid":
		this.SORPublishId = (int)value;
		break;
		case "fieldname":
		this.FieldName = (string)value;
		break;
		case "soroperatorsid":
		this.SOROperatorsId = (int)value;
		break;
		case "value1":
		this.Value1 = (string)value;
		break;
		case "value2":
		this.Value2 = (string)value;
		break;
		case "useit":
		this.UseIt = (short)value;
		break;
		case "whereorder":
		this.WhereOrder = (short)value;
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
		case "locked":
		this.Locked = (short)value;
		break;
		default:
		throw new System.ArgumentException("Unknown field: " + fieldName);
	}
}
}
/// <summary>
/// Same dispatch as the indexer setter, for callers that set values through the base class.
/// </summary>
protected override void InternalSetValue(string fieldName, object value)
{
	switch (fieldName.ToLowerInvariant().Replace("_", ""))
	{
		case "sorcriteriaid":
		throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
		case "sorpublishid":
		this.SORPublishId = (int)value;
		break;
		case "fieldname":
		this.FieldName = (string)value;
		break;
		case "soroperatorsid":
		this.SOROperatorsId = (int)value;
		break;
		case "value1":
		this.Value1 = (string)value;
		break;
		case "value2":
		this.Value2 = (string)value;
		break;
		case "useit":
		this.UseIt = (short)value;
		break;
		case "whereorder":
		this.WhereOrder = (short)value;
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
		case "locked":
		this.Locked = (short)value;
		break;
		default:
		throw new System.ArgumentException("Unknown field: " + fieldName);
	}
}
/// <summary>
/// Returns the stored value of a column, or null when the field is not treated as having a
/// persisted value here. A column the caller may not read yields a type default instead (0,
/// string.Empty, a short 0 or DateTime.MinValue), so the result hides the data while keeping its
/// type.
/// </summary>
public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
{
	// A loaded row needs the very same TableInfo instance as the field's parent, while a new row
	// accepts any TableInfo for which IsSameTable returns true.
	bool hasPersistedValue = (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew);
	if (hasPersistedValue)
	{
		switch (field.Name.ToLowerInvariant().Replace("_", ""))
		{
			case "sorcriteriaid":
			return _sentries.FieldRight(_tableInfo.SORCriteriaId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedSORCriteriaId:0;
			case "sorpublishid":
			return _sentries.FieldRight(_tableInfo.SORPublishId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedSORPublishId:0;
			case "fieldname":
			return _sentries.FieldRight(_tableInfo.FieldName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedFieldName:string.Empty;
			case "soroperatorsid":
			return _sentries.FieldRight(_tableInfo.SOROperatorsId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedSOROperatorsId:0;
			case "value1":
			return _sentries.FieldRight(_tableInfo.Value1).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedValue1:string.Empty;
			case "value2":
			return _sentries.FieldRight(_tableInfo.Value2).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedValue2:string.Empty;
			case "useit":
			// The (short) cast makes both branches short, so the boxed result has the same type as
			// the UseIt property.
			return _sentries.FieldRight(_tableInfo.UseIt).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedUseIt:(short) 0;
			case "whereorder":
			return _sentries.FieldRight(_tableInfo.WhereOrder).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedWhereOrder:(short) 0;
			case "registered":
			return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedRegistered:System.DateTime.MinValue;
			case "registeredassociateid":
			return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedRegisteredAssociateId:0;
			case "updated":
			return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedUpdated:System.DateTime.MinValue;
			case "updatedassociateid":
			return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedUpdatedAssociateId:0;
			case "updatedcount":
			return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedUpdatedCount:(short) 0;
			case "locked":
			return _sentries.FieldRight(_tableInfo.Locked).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedLocked:(short) 0;
		}
		// Only reached for an unrecognised name when a persisted value applies; otherwise the
		// method returns null before any name check.
		throw new System.ArgumentException("Unknown field: " + field.Name);
	}
	return null;
}
/// <summary>
/// Mirrors GetPersistedFieldValue but reports only whether the value is readable. An unknown column
/// name here returns false instead of throwing.
/// </summary>
public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
{
	bool hasPersistedValue = (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew);
	if (hasPersistedValue)
	{
		switch (field.Name.ToLowerInvariant().Replace("_", ""))
		{
			case "sorcriteriaid":
			return _sentries.FieldRight(_tableInfo.SORCriteriaId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "sorpublishid":
			return _sentries.FieldRight(_tableInfo.SORPublishId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "fieldname":
			return _sentries.FieldRight(_tableInfo.FieldName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "soroperatorsid":
			return _sentries.FieldRight(_tableInfo.SOROperatorsId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "value1":
			return _sentries.FieldRight(_tableInfo.Value1).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "value2":
			return _sentries.FieldRight(_tableInfo.Value2).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "useit":
			return _sentries.FieldRight(_tableInfo.UseIt).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "whereorder":
			return _sentries.FieldRight(_tableInfo.WhereOrder).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "registered":
			return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "registeredassociateid":
			return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "updated":
			return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "updatedassociateid":
			return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "updatedcount":
			return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
			case "locked":
			return _sentries.FieldRight(_tableInfo.Locked).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
		}
	}
	return false;
}
#endregion Common properties

/// <summary>
/// String columns default to string.Empty and dates to DateTime.MinValue, the same values
/// GetPersistedFieldValue returns for unreadable columns.
/// </summary>
protected string _persistedFieldName = string.Empty;
protected string _persistedValue1 = string.Empty;
protected string _persistedValue2 = string.Empty;
protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
protected string _currentFieldName = string.Empty;
protected string _currentValue1 = string.Empty;
protected string _currentValue2 = string.Empty;
protected System.DateTime _currentRegistered = System.DateTime.MinValue;
protected System.DateTime _currentUpdated = System.DateTime.MinValue;
/// <summary>
/// With an index, the row shares the index's table info; without one it takes the table info from
/// TablesInfo.GetSORCriteriaTableInfo().
/// </summary>
protected internal SORCriteriaRow(SORCriteriaRowIdxBase idx)
: base(idx)
{
	if (idx != null)
	{
		this._tableInfo = idx.TableInfo;
	}
	else
	{
		this._tableInfo = TablesInfo.GetSORCriteriaTableInfo();
	}
}
/// <summary>
/// Asks the class factory for an instance instead of calling the constructor directly.
/// </summary>
public static SORCriteriaRow CreateNew()
{
	return (SORCriteriaRow)ClassFactory.Create(typeof(SORCriteriaRow));
}
/// <summary>
/// Loads the row only when the reader holds a non-null primary key; otherwise the returned row
/// stays unloaded and reports IsNew.
/// </summary>
public static SORCriteriaRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.SORCriteriaTableInfo tableInfo)
{
	SORCriteriaRow row = CreateNew();
	if (reader[tableInfo.SORCriteriaId] != null)
	{
		row.Load(reader, tableInfo);
	}
	return row;
}
/// <summary>
/// The return converts the search implicitly to a row, which runs ToSORCriteriaRow and loads the
/// matching row.
/// </summary>
public static SORCriteriaRow GetFromCustomSearch(CustomSearch query)
{
	return query;
}
/// <summary>
/// Wraps the id in an IdxSORCriteriaId; the implicit conversion on return performs the load.
/// </summary>
public static SORCriteriaRow GetFromIdxSORCriteriaId(int sORCriteriaId)
{
	return new IdxSORCriteriaId(sORCriteriaId);
}
public override ZenreTix.Data.SQL.TableInfo TableInfo
{
	get { return _tableInfo; }
}
public ZenreTix.CRM.Data.SORCriteriaTableInfo SORCriteriaTableInfo
{
	get { return _tableInfo; }
}
/// <summary>
/// Default values are filled in by RowDefaulter according to the given strategy, not by this class.
/// </summary>
public override void SetDefaults(DefaulterStrategy strategy)
{
	RowDefaulter.SetDefaults(this, strategy);
}
#region ToString()
/// <summary>
/// Builds a short debug label. For example, a new row whose FieldName was set to "Name" gives
/// "SORCriteria [New] [Dirty] (0) Name, ". Empty text columns are skipped, and a trailing ", " is
/// kept after the last one printed.
/// </summary>
public override string ToString()
{
	string returnMe = "SORCriteria ";
	if (this.IsNew)
	{
		returnMe += "[New] ";
	}
	if (this.IsDirty)
	{
		returnMe += "[Dirty] ";
	}
	returnMe += "(" + this.SORCriteriaId.ToString() + ") ";
	if (_currentFieldName != string.Empty)
	{
		returnMe += _currentFieldName + ", ";
	}
	if (_currentValue1 != string.Empty)
	{
		returnMe += _currentValue1 + ", ";
	}
	if (_currentValue2 != string.Empty)
	{
		returnMe += _currentValue2 + ", ";
	}
	return returnMe;
}
#endregion

#region Internal row routines.
/// <summary>
/// Current id wrapped as an SQL parameter, used as the key value for the save statement.
/// </summary>
protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
{
	get
	{
		return S.Parameter(System.Convert.ToInt32(_currentSORCriteriaId));
	}
}
protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey { get { return _tableInfo.SORCriteriaId; } }
/// <summary>
/// Newness depends only on the persisted id, so changing the current id does not make a loaded row
/// new.
/// </summary>
public override bool IsNew 
{
	get
	{
		return (_persistedSORCriteriaId == 0);
	}
}
/// <summary>
/// Persisted id 0 makes the row new, and current id -1 makes it dirty, because -1 differs from 0;
/// an insert then sends -1 as SORCriteriaId.
/// </summary>
public override void SetRowAsNew()
{
	_persistedSORCriteriaId = 0;
	_currentSORCriteriaId = -1;
}
/// <summary>
/// Any single column whose current value differs from its persisted value marks the row dirty.
/// Strings compare by value and DateTime compares by ticks.
/// </summary>
public override bool IsDirty
{
	get 
	{
		 return _currentSORCriteriaId != _persistedSORCriteriaId
         || _currentSORPublishId != _persistedSORPublishId
         || _currentFieldName != _persistedFieldName
         || _currentSOROperatorsId != _persistedSOROperatorsId
         || _currentValue1 != _persistedValue1
         || _currentValue2 != _persistedValue2
         || _currentUseIt != _persistedUseIt
         || _currentWhereOrder != _persistedWhereOrder
         || _currentRegistered != _persistedRegistered
         || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
         || _currentUpdated != _persistedUpdated
         || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
         || _currentUpdatedCount != _persistedUpdatedCount
         || _currentLocked != _persistedLocked
		;
	}
}
/// <summary>
/// Builds the column/value pairs for the save statement. A new row sends every column; a loaded row
/// sends only the changed columns, so an edit to Value1 alone yields one pair, and an unchanged row
/// yields an empty collection.
/// </summary>
protected override ArgumentParameterCollection InnerFieldValuePairs
{
	get
	{
		ArgumentParameterCollection data = new ArgumentParameterCollection();
		if (this.IsNew)
		{
			data[_tableInfo.SORCriteriaId] = S.Parameter(_currentSORCriteriaId);
			data[_tableInfo.SORPublishId] = S.Parameter(_currentSORPublishId);
			data[_tableInfo.FieldName] = S.Parameter(_currentFieldName);
			data[_tableInfo.SOROperatorsId] = S.Parameter(_currentSOROperatorsId);
			data[_tableInfo.Value1] = S.Parameter(_currentValue1);
			data[_tableInfo.Value2] = S.Parameter(_currentValue2);
			data[_tableInfo.UseIt] = S.Parameter(_currentUseIt);
			data[_tableInfo.WhereOrder] = S.Parameter(_currentWhereOrder);
			data[_tableInfo.Registered] = S.Parameter(_currentRegistered);
			data[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
			data[_tableInfo.Updated] = S.Parameter(_currentUpdated);
			data[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
			data[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
			data[_tableInfo.Locked] = S.Parameter(_currentLocked);
		}
		else
		{
			// An update locates its row by the key, so a loaded row whose current id was changed
			// refuses to produce update data.
			if (_currentSORCriteriaId != _persistedSORCriteriaId)
			{
				throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SORCriteria.SORCriteriaId) should be the same for an SQL UPDATE command!");
			}
			if (_currentSORPublishId != _persistedSORPublishId)
			{
				data[_tableInfo.SORPublishId] = S.Parameter(_currentSORPublishId);
			}
			if (_currentFieldName != _persistedFieldName)
			{
				data[_tableInfo.FieldName] = S.Parameter(_currentFieldName);
			}
			if (_currentSOROperatorsId != _persistedSOROperatorsId)
			{
				data[_tableInfo.SOROperatorsId] = S.Parameter(_currentSOROperatorsId);
			}
			if (_currentValue1 != _persistedValue1)
			{
				data[_tableInfo.Value1] = S.Parameter(_currentValue1);
			}
			if (_currentValue2 != _persistedValue2)
			{
				data[_tableInfo.Value2] = S.Parameter(_currentValue2);
			}
			if (_currentUseIt != _persistedUseIt)
			{
				data[_tableInfo.UseIt] = S.Parameter(_currentUseIt);
			}
			if (_currentWhereOrder != _persistedWhereOrder)
			{
				data[_tableInfo.WhereOrder] = S.Parameter(_currentWhereOrder);
			}
			if (_currentRegistered != _persistedRegistered)
			{
				data[_tableInfo.Registered] = S.Parameter(_currentRegistered);
			}
			if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
			{
				data[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
			}
			if (_currentUpdated != _persistedUpdated)
			{
				data[_tableInfo.Updated] = S.Parameter(_currentUpdated);
			}
			if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
			{
				data[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
			}
			if (_currentUpdatedCount != _persistedUpdatedCount)
			{
				data[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
			}
			if (_currentLocked != _persistedLocked)
			{
				data[_tableInfo.Locked] = S.Parameter(_currentLocked);
			}
		}
		return data;
	}
}
#endregion
/// <summary>
/// Read-only; see the indexer setter for how the key changes.
/// </summary>
public virtual int SORCriteriaId
{
	get
	{
		return _currentSORCriteriaId;
	}
}
/// <summary>
/// Each setter below follows the same pattern: it demands the strong-name permission even when the
/// value is unchanged, returns quietly on equal values, and otherwise raises the general event and
/// then the column event with (persisted, old current, new). The field is assigned last, so
/// handlers still read the old value, and a throwing handler leaves the field unchanged.
/// </summary>
public virtual int SORPublishId
{
	get
	{
		return _currentSORPublishId;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentSORPublishId != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.SORPublishId, _persistedSORPublishId, _currentSORPublishId, value);
			if (_onSORPublishIdChange != null)
				_onSORPublishIdChange(this, _persistedSORPublishId, _currentSORPublishId, value);
			_currentSORPublishId = value;
		}
	}
}
public virtual string FieldName
{
	get
	{
		return _currentFieldName;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentFieldName != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.FieldName, _persistedFieldName, _currentFieldName, value);
			if (_onFieldNameChange != null)
				_onFieldNameChange(this, _persistedFieldName, _currentFieldName, value);
			_currentFieldName = value;
		}
	}
}
public virtual int SOROperatorsId
{
	get
	{
		return _currentSOROperatorsId;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentSOROperatorsId != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.SOROperatorsId, _persistedSOROperatorsId, _currentSOROperatorsId, value);
			if (_onSOROperatorsIdChange != null)
				_onSOROperatorsIdChange(this, _persistedSOROperatorsId, _currentSOROperatorsId, value);
			_currentSOROperatorsId = value;
		}
	}
}
public virtual string Value1
{
	get
	{
		return _currentValue1;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentValue1 != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.Value1, _persistedValue1, _currentValue1, value);
			if (_onValue1Change != null)
				_onValue1Change(this, _persistedValue1, _currentValue1, value);
			_currentValue1 = value;
		}
	}
}
public virtual string Value2
{
	get
	{
		return _currentValue2;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentValue2 != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.Value2, _persistedValue2, _currentValue2, value);
			if (_onValue2Change != null)
				_onValue2Change(this, _persistedValue2, _currentValue2, value);
			_currentValue2 = value;
		}
	}
}
public virtual short UseIt
{
	get
	{
		return _currentUseIt;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentUseIt != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.UseIt, _persistedUseIt, _currentUseIt, value);
			if (_onUseItChange != null)
				_onUseItChange(this, _persistedUseIt, _currentUseIt, value);
			_currentUseIt = value;
		}
	}
}
public virtual short WhereOrder
{
	get
	{
		return _currentWhereOrder;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentWhereOrder != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.WhereOrder, _persistedWhereOrder, _currentWhereOrder, value);
			if (_onWhereOrderChange != null)
				_onWhereOrderChange(this, _persistedWhereOrder, _currentWhereOrder, value);
			_currentWhereOrder = value;
		}
	}
}
public virtual System.DateTime Registered
{
	get
	{
		return _currentRegistered;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentRegistered != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
			if (_onRegisteredChange != null)
				_onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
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
		SoStrongName.Permission.Demand();
		if (_currentRegisteredAssociateId != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
			if (_onRegisteredAssociateIdChange != null)
				_onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
			_currentRegisteredAssociateId = value;
		}
	}
}
public virtual System.DateTime Updated
{
	get
	{
		return _currentUpdated;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentUpdated != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
			if (_onUpdatedChange != null)
				_onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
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
		SoStrongName.Permission.Demand();
		if (_currentUpdatedAssociateId != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
			if (_onUpdatedAssociateIdChange != null)
				_onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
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
		SoStrongName.Permission.Demand();
		if (_currentUpdatedCount != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
			if (_onUpdatedCountChange != null)
				_onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
			_currentUpdatedCount = value;
		}
	}
}
public virtual short Locked
{
	get
	{
		return _currentLocked;
	}
	set
	{
		SoStrongName.Permission.Demand();
		if (_currentLocked != value)
		{
			if (_onValueChange != null)
				_onValueChange(this, _tableInfo.Locked, _persistedLocked, _currentLocked, value);
			if (_onLockedChange != null)
				_onLockedChange(this, _persistedLocked, _currentLocked, value);
			_currentLocked = value;
		}
	}
}
/// <summary>
/// Public add/remove wrappers over the protected event fields; handlers registered here are the
/// ones the OnSORPublishIdChange setter path invokes.
/// </summary>
public event OnFieldChange<int> OnSORPublishIdChange
{
	add
	{
		_onSORPublishIdChange += value;
	}
	remove
	{
		_onSORPublishIdChange -= value;
	}
}
public event OnFieldChange<string> OnFieldNameChange
{
	add
	{
		_onFieldNameChange += value;
	}
	remove
	{
		_onFieldNameChange -= value;
	}
}
public event OnFieldChange<int> OnSOROperatorsIdChange
{
	add
	{
		_onSOROperatorsIdChange += value;
	}
	remove
	{
		_onSOROperatorsIdChange -= value;
	}
}
public event OnFieldChange<string> OnValue1Change
{
	add
	{
		_onValue1Change += value;
	}
	remove
	{
		_onValue1Change -= value;
	}
}
public event OnFieldChange<string> OnValue2Change
{
	add
	{
		_onValue2Change += value;
	}
	remove
	{
		_onValue2Change -= value;
	}
}
public event OnFieldChange<short> OnUseItChange
{
	add
	{
		_onUseItChange += value;
	}
	remove
	{
		_onUseItChange -= value;
	}
}
public event OnFieldChange<short> OnWhereOrderChange
{
	add
	{
		_onWhereOrderChange += value;
	}
	remove
	{
		_onWhereOrderChange -= value;
	}
}
public event OnFieldChange<System.DateTime> OnRegisteredChange
{
	add
	{
		_onRegisteredChange += value;
	}
	remove
	{
		_onRegisteredChange -= value;
	}
}
public event OnFieldChange<int> OnRegisteredAssociateIdChange
{
	add
	{
		_onRegisteredAssociateIdChange += value;
	}
	remove
	{
		_onRegisteredAssociateIdChange -= value;
	}
}
public event OnFieldChange<System.DateTime> OnUpdatedChange
{
	add
	{
		_onUpdatedChange += value;
	}
	remove
	{
		_onUpdatedChange -= value;
	}
}
public event OnFieldChange<int> OnUpdatedAssociateIdChange
{
	add
	{
		_onUpdatedAssociateIdChange += value;
	}
	remove
	{
		_onUpdatedAssociateIdChange -= value;
	}
}
public event OnFieldChange<short> OnUpdatedCountChange
{
	add
	{
		_onUpdatedCountChange += value;
	}
	remove
	{
		_onUpdatedCountChange -= value;
	}
}
public event OnFieldChange<short> OnLockedChange
{
	add
	{
		_onLockedChange += value;
	}
	remove
	{
		_onLockedChange -= value;
	}
}
/// <summary>
/// Discards every unsaved edit by copying persisted into current; afterwards IsDirty is false. No
/// change events are raised.
/// </summary>
protected override void Reset()
{
	this._currentSORCriteriaId = this._persistedSORCriteriaId;
	this._currentSORPublishId = this._persistedSORPublishId;
	this._currentFieldName = this._persistedFieldName;
	this._currentSOROperatorsId = this._persistedSOROperatorsId;
	this._currentValue1 = this._persistedValue1;
	this._currentValue2 = this._persistedValue2;
	this._currentUseIt = this._persistedUseIt;
	this._currentWhereOrder = this._persistedWhereOrder;
	this._currentRegistered = this._persistedRegistered;
	this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
	this._currentUpdated = this._persistedUpdated;
	this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
	this._currentUpdatedCount = this._persistedUpdatedCount;
	this._currentLocked = this._persistedLocked;
}
/// <summary>
/// Switches to the passed table info before reading, so columns are looked up through that
/// instance. The cast throws InvalidCastException for any other TableInfo type, and each column
/// cast needs the reader to return exactly that type.
/// </summary>
protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
{
	this._tableInfo = (ZenreTix.CRM.Data.SORCriteriaTableInfo)tableInfo;
	this._persistedSORCriteriaId = (int)reader[_tableInfo.SORCriteriaId];
	this._persistedSORPublishId = (int)reader[_tableInfo.SORPublishId];
	this._persistedFieldName = (string)reader[_tableInfo.FieldName];
	this._persistedSOROperatorsId = (int)reader[_tableInfo.SOROperatorsId];
	this._persistedValue1 = (string)reader[_tableInfo.Value1];
	this._persistedValue2 = (string)reader[_tableInfo.Value2];
	this._persistedUseIt = (short)reader[_tableInfo.UseIt];
	this._persistedWhereOrder = (short)reader[_tableInfo.WhereOrder];
	this._persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
	this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
	this._persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
	this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
	this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
	this._persistedLocked = (short)reader[_tableInfo.Locked];
	// Copying the loaded values into the current set leaves the row clean right after loading.
	this.Reset();
}
/// <summary>
/// Only the current id changes here; the persisted id catches up in OnSaved, so IsNew stays true
/// until the save succeeds.
/// </summary>
protected override void SetPrimaryKey(int primaryKey)
{
	_currentSORCriteriaId = primaryKey;
}

/// <summary>
/// Adds nothing to the base save; left as an override point.
/// </summary>
protected override void OnSave(BatchSave batchSave)
{
	base.OnSave(batchSave);
}

/// <summary>
/// After a successful insert or update the current values become the persisted ones, so the row
/// turns clean and, on insert with a non-zero key, no longer new. A failed save or any other
/// SqlType leaves both sets as they were.
/// </summary>
protected override void OnSaved(bool bSucceeded)
{
	if (bSucceeded)
	{
		if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
		{
		this._persistedSORCriteriaId = this._currentSORCriteriaId;
		this._persistedSORPublishId = this._currentSORPublishId;
		this._persistedFieldName = this._currentFieldName;
		this._persistedSOROperatorsId = this._currentSOROperatorsId;
		this._persistedValue1 = this._currentValue1;
		this._persistedValue2 = this._currentValue2;
		this._persistedUseIt = this._currentUseIt;
		this._persistedWhereOrder = this._currentWhereOrder;
		this._persistedRegistered = this._currentRegistered;
		this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
		this._persistedUpdated = this._currentUpdated;
		this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
		this._persistedUpdatedCount = this._currentUpdatedCount;
		this._persistedLocked = this._currentLocked;
		}
	}
	// The base class is notified whether or not the save succeeded, and only after the persisted
	// fields are updated.
	base.OnSaved(bSucceeded);
}
#region Validate
/// <summary>
/// Each current field is passed by reference, so the validator can replace a value in place; the
/// persisted fields are never touched.
/// </summary>
public override void Validate(RowValidator rowValidator)
{
	rowValidator.ValidateField(ref _currentSORCriteriaId, this._tableInfo.SORCriteriaId);
	rowValidator.ValidateField(ref _currentSORPublishId, this._tableInfo.SORPublishId);
	rowValidator.ValidateField(ref _currentFieldName, this._tableInfo.FieldName);
	rowValidator.ValidateField(ref _currentSOROperatorsId, this._tableInfo.SOROperatorsId);
	rowValidator.ValidateField(ref _currentValue1, this._tableInfo.Value1);
	rowValidator.ValidateField(ref _currentValue2, this._tableInfo.Value2);
	rowValidator.ValidateField(ref _currentUseIt, this._tableInfo.UseIt);
	rowValidator.ValidateField(ref _currentWhereOrder, this._tableInfo.WhereOrder);
	rowValidator.ValidateField(ref _currentRegistered, this._tableInfo.Registered);
	rowValidator.ValidateField(ref _currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
	rowValidator.ValidateField(ref _currentUpdated, this._tableInfo.Updated);
	rowValidator.ValidateField(ref _currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
	rowValidator.ValidateField(ref _currentUpdatedCount, this._tableInfo.UpdatedCount);
	rowValidator.ValidateField(ref _currentLocked, this._tableInfo.Locked);
}
#endregion

/// <summary>
/// Base for every way of selecting SORCriteria rows; it binds the shared table info and turns a
/// selection into a loaded row or row collection.
/// </summary>
public abstract class SORCriteriaRowIdxBase : ZenreTix.CRM.Rows.IdxBase<SORCriteriaTableInfo>
{
	protected SORCriteriaRowIdxBase()
		: base(ZenreTix.Data.TablesInfo.GetSORCriteriaTableInfo())
	{
	}
		/// <summary>
		/// Returns the same object as the inherited TableInfo property.
		/// </summary>
		[System.Obsolete("Use the inherited TableInfo property instead.")]
		public SORCriteriaTableInfo SORCriteriaTableInfo
		{
			get { return this.TableInfo; }
		}
	public SORCriteriaRow ToSORCriteriaRow()
	{
		return this.ToSORCriteriaRow(null);
	}
	/// <summary>
	/// Creates the row with this index as its source, so the row takes this index's table info,
	/// then loads it through RowLoad with the optional handler. The strong-name permission is
	/// asserted before these calls.
	/// </summary>
	public SORCriteriaRow ToSORCriteriaRow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
	{
		SoStrongName.Permission.Assert();
		SORCriteriaRow row = (SORCriteriaRow)ZenreTix.Factory.ClassFactory.Create(typeof(SORCriteriaRow), this);
		row.RowLoad(handler);
		return row;
	}
	/// <summary>
	/// Makes plain assignment of an index to a SORCriteriaRow perform a database load; converting a
	/// null index throws NullReferenceException.
	/// </summary>
	public static implicit operator SORCriteriaRow(SORCriteriaRowIdxBase pThis)
	{
		return pThis.ToSORCriteriaRow();
	}
	public SORCriteriaRows ToSORCriteriaRows()
	{
		return this.ToSORCriteriaRows(null);
	}
	/// <summary>
	/// The factory receives this index and the optional handler factory; loading the collection is
	/// left to SORCriteriaRows.
	/// </summary>
	public SORCriteriaRows ToSORCriteriaRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory)
	{
		SoStrongName.Permission.Assert();
		return (SORCriteriaRows)ZenreTix.Factory.ClassFactory.Create(typeof(SORCriteriaRows), this, tableRowHandlerFactory);
	}
	/// <summary>
	/// Same as the row conversion, but yields the collection of all matching rows.
	/// </summary>
	public static implicit operator SORCriteriaRows(SORCriteriaRowIdxBase pThis)
	{
		return pThis.ToSORCriteriaRows(); 
	}
}
/// <summary>
/// Adds nothing to SORCriteriaRowIdxBase; the concrete indexes below derive from it.
/// </summary>
public abstract class SORCriteriaRowIdx : SORCriteriaRowIdxBase
{
	protected SORCriteriaRowIdx()
		: base()
	{
	}
}
/// <summary>
/// Selects the single row whose SORCriteriaId equals the given id.
/// </summary>
public class IdxSORCriteriaId : SORCriteriaRowIdx
{
	private int _sORCriteriaId;
	public IdxSORCriteriaId(int sORCriteriaId)
		: base()
	{
		this._sORCriteriaId = sORCriteriaId;
	}
	/// <summary>
	/// Writes the requested id into the row's current key; the cast throws InvalidCastException if
	/// the row is not a SORCriteriaRow.
	/// </summary>
	public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
	{
		((SORCriteriaRow)baseRow)._currentSORCriteriaId = _sORCriteriaId;
	}
	protected override Restriction InnerRestriction
	{
		get
		{
			return this.TableInfo.SORCriteriaId.Equal(S.Parameter(_sORCriteriaId));
		}
	}
}
/// <summary>
/// Free-form selection: callers build the restriction and ordering themselves before converting it
/// to a row or collection.
/// </summary>
public sealed class CustomSearch : SORCriteriaRowIdx
{
	private Restriction _restriction;
	private OrderBy _orderBy;
	/// <summary>
	/// Starts with an empty ordering object and a null restriction.
	/// </summary>
	public CustomSearch() : base()
	{
		_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
	}
	public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
	{
		// No custom values to update.
	}
	/// <summary>
	/// Null until Restriction is set or RestrictionAnd/RestrictionOr is called.
	/// </summary>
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
		get { return _restriction; } 
		set { _restriction = value; } 
	}
	/// <summary>
	/// Get-only; callers add sort columns to the returned object.
	/// </summary>
	public OrderBy OrderBy
	{
		get { return _orderBy; }
	}
	/// <summary>
	/// The first call just stores its argument, and each later call wraps everything built so far.
	/// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c, so the call
	/// order sets the grouping.
	/// </summary>
	public void RestrictionAnd(Restriction rightHandSide)
	{
		if (_restriction == null)
		{
			_restriction = rightHandSide;
			return;
		}
		_restriction = _restriction.And(rightHandSide);
	}
	/// <summary>
	/// Same null handling as RestrictionAnd, combining with Or instead.
	/// </summary>
	public void RestrictionOr(Restriction rightHandSide)
	{
		if (_restriction == null)
		{
			_restriction = rightHandSide;
			return;
		}
		_restriction = _restriction.Or(rightHandSide);
	}
}
}
}
