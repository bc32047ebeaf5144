/*
 * Represents one row of the phone table as two matching sets of column values. The persisted set
 * holds what OnLoad read or OnSavedAsync confirmed, and the current set holds what the properties,
 * the indexer and InternalSetValue edit. IsNew and IsDirty come from comparing the two sets, and
 * InnerFieldValuePairs turns their difference into parameters for an insert or an update. Most
 * getters and setters check per-field rights through _sentries: missing read rights give a default
 * value, and a changed value needs a write right. The nested index classes supply the restriction
 * that ToPhoneRowAsync and ToPhoneRowsAsync load by: IdxPhoneId matches one primary key and
 * CustomSearch takes any restriction and ordering.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows;
[ExcludeFromCodeCoverage]
public partial class PhoneRow : TableRowBase
{
	/// <summary>
	/// Table metadata used for every column lookup. It is set in the constructor and replaced in
	/// OnLoad by the table info the reader was read with.
	/// </summary>
	private PhoneTableInfo _tableInfo;

	public override object this[string fieldName]
	{
		get
		{
			// Field names are matched without case and without underscores, so "Phone_Id",
			// "PHONEID" and "phoneId" all map to "phoneid". An unmatched name throws
			// ArgumentException.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
			// Each case returns the property, so a missing read right yields that property's
			// masked default rather than the stored value.
			case "phoneid":
				return PhoneId;
			case "ownerid":
				return OwnerId;
			case "ptypeidx":
				return PtypeIdx;
			case "phone":
				return Phone;
			case "rank":
				return Rank;
			case "description":
				return Description;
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
			case "validfrom":
				return ValidFrom;
			case "validto":
				return ValidTo;
			case "searchphonenumber":
				return SearchPhoneNumber;
			default:
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		set
		{
			// Each case unboxes value to the column's exact type, so a boxed value of another
			// type, such as an int given for Rank, throws InvalidCastException. Assignment goes
			// through the property, so the same write-right checks apply.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case "phoneid":
				// The key is changed through SetPrimaryKey or an index's UpdateRow, never by field
				// name.
				throw new SoException("It is not possible assign a value to the primary key.", asUser: true);
			case "ownerid":
				OwnerId = (int)value;
				break;
			case "ptypeidx":
				PtypeIdx = (PhoneType)value;
				break;
			case "phone":
				Phone = (string)value;
				break;
			case "rank":
				Rank = (short)value;
				break;
			case "description":
				Description = (string)value;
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
			case "validfrom":
				ValidFrom = (DateTime)value;
				break;
			case "validto":
				ValidTo = (DateTime)value;
				break;
			case "searchphonenumber":
				SearchPhoneNumber = (string)value;
				break;
			default:
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	}

	/// <summary>
	/// Same name mapping and casts as the indexer setter, including the refusal to set PhoneId.
	/// Values still pass through the properties and their write-right checks.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value)
	{
		switch (fieldName.ToLowerInvariant().Replace("_", ""))
		{
		case "phoneid":
			throw new SoException("It is not possible assign a value to the primary key.", asUser: true);
		case "ownerid":
			OwnerId = (int)value;
			break;
		case "ptypeidx":
			PtypeIdx = (PhoneType)value;
			break;
		case "phone":
			Phone = (string)value;
			break;
		case "rank":
			Rank = (short)value;
			break;
		case "description":
			Description = (string)value;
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
		case "validfrom":
			ValidFrom = (DateTime)value;
			break;
		case "validto":
			ValidTo = (DateTime)value;
			break;
		case "searchphonenumber":
			SearchPhoneNumber = (string)value;
			break;
		default:
			throw new ArgumentException("Unknown field: " + fieldName);
		}
	}

	public override object GetPersistedFieldValue(FieldInfo field)
	{
		// Answers only for fields of this row's table. A loaded row needs the very same TableInfo
		// instance, while a new row accepts any TableInfo that IsSameTable reports as the same
		// table. Any other field gets null.
		if ((object)field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			// Unlike the property getters, this returns the persisted value as last loaded or
			// saved. Without the read right it falls back to 0, an empty string, DateTime.MinValue
			// or PhoneType 0.
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
			case "phoneid":
				// For example, a loaded row with _persistedPhoneId 7 but no read right on PhoneId
				// reports 0 here.
				return _sentries.FieldRight(_tableInfo.PhoneId).CanDo(EFieldRight.Read) ? _persistedPhoneId : 0;
			case "ownerid":
				return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read) ? _persistedOwnerId : 0;
			case "ptypeidx":
				return _sentries.FieldRight(_tableInfo.PtypeIdx).CanDo(EFieldRight.Read) ? _persistedPtypeIdx : ((PhoneType)0);
			case "phone":
				if (!_sentries.FieldRight(_tableInfo.Phone).CanDo(EFieldRight.Read))
				{
					return string.Empty;
				}
				return _persistedPhone;
			case "rank":
				return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : ((short)0);
			case "description":
				if (!_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
				{
					return string.Empty;
				}
				return _persistedDescription;
			case "registered":
				return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
			case "registeredassociateid":
				return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
			case "updated":
				return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
			case "updatedassociateid":
				return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
			case "updatedcount":
				return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : ((short)0);
			case "validfrom":
				return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read) ? _persistedValidFrom : DateTime.MinValue;
			case "validto":
				return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read) ? _persistedValidTo : DateTime.MinValue;
			case "searchphonenumber":
				if (!_sentries.FieldRight(_tableInfo.SearchPhoneNumber).CanDo(EFieldRight.Read))
				{
					return string.Empty;
				}
				return _persistedSearchPhoneNumber;
			// A field of this table whose name is not listed throws here, whereas
			// IsPersistedFieldValueKnown returns false for it.
			default:
				throw new ArgumentException("Unknown field: " + field.Name);
			}
		}
		return null;
	}

	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		// Uses the same table test as GetPersistedFieldValue. The answer is whether the read right
		// exists, which tells a caller if GetPersistedFieldValue gives the real value or a masked
		// default.
		if ((object)field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
			case "phoneid":
				return _sentries.FieldRight(_tableInfo.PhoneId).CanDo(EFieldRight.Read);
			case "ownerid":
				return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read);
			case "ptypeidx":
				return _sentries.FieldRight(_tableInfo.PtypeIdx).CanDo(EFieldRight.Read);
			case "phone":
				return _sentries.FieldRight(_tableInfo.Phone).CanDo(EFieldRight.Read);
			case "rank":
				return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
			case "description":
				return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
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
			case "validfrom":
				return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read);
			case "validto":
				return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read);
			case "searchphonenumber":
				return _sentries.FieldRight(_tableInfo.SearchPhoneNumber).CanDo(EFieldRight.Read);
			}
		}
		// Reached for fields of other tables and for names not listed above.
		return false;
	}

	/// <summary>
	/// Values as last read from the database or confirmed by a successful save. A _persistedPhoneId
	/// of 0 is what makes IsNew true.
	/// </summary>
	protected int _persistedPhoneId;

	protected int _persistedOwnerId;

	protected string _persistedPhone = string.Empty;

	protected string _persistedDescription = string.Empty;

	protected DateTime _persistedRegistered = DateTime.MinValue;

	protected DateTime _persistedUpdated = DateTime.MinValue;

	protected DateTime _persistedValidFrom = DateTime.MinValue;

	protected DateTime _persistedValidTo = DateTime.MinValue;

	protected string _persistedSearchPhoneNumber = string.Empty;

	protected PhoneType _persistedPtypeIdx;

	protected short _persistedRank;

	protected int _persistedRegisteredAssociateId;

	protected int _persistedUpdatedAssociateId;

	protected short _persistedUpdatedCount;

	/// <summary>
	/// Values as edited in memory. They equal the persisted set after Reset, and any difference
	/// from it counts towards IsDirty and, on update, becomes a parameter.
	/// </summary>
	protected int _currentPhoneId;

	protected int _currentOwnerId;

	protected string _currentPhone = string.Empty;

	protected string _currentDescription = string.Empty;

	protected DateTime _currentRegistered = DateTime.MinValue;

	protected DateTime _currentUpdated = DateTime.MinValue;

	protected DateTime _currentValidFrom = DateTime.MinValue;

	protected DateTime _currentValidTo = DateTime.MinValue;

	protected string _currentSearchPhoneNumber = string.Empty;

	protected PhoneType _currentPtypeIdx;

	protected short _currentRank;

	protected int _currentRegisteredAssociateId;

	protected int _currentUpdatedAssociateId;

	protected short _currentUpdatedCount;

	/// <summary>
	/// A row built for an index shares that index's table info; without an index it falls back to
	/// the default phone table info.
	/// </summary>
	protected internal PhoneRow(PhoneRowIdxBase? idx)
		: base((IdxBase?)idx)
	{
		if (idx != null)
		{
			_tableInfo = idx.TableInfo;
		}
		else
		{
			_tableInfo = TablesInfo.GetPhoneTableInfo();
		}
	}

	/// <summary>
	/// The instance comes from ClassFactory instead of a direct constructor call. Its persisted and
	/// current values start at the field defaults, so it is new and not dirty.
	/// </summary>
	public static PhoneRow CreateNew()
	{
		return (PhoneRow)ClassFactory.Create(typeof(PhoneRow));
	}

	/// <summary>
	/// The PhoneId column acts as the presence test. When the reader holds null there, the returned
	/// row is left unloaded and therefore still new.
	/// </summary>
	public static PhoneRow? GetFromReader(SoDataReader reader, PhoneTableInfo tableInfo)
	{
		PhoneRow? phoneRow = CreateNew();
		if (reader[tableInfo.PhoneId] != null)
		{
			phoneRow.Load(reader, tableInfo);
		}
		return phoneRow;
	}

	public override TableInfo TableInfo => _tableInfo;

	public PhoneTableInfo PhoneTableInfo => _tableInfo;

	/// <summary>
	/// Defaulting is handed to RowDefaulter, which receives this row and the chosen strategy.
	/// </summary>
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
	{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}

	/// <summary>
	/// Builds a label such as "Phone (7) 555-1234, " for a loaded, unchanged row with empty
	/// description and search number. Flags come first, and each non-empty text is followed by ",
	/// ", so the string ends with a separator whenever a text part is present.
	/// </summary>
	public override string ToString()
	{
		string text = "Phone ";
		if (IsNew)
		{
			text += "[New] ";
		}
		if (IsDirty)
		{
			text += "[Dirty] ";
		}
		text = text + "(" + PhoneId + ") ";
		if (_currentPhone != string.Empty)
		{
			text = text + _currentPhone + ", ";
		}
		if (_currentDescription != string.Empty)
		{
			text = text + _currentDescription + ", ";
		}
		if (_currentSearchPhoneNumber != string.Empty)
		{
			text = text + _currentSearchPhoneNumber + ", ";
		}
		return text;
	}

	/// <summary>
	/// The key parameter uses the current id, which IdxPhoneId.UpdateRow and SetPrimaryKey can set.
	/// </summary>
	protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentPhoneId));

	protected override FieldInfo InnerPrimaryKey => _tableInfo.PhoneId;

	/// <summary>
	/// A row stays new until _persistedPhoneId is non-zero, which happens in OnLoad or after a
	/// successful save in OnSavedAsync.
	/// </summary>
	public override bool IsNew => _persistedPhoneId == 0;

	/// <summary>
	/// Zeroing the persisted id makes the row new again. Setting the current id to -1 makes it
	/// differ from the persisted 0, so IsDirty is true and the next insert sends -1 as PhoneId.
	/// </summary>
	public override void SetRowAsNew()
	{
		_persistedPhoneId = 0;
		_currentPhoneId = -1;
	}

	/// <summary>
	/// Compares every column pair, primary key included, so a freshly created row with all defaults
	/// is not dirty.
	/// </summary>
	public override bool IsDirty => _currentPhoneId != _persistedPhoneId || _currentOwnerId != _persistedOwnerId || _currentPtypeIdx != _persistedPtypeIdx || _currentPhone != _persistedPhone || _currentRank != _persistedRank || _currentDescription != _persistedDescription || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount || _currentValidFrom != _persistedValidFrom || _currentValidTo != _persistedValidTo || _currentSearchPhoneNumber != _persistedSearchPhoneNumber;

	/// <summary>
	/// Builds the column-to-parameter map for the next save from the current set.
	/// </summary>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			ArgumentParameterCollection argumentParameterCollection = new ArgumentParameterCollection();
			// An insert sends all fourteen columns from the current set, whether they changed or
			// not.
			if (IsNew)
			{
				argumentParameterCollection[_tableInfo.PhoneId] = S.Parameter(_currentPhoneId);
				argumentParameterCollection[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
				// The enum goes out as a short, matching the short that OnLoad reads for this
				// column.
				argumentParameterCollection[_tableInfo.PtypeIdx] = S.Parameter((short)_currentPtypeIdx, true);
				argumentParameterCollection[_tableInfo.Phone] = S.Parameter(_currentPhone);
				argumentParameterCollection[_tableInfo.Rank] = S.Parameter(_currentRank, true);
				argumentParameterCollection[_tableInfo.Description] = S.Parameter(_currentDescription);
				argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				argumentParameterCollection[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
				argumentParameterCollection[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
				argumentParameterCollection[_tableInfo.SearchPhoneNumber] = S.Parameter(_currentSearchPhoneNumber);
			}
			else
			{
				// An update keys on the stored id, so a current id that differs from it stops the
				// build with an exception before any parameter is added.
				if (_currentPhoneId != _persistedPhoneId)
				{
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. Phone.PhoneId) should be the same for an SQL UPDATE command!", true);
				}
				// Only changed columns follow. For a loaded row where just Phone went from "111"
				// to "222", the collection holds only the Phone parameter, and an unchanged row
				// yields an empty collection.
				if (_currentOwnerId != _persistedOwnerId)
				{
					argumentParameterCollection[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
				}
				if (_currentPtypeIdx != _persistedPtypeIdx)
				{
					argumentParameterCollection[_tableInfo.PtypeIdx] = S.Parameter((short)_currentPtypeIdx, true);
				}
				if (_currentPhone != _persistedPhone)
				{
					argumentParameterCollection[_tableInfo.Phone] = S.Parameter(_currentPhone);
				}
				if (_currentRank != _persistedRank)
				{
					argumentParameterCollection[_tableInfo.Rank] = S.Parameter(_currentRank, true);
				}
				if (_currentDescription != _persistedDescription)
				{
					argumentParameterCollection[_tableInfo.Description] = S.Parameter(_currentDescription);
				}
				if (_currentRegistered != _persistedRegistered)
				{
					argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				}
				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
				{
					argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				}
				if (_currentUpdated != _persistedUpdated)
				{
					argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				}
				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
				{
					argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				}
				if (_currentUpdatedCount != _persistedUpdatedCount)
				{
					argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				if (_currentValidFrom != _persistedValidFrom)
				{
					argumentParameterCollection[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
				}
				if (_currentValidTo != _persistedValidTo)
				{
					argumentParameterCollection[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
				}
				if (_currentSearchPhoneNumber != _persistedSearchPhoneNumber)
				{
					argumentParameterCollection[_tableInfo.SearchPhoneNumber] = S.Parameter(_currentSearchPhoneNumber);
				}
			}
			return argumentParameterCollection;
		}
	}

	/// <summary>
	/// PhoneId has no setter and no rights check. The current id changes through SetPrimaryKey,
	/// IdxPhoneId.UpdateRow, Reset, SetRowAsNew and Validate.
	/// </summary>
	public virtual int PhoneId => _currentPhoneId;

	/// <summary>
	/// OwnerId, ValidFrom, ValidTo and SearchPhoneNumber have no rights checks, unlike the other
	/// editable columns below.
	/// </summary>
	public virtual int OwnerId
	{
		get
		{
			return _currentOwnerId;
		}
		set
		{
			if (_currentOwnerId != value)
			{
				_currentOwnerId = value;
			}
		}
	}

	public virtual PhoneType PtypeIdx
	{
		get
		{
			// While the row is saving, the real value is returned even without the read right, so
			// the save writes stored values instead of masked defaults.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.PtypeIdx).CanDo(EFieldRight.Read))
			{
				return (PhoneType)0;
			}
			return _currentPtypeIdx;
		}
		set
		{
			// The write right is demanded only when the value actually changes, so assigning the
			// same value passes without it. If DemandRight throws, the field keeps its old value.
			if (_currentPtypeIdx != value)
			{
				_sentries.FieldRight(_tableInfo.PtypeIdx).DemandRight(EFieldRight.Write);
				_currentPtypeIdx = value;
			}
		}
	}

	public virtual string Phone
	{
		get
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Phone).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			return _currentPhone;
		}
		set
		{
			if (_currentPhone != value)
			{
				_sentries.FieldRight(_tableInfo.Phone).DemandRight(EFieldRight.Write);
				_currentPhone = value;
			}
		}
	}

	public virtual short Rank
	{
		get
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))
			{
				return 0;
			}
			return _currentRank;
		}
		set
		{
			if (_currentRank != value)
			{
				_sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write);
				_currentRank = value;
			}
		}
	}

	public virtual string Description
	{
		get
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
			{
				return string.Empty;
			}
			return _currentDescription;
		}
		set
		{
			if (_currentDescription != value)
			{
				_sentries.FieldRight(_tableInfo.Description).DemandRight(EFieldRight.Write);
				_currentDescription = value;
			}
		}
	}

	public virtual DateTime Registered
	{
		get
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
			{
				return DateTime.MinValue;
			}
			return _currentRegistered;
		}
		set
		{
			if (_currentRegistered != value)
			{
				_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
				_currentRegistered = value;
			}
		}
	}

	public virtual int RegisteredAssociateId
	{
		get
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
			{
				return 0;
			}
			return _currentRegisteredAssociateId;
		}
		set
		{
			if (_currentRegisteredAssociateId != value)
			{
				_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
				_currentRegisteredAssociateId = value;
			}
		}
	}

	public virtual DateTime Updated
	{
		get
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
			{
				return DateTime.MinValue;
			}
			return _currentUpdated;
		}
		set
		{
			if (_currentUpdated != value)
			{
				_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
				_currentUpdated = value;
			}
		}
	}

	public virtual int UpdatedAssociateId
	{
		get
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
			{
				return 0;
			}
			return _currentUpdatedAssociateId;
		}
		set
		{
			if (_currentUpdatedAssociateId != value)
			{
				_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
				_currentUpdatedAssociateId = value;
			}
		}
	}

	public virtual short UpdatedCount
	{
		get
		{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
			{
				return 0;
			}
			return _currentUpdatedCount;
		}
		set
		{
			if (_currentUpdatedCount != value)
			{
				_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
				_currentUpdatedCount = value;
			}
		}
	}

	public virtual DateTime ValidFrom
	{
		get
		{
			return _currentValidFrom;
		}
		set
		{
			if (_currentValidFrom != value)
			{
				_currentValidFrom = value;
			}
		}
	}

	public virtual DateTime ValidTo
	{
		get
		{
			return _currentValidTo;
		}
		set
		{
			if (_currentValidTo != value)
			{
				_currentValidTo = value;
			}
		}
	}

	public virtual string SearchPhoneNumber
	{
		get
		{
			return _currentSearchPhoneNumber;
		}
		set
		{
			if (_currentSearchPhoneNumber != value)
			{
				_currentSearchPhoneNumber = value;
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public abstract partial class PhoneRowIdxBase : IdxBase<PhoneTableInfo>
	{
		/// <summary>
		/// Every index starts from the default phone table info, which rows created for it then
		/// share through the PhoneRow constructor.
		/// </summary>
		protected PhoneRowIdxBase()
			: base(TablesInfo.GetPhoneTableInfo())
		{
		}

		[Obsolete("Use the inherited TableInfo property instead.")]
		public PhoneTableInfo PhoneTableInfo => TableInfo;

		/// <summary>
		/// CreateSyncVersion has a synchronous twin of this method generated at build time. This
		/// overload passes no load handler.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<PhoneRow?> ToPhoneRowAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			return await ToPhoneRowAsync((ITableRowLoadHandler?)null, cancellationToken);
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<PhoneRow?> ToPhoneRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The factory receives this index, so the new row takes the index's table info before
			// RowLoadAsync fills it.
			PhoneRow obj = (PhoneRow)ClassFactory.Create(typeof(PhoneRow), this);
			await obj.RowLoadAsync(handler, cancellationToken);
			return obj;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<PhoneRows?> ToPhoneRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			return await ToPhoneRowsAsync((ITableRowLoadHandlerFactory?)null, cancellationToken);
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<PhoneRows?> ToPhoneRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The collection is bound to this index before RowsLoadAsync loads it, passing the
			// optional handler factory along.
			PhoneRows phoneRows = new PhoneRows(this);
			await phoneRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return phoneRows;
		}
	}

	[ExcludeFromCodeCoverage]
	public abstract class PhoneRowIdx : PhoneRowIdxBase
	{
		protected PhoneRowIdx()
		{
		}
	}

	/// <summary>
	/// Fills the persisted set from the reader with exact casts, reading the enum column as a
	/// short. Reset then copies the persisted set into the current set, so the row is clean and,
	/// with a non-zero id, no longer new.
	/// </summary>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		_tableInfo = (PhoneTableInfo)tableInfo;
		_persistedPhoneId = (int)reader[_tableInfo.PhoneId];
		_persistedOwnerId = (int)reader[_tableInfo.OwnerId];
		_persistedPtypeIdx = (PhoneType)(short)reader[_tableInfo.PtypeIdx];
		_persistedPhone = (string)reader[_tableInfo.Phone];
		_persistedRank = (short)reader[_tableInfo.Rank];
		_persistedDescription = (string)reader[_tableInfo.Description];
		_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
		_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
		_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
		_persistedValidFrom = (DateTime)reader[_tableInfo.ValidFrom];
		_persistedValidTo = (DateTime)reader[_tableInfo.ValidTo];
		_persistedSearchPhoneNumber = (string)reader[_tableInfo.SearchPhoneNumber];
		Reset();
	}

	/// <summary>
	/// Discards edits by copying each persisted value back into the current set, after which
	/// IsDirty is false.
	/// </summary>
	protected override void Reset()
	{
		_currentPhoneId = _persistedPhoneId;
		_currentOwnerId = _persistedOwnerId;
		_currentPtypeIdx = _persistedPtypeIdx;
		_currentPhone = _persistedPhone;
		_currentRank = _persistedRank;
		_currentDescription = _persistedDescription;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
		_currentValidFrom = _persistedValidFrom;
		_currentValidTo = _persistedValidTo;
		_currentSearchPhoneNumber = _persistedSearchPhoneNumber;
	}

	/// <summary>
	/// Changes only the current id, so IsDirty turns true while the persisted id, and therefore
	/// IsNew, stays as it was until a save succeeds.
	/// </summary>
	protected override void SetPrimaryKey(int primaryKey)
	{
		_currentPhoneId = primaryKey;
	}

	protected override async Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}

	/// <summary>
	/// On a successful insert or update, the current set becomes the persisted set, so IsDirty is
	/// false and, with a non-zero id, IsNew is false. On failure or any other SQL type the old
	/// persisted values stay and the edits remain pending.
	/// </summary>
	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
		{
			_persistedPhoneId = _currentPhoneId;
			_persistedOwnerId = _currentOwnerId;
			_persistedPtypeIdx = _currentPtypeIdx;
			_persistedPhone = _currentPhone;
			_persistedRank = _currentRank;
			_persistedDescription = _currentDescription;
			_persistedRegistered = _currentRegistered;
			_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
			_persistedUpdated = _currentUpdated;
			_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
			_persistedUpdatedCount = _currentUpdatedCount;
			_persistedValidFrom = _currentValidFrom;
			_persistedValidTo = _currentValidTo;
			_persistedSearchPhoneNumber = _currentSearchPhoneNumber;
		}
		await base.OnSavedAsync(bSucceeded);
	}

	public override void Validate(RowValidator rowValidator)
	{
		// Each current field is passed by reference, so the validator may replace the value as
		// well as check it.
		rowValidator.ValidateField(ref _currentPhoneId, _tableInfo.PhoneId);
		rowValidator.ValidateField(ref _currentOwnerId, _tableInfo.OwnerId);
		rowValidator.ValidateField(ref _currentPtypeIdx, _tableInfo.PtypeIdx);
		rowValidator.ValidateField(ref _currentPhone, _tableInfo.Phone);
		rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
		rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		rowValidator.ValidateField(ref _currentValidFrom, _tableInfo.ValidFrom);
		rowValidator.ValidateField(ref _currentValidTo, _tableInfo.ValidTo);
		rowValidator.ValidateField(ref _currentSearchPhoneNumber, _tableInfo.SearchPhoneNumber);
	}

	/// <summary>
	/// Maps the phone type to a resource placeholder. It reads PtypeIdx through the property, so
	/// without the read right the masked type is what gets mapped.
	/// </summary>
	public string PhoneTypeResource
	{
		get
		{
			// PhoneType.Unknown has no label here and falls through to an empty string, as does
			// any value not listed.
			switch (PtypeIdx)
			{
			case PhoneType.Unknown:
				break;
			case PhoneType.ContactPhone:
				return "[SR_CC_PHONE]";
			case PhoneType.ContactFax:
				return "[SR_CC_FAX]";
			case PhoneType.PersonDirectPhone:
				return "[SR_LABEL_DIRECTPHONE]";
			case PhoneType.PersonDirectFax:
				return "[SR_LABEL_DIRECTFAX]";
			case PhoneType.PersonPrivate:
				return "[SR_LABEL_PRIVATEPHONE]";
			case PhoneType.PersonMobile:
				return "[SR_LABEL_MOBILEPHONE]";
			case PhoneType.PersonPager:
				return "[SR_LABEL_PAGER]";
			}
			return string.Empty;
		}
	}

	[ExcludeFromCodeCoverage]
	public class IdxPhoneId : PhoneRowIdx
	{
		private int _phoneId;

		public IdxPhoneId(int phoneId)
		{
			_phoneId = phoneId;
		}

		/// <summary>
		/// Copies the searched id into the row's current key, so a loaded row carries the key it
		/// was looked up by.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((PhoneRow)baseRow)._currentPhoneId = _phoneId;
		}

		/// <summary>
		/// Matches exactly one PhoneId value, passed as a parameter.
		/// </summary>
		protected override Restriction InnerRestriction => TableInfo.PhoneId.Equal(S.Parameter(_phoneId));
	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : PhoneRowIdx
	{
		/// <summary>
		/// Null means no restriction until one is set or combined.
		/// </summary>
		private Restriction? _restriction;

		private OrderBy _orderBy;

		public Restriction? Restriction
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

		public OrderBy OrderBy => _orderBy;

		public CustomSearch()
		{
			// The ordering object is created once here and exposed read-only, so callers change
			// its contents rather than replace it.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Leaves the row untouched, since a free search has no key to copy into it.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		protected override Restriction? InnerRestriction => _restriction;

		protected override OrderBy InnerOrderBy => _orderBy;

		/// <summary>
		/// The first combination adopts rightHandSide as it is, and later ones wrap the existing
		/// restriction. For example, RestrictionAnd(a), then RestrictionOr(b), then
		/// RestrictionAnd(c) yields a.Or(b).And(c).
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

	/// <summary>
	/// Loads the single-row result of a custom search without a load handler.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<PhoneRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
	{
		return await query.ToPhoneRowAsync(cancellationToken);
	}

	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<PhoneRow?> GetFromIdxPhoneIdAsync(int phoneId, CancellationToken cancellationToken = default(CancellationToken))
	{
		// Wraps the id in a one-key index and loads through it, so the row's current id is set
		// from the index.
		IdxPhoneId obj = new IdxPhoneId(phoneId);
		return await obj.ToPhoneRowAsync(cancellationToken);
	}
}
