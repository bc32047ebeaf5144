/*
 * Holds one Contact table row as two parallel sets of column values, persisted and current, so it
 * can tell what changed, build insert or update parameters, and roll back edits. Rows are filled
 * from a reader, either through GetFromReader or through an index's ToContactRowAsync. In both
 * cases OnLoad fills the persisted set and Reset copies it into the current set. Property setters
 * demand write rights, raise change events, then edit the current set, while getters hide values
 * the sentries deny. After a successful insert or update, OnSavedAsync copies current to
 * persisted, so IsDirty goes false. Nested index classes select rows by id or by a restriction the
 * caller builds.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using Sentry = ZenreTix.CRM.Security.Sentry;
using ZenreTix.CRM.Utilities;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
using C = ZenreTix.Constants;
using static ZenreTix.Data.S;


namespace ZenreTix.CRM.Rows;

[SuppressMessage("ReSharper", "RedundantNameQualifier")]
[SuppressMessage("ReSharper", "RedundantUsingDirective")]
[SuppressMessage("ReSharper", "RedundantStringFormatCall")]
[SuppressMessage("ReSharper", "RedundantSuppressNullableWarningExpression")]
[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
[ExcludeFromCodeCoverage]
public partial class ContactRow : TableRowBase, IExtraFieldsHelper
	{
	/// <summary>
	/// Column metadata used by every field lookup in this class. The constructor sets it, and
	/// OnLoad replaces it with the table info the reader was read with.
	/// </summary>
	private ContactTableInfo _tableInfo;
	/// <summary>
	/// Carries the x_ prefixed extra columns. Each lifecycle step here is forwarded to it:
	/// defaults, dirty check, parameters, reset, load, save, validate and the name-based accessors.
	/// Leaving out a forward would leave the extra fields out of that step.
	/// </summary>
	private ExtraFieldsHelper _extraFields;

	/** gets the extra fields helper. This provides routines to change extra fields. */
	public ExtraFieldsHelper GetExtraFieldsHelper()
		{
		return _extraFields;
		}

#region private variables that holds the field values loaded from db
	/// <summary>
	/// Values as last read from or written to the database. IsDirty and InnerFieldValuePairs
	/// compare the current set against these field by field, and Reset copies them back. A
	/// _persistedContactId of 0 is what marks the row as new.
	/// </summary>
	protected int _persistedContactId;
	protected string _persistedName = string.Empty;
	protected string _persistedKananame = string.Empty;
	protected string _persistedDepartment = string.Empty;
	protected string _persistedNumber1 = string.Empty;
	protected string _persistedNumber2 = string.Empty;
	protected int _persistedAssociateId;
	protected int _persistedCountryId;
	protected int _persistedBusinessIdx;
	protected int _persistedCategoryIdx;
	protected short _persistedXstop;
	protected short _persistedNomailing;
	protected DateTime _persistedRegistered = DateTime.MinValue;
	protected int _persistedRegisteredAssociateId;
	protected DateTime _persistedUpdated = DateTime.MinValue;
	protected int _persistedUpdatedAssociateId;
	protected int _persistedTextId;
	protected int _persistedMotherId;
	protected int _persistedUserdefId;
	protected string _persistedOrgNr = string.Empty;
	protected string _persistedSoundEx = string.Empty;
	protected short _persistedSource;
	protected int _persistedUserdef2Id;
	protected short _persistedActiveInterests;
	protected short _persistedUpdatedCount;
	protected int _persistedGroupId;
	protected int _persistedTzLocationId;
	protected int _persistedTicketPriorityId;
	protected short _persistedDeleted;
	protected int _persistedSupportLanguageId;
	protected int _persistedSupportAssociateId;
	protected int _persistedSupportPersonId;
	protected int _persistedDbiAgentId;
	protected string _persistedDbiKey = string.Empty;
	protected DateTime _persistedDbiLastSyncronized = DateTime.MinValue;
	protected DateTime _persistedDbiLastModified = DateTime.MinValue;
	protected int _persistedActiveErpLinks;
	protected DateTime _persistedDeletedDate = DateTime.MinValue;
#endregion


#region private variables that holds the current field values
	/// <summary>
	/// Values as edited in memory. A fresh row starts with both sets equal: ids 0, strings empty,
	/// dates DateTime.MinValue. IsDirty therefore stays false until a property actually changes.
	/// </summary>
	protected int _currentContactId;
	protected string _currentName = string.Empty;
	protected string _currentKananame = string.Empty;
	protected string _currentDepartment = string.Empty;
	protected string _currentNumber1 = string.Empty;
	protected string _currentNumber2 = string.Empty;
	protected int _currentAssociateId;
	protected int _currentCountryId;
	protected int _currentBusinessIdx;
	protected int _currentCategoryIdx;
	protected short _currentXstop;
	protected short _currentNomailing;
	protected DateTime _currentRegistered = DateTime.MinValue;
	protected int _currentRegisteredAssociateId;
	protected DateTime _currentUpdated = DateTime.MinValue;
	protected int _currentUpdatedAssociateId;
	protected int _currentTextId;
	protected int _currentMotherId;
	protected int _currentUserdefId;
	protected string _currentOrgNr = string.Empty;
	protected string _currentSoundEx = string.Empty;
	protected short _currentSource;
	protected int _currentUserdef2Id;
	protected short _currentActiveInterests;
	protected short _currentUpdatedCount;
	protected int _currentGroupId;
	protected int _currentTzLocationId;
	protected int _currentTicketPriorityId;
	protected short _currentDeleted;
	protected int _currentSupportLanguageId;
	protected int _currentSupportAssociateId;
	protected int _currentSupportPersonId;
	protected int _currentDbiAgentId;
	protected string _currentDbiKey = string.Empty;
	protected DateTime _currentDbiLastSyncronized = DateTime.MinValue;
	protected DateTime _currentDbiLastModified = DateTime.MinValue;
	protected int _currentActiveErpLinks;
	protected DateTime _currentDeletedDate = DateTime.MinValue;
#endregion

	// Called by generated code only
	protected internal ContactRow(ContactRow.ContactRowIdxBase? idx) : base(idx)
		{
		// A null idx also fails this pattern test, so it falls through to the shared Contact table
		// info. Only an index that carries its own ContactTableInfo overrides it.
		if (idx is IdxBase<ContactTableInfo> tableInfoIdx)
			_tableInfo = tableInfoIdx.TableInfo;
		else
			_tableInfo = TablesInfo.GetContactTableInfo();
		// The helper is bound to this row. Nearly every member below forwards to it, so it has to
		// exist before any of them runs.
		_extraFields = new ExtraFieldsHelper(this);
		// Each row gets its own Sentry for its table info. The _sentries collection it joins
		// answers every FieldRight call in this class.
		Sentry s = Sentry.CreateSentry(_tableInfo);
		_sentries.Add(s);
		}

	public static ContactRow CreateNew()
		{
		// Built through ClassFactory, then registered with AddLookup on its own sentries.
		// ToContactRowAsync below builds rows without making this AddLookup call itself.
		var row = ClassFactory.Create<ContactRow>();
		row.Sentries.AddLookup(row);
		return row;
		}

	public static ContactRow GetFromReader(SoDataReader reader, ContactTableInfo tableInfo)
		{
		ContactRow row = CreateNew();
		// When the reader yields null for ContactId, Load is skipped and the caller gets a blank
		// row that still reports IsNew.
		if (null != reader[tableInfo.ContactId])
			row.Load(reader, tableInfo);
		return row;
		}


	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<ContactRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
		// Loads whatever single row the caller's CustomSearch selects. The CreateSyncVersion
		// attribute also provides a blocking variant of this method.
		return await query.ToContactRowAsync(cancellationToken);
		}

	public virtual Task UndeleteAsync()
		{
		throw new NotImplementedException("This method must be overriden in a derived class");
		}

	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<ContactRow> GetFromIdxContactIdAsync(Int32 contactId, CancellationToken cancellationToken = default(CancellationToken))
		{
		// Wraps the id in an IdxContactId, whose restriction is ContactId equal to that id. The
		// loaded row takes its table info from that index.
		IdxContactId idx = new IdxContactId(contactId);
		return await idx.ToContactRowAsync(cancellationToken);
		}

	// Called by generated code only
	public override TableInfo TableInfo
		{
		get
			{
			return _tableInfo;
			}
		}

	// Called by generated code only
	public new ContactTableInfo ContactTableInfo
		{
		get
			{
			// Hides the base member with the Contact-typed info, so callers need no cast. It
			// returns the same object as TableInfo.
			return _tableInfo;
			}
		}

	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
		// Table-wide defaults are applied first, then the extra fields get the same strategy.
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		_extraFields.SetDefaults(strategy);
		}

	public override string ToString()
		{
		// For an unsaved row with Name Acme and Department Sales this builds "Contact [New]
		// [Dirty] (0) Acme, Sales, " followed by the extra fields' text. It reads the backing
		// strings directly, so read rights are not applied. Empty strings and every numeric or
		// date column except the id are left out.
		string s = "Contact ";
		if (IsNew) s += "[New] ";
		if (IsDirty) s += "[Dirty] ";
		s += "(" + ContactId + ") ";
		if (_currentName != String.Empty) s += _currentName + ", ";
		if (_currentKananame != String.Empty) s += _currentKananame + ", ";
		if (_currentDepartment != String.Empty) s += _currentDepartment + ", ";
		if (_currentNumber1 != String.Empty) s += _currentNumber1 + ", ";
		if (_currentNumber2 != String.Empty) s += _currentNumber2 + ", ";
		if (_currentOrgNr != String.Empty) s += _currentOrgNr + ", ";
		if (_currentSoundEx != String.Empty) s += _currentSoundEx + ", ";
		if (_currentDbiKey != String.Empty) s += _currentDbiKey + ", ";
		s += _extraFields.ToString();
		return s;
		}


   // specific for generated code - this is used when the table has a primary key named "Id"
	protected override Parameter InnerPrimaryKeyValue
		{
		get
			{
			// Uses the current id, not the persisted one, so whatever SetPrimaryKey or
			// IdxContactId.UpdateRow last stored is what gets sent as the key.
			return Parameter(Convert.ToInt32(_currentContactId));
			}
		}

	// Called by generated code only
	protected override FieldInfo InnerPrimaryKey
		{
		get
			{
			return _tableInfo.ContactId;
			}
		}

	// Called by generated code only
	public override bool IsNew
		{
		get
			{
			// Only the persisted id decides newness. A row loaded with ContactId 7 stays not-new
			// even if its current id is altered, and SetRowAsNew or a fresh row leaves the
			// persisted id at 0.
			return _persistedContactId == 0;
			}
		}

	public override void SetRowAsNew()
		{
		// Write right on the key column is demanded first. If it is refused, the exception leaves
		// both ids untouched.
		_sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Write);
		_persistedContactId = 0;
		// A current id of -1 against a persisted 0 makes IsDirty true at once, even if no other
		// field changes. The -1 is what InnerFieldValuePairs then puts in the ContactId insert
		// parameter.
		_currentContactId = -1;
		}

	// Called by generated code only
	public override bool IsDirty
		{
		get
			{
			// Compares every column, then the extra fields; strings are compared by value. A Name
			// changed from Acme to Acme2 and back to Acme does not count as dirty, because only
			// the values are compared, not the edits in between.
			return _currentContactId != _persistedContactId ||
			       _currentName != _persistedName ||
			       _currentKananame != _persistedKananame ||
			       _currentDepartment != _persistedDepartment ||
			       _currentNumber1 != _persistedNumber1 ||
			       _currentNumber2 != _persistedNumber2 ||
			       _currentAssociateId != _persistedAssociateId ||
			       _currentCountryId != _persistedCountryId ||
			       _currentBusinessIdx != _persistedBusinessIdx ||
			       _currentCategoryIdx != _persistedCategoryIdx ||
			       _currentXstop != _persistedXstop ||
			       _currentNomailing != _persistedNomailing ||
			       _currentRegistered != _persistedRegistered ||
			       _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
			       _currentUpdated != _persistedUpdated ||
			       _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
			       _currentTextId != _persistedTextId ||
			       _currentMotherId != _persistedMotherId ||
			       _currentUserdefId != _persistedUserdefId ||
			       _currentOrgNr != _persistedOrgNr ||
			       _currentSoundEx != _persistedSoundEx ||
			       _currentSource != _persistedSource ||
			       _currentUserdef2Id != _persistedUserdef2Id ||
			       _currentActiveInterests != _persistedActiveInterests ||
			       _currentUpdatedCount != _persistedUpdatedCount ||
			       _currentGroupId != _persistedGroupId ||
			       _currentTzLocationId != _persistedTzLocationId ||
			       _currentTicketPriorityId != _persistedTicketPriorityId ||
			       _currentDeleted != _persistedDeleted ||
			       _currentSupportLanguageId != _persistedSupportLanguageId ||
			       _currentSupportAssociateId != _persistedSupportAssociateId ||
			       _currentSupportPersonId != _persistedSupportPersonId ||
			       _currentDbiAgentId != _persistedDbiAgentId ||
			       _currentDbiKey != _persistedDbiKey ||
			       _currentDbiLastSyncronized != _persistedDbiLastSyncronized ||
			       _currentDbiLastModified != _persistedDbiLastModified ||
			       _currentActiveErpLinks != _persistedActiveErpLinks ||
			       _currentDeletedDate != _persistedDeletedDate ||
			       _extraFields.IsDirty();
			}
		}

	protected override ArgumentParameterCollection InnerFieldValuePairs
		{
		get
			{
			// Built fresh on every read of this property, so it reflects the current values at
			// that moment.
			ArgumentParameterCollection afvp = new ArgumentParameterCollection();
			// For an insert every column is sent, including ContactId as currently held, such as
			// -1 after SetRowAsNew.
			if (IsNew)
				{
				afvp[_tableInfo.ContactId] = Parameter(_currentContactId);
				afvp[_tableInfo.Name] = Parameter(_currentName);
				afvp[_tableInfo.Kananame] = Parameter(_currentKananame);
				afvp[_tableInfo.Department] = Parameter(_currentDepartment);
				afvp[_tableInfo.Number1] = Parameter(_currentNumber1);
				afvp[_tableInfo.Number2] = Parameter(_currentNumber2);
				afvp[_tableInfo.AssociateId] = Parameter(_currentAssociateId);
				afvp[_tableInfo.CountryId] = Parameter(_currentCountryId);
				afvp[_tableInfo.BusinessIdx] = Parameter(_currentBusinessIdx);
				afvp[_tableInfo.CategoryIdx] = Parameter(_currentCategoryIdx);
				// Int16 columns pass true as a second argument to Parameter, both here and in the
				// update branch below.
				afvp[_tableInfo.Xstop] = Parameter(_currentXstop, true);
				afvp[_tableInfo.Nomailing] = Parameter(_currentNomailing, true);
				afvp[_tableInfo.Registered] = Parameter(_currentRegistered);
				afvp[_tableInfo.RegisteredAssociateId] = Parameter(_currentRegisteredAssociateId);
				afvp[_tableInfo.Updated] = Parameter(_currentUpdated);
				afvp[_tableInfo.UpdatedAssociateId] = Parameter(_currentUpdatedAssociateId);
				afvp[_tableInfo.TextId] = Parameter(_currentTextId);
				afvp[_tableInfo.MotherId] = Parameter(_currentMotherId);
				afvp[_tableInfo.UserdefId] = Parameter(_currentUserdefId);
				afvp[_tableInfo.OrgNr] = Parameter(_currentOrgNr);
				afvp[_tableInfo.SoundEx] = Parameter(_currentSoundEx);
				afvp[_tableInfo.Source] = Parameter(_currentSource, true);
				afvp[_tableInfo.Userdef2Id] = Parameter(_currentUserdef2Id);
				afvp[_tableInfo.ActiveInterests] = Parameter(_currentActiveInterests, true);
				afvp[_tableInfo.UpdatedCount] = Parameter(_currentUpdatedCount, true);
				afvp[_tableInfo.GroupId] = Parameter(_currentGroupId);
				afvp[_tableInfo.TzLocationId] = Parameter(_currentTzLocationId);
				afvp[_tableInfo.TicketPriorityId] = Parameter(_currentTicketPriorityId);
				afvp[_tableInfo.Deleted] = Parameter(_currentDeleted, true);
				afvp[_tableInfo.SupportLanguageId] = Parameter(_currentSupportLanguageId);
				afvp[_tableInfo.SupportAssociateId] = Parameter(_currentSupportAssociateId);
				afvp[_tableInfo.SupportPersonId] = Parameter(_currentSupportPersonId);
				afvp[_tableInfo.DbiAgentId] = Parameter(_currentDbiAgentId);
				afvp[_tableInfo.DbiKey] = Parameter(_currentDbiKey);
				afvp[_tableInfo.DbiLastSyncronized] = Parameter(_currentDbiLastSyncronized);
				afvp[_tableInfo.DbiLastModified] = Parameter(_currentDbiLastModified);
				afvp[_tableInfo.ActiveErpLinks] = Parameter(_currentActiveErpLinks);
				afvp[_tableInfo.DeletedDate] = Parameter(_currentDeletedDate);
				}
			else // not new => update (we then create update statements only for fields changed)
				{
				// An update is keyed on the id, so a current id that differs from the persisted
				// one is refused here instead of being sent. ContactId itself is never part of the
				// update set.
				if (_currentContactId != _persistedContactId)
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. Contact.ContactId) should be the same for an SQL UPDATE command!", true);
				// From here on only columns whose current value differs are added. A loaded row
				// whose only change is Name yields just Name, plus whatever the extra fields add.
				if (_currentName != _persistedName)
					afvp[_tableInfo.Name] = Parameter(_currentName);
				if (_currentKananame != _persistedKananame)
					afvp[_tableInfo.Kananame] = Parameter(_currentKananame);
				if (_currentDepartment != _persistedDepartment)
					afvp[_tableInfo.Department] = Parameter(_currentDepartment);
				if (_currentNumber1 != _persistedNumber1)
					afvp[_tableInfo.Number1] = Parameter(_currentNumber1);
				if (_currentNumber2 != _persistedNumber2)
					afvp[_tableInfo.Number2] = Parameter(_currentNumber2);
				if (_currentAssociateId != _persistedAssociateId)
					afvp[_tableInfo.AssociateId] = Parameter(_currentAssociateId);
				if (_currentCountryId != _persistedCountryId)
					afvp[_tableInfo.CountryId] = Parameter(_currentCountryId);
				if (_currentBusinessIdx != _persistedBusinessIdx)
					afvp[_tableInfo.BusinessIdx] = Parameter(_currentBusinessIdx);
				if (_currentCategoryIdx != _persistedCategoryIdx)
					afvp[_tableInfo.CategoryIdx] = Parameter(_currentCategoryIdx);
				if (_currentXstop != _persistedXstop)
					afvp[_tableInfo.Xstop] = Parameter(_currentXstop, true);
				if (_currentNomailing != _persistedNomailing)
					afvp[_tableInfo.Nomailing] = Parameter(_currentNomailing, true);
				if (_currentRegistered != _persistedRegistered)
					afvp[_tableInfo.Registered] = Parameter(_currentRegistered);
				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					afvp[_tableInfo.RegisteredAssociateId] = Parameter(_currentRegisteredAssociateId);
				if (_currentUpdated != _persistedUpdated)
					afvp[_tableInfo.Updated] = Parameter(_currentUpdated);
				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					afvp[_tableInfo.UpdatedAssociateId] = Parameter(_currentUpdatedAssociateId);
				if (_currentTextId != _persistedTextId)
					afvp[_tableInfo.TextId] = Parameter(_currentTextId);
				if (_currentMotherId != _persistedMotherId)
					afvp[_tableInfo.MotherId] = Parameter(_currentMotherId);
				if (_currentUserdefId != _persistedUserdefId)
					afvp[_tableInfo.UserdefId] = Parameter(_currentUserdefId);
				if (_currentOrgNr != _persistedOrgNr)
					afvp[_tableInfo.OrgNr] = Parameter(_currentOrgNr);
				if (_currentSoundEx != _persistedSoundEx)
					afvp[_tableInfo.SoundEx] = Parameter(_currentSoundEx);
				if (_currentSource != _persistedSource)
					afvp[_tableInfo.Source] = Parameter(_currentSource, true);
				if (_currentUserdef2Id != _persistedUserdef2Id)
					afvp[_tableInfo.Userdef2Id] = Parameter(_currentUserdef2Id);
				if (_currentActiveInterests != _persistedActiveInterests)
					afvp[_tableInfo.ActiveInterests] = Parameter(_currentActiveInterests, true);
				if (_currentUpdatedCount != _persistedUpdatedCount)
					afvp[_tableInfo.UpdatedCount] = Parameter(_currentUpdatedCount, true);
				if (_currentGroupId != _persistedGroupId)
					afvp[_tableInfo.GroupId] = Parameter(_currentGroupId);
				if (_currentTzLocationId != _persistedTzLocationId)
					afvp[_tableInfo.TzLocationId] = Parameter(_currentTzLocationId);
				if (_currentTicketPriorityId != _persistedTicketPriorityId)
					afvp[_tableInfo.TicketPriorityId] = Parameter(_currentTicketPriorityId);
				if (_currentDeleted != _persistedDeleted)
					afvp[_tableInfo.Deleted] = Parameter(_currentDeleted, true);
				if (_currentSupportLanguageId != _persistedSupportLanguageId)
					afvp[_tableInfo.SupportLanguageId] = Parameter(_currentSupportLanguageId);
				if (_currentSupportAssociateId != _persistedSupportAssociateId)
					afvp[_tableInfo.SupportAssociateId] = Parameter(_currentSupportAssociateId);
				if (_currentSupportPersonId != _persistedSupportPersonId)
					afvp[_tableInfo.SupportPersonId] = Parameter(_currentSupportPersonId);
				if (_currentDbiAgentId != _persistedDbiAgentId)
					afvp[_tableInfo.DbiAgentId] = Parameter(_currentDbiAgentId);
				if (_currentDbiKey != _persistedDbiKey)
					afvp[_tableInfo.DbiKey] = Parameter(_currentDbiKey);
				if (_currentDbiLastSyncronized != _persistedDbiLastSyncronized)
					afvp[_tableInfo.DbiLastSyncronized] = Parameter(_currentDbiLastSyncronized);
				if (_currentDbiLastModified != _persistedDbiLastModified)
					afvp[_tableInfo.DbiLastModified] = Parameter(_currentDbiLastModified);
				if (_currentActiveErpLinks != _persistedActiveErpLinks)
					afvp[_tableInfo.ActiveErpLinks] = Parameter(_currentActiveErpLinks);
				if (_currentDeletedDate != _persistedDeletedDate)
					afvp[_tableInfo.DeletedDate] = Parameter(_currentDeletedDate);
				}
			// Extra fields add their own pairs to the same collection, for both inserts and
			// updates.
			_extraFields.AddInnerFieldValuePairs(afvp);
			return afvp;
			}
		}

	public virtual Int32 ContactId
		{
		get
			{
			// Read without any rights check, and there is no setter. The key changes only through
			// SetRowAsNew, SetPrimaryKey or IdxContactId.UpdateRow.
			return (Int32)_currentContactId;
			}
		}

	public virtual String Name
		{
		get
			{
			// Without read right this getter yields an empty string in place of the value, except
			// while IsSaving is true, when the real value is returned. Most of the other getters
			// follow the same pattern, falling back to 0 or DateTime.MinValue.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) return String.Empty;
			return _currentName;
			}
		set
			{
			// Equal values return early, so assigning the value already held needs no write right
			// and raises no event.
			if (_currentName != value)
			    {
				// A refused write right throws here, before the event and the assignment, and
				// leaves the row unchanged.
				_sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);
				// Handlers receive the row, the persisted value, the value about to be replaced
				// and the new value. The field still holds the old value while they run, so a
				// handler that throws also leaves it unchanged.
				_onNameChange?.Invoke(this, _persistedName, _currentName, value); // event producer pattern
				_currentName = value;
				}
			}
		}

	public virtual String Kananame
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Kananame).CanDo(EFieldRight.Read)) return String.Empty;
			return _currentKananame;
			}
		set
			{
			if (_currentKananame != value)
			    {
				_sentries.FieldRight(_tableInfo.Kananame).DemandRight(EFieldRight.Write);
				_onKananameChange?.Invoke(this, _persistedKananame, _currentKananame, value); // event producer pattern
				_currentKananame = value;
				}
			}
		}

	public virtual String Department
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Department).CanDo(EFieldRight.Read)) return String.Empty;
			return _currentDepartment;
			}
		set
			{
			if (_currentDepartment != value)
			    {
				_sentries.FieldRight(_tableInfo.Department).DemandRight(EFieldRight.Write);
				_onDepartmentChange?.Invoke(this, _persistedDepartment, _currentDepartment, value); // event producer pattern
				_currentDepartment = value;
				}
			}
		}

	public virtual String Number1
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Number1).CanDo(EFieldRight.Read)) return String.Empty;
			return _currentNumber1;
			}
		set
			{
			if (_currentNumber1 != value)
			    {
				_sentries.FieldRight(_tableInfo.Number1).DemandRight(EFieldRight.Write);
				_onNumber1Change?.Invoke(this, _persistedNumber1, _currentNumber1, value); // event producer pattern
				_currentNumber1 = value;
				}
			}
		}

	public virtual String Number2
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Number2).CanDo(EFieldRight.Read)) return String.Empty;
			return _currentNumber2;
			}
		set
			{
			if (_currentNumber2 != value)
			    {
				_sentries.FieldRight(_tableInfo.Number2).DemandRight(EFieldRight.Write);
				_onNumber2Change?.Invoke(this, _persistedNumber2, _currentNumber2, value); // event producer pattern
				_currentNumber2 = value;
				}
			}
		}

	public virtual Int32 AssociateId
		{
		get
			{
			// Numeric fields fall back to 0 when read right is missing, which looks the same as a
			// stored 0.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentAssociateId;
			}
		set
			{
			if (_currentAssociateId != value)
			    {
				_sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
				_onAssociateIdChange?.Invoke(this, _persistedAssociateId, _currentAssociateId, value); // event producer pattern
				// The associate is stored before its default group is looked up in the user group
				// cache and assigned. That assignment runs through the GroupId setter, so it needs
				// write right on GroupId and raises OnGroupIdChange if the group differs. If that
				// demand throws, AssociateId already holds the new value.
				_currentAssociateId = value;
				// AssociateId change due to the rule that Group is always attached to an associate, when associate changes, group needs to change.
				// null is not acceptable for Group and Associate, so any row retrieved from DB would have a default value for those.
				GroupId = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetDefaultUserGroup(value);
				// Rights are cleared only after both the associate and the group have changed.
				// AssociateId, GroupId and Deleted are the only setters here that clear them.
				_sentries.ClearRights();
				}
			}
		}

	public virtual Int32 CountryId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentCountryId;
			}
		set
			{
			if (_currentCountryId != value)
			    {
				_sentries.FieldRight(_tableInfo.CountryId).DemandRight(EFieldRight.Write);
				_onCountryIdChange?.Invoke(this, _persistedCountryId, _currentCountryId, value); // event producer pattern
				_currentCountryId = value;
				}
			}
		}

	public virtual Int32 BusinessIdx
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.BusinessIdx).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentBusinessIdx;
			}
		set
			{
			if (_currentBusinessIdx != value)
			    {
				_sentries.FieldRight(_tableInfo.BusinessIdx).DemandRight(EFieldRight.Write);
				_onBusinessIdxChange?.Invoke(this, _persistedBusinessIdx, _currentBusinessIdx, value); // event producer pattern
				_currentBusinessIdx = value;
				}
			}
		}

	public virtual Int32 CategoryIdx
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.CategoryIdx).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentCategoryIdx;
			}
		set
			{
			if (_currentCategoryIdx != value)
			    {
				_sentries.FieldRight(_tableInfo.CategoryIdx).DemandRight(EFieldRight.Write);
				_onCategoryIdxChange?.Invoke(this, _persistedCategoryIdx, _currentCategoryIdx, value); // event producer pattern
				_currentCategoryIdx = value;
				}
			}
		}

	/// <summary>
	/// Int16 properties follow the same rules as the others. A boxed value must be Int16 exactly
	/// when set through the name-based accessors below.
	/// </summary>
	public virtual Int16 Xstop
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Xstop).CanDo(EFieldRight.Read)) return 0;
			return (Int16)_currentXstop;
			}
		set
			{
			if (_currentXstop != value)
			    {
				_sentries.FieldRight(_tableInfo.Xstop).DemandRight(EFieldRight.Write);
				_onXstopChange?.Invoke(this, _persistedXstop, _currentXstop, value); // event producer pattern
				_currentXstop = value;
				}
			}
		}

	public virtual Int16 Nomailing
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Nomailing).CanDo(EFieldRight.Read)) return 0;
			return (Int16)_currentNomailing;
			}
		set
			{
			if (_currentNomailing != value)
			    {
				_sentries.FieldRight(_tableInfo.Nomailing).DemandRight(EFieldRight.Write);
				_onNomailingChange?.Invoke(this, _persistedNomailing, _currentNomailing, value); // event producer pattern
				_currentNomailing = value;
				}
			}
		}

	public virtual DateTime Registered
		{
		get
			{
			// Date getters fall back to DateTime.MinValue, the same value an unset date holds, so
			// a hidden date cannot be told apart from an empty one.
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) return DateTime.MinValue;
			return (DateTime)_currentRegistered;
			}
		set
			{
			if (_currentRegistered != value)
			    {
				_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
				_onRegisteredChange?.Invoke(this, _persistedRegistered, _currentRegistered, value); // event producer pattern
				_currentRegistered = value;
				}
			}
		}

	public virtual Int32 RegisteredAssociateId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentRegisteredAssociateId;
			}
		set
			{
			if (_currentRegisteredAssociateId != value)
			    {
				_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
				_onRegisteredAssociateIdChange?.Invoke(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value); // event producer pattern
				_currentRegisteredAssociateId = value;
				}
			}
		}

	public virtual DateTime Updated
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) return DateTime.MinValue;
			return (DateTime)_currentUpdated;
			}
		set
			{
			if (_currentUpdated != value)
			    {
				_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
				_onUpdatedChange?.Invoke(this, _persistedUpdated, _currentUpdated, value); // event producer pattern
				_currentUpdated = value;
				}
			}
		}

	public virtual Int32 UpdatedAssociateId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentUpdatedAssociateId;
			}
		set
			{
			if (_currentUpdatedAssociateId != value)
			    {
				_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
				_onUpdatedAssociateIdChange?.Invoke(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value); // event producer pattern
				_currentUpdatedAssociateId = value;
				}
			}
		}

	public virtual Int32 TextId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentTextId;
			}
		set
			{
			if (_currentTextId != value)
			    {
				_sentries.FieldRight(_tableInfo.TextId).DemandRight(EFieldRight.Write);
				_onTextIdChange?.Invoke(this, _persistedTextId, _currentTextId, value); // event producer pattern
				_currentTextId = value;
				}
			}
		}

	public virtual Int32 MotherId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.MotherId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentMotherId;
			}
		set
			{
			if (_currentMotherId != value)
			    {
				_sentries.FieldRight(_tableInfo.MotherId).DemandRight(EFieldRight.Write);
				_onMotherIdChange?.Invoke(this, _persistedMotherId, _currentMotherId, value); // event producer pattern
				_currentMotherId = value;
				}
			}
		}

	public virtual Int32 UserdefId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentUserdefId;
			}
		set
			{
			if (_currentUserdefId != value)
			    {
				_sentries.FieldRight(_tableInfo.UserdefId).DemandRight(EFieldRight.Write);
				_onUserdefIdChange?.Invoke(this, _persistedUserdefId, _currentUserdefId, value); // event producer pattern
				_currentUserdefId = value;
				}
			}
		}

	public virtual String OrgNr
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.OrgNr).CanDo(EFieldRight.Read)) return String.Empty;
			return _currentOrgNr;
			}
		set
			{
			if (_currentOrgNr != value)
			    {
				_sentries.FieldRight(_tableInfo.OrgNr).DemandRight(EFieldRight.Write);
				_onOrgNrChange?.Invoke(this, _persistedOrgNr, _currentOrgNr, value); // event producer pattern
				_currentOrgNr = value;
				}
			}
		}

	public virtual String SoundEx
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.SoundEx).CanDo(EFieldRight.Read)) return String.Empty;
			return _currentSoundEx;
			}
		set
			{
			if (_currentSoundEx != value)
			    {
				_sentries.FieldRight(_tableInfo.SoundEx).DemandRight(EFieldRight.Write);
				_onSoundExChange?.Invoke(this, _persistedSoundEx, _currentSoundEx, value); // event producer pattern
				_currentSoundEx = value;
				}
			}
		}

	public virtual Int16 Source
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read)) return 0;
			return (Int16)_currentSource;
			}
		set
			{
			if (_currentSource != value)
			    {
				_sentries.FieldRight(_tableInfo.Source).DemandRight(EFieldRight.Write);
				_onSourceChange?.Invoke(this, _persistedSource, _currentSource, value); // event producer pattern
				_currentSource = value;
				}
			}
		}

	public virtual Int32 Userdef2Id
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentUserdef2Id;
			}
		set
			{
			if (_currentUserdef2Id != value)
			    {
				_sentries.FieldRight(_tableInfo.Userdef2Id).DemandRight(EFieldRight.Write);
				_onUserdef2IdChange?.Invoke(this, _persistedUserdef2Id, _currentUserdef2Id, value); // event producer pattern
				_currentUserdef2Id = value;
				}
			}
		}

	public virtual Int16 ActiveInterests
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.ActiveInterests).CanDo(EFieldRight.Read)) return 0;
			return (Int16)_currentActiveInterests;
			}
		set
			{
			if (_currentActiveInterests != value)
			    {
				_sentries.FieldRight(_tableInfo.ActiveInterests).DemandRight(EFieldRight.Write);
				_onActiveInterestsChange?.Invoke(this, _persistedActiveInterests, _currentActiveInterests, value); // event producer pattern
				_currentActiveInterests = value;
				}
			}
		}

	public virtual Int16 UpdatedCount
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) return 0;
			return (Int16)_currentUpdatedCount;
			}
		set
			{
			if (_currentUpdatedCount != value)
			    {
				_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
				_onUpdatedCountChange?.Invoke(this, _persistedUpdatedCount, _currentUpdatedCount, value); // event producer pattern
				_currentUpdatedCount = value;
				}
			}
		}

	public virtual Int32 GroupId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentGroupId;
			}
		set
			{
			if (_currentGroupId != value)
			    {
				_sentries.FieldRight(_tableInfo.GroupId).DemandRight(EFieldRight.Write);
				_onGroupIdChange?.Invoke(this, _persistedGroupId, _currentGroupId, value); // event producer pattern
				_currentGroupId = value;
				// Clears rights the same way the AssociateId setter does. When this runs from that
				// setter, rights end up cleared twice in a row.
				_sentries.ClearRights();
				}
			}
		}

	public virtual Int32 TzLocationId
		{
		get
			{
			// Unlike most properties, TzLocationId consults no sentry. It can be read and written
			// regardless of field rights, and the setter's only side effect besides the assignment
			// is the change event.
			return (Int32)_currentTzLocationId;
			}
		set
			{
			if (_currentTzLocationId != value)
			    {
				_onTzLocationIdChange?.Invoke(this, _persistedTzLocationId, _currentTzLocationId, value); // event producer pattern
				_currentTzLocationId = value;
				}
			}
		}

	public virtual Int32 TicketPriorityId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentTicketPriorityId;
			}
		set
			{
			if (_currentTicketPriorityId != value)
			    {
				_sentries.FieldRight(_tableInfo.TicketPriorityId).DemandRight(EFieldRight.Write);
				_onTicketPriorityIdChange?.Invoke(this, _persistedTicketPriorityId, _currentTicketPriorityId, value); // event producer pattern
				_currentTicketPriorityId = value;
				}
			}
		}

	public virtual Int16 Deleted
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read)) return 0;
			return (Int16)_currentDeleted;
			}
		set
			{
			if (_currentDeleted != value)
			    {
				_sentries.FieldRight(_tableInfo.Deleted).DemandRight(EFieldRight.Write);
				_onDeletedChange?.Invoke(this, _persistedDeleted, _currentDeleted, value); // event producer pattern
				_currentDeleted = value;
				// After a change to Deleted, the sentries' rights are cleared as well.
				_sentries.ClearRights();
				}
			}
		}

	public virtual Int32 SupportLanguageId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.SupportLanguageId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentSupportLanguageId;
			}
		set
			{
			if (_currentSupportLanguageId != value)
			    {
				_sentries.FieldRight(_tableInfo.SupportLanguageId).DemandRight(EFieldRight.Write);
				_onSupportLanguageIdChange?.Invoke(this, _persistedSupportLanguageId, _currentSupportLanguageId, value); // event producer pattern
				_currentSupportLanguageId = value;
				}
			}
		}

	public virtual Int32 SupportAssociateId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.SupportAssociateId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentSupportAssociateId;
			}
		set
			{
			if (_currentSupportAssociateId != value)
			    {
				_sentries.FieldRight(_tableInfo.SupportAssociateId).DemandRight(EFieldRight.Write);
				_onSupportAssociateIdChange?.Invoke(this, _persistedSupportAssociateId, _currentSupportAssociateId, value); // event producer pattern
				_currentSupportAssociateId = value;
				}
			}
		}

	public virtual Int32 SupportPersonId
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.SupportPersonId).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentSupportPersonId;
			}
		set
			{
			if (_currentSupportPersonId != value)
			    {
				_sentries.FieldRight(_tableInfo.SupportPersonId).DemandRight(EFieldRight.Write);
				_onSupportPersonIdChange?.Invoke(this, _persistedSupportPersonId, _currentSupportPersonId, value); // event producer pattern
				_currentSupportPersonId = value;
				}
			}
		}

	public virtual Int32 DbiAgentId
		{
		get
			{
			// Like TzLocationId, the Dbi properties and DeletedDate below skip rights checks for
			// both reading and writing.
			return (Int32)_currentDbiAgentId;
			}
		set
			{
			if (_currentDbiAgentId != value)
			    {
				_onDbiAgentIdChange?.Invoke(this, _persistedDbiAgentId, _currentDbiAgentId, value); // event producer pattern
				_currentDbiAgentId = value;
				}
			}
		}

	public virtual String DbiKey
		{
		get
			{
			// Returns the stored string as it is. ToString also prints it when it is not empty.
			return _currentDbiKey;
			}
		set
			{
			if (_currentDbiKey != value)
			    {
				_onDbiKeyChange?.Invoke(this, _persistedDbiKey, _currentDbiKey, value); // event producer pattern
				_currentDbiKey = value;
				}
			}
		}

	public virtual DateTime DbiLastSyncronized
		{
		get
			{
			return (DateTime)_currentDbiLastSyncronized;
			}
		set
			{
			if (_currentDbiLastSyncronized != value)
			    {
				_onDbiLastSyncronizedChange?.Invoke(this, _persistedDbiLastSyncronized, _currentDbiLastSyncronized, value); // event producer pattern
				_currentDbiLastSyncronized = value;
				}
			}
		}

	public virtual DateTime DbiLastModified
		{
		get
			{
			return (DateTime)_currentDbiLastModified;
			}
		set
			{
			if (_currentDbiLastModified != value)
			    {
				_onDbiLastModifiedChange?.Invoke(this, _persistedDbiLastModified, _currentDbiLastModified, value); // event producer pattern
				_currentDbiLastModified = value;
				}
			}
		}

	public virtual Int32 ActiveErpLinks
		{
		get
			{
			if (!IsSaving && !_sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read)) return 0;
			return (Int32)_currentActiveErpLinks;
			}
		set
			{
			if (_currentActiveErpLinks != value)
			    {
				_sentries.FieldRight(_tableInfo.ActiveErpLinks).DemandRight(EFieldRight.Write);
				_onActiveErpLinksChange?.Invoke(this, _persistedActiveErpLinks, _currentActiveErpLinks, value); // event producer pattern
				_currentActiveErpLinks = value;
				}
			}
		}

	public virtual DateTime DeletedDate
		{
		get
			{
			return (DateTime)_currentDeletedDate;
			}
		set
			{
			if (_currentDeletedDate != value)
			    {
				_onDeletedDateChange?.Invoke(this, _persistedDeletedDate, _currentDeletedDate, value); // event producer pattern
				_currentDeletedDate = value;
				}
			}
		}

#region EventHandlers
	/// <summary>
	/// Each change event pairs a protected backing event, raised by the matching setter, with a
	/// public event whose add and remove only forward to it. Only setters that change a value raise
	/// events: OnLoad, Reset and OnSavedAsync write the backing fields directly and raise nothing.
	/// </summary>
	protected event OnFieldChange<String> _onNameChange;
	public event OnFieldChange<String> OnNameChange
		{
		add
			{
			_onNameChange += value;
			}
		remove
			{
			_onNameChange -= value;
			}
		}

	protected event OnFieldChange<String> _onKananameChange;
	public event OnFieldChange<String> OnKananameChange
		{
		add
			{
			_onKananameChange += value;
			}
		remove
			{
			_onKananameChange -= value;
			}
		}

	protected event OnFieldChange<String> _onDepartmentChange;
	public event OnFieldChange<String> OnDepartmentChange
		{
		add
			{
			_onDepartmentChange += value;
			}
		remove
			{
			_onDepartmentChange -= value;
			}
		}

	protected event OnFieldChange<String> _onNumber1Change;
	public event OnFieldChange<String> OnNumber1Change
		{
		add
			{
			_onNumber1Change += value;
			}
		remove
			{
			_onNumber1Change -= value;
			}
		}

	protected event OnFieldChange<String> _onNumber2Change;
	public event OnFieldChange<String> OnNumber2Change
		{
		add
			{
			_onNumber2Change += value;
			}
		remove
			{
			_onNumber2Change -= value;
			}
		}

	/// <summary>
	/// Raised before the associate is stored. The OnGroupIdChange raised for the default group
	/// therefore follows it within the same assignment.
	/// </summary>
	protected event OnFieldChange<Int32> _onAssociateIdChange;
	public event OnFieldChange<Int32> OnAssociateIdChange
		{
		add
			{
			_onAssociateIdChange += value;
			}
		remove
			{
			_onAssociateIdChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onCountryIdChange;
	public event OnFieldChange<Int32> OnCountryIdChange
		{
		add
			{
			_onCountryIdChange += value;
			}
		remove
			{
			_onCountryIdChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onBusinessIdxChange;
	public event OnFieldChange<Int32> OnBusinessIdxChange
		{
		add
			{
			_onBusinessIdxChange += value;
			}
		remove
			{
			_onBusinessIdxChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onCategoryIdxChange;
	public event OnFieldChange<Int32> OnCategoryIdxChange
		{
		add
			{
			_onCategoryIdxChange += value;
			}
		remove
			{
			_onCategoryIdxChange -= value;
			}
		}

	protected event OnFieldChange<Int16> _onXstopChange;
	public event OnFieldChange<Int16> OnXstopChange
		{
		add
			{
			_onXstopChange += value;
			}
		remove
			{
			_onXstopChange -= value;
			}
		}

	protected event OnFieldChange<Int16> _onNomailingChange;
	public event OnFieldChange<Int16> OnNomailingChange
		{
		add
			{
			_onNomailingChange += value;
			}
		remove
			{
			_onNomailingChange -= value;
			}
		}

	protected event OnFieldChange<DateTime> _onRegisteredChange;
	public event OnFieldChange<DateTime> OnRegisteredChange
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

	protected event OnFieldChange<Int32> _onRegisteredAssociateIdChange;
	public event OnFieldChange<Int32> OnRegisteredAssociateIdChange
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

	protected event OnFieldChange<DateTime> _onUpdatedChange;
	public event OnFieldChange<DateTime> OnUpdatedChange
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

	protected event OnFieldChange<Int32> _onUpdatedAssociateIdChange;
	public event OnFieldChange<Int32> OnUpdatedAssociateIdChange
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

	protected event OnFieldChange<Int32> _onTextIdChange;
	public event OnFieldChange<Int32> OnTextIdChange
		{
		add
			{
			_onTextIdChange += value;
			}
		remove
			{
			_onTextIdChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onMotherIdChange;
	public event OnFieldChange<Int32> OnMotherIdChange
		{
		add
			{
			_onMotherIdChange += value;
			}
		remove
			{
			_onMotherIdChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onUserdefIdChange;
	public event OnFieldChange<Int32> OnUserdefIdChange
		{
		add
			{
			_onUserdefIdChange += value;
			}
		remove
			{
			_onUserdefIdChange -= value;
			}
		}

	protected event OnFieldChange<String> _onOrgNrChange;
	public event OnFieldChange<String> OnOrgNrChange
		{
		add
			{
			_onOrgNrChange += value;
			}
		remove
			{
			_onOrgNrChange -= value;
			}
		}

	protected event OnFieldChange<String> _onSoundExChange;
	public event OnFieldChange<String> OnSoundExChange
		{
		add
			{
			_onSoundExChange += value;
			}
		remove
			{
			_onSoundExChange -= value;
			}
		}

	protected event OnFieldChange<Int16> _onSourceChange;
	public event OnFieldChange<Int16> OnSourceChange
		{
		add
			{
			_onSourceChange += value;
			}
		remove
			{
			_onSourceChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onUserdef2IdChange;
	public event OnFieldChange<Int32> OnUserdef2IdChange
		{
		add
			{
			_onUserdef2IdChange += value;
			}
		remove
			{
			_onUserdef2IdChange -= value;
			}
		}

	protected event OnFieldChange<Int16> _onActiveInterestsChange;
	public event OnFieldChange<Int16> OnActiveInterestsChange
		{
		add
			{
			_onActiveInterestsChange += value;
			}
		remove
			{
			_onActiveInterestsChange -= value;
			}
		}

	protected event OnFieldChange<Int16> _onUpdatedCountChange;
	public event OnFieldChange<Int16> OnUpdatedCountChange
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

	/// <summary>
	/// Fires both for direct GroupId assignments and for the default group set when AssociateId
	/// changes.
	/// </summary>
	protected event OnFieldChange<Int32> _onGroupIdChange;
	public event OnFieldChange<Int32> OnGroupIdChange
		{
		add
			{
			_onGroupIdChange += value;
			}
		remove
			{
			_onGroupIdChange -= value;
			}
		}

	/// <summary>
	/// Raised even though TzLocationId has no rights check, so subscribers see every change to it.
	/// </summary>
	protected event OnFieldChange<Int32> _onTzLocationIdChange;
	public event OnFieldChange<Int32> OnTzLocationIdChange
		{
		add
			{
			_onTzLocationIdChange += value;
			}
		remove
			{
			_onTzLocationIdChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onTicketPriorityIdChange;
	public event OnFieldChange<Int32> OnTicketPriorityIdChange
		{
		add
			{
			_onTicketPriorityIdChange += value;
			}
		remove
			{
			_onTicketPriorityIdChange -= value;
			}
		}

	protected event OnFieldChange<Int16> _onDeletedChange;
	public event OnFieldChange<Int16> OnDeletedChange
		{
		add
			{
			_onDeletedChange += value;
			}
		remove
			{
			_onDeletedChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onSupportLanguageIdChange;
	public event OnFieldChange<Int32> OnSupportLanguageIdChange
		{
		add
			{
			_onSupportLanguageIdChange += value;
			}
		remove
			{
			_onSupportLanguageIdChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onSupportAssociateIdChange;
	public event OnFieldChange<Int32> OnSupportAssociateIdChange
		{
		add
			{
			_onSupportAssociateIdChange += value;
			}
		remove
			{
			_onSupportAssociateIdChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onSupportPersonIdChange;
	public event OnFieldChange<Int32> OnSupportPersonIdChange
		{
		add
			{
			_onSupportPersonIdChange += value;
			}
		remove
			{
			_onSupportPersonIdChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onDbiAgentIdChange;
	public event OnFieldChange<Int32> OnDbiAgentIdChange
		{
		add
			{
			_onDbiAgentIdChange += value;
			}
		remove
			{
			_onDbiAgentIdChange -= value;
			}
		}

	protected event OnFieldChange<String> _onDbiKeyChange;
	public event OnFieldChange<String> OnDbiKeyChange
		{
		add
			{
			_onDbiKeyChange += value;
			}
		remove
			{
			_onDbiKeyChange -= value;
			}
		}

	protected event OnFieldChange<DateTime> _onDbiLastSyncronizedChange;
	public event OnFieldChange<DateTime> OnDbiLastSyncronizedChange
		{
		add
			{
			_onDbiLastSyncronizedChange += value;
			}
		remove
			{
			_onDbiLastSyncronizedChange -= value;
			}
		}

	protected event OnFieldChange<DateTime> _onDbiLastModifiedChange;
	public event OnFieldChange<DateTime> OnDbiLastModifiedChange
		{
		add
			{
			_onDbiLastModifiedChange += value;
			}
		remove
			{
			_onDbiLastModifiedChange -= value;
			}
		}

	protected event OnFieldChange<Int32> _onActiveErpLinksChange;
	public event OnFieldChange<Int32> OnActiveErpLinksChange
		{
		add
			{
			_onActiveErpLinksChange += value;
			}
		remove
			{
			_onActiveErpLinksChange -= value;
			}
		}

	protected event OnFieldChange<DateTime> _onDeletedDateChange;
	public event OnFieldChange<DateTime> OnDeletedDateChange
		{
		add
			{
			_onDeletedDateChange += value;
			}
		remove
			{
			_onDeletedDateChange -= value;
			}
		}
#endregion EventHandlers

	// Called by generated code only
	protected override void Reset()
		{
		// Discards in-memory edits by copying every persisted value back into the current set,
		// then resets the extra fields. No events are raised. Afterwards IsDirty is false unless
		// the extra fields still report a change.
		_currentContactId = _persistedContactId;
		_currentName = _persistedName;
		_currentKananame = _persistedKananame;
		_currentDepartment = _persistedDepartment;
		_currentNumber1 = _persistedNumber1;
		_currentNumber2 = _persistedNumber2;
		_currentAssociateId = _persistedAssociateId;
		_currentCountryId = _persistedCountryId;
		_currentBusinessIdx = _persistedBusinessIdx;
		_currentCategoryIdx = _persistedCategoryIdx;
		_currentXstop = _persistedXstop;
		_currentNomailing = _persistedNomailing;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentTextId = _persistedTextId;
		_currentMotherId = _persistedMotherId;
		_currentUserdefId = _persistedUserdefId;
		_currentOrgNr = _persistedOrgNr;
		_currentSoundEx = _persistedSoundEx;
		_currentSource = _persistedSource;
		_currentUserdef2Id = _persistedUserdef2Id;
		_currentActiveInterests = _persistedActiveInterests;
		_currentUpdatedCount = _persistedUpdatedCount;
		_currentGroupId = _persistedGroupId;
		_currentTzLocationId = _persistedTzLocationId;
		_currentTicketPriorityId = _persistedTicketPriorityId;
		_currentDeleted = _persistedDeleted;
		_currentSupportLanguageId = _persistedSupportLanguageId;
		_currentSupportAssociateId = _persistedSupportAssociateId;
		_currentSupportPersonId = _persistedSupportPersonId;
		_currentDbiAgentId = _persistedDbiAgentId;
		_currentDbiKey = _persistedDbiKey;
		_currentDbiLastSyncronized = _persistedDbiLastSyncronized;
		_currentDbiLastModified = _persistedDbiLastModified;
		_currentActiveErpLinks = _persistedActiveErpLinks;
		_currentDeletedDate = _persistedDeletedDate;
		_extraFields.Reset();
		}

	// Called by generated code only
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
		// Reassigned first because every reader lookup below uses this table info's field objects.
		_tableInfo = (ContactTableInfo)tableInfo;
		// Each value is unboxed with a cast to the exact column type. A value of any other boxed
		// type, for example an Int32 arriving for an Int16 column, throws InvalidCastException.
		_persistedContactId = (Int32)reader[_tableInfo.ContactId];
		_persistedName = (String)reader[_tableInfo.Name];
		_persistedKananame = (String)reader[_tableInfo.Kananame];
		_persistedDepartment = (String)reader[_tableInfo.Department];
		_persistedNumber1 = (String)reader[_tableInfo.Number1];
		_persistedNumber2 = (String)reader[_tableInfo.Number2];
		_persistedAssociateId = (Int32)reader[_tableInfo.AssociateId];
		_persistedCountryId = (Int32)reader[_tableInfo.CountryId];
		_persistedBusinessIdx = (Int32)reader[_tableInfo.BusinessIdx];
		_persistedCategoryIdx = (Int32)reader[_tableInfo.CategoryIdx];
		_persistedXstop = (Int16)reader[_tableInfo.Xstop];
		_persistedNomailing = (Int16)reader[_tableInfo.Nomailing];
		_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
		_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
		_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
		_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
		_persistedTextId = (Int32)reader[_tableInfo.TextId];
		_persistedMotherId = (Int32)reader[_tableInfo.MotherId];
		_persistedUserdefId = (Int32)reader[_tableInfo.UserdefId];
		_persistedOrgNr = (String)reader[_tableInfo.OrgNr];
		_persistedSoundEx = (String)reader[_tableInfo.SoundEx];
		_persistedSource = (Int16)reader[_tableInfo.Source];
		_persistedUserdef2Id = (Int32)reader[_tableInfo.Userdef2Id];
		_persistedActiveInterests = (Int16)reader[_tableInfo.ActiveInterests];
		_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
		_persistedGroupId = (Int32)reader[_tableInfo.GroupId];
		_persistedTzLocationId = (Int32)reader[_tableInfo.TzLocationId];
		_persistedTicketPriorityId = (Int32)reader[_tableInfo.TicketPriorityId];
		_persistedDeleted = (Int16)reader[_tableInfo.Deleted];
		_persistedSupportLanguageId = (Int32)reader[_tableInfo.SupportLanguageId];
		_persistedSupportAssociateId = (Int32)reader[_tableInfo.SupportAssociateId];
		_persistedSupportPersonId = (Int32)reader[_tableInfo.SupportPersonId];
		_persistedDbiAgentId = (Int32)reader[_tableInfo.DbiAgentId];
		_persistedDbiKey = (String)reader[_tableInfo.DbiKey];
		_persistedDbiLastSyncronized = (DateTime)reader[_tableInfo.DbiLastSyncronized];
		_persistedDbiLastModified = (DateTime)reader[_tableInfo.DbiLastModified];
		_persistedActiveErpLinks = (Int32)reader[_tableInfo.ActiveErpLinks];
		_persistedDeletedDate = (DateTime)reader[_tableInfo.DeletedDate];
		// Extra fields load from the same reader before Reset, so Reset then copies their
		// persisted values into the current ones too.
		_extraFields.OnLoad(reader, tableInfo);
		// Copying persisted to current makes a freshly loaded row clean: IsNew is false for any
		// non-zero id, and IsDirty is false.
		Reset();
		}

	public override object? this [string fieldName]
		{
		 get
		 	{
			#region custom accessors
			// Lower-casing makes lookups case-insensitive, and stripping underscores lets
			// "ContactId", "CONTACT_ID" and "contact_id" all reach "contactid". A name whose
			// lowercase form starts with x_ always goes to the extra fields with its original
			// casing, so "x_stop" does not reach Xstop.
			string fieldNameLower = fieldName.ToLowerInvariant();

			// extra fields are named x_xxx
			if (fieldNameLower.StartsWith("x_"))
				return _extraFields.GetValue(fieldName);

			// strip long name _ (to handle both the 8.x and 9-formats)
			switch (fieldNameLower.Replace("_", ""))
			#endregion custom accessors
				{
				// Reads go through the public properties, so field rights apply: a hidden Name
				// comes back as an empty string rather than an error.
				case "contactid": return ContactId;
				case "name": return Name;
				case "kananame": return Kananame;
				case "department": return Department;
				case "number1": return Number1;
				case "number2": return Number2;
				case "associateid": return AssociateId;
				case "countryid": return CountryId;
				case "businessidx": return BusinessIdx;
				case "categoryidx": return CategoryIdx;
				case "xstop": return Xstop;
				case "nomailing": return Nomailing;
				case "registered": return Registered;
				case "registeredassociateid": return RegisteredAssociateId;
				case "updated": return Updated;
				case "updatedassociateid": return UpdatedAssociateId;
				case "textid": return TextId;
				case "motherid": return MotherId;
				case "userdefid": return UserdefId;
				case "orgnr": return OrgNr;
				case "soundex": return SoundEx;
				case "source": return Source;
				case "userdef2id": return Userdef2Id;
				case "activeinterests": return ActiveInterests;
				case "updatedcount": return UpdatedCount;
				case "groupid": return GroupId;
				case "tzlocationid": return TzLocationId;
				case "ticketpriorityid": return TicketPriorityId;
				case "deleted": return Deleted;
				case "supportlanguageid": return SupportLanguageId;
				case "supportassociateid": return SupportAssociateId;
				case "supportpersonid": return SupportPersonId;
				case "dbiagentid": return DbiAgentId;
				case "dbikey": return DbiKey;
				case "dbilastsyncronized": return DbiLastSyncronized;
				case "dbilastmodified": return DbiLastModified;
				case "activeerplinks": return ActiveErpLinks;
				case "deleteddate": return DeletedDate;
				// Any name that matches no case after the underscore strip throws
				// ArgumentException quoting the name as given.
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		 set
		 	{
			#region custom setters
			// Same name normalisation and x_ routing as the getter above.
			string fieldNameLower = fieldName.ToLowerInvariant();

			// extra fields are named x_xxx
			if (fieldNameLower.StartsWith("x_"))
				{
				_extraFields.SetValue(fieldName, value);
				return;
				}

			// strip long name _ (to handle both the 8.x and 9-formats)
			switch (fieldNameLower.Replace("_", ""))
			#endregion custom setters
				{
				// The key cannot be assigned by name at all. SetPrimaryKey and
				// IdxContactId.UpdateRow are the routes that change it.
				case "contactid": throw new SoException("It is not possible assign a value to the primary key.", true);
				// Each value is cast to the property's exact type before the setter runs, so
				// rights, change events and the AssociateId group side effect all apply. A boxed
				// Int64 for an Int32 column throws InvalidCastException instead of being
				// converted.
				case "name": Name = (String)value; break;
				case "kananame": Kananame = (String)value; break;
				case "department": Department = (String)value; break;
				case "number1": Number1 = (String)value; break;
				case "number2": Number2 = (String)value; break;
				case "associateid": AssociateId = (Int32)value; break;
				case "countryid": CountryId = (Int32)value; break;
				case "businessidx": BusinessIdx = (Int32)value; break;
				case "categoryidx": CategoryIdx = (Int32)value; break;
				case "xstop": Xstop = (Int16)value; break;
				case "nomailing": Nomailing = (Int16)value; break;
				case "registered": Registered = (DateTime)value; break;
				case "registeredassociateid": RegisteredAssociateId = (Int32)value; break;
				case "updated": Updated = (DateTime)value; break;
				case "updatedassociateid": UpdatedAssociateId = (Int32)value; break;
				case "textid": TextId = (Int32)value; break;
				case "motherid": MotherId = (Int32)value; break;
				case "userdefid": UserdefId = (Int32)value; break;
				case "orgnr": OrgNr = (String)value; break;
				case "soundex": SoundEx = (String)value; break;
				case "source": Source = (Int16)value; break;
				case "userdef2id": Userdef2Id = (Int32)value; break;
				case "activeinterests": ActiveInterests = (Int16)value; break;
				case "updatedcount": UpdatedCount = (Int16)value; break;
				case "groupid": GroupId = (Int32)value; break;
				case "tzlocationid": TzLocationId = (Int32)value; break;
				case "ticketpriorityid": TicketPriorityId = (Int32)value; break;
				case "deleted": Deleted = (Int16)value; break;
				case "supportlanguageid": SupportLanguageId = (Int32)value; break;
				case "supportassociateid": SupportAssociateId = (Int32)value; break;
				case "supportpersonid": SupportPersonId = (Int32)value; break;
				case "dbiagentid": DbiAgentId = (Int32)value; break;
				case "dbikey": DbiKey = (String)value; break;
				case "dbilastsyncronized": DbiLastSyncronized = (DateTime)value; break;
				case "dbilastmodified": DbiLastModified = (DateTime)value; break;
				case "activeerplinks": ActiveErpLinks = (Int32)value; break;
				case "deleteddate": DeletedDate = (DateTime)value; break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

	protected override void InternalSetValue(string fieldName, object value)
		{
		// Mirrors the indexer setter case for case, including the key refusal, and likewise goes
		// through the public setters and their write-right demands.
		string fieldNameLower = fieldName.ToLowerInvariant();

		// extra fields are named x_xxx
		if (fieldNameLower.StartsWith("x_"))
			{
			_extraFields.SetValue(fieldName, value);
			return;
			}

		// strip long name _ (to handle both the 8.x and 9-formats)
		switch (fieldNameLower.Replace("_", ""))
			{
			case "contactid": throw new SoException("It is not possible assign a value to the primary key.", true);
			case "name": Name = (String)value; break;
			case "kananame": Kananame = (String)value; break;
			case "department": Department = (String)value; break;
			case "number1": Number1 = (String)value; break;
			case "number2": Number2 = (String)value; break;
			case "associateid": AssociateId = (Int32)value; break;
			case "countryid": CountryId = (Int32)value; break;
			case "businessidx": BusinessIdx = (Int32)value; break;
			case "categoryidx": CategoryIdx = (Int32)value; break;
			case "xstop": Xstop = (Int16)value; break;
			case "nomailing": Nomailing = (Int16)value; break;
			case "registered": Registered = (DateTime)value; break;
			case "registeredassociateid": RegisteredAssociateId = (Int32)value; break;
			case "updated": Updated = (DateTime)value; break;
			case "updatedassociateid": UpdatedAssociateId = (Int32)value; break;
			case "textid": TextId = (Int32)value; break;
			case "motherid": MotherId = (Int32)value; break;
			case "userdefid": UserdefId = (Int32)value; break;
			case "orgnr": OrgNr = (String)value; break;
			case "soundex": SoundEx = (String)value; break;
			case "source": Source = (Int16)value; break;
			case "userdef2id": Userdef2Id = (Int32)value; break;
			case "activeinterests": ActiveInterests = (Int16)value; break;
			case "updatedcount": UpdatedCount = (Int16)value; break;
			case "groupid": GroupId = (Int32)value; break;
			case "tzlocationid": TzLocationId = (Int32)value; break;
			case "ticketpriorityid": TicketPriorityId = (Int32)value; break;
			case "deleted": Deleted = (Int16)value; break;
			case "supportlanguageid": SupportLanguageId = (Int32)value; break;
			case "supportassociateid": SupportAssociateId = (Int32)value; break;
			case "supportpersonid": SupportPersonId = (Int32)value; break;
			case "dbiagentid": DbiAgentId = (Int32)value; break;
			case "dbikey": DbiKey = (String)value; break;
			case "dbilastsyncronized": DbiLastSyncronized = (DateTime)value; break;
			case "dbilastmodified": DbiLastModified = (DateTime)value; break;
			case "activeerplinks": ActiveErpLinks = (Int32)value; break;
			case "deleteddate": DeletedDate = (DateTime)value; break;
			default:
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

	public override object? GetPersistedFieldValue(FieldInfo field)
		{
		// For a loaded row the field must belong to this very table info object; for a new row any
		// table info that IsSameTable accepts will do. A field from another table yields null.
		if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) // this check is 'truly' needed to resolve table name ambiguities!
			{
			// Name matching follows the indexer: lowercase, x_ prefixed names go to the extra
			// fields, and underscores are stripped for the rest.
			string fieldNameLower = field.Name.ToLowerInvariant();

			// extra fields are named x_xxx
			if (fieldNameLower.StartsWith("x_"))
				return _extraFields.GetPersistedFieldValue(field);

			// strip long name _ (to handle both the 8.x and 9-formats)
			switch (fieldNameLower.Replace("_", ""))
				{
				// Persisted values without read right are replaced by 0, an empty string or
				// DateTime.MinValue. Unlike the property getters, there is no IsSaving exception
				// here.
				case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : default;
				case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName! : string.Empty;
				case "kananame": return _sentries.FieldRight(_tableInfo.Kananame).CanDo(EFieldRight.Read) ? _persistedKananame! : string.Empty;
				case "department": return _sentries.FieldRight(_tableInfo.Department).CanDo(EFieldRight.Read) ? _persistedDepartment! : string.Empty;
				case "number1": return _sentries.FieldRight(_tableInfo.Number1).CanDo(EFieldRight.Read) ? _persistedNumber1! : string.Empty;
				case "number2": return _sentries.FieldRight(_tableInfo.Number2).CanDo(EFieldRight.Read) ? _persistedNumber2! : string.Empty;
				case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : default;
				case "countryid": return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read) ? _persistedCountryId : default;
				case "businessidx": return _sentries.FieldRight(_tableInfo.BusinessIdx).CanDo(EFieldRight.Read) ? _persistedBusinessIdx : default;
				case "categoryidx": return _sentries.FieldRight(_tableInfo.CategoryIdx).CanDo(EFieldRight.Read) ? _persistedCategoryIdx : default;
				case "xstop": return _sentries.FieldRight(_tableInfo.Xstop).CanDo(EFieldRight.Read) ? _persistedXstop : default;
				case "nomailing": return _sentries.FieldRight(_tableInfo.Nomailing).CanDo(EFieldRight.Read) ? _persistedNomailing : default;
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default;
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default;
				case "textid": return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? _persistedTextId : default;
				case "motherid": return _sentries.FieldRight(_tableInfo.MotherId).CanDo(EFieldRight.Read) ? _persistedMotherId : default;
				case "userdefid": return _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read) ? _persistedUserdefId : default;
				case "orgnr": return _sentries.FieldRight(_tableInfo.OrgNr).CanDo(EFieldRight.Read) ? _persistedOrgNr! : string.Empty;
				case "soundex": return _sentries.FieldRight(_tableInfo.SoundEx).CanDo(EFieldRight.Read) ? _persistedSoundEx! : string.Empty;
				case "source": return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? _persistedSource : default;
				case "userdef2id": return _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read) ? _persistedUserdef2Id : default;
				case "activeinterests": return _sentries.FieldRight(_tableInfo.ActiveInterests).CanDo(EFieldRight.Read) ? _persistedActiveInterests : default;
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default;
				case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : default;
				case "tzlocationid": return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read) ? _persistedTzLocationId : default;
				case "ticketpriorityid": return _sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(EFieldRight.Read) ? _persistedTicketPriorityId : default;
				case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : default;
				case "supportlanguageid": return _sentries.FieldRight(_tableInfo.SupportLanguageId).CanDo(EFieldRight.Read) ? _persistedSupportLanguageId : default;
				case "supportassociateid": return _sentries.FieldRight(_tableInfo.SupportAssociateId).CanDo(EFieldRight.Read) ? _persistedSupportAssociateId : default;
				case "supportpersonid": return _sentries.FieldRight(_tableInfo.SupportPersonId).CanDo(EFieldRight.Read) ? _persistedSupportPersonId : default;
				case "dbiagentid": return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read) ? _persistedDbiAgentId : default;
				case "dbikey": return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read) ? _persistedDbiKey! : string.Empty;
				case "dbilastsyncronized": return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read) ? _persistedDbiLastSyncronized : DateTime.MinValue;
				case "dbilastmodified": return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read) ? _persistedDbiLastModified : DateTime.MinValue;
				case "activeerplinks": return _sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read) ? _persistedActiveErpLinks : default;
				case "deleteddate": return _sentries.FieldRight(_tableInfo.DeletedDate).CanDo(EFieldRight.Read) ? _persistedDeletedDate : DateTime.MinValue;
				default:
					// A field of this table whose name matches no case throws. The ambiguity check
					// above has already returned null for foreign tables.
					throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
		else
			{
			 // ReSharper disable once HeuristicUnreachableCode
			 return null;
			}
		}

	public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
		// Known here means readable: the same table match as GetPersistedFieldValue, then that
		// field's read right. A name that no case matches falls out of the switch and returns
		// false, like a foreign field, instead of throwing.
		if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) // this check is 'truly' needed to resolve table name ambiguities!
			{
			string fieldNameLower = field.Name.ToLowerInvariant();

			// extra fields are named x_xxx
			if (fieldNameLower.StartsWith("x_"))
				return _extraFields.IsPersistedFieldValueKnown(field);

			// strip long name _ (to handle both the 8.x and 9-formats)
			switch (fieldNameLower.Replace("_", ""))
				{
				case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
				case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
				case "kananame": return _sentries.FieldRight(_tableInfo.Kananame).CanDo(EFieldRight.Read);
				case "department": return _sentries.FieldRight(_tableInfo.Department).CanDo(EFieldRight.Read);
				case "number1": return _sentries.FieldRight(_tableInfo.Number1).CanDo(EFieldRight.Read);
				case "number2": return _sentries.FieldRight(_tableInfo.Number2).CanDo(EFieldRight.Read);
				case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
				case "countryid": return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);
				case "businessidx": return _sentries.FieldRight(_tableInfo.BusinessIdx).CanDo(EFieldRight.Read);
				case "categoryidx": return _sentries.FieldRight(_tableInfo.CategoryIdx).CanDo(EFieldRight.Read);
				case "xstop": return _sentries.FieldRight(_tableInfo.Xstop).CanDo(EFieldRight.Read);
				case "nomailing": return _sentries.FieldRight(_tableInfo.Nomailing).CanDo(EFieldRight.Read);
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
				case "textid": return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
				case "motherid": return _sentries.FieldRight(_tableInfo.MotherId).CanDo(EFieldRight.Read);
				case "userdefid": return _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read);
				case "orgnr": return _sentries.FieldRight(_tableInfo.OrgNr).CanDo(EFieldRight.Read);
				case "soundex": return _sentries.FieldRight(_tableInfo.SoundEx).CanDo(EFieldRight.Read);
				case "source": return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read);
				case "userdef2id": return _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read);
				case "activeinterests": return _sentries.FieldRight(_tableInfo.ActiveInterests).CanDo(EFieldRight.Read);
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
				case "tzlocationid": return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read);
				case "ticketpriorityid": return _sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(EFieldRight.Read);
				case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
				case "supportlanguageid": return _sentries.FieldRight(_tableInfo.SupportLanguageId).CanDo(EFieldRight.Read);
				case "supportassociateid": return _sentries.FieldRight(_tableInfo.SupportAssociateId).CanDo(EFieldRight.Read);
				case "supportpersonid": return _sentries.FieldRight(_tableInfo.SupportPersonId).CanDo(EFieldRight.Read);
				case "dbiagentid": return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);
				case "dbikey": return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read);
				case "dbilastsyncronized": return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read);
				case "dbilastmodified": return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read);
				case "activeerplinks": return _sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read);
				case "deleteddate": return _sentries.FieldRight(_tableInfo.DeletedDate).CanDo(EFieldRight.Read);
				}
			}
		return false;
		}

	protected override void SetPrimaryKey(int primaryKey)
		{
		// Sets only the current id. The persisted id, and with it IsNew, changes only when
		// OnSavedAsync copies current to persisted after a successful save.
		_currentContactId = primaryKey;
		}

	protected override async Task OnSaveAsync(BatchSave batchSave)
		{
		await base.OnSaveAsync(batchSave);
		}

	protected override async Task OnSavedAsync(bool bSucceeded)
		{
		// On failure nothing is copied, so the row keeps its edits and stays dirty. The base
		// handler runs in both cases.
		if (bSucceeded)
			{
			// Only inserts and updates refresh the persisted set. If SetPrimaryKey stored 42
			// during an insert, _persistedContactId becomes 42 here and IsNew turns false.
			if (SqlType == SqlType.IsInsert || (SqlType == SqlType.IsUpdate))
				{
				_persistedContactId = _currentContactId;
				_persistedName = _currentName;
				_persistedKananame = _currentKananame;
				_persistedDepartment = _currentDepartment;
				_persistedNumber1 = _currentNumber1;
				_persistedNumber2 = _currentNumber2;
				_persistedAssociateId = _currentAssociateId;
				_persistedCountryId = _currentCountryId;
				_persistedBusinessIdx = _currentBusinessIdx;
				_persistedCategoryIdx = _currentCategoryIdx;
				_persistedXstop = _currentXstop;
				_persistedNomailing = _currentNomailing;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedTextId = _currentTextId;
				_persistedMotherId = _currentMotherId;
				_persistedUserdefId = _currentUserdefId;
				_persistedOrgNr = _currentOrgNr;
				_persistedSoundEx = _currentSoundEx;
				_persistedSource = _currentSource;
				_persistedUserdef2Id = _currentUserdef2Id;
				_persistedActiveInterests = _currentActiveInterests;
				_persistedUpdatedCount = _currentUpdatedCount;
				_persistedGroupId = _currentGroupId;
				_persistedTzLocationId = _currentTzLocationId;
				_persistedTicketPriorityId = _currentTicketPriorityId;
				_persistedDeleted = _currentDeleted;
				_persistedSupportLanguageId = _currentSupportLanguageId;
				_persistedSupportAssociateId = _currentSupportAssociateId;
				_persistedSupportPersonId = _currentSupportPersonId;
				_persistedDbiAgentId = _currentDbiAgentId;
				_persistedDbiKey = _currentDbiKey;
				_persistedDbiLastSyncronized = _currentDbiLastSyncronized;
				_persistedDbiLastModified = _currentDbiLastModified;
				_persistedActiveErpLinks = _currentActiveErpLinks;
				_persistedDeletedDate = _currentDeletedDate;
				// Extra fields commit after the table columns and before the base handler runs.
				await _extraFields.OnSavedAsync();
				}
			}
		await base.OnSavedAsync(bSucceeded);
		}

	public override void Validate(RowValidator rowValidator)
		{
		// Fields are passed by ref, so the validator may overwrite current values in place.
		// Anything it changes then counts toward IsDirty and the next save.
		rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
		rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
		rowValidator.ValidateField(ref _currentKananame, _tableInfo.Kananame);
		rowValidator.ValidateField(ref _currentDepartment, _tableInfo.Department);
		rowValidator.ValidateField(ref _currentNumber1, _tableInfo.Number1);
		rowValidator.ValidateField(ref _currentNumber2, _tableInfo.Number2);
		rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
		rowValidator.ValidateField(ref _currentCountryId, _tableInfo.CountryId);
		rowValidator.ValidateField(ref _currentBusinessIdx, _tableInfo.BusinessIdx);
		rowValidator.ValidateField(ref _currentCategoryIdx, _tableInfo.CategoryIdx);
		rowValidator.ValidateField(ref _currentXstop, _tableInfo.Xstop);
		rowValidator.ValidateField(ref _currentNomailing, _tableInfo.Nomailing);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
		rowValidator.ValidateField(ref _currentMotherId, _tableInfo.MotherId);
		rowValidator.ValidateField(ref _currentUserdefId, _tableInfo.UserdefId);
		rowValidator.ValidateField(ref _currentOrgNr, _tableInfo.OrgNr);
		rowValidator.ValidateField(ref _currentSoundEx, _tableInfo.SoundEx);
		rowValidator.ValidateField(ref _currentSource, _tableInfo.Source);
		rowValidator.ValidateField(ref _currentUserdef2Id, _tableInfo.Userdef2Id);
		rowValidator.ValidateField(ref _currentActiveInterests, _tableInfo.ActiveInterests);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
		rowValidator.ValidateField(ref _currentTzLocationId, _tableInfo.TzLocationId);
		rowValidator.ValidateField(ref _currentTicketPriorityId, _tableInfo.TicketPriorityId);
		rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
		rowValidator.ValidateField(ref _currentSupportLanguageId, _tableInfo.SupportLanguageId);
		rowValidator.ValidateField(ref _currentSupportAssociateId, _tableInfo.SupportAssociateId);
		rowValidator.ValidateField(ref _currentSupportPersonId, _tableInfo.SupportPersonId);
		rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
		rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
		rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
		rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
		rowValidator.ValidateField(ref _currentActiveErpLinks, _tableInfo.ActiveErpLinks);
		rowValidator.ValidateField(ref _currentDeletedDate, _tableInfo.DeletedDate);
		_extraFields.Validate(rowValidator);
		}

	public String NameDepartment
		{
		get
			{ // yields "name (, dept)"
			// Uses the guarded getters. With Name Acme and Department Sales it returns "Acme,
			// Sales"; with the department empty or unreadable it returns just "Acme".
			string ret = Name;
			if (!string.IsNullOrEmpty(Department))
				ret = ret + ", " + Department;
			return ret;
			}
		}

	[ExcludeFromCodeCoverage]
	public abstract partial class ContactRowIdxBase : IdxBase<ContactTableInfo>
		{
		/// <summary>
		/// Every index starts with the shared Contact table info, which the ContactRow constructor
		/// then takes over from the index.
		/// </summary>
		protected ContactRowIdxBase() : base(TablesInfo.GetContactTableInfo())
			{
			}

		[Obsolete("Use the inherited TableInfo property instead.", false)]
		public ContactTableInfo ContactTableInfo
			{
			get
				{
				return TableInfo;
				}
			}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<ContactRow> ToContactRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
			// Delegates to the overload below with no load handler.
			return await ToContactRowAsync((ITableRowLoadHandler?)null, cancellationToken);
			}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<ContactRow> ToContactRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default(CancellationToken))
			{
			// The index itself is the constructor argument, so the row takes this index's table
			// info. RowLoadAsync then loads it, and the handler may be null.
			ContactRow row = (ContactRow)ClassFactory.Create(typeof(ContactRow), new object[] { this });
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
			}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<ContactRows> ToContactRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
			// Delegates to the overload below with no handler factory.
			return await ToContactRowsAsync((ITableRowLoadHandlerFactory?)null, cancellationToken);
			}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<ContactRows> ToContactRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
			// The collection is built on this index and loads every row it selects. The factory
			// may be null.
			ContactRows rows = new ContactRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
			}
		}

	[ExcludeFromCodeCoverage]
	public abstract class ContactRowIdx : ContactRowIdxBase
		{
		/// <summary>
		/// Adds nothing over the base class; IdxContactId and CustomSearch derive from it.
		/// </summary>
		protected ContactRowIdx()
			{
			}
		}

	#region Subclass IdxId
	[ExcludeFromCodeCoverage]
	public class IdxContactId : ContactRowIdx
		{
		/// <summary>
		/// The id to match, fixed when the index is constructed.
		/// </summary>
		int _contactId;

		public IdxContactId(Int32 contactId)
			{
			_contactId = contactId;
			}

		/// <summary>
		/// Writes the index's id into the row's current id directly, with no rights demand, no
		/// SetPrimaryKey call and no change event.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
			{
			((ContactRow)baseRow)._currentContactId = _contactId;
			}

		protected override Restriction InnerRestriction
			{
			get
				{
				// The restriction is ContactId equal to the stored id, sent as a parameter rather
				// than as inline text.
				return TableInfo.ContactId.Equal(Parameter(_contactId));
				}
			}
		}
	#endregion

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ContactRowIdx
		{
		/// <summary>
		/// Null until the caller sets or combines a restriction; InnerRestriction passes that null
		/// on unchanged.
		/// </summary>
		private Restriction? _restriction;
		private OrderBy _orderBy;

		public CustomSearch()
			{
			// The order-by list is created once here and has no setter, so callers add sort terms
			// to this same instance through OrderBy.
			_orderBy = PrivateSelect.CreateOrderBy();
			}

		/// <summary>
		/// Stamps nothing onto the loaded row, unlike IdxContactId, which writes its id.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
			{
			}

		protected override Restriction? InnerRestriction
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

		public Restriction? Restriction
			{
			get
				{
				return _restriction;
				}
			set
				{
				// Replaces anything built up with RestrictionAnd or RestrictionOr. Assigning null
				// clears it.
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

		public void RestrictionAnd(Restriction rightHandSide)
			{
			// Combines left to right with no grouping of its own. The calls And(a), Or(b), And(c)
			// build a.Or(b).And(c), and the first call on an empty search simply takes its
			// argument.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
			}

		public void RestrictionOr(Restriction rightHandSide)
			{
			// Works like RestrictionAnd but joins with Or. On an empty search the argument becomes
			// the whole restriction.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
