/*
 * Keeps an in-memory copy of one Person row in two parallel sets of fields. The persisted set is
 * filled by OnLoad and by OnSavedAsync after a successful insert or update. The current set is
 * changed by the typed property setters, the name-based indexer, InternalSetValue, SetPrimaryKey
 * and the validator. Most getters and setters consult the row's sentries for field read and write
 * rights, and each setter raises a per-column change event when the value changes. IsDirty and
 * InnerFieldValuePairs compare the two sets column by column to decide whether to save and which
 * columns an insert or update carries. Names starting with "x_" are handed to an ExtraFieldsHelper
 * at each of these steps.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Options;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Cache;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;

using ZenreTix.CRM.Security;
using System.Diagnostics.CodeAnalysis;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the Person table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class PersonRow : TableRowBase, IExtraFieldsHelper
	{
		/// <summary>
		/// This is replaced in OnLoad by the table info the reader was built with, so after a load
		/// it can be an aliased instance rather than the default one.
		/// </summary>
		private PersonTableInfo _tableInfo;

		/// <summary>
		/// This is created once in the constructor and never reassigned. Every "x_" field read or
		/// write and every dirty, reset, load, save and validate step is forwarded to it.
		/// </summary>
		private ExtraFieldsHelper _extraFields;

		/// <summary>
		/// IsNew is true exactly when this is 0, so a loaded row must never hold 0 here.
		/// </summary>
		protected int _persistedPersonId;
		/// <summary>
		/// The persisted block holds the value-type columns as last read by OnLoad or committed by
		/// OnSavedAsync, and on a fresh row each starts at 0. IsDirty and InnerFieldValuePairs
		/// compare each one with its _current twin. A new column therefore needs a twin and an
		/// entry in those two members, in Reset, OnLoad, OnSavedAsync, Validate and every name
		/// switch.
		/// </summary>
		protected int _persistedContactId;
		/// <summary>
		/// Columns typed short here are read with a (short) unboxing cast in OnLoad and in the
		/// indexer setter, so reader values and caller values for them must arrive as boxed shorts.
		/// </summary>
		protected short _persistedRank;
		protected int _persistedTextId;
		protected int _persistedPositionIdx;
		protected short _persistedYearOfBirth;
		protected short _persistedMonthOfBirth;
		protected short _persistedDayOfBirth;
		protected short _persistedPhonePresent;
		protected int _persistedUserdefId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUsepersonaddress;
		protected short _persistedSource;
		protected short _persistedNomailing;
		protected int _persistedCountryId;
		protected int _persistedUserdef2Id;
		protected short _persistedRetired;
		protected short _persistedActiveInterests;
		protected short _persistedUpdatedCount;
		protected int _persistedAssociateId;
		protected int _persistedGroupId;
		protected short _persistedGender;
		protected int _persistedBusinessIdx;
		protected int _persistedCategoryIdx;
		protected int _persistedTzLocationId;
		protected short _persistedSentInfo;
		protected short _persistedShowContactTickets;
		protected int _persistedTicketPriorityId;
		protected int _persistedSupportLanguageId;
		protected int _persistedSupportAssociateId;
		protected int _persistedDbiAgentId;
		protected short _persistedBlockEmarketing;
		protected int _persistedActiveErpLinks;
		protected int _persistedCreatedByFormId;
		protected int _persistedModifiedByWorkflowId;
		protected int _persistedLeadstatusId;

		/// <summary>
		/// The _current fields hold the values being edited. The property setters, Reset,
		/// SetRowAsNew, SetPrimaryKey, IdxPersonId.UpdateRow and Validate write them. The getters,
		/// IsDirty, ToString and InnerFieldValuePairs read them.
		/// </summary>
		protected int _currentPersonId;
		protected int _currentContactId;
		/// <summary>
		/// A short on the current side compares with its persisted twin as a short, so a value such
		/// as 1 stored after a load of 1 is not a change.
		/// </summary>
		protected short _currentRank;
		protected int _currentTextId;
		protected int _currentPositionIdx;
		protected short _currentYearOfBirth;
		protected short _currentMonthOfBirth;
		protected short _currentDayOfBirth;
		protected short _currentPhonePresent;
		protected int _currentUserdefId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUsepersonaddress;
		protected short _currentSource;
		protected short _currentNomailing;
		protected int _currentCountryId;
		protected int _currentUserdef2Id;
		protected short _currentRetired;
		protected short _currentActiveInterests;
		protected short _currentUpdatedCount;
		protected int _currentAssociateId;
		protected int _currentGroupId;
		protected short _currentGender;
		protected int _currentBusinessIdx;
		protected int _currentCategoryIdx;
		protected int _currentTzLocationId;
		protected short _currentSentInfo;
		protected short _currentShowContactTickets;
		protected int _currentTicketPriorityId;
		protected int _currentSupportLanguageId;
		protected int _currentSupportAssociateId;
		protected int _currentDbiAgentId;
		protected short _currentBlockEmarketing;
		protected int _currentActiveErpLinks;
		protected int _currentCreatedByFormId;
		protected int _currentModifiedByWorkflowId;
		protected int _currentLeadstatusId;

		/// <summary>
		/// Callers outside the class reach the custom-field values through the IExtraFieldsHelper
		/// interface.
		/// </summary>
		public ExtraFieldsHelper GetExtraFieldsHelper()
		{
			// The same helper instance is returned on every call. Edits made through it therefore
			// show up in this row's IsDirty, ToString and the field pairs used for saving.
			return _extraFields;
		}

		/// <summary>
		/// These backing events are raised inside the property setters before the new value is
		/// stored. Handlers receive the persisted value, the old current value and the incoming
		/// value.
		/// </summary>
		protected event OnFieldChange<int> _onContactIdChange;
		/// <summary>
		/// These events are protected, so a subclass can subscribe to them directly. Outside code
		/// subscribes through the matching public On...Change accessors near the end of the class,
		/// which add to and remove from these same delegates.
		/// </summary>
		protected event OnFieldChange<short> _onRankChange;
		/// <summary>
		/// String events pass the raw old and new strings, and either may be null when null was
		/// stored or assigned.
		/// </summary>
		protected event OnFieldChange<string> _onLastnameChange;
		protected event OnFieldChange<string> _onFirstnameChange;
		protected event OnFieldChange<string> _onMrmrsChange;
		protected event OnFieldChange<string> _onTitleChange;
		protected event OnFieldChange<int> _onTextIdChange;
		protected event OnFieldChange<int> _onPositionIdxChange;
		protected event OnFieldChange<short> _onYearOfBirthChange;
		protected event OnFieldChange<short> _onMonthOfBirthChange;
		protected event OnFieldChange<short> _onDayOfBirthChange;
		protected event OnFieldChange<short> _onPhonePresentChange;
		protected event OnFieldChange<int> _onUserdefIdChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<string> _onPersonNumberChange;
		protected event OnFieldChange<string> _onKanalnameChange;
		protected event OnFieldChange<string> _onKanafnameChange;
		protected event OnFieldChange<string> _onPost1Change;
		protected event OnFieldChange<string> _onPost2Change;
		protected event OnFieldChange<string> _onPost3Change;
		protected event OnFieldChange<short> _onUsepersonaddressChange;
		protected event OnFieldChange<string> _onMiddleNameChange;
		protected event OnFieldChange<short> _onSourceChange;
		protected event OnFieldChange<short> _onNomailingChange;
		protected event OnFieldChange<int> _onCountryIdChange;
		protected event OnFieldChange<int> _onUserdef2IdChange;
		protected event OnFieldChange<short> _onRetiredChange;
		protected event OnFieldChange<short> _onActiveInterestsChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;
		protected event OnFieldChange<int> _onAssociateIdChange;
		protected event OnFieldChange<int> _onGroupIdChange;
		protected event OnFieldChange<string> _onSalutationChange;
		protected event OnFieldChange<string> _onDepartmentChange;
		protected event OnFieldChange<string> _onInitialsChange;
		protected event OnFieldChange<short> _onGenderChange;
		protected event OnFieldChange<int> _onBusinessIdxChange;
		protected event OnFieldChange<int> _onCategoryIdxChange;
		protected event OnFieldChange<int> _onTzLocationIdChange;
		protected event OnFieldChange<short> _onSentInfoChange;
		protected event OnFieldChange<short> _onShowContactTicketsChange;
		protected event OnFieldChange<int> _onTicketPriorityIdChange;
		protected event OnFieldChange<int> _onSupportLanguageIdChange;
		protected event OnFieldChange<int> _onSupportAssociateIdChange;
		protected event OnFieldChange<int> _onDbiAgentIdChange;
		protected event OnFieldChange<string> _onDbiKeyChange;
		protected event OnFieldChange<DateTime> _onDbiLastSyncronizedChange;
		protected event OnFieldChange<DateTime> _onDbiLastModifiedChange;
		protected event OnFieldChange<short> _onBlockEmarketingChange;
		protected event OnFieldChange<int> _onActiveErpLinksChange;
		protected event OnFieldChange<DateTime> _onDeletedDateChange;
		protected event OnFieldChange<int> _onCreatedByFormIdChange;
		protected event OnFieldChange<int> _onModifiedByWorkflowIdChange;
		protected event OnFieldChange<DateTime> _onModifiedByWorkflowWhenChange;
		protected event OnFieldChange<int> _onLeadstatusIdChange;


		/// <summary>
		/// This is lookup by column name. It ignores case and underscores, so "Person_Id",
		/// "personid" and "PERSONID" all reach PersonId. The "x_" check runs before the underscores
		/// are removed, so custom fields keep their own name.
		/// </summary>
		public override object this[string fieldName]
		{
			// The name is only lowercased and stripped of underscores. Spaces, hyphens or other
			// separators are kept, so such a name falls through to the ArgumentException, and a
			// null name throws NullReferenceException at the lowercasing.
			get
			{
				// The lowercasing uses the invariant culture, so a name like "TITLE" still matches
				// "title" under a Turkish current culture.
				string stripped = fieldName.ToLowerInvariant();

				// The original, unlowered name is passed on, so ExtraFieldsHelper does its own
				// name matching for custom fields.
				if (stripped.StartsWith("x_"))
					return _extraFields.GetValue(fieldName);

				// Underscores are stripped only for the built-in columns. For example
				// "user_def_2_id" becomes "userdef2id".
				switch (stripped.Replace("_", ""))
				{
					// The getter goes through the public properties, so fields the user may not
					// read come back as 0, string.Empty or DateTime.MinValue, not as the stored
					// value.
					case ("personid"):
						// PersonId has no read-right check, so this case always yields the current
						// key, including -1 after SetRowAsNew or an id written by
						// IdxPersonId.UpdateRow on a row that was not found.
						return this.PersonId;
					case ("contactid"):
						// ContactId is also unmasked, unlike most of the columns that follow, so
						// any caller gets its real value here.
						return this.ContactId;
					case ("rank"):
						// Short columns come back as a boxed short. A caller that unboxes the
						// result with (int) gets InvalidCastException and has to use (short) or
						// Convert.ToInt32 instead.
						return this.Rank;
					case ("lastname"):
						// A string case can return null when null was stored, because only the
						// masked branch of the getter substitutes string.Empty.
						return this.Lastname;
					case ("firstname"):
						return this.Firstname;
					case ("mrmrs"):
						return this.Mrmrs;
					case ("title"):
						return this.Title;
					case ("textid"):
						return this.TextId;
					case ("positionidx"):
						return this.PositionIdx;
					case ("yearofbirth"):
						return this.YearOfBirth;
					case ("monthofbirth"):
						return this.MonthOfBirth;
					case ("dayofbirth"):
						return this.DayOfBirth;
					case ("phonepresent"):
						return this.PhonePresent;
					case ("userdefid"):
						return this.UserdefId;
					case ("registered"):
						// A date case returns DateTime.MinValue when read is denied outside a
						// save, the same value an unset date holds.
						return this.Registered;
					case ("registeredassociateid"):
						return this.RegisteredAssociateId;
					case ("updated"):
						return this.Updated;
					case ("updatedassociateid"):
						return this.UpdatedAssociateId;
					case ("personnumber"):
						return this.PersonNumber;
					case ("kanalname"):
						return this.Kanalname;
					case ("kanafname"):
						return this.Kanafname;
					case ("post1"):
						return this.Post1;
					case ("post2"):
						return this.Post2;
					case ("post3"):
						return this.Post3;
					case ("usepersonaddress"):
						return this.Usepersonaddress;
					case ("middlename"):
						return this.MiddleName;
					case ("source"):
						return this.Source;
					case ("nomailing"):
						return this.Nomailing;
					case ("countryid"):
						return this.CountryId;
					case ("userdef2id"):
						return this.Userdef2Id;
					case ("retired"):
						return this.Retired;
					case ("activeinterests"):
						return this.ActiveInterests;
					case ("updatedcount"):
						return this.UpdatedCount;
					case ("associateid"):
						// AssociateId and GroupId go through masked getters, so a caller without
						// read right sees 0 for the owner and the group.
						return this.AssociateId;
					case ("groupid"):
						return this.GroupId;
					case ("salutation"):
						// Salutation, Department and Initials are returned unmasked, because their
						// properties make no right check.
						return this.Salutation;
					case ("department"):
						return this.Department;
					case ("initials"):
						return this.Initials;
					case ("gender"):
						return this.Gender;
					case ("businessidx"):
						return this.BusinessIdx;
					case ("categoryidx"):
						return this.CategoryIdx;
					case ("tzlocationid"):
						return this.TzLocationId;
					case ("sentinfo"):
						return this.SentInfo;
					case ("showcontacttickets"):
						// ShowContactTickets and the support columns around it are masked like
						// Rank, so a denied read gives 0.
						return this.ShowContactTickets;
					case ("ticketpriorityid"):
						return this.TicketPriorityId;
					case ("supportlanguageid"):
						return this.SupportLanguageId;
					case ("supportassociateid"):
						return this.SupportAssociateId;
					case ("dbiagentid"):
						return this.DbiAgentId;
					case ("dbikey"):
						// The Dbi columns have no rights check in their properties, so their real
						// values are returned to any caller.
						return this.DbiKey;
					case ("dbilastsyncronized"):
						return this.DbiLastSyncronized;
					case ("dbilastmodified"):
						return this.DbiLastModified;
					case ("blockemarketing"):
						return this.BlockEmarketing;
					case ("activeerplinks"):
						return this.ActiveErpLinks;
					case ("deleteddate"):
						// DeletedDate is unmasked. A row that was never given a date returns
						// DateTime.MinValue here.
						return this.DeletedDate;
					case ("createdbyformid"):
						return this.CreatedByFormId;
					case ("modifiedbyworkflowid"):
						return this.ModifiedByWorkflowId;
					case ("modifiedbyworkflowwhen"):
						return this.ModifiedByWorkflowWhen;
					case ("leadstatusid"):
						// A new column needs a case here and in the setter, InternalSetValue,
						// GetPersistedFieldValue and IsPersistedFieldValueKnown, each spelt in
						// lowercase without underscores.
						return this.LeadstatusId;
				}
				// An unknown name throws ArgumentException rather than returning null, so a
				// misspelt column fails loudly.
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			// The setter unboxes with exact casts. A boxed long passed for an int column, or an
			// int passed for a short column, throws InvalidCastException. A null passed for a
			// numeric or DateTime column throws NullReferenceException. A null string is accepted
			// as is.
			set
			{
				// The name is lowercased once. The x_ prefix test and the switch both use this
				// lowered copy, while custom fields still receive the name exactly as given.
				string stripped = fieldName.ToLowerInvariant();

				// Custom fields are stored by ExtraFieldsHelper under the name as given, and none
				// of the typed casts below apply to them.
				if (stripped.StartsWith("x_"))
				{
					// The value reaches the helper unconverted, so whatever type the helper
					// accepts is stored. None of the typed casts below run for a custom field.
					_extraFields.SetValue(fieldName, value);
					return;
				}

				// With underscores removed, "Contact_Id", "contact_id" and "CONTACTID" all reach
				// the same case. So does any other name whose letters match once the underscores
				// are gone.
				switch (stripped.Replace("_", ""))
				{
					// The primary key cannot be set by name. It changes only through SetRowAsNew,
					// SetPrimaryKey or an index's UpdateRow.
					case ("personid"):
						throw new SoException("It is not possible assign a value to the primary key.", true);
					// Each assignment goes through the property, so write-right checks, change
					// events and the AssociateId-to-GroupId side effect all still apply.
					case ("contactid"):
						// The cast needs a boxed int. A boxed short or long throws here before the
						// property setter runs, so no right is demanded and no event fires.
						this.ContactId = (int)value; return;
					case ("rank"):
						// Rank needs a boxed short. An assignment such as row["rank"] = 3 boxes an
						// int and fails this cast, so the caller must write (short)3.
						this.Rank = (short)value; return;
					case ("lastname"):
						// A value of another type throws InvalidCastException. Null passes the
						// cast and is stored as null, which then compares unequal to string.Empty
						// in IsDirty and in the update pairs.
						this.Lastname = (string)value; return;
					case ("firstname"):
						this.Firstname = (string)value; return;
					case ("mrmrs"):
						this.Mrmrs = (string)value; return;
					case ("title"):
						this.Title = (string)value; return;
					case ("textid"):
						this.TextId = (int)value; return;
					case ("positionidx"):
						this.PositionIdx = (int)value; return;
					case ("yearofbirth"):
						this.YearOfBirth = (short)value; return;
					case ("monthofbirth"):
						this.MonthOfBirth = (short)value; return;
					case ("dayofbirth"):
						this.DayOfBirth = (short)value; return;
					case ("phonepresent"):
						this.PhonePresent = (short)value; return;
					case ("userdefid"):
						this.UserdefId = (int)value; return;
					case ("registered"):
						// The property compares dates with !=, which looks at ticks only. A value
						// that differs from the stored one only in DateTimeKind is therefore not
						// treated as a change and is not stored.
						this.Registered = (DateTime)value; return;
					case ("registeredassociateid"):
						this.RegisteredAssociateId = (int)value; return;
					case ("updated"):
						this.Updated = (DateTime)value; return;
					case ("updatedassociateid"):
						this.UpdatedAssociateId = (int)value; return;
					case ("personnumber"):
						this.PersonNumber = (string)value; return;
					case ("kanalname"):
						this.Kanalname = (string)value; return;
					case ("kanafname"):
						this.Kanafname = (string)value; return;
					case ("post1"):
						this.Post1 = (string)value; return;
					case ("post2"):
						this.Post2 = (string)value; return;
					case ("post3"):
						this.Post3 = (string)value; return;
					case ("usepersonaddress"):
						this.Usepersonaddress = (short)value; return;
					case ("middlename"):
						this.MiddleName = (string)value; return;
					case ("source"):
						this.Source = (short)value; return;
					case ("nomailing"):
						this.Nomailing = (short)value; return;
					case ("countryid"):
						this.CountryId = (int)value; return;
					case ("userdef2id"):
						this.Userdef2Id = (int)value; return;
					case ("retired"):
						this.Retired = (short)value; return;
					case ("activeinterests"):
						this.ActiveInterests = (short)value; return;
					case ("updatedcount"):
						this.UpdatedCount = (short)value; return;
					case ("associateid"):
						// One indexer write here can change two columns. The owner is stored,
						// GroupId is replaced by the new owner's default user group, and cached
						// rights are cleared.
						this.AssociateId = (int)value; return;
					case ("groupid"):
						// GroupId's setter clears cached rights after storing. A following
						// assignment in the same loop is therefore checked against rights for the
						// new group.
						this.GroupId = (int)value; return;
					case ("salutation"):
						this.Salutation = (string)value; return;
					case ("department"):
						this.Department = (string)value; return;
					case ("initials"):
						this.Initials = (string)value; return;
					case ("gender"):
						this.Gender = (short)value; return;
					case ("businessidx"):
						this.BusinessIdx = (int)value; return;
					case ("categoryidx"):
						this.CategoryIdx = (int)value; return;
					case ("tzlocationid"):
						this.TzLocationId = (int)value; return;
					case ("sentinfo"):
						this.SentInfo = (short)value; return;
					case ("showcontacttickets"):
						this.ShowContactTickets = (short)value; return;
					case ("ticketpriorityid"):
						this.TicketPriorityId = (int)value; return;
					case ("supportlanguageid"):
						this.SupportLanguageId = (int)value; return;
					case ("supportassociateid"):
						this.SupportAssociateId = (int)value; return;
					case ("dbiagentid"):
						this.DbiAgentId = (int)value; return;
					case ("dbikey"):
						// DbiKey has no write check, so this assignment succeeds for any caller
						// that holds the row. Only an OnDbiKeyChange handler that throws can stop
						// it.
						this.DbiKey = (string)value; return;
					case ("dbilastsyncronized"):
						this.DbiLastSyncronized = (DateTime)value; return;
					case ("dbilastmodified"):
						this.DbiLastModified = (DateTime)value; return;
					case ("blockemarketing"):
						this.BlockEmarketing = (short)value; return;
					case ("activeerplinks"):
						this.ActiveErpLinks = (int)value; return;
					case ("deleteddate"):
						this.DeletedDate = (DateTime)value; return;
					case ("createdbyformid"):
						this.CreatedByFormId = (int)value; return;
					case ("modifiedbyworkflowid"):
						this.ModifiedByWorkflowId = (int)value; return;
					case ("modifiedbyworkflowwhen"):
						this.ModifiedByWorkflowWhen = (DateTime)value; return;
					case ("leadstatusid"):
						// LeadstatusId has no write-right check, so this case only raises
						// OnLeadstatusIdChange when the value differs and then stores it.
						this.LeadstatusId = (int)value; return;

				}
				// Reaching this point means the stripped name matched no case. No field has
				// changed, because every matching case returns or throws first.
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// This is the same mapping as the indexer setter, offered as the base-class hook. Keep the
		/// two switches identical when adding a column, or generic value setting and indexer
		/// setting will diverge.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Name normalisation is the same as in the indexer: lowercase, an x_ test, then
			// underscores removed. A change to it made in only one place would let a name be
			// accepted by one path and rejected by the other.
			string stripped = fieldName.ToLowerInvariant();

			if (stripped.StartsWith("x_"))
			{
				// Custom values are forwarded before the switch, so the primary-key guard below
				// never applies to an x_ name.
				_extraFields.SetValue(fieldName, value);
				return;
			}

			switch (stripped.Replace("_", ""))
			{
				// Reached for "PersonId", "person_id" or "PERSONID". Code that copies every column
				// by name must skip the key or catch this exception.
				case ("personid"):
					// This rule also holds for the base-class path: the key cannot be assigned by
					// field name.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case ("contactid"):
					// As in the indexer, the value is unboxed exactly and then handed to the
					// property. Rights, change detection and events are therefore whatever the
					// property does.
					this.ContactId = (int)value; return;
				case ("rank"):
					this.Rank = (short)value; return;
				case ("lastname"):
					this.Lastname = (string)value; return;
				case ("firstname"):
					this.Firstname = (string)value; return;
				case ("mrmrs"):
					this.Mrmrs = (string)value; return;
				case ("title"):
					this.Title = (string)value; return;
				case ("textid"):
					this.TextId = (int)value; return;
				case ("positionidx"):
					this.PositionIdx = (int)value; return;
				case ("yearofbirth"):
					this.YearOfBirth = (short)value; return;
				case ("monthofbirth"):
					this.MonthOfBirth = (short)value; return;
				case ("dayofbirth"):
					this.DayOfBirth = (short)value; return;
				case ("phonepresent"):
					this.PhonePresent = (short)value; return;
				case ("userdefid"):
					this.UserdefId = (int)value; return;
				case ("registered"):
					this.Registered = (DateTime)value; return;
				case ("registeredassociateid"):
					this.RegisteredAssociateId = (int)value; return;
				case ("updated"):
					this.Updated = (DateTime)value; return;
				case ("updatedassociateid"):
					this.UpdatedAssociateId = (int)value; return;
				case ("personnumber"):
					this.PersonNumber = (string)value; return;
				case ("kanalname"):
					this.Kanalname = (string)value; return;
				case ("kanafname"):
					this.Kanafname = (string)value; return;
				case ("post1"):
					this.Post1 = (string)value; return;
				case ("post2"):
					this.Post2 = (string)value; return;
				case ("post3"):
					this.Post3 = (string)value; return;
				case ("usepersonaddress"):
					this.Usepersonaddress = (short)value; return;
				case ("middlename"):
					this.MiddleName = (string)value; return;
				case ("source"):
					this.Source = (short)value; return;
				case ("nomailing"):
					this.Nomailing = (short)value; return;
				case ("countryid"):
					this.CountryId = (int)value; return;
				case ("userdef2id"):
					this.Userdef2Id = (int)value; return;
				case ("retired"):
					this.Retired = (short)value; return;
				case ("activeinterests"):
					this.ActiveInterests = (short)value; return;
				case ("updatedcount"):
					this.UpdatedCount = (short)value; return;
				case ("associateid"):
					// The owner write also resets GroupId to the owner's default group. A copy
					// loop that sets "GroupId" before "AssociateId" loses the explicit group,
					// while the reverse order keeps it.
					this.AssociateId = (int)value; return;
				case ("groupid"):
					this.GroupId = (int)value; return;
				case ("salutation"):
					this.Salutation = (string)value; return;
				case ("department"):
					this.Department = (string)value; return;
				case ("initials"):
					this.Initials = (string)value; return;
				case ("gender"):
					this.Gender = (short)value; return;
				case ("businessidx"):
					this.BusinessIdx = (int)value; return;
				case ("categoryidx"):
					this.CategoryIdx = (int)value; return;
				case ("tzlocationid"):
					this.TzLocationId = (int)value; return;
				case ("sentinfo"):
					this.SentInfo = (short)value; return;
				case ("showcontacttickets"):
					this.ShowContactTickets = (short)value; return;
				case ("ticketpriorityid"):
					this.TicketPriorityId = (int)value; return;
				case ("supportlanguageid"):
					this.SupportLanguageId = (int)value; return;
				case ("supportassociateid"):
					this.SupportAssociateId = (int)value; return;
				case ("dbiagentid"):
					this.DbiAgentId = (int)value; return;
				case ("dbikey"):
					// DbiKey's property makes no right check, so this path stores it for any
					// caller, as the indexer does.
					this.DbiKey = (string)value; return;
				case ("dbilastsyncronized"):
					this.DbiLastSyncronized = (DateTime)value; return;
				case ("dbilastmodified"):
					this.DbiLastModified = (DateTime)value; return;
				case ("blockemarketing"):
					this.BlockEmarketing = (short)value; return;
				case ("activeerplinks"):
					this.ActiveErpLinks = (int)value; return;
				case ("deleteddate"):
					this.DeletedDate = (DateTime)value; return;
				case ("createdbyformid"):
					this.CreatedByFormId = (int)value; return;
				case ("modifiedbyworkflowid"):
					this.ModifiedByWorkflowId = (int)value; return;
				case ("modifiedbyworkflowwhen"):
					this.ModifiedByWorkflowWhen = (DateTime)value; return;
				case ("leadstatusid"):
					this.LeadstatusId = (int)value; return;

			}
			// The message carries the name as the caller gave it, before lowercasing, so it shows
			// the original spelling.
			throw new ArgumentException("Unknown field: " + fieldName);
		}

		/// <summary>
		/// This returns the value as last loaded or saved, not the current edit. It answers only
		/// for a field of this table. A loaded row requires the very same TableInfo instance. A new
		/// row accepts any instance that IsSameTable matches. For any other field it returns null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Reference equality is used for loaded rows because OnLoad may have swapped in the
			// reader's aliased TableInfo. A field from another alias of Person then yields null
			// instead of this row's value.
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// The FieldInfo's own name is normalised exactly like an indexer argument, so
				// mixed case or underscores in that name still reach the right case.
				string stripped = field.Name.ToLowerInvariant();
				// Read rights for custom fields are left to ExtraFieldsHelper. No sentry check is
				// made here.
				if (stripped.StartsWith("x_"))
					return _extraFields.GetPersistedFieldValue(field);

				switch (stripped.Replace("_", ""))
				{
					case ("personid"):
						// Without read right the caller gets the type's neutral value (0,
						// string.Empty, DateTime.MinValue) rather than an error. A caller cannot
						// tell "hidden" from "empty" here and should use
						// IsPersistedFieldValueKnown for that.
						return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? this._persistedPersonId : 0;
					// The right is looked up on this row's _tableInfo field, not on the passed
					// field. For a new row matched through IsSameTable, the answer therefore comes
					// from the row's own table info.
					case ("contactid"):
						// Persisted reads are masked even while the row is saving. The property
						// getters, by contrast, skip the mask when IsSaving is true.
						return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? this._persistedContactId : 0;
					case ("rank"):
						// A short column is returned boxed as a short. The masked value is
						// (short)0, so the boxed type stays the same whether or not the user may
						// read it.
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? this._persistedRank : (short)0;
					case ("lastname"):
						// A masked string comes back as string.Empty. An unmasked one may be null
						// if OnLoad read a null string from the reader.
						return _sentries.FieldRight(_tableInfo.Lastname).CanDo(EFieldRight.Read) ? this._persistedLastname : string.Empty;
					case ("firstname"):
						return _sentries.FieldRight(_tableInfo.Firstname).CanDo(EFieldRight.Read) ? this._persistedFirstname : string.Empty;
					case ("mrmrs"):
						return _sentries.FieldRight(_tableInfo.Mrmrs).CanDo(EFieldRight.Read) ? this._persistedMrmrs : string.Empty;
					case ("title"):
						return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read) ? this._persistedTitle : string.Empty;
					case ("textid"):
						return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? this._persistedTextId : 0;
					case ("positionidx"):
						return _sentries.FieldRight(_tableInfo.PositionIdx).CanDo(EFieldRight.Read) ? this._persistedPositionIdx : 0;
					case ("yearofbirth"):
						return _sentries.FieldRight(_tableInfo.YearOfBirth).CanDo(EFieldRight.Read) ? this._persistedYearOfBirth : (short)0;
					case ("monthofbirth"):
						return _sentries.FieldRight(_tableInfo.MonthOfBirth).CanDo(EFieldRight.Read) ? this._persistedMonthOfBirth : (short)0;
					case ("dayofbirth"):
						return _sentries.FieldRight(_tableInfo.DayOfBirth).CanDo(EFieldRight.Read) ? this._persistedDayOfBirth : (short)0;
					case ("phonepresent"):
						return _sentries.FieldRight(_tableInfo.PhonePresent).CanDo(EFieldRight.Read) ? this._persistedPhonePresent : (short)0;
					case ("userdefid"):
						return _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read) ? this._persistedUserdefId : 0;
					case ("registered"):
						// On a row that was never loaded or saved, every persisted date is still
						// DateTime.MinValue. An unmasked read then returns MinValue until the
						// first successful save copies current into persisted.
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
					case ("registeredassociateid"):
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
					case ("updated"):
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
					case ("updatedassociateid"):
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
					case ("personnumber"):
						return _sentries.FieldRight(_tableInfo.PersonNumber).CanDo(EFieldRight.Read) ? this._persistedPersonNumber : string.Empty;
					case ("kanalname"):
						return _sentries.FieldRight(_tableInfo.Kanalname).CanDo(EFieldRight.Read) ? this._persistedKanalname : string.Empty;
					case ("kanafname"):
						return _sentries.FieldRight(_tableInfo.Kanafname).CanDo(EFieldRight.Read) ? this._persistedKanafname : string.Empty;
					case ("post1"):
						return _sentries.FieldRight(_tableInfo.Post1).CanDo(EFieldRight.Read) ? this._persistedPost1 : string.Empty;
					case ("post2"):
						return _sentries.FieldRight(_tableInfo.Post2).CanDo(EFieldRight.Read) ? this._persistedPost2 : string.Empty;
					case ("post3"):
						return _sentries.FieldRight(_tableInfo.Post3).CanDo(EFieldRight.Read) ? this._persistedPost3 : string.Empty;
					case ("usepersonaddress"):
						return _sentries.FieldRight(_tableInfo.Usepersonaddress).CanDo(EFieldRight.Read) ? this._persistedUsepersonaddress : (short)0;
					case ("middlename"):
						return _sentries.FieldRight(_tableInfo.MiddleName).CanDo(EFieldRight.Read) ? this._persistedMiddleName : string.Empty;
					case ("source"):
						return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? this._persistedSource : (short)0;
					case ("nomailing"):
						return _sentries.FieldRight(_tableInfo.Nomailing).CanDo(EFieldRight.Read) ? this._persistedNomailing : (short)0;
					case ("countryid"):
						return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read) ? this._persistedCountryId : 0;
					case ("userdef2id"):
						return _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read) ? this._persistedUserdef2Id : 0;
					case ("retired"):
						return _sentries.FieldRight(_tableInfo.Retired).CanDo(EFieldRight.Read) ? this._persistedRetired : (short)0;
					case ("activeinterests"):
						// ActiveInterests is checked against the sentry here even though its
						// property makes no right check. This method can therefore mask a value
						// that the property getter shows.
						return _sentries.FieldRight(_tableInfo.ActiveInterests).CanDo(EFieldRight.Read) ? this._persistedActiveInterests : (short)0;
					case ("updatedcount"):
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
					case ("associateid"):
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? this._persistedAssociateId : 0;
					case ("groupid"):
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? this._persistedGroupId : 0;
					case ("salutation"):
						return _sentries.FieldRight(_tableInfo.Salutation).CanDo(EFieldRight.Read) ? this._persistedSalutation : string.Empty;
					case ("department"):
						return _sentries.FieldRight(_tableInfo.Department).CanDo(EFieldRight.Read) ? this._persistedDepartment : string.Empty;
					case ("initials"):
						return _sentries.FieldRight(_tableInfo.Initials).CanDo(EFieldRight.Read) ? this._persistedInitials : string.Empty;
					case ("gender"):
						return _sentries.FieldRight(_tableInfo.Gender).CanDo(EFieldRight.Read) ? this._persistedGender : (short)0;
					case ("businessidx"):
						return _sentries.FieldRight(_tableInfo.BusinessIdx).CanDo(EFieldRight.Read) ? this._persistedBusinessIdx : 0;
					case ("categoryidx"):
						return _sentries.FieldRight(_tableInfo.CategoryIdx).CanDo(EFieldRight.Read) ? this._persistedCategoryIdx : 0;
					case ("tzlocationid"):
						return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read) ? this._persistedTzLocationId : 0;
					case ("sentinfo"):
						return _sentries.FieldRight(_tableInfo.SentInfo).CanDo(EFieldRight.Read) ? this._persistedSentInfo : (short)0;
					case ("showcontacttickets"):
						return _sentries.FieldRight(_tableInfo.ShowContactTickets).CanDo(EFieldRight.Read) ? this._persistedShowContactTickets : (short)0;
					case ("ticketpriorityid"):
						return _sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(EFieldRight.Read) ? this._persistedTicketPriorityId : 0;
					case ("supportlanguageid"):
						return _sentries.FieldRight(_tableInfo.SupportLanguageId).CanDo(EFieldRight.Read) ? this._persistedSupportLanguageId : 0;
					case ("supportassociateid"):
						return _sentries.FieldRight(_tableInfo.SupportAssociateId).CanDo(EFieldRight.Read) ? this._persistedSupportAssociateId : 0;
					case ("dbiagentid"):
						return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read) ? this._persistedDbiAgentId : 0;
					case ("dbikey"):
						// The Dbi columns likewise get a read-right check here that their
						// properties do not make.
						return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read) ? this._persistedDbiKey : string.Empty;
					case ("dbilastsyncronized"):
						return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read) ? this._persistedDbiLastSyncronized : DateTime.MinValue;
					case ("dbilastmodified"):
						return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read) ? this._persistedDbiLastModified : DateTime.MinValue;
					case ("blockemarketing"):
						return _sentries.FieldRight(_tableInfo.BlockEmarketing).CanDo(EFieldRight.Read) ? this._persistedBlockEmarketing : (short)0;
					case ("activeerplinks"):
						return _sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read) ? this._persistedActiveErpLinks : 0;
					case ("deleteddate"):
						// DeletedDate is masked here although its property is not, so the two can
						// disagree for a user without read right.
						return _sentries.FieldRight(_tableInfo.DeletedDate).CanDo(EFieldRight.Read) ? this._persistedDeletedDate : DateTime.MinValue;
					case ("createdbyformid"):
						return _sentries.FieldRight(_tableInfo.CreatedByFormId).CanDo(EFieldRight.Read) ? this._persistedCreatedByFormId : 0;
					case ("modifiedbyworkflowid"):
						return _sentries.FieldRight(_tableInfo.ModifiedByWorkflowId).CanDo(EFieldRight.Read) ? this._persistedModifiedByWorkflowId : 0;
					case ("modifiedbyworkflowwhen"):
						return _sentries.FieldRight(_tableInfo.ModifiedByWorkflowWhen).CanDo(EFieldRight.Read) ? this._persistedModifiedByWorkflowWhen : DateTime.MinValue;
					case ("leadstatusid"):
						// LeadstatusId is the last built-in case. Like the other unchecked
						// properties, it is still checked against the sentry on this path.
						return _sentries.FieldRight(_tableInfo.LeadstatusId).CanDo(EFieldRight.Read) ? this._persistedLeadstatusId : 0;
					// Unlike IsPersistedFieldValueKnown, which returns false, an unknown built-in
					// name throws here.
					default:
						// The field already passed the table test to get here. Reaching this
						// default means its name matches none of the built-in cases above.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		/// <summary>
		/// This tells a caller whether GetPersistedFieldValue would return the real value. It is
		/// true only for a field of this table that the current user may read.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// The table test matches GetPersistedFieldValue exactly, so the two methods agree on
			// which fields they answer for.
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// The name is normalised the same way as in GetPersistedFieldValue, so both
				// methods map a field name to the same case.
				string stripped = field.Name.ToLowerInvariant();
				if (stripped.StartsWith("x_"))
				{
					// The helper decides for custom fields, so the answer for an x_ field depends
					// on its rules and not on this row's sentry.
					return _extraFields.IsPersistedFieldValueKnown(field);
				}

				// There is no default case. An unmatched name falls out of the switch to the final
				// false instead of throwing.
				switch (stripped.Replace("_", ""))
				{
					case ("personid"):
						return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
					case ("contactid"):
						// ContactId's property is unrestricted, yet this still asks the sentry. It
						// can therefore report false for a value that the ContactId getter
						// returns.
						return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
					case ("rank"):
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case ("lastname"):
						return _sentries.FieldRight(_tableInfo.Lastname).CanDo(EFieldRight.Read);
					case ("firstname"):
						return _sentries.FieldRight(_tableInfo.Firstname).CanDo(EFieldRight.Read);
					case ("mrmrs"):
						return _sentries.FieldRight(_tableInfo.Mrmrs).CanDo(EFieldRight.Read);
					case ("title"):
						return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read);
					case ("textid"):
						return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
					case ("positionidx"):
						return _sentries.FieldRight(_tableInfo.PositionIdx).CanDo(EFieldRight.Read);
					case ("yearofbirth"):
						return _sentries.FieldRight(_tableInfo.YearOfBirth).CanDo(EFieldRight.Read);
					case ("monthofbirth"):
						return _sentries.FieldRight(_tableInfo.MonthOfBirth).CanDo(EFieldRight.Read);
					case ("dayofbirth"):
						return _sentries.FieldRight(_tableInfo.DayOfBirth).CanDo(EFieldRight.Read);
					case ("phonepresent"):
						return _sentries.FieldRight(_tableInfo.PhonePresent).CanDo(EFieldRight.Read);
					case ("userdefid"):
						return _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read);
					case ("registered"):
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case ("registeredassociateid"):
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case ("updated"):
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case ("updatedassociateid"):
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case ("personnumber"):
						return _sentries.FieldRight(_tableInfo.PersonNumber).CanDo(EFieldRight.Read);
					case ("kanalname"):
						return _sentries.FieldRight(_tableInfo.Kanalname).CanDo(EFieldRight.Read);
					case ("kanafname"):
						return _sentries.FieldRight(_tableInfo.Kanafname).CanDo(EFieldRight.Read);
					case ("post1"):
						return _sentries.FieldRight(_tableInfo.Post1).CanDo(EFieldRight.Read);
					case ("post2"):
						return _sentries.FieldRight(_tableInfo.Post2).CanDo(EFieldRight.Read);
					case ("post3"):
						return _sentries.FieldRight(_tableInfo.Post3).CanDo(EFieldRight.Read);
					case ("usepersonaddress"):
						return _sentries.FieldRight(_tableInfo.Usepersonaddress).CanDo(EFieldRight.Read);
					case ("middlename"):
						return _sentries.FieldRight(_tableInfo.MiddleName).CanDo(EFieldRight.Read);
					case ("source"):
						return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read);
					case ("nomailing"):
						return _sentries.FieldRight(_tableInfo.Nomailing).CanDo(EFieldRight.Read);
					case ("countryid"):
						return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);
					case ("userdef2id"):
						return _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read);
					case ("retired"):
						return _sentries.FieldRight(_tableInfo.Retired).CanDo(EFieldRight.Read);
					case ("activeinterests"):
						return _sentries.FieldRight(_tableInfo.ActiveInterests).CanDo(EFieldRight.Read);
					case ("updatedcount"):
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case ("associateid"):
						// The answer for AssociateId uses the sentry's current cached rights.
						// These may just have been cleared by an owner or group change and are
						// then computed again.
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case ("groupid"):
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
					case ("salutation"):
						return _sentries.FieldRight(_tableInfo.Salutation).CanDo(EFieldRight.Read);
					case ("department"):
						return _sentries.FieldRight(_tableInfo.Department).CanDo(EFieldRight.Read);
					case ("initials"):
						return _sentries.FieldRight(_tableInfo.Initials).CanDo(EFieldRight.Read);
					case ("gender"):
						return _sentries.FieldRight(_tableInfo.Gender).CanDo(EFieldRight.Read);
					case ("businessidx"):
						return _sentries.FieldRight(_tableInfo.BusinessIdx).CanDo(EFieldRight.Read);
					case ("categoryidx"):
						return _sentries.FieldRight(_tableInfo.CategoryIdx).CanDo(EFieldRight.Read);
					case ("tzlocationid"):
						return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read);
					case ("sentinfo"):
						return _sentries.FieldRight(_tableInfo.SentInfo).CanDo(EFieldRight.Read);
					case ("showcontacttickets"):
						return _sentries.FieldRight(_tableInfo.ShowContactTickets).CanDo(EFieldRight.Read);
					case ("ticketpriorityid"):
						return _sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(EFieldRight.Read);
					case ("supportlanguageid"):
						return _sentries.FieldRight(_tableInfo.SupportLanguageId).CanDo(EFieldRight.Read);
					case ("supportassociateid"):
						return _sentries.FieldRight(_tableInfo.SupportAssociateId).CanDo(EFieldRight.Read);
					case ("dbiagentid"):
						return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);
					case ("dbikey"):
						return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read);
					case ("dbilastsyncronized"):
						return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read);
					case ("dbilastmodified"):
						return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read);
					case ("blockemarketing"):
						return _sentries.FieldRight(_tableInfo.BlockEmarketing).CanDo(EFieldRight.Read);
					case ("activeerplinks"):
						return _sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read);
					case ("deleteddate"):
						return _sentries.FieldRight(_tableInfo.DeletedDate).CanDo(EFieldRight.Read);
					case ("createdbyformid"):
						return _sentries.FieldRight(_tableInfo.CreatedByFormId).CanDo(EFieldRight.Read);
					case ("modifiedbyworkflowid"):
						return _sentries.FieldRight(_tableInfo.ModifiedByWorkflowId).CanDo(EFieldRight.Read);
					case ("modifiedbyworkflowwhen"):
						return _sentries.FieldRight(_tableInfo.ModifiedByWorkflowWhen).CanDo(EFieldRight.Read);
					case ("leadstatusid"):
						// Each case returns the sentry's read answer directly, so it always agrees
						// with the masking choice made in GetPersistedFieldValue for the same
						// column.
						return _sentries.FieldRight(_tableInfo.LeadstatusId).CanDo(EFieldRight.Read);

				}
			}
			// This is reached for a field of another table, for a loaded row asked about a
			// different alias of Person, or for an unmatched built-in name. The caller cannot tell
			// these cases apart.
			return false;
		}

		/// <summary>
		/// String and DateTime fields start at string.Empty and DateTime.MinValue, not null. An
		/// untouched new row therefore compares equal and is not dirty on these columns, and the
		/// masked-read defaults match.
		/// </summary>
		protected string _persistedLastname = string.Empty;
		/// <summary>
		/// Only the string and date columns are initialised here. The value columns declared
		/// earlier rely on the language default of 0.
		/// </summary>
		protected string _persistedFirstname = string.Empty;
		protected string _persistedMrmrs = string.Empty;
		protected string _persistedTitle = string.Empty;
		/// <summary>
		/// Dates start at DateTime.MinValue. An insert from a new row sends that value for every
		/// date column that neither defaults nor setters have changed.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected string _persistedPersonNumber = string.Empty;
		protected string _persistedKanalname = string.Empty;
		protected string _persistedKanafname = string.Empty;
		protected string _persistedPost1 = string.Empty;
		protected string _persistedPost2 = string.Empty;
		protected string _persistedPost3 = string.Empty;
		protected string _persistedMiddleName = string.Empty;
		protected string _persistedSalutation = string.Empty;
		protected string _persistedDepartment = string.Empty;
		protected string _persistedInitials = string.Empty;
		protected string _persistedDbiKey = string.Empty;
		protected DateTime _persistedDbiLastSyncronized = DateTime.MinValue;
		protected DateTime _persistedDbiLastModified = DateTime.MinValue;
		protected DateTime _persistedDeletedDate = DateTime.MinValue;
		protected DateTime _persistedModifiedByWorkflowWhen = DateTime.MinValue;

		/// <summary>
		/// The current strings start equal to the persisted ones. A fresh row from CreateNew is
		/// therefore not dirty on any built-in column until a value is set or SetRowAsNew puts -1
		/// into the key.
		/// </summary>
		protected string _currentLastname = string.Empty;
		protected string _currentFirstname = string.Empty;
		protected string _currentMrmrs = string.Empty;
		protected string _currentTitle = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected string _currentPersonNumber = string.Empty;
		protected string _currentKanalname = string.Empty;
		protected string _currentKanafname = string.Empty;
		protected string _currentPost1 = string.Empty;
		protected string _currentPost2 = string.Empty;
		protected string _currentPost3 = string.Empty;
		protected string _currentMiddleName = string.Empty;
		protected string _currentSalutation = string.Empty;
		protected string _currentDepartment = string.Empty;
		protected string _currentInitials = string.Empty;
		protected string _currentDbiKey = string.Empty;
		protected DateTime _currentDbiLastSyncronized = DateTime.MinValue;
		protected DateTime _currentDbiLastModified = DateTime.MinValue;
		protected DateTime _currentDeletedDate = DateTime.MinValue;
		protected DateTime _currentModifiedByWorkflowWhen = DateTime.MinValue;


		/// <summary>
		/// The index supplies the table info, so rows loaded through an alias use that alias. With
		/// no index, the default Person table info is used.
		/// </summary>
		internal protected PersonRow(PersonRowIdxBase idx)
			: base(idx)
		{
			// A null index is accepted. The row then uses the default Person table info until
			// OnLoad replaces it with the reader's.
			if (idx != null)
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetPersonTableInfo();
			
			// This must come after _tableInfo is set, since the helper is handed this row and
			// works against its table.
			_extraFields = new ExtraFieldsHelper(this);

			// A sentry for this table is registered on every row. All field-right checks below
			// depend on it, so a row without it cannot answer CanDo or DemandRight.
			Sentry sentry = Sentry.CreateSentry(_tableInfo);
			// The sentry is built from the table info chosen above, so for a row made through an
			// index its rights are tied to that index's table info.
			_sentries.Add(sentry);
		}

		/// <summary>
		/// For internal use only, use the SetRowAsNew() method when defining rows you want to persist to the database in your code.
		/// </summary>
		/// <returns></returns>
		public static PersonRow CreateNew()
		{
			// Creation goes through ClassFactory, so a registered subclass of PersonRow is
			// returned in place of this type. The cast requires any replacement to derive from
			// PersonRow.
			var row = (PersonRow)ClassFactory.Create(typeof(PersonRow));
			// The row is registered with its own sentries for lookups, so rights can depend on
			// this row's values.
			row.Sentries.AddLookup(row);

			// The returned row is new: its persisted id is 0, so IsNew is true, and no built-in
			// column differs from its persisted twin.
			return row;
		}

		/// <summary>
		/// Will initialize a PersonRow with certain values from the passed DataReader.
		/// </summary>
		public static PersonRow GetFromReader(SoDataReader reader, PersonTableInfo tableInfo)
		{
			// The row is created through CreateNew so it gets the same factory substitution and
			// sentry lookup as any new row.
			PersonRow row = CreateNew();
			// A null PersonId in the reader, as from an outer join with no matching person, leaves
			// the row unloaded. The caller then gets a new, empty row (IsNew true) instead of an
			// exception.
			if (reader[tableInfo.PersonId] != null)
			{
				// The same tableInfo is used for the null test and for the load, so the test
				// checks the key column of the alias that is about to be loaded.
				row.Load(reader, tableInfo);
			}

			// A row is returned either way, so callers test IsNew rather than null to find a
			// missing person.
			return row;
		}

		/// <summary>
		/// Loads the first row matching the custom search.
		/// </summary>
		/// <param name="query">A custom search on the Person table.</param>
		/// <param name="cancellationToken">Cancels the load.</param>
		/// <returns>A PersonRow based on the <c>query</c> parameter.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PersonRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
            // This returns the first row the search yields. The generator also emits a synchronous
            // GetFromCustomSearch with the same body.
            return await query.ToPersonRowAsync(cancellationToken);
		}

		/// <summary>
		/// Undeletes the row; must be overridden in a derived class.
		/// </summary>
		public virtual Task UndeleteAsync()
		{
			// This base implementation always throws. Only a derived row type can undelete.
			throw new NotImplementedException("This method must be overriden in a derived class");
		}
		
		/// <summary>
		/// Found by the first index(PersonId) in a select from the database.
		/// </summary>
		/// <param name="personId">The primary key.</param>
		/// <param name="cancellationToken">Cancels the load.</param>
		/// <returns>Person that matches the index.</returns>
		/// <remarks>
		/// Returns a PersonRow where (Person.PersonId = <c>personId</c>).
		/// </remarks>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PersonRow> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default)
		{
			// Loading by an index for an id that is not in the table still returns a row, because
			// the index's UpdateRow writes the id into the current value. The persisted id then
			// stays 0 and the row reports IsNew.
			IdxPersonId key = new IdxPersonId(personId);
			// ToPersonRowAsync builds the row through ClassFactory with this key as the
			// constructor argument, then loads it with no load handler.
			return await key.ToPersonRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns the table info of the CRM Table Person.
		/// </summary>
		public override TableInfo TableInfo
		{
			// This override and PersonTableInfo return the same field, so after OnLoad both report
			// the table info the reader was built with.
			get { return _tableInfo; }
		}

		public PersonTableInfo PersonTableInfo
		{
			// This is a typed view of the same instance, so callers can reach Person columns such
			// as PersonId without a cast.
			get { return _tableInfo; }
		}

		/// <summary>
		/// The shared RowDefaulter fills the built-in columns first. Custom fields are then
		/// defaulted with the same strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// RowDefaulter receives this row itself, and the await completes before any custom
			// field is defaulted.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
			
			// The helper's SetDefaults is synchronous and gets the same strategy. The cancellation
			// token is not passed on to it.
			this._extraFields.SetDefaults(strategy);
		}

		/// <summary>
		/// Returns a string representing the current instance of the class and the field values. 
		/// </summary>
		public override string ToString()
		{
			// Only the key and the string columns appear in the text. Numeric and date columns
			// other than the key are left out.
			String representedClassInfo = "Person ";
			// New and dirty markers come first. For example, an edited loaded row prints "Person
			// [Dirty] (123) Smith, John, ".
			if (IsNew)
				representedClassInfo += "[New] ";
			// IsDirty is evaluated in full here, which compares the columns until one differs and
			// may ask the helper as well.
			if (IsDirty)
				representedClassInfo += "[Dirty] ";

			// PersonId comes from the unmasked property, so the key is printed for any caller, for
			// example "(-1)" after SetRowAsNew.
			representedClassInfo += ("("
				+ this.PersonId.ToString()
				+ ") " );

			// Only non-empty strings are appended, each followed by ", ". A null string is not
			// equal to string.Empty, so it is appended as an empty entry.
			if(_currentLastname != string.Empty)
				representedClassInfo += this._currentLastname + ", ";
			// The _current fields are read directly rather than through the properties, so no
			// read-right masking applies to this text.
			if(_currentFirstname != string.Empty)
				representedClassInfo += this._currentFirstname + ", ";
			if(_currentMrmrs != string.Empty)
				representedClassInfo += this._currentMrmrs + ", ";
			if(_currentTitle != string.Empty)
				representedClassInfo += this._currentTitle + ", ";
			if(_currentPersonNumber != string.Empty)
				representedClassInfo += this._currentPersonNumber + ", ";
			if(_currentKanalname != string.Empty)
				representedClassInfo += this._currentKanalname + ", ";
			if(_currentKanafname != string.Empty)
				representedClassInfo += this._currentKanafname + ", ";
			if(_currentPost1 != string.Empty)
				representedClassInfo += this._currentPost1 + ", ";
			if(_currentPost2 != string.Empty)
				representedClassInfo += this._currentPost2 + ", ";
			if(_currentPost3 != string.Empty)
				representedClassInfo += this._currentPost3 + ", ";
			if(_currentMiddleName != string.Empty)
				representedClassInfo += this._currentMiddleName + ", ";
			if(_currentSalutation != string.Empty)
				representedClassInfo += this._currentSalutation + ", ";
			if(_currentDepartment != string.Empty)
				representedClassInfo += this._currentDepartment + ", ";
			if(_currentInitials != string.Empty)
				representedClassInfo += this._currentInitials + ", ";
			if(_currentDbiKey != string.Empty)
				representedClassInfo += this._currentDbiKey + ", ";

			// Custom field values are appended after the built-in ones.
			representedClassInfo += this._extraFields.ToString();

			// The result always starts with "Person " and ends with whatever the helper's ToString
			// returns, which may be an empty string.
			return representedClassInfo;
		}

		#region Internals

		/// <summary>
		/// Convert.ToInt32 on an int returns it unchanged, so the parameter holds exactly
		/// _currentPersonId.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The key parameter is built from the current id, so after SetRowAsNew it carries -1
			// until SetPrimaryKey supplies the real one.
			get { return S.Parameter(Convert.ToInt32(_currentPersonId)); }
		}

		/// <summary>
		/// The key column comes from _tableInfo, so an aliased row reports the alias's PersonId
		/// field.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.PersonId; }
		}

		/// <summary>
		/// A row counts as new until a load or a successful save puts a non-zero id into the
		/// persisted key.
		/// </summary>
		public override bool IsNew
		{
			// A current id of -1, or any other value written by SetPrimaryKey or UpdateRow, does
			// not change this answer. Only the persisted id counts.
			get { return (_persistedPersonId == 0);}
		}

		/// <summary>
		/// This turns a loaded or copied row into one that will be inserted. It needs write right
		/// on PersonId and throws otherwise, before any value changes.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Only PersonId's write right is required, not write right on every column, even
			// though the next save will insert all of them.
			_sentries.FieldRight(_tableInfo.PersonId).DemandRight(EFieldRight.Write);

			// Setting the persisted id to 0 makes IsNew true, so the next save builds a full
			// insert.
			this._persistedPersonId = 0;
			// The current id of -1 differs from the persisted 0, so IsDirty is true even if no
			// other field changed. The real key is expected later through SetPrimaryKey.
			this._currentPersonId = -1;
			
		}

		/// <summary>
		/// Returns true if this row belongs to a new row, or if any of the fields in this row have been changed. It this method returns false, there is no need to call the Save() method, since no fields in the database need to be changed. 
		/// </summary>
		public override bool IsDirty
		{
			// Every column is compared, including those without rights checks and the custom
			// fields. Strings use value equality, so setting the same text again does not make the
			// row dirty.
			get
			{
				// The || chain stops at the first differing column, and the helper's IsDirty is
				// called only when every built-in column matches. After SetRowAsNew, for example,
				// the first comparison (-1 against 0) already answers true.
				return
					(this._currentPersonId != this._persistedPersonId)
					|| (this._currentContactId != this._persistedContactId)
					|| (this._currentRank != this._persistedRank)
					|| (this._currentLastname != this._persistedLastname)
					|| (this._currentFirstname != this._persistedFirstname)
					|| (this._currentMrmrs != this._persistedMrmrs)
					|| (this._currentTitle != this._persistedTitle)
					|| (this._currentTextId != this._persistedTextId)
					|| (this._currentPositionIdx != this._persistedPositionIdx)
					|| (this._currentYearOfBirth != this._persistedYearOfBirth)
					|| (this._currentMonthOfBirth != this._persistedMonthOfBirth)
					|| (this._currentDayOfBirth != this._persistedDayOfBirth)
					|| (this._currentPhonePresent != this._persistedPhonePresent)
					|| (this._currentUserdefId != this._persistedUserdefId)
					|| (this._currentRegistered != this._persistedRegistered)
					|| (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
					|| (this._currentUpdated != this._persistedUpdated)
					|| (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
					|| (this._currentPersonNumber != this._persistedPersonNumber)
					|| (this._currentKanalname != this._persistedKanalname)
					|| (this._currentKanafname != this._persistedKanafname)
					|| (this._currentPost1 != this._persistedPost1)
					|| (this._currentPost2 != this._persistedPost2)
					|| (this._currentPost3 != this._persistedPost3)
					|| (this._currentUsepersonaddress != this._persistedUsepersonaddress)
					|| (this._currentMiddleName != this._persistedMiddleName)
					|| (this._currentSource != this._persistedSource)
					|| (this._currentNomailing != this._persistedNomailing)
					|| (this._currentCountryId != this._persistedCountryId)
					|| (this._currentUserdef2Id != this._persistedUserdef2Id)
					|| (this._currentRetired != this._persistedRetired)
					|| (this._currentActiveInterests != this._persistedActiveInterests)
					|| (this._currentUpdatedCount != this._persistedUpdatedCount)
					|| (this._currentAssociateId != this._persistedAssociateId)
					|| (this._currentGroupId != this._persistedGroupId)
					|| (this._currentSalutation != this._persistedSalutation)
					|| (this._currentDepartment != this._persistedDepartment)
					|| (this._currentInitials != this._persistedInitials)
					|| (this._currentGender != this._persistedGender)
					|| (this._currentBusinessIdx != this._persistedBusinessIdx)
					|| (this._currentCategoryIdx != this._persistedCategoryIdx)
					|| (this._currentTzLocationId != this._persistedTzLocationId)
					|| (this._currentSentInfo != this._persistedSentInfo)
					|| (this._currentShowContactTickets != this._persistedShowContactTickets)
					|| (this._currentTicketPriorityId != this._persistedTicketPriorityId)
					|| (this._currentSupportLanguageId != this._persistedSupportLanguageId)
					|| (this._currentSupportAssociateId != this._persistedSupportAssociateId)
					|| (this._currentDbiAgentId != this._persistedDbiAgentId)
					|| (this._currentDbiKey != this._persistedDbiKey)
					|| (this._currentDbiLastSyncronized != this._persistedDbiLastSyncronized)
					|| (this._currentDbiLastModified != this._persistedDbiLastModified)
					|| (this._currentBlockEmarketing != this._persistedBlockEmarketing)
					|| (this._currentActiveErpLinks != this._persistedActiveErpLinks)
					|| (this._currentDeletedDate != this._persistedDeletedDate)
					|| (this._currentCreatedByFormId != this._persistedCreatedByFormId)
					|| (this._currentModifiedByWorkflowId != this._persistedModifiedByWorkflowId)
					|| (this._currentModifiedByWorkflowWhen != this._persistedModifiedByWorkflowWhen)
					|| (this._currentLeadstatusId != this._persistedLeadstatusId)
					|| _extraFields.IsDirty()
					;
			}
		}

		/// <summary>
		/// Returns column/value pairs that need to be persisted to the database. This method is used when saving the row to the database. This method is useful for creating custom select/update/insert SQL statements. 
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			// For a new row every column is sent, so the insert writes all values, including
			// defaults. For an existing row only changed columns are sent. A row with no changes
			// gives an empty collection, apart from custom fields.
			get
			{
				// A new collection is built on every read. Nothing is cached, so the result
				// reflects every edit made between two reads.
				ArgumentParameterCollection argumentFieldValuePairs = new ArgumentParameterCollection();
				// IsNew reads the persisted id, so this branch choice is fixed by the last load or
				// save, not by edits to the current key.
				if (IsNew)
				{
					// The current id goes into the insert as is. After SetRowAsNew that is -1
					// unless SetPrimaryKey ran first.
					argumentFieldValuePairs[_tableInfo.PersonId] = S.Parameter(this._currentPersonId);
					// Each parameter is keyed by the FieldInfo from _tableInfo, so a row loaded
					// through an alias fills that alias's fields.
					argumentFieldValuePairs[_tableInfo.ContactId] = S.Parameter(this._currentContactId);
					// The second argument is passed only for the short columns. The int, string
					// and DateTime columns use the single-argument overload.
					argumentFieldValuePairs[_tableInfo.Rank] = S.Parameter(this._currentRank, true);
					argumentFieldValuePairs[_tableInfo.Lastname] = S.Parameter(this._currentLastname);
					argumentFieldValuePairs[_tableInfo.Firstname] = S.Parameter(this._currentFirstname);
					argumentFieldValuePairs[_tableInfo.Mrmrs] = S.Parameter(this._currentMrmrs);
					argumentFieldValuePairs[_tableInfo.Title] = S.Parameter(this._currentTitle);
					argumentFieldValuePairs[_tableInfo.TextId] = S.Parameter(this._currentTextId);
					argumentFieldValuePairs[_tableInfo.PositionIdx] = S.Parameter(this._currentPositionIdx);
					argumentFieldValuePairs[_tableInfo.YearOfBirth] = S.Parameter(this._currentYearOfBirth, true);
					argumentFieldValuePairs[_tableInfo.MonthOfBirth] = S.Parameter(this._currentMonthOfBirth, true);
					argumentFieldValuePairs[_tableInfo.DayOfBirth] = S.Parameter(this._currentDayOfBirth, true);
					argumentFieldValuePairs[_tableInfo.PhonePresent] = S.Parameter(this._currentPhonePresent, true);
					argumentFieldValuePairs[_tableInfo.UserdefId] = S.Parameter(this._currentUserdefId);
					// A date left at DateTime.MinValue is sent as that value. The insert does not
					// leave out unset dates.
					argumentFieldValuePairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					argumentFieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					argumentFieldValuePairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					argumentFieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					argumentFieldValuePairs[_tableInfo.PersonNumber] = S.Parameter(this._currentPersonNumber);
					argumentFieldValuePairs[_tableInfo.Kanalname] = S.Parameter(this._currentKanalname);
					argumentFieldValuePairs[_tableInfo.Kanafname] = S.Parameter(this._currentKanafname);
					argumentFieldValuePairs[_tableInfo.Post1] = S.Parameter(this._currentPost1);
					argumentFieldValuePairs[_tableInfo.Post2] = S.Parameter(this._currentPost2);
					argumentFieldValuePairs[_tableInfo.Post3] = S.Parameter(this._currentPost3);
					argumentFieldValuePairs[_tableInfo.Usepersonaddress] = S.Parameter(this._currentUsepersonaddress, true);
					argumentFieldValuePairs[_tableInfo.MiddleName] = S.Parameter(this._currentMiddleName);
					argumentFieldValuePairs[_tableInfo.Source] = S.Parameter(this._currentSource, true);
					argumentFieldValuePairs[_tableInfo.Nomailing] = S.Parameter(this._currentNomailing, true);
					argumentFieldValuePairs[_tableInfo.CountryId] = S.Parameter(this._currentCountryId);
					argumentFieldValuePairs[_tableInfo.Userdef2Id] = S.Parameter(this._currentUserdef2Id);
					argumentFieldValuePairs[_tableInfo.Retired] = S.Parameter(this._currentRetired, true);
					argumentFieldValuePairs[_tableInfo.ActiveInterests] = S.Parameter(this._currentActiveInterests, true);
					argumentFieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
					// AssociateId and GroupId are sent as separate columns. Both are present on an
					// insert, whatever order they were set in.
					argumentFieldValuePairs[_tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
					argumentFieldValuePairs[_tableInfo.GroupId] = S.Parameter(this._currentGroupId);
					argumentFieldValuePairs[_tableInfo.Salutation] = S.Parameter(this._currentSalutation);
					argumentFieldValuePairs[_tableInfo.Department] = S.Parameter(this._currentDepartment);
					argumentFieldValuePairs[_tableInfo.Initials] = S.Parameter(this._currentInitials);
					argumentFieldValuePairs[_tableInfo.Gender] = S.Parameter(this._currentGender, true);
					argumentFieldValuePairs[_tableInfo.BusinessIdx] = S.Parameter(this._currentBusinessIdx);
					argumentFieldValuePairs[_tableInfo.CategoryIdx] = S.Parameter(this._currentCategoryIdx);
					argumentFieldValuePairs[_tableInfo.TzLocationId] = S.Parameter(this._currentTzLocationId);
					argumentFieldValuePairs[_tableInfo.SentInfo] = S.Parameter(this._currentSentInfo, true);
					argumentFieldValuePairs[_tableInfo.ShowContactTickets] = S.Parameter(this._currentShowContactTickets, true);
					argumentFieldValuePairs[_tableInfo.TicketPriorityId] = S.Parameter(this._currentTicketPriorityId);
					argumentFieldValuePairs[_tableInfo.SupportLanguageId] = S.Parameter(this._currentSupportLanguageId);
					argumentFieldValuePairs[_tableInfo.SupportAssociateId] = S.Parameter(this._currentSupportAssociateId);
					argumentFieldValuePairs[_tableInfo.DbiAgentId] = S.Parameter(this._currentDbiAgentId);
					argumentFieldValuePairs[_tableInfo.DbiKey] = S.Parameter(this._currentDbiKey);
					argumentFieldValuePairs[_tableInfo.DbiLastSyncronized] = S.Parameter(this._currentDbiLastSyncronized);
					argumentFieldValuePairs[_tableInfo.DbiLastModified] = S.Parameter(this._currentDbiLastModified);
					argumentFieldValuePairs[_tableInfo.BlockEmarketing] = S.Parameter(this._currentBlockEmarketing, true);
					argumentFieldValuePairs[_tableInfo.ActiveErpLinks] = S.Parameter(this._currentActiveErpLinks);
					argumentFieldValuePairs[_tableInfo.DeletedDate] = S.Parameter(this._currentDeletedDate);
					argumentFieldValuePairs[_tableInfo.CreatedByFormId] = S.Parameter(this._currentCreatedByFormId);
					argumentFieldValuePairs[_tableInfo.ModifiedByWorkflowId] = S.Parameter(this._currentModifiedByWorkflowId);
					argumentFieldValuePairs[_tableInfo.ModifiedByWorkflowWhen] = S.Parameter(this._currentModifiedByWorkflowWhen);
					// At this point the collection holds every built-in column, the key included,
					// and the helper's pairs are added after the branch.
					argumentFieldValuePairs[_tableInfo.LeadstatusId] = S.Parameter(this._currentLeadstatusId);
 				}
				else
				{
					// An update keys on the persisted id. A current id that differs would write
					// one row while looking like another, so this is refused.
					// IdxPersonId.UpdateRow and SetPrimaryKey are the only shown ways to reach
					// that state on a loaded row.
					if (this._currentPersonId != this._persistedPersonId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Person.PersonId) should be the same for an SQL UPDATE command!", true);
					// Unchanged columns are left out, so a concurrent change to another column of
					// the same person is not overwritten by this update.
					if (this._currentContactId != this._persistedContactId)
						argumentFieldValuePairs[_tableInfo.ContactId] = S.Parameter(this._currentContactId);
					// Only changed columns are added. Load a row with Rank 2 and set Rank to 3,
					// and only Rank is added here. Set it back to 2 before saving, and it is left
					// out again, because the comparison happens when this property is read.
					if (this._currentRank != this._persistedRank)
						argumentFieldValuePairs[_tableInfo.Rank] = S.Parameter(this._currentRank, true);
					// Strings compare by value, so text assigned again with the same characters
					// after a load is left out.
					if (this._currentLastname != this._persistedLastname)
						argumentFieldValuePairs[_tableInfo.Lastname] = S.Parameter(this._currentLastname);
					if (this._currentFirstname != this._persistedFirstname)
						argumentFieldValuePairs[_tableInfo.Firstname] = S.Parameter(this._currentFirstname);
					if (this._currentMrmrs != this._persistedMrmrs)
						argumentFieldValuePairs[_tableInfo.Mrmrs] = S.Parameter(this._currentMrmrs);
					if (this._currentTitle != this._persistedTitle)
						argumentFieldValuePairs[_tableInfo.Title] = S.Parameter(this._currentTitle);
					if (this._currentTextId != this._persistedTextId)
						argumentFieldValuePairs[_tableInfo.TextId] = S.Parameter(this._currentTextId);
					if (this._currentPositionIdx != this._persistedPositionIdx)
						argumentFieldValuePairs[_tableInfo.PositionIdx] = S.Parameter(this._currentPositionIdx);
					if (this._currentYearOfBirth != this._persistedYearOfBirth)
						argumentFieldValuePairs[_tableInfo.YearOfBirth] = S.Parameter(this._currentYearOfBirth, true);
					if (this._currentMonthOfBirth != this._persistedMonthOfBirth)
						argumentFieldValuePairs[_tableInfo.MonthOfBirth] = S.Parameter(this._currentMonthOfBirth, true);
					if (this._currentDayOfBirth != this._persistedDayOfBirth)
						argumentFieldValuePairs[_tableInfo.DayOfBirth] = S.Parameter(this._currentDayOfBirth, true);
					if (this._currentPhonePresent != this._persistedPhonePresent)
						argumentFieldValuePairs[_tableInfo.PhonePresent] = S.Parameter(this._currentPhonePresent, true);
					if (this._currentUserdefId != this._persistedUserdefId)
						argumentFieldValuePairs[_tableInfo.UserdefId] = S.Parameter(this._currentUserdefId);
					if (this._currentRegistered != this._persistedRegistered)
						argumentFieldValuePairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
						argumentFieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					if (this._currentUpdated != this._persistedUpdated)
						argumentFieldValuePairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
						argumentFieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					if (this._currentPersonNumber != this._persistedPersonNumber)
						argumentFieldValuePairs[_tableInfo.PersonNumber] = S.Parameter(this._currentPersonNumber);
					if (this._currentKanalname != this._persistedKanalname)
						argumentFieldValuePairs[_tableInfo.Kanalname] = S.Parameter(this._currentKanalname);
					if (this._currentKanafname != this._persistedKanafname)
						argumentFieldValuePairs[_tableInfo.Kanafname] = S.Parameter(this._currentKanafname);
					if (this._currentPost1 != this._persistedPost1)
						argumentFieldValuePairs[_tableInfo.Post1] = S.Parameter(this._currentPost1);
					if (this._currentPost2 != this._persistedPost2)
						argumentFieldValuePairs[_tableInfo.Post2] = S.Parameter(this._currentPost2);
					if (this._currentPost3 != this._persistedPost3)
						argumentFieldValuePairs[_tableInfo.Post3] = S.Parameter(this._currentPost3);
					if (this._currentUsepersonaddress != this._persistedUsepersonaddress)
						argumentFieldValuePairs[_tableInfo.Usepersonaddress] = S.Parameter(this._currentUsepersonaddress, true);
					if (this._currentMiddleName != this._persistedMiddleName)
						argumentFieldValuePairs[_tableInfo.MiddleName] = S.Parameter(this._currentMiddleName);
					if (this._currentSource != this._persistedSource)
						argumentFieldValuePairs[_tableInfo.Source] = S.Parameter(this._currentSource, true);
					if (this._currentNomailing != this._persistedNomailing)
						argumentFieldValuePairs[_tableInfo.Nomailing] = S.Parameter(this._currentNomailing, true);
					if (this._currentCountryId != this._persistedCountryId)
						argumentFieldValuePairs[_tableInfo.CountryId] = S.Parameter(this._currentCountryId);
					if (this._currentUserdef2Id != this._persistedUserdef2Id)
						argumentFieldValuePairs[_tableInfo.Userdef2Id] = S.Parameter(this._currentUserdef2Id);
					if (this._currentRetired != this._persistedRetired)
						argumentFieldValuePairs[_tableInfo.Retired] = S.Parameter(this._currentRetired, true);
					if (this._currentActiveInterests != this._persistedActiveInterests)
						argumentFieldValuePairs[_tableInfo.ActiveInterests] = S.Parameter(this._currentActiveInterests, true);
					if (this._currentUpdatedCount != this._persistedUpdatedCount)
						argumentFieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
					// GroupId is included only when the new owner's default group differs from the
					// stored group, so an owner change does not always bring GroupId with it.
					if (this._currentAssociateId != this._persistedAssociateId)
						argumentFieldValuePairs[_tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
					if (this._currentGroupId != this._persistedGroupId)
						argumentFieldValuePairs[_tableInfo.GroupId] = S.Parameter(this._currentGroupId);
					if (this._currentSalutation != this._persistedSalutation)
						argumentFieldValuePairs[_tableInfo.Salutation] = S.Parameter(this._currentSalutation);
					if (this._currentDepartment != this._persistedDepartment)
						argumentFieldValuePairs[_tableInfo.Department] = S.Parameter(this._currentDepartment);
					if (this._currentInitials != this._persistedInitials)
						argumentFieldValuePairs[_tableInfo.Initials] = S.Parameter(this._currentInitials);
					if (this._currentGender != this._persistedGender)
						argumentFieldValuePairs[_tableInfo.Gender] = S.Parameter(this._currentGender, true);
					if (this._currentBusinessIdx != this._persistedBusinessIdx)
						argumentFieldValuePairs[_tableInfo.BusinessIdx] = S.Parameter(this._currentBusinessIdx);
					if (this._currentCategoryIdx != this._persistedCategoryIdx)
						argumentFieldValuePairs[_tableInfo.CategoryIdx] = S.Parameter(this._currentCategoryIdx);
					if (this._currentTzLocationId != this._persistedTzLocationId)
						argumentFieldValuePairs[_tableInfo.TzLocationId] = S.Parameter(this._currentTzLocationId);
					if (this._currentSentInfo != this._persistedSentInfo)
						argumentFieldValuePairs[_tableInfo.SentInfo] = S.Parameter(this._currentSentInfo, true);
					if (this._currentShowContactTickets != this._persistedShowContactTickets)
						argumentFieldValuePairs[_tableInfo.ShowContactTickets] = S.Parameter(this._currentShowContactTickets, true);
					if (this._currentTicketPriorityId != this._persistedTicketPriorityId)
						argumentFieldValuePairs[_tableInfo.TicketPriorityId] = S.Parameter(this._currentTicketPriorityId);
					if (this._currentSupportLanguageId != this._persistedSupportLanguageId)
						argumentFieldValuePairs[_tableInfo.SupportLanguageId] = S.Parameter(this._currentSupportLanguageId);
					if (this._currentSupportAssociateId != this._persistedSupportAssociateId)
						argumentFieldValuePairs[_tableInfo.SupportAssociateId] = S.Parameter(this._currentSupportAssociateId);
					if (this._currentDbiAgentId != this._persistedDbiAgentId)
						argumentFieldValuePairs[_tableInfo.DbiAgentId] = S.Parameter(this._currentDbiAgentId);
					if (this._currentDbiKey != this._persistedDbiKey)
						argumentFieldValuePairs[_tableInfo.DbiKey] = S.Parameter(this._currentDbiKey);
					if (this._currentDbiLastSyncronized != this._persistedDbiLastSyncronized)
						argumentFieldValuePairs[_tableInfo.DbiLastSyncronized] = S.Parameter(this._currentDbiLastSyncronized);
					if (this._currentDbiLastModified != this._persistedDbiLastModified)
						argumentFieldValuePairs[_tableInfo.DbiLastModified] = S.Parameter(this._currentDbiLastModified);
					if (this._currentBlockEmarketing != this._persistedBlockEmarketing)
						argumentFieldValuePairs[_tableInfo.BlockEmarketing] = S.Parameter(this._currentBlockEmarketing, true);
					if (this._currentActiveErpLinks != this._persistedActiveErpLinks)
						argumentFieldValuePairs[_tableInfo.ActiveErpLinks] = S.Parameter(this._currentActiveErpLinks);
					if (this._currentDeletedDate != this._persistedDeletedDate)
						argumentFieldValuePairs[_tableInfo.DeletedDate] = S.Parameter(this._currentDeletedDate);
					if (this._currentCreatedByFormId != this._persistedCreatedByFormId)
						argumentFieldValuePairs[_tableInfo.CreatedByFormId] = S.Parameter(this._currentCreatedByFormId);
					if (this._currentModifiedByWorkflowId != this._persistedModifiedByWorkflowId)
						argumentFieldValuePairs[_tableInfo.ModifiedByWorkflowId] = S.Parameter(this._currentModifiedByWorkflowId);
					if (this._currentModifiedByWorkflowWhen != this._persistedModifiedByWorkflowWhen)
						argumentFieldValuePairs[_tableInfo.ModifiedByWorkflowWhen] = S.Parameter(this._currentModifiedByWorkflowWhen);
					// The pairs follow the same column order as the insert branch, which is the
					// order of the field declarations.
					if (this._currentLeadstatusId != this._persistedLeadstatusId)
						argumentFieldValuePairs[_tableInfo.LeadstatusId] = S.Parameter(this._currentLeadstatusId);

 				}
				
				// Custom field pairs are added for both inserts and updates. ExtraFieldsHelper
				// decides which of them to include.
				_extraFields.AddInnerFieldValuePairs(argumentFieldValuePairs);

				// The caller receives the collection itself. Adding to it does not affect a later
				// read, which builds a new one.
				return argumentFieldValuePairs;
			}
		}


		/// <summary>
		/// The key has no setter and no read-right check. It always returns the current value,
		/// which is -1 right after SetRowAsNew.
		/// </summary>
		public virtual int PersonId
		{
			// IdxPersonId.UpdateRow, SetPrimaryKey, SetRowAsNew and Reset write the field behind
			// this getter directly, so its value can change without any event.
			get { return this._currentPersonId; }
		}

		/// <summary>
		/// ContactId has neither a read nor a write check, unlike most columns. Any caller can read
		/// and change it.
		/// </summary>
		public virtual int ContactId
		{
			get
			{
				// No IsSaving or rights branch is needed, because ContactId is never masked.
				return this._currentContactId; 
			}
			set
			{
				if (this._currentContactId != value)
				{
					// The persisted value is passed first, so a handler can compare the new value
					// with the stored one as well as with the previous edit. On a new row both
					// start at 0.
					if (_onContactIdChange != null)
						_onContactIdChange(this, this._persistedContactId, this._currentContactId, value);
					
					this._currentContactId = value;
				}
			}
		}

		/// <summary>
		/// This is the common column pattern. Reads are masked to a neutral value when the user
		/// lacks read right, except while saving. Writes demand write right only when the value
		/// actually changes.
		/// </summary>
		public virtual short Rank
		{
			get
			{
				// IsSaving lifts the read mask so that code running during a save sees real
				// values, even for a user who could not read them.
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentRank; 
			}
			set
			{
				// Assigning the current value again is a no-op. It needs no write right and raises
				// no event.
				if (this._currentRank != value)
				{
					// The right is demanded before the event and the assignment. A denied write
					// throws with nothing changed and no handler called.
					_sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write);
					
					// The event runs before the field is updated. A handler that reads the
					// property still sees the old value, and one that throws stops the change.
					if (_onRankChange != null)
						_onRankChange(this, this._persistedRank, this._currentRank, value);
					
					this._currentRank = value;
				}
			}
		}

		/// <summary>
		/// Lastname follows the Rank pattern, with string.Empty as the masked value instead of 0.
		/// </summary>
		public virtual string Lastname
		{
			get
			{
				// IsSaving is tested first. During a save the sentry is not consulted at all for
				// this getter.
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Lastname).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentLastname; 
			}
			set
			{
				// String comparison is by value. Setting null on a field holding string.Empty
				// counts as a change and needs write right.
				if (this._currentLastname != value)
				{
					_sentries.FieldRight(_tableInfo.Lastname).DemandRight(EFieldRight.Write);
					
					// The handler receives the raw fields, so it sees both old values even when
					// the user cannot read Lastname through the getter.
					if (_onLastnameChange != null)
						_onLastnameChange(this, this._persistedLastname, this._currentLastname, value);
					
					this._currentLastname = value;
				}
			}
		}

		public virtual string Firstname
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Firstname).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentFirstname; 
			}
			set
			{
				if (this._currentFirstname != value)
				{
					_sentries.FieldRight(_tableInfo.Firstname).DemandRight(EFieldRight.Write);
					
					if (_onFirstnameChange != null)
						_onFirstnameChange(this, this._persistedFirstname, this._currentFirstname, value);
					
					this._currentFirstname = value;
				}
			}
		}

		public virtual string Mrmrs
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Mrmrs).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentMrmrs; 
			}
			set
			{
				if (this._currentMrmrs != value)
				{
					_sentries.FieldRight(_tableInfo.Mrmrs).DemandRight(EFieldRight.Write);
					
					if (_onMrmrsChange != null)
						_onMrmrsChange(this, this._persistedMrmrs, this._currentMrmrs, value);
					
					this._currentMrmrs = value;
				}
			}
		}

		public virtual string Title
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentTitle; 
			}
			set
			{
				if (this._currentTitle != value)
				{
					_sentries.FieldRight(_tableInfo.Title).DemandRight(EFieldRight.Write);
					
					if (_onTitleChange != null)
						_onTitleChange(this, this._persistedTitle, this._currentTitle, value);
					
					this._currentTitle = value;
				}
			}
		}

		public virtual int TextId
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentTextId; 
			}
			set
			{
				if (this._currentTextId != value)
				{
					_sentries.FieldRight(_tableInfo.TextId).DemandRight(EFieldRight.Write);
					
					if (_onTextIdChange != null)
						_onTextIdChange(this, this._persistedTextId, this._currentTextId, value);
					
					this._currentTextId = value;
				}
			}
		}

		public virtual int PositionIdx
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.PositionIdx).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentPositionIdx; 
			}
			set
			{
				if (this._currentPositionIdx != value)
				{
					_sentries.FieldRight(_tableInfo.PositionIdx).DemandRight(EFieldRight.Write);
					
					if (_onPositionIdxChange != null)
						_onPositionIdxChange(this, this._persistedPositionIdx, this._currentPositionIdx, value);
					
					this._currentPositionIdx = value;
				}
			}
		}

		public virtual short YearOfBirth
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.YearOfBirth).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentYearOfBirth; 
			}
			set
			{
				// No range check is made. Any short, including 0 or a negative year, is accepted
				// once write right is granted.
				if (this._currentYearOfBirth != value)
				{
					_sentries.FieldRight(_tableInfo.YearOfBirth).DemandRight(EFieldRight.Write);
					
					if (_onYearOfBirthChange != null)
						_onYearOfBirthChange(this, this._persistedYearOfBirth, this._currentYearOfBirth, value);
					
					this._currentYearOfBirth = value;
				}
			}
		}

		public virtual short MonthOfBirth
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.MonthOfBirth).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentMonthOfBirth; 
			}
			set
			{
				// The month is not checked against 1 to 12, and the day below is not checked
				// against the month, so month 2 with day 31 is stored as given.
				if (this._currentMonthOfBirth != value)
				{
					_sentries.FieldRight(_tableInfo.MonthOfBirth).DemandRight(EFieldRight.Write);
					
					if (_onMonthOfBirthChange != null)
						_onMonthOfBirthChange(this, this._persistedMonthOfBirth, this._currentMonthOfBirth, value);
					
					this._currentMonthOfBirth = value;
				}
			}
		}

		public virtual short DayOfBirth
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.DayOfBirth).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentDayOfBirth; 
			}
			set
			{
				// The day is set independently of year and month. Changing the month does not
				// clear or adjust the stored day.
				if (this._currentDayOfBirth != value)
				{
					_sentries.FieldRight(_tableInfo.DayOfBirth).DemandRight(EFieldRight.Write);
					
					if (_onDayOfBirthChange != null)
						_onDayOfBirthChange(this, this._persistedDayOfBirth, this._currentDayOfBirth, value);
					
					this._currentDayOfBirth = value;
				}
			}
		}

		public virtual short PhonePresent
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.PhonePresent).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentPhonePresent; 
			}
			set
			{
				if (this._currentPhonePresent != value)
				{
					_sentries.FieldRight(_tableInfo.PhonePresent).DemandRight(EFieldRight.Write);
					
					if (_onPhonePresentChange != null)
						_onPhonePresentChange(this, this._persistedPhonePresent, this._currentPhonePresent, value);
					
					this._currentPhonePresent = value;
				}
			}
		}

		public virtual int UserdefId
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.UserdefId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentUserdefId; 
			}
			set
			{
				if (this._currentUserdefId != value)
				{
					_sentries.FieldRight(_tableInfo.UserdefId).DemandRight(EFieldRight.Write);
					
					if (_onUserdefIdChange != null)
						_onUserdefIdChange(this, this._persistedUserdefId, this._currentUserdefId, value);
					
					this._currentUserdefId = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
		
			return this._currentRegistered; 
			}
			set
			{
				// DateTime != compares ticks only, so a value that differs from the stored one
				// only in Kind counts as no change: no right is demanded and no event fires.
				if (this._currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					
					if (_onRegisteredChange != null)
						_onRegisteredChange(this, this._persistedRegistered, this._currentRegistered, value);
					
					this._currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentRegisteredAssociateId; 
			}
			set
			{
				if (this._currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					
					if (_onRegisteredAssociateIdChange != null)
						_onRegisteredAssociateIdChange(this, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
					
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
		
			return this._currentUpdated; 
			}
			set
			{
				if (this._currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					
					if (_onUpdatedChange != null)
						_onUpdatedChange(this, this._persistedUpdated, this._currentUpdated, value);
					
					this._currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentUpdatedAssociateId; 
			}
			set
			{
				if (this._currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					
					if (_onUpdatedAssociateIdChange != null)
						_onUpdatedAssociateIdChange(this, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
					
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual string PersonNumber
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.PersonNumber).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentPersonNumber; 
			}
			set
			{
				if (this._currentPersonNumber != value)
				{
					_sentries.FieldRight(_tableInfo.PersonNumber).DemandRight(EFieldRight.Write);
					
					if (_onPersonNumberChange != null)
						_onPersonNumberChange(this, this._persistedPersonNumber, this._currentPersonNumber, value);
					
					this._currentPersonNumber = value;
				}
			}
		}

		public virtual string Kanalname
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Kanalname).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentKanalname; 
			}
			set
			{
				if (this._currentKanalname != value)
				{
					_sentries.FieldRight(_tableInfo.Kanalname).DemandRight(EFieldRight.Write);
					
					if (_onKanalnameChange != null)
						_onKanalnameChange(this, this._persistedKanalname, this._currentKanalname, value);
					
					this._currentKanalname = value;
				}
			}
		}

		public virtual string Kanafname
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Kanafname).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentKanafname; 
			}
			set
			{
				if (this._currentKanafname != value)
				{
					_sentries.FieldRight(_tableInfo.Kanafname).DemandRight(EFieldRight.Write);
					
					if (_onKanafnameChange != null)
						_onKanafnameChange(this, this._persistedKanafname, this._currentKanafname, value);
					
					this._currentKanafname = value;
				}
			}
		}

		public virtual string Post1
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Post1).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentPost1; 
			}
			set
			{
				if (this._currentPost1 != value)
				{
					_sentries.FieldRight(_tableInfo.Post1).DemandRight(EFieldRight.Write);
					
					if (_onPost1Change != null)
						_onPost1Change(this, this._persistedPost1, this._currentPost1, value);
					
					this._currentPost1 = value;
				}
			}
		}

		public virtual string Post2
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Post2).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentPost2; 
			}
			set
			{
				if (this._currentPost2 != value)
				{
					_sentries.FieldRight(_tableInfo.Post2).DemandRight(EFieldRight.Write);
					
					if (_onPost2Change != null)
						_onPost2Change(this, this._persistedPost2, this._currentPost2, value);
					
					this._currentPost2 = value;
				}
			}
		}

		public virtual string Post3
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Post3).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentPost3; 
			}
			set
			{
				if (this._currentPost3 != value)
				{
					_sentries.FieldRight(_tableInfo.Post3).DemandRight(EFieldRight.Write);
					
					if (_onPost3Change != null)
						_onPost3Change(this, this._persistedPost3, this._currentPost3, value);
					
					this._currentPost3 = value;
				}
			}
		}

		public virtual short Usepersonaddress
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Usepersonaddress).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentUsepersonaddress; 
			}
			set
			{
				if (this._currentUsepersonaddress != value)
				{
					_sentries.FieldRight(_tableInfo.Usepersonaddress).DemandRight(EFieldRight.Write);
					
					if (_onUsepersonaddressChange != null)
						_onUsepersonaddressChange(this, this._persistedUsepersonaddress, this._currentUsepersonaddress, value);
					
					this._currentUsepersonaddress = value;
				}
			}
		}

		public virtual string MiddleName
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.MiddleName).CanDo(EFieldRight.Read))
					return string.Empty;
		
			return this._currentMiddleName; 
			}
			set
			{
				if (this._currentMiddleName != value)
				{
					_sentries.FieldRight(_tableInfo.MiddleName).DemandRight(EFieldRight.Write);
					
					if (_onMiddleNameChange != null)
						_onMiddleNameChange(this, this._persistedMiddleName, this._currentMiddleName, value);
					
					this._currentMiddleName = value;
				}
			}
		}

		public virtual short Source
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentSource; 
			}
			set
			{
				if (this._currentSource != value)
				{
					_sentries.FieldRight(_tableInfo.Source).DemandRight(EFieldRight.Write);
					
					if (_onSourceChange != null)
						_onSourceChange(this, this._persistedSource, this._currentSource, value);
					
					this._currentSource = value;
				}
			}
		}

		public virtual short Nomailing
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Nomailing).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentNomailing; 
			}
			set
			{
				if (this._currentNomailing != value)
				{
					_sentries.FieldRight(_tableInfo.Nomailing).DemandRight(EFieldRight.Write);
					
					if (_onNomailingChange != null)
						_onNomailingChange(this, this._persistedNomailing, this._currentNomailing, value);
					
					this._currentNomailing = value;
				}
			}
		}

		public virtual int CountryId
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentCountryId; 
			}
			set
			{
				if (this._currentCountryId != value)
				{
					_sentries.FieldRight(_tableInfo.CountryId).DemandRight(EFieldRight.Write);
					
					if (_onCountryIdChange != null)
						_onCountryIdChange(this, this._persistedCountryId, this._currentCountryId, value);
					
					this._currentCountryId = value;
				}
			}
		}

		public virtual int Userdef2Id
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Userdef2Id).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentUserdef2Id; 
			}
			set
			{
				if (this._currentUserdef2Id != value)
				{
					_sentries.FieldRight(_tableInfo.Userdef2Id).DemandRight(EFieldRight.Write);
					
					if (_onUserdef2IdChange != null)
						_onUserdef2IdChange(this, this._persistedUserdef2Id, this._currentUserdef2Id, value);
					
					this._currentUserdef2Id = value;
				}
			}
		}

		public virtual short Retired
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.Retired).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentRetired; 
			}
			set
			{
				if (this._currentRetired != value)
				{
					_sentries.FieldRight(_tableInfo.Retired).DemandRight(EFieldRight.Write);
					
					if (_onRetiredChange != null)
						_onRetiredChange(this, this._persistedRetired, this._currentRetired, value);
					
					this._currentRetired = value;
				}
			}
		}

		/// <summary>
		/// This column and the others without rights checks (UpdatedCount, Salutation, Department,
		/// Initials, Gender, BusinessIdx, CategoryIdx, TzLocationId, the Dbi columns, DeletedDate,
		/// CreatedByFormId, ModifiedByWorkflow columns and LeadstatusId) can be read and written by
		/// anyone holding the row.
		/// </summary>
		public virtual short ActiveInterests
		{
			get
			{
	 			return this._currentActiveInterests; 
			}
			set
			{
				if (this._currentActiveInterests != value)
				{
					if (_onActiveInterestsChange != null)
						_onActiveInterestsChange(this, this._persistedActiveInterests, this._currentActiveInterests, value);
					
					this._currentActiveInterests = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
	 			return this._currentUpdatedCount; 
			}
			set
			{
				if (this._currentUpdatedCount != value)
				{
					if (_onUpdatedCountChange != null)
						_onUpdatedCountChange(this, this._persistedUpdatedCount, this._currentUpdatedCount, value);
					
					this._currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Changing the owner also resets the group and the cached rights, since field rights are
		/// evaluated against who owns the row.
		/// </summary>
		public virtual int AssociateId
		{
			get
			{
				// For a user without read right the owner reads as 0, which is also the value on a
				// new row with no owner.
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentAssociateId; 
			}
			set
			{
				if (this._currentAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
					
					if (_onAssociateIdChange != null)
						_onAssociateIdChange(this, this._persistedAssociateId, this._currentAssociateId, value);
					
					// The owner is stored before the group is derived, so a failure while setting
					// the group leaves AssociateId already changed.
					this._currentAssociateId = value;
					// The group is set through the GroupId property, not the field. It therefore
					// demands GroupId write right, raises OnGroupIdChange, and clears rights
					// itself. A user who may change the owner but not the group gets an exception
					// here.
					this.GroupId = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetDefaultUserGroup(value);
					// Cached rights were computed for the old owner. Clearing them makes the next
					// CanDo or DemandRight reevaluate for the new one.
					_sentries.ClearRights();
				}
			}
		}

		/// <summary>
		/// Writing GroupId directly leaves the owner unchanged. Only the AssociateId setter moves
		/// GroupId, never the reverse.
		/// </summary>
		public virtual int GroupId
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentGroupId; 
			}
			set
			{
				if (this._currentGroupId != value)
				{
					_sentries.FieldRight(_tableInfo.GroupId).DemandRight(EFieldRight.Write);
					
					if (_onGroupIdChange != null)
						_onGroupIdChange(this, this._persistedGroupId, this._currentGroupId, value);
					
					this._currentGroupId = value;
					// Rights depend on the group as well, so they are recomputed on next use. A
					// setter right after this one is checked against the new group.
					_sentries.ClearRights();
				}
			}
		}

		public virtual string Salutation
		{
			get
			{
			// Salutation is returned unmasked even outside a save, so the indexer and ToString
			// show it to any caller.
			return this._currentSalutation; 
			}
			set
			{
				if (this._currentSalutation != value)
				{
					if (_onSalutationChange != null)
						_onSalutationChange(this, this._persistedSalutation, this._currentSalutation, value);
					
					this._currentSalutation = value;
				}
			}
		}

		public virtual string Department
		{
			get
			{
			// Department has no read or write check. Its getter and setter behave the same for
			// every user.
			return this._currentDepartment; 
			}
			set
			{
				if (this._currentDepartment != value)
				{
					if (_onDepartmentChange != null)
						_onDepartmentChange(this, this._persistedDepartment, this._currentDepartment, value);
					
					this._currentDepartment = value;
				}
			}
		}

		public virtual string Initials
		{
			get
			{
			return this._currentInitials; 
			}
			set
			{
				if (this._currentInitials != value)
				{
					if (_onInitialsChange != null)
						_onInitialsChange(this, this._persistedInitials, this._currentInitials, value);
					
					this._currentInitials = value;
				}
			}
		}

		public virtual short Gender
		{
			get
			{
	 			return this._currentGender; 
			}
			set
			{
				if (this._currentGender != value)
				{
					if (_onGenderChange != null)
						_onGenderChange(this, this._persistedGender, this._currentGender, value);
					
					this._currentGender = value;
				}
			}
		}

		public virtual int BusinessIdx
		{
			get
			{
	 			return this._currentBusinessIdx; 
			}
			set
			{
				if (this._currentBusinessIdx != value)
				{
					if (_onBusinessIdxChange != null)
						_onBusinessIdxChange(this, this._persistedBusinessIdx, this._currentBusinessIdx, value);
					
					this._currentBusinessIdx = value;
				}
			}
		}

		public virtual int CategoryIdx
		{
			get
			{
	 			return this._currentCategoryIdx; 
			}
			set
			{
				if (this._currentCategoryIdx != value)
				{
					if (_onCategoryIdxChange != null)
						_onCategoryIdxChange(this, this._persistedCategoryIdx, this._currentCategoryIdx, value);
					
					this._currentCategoryIdx = value;
				}
			}
		}

		public virtual int TzLocationId
		{
			get
			{
	 			return this._currentTzLocationId; 
			}
			set
			{
				if (this._currentTzLocationId != value)
				{
					if (_onTzLocationIdChange != null)
						_onTzLocationIdChange(this, this._persistedTzLocationId, this._currentTzLocationId, value);
					
					this._currentTzLocationId = value;
				}
			}
		}

		/// <summary>
		/// SentInfo through SupportAssociateId, and then BlockEmarketing and ActiveErpLinks, use
		/// the checked, masked pattern. The four Dbi columns between them do not.
		/// </summary>
		public virtual short SentInfo
		{
			get
			{
				// With no read right outside a save, this reads as 0, the same as an unset value.
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.SentInfo).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentSentInfo; 
			}
			set
			{
				if (this._currentSentInfo != value)
				{
					_sentries.FieldRight(_tableInfo.SentInfo).DemandRight(EFieldRight.Write);
					
					if (_onSentInfoChange != null)
						_onSentInfoChange(this, this._persistedSentInfo, this._currentSentInfo, value);
					
					this._currentSentInfo = value;
				}
			}
		}

		public virtual short ShowContactTickets
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.ShowContactTickets).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentShowContactTickets; 
			}
			set
			{
				if (this._currentShowContactTickets != value)
				{
					_sentries.FieldRight(_tableInfo.ShowContactTickets).DemandRight(EFieldRight.Write);
					
					if (_onShowContactTicketsChange != null)
						_onShowContactTicketsChange(this, this._persistedShowContactTickets, this._currentShowContactTickets, value);
					
					this._currentShowContactTickets = value;
				}
			}
		}

		public virtual int TicketPriorityId
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentTicketPriorityId; 
			}
			set
			{
				if (this._currentTicketPriorityId != value)
				{
					_sentries.FieldRight(_tableInfo.TicketPriorityId).DemandRight(EFieldRight.Write);
					
					if (_onTicketPriorityIdChange != null)
						_onTicketPriorityIdChange(this, this._persistedTicketPriorityId, this._currentTicketPriorityId, value);
					
					this._currentTicketPriorityId = value;
				}
			}
		}

		public virtual int SupportLanguageId
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.SupportLanguageId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentSupportLanguageId; 
			}
			set
			{
				if (this._currentSupportLanguageId != value)
				{
					_sentries.FieldRight(_tableInfo.SupportLanguageId).DemandRight(EFieldRight.Write);
					
					if (_onSupportLanguageIdChange != null)
						_onSupportLanguageIdChange(this, this._persistedSupportLanguageId, this._currentSupportLanguageId, value);
					
					this._currentSupportLanguageId = value;
				}
			}
		}

		public virtual int SupportAssociateId
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.SupportAssociateId).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentSupportAssociateId; 
			}
			set
			{
				if (this._currentSupportAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.SupportAssociateId).DemandRight(EFieldRight.Write);
					
					if (_onSupportAssociateIdChange != null)
						_onSupportAssociateIdChange(this, this._persistedSupportAssociateId, this._currentSupportAssociateId, value);
					
					this._currentSupportAssociateId = value;
				}
			}
		}

		public virtual int DbiAgentId
		{
			get
			{
	 			return this._currentDbiAgentId; 
			}
			set
			{
				if (this._currentDbiAgentId != value)
				{
					if (_onDbiAgentIdChange != null)
						_onDbiAgentIdChange(this, this._persistedDbiAgentId, this._currentDbiAgentId, value);
					
					this._currentDbiAgentId = value;
				}
			}
		}

		public virtual string DbiKey
		{
			get
			{
			return this._currentDbiKey; 
			}
			set
			{
				// No right is demanded, so the only way to stop a DbiKey change is an
				// OnDbiKeyChange handler that throws before the store.
				if (this._currentDbiKey != value)
				{
					if (_onDbiKeyChange != null)
						_onDbiKeyChange(this, this._persistedDbiKey, this._currentDbiKey, value);
					
					this._currentDbiKey = value;
				}
			}
		}

		public virtual DateTime DbiLastSyncronized
		{
			get
			{
			return this._currentDbiLastSyncronized; 
			}
			set
			{
				if (this._currentDbiLastSyncronized != value)
				{
					if (_onDbiLastSyncronizedChange != null)
						_onDbiLastSyncronizedChange(this, this._persistedDbiLastSyncronized, this._currentDbiLastSyncronized, value);
					
					this._currentDbiLastSyncronized = value;
				}
			}
		}

		public virtual DateTime DbiLastModified
		{
			get
			{
			return this._currentDbiLastModified; 
			}
			set
			{
				if (this._currentDbiLastModified != value)
				{
					if (_onDbiLastModifiedChange != null)
						_onDbiLastModifiedChange(this, this._persistedDbiLastModified, this._currentDbiLastModified, value);
					
					this._currentDbiLastModified = value;
				}
			}
		}

		public virtual short BlockEmarketing
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.BlockEmarketing).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentBlockEmarketing; 
			}
			set
			{
				if (this._currentBlockEmarketing != value)
				{
					_sentries.FieldRight(_tableInfo.BlockEmarketing).DemandRight(EFieldRight.Write);
					
					if (_onBlockEmarketingChange != null)
						_onBlockEmarketingChange(this, this._persistedBlockEmarketing, this._currentBlockEmarketing, value);
					
					this._currentBlockEmarketing = value;
				}
			}
		}

		public virtual int ActiveErpLinks
		{
			get
			{
				if (!IsSaving && ! _sentries.FieldRight(_tableInfo.ActiveErpLinks).CanDo(EFieldRight.Read))
					return 0;
	 			return this._currentActiveErpLinks; 
			}
			set
			{
				if (this._currentActiveErpLinks != value)
				{
					_sentries.FieldRight(_tableInfo.ActiveErpLinks).DemandRight(EFieldRight.Write);
					
					if (_onActiveErpLinksChange != null)
						_onActiveErpLinksChange(this, this._persistedActiveErpLinks, this._currentActiveErpLinks, value);
					
					this._currentActiveErpLinks = value;
				}
			}
		}

		public virtual DateTime DeletedDate
		{
			get
			{
			return this._currentDeletedDate; 
			}
			set
			{
				// Any DateTime is stored, DateTime.MinValue included, with no right check.
				// Clearing the date by setting MinValue is treated like any other change.
				if (this._currentDeletedDate != value)
				{
					if (_onDeletedDateChange != null)
						_onDeletedDateChange(this, this._persistedDeletedDate, this._currentDeletedDate, value);
					
					this._currentDeletedDate = value;
				}
			}
		}

		public virtual int CreatedByFormId
		{
			get
			{
	 			return this._currentCreatedByFormId; 
			}
			set
			{
				if (this._currentCreatedByFormId != value)
				{
					if (_onCreatedByFormIdChange != null)
						_onCreatedByFormIdChange(this, this._persistedCreatedByFormId, this._currentCreatedByFormId, value);
					
					this._currentCreatedByFormId = value;
				}
			}
		}

		public virtual int ModifiedByWorkflowId
		{
			get
			{
	 			return this._currentModifiedByWorkflowId; 
			}
			set
			{
				if (this._currentModifiedByWorkflowId != value)
				{
					if (_onModifiedByWorkflowIdChange != null)
						_onModifiedByWorkflowIdChange(this, this._persistedModifiedByWorkflowId, this._currentModifiedByWorkflowId, value);
					
					this._currentModifiedByWorkflowId = value;
				}
			}
		}

		public virtual DateTime ModifiedByWorkflowWhen
		{
			get
			{
			return this._currentModifiedByWorkflowWhen; 
			}
			set
			{
				if (this._currentModifiedByWorkflowWhen != value)
				{
					if (_onModifiedByWorkflowWhenChange != null)
						_onModifiedByWorkflowWhenChange(this, this._persistedModifiedByWorkflowWhen, this._currentModifiedByWorkflowWhen, value);
					
					this._currentModifiedByWorkflowWhen = value;
				}
			}
		}

		/// <summary>
		/// LeadstatusId is stored without any rights check, and its getter never masks it.
		/// </summary>
		public virtual int LeadstatusId
		{
			get
			{
	 			return this._currentLeadstatusId; 
			}
			set
			{
				if (this._currentLeadstatusId != value)
				{
					if (_onLeadstatusIdChange != null)
						_onLeadstatusIdChange(this, this._persistedLeadstatusId, this._currentLeadstatusId, value);
					
					this._currentLeadstatusId = value;
				}
			}
		}


		/// <summary>
		/// Handlers are combined as delegates, so a handler added twice is called twice per change,
		/// and each removal takes out one instance.
		/// </summary>
		public event OnFieldChange<int> OnContactIdChange
		{
			add { _onContactIdChange += value; }
			// Removing a handler that was never added leaves the list unchanged and does not
			// throw.
			remove { _onContactIdChange-= value; }
		}

		public event OnFieldChange<short> OnRankChange
		{
			add { _onRankChange += value; }
			remove { _onRankChange-= value; }
		}

		public event OnFieldChange<string> OnLastnameChange
		{
			add { _onLastnameChange += value; }
			remove { _onLastnameChange-= value; }
		}

		public event OnFieldChange<string> OnFirstnameChange
		{
			add { _onFirstnameChange += value; }
			remove { _onFirstnameChange-= value; }
		}

		public event OnFieldChange<string> OnMrmrsChange
		{
			add { _onMrmrsChange += value; }
			remove { _onMrmrsChange-= value; }
		}

		public event OnFieldChange<string> OnTitleChange
		{
			add { _onTitleChange += value; }
			remove { _onTitleChange-= value; }
		}

		public event OnFieldChange<int> OnTextIdChange
		{
			add { _onTextIdChange += value; }
			remove { _onTextIdChange-= value; }
		}

		public event OnFieldChange<int> OnPositionIdxChange
		{
			add { _onPositionIdxChange += value; }
			remove { _onPositionIdxChange-= value; }
		}

		public event OnFieldChange<short> OnYearOfBirthChange
		{
			add { _onYearOfBirthChange += value; }
			remove { _onYearOfBirthChange-= value; }
		}

		public event OnFieldChange<short> OnMonthOfBirthChange
		{
			add { _onMonthOfBirthChange += value; }
			remove { _onMonthOfBirthChange-= value; }
		}

		public event OnFieldChange<short> OnDayOfBirthChange
		{
			add { _onDayOfBirthChange += value; }
			remove { _onDayOfBirthChange-= value; }
		}

		public event OnFieldChange<short> OnPhonePresentChange
		{
			add { _onPhonePresentChange += value; }
			remove { _onPhonePresentChange-= value; }
		}

		public event OnFieldChange<int> OnUserdefIdChange
		{
			add { _onUserdefIdChange += value; }
			remove { _onUserdefIdChange-= value; }
		}

		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange-= value; }
		}

		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange-= value; }
		}

		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange-= value; }
		}

		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange-= value; }
		}

		public event OnFieldChange<string> OnPersonNumberChange
		{
			add { _onPersonNumberChange += value; }
			remove { _onPersonNumberChange-= value; }
		}

		public event OnFieldChange<string> OnKanalnameChange
		{
			add { _onKanalnameChange += value; }
			remove { _onKanalnameChange-= value; }
		}

		public event OnFieldChange<string> OnKanafnameChange
		{
			add { _onKanafnameChange += value; }
			remove { _onKanafnameChange-= value; }
		}

		public event OnFieldChange<string> OnPost1Change
		{
			add { _onPost1Change += value; }
			remove { _onPost1Change-= value; }
		}

		public event OnFieldChange<string> OnPost2Change
		{
			add { _onPost2Change += value; }
			remove { _onPost2Change-= value; }
		}

		public event OnFieldChange<string> OnPost3Change
		{
			add { _onPost3Change += value; }
			remove { _onPost3Change-= value; }
		}

		public event OnFieldChange<short> OnUsepersonaddressChange
		{
			add { _onUsepersonaddressChange += value; }
			remove { _onUsepersonaddressChange-= value; }
		}

		public event OnFieldChange<string> OnMiddleNameChange
		{
			add { _onMiddleNameChange += value; }
			remove { _onMiddleNameChange-= value; }
		}

		public event OnFieldChange<short> OnSourceChange
		{
			add { _onSourceChange += value; }
			remove { _onSourceChange-= value; }
		}

		public event OnFieldChange<short> OnNomailingChange
		{
			add { _onNomailingChange += value; }
			remove { _onNomailingChange-= value; }
		}

		public event OnFieldChange<int> OnCountryIdChange
		{
			add { _onCountryIdChange += value; }
			remove { _onCountryIdChange-= value; }
		}

		public event OnFieldChange<int> OnUserdef2IdChange
		{
			add { _onUserdef2IdChange += value; }
			remove { _onUserdef2IdChange-= value; }
		}

		public event OnFieldChange<short> OnRetiredChange
		{
			add { _onRetiredChange += value; }
			remove { _onRetiredChange-= value; }
		}

		public event OnFieldChange<short> OnActiveInterestsChange
		{
			add { _onActiveInterestsChange += value; }
			remove { _onActiveInterestsChange-= value; }
		}

		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange-= value; }
		}

		/// <summary>
		/// Handlers run before the owner is stored and before the group is reassigned, so a handler
		/// that reads AssociateId or GroupId still sees the old values.
		/// </summary>
		public event OnFieldChange<int> OnAssociateIdChange
		{
			add { _onAssociateIdChange += value; }
			remove { _onAssociateIdChange-= value; }
		}

		/// <summary>
		/// This event also fires from an AssociateId change, after OnAssociateIdChange, once the
		/// owner field already holds the new value, and only if the default group differs.
		/// </summary>
		public event OnFieldChange<int> OnGroupIdChange
		{
			add { _onGroupIdChange += value; }
			remove { _onGroupIdChange-= value; }
		}

		public event OnFieldChange<string> OnSalutationChange
		{
			add { _onSalutationChange += value; }
			remove { _onSalutationChange-= value; }
		}

		public event OnFieldChange<string> OnDepartmentChange
		{
			add { _onDepartmentChange += value; }
			remove { _onDepartmentChange-= value; }
		}

		public event OnFieldChange<string> OnInitialsChange
		{
			add { _onInitialsChange += value; }
			remove { _onInitialsChange-= value; }
		}

		public event OnFieldChange<short> OnGenderChange
		{
			add { _onGenderChange += value; }
			remove { _onGenderChange-= value; }
		}

		public event OnFieldChange<int> OnBusinessIdxChange
		{
			add { _onBusinessIdxChange += value; }
			remove { _onBusinessIdxChange-= value; }
		}

		public event OnFieldChange<int> OnCategoryIdxChange
		{
			add { _onCategoryIdxChange += value; }
			remove { _onCategoryIdxChange-= value; }
		}

		public event OnFieldChange<int> OnTzLocationIdChange
		{
			add { _onTzLocationIdChange += value; }
			remove { _onTzLocationIdChange-= value; }
		}

		public event OnFieldChange<short> OnSentInfoChange
		{
			add { _onSentInfoChange += value; }
			remove { _onSentInfoChange-= value; }
		}

		public event OnFieldChange<short> OnShowContactTicketsChange
		{
			add { _onShowContactTicketsChange += value; }
			remove { _onShowContactTicketsChange-= value; }
		}

		public event OnFieldChange<int> OnTicketPriorityIdChange
		{
			add { _onTicketPriorityIdChange += value; }
			remove { _onTicketPriorityIdChange-= value; }
		}

		public event OnFieldChange<int> OnSupportLanguageIdChange
		{
			add { _onSupportLanguageIdChange += value; }
			remove { _onSupportLanguageIdChange-= value; }
		}

		public event OnFieldChange<int> OnSupportAssociateIdChange
		{
			add { _onSupportAssociateIdChange += value; }
			remove { _onSupportAssociateIdChange-= value; }
		}

		public event OnFieldChange<int> OnDbiAgentIdChange
		{
			add { _onDbiAgentIdChange += value; }
			remove { _onDbiAgentIdChange-= value; }
		}

		public event OnFieldChange<string> OnDbiKeyChange
		{
			add { _onDbiKeyChange += value; }
			remove { _onDbiKeyChange-= value; }
		}

		public event OnFieldChange<DateTime> OnDbiLastSyncronizedChange
		{
			add { _onDbiLastSyncronizedChange += value; }
			remove { _onDbiLastSyncronizedChange-= value; }
		}

		public event OnFieldChange<DateTime> OnDbiLastModifiedChange
		{
			add { _onDbiLastModifiedChange += value; }
			remove { _onDbiLastModifiedChange-= value; }
		}

		public event OnFieldChange<short> OnBlockEmarketingChange
		{
			add { _onBlockEmarketingChange += value; }
			remove { _onBlockEmarketingChange-= value; }
		}

		public event OnFieldChange<int> OnActiveErpLinksChange
		{
			add { _onActiveErpLinksChange += value; }
			remove { _onActiveErpLinksChange-= value; }
		}

		public event OnFieldChange<DateTime> OnDeletedDateChange
		{
			add { _onDeletedDateChange += value; }
			remove { _onDeletedDateChange-= value; }
		}

		public event OnFieldChange<int> OnCreatedByFormIdChange
		{
			add { _onCreatedByFormIdChange += value; }
			remove { _onCreatedByFormIdChange-= value; }
		}

		public event OnFieldChange<int> OnModifiedByWorkflowIdChange
		{
			add { _onModifiedByWorkflowIdChange += value; }
			remove { _onModifiedByWorkflowIdChange-= value; }
		}

		public event OnFieldChange<DateTime> OnModifiedByWorkflowWhenChange
		{
			add { _onModifiedByWorkflowWhenChange += value; }
			remove { _onModifiedByWorkflowWhenChange-= value; }
		}

		public event OnFieldChange<int> OnLeadstatusIdChange
		{
			add { _onLeadstatusIdChange += value; }
			remove { _onLeadstatusIdChange-= value; }
		}

		/// <summary>
		/// This discards all edits by copying every persisted value back to current, custom fields
		/// included. Afterwards IsDirty is false. The persisted id is copied too, so a new row's
		/// current id returns to 0.
		/// </summary>
		protected override void Reset()
		{
			// Values are assigned straight to the fields, so no change events fire and no rights
			// are demanded during a reset.
			this._currentPersonId = this._persistedPersonId;
			this._currentContactId = this._persistedContactId;
			this._currentRank = this._persistedRank;
			this._currentLastname = this._persistedLastname;
			this._currentFirstname = this._persistedFirstname;
			this._currentMrmrs = this._persistedMrmrs;
			this._currentTitle = this._persistedTitle;
			this._currentTextId = this._persistedTextId;
			this._currentPositionIdx = this._persistedPositionIdx;
			this._currentYearOfBirth = this._persistedYearOfBirth;
			this._currentMonthOfBirth = this._persistedMonthOfBirth;
			this._currentDayOfBirth = this._persistedDayOfBirth;
			this._currentPhonePresent = this._persistedPhonePresent;
			this._currentUserdefId = this._persistedUserdefId;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentPersonNumber = this._persistedPersonNumber;
			this._currentKanalname = this._persistedKanalname;
			this._currentKanafname = this._persistedKanafname;
			this._currentPost1 = this._persistedPost1;
			this._currentPost2 = this._persistedPost2;
			this._currentPost3 = this._persistedPost3;
			this._currentUsepersonaddress = this._persistedUsepersonaddress;
			this._currentMiddleName = this._persistedMiddleName;
			this._currentSource = this._persistedSource;
			this._currentNomailing = this._persistedNomailing;
			this._currentCountryId = this._persistedCountryId;
			this._currentUserdef2Id = this._persistedUserdef2Id;
			this._currentRetired = this._persistedRetired;
			this._currentActiveInterests = this._persistedActiveInterests;
			this._currentUpdatedCount = this._persistedUpdatedCount;
			// Owner and group are restored together without the default-group lookup or
			// ClearRights. Rights cached while an edited owner was in place therefore stay cached.
			this._currentAssociateId = this._persistedAssociateId;
			this._currentGroupId = this._persistedGroupId;
			this._currentSalutation = this._persistedSalutation;
			this._currentDepartment = this._persistedDepartment;
			this._currentInitials = this._persistedInitials;
			this._currentGender = this._persistedGender;
			this._currentBusinessIdx = this._persistedBusinessIdx;
			this._currentCategoryIdx = this._persistedCategoryIdx;
			this._currentTzLocationId = this._persistedTzLocationId;
			this._currentSentInfo = this._persistedSentInfo;
			this._currentShowContactTickets = this._persistedShowContactTickets;
			this._currentTicketPriorityId = this._persistedTicketPriorityId;
			this._currentSupportLanguageId = this._persistedSupportLanguageId;
			this._currentSupportAssociateId = this._persistedSupportAssociateId;
			this._currentDbiAgentId = this._persistedDbiAgentId;
			this._currentDbiKey = this._persistedDbiKey;
			this._currentDbiLastSyncronized = this._persistedDbiLastSyncronized;
			this._currentDbiLastModified = this._persistedDbiLastModified;
			this._currentBlockEmarketing = this._persistedBlockEmarketing;
			this._currentActiveErpLinks = this._persistedActiveErpLinks;
			this._currentDeletedDate = this._persistedDeletedDate;
			this._currentCreatedByFormId = this._persistedCreatedByFormId;
			this._currentModifiedByWorkflowId = this._persistedModifiedByWorkflowId;
			this._currentModifiedByWorkflowWhen = this._persistedModifiedByWorkflowWhen;
			// This is the last built-in column. The helper's reset, called next, must also run for
			// IsDirty to become false.
			this._currentLeadstatusId = this._persistedLeadstatusId;

			// Custom fields are reset with the built-in ones, so a partial reset cannot leave the
			// row dirty.
			this._extraFields.Reset();
		}

		/// <summary>
		/// This fills only the persisted side from the reader, then uses Reset to copy it into
		/// current. After a load the row is not dirty and no change events have fired.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
            // The table info comes from the reader. A row loaded through an aliased query
            // afterwards uses that alias for every field lookup. The cast requires a
            // PersonTableInfo.
            this._tableInfo = (PersonTableInfo)tableInfo;

            // The reader values are unboxed with exact casts. A column whose value comes back as
            // another type throws InvalidCastException here, leaving the row partly loaded.
            this._persistedPersonId = (int)reader[_tableInfo.PersonId];
			// Persisted fields are written in declaration order, starting with the key, so IsNew
			// can already be false if a later cast throws.
			this._persistedContactId = (int)reader[_tableInfo.ContactId];
			this._persistedRank = (short)reader[_tableInfo.Rank];
			// A null string from the reader passes the cast and is stored as null, replacing the
			// string.Empty default.
			this._persistedLastname = (string)reader[_tableInfo.Lastname];
			this._persistedFirstname = (string)reader[_tableInfo.Firstname];
			this._persistedMrmrs = (string)reader[_tableInfo.Mrmrs];
			this._persistedTitle = (string)reader[_tableInfo.Title];
			this._persistedTextId = (int)reader[_tableInfo.TextId];
			this._persistedPositionIdx = (int)reader[_tableInfo.PositionIdx];
			this._persistedYearOfBirth = (short)reader[_tableInfo.YearOfBirth];
			this._persistedMonthOfBirth = (short)reader[_tableInfo.MonthOfBirth];
			this._persistedDayOfBirth = (short)reader[_tableInfo.DayOfBirth];
			this._persistedPhonePresent = (short)reader[_tableInfo.PhonePresent];
			this._persistedUserdefId = (int)reader[_tableInfo.UserdefId];
			// A DateTime read here keeps whatever Kind the reader produced. Later != comparisons
			// ignore Kind.
			this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			this._persistedPersonNumber = (string)reader[_tableInfo.PersonNumber];
			this._persistedKanalname = (string)reader[_tableInfo.Kanalname];
			this._persistedKanafname = (string)reader[_tableInfo.Kanafname];
			this._persistedPost1 = (string)reader[_tableInfo.Post1];
			this._persistedPost2 = (string)reader[_tableInfo.Post2];
			this._persistedPost3 = (string)reader[_tableInfo.Post3];
			this._persistedUsepersonaddress = (short)reader[_tableInfo.Usepersonaddress];
			this._persistedMiddleName = (string)reader[_tableInfo.MiddleName];
			this._persistedSource = (short)reader[_tableInfo.Source];
			this._persistedNomailing = (short)reader[_tableInfo.Nomailing];
			this._persistedCountryId = (int)reader[_tableInfo.CountryId];
			this._persistedUserdef2Id = (int)reader[_tableInfo.Userdef2Id];
			this._persistedRetired = (short)reader[_tableInfo.Retired];
			this._persistedActiveInterests = (short)reader[_tableInfo.ActiveInterests];
			this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Owner and group are loaded as stored, without the default-group lookup that the
			// AssociateId setter performs.
			this._persistedAssociateId = (int)reader[_tableInfo.AssociateId];
			this._persistedGroupId = (int)reader[_tableInfo.GroupId];
			this._persistedSalutation = (string)reader[_tableInfo.Salutation];
			this._persistedDepartment = (string)reader[_tableInfo.Department];
			this._persistedInitials = (string)reader[_tableInfo.Initials];
			this._persistedGender = (short)reader[_tableInfo.Gender];
			this._persistedBusinessIdx = (int)reader[_tableInfo.BusinessIdx];
			this._persistedCategoryIdx = (int)reader[_tableInfo.CategoryIdx];
			this._persistedTzLocationId = (int)reader[_tableInfo.TzLocationId];
			this._persistedSentInfo = (short)reader[_tableInfo.SentInfo];
			this._persistedShowContactTickets = (short)reader[_tableInfo.ShowContactTickets];
			this._persistedTicketPriorityId = (int)reader[_tableInfo.TicketPriorityId];
			this._persistedSupportLanguageId = (int)reader[_tableInfo.SupportLanguageId];
			this._persistedSupportAssociateId = (int)reader[_tableInfo.SupportAssociateId];
			this._persistedDbiAgentId = (int)reader[_tableInfo.DbiAgentId];
			this._persistedDbiKey = (string)reader[_tableInfo.DbiKey];
			this._persistedDbiLastSyncronized = (DateTime)reader[_tableInfo.DbiLastSyncronized];
			this._persistedDbiLastModified = (DateTime)reader[_tableInfo.DbiLastModified];
			this._persistedBlockEmarketing = (short)reader[_tableInfo.BlockEmarketing];
			this._persistedActiveErpLinks = (int)reader[_tableInfo.ActiveErpLinks];
			this._persistedDeletedDate = (DateTime)reader[_tableInfo.DeletedDate];
			this._persistedCreatedByFormId = (int)reader[_tableInfo.CreatedByFormId];
			this._persistedModifiedByWorkflowId = (int)reader[_tableInfo.ModifiedByWorkflowId];
			this._persistedModifiedByWorkflowWhen = (DateTime)reader[_tableInfo.ModifiedByWorkflowWhen];
			// All persisted built-in columns are now in place. The helper's load and the reset
			// follow.
			this._persistedLeadstatusId = (int)reader[_tableInfo.LeadstatusId];

			// Custom fields are read from the same reader and table info before Reset, so Reset
			// copies them into current as well.
			this._extraFields.OnLoad(reader, tableInfo);

			// Reset runs last, after all persisted values are in place. Running it earlier would
			// leave current values from before the load.
			this.Reset();
		}


		/// <summary>
		/// This sets only the current id. The persisted id, and so IsNew, stays unchanged until
		/// OnSavedAsync copies it after a successful save.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes, so IsDirty becomes true when it differs from the
			// persisted id. For a loaded row, InnerFieldValuePairs then refuses to build an
			// update.
			this._currentPersonId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Only the base behaviour runs. PersonRow adds nothing before or after it.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a save, current values become the new persisted ones. IsNew and IsDirty then
		/// reflect the stored state.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// On failure nothing is copied. The row keeps its edits and stays dirty, so the save
			// can be retried.
			if (bSucceeded)
			{
				// Only the NonQuery and IsUpdate SQL types copy values. For any other type the
				// persisted copy is left as it was, even on success.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// A new row gets its real id here, which makes IsNew false from now on.
					this._persistedPersonId = this._currentPersonId;
					// The persisted id has just been taken from current, so a row inserted while
					// still holding -1 keeps -1 as its persisted key, and IsNew turns false
					// because -1 is not 0.
					this._persistedContactId = this._currentContactId;
					this._persistedRank = this._currentRank;
					this._persistedLastname = this._currentLastname;
					this._persistedFirstname = this._currentFirstname;
					this._persistedMrmrs = this._currentMrmrs;
					this._persistedTitle = this._currentTitle;
					this._persistedTextId = this._currentTextId;
					this._persistedPositionIdx = this._currentPositionIdx;
					this._persistedYearOfBirth = this._currentYearOfBirth;
					this._persistedMonthOfBirth = this._currentMonthOfBirth;
					this._persistedDayOfBirth = this._currentDayOfBirth;
					this._persistedPhonePresent = this._currentPhonePresent;
					this._persistedUserdefId = this._currentUserdefId;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedPersonNumber = this._currentPersonNumber;
					this._persistedKanalname = this._currentKanalname;
					this._persistedKanafname = this._currentKanafname;
					this._persistedPost1 = this._currentPost1;
					this._persistedPost2 = this._currentPost2;
					this._persistedPost3 = this._currentPost3;
					this._persistedUsepersonaddress = this._currentUsepersonaddress;
					this._persistedMiddleName = this._currentMiddleName;
					this._persistedSource = this._currentSource;
					this._persistedNomailing = this._currentNomailing;
					this._persistedCountryId = this._currentCountryId;
					this._persistedUserdef2Id = this._currentUserdef2Id;
					this._persistedRetired = this._currentRetired;
					this._persistedActiveInterests = this._currentActiveInterests;
					this._persistedUpdatedCount = this._currentUpdatedCount;
					// Owner and group become the stored values together, matching what the insert
					// or update sent.
					this._persistedAssociateId = this._currentAssociateId;
					this._persistedGroupId = this._currentGroupId;
					this._persistedSalutation = this._currentSalutation;
					this._persistedDepartment = this._currentDepartment;
					this._persistedInitials = this._currentInitials;
					this._persistedGender = this._currentGender;
					this._persistedBusinessIdx = this._currentBusinessIdx;
					this._persistedCategoryIdx = this._currentCategoryIdx;
					this._persistedTzLocationId = this._currentTzLocationId;
					this._persistedSentInfo = this._currentSentInfo;
					this._persistedShowContactTickets = this._currentShowContactTickets;
					this._persistedTicketPriorityId = this._currentTicketPriorityId;
					this._persistedSupportLanguageId = this._currentSupportLanguageId;
					this._persistedSupportAssociateId = this._currentSupportAssociateId;
					this._persistedDbiAgentId = this._currentDbiAgentId;
					this._persistedDbiKey = this._currentDbiKey;
					this._persistedDbiLastSyncronized = this._currentDbiLastSyncronized;
					this._persistedDbiLastModified = this._currentDbiLastModified;
					this._persistedBlockEmarketing = this._currentBlockEmarketing;
					this._persistedActiveErpLinks = this._currentActiveErpLinks;
					this._persistedDeletedDate = this._currentDeletedDate;
					this._persistedCreatedByFormId = this._currentCreatedByFormId;
					this._persistedModifiedByWorkflowId = this._currentModifiedByWorkflowId;
					this._persistedModifiedByWorkflowWhen = this._currentModifiedByWorkflowWhen;
					// All built-in columns now match their current twins, so IsDirty is false for
					// them until the next edit.
					this._persistedLeadstatusId = this._currentLeadstatusId;

					// Custom fields are committed in the same branch, so they become clean only
					// when the built-in columns do.
					await this._extraFields.OnSavedAsync();
				}
			}

			// The base hook runs last and always, success or not, after this row's state has been
			// updated.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current value is passed by reference, so the validator can adjust it in place. A
		/// change made here affects IsDirty and what is saved. Rights are not checked, since the
		/// setters are bypassed.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// The key is validated like any other column. A validator that changes
			// _currentPersonId on a loaded row makes the next update throw in
			// InnerFieldValuePairs.
			rowValidator.ValidateField(ref this._currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref this._currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref this._currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref this._currentLastname, _tableInfo.Lastname);
			rowValidator.ValidateField(ref this._currentFirstname, _tableInfo.Firstname);
			rowValidator.ValidateField(ref this._currentMrmrs, _tableInfo.Mrmrs);
			rowValidator.ValidateField(ref this._currentTitle, _tableInfo.Title);
			rowValidator.ValidateField(ref this._currentTextId, _tableInfo.TextId);
			rowValidator.ValidateField(ref this._currentPositionIdx, _tableInfo.PositionIdx);
			rowValidator.ValidateField(ref this._currentYearOfBirth, _tableInfo.YearOfBirth);
			rowValidator.ValidateField(ref this._currentMonthOfBirth, _tableInfo.MonthOfBirth);
			rowValidator.ValidateField(ref this._currentDayOfBirth, _tableInfo.DayOfBirth);
			rowValidator.ValidateField(ref this._currentPhonePresent, _tableInfo.PhonePresent);
			rowValidator.ValidateField(ref this._currentUserdefId, _tableInfo.UserdefId);
			rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentPersonNumber, _tableInfo.PersonNumber);
			rowValidator.ValidateField(ref this._currentKanalname, _tableInfo.Kanalname);
			rowValidator.ValidateField(ref this._currentKanafname, _tableInfo.Kanafname);
			rowValidator.ValidateField(ref this._currentPost1, _tableInfo.Post1);
			rowValidator.ValidateField(ref this._currentPost2, _tableInfo.Post2);
			rowValidator.ValidateField(ref this._currentPost3, _tableInfo.Post3);
			rowValidator.ValidateField(ref this._currentUsepersonaddress, _tableInfo.Usepersonaddress);
			rowValidator.ValidateField(ref this._currentMiddleName, _tableInfo.MiddleName);
			rowValidator.ValidateField(ref this._currentSource, _tableInfo.Source);
			rowValidator.ValidateField(ref this._currentNomailing, _tableInfo.Nomailing);
			rowValidator.ValidateField(ref this._currentCountryId, _tableInfo.CountryId);
			rowValidator.ValidateField(ref this._currentUserdef2Id, _tableInfo.Userdef2Id);
			rowValidator.ValidateField(ref this._currentRetired, _tableInfo.Retired);
			rowValidator.ValidateField(ref this._currentActiveInterests, _tableInfo.ActiveInterests);
			rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
			// A validator that changes AssociateId here does not refresh GroupId or clear rights,
			// since the property is not used.
			rowValidator.ValidateField(ref this._currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref this._currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref this._currentSalutation, _tableInfo.Salutation);
			rowValidator.ValidateField(ref this._currentDepartment, _tableInfo.Department);
			rowValidator.ValidateField(ref this._currentInitials, _tableInfo.Initials);
			rowValidator.ValidateField(ref this._currentGender, _tableInfo.Gender);
			rowValidator.ValidateField(ref this._currentBusinessIdx, _tableInfo.BusinessIdx);
			rowValidator.ValidateField(ref this._currentCategoryIdx, _tableInfo.CategoryIdx);
			rowValidator.ValidateField(ref this._currentTzLocationId, _tableInfo.TzLocationId);
			rowValidator.ValidateField(ref this._currentSentInfo, _tableInfo.SentInfo);
			rowValidator.ValidateField(ref this._currentShowContactTickets, _tableInfo.ShowContactTickets);
			rowValidator.ValidateField(ref this._currentTicketPriorityId, _tableInfo.TicketPriorityId);
			rowValidator.ValidateField(ref this._currentSupportLanguageId, _tableInfo.SupportLanguageId);
			rowValidator.ValidateField(ref this._currentSupportAssociateId, _tableInfo.SupportAssociateId);
			rowValidator.ValidateField(ref this._currentDbiAgentId, _tableInfo.DbiAgentId);
			rowValidator.ValidateField(ref this._currentDbiKey, _tableInfo.DbiKey);
			rowValidator.ValidateField(ref this._currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
			rowValidator.ValidateField(ref this._currentDbiLastModified, _tableInfo.DbiLastModified);
			rowValidator.ValidateField(ref this._currentBlockEmarketing, _tableInfo.BlockEmarketing);
			rowValidator.ValidateField(ref this._currentActiveErpLinks, _tableInfo.ActiveErpLinks);
			rowValidator.ValidateField(ref this._currentDeletedDate, _tableInfo.DeletedDate);
			rowValidator.ValidateField(ref this._currentCreatedByFormId, _tableInfo.CreatedByFormId);
			rowValidator.ValidateField(ref this._currentModifiedByWorkflowId, _tableInfo.ModifiedByWorkflowId);
			rowValidator.ValidateField(ref this._currentModifiedByWorkflowWhen, _tableInfo.ModifiedByWorkflowWhen);
			// Columns are validated in declaration order, so a validator that depends on an
			// earlier column sees that column's value after its own validation.
			rowValidator.ValidateField(ref this._currentLeadstatusId, _tableInfo.LeadstatusId);

			// Custom fields are validated after the built-in columns with the same validator.
			this._extraFields.Validate(rowValidator);

		}

		#endregion
	}
}
