/*
 * Represents one LocaleText record as a row object that keeps each column twice: a persisted copy
 * from the last load or successful save, and a current copy edited through properties or the
 * string indexer. IsDirty compares the two copies. InnerFieldValuePairs turns them into
 * column/parameter pairs: every column for an insert, only the changed ones for an update.
 * OnSavedAsync copies current over persisted after a successful insert or update. Index classes
 * describe which record to fetch through a restriction; their To... methods create a row through
 * ClassFactory with the index as constructor argument and then load it.
 */
#pragma warning disable CS8619 // NULL compliancy, force developers to deal with NULL

using System;
using System.Collections.Immutable;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Interfaces;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using ZenreTix;
using System.IO;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Plain field container mirroring the LocaleText columns, with Text defaulting to the empty
    /// string and both dates to DateTime.MinValue.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public class LocaleTextRecordData
    {
        public int LocaleTextId;
        public int LanguageId;
        public short TypeId;
        public int ResourceId;
        public string Text = string.Empty;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public short IsBuiltin;
    } // class LocaleTextRecordData

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
public partial class LocaleTextRow : TableRowBase
{
	#region LocaleTextRow TableRow Base Interface
	/// <summary>
	/// Column metadata used as the key for every parameter and reader lookup; set from the index in
	/// the constructor and replaced in OnLoad by the table info passed in.
	/// </summary>
	private LocaleTextTableInfo _tableInfo;
	/// <summary>
	/// Persisted copies hold the values last read or saved. A persisted LocaleTextId of 0 is what
	/// makes IsNew true.
	/// </summary>
	protected int			_persistedLocaleTextId;
	protected int			_persistedLanguageId;
	protected short			_persistedTypeId;
	protected int			_persistedResourceId;
	protected int			_persistedRegisteredAssociateId;
	protected int			_persistedUpdatedAssociateId;
	protected short			_persistedUpdatedCount;
	protected short			_persistedIsBuiltin;
	/// <summary>
	/// Current copies hold pending edits. The key has no public setter and changes only through
	/// SetPrimaryKey, SetRowAsNew, Reset, OnLoad or an index's UpdateRow.
	/// </summary>
	protected int			_currentLocaleTextId;
	protected int			_currentLanguageId;
	protected short			_currentTypeId;
	protected int			_currentResourceId;
	protected int			_currentRegisteredAssociateId;
	protected int			_currentUpdatedAssociateId;
	protected short			_currentUpdatedCount;
	protected short			_currentIsBuiltin;

	#endregion // LocaleTextRow TableRow Base Interface


	#region LocaleTextRow Data Members

	/// <summary>
	/// Both copies of the text and the dates start out equal to each other, as the numeric fields
	/// do at 0, so a freshly constructed row reports IsDirty false while IsNew is true.
	/// </summary>
	protected string		_persistedText             = string.Empty;
	protected DateTime		_persistedRegistered       = System.DateTime.MinValue;
	protected DateTime		_persistedUpdated          = System.DateTime.MinValue;

	protected string		_currentText               = string.Empty;
	protected DateTime		_currentRegistered         = System.DateTime.MinValue;
	protected DateTime		_currentUpdated            = System.DateTime.MinValue;

	#endregion // LocaleTextRow Data Members

	#region LocaleTextRow Constructors

    /// <summary> Constructs a new LocaleTextRow instance with specified Idx.
    /// </summary>
    /// <exclude />
    protected internal LocaleTextRow(
            LocaleTextRowIdxBase idx)
        : base(idx)
    {
        // With no index, the table info comes straight from TablesInfo instead of being shared
        // with an index.
        if (idx != null)
        {
            _tableInfo   = idx.TableInfo;
        }
        else
        {
            _tableInfo = TablesInfo.GetLocaleTextTableInfo();
        }
	}

	/// <summary> Constructs an empty LocaleTextRow row.
	/// </summary>
	/// <remarks> Call <code>Save()</code> to create a new LocaleText record.
	/// </remarks>
	public static LocaleTextRow CreateNew()
	{
        // The instance comes from ClassFactory rather than a direct constructor call; the cast
        // requires the produced object to be a LocaleTextRow or a subclass.
        return (LocaleTextRow)ClassFactory.Create(typeof(LocaleTextRow));
	}

	/// <summary> Creates LocaleTextRow row from LocaleText datareader.
	/// </summary>
	/// <exclude />
	public static LocaleTextRow GetFromReader(SoDataReader reader, LocaleTextTableInfo tableInfo)
	{
		var result = CreateNew();

		// Loads only when the reader's key column is non-null; otherwise the blank new row is
		// returned rather than null.
		if (reader[tableInfo.LocaleTextId] != null )
		{
			result.Load(reader, tableInfo);
		}

        return result;
	}

	/// <summary> Creates LocaleTextRow row from CustomSearch index.
	/// </summary>
	/// <remarks> Create CustomSearch index using <code>new LocaleTextRow.CustomSearch()</code>.
	/// </remarks>
	[CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<LocaleTextRow?> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        // Delegates to the index, which creates the row and lets RowLoadAsync fill it.
        return await query.ToLocaleTextRowAsync(cancellationToken);
    }

	/// <summary> Creates LocaleTextRow row from IdxLocaleTextId index.
	/// </summary>
	/// <remarks>
	/// </remarks>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<LocaleTextRow?> GetFromIdxLocaleTextIdAsync(int localeTextId, System.Threading.CancellationToken cancellationToken = default)
	{
	    // Lookup by primary key; the index restricts LocaleTextId to equality with the given
	    // value.
	    var query = new IdxLocaleTextId(localeTextId);
        return await query.ToLocaleTextRowAsync(cancellationToken);
	}

	/// <summary> Creates LocaleTextRow row from IdxLanguageIdTypeIdResourceId index.
	/// </summary>
	/// <remarks>
	/// </remarks>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<LocaleTextRow?> GetFromIdxLanguageIdTypeIdResourceIdAsync(int languageId, short typeId, int resourceId, System.Threading.CancellationToken cancellationToken = default)
	{
	    // Lookup by the three-column key, with equality on each column combined with And.
	    var query = new IdxLanguageIdTypeIdResourceId(languageId, typeId, resourceId);
        return await query.ToLocaleTextRowAsync(cancellationToken);
	}

	#endregion // LocaleTextRow Constructors

	#region LocaleTextRow TableRow Base Implement

	/// <summary>
	/// Returns the same object as LocaleTextTableInfo, only typed as the base class.
	/// </summary>
	public override TableInfo TableInfo { get { return _tableInfo; } }

	/// <summary> Access to typed table info.
	/// </summary>
	/// <exclude />
	public LocaleTextTableInfo LocaleTextTableInfo { get { return _tableInfo; } }

	/// <summary>
	/// Filling of default values is left entirely to RowDefaulter under the given strategy.
	/// </summary>
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
	{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}

	/// <summary> String representation for debugging.
	/// </summary>
	public override string ToString()
	{
		// For a new row whose Text was set to "Hello", IsNew and IsDirty are both true, giving
		// "LocaleText [New] [Dirty] (0) Hello, ". With empty text, the text part is left out.
		string str = "LocaleText ";
		if (IsNew)
			str += "[New] ";
		if (IsDirty)
			str += "[Dirty] ";
		str += "(" + LocaleTextId.ToString() + ") ";
		if (_currentText != string.Empty)
			str += _currentText + ", ";
		return str;
	}

	/// <summary>
	/// Uses the current key, not the persisted one, so a key set through SetPrimaryKey is the one
	/// reported.
	/// </summary>
	protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(System.Convert.ToInt32(_currentLocaleTextId)); } }
	protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.LocaleTextId; } }

	public override bool IsNew
	{
		// Newness depends only on the persisted key, so any row whose persisted LocaleTextId is 0
		// counts as new, whatever its other fields hold.
		get { return _persistedLocaleTextId == 0; }
	}

	public override void SetRowAsNew()
	{
		// The persisted key of 0 makes IsNew true. The current key of -1 makes IsDirty true even
		// with no other change, and the insert pair list carries -1 for the key unless
		// SetPrimaryKey sets another value first.
		_persistedLocaleTextId = 0;
		_currentLocaleTextId = -1;
	}

	public override bool IsDirty
	{
		get
		{
			// True as soon as any one of the eleven column pairs differs. Strings compare by
			// value, so setting Text to an equal string leaves the row clean.
			return _currentLocaleTextId != _persistedLocaleTextId
			|| _currentLanguageId != _persistedLanguageId
			|| _currentTypeId != _persistedTypeId
			|| _currentResourceId != _persistedResourceId
			|| _currentText != _persistedText
			|| _currentRegistered != _persistedRegistered
			|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
			|| _currentUpdated != _persistedUpdated
			|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
			|| _currentUpdatedCount != _persistedUpdatedCount
			|| _currentIsBuiltin != _persistedIsBuiltin;
		}
	}

	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			ArgumentParameterCollection col = new ArgumentParameterCollection();
			// An insert sends every column regardless of change, so unchanged defaults such as 0
			// or DateTime.MinValue are written too.
			if (IsNew)
			{
				col[_tableInfo.LocaleTextId] = S.Parameter(_currentLocaleTextId);
				col[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
				col[_tableInfo.TypeId] = S.Parameter(_currentTypeId, true);
				col[_tableInfo.ResourceId] = S.Parameter(_currentResourceId);
				col[_tableInfo.Text] = S.Parameter(_currentText);
				col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				col[_tableInfo.IsBuiltin] = S.Parameter(_currentIsBuiltin, true);
			}
			else
			{
				// An update must keep the key. After that, only changed columns are added: a
				// loaded row with only Text edited yields a collection with the single Text entry,
				// and an unchanged row yields an empty one.
				if (_currentLocaleTextId != _persistedLocaleTextId)
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. LocaleText.LocaleTextId) should be the same for an SQL UPDATE command!", true);
				if (_currentLanguageId != _persistedLanguageId)
					col[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
				if (_currentTypeId != _persistedTypeId)
					col[_tableInfo.TypeId] = S.Parameter(_currentTypeId, true);
				if (_currentResourceId != _persistedResourceId)
					col[_tableInfo.ResourceId] = S.Parameter(_currentResourceId);
				if (_currentText != _persistedText)
					col[_tableInfo.Text] = S.Parameter(_currentText);
				if (_currentRegistered != _persistedRegistered)
					col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				if (_currentUpdated != _persistedUpdated)
					col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				if (_currentUpdatedCount != _persistedUpdatedCount)
					col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				if (_currentIsBuiltin != _persistedIsBuiltin)
					col[_tableInfo.IsBuiltin] = S.Parameter(_currentIsBuiltin, true);
			}
			return col;
		}
	}

	public override object? GetPersistedFieldValue(FieldInfo field)
	{
		// Since && binds tighter than ||, a loaded row accepts only fields whose Parent is this
		// exact TableInfo object, while a new row accepts any field of the same table. Any other
		// field gets null.
		if ( field.Parent == TableInfo && !IsNew ||
			field.Parent.IsSameTable(TableInfo) && IsNew )
		{
			// Names are lowercased and stripped of underscores, so "Locale_Text_Id" and
			// "LOCALETEXTID" both reach the first case.
			switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
			{
				// Without read right, the zero value of the column's own type is returned. The
				// (short) 0 casts keep the boxed type a short, so a caller unboxing to short does
				// not fail.
				case "localetextid": return _sentries.FieldRight(_tableInfo.LocaleTextId).CanDo(EFieldRight.Read) ? _persistedLocaleTextId : 0;
				case "languageid": return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read) ? _persistedLanguageId : 0;
				case "typeid": return _sentries.FieldRight(_tableInfo.TypeId).CanDo(EFieldRight.Read) ? _persistedTypeId : (short) 0;
				case "resourceid": return _sentries.FieldRight(_tableInfo.ResourceId).CanDo(EFieldRight.Read) ? _persistedResourceId : 0;
				case "text": return _sentries.FieldRight(_tableInfo.Text).CanDo(EFieldRight.Read) ? _persistedText : string.Empty;
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
				case "isbuiltin": return _sentries.FieldRight(_tableInfo.IsBuiltin).CanDo(EFieldRight.Read) ? _persistedIsBuiltin : (short) 0;
				// Unknown names throw here, whereas IsPersistedFieldValueKnown returns false for
				// the same input.
				default: throw new ArgumentException("Unknown field: " + field.Name);
			} // switch
		} // if
		return null;
	}

	/// <summary>
	/// Uses the same gate and name matching as GetPersistedFieldValue but reports only whether read
	/// right exists. Unknown names and rejected fields give false.
	/// </summary>
	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		if ( field.Parent == TableInfo && !IsNew ||
			field.Parent.IsSameTable(TableInfo) && IsNew )
		{
			switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "localetextid": return _sentries.FieldRight(_tableInfo.LocaleTextId).CanDo(EFieldRight.Read);
				case "languageid": return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read);
				case "typeid": return _sentries.FieldRight(_tableInfo.TypeId).CanDo(EFieldRight.Read);
				case "resourceid": return _sentries.FieldRight(_tableInfo.ResourceId).CanDo(EFieldRight.Read);
				case "text": return _sentries.FieldRight(_tableInfo.Text).CanDo(EFieldRight.Read);
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				case "isbuiltin": return _sentries.FieldRight(_tableInfo.IsBuiltin).CanDo(EFieldRight.Read);
			} // switch
		} // if
		return false;
	}

	/// <summary>
	/// Reads and writes current values through the properties, with no field-right check.
	/// </summary>
	public override object this[string fieldName]
	{
		get
		{
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "localetextid": return LocaleTextId;
				case "languageid": return LanguageId;
				case "typeid": return TypeId;
				case "resourceid": return ResourceId;
				case "text": return Text;
				case "registered": return Registered;
				case "registeredassociateid": return RegisteredAssociateId;
				case "updated": return Updated;
				case "updatedassociateid": return UpdatedAssociateId;
				case "updatedcount": return UpdatedCount;
				case "isbuiltin": return IsBuiltin;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			} // switch
		}
		set
		{
			// Each cast is an unboxing conversion, so the boxed type must match exactly: a boxed
			// int 3 assigned to "typeid" throws InvalidCastException because TypeId expects a
			// boxed short.
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "localetextid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "languageid": LanguageId = (int)value; break;
				case "typeid": TypeId = (short)value; break;
				case "resourceid": ResourceId = (int)value; break;
				case "text": Text = (string)value; break;
				case "registered": Registered = (DateTime)value; break;
				case "registeredassociateid": RegisteredAssociateId = (int)value; break;
				case "updated": Updated = (DateTime)value; break;
				case "updatedassociateid": UpdatedAssociateId = (int)value; break;
				case "updatedcount": UpdatedCount = (short)value; break;
				case "isbuiltin": IsBuiltin = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			} // switch
		}
	}
	
	/// <summary>
	/// Same mapping and same exact-type casts as the indexer setter, including the refusal to
	/// assign the primary key.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value)
	{
		switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
		{
			case "localetextid": throw new SoException("It is not possible assign a value to the primary key.", true);
			case "languageid": LanguageId = (int)value; break;
			case "typeid": TypeId = (short)value; break;
			case "resourceid": ResourceId = (int)value; break;
			case "text": Text = (string)value; break;
			case "registered": Registered = (DateTime)value; break;
			case "registeredassociateid": RegisteredAssociateId = (int)value; break;
			case "updated": Updated = (DateTime)value; break;
			case "updatedassociateid": UpdatedAssociateId = (int)value; break;
			case "updatedcount": UpdatedCount = (short)value; break;
			case "isbuiltin": IsBuiltin = (short)value; break;
			default: throw new ArgumentException("Unknown field: " + fieldName);
		} // switch
	}

	/// <summary>
	/// Discards pending edits by copying persisted over current; afterwards IsDirty is false.
	/// </summary>
	protected override void Reset()
	{
		_currentLocaleTextId = _persistedLocaleTextId;
		_currentLanguageId = _persistedLanguageId;
		_currentTypeId = _persistedTypeId;
		_currentResourceId = _persistedResourceId;
		_currentText = _persistedText;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
		_currentIsBuiltin = _persistedIsBuiltin;
	}
	
	/// <summary>
	/// The table info passed in replaces the one taken from the index, and every column is read
	/// with a direct cast to its field type.
	/// </summary>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		_tableInfo = (LocaleTextTableInfo)tableInfo;
		
		_persistedLocaleTextId = (int)reader[_tableInfo.LocaleTextId];
		_persistedLanguageId = (int)reader[_tableInfo.LanguageId];
		_persistedTypeId = (short)reader[_tableInfo.TypeId];
		_persistedResourceId = (int)reader[_tableInfo.ResourceId];
		_persistedText = (string)reader[_tableInfo.Text];
		_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
		_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
		_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
		_persistedIsBuiltin = (short)reader[_tableInfo.IsBuiltin];

		// Needed so the freshly loaded row starts with equal copies and reports clean.
		Reset();
	}

	/// <summary>
	/// Touches only the current key. The persisted key, and therefore IsNew, changes only in
	/// OnSavedAsync after a successful save.
	/// </summary>
	protected override void SetPrimaryKey(int primaryKey)
	{
		_currentLocaleTextId = primaryKey;
	}

	protected override async Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}

	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		// Only a successful insert or update promotes current values to persisted, which makes
		// IsDirty false and, for a non-zero key, IsNew false. Any other SqlType or a failed save
		// leaves both copies as they were.
		if (bSucceeded)
		{
			if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
			{
				_persistedLocaleTextId = _currentLocaleTextId;
				_persistedLanguageId = _currentLanguageId;
				_persistedTypeId = _currentTypeId;
				_persistedResourceId = _currentResourceId;
				_persistedText = _currentText;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
				_persistedIsBuiltin = _currentIsBuiltin;
			}
		}
		// The base runs after the copy, so it already sees the row in its saved state.
		await base.OnSavedAsync(bSucceeded);
	}

	/// <summary>
	/// Each current field is passed by reference so the validator can change it in place; persisted
	/// values are left alone.
	/// </summary>
	public override void Validate(RowValidator rowValidator)
	{
		rowValidator.ValidateField(ref _currentLocaleTextId, _tableInfo.LocaleTextId);
		rowValidator.ValidateField(ref _currentLanguageId, _tableInfo.LanguageId);
		rowValidator.ValidateField(ref _currentTypeId, _tableInfo.TypeId);
		rowValidator.ValidateField(ref _currentResourceId, _tableInfo.ResourceId);
		rowValidator.ValidateField(ref _currentText, _tableInfo.Text);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		rowValidator.ValidateField(ref _currentIsBuiltin, _tableInfo.IsBuiltin);
	}

	#endregion // LocaleTextRow TableRow Implement


	#region LocaleTextRow Public Properties

	/// <summary>
	/// Read-only: the key cannot be assigned through this property or the indexer.
	/// </summary>
	public virtual int LocaleTextId { get { return _currentLocaleTextId; } }
	public virtual int LanguageId
	{
		get { return _currentLanguageId; }
		set
		{
			// Each setter only writes the field; assigning back the persisted value makes that
			// column clean again.
			if (_currentLanguageId != value)
			{
				_currentLanguageId = value;
			} // if
		}
	}
	public virtual short TypeId
	{
		get { return _currentTypeId; }
		set
		{
			if (_currentTypeId != value)
			{
				_currentTypeId = value;
			} // if
		}
	}
	public virtual int ResourceId
	{
		get { return _currentResourceId; }
		set
		{
			if (_currentResourceId != value)
			{
				_currentResourceId = value;
			} // if
		}
	}
	public virtual string Text
	{
		get { return _currentText; }
		set
		{
			if (_currentText != value)
			{
				_currentText = value;
			} // if
		}
	}
	public virtual DateTime Registered
	{
		get { return _currentRegistered; }
		set
		{
			if (_currentRegistered != value)
			{
				_currentRegistered = value;
			} // if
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
			} // if
		}
	}
	public virtual DateTime Updated
	{
		get { return _currentUpdated; }
		set
		{
			if (_currentUpdated != value)
			{
				_currentUpdated = value;
			} // if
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
			} // if
		}
	}
	public virtual short UpdatedCount
	{
		get { return _currentUpdatedCount; }
		set
		{
			if (_currentUpdatedCount != value)
			{
				_currentUpdatedCount = value;
			} // if
		}
	}
	public virtual short IsBuiltin
	{
		get { return _currentIsBuiltin; }
		set
		{
			if (_currentIsBuiltin != value)
			{
				_currentIsBuiltin = value;
			} // if
		}
	}

	#endregion // LocaleTextRow Public Properties

	#region LocaleTextRowIdxBase Index Base Implement

	/// <summary> LocaleText index base class.
	/// </summary>
	/// <remarks> Create index using one of the derived classes.
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public abstract class LocaleTextRowIdxBase : ZenreTix.CRM.Rows.IdxBase<LocaleTextTableInfo>
    {
        /// <summary>
        /// Each implicit conversion runs the synchronous ToLocaleTextRow or ToLocaleTextRows, so a
        /// load happens every time an index is assigned to a row or collection variable.
        /// </summary>
        public static implicit operator LocaleTextRow(LocaleTextRowIdxBase pThis)
        {
            return pThis.ToLocaleTextRow();
        }

        public static implicit operator LocaleTextRows(LocaleTextRowIdxBase pThis)
        {
            return pThis.ToLocaleTextRows();
        }


		/// <summary>
		/// The table info comes from TablesInfo, and rows built from this index copy it in their
		/// constructor.
		/// </summary>
		protected LocaleTextRowIdxBase():
			base(TablesInfo.GetLocaleTextTableInfo())
		{
		}

        [Obsolete("Use the inherited TableInfo property instead.")]
        public LocaleTextTableInfo LocaleTextTableInfo { get { return TableInfo; } }

		[CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<LocaleTextRow?> ToLocaleTextRowAsync(CancellationToken cancellationToken = default)
        {
            // Passes a null handler; the cast picks the handler overload instead of another one.
            return await ToLocaleTextRowAsync((ITableRowLoadHandler?) null, cancellationToken);
        }
        
		[CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<LocaleTextRow?> ToLocaleTextRowAsync
           (ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
        {
            // The index is the only constructor argument, which fits
            // LocaleTextRow(LocaleTextRowIdxBase); RowLoadAsync then fills the row using this
            // index and the optional handler.
            var row = (LocaleTextRow)ClassFactory.Create(typeof(LocaleTextRow), new object[] { this });
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }
        
		[CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<LocaleTextRows> ToLocaleTextRowsAsync(CancellationToken cancellationToken = default)
        {
            return await ToLocaleTextRowsAsync((ITableRowLoadHandlerFactory?) null, cancellationToken);
        }
        
		[CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<LocaleTextRows> ToLocaleTextRowsAsync
           (ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            // The collection is built around this index and then loads with the given handler
            // factory, which is null in the shorter overload.
            var rows = new LocaleTextRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }
        
		public LocaleTextRow? ToLocaleTextRow()
		{
		    return ToLocaleTextRow(null);
		}
		/// <summary>
		/// Synchronous twin of the async overload: same creation through ClassFactory, then a
		/// blocking RowLoad.
		/// </summary>
		public LocaleTextRow? ToLocaleTextRow(ITableRowLoadHandler? handler)
		{
            var row = (LocaleTextRow)ClassFactory.Create(typeof(LocaleTextRow), new object[] { this });
			row.RowLoad(handler);
			return row;
		}
        public LocaleTextRows ToLocaleTextRows()
        {
            return ToLocaleTextRows(null);
        }
        /// <summary>
        /// Synchronous twin of the async collection load.
        /// </summary>
        public LocaleTextRows ToLocaleTextRows
           (ITableRowLoadHandlerFactory? tableRowHandlerFactory)
        {
            var rows = new LocaleTextRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }

	}

	#endregion // LocaleTextRowIdxBase Index Base Implement
}

public partial class LocaleTextRow
{


	#region LocaleTextRowIdx Full Row Index Base Implement

	/// <summary> LocaleText full row index base class.
	/// </summary>
	/// <remarks> Create index using <code>new LocaleTextRow.IdxLocaleTextId(...)</code>.
	/// </remarks>
	/// <exclude />
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public abstract class LocaleTextRowIdx : ZenreTix.CRM.Rows.LocaleTextRow.LocaleTextRowIdxBase
    {

		/// <exclude />
		protected LocaleTextRowIdx()
		{
		}

	}

	#endregion // LocaleTextRowIdx Full Row Index Base Implement


	#region IdxLocaleTextId Index Implement

	/// <summary> LocaleText index by LocaleTextId.
	/// </summary>
	/// <remarks> Create index using <code>new LocaleTextRow.IdxLocaleTextId(...)</code>.
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public class IdxLocaleTextId : ZenreTix.CRM.Rows.LocaleTextRow.LocaleTextRowIdx
	{
		/// <summary>
		/// Key value that both the restriction and UpdateRow use.
		/// </summary>
		private int _localeTextId;
		public IdxLocaleTextId(int  localeTextId)
		{
			_localeTextId = localeTextId;
		}

		/// <summary>
		/// Writes only the current key. On a row whose persisted key differs, the two copies then
		/// disagree and an update through InnerFieldValuePairs throws.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((LocaleTextRow)baseRow)._currentLocaleTextId = _localeTextId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// Matches exactly one LocaleTextId value.
				return TableInfo.LocaleTextId.Equal(S.Parameter(_localeTextId));
			}
		}
	}

	#endregion // IdxLocaleTextId Index Implement

	#region IdxLanguageIdTypeIdResourceId Index Implement

	/// <summary> LocaleText index by LanguageId TypeId ResourceId.
	/// </summary>
	/// <remarks> Create index using <code>new LocaleTextRow.IdxLanguageIdTypeIdResourceId(...)</code>.
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public class IdxLanguageIdTypeIdResourceId : ZenreTix.CRM.Rows.LocaleTextRow.LocaleTextRowIdx
	{
		/// <summary>
		/// The three lookup values, all used together by both the restriction and UpdateRow.
		/// </summary>
		private int _languageId;
		private short _typeId;
		private int _resourceId;
		public IdxLanguageIdTypeIdResourceId(int  languageId, short  typeId, int  resourceId)
		{
			_languageId = languageId;
			_typeId = typeId;
			_resourceId = resourceId;
		}

		/// <summary>
		/// Copies the lookup values into the row's current fields, so a row created from this index
		/// carries these values. On a loaded row, any value that differs from the persisted one
		/// makes the row dirty.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			LocaleTextRow row = (LocaleTextRow)baseRow;
			row._currentLanguageId = _languageId;
			row._currentTypeId = _typeId;
			row._currentResourceId = _resourceId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// All three columns must match, combined with And. TypeId is passed as a short
				// with the same extra true argument used wherever this table's short columns
				// become parameters.
				return TableInfo.LanguageId.Equal(S.Parameter(_languageId)).And(TableInfo.TypeId.Equal(S.Parameter(_typeId, true))).And(TableInfo.ResourceId
					.Equal(S.Parameter(_resourceId)));
			}
		}
	}

	#endregion // IdxLanguageIdTypeIdResourceId Index Implement
}
}
