/*
 * Imports a table of string rows as contacts and persons, each held as a dictionary keyed by
 * column names. DoImport trims the values and maps each lower-cased column definition to its
 * position. It then lets DuplicateHelper fill the contact and person lookups before EnumerateRows
 * walks the rows. For each row EnumerateRows picks or builds a contact and a person entity by
 * match key, and HandleContactFromDictionary and HandlePersonFromDictionary copy the row's values
 * in, following the duplicate and list settings and recording changed fields, rows to update and
 * rows to remove in instance fields. Only when saveForReal is true do the insert and update
 * helpers write these; main persons are then set, the callbacks receive inserted, updated and ERP
 * ids, and the cache is flushed. DoImport rebuilds the lookups on each call, while the field sets,
 * queues and changed-id lists are created once per instance and keep growing.
 */
using System;
using ZenreTix.CRM.Data;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.CRM.Entities;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Utils;
using ZenreTix.Data.Cache;
using ZenreTix.Util;
using System.Globalization;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Import
{
	/// <summary>
	/// Component used to import/parse contacts and persons  
	/// </summary>
	public class ContactAndPersonImporter
	{

		#region Private members
		/// <summary>
		/// Each import setting is read from the Import preference section once, when the instance
		/// is built, with the ImportDefaults value as fallback. The integers are cast straight to
		/// the enums, so a stored value is not range-checked here. A preference changed during an
		/// import has no effect on an instance already created.
		/// </summary>
		private ImportContactDuplicateMatch _contactDuplicateMatch = (ImportContactDuplicateMatch)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportContactDuplicate", ImportDefaults.GetImportDefault("AdminImportContactDuplicate"));
		private ImportPersonDuplicateMatch _dupPersonMatch = (ImportPersonDuplicateMatch)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportPersonDuplicate", ImportDefaults.GetImportDefault("AdminImportPersonDuplicate"));
		/// <summary>
		/// Not readonly: DoImport overwrites _duplicateContactAction with Skip for ERP person
		/// imports, and that value stays on the instance for any later DoImport call.
		/// </summary>
		private ImportDuplicateAction _duplicatePersonAction = (ImportDuplicateAction)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportPersonDuplicateAction", ImportDefaults.GetImportDefault("AdminImportPersonDuplicateAction"));
		private ImportDuplicateAction _duplicateContactAction = (ImportDuplicateAction)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportContactDuplicateAction", ImportDefaults.GetImportDefault("AdminImportContactDuplicateAction"));
		private ImportBlankAction _contactNameBlankAction = (ImportBlankAction)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportContactBlankAction", ImportDefaults.GetImportDefault("AdminImportContactBlankAction"));
		private ImportPhoneUrlsEmail _importUrlsEmail = (ImportPhoneUrlsEmail)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportUrlsEmails", ImportDefaults.GetImportDefault("AdminImportUrlsEmails"));
		private ImportPhoneUrlsEmail _importPhones = (ImportPhoneUrlsEmail)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportPhoneNumbers", ImportDefaults.GetImportDefault("AdminImportPhoneNumbers"));
		private ImportNewListItem _newCategoryItems = (ImportNewListItem)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportNewCategoryItems", ImportDefaults.GetImportDefault("AdminImportNewCategoryItems"));
		private ImportNewListItem _newBusinessItems = (ImportNewListItem)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportNewBusinessItems", ImportDefaults.GetImportDefault("AdminImportNewBusinessItems"));
		private ImportNewListItem _newPositionItems = (ImportNewListItem)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportNewPositionItems", ImportDefaults.GetImportDefault("AdminImportNewPositionItems"));
		private ImportNewListItem _newUdListItems = (ImportNewListItem)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportNewUDListItems", ImportDefaults.GetImportDefault("AdminImportNewUDListItems"));
		private ImportNewListItem _newInterestItems = (ImportNewListItem)ZenreTix.Data.SoPreference.GetInt("Import", "AdminImportNewInterestItems", ImportDefaults.GetImportDefault("AdminImportNewInterestItems"));
		/// <summary>
		/// True only when the Travel preference EnableTravel is exactly 1; it is passed to both
		/// save helpers.
		/// </summary>
		private readonly bool _usesTravelTransactionLog = ZenreTix.Data.SoPreference.GetInt("Travel", "EnableTravel", 0) == 1;

		private readonly int _defaultBusinessId = ZenreTix.Data.SoPreference.GetInt("Defaults", "DefaultBusiness", 0);
		private readonly int _defaultCategoryId = ZenreTix.Data.SoPreference.GetInt("Defaults", "DefaultCategory", 0);
		/// <summary>
		/// When no own country is stored, the database's country id is the fallback;
		/// HandleContactFromDictionary writes it to any contact that ends up without a positive
		/// country id.
		/// </summary>
		private readonly int _defaultCountryId = ZenreTix.Data.SoPreference.GetInt("System", "OwnCountry", QuadaDor.GetCurrent().DatabaseCountryId);

		/// <summary>
		/// These table descriptors supply the column names used as keys in the entity dictionaries,
		/// so every read and write of an entity field goes through their Name properties rather
		/// than literal strings.
		/// </summary>
		private readonly ContactTableInfo _contactTableInfo = ZenreTix.Data.TablesInfo.GetContactTableInfo();
		private readonly PersonTableInfo _personTableInfo = ZenreTix.Data.TablesInfo.GetPersonTableInfo();
		private readonly AddressTableInfo _addressTableInfo = ZenreTix.Data.TablesInfo.GetAddressTableInfo();
		private readonly TextTableInfo _textTableInfo = ZenreTix.Data.TablesInfo.GetTextTableInfo();
		private readonly EmailTableInfo _emailTableInfo = ZenreTix.Data.TablesInfo.GetEmailTableInfo();
		private readonly PhoneTableInfo _phoneTableInfo = ZenreTix.Data.TablesInfo.GetPhoneTableInfo();
		private readonly URLTableInfo _urlTableInfo = ZenreTix.Data.TablesInfo.GetURLTableInfo();
		private readonly UDContactLargeTableInfo _udContactLargeTableInfo = ZenreTix.Data.TablesInfo.GetUDContactLargeTableInfo();
		private readonly UDContactSmallTableInfo _udContactSmallTableInfo = ZenreTix.Data.TablesInfo.GetUDContactSmallTableInfo();
		private readonly UDPersonLargeTableInfo _udPersonLargeTableInfo = ZenreTix.Data.TablesInfo.GetUDPersonLargeTableInfo();
		private readonly UDPersonSmallTableInfo _udPersonSmallTableInfo = ZenreTix.Data.TablesInfo.GetUDPersonSmallTableInfo();
		private readonly ErpExternalKeyTableInfo _erpExternalKeyTableInfo = ZenreTix.Data.TablesInfo.GetErpExternalKeyTableInfo();
		private readonly ErpInternalKeyTableInfo _erpInternalKeyTableInfo = ZenreTix.Data.TablesInfo.GetErpInternalKeyTableInfo();

		private UDefFieldCache _udefFieldCache = UDefFieldCache.GetCurrent();
		/// <summary>
		/// Environment.TickCount of the previous WriteStats call, used to print the time between
		/// progress lines.
		/// </summary>
		private int _tick;

		/// <summary>
		/// Lower-cased column definition to column index. Repeated definitions are stored with a
		/// numeric suffix (person.email, person.email1, ...), which SaveEntityList, SaveInterests
		/// and SetPersonEmailOrPhone read by counting up from 1 until a suffix is missing.
		/// </summary>
		private Dictionary<string, int> _columnsDictionary;
		private List<ContactPersonIdItem> _newContactPersonIdItems;
		private List<int> _newContactWithoutPersonIds;

		/// <summary>
		/// Filled by HandlePersonFromDictionary and HandleContactFromDictionary for duplicates that
		/// changed; DoImport merges both into the list handed to contactsAndPersonsUpdated.
		/// </summary>
		private List<ContactPersonIdItem> _changedPersonIdItems;
		private List<int> _changedContactWithoutPersonIds;

		/// <summary>
		/// Match key to entity. Person keys end in ':' plus the contact key, and both kinds are
		/// upper-cased. Values may be null, which DoImport and the person branch of EnumerateRows
		/// check before use.
		/// </summary>
		private Dictionary<string, Dictionary<string, object>> _personLookup;
		private Dictionary<string, Dictionary<string, object>> _contactLookup;
		private Dictionary<int, string> _contactIdLookup;
		/// <summary>
		/// Per key, whether the entity is being created in this import. Every assignment in this
		/// file stores true, so a false value can only come from GetDuplicates.
		/// </summary>
		private Dictionary<string, bool> _contactInserted;
		private Dictionary<string, bool> _personInserted;
		/// <summary>
		/// Last rank handed out per contact key; EnumerateRows increments it for each new person of
		/// a contact already present in it.
		/// </summary>
		private Dictionary<string, short> _contactPersonRankLookUp;

		/// <summary>
		/// Primary keys of child rows to delete, per table. SaveEntityList queues the old email,
		/// phone and URL rows here when the Replace setting discards them.
		/// </summary>
		private Dictionary<TableInfo, List<int>> _rowsToBeRemoved = new Dictionary<TableInfo, List<int>>();
		/// <summary>
		/// Existing child rows edited in place (info text rows, user-defined field rows) that the
		/// update helper must write back; the same row can be queued more than once.
		/// </summary>
		private Dictionary<TableInfo, List<Dictionary<string, object>>> _rowsToBeUpdated = new Dictionary<TableInfo, List<Dictionary<string, object>>>();

		private readonly HashSet<FieldInfo> _personFieldsForUpdate = new HashSet<FieldInfo>();
		private readonly HashSet<FieldInfo> _contactFieldsForUpdate = new HashSet<FieldInfo>();
		/// <summary>
		/// Entity to address row to the names of its changed address fields. Dictionary keys
		/// compare by reference here, so each entity and each address row dictionary instance gets
		/// its own entry.
		/// </summary>
		private readonly Dictionary<Dictionary<string, object>, Dictionary<Dictionary<string, object>, List<string>>> _contactAddressFieldsForUpdate = new Dictionary<Dictionary<string, object>, Dictionary<Dictionary<string, object>, List<string>>>();
		private readonly Dictionary<Dictionary<string, object>, Dictionary<Dictionary<string, object>, List<string>>> _personAddressFieldsForUpdate = new Dictionary<Dictionary<string, object>, Dictionary<Dictionary<string, object>, List<string>>>();

		/// <summary>
		/// Created empty at the start of each DoImport and used only for the Contains test when
		/// EnumerateRows counts persons.
		/// </summary>
		private PersonCollection _personCollection;
		/// <summary>
		/// Resolves list values, associates and user-defined fields; rebuilt per DoImport from the
		/// rows, culture and column map.
		/// </summary>
		private ImportListHelper _importListHelper;
		
		#endregion

		#region Constructor

		/// <summary>
		/// Creates the id lists; all other per-import state is set up in DoImport.
		/// </summary>
		public ContactAndPersonImporter()
		{
			_newContactPersonIdItems = new List<ContactPersonIdItem>();
			_newContactWithoutPersonIds = new List<int>();

			_changedPersonIdItems = new List<ContactPersonIdItem>();
			_changedContactWithoutPersonIds = new List<int>();
		}

		#endregion

		#region DoImport


		public ImportItem[] DoImport(ImportItem[] rows, string[] columnDefs, bool saveForReal, string culture, bool isErpContact, bool isErpPerson, int connectionId, ErpActorType actorType, Action<List<ContactPersonIdItem>> contactAndPersonsInserted, Action<List<ContactPersonIdItem>> contactsAndPersonsUpdated, Action<List<string>> erpContactKeysToSync, Action<List<string>> erpPersonKeysToSync)
		{
			// In an ERP person import, existing contacts are never merged or replaced: the contact
			// duplicate action becomes Skip before any row is read.
			_duplicateContactAction = isErpPerson ? ImportDuplicateAction.Skip : _duplicateContactAction;
			// Values are trimmed in place before anything else. Match keys, the old-versus-new
			// comparisons in IsSetableField and the stored values therefore all see trimmed text,
			// and the caller gets the trimmed rows back.
			foreach (ImportItem row in rows)
			{
				for (int j = 0; j < row.Values.Length; j++)
				{
					if (!String.IsNullOrEmpty(row.Values[j]))
					{
						row.Values[j] = row.Values[j].Trim();
					}
				}
			}

			// Column mapping, duplicate lookup, row processing and saving run inside the scope
			// returned by ThreadManager.BeginIgnoreSentry, which is disposed before the rows are
			// returned.
			using (ThreadManager.BeginIgnoreSentry())
			{
				_columnsDictionary = new Dictionary<string, int>(columnDefs.Length);
				int tally = 0;
				int personEmailCounter = 1;
				int personMobileCounter = 1;
				int totalPersonsCount;

				// Repeated column definitions get suffixes. Example: three Person.Email columns
				// become person.email, person.email1 and person.email2, leaving personEmailCounter
				// at 3. Three contact.phone columns become contact.phone, contact.phone1 and
				// contact.phone2, because keyCounter restarts at 1 for each definition and climbs
				// past taken keys. The email and mobile counters are shared across columns and are
				// passed on to DuplicateHelper.
				foreach (string columnDef in columnDefs)
				{
					string key = columnDef.ToLower();

					int keyCounter = 1;
					while (_columnsDictionary.ContainsKey(key))
					{
						if (key.StartsWith("person.email"))
						{
							key = columnDef.ToLower() + personEmailCounter.ToString(CultureInfo.InvariantCulture);
							personEmailCounter++;
						}
						else if (key.StartsWith("person.mobilephones"))
						{
							key = columnDef.ToLower() + personMobileCounter.ToString(CultureInfo.InvariantCulture);
							personMobileCounter++;
						}
						else
						{
							key = columnDef.ToLower() + keyCounter.ToString(CultureInfo.InvariantCulture);
							keyCounter++;
						}
					}

					_columnsDictionary.Add(key, tally);
					tally++;
				}

				// This is a capacity hint only: with email matching, 100 rows and three email
				// columns give 300 slots. No limit is enforced.
				totalPersonsCount = rows.Length;
				if (_dupPersonMatch == ImportPersonDuplicateMatch.EMailAddress)
				{
					totalPersonsCount *= personEmailCounter;
				}
				else if (_dupPersonMatch == ImportPersonDuplicateMatch.MobilePhone)
				{
					totalPersonsCount *= personMobileCounter;
				}
				_personLookup = new Dictionary<string, Dictionary<string, object>>(totalPersonsCount);
				_contactLookup = new Dictionary<string, Dictionary<string, object>>(rows.Length);
				_contactIdLookup = new Dictionary<int, string>(rows.Length);
				_contactInserted = new Dictionary<string, bool>(rows.Length);
				_personInserted = new Dictionary<string, bool>(rows.Length);
				_contactPersonRankLookUp = new Dictionary<string, short>(rows.Length);

				_personCollection = PersonCollection.CreateNew();

				// Built after the column map exists, because it is given _columnsDictionary to
				// find list and user-defined columns.
				_importListHelper = new ImportListHelper(rows, culture, saveForReal, _columnsDictionary);

				// DuplicateHelper receives the still empty lookups and the match and action
				// settings, and it runs before EnumerateRows. EnumerateRows then treats what it
				// finds in them as contacts and persons already known, for example a contact with
				// a positive contact id.
				var duplicateHelper = new DuplicateHelper(_columnsDictionary, _contactDuplicateMatch, _dupPersonMatch, _contactNameBlankAction, _duplicateContactAction == ImportDuplicateAction.Add,
					_duplicatePersonAction == ImportDuplicateAction.Add, personEmailCounter, personMobileCounter);
				duplicateHelper.GetDuplicates(rows, _contactInserted, _contactLookup, _personInserted, _contactIdLookup, _personLookup, _contactPersonRankLookUp, saveForReal, isErpContact, isErpPerson, connectionId, _duplicateContactAction, _duplicatePersonAction);
				// The count EnumerateRows returns is not used here; each row's outcome is carried
				// in its Operation flags.
				EnumerateRows(rows, saveForReal, culture, isErpContact, isErpPerson, connectionId, actorType);

				if (saveForReal)
				{

					// Inserts run before updates, and contacts before persons. The inserted id
					// lists returned here drive the main-person step and the insert callback.
					var inserting = new InsertNewContactsAndPersonHelper(_contactLookup, _contactInserted, _personLookup, _personInserted, _usesTravelTransactionLog);
					var insertedContactsIds = inserting.SaveInsertedContacts();
					var insertedPersonsIds = inserting.SaveInsertedPersons();

					var updating = new UpdateContactsAndPersonHelper(_contactLookup, _changedContactWithoutPersonIds, _personLookup, _changedPersonIdItems, _contactFieldsForUpdate, _personFieldsForUpdate, _rowsToBeRemoved, _contactAddressFieldsForUpdate, _personAddressFieldsForUpdate, _rowsToBeUpdated, _usesTravelTransactionLog);
					updating.SaveUpdatedContacts();
					updating.SaveUpdatedPersons();

					// Each inserted person keeps its own item, and an inserted contact that got no
					// inserted person is reported with PersonId 0. Example: contacts 10 and 11 are
					// inserted, with one person 20 on contact 10; this gives items (10,20) and
					// (11,0).
					if (insertedContactsIds.Any() || insertedPersonsIds.Any())
					{
						List<ContactPersonIdItem> contactPersonIdItems = new List<ContactPersonIdItem>();
						var insertedPersonsIdsArray = insertedPersonsIds.ToArray();
						contactPersonIdItems.AddRange(insertedPersonsIdsArray);

						foreach (var contactId in insertedContactsIds)
						{
							// Linear search of the person array for each inserted contact.
							if (insertedPersonsIdsArray.Count(cpi => cpi.ContactId == contactId) == 0)
							{
								contactPersonIdItems.Add(new ContactPersonIdItem { ContactId = contactId, PersonId = 0 });
							}
						}

						using (SoConnection soConnection = ConnectionFactory.GetConnection())
						{
							// The database management object is built on the connection's inner
							// connection before that connection is opened; the open happens before
							// the first query runs.
							using (var pdm = CD.DSL.PhysicalDatabase.DatabaseManagement.CreateInstance(ZenreTix.Data.QuadaDor.GetCurrent().TablePrefix, soConnection.InnerConnection))
							{
								soConnection.Open();

								var mainPersonHelper = new CD.DSL.Implementation.Consistency.MainPersonOnContact(pdm.ExecuteNonQuery, pdm.ExecuteSelectAndCache);

								// Contact ids of all reported items; Union drops repeats, so a
								// contact with several new persons appears once.
								var updatedEntities = contactPersonIdItems.Select(p => p.ContactId).Union(insertedPersonsIds.Select(p => p.ContactId));

								// Sets the main person in batches of 500 contact ids: 1,200 ids
								// give calls for 0–499, 500–999 and 1,000–1,199. The query is
								// lazy, so Count, Skip and Take re-run the union on every pass.
								for (int i = 0; i < updatedEntities.Count(); i+= 500)
								{
									mainPersonHelper.SetMainPersonOnContact(updatedEntities.Skip(i).Take(500).ToArray());
								}
							}
						}

						if (isErpPerson)
						{
							// For ERP person imports, an inserted person whose item has ContactId
							// 0 takes the contact id stored on its entity, found by PersonId. This
							// runs after the main-person step and before the insert callback.
							// Single throws if no non-null entry, or more than one, carries that
							// PersonId.
							foreach (var contactPersonIdItem in insertedPersonsIds)
							{
								if (contactPersonIdItem.ContactId == 0)
								{
									var person = _personLookup.Single(p => p.Value != null && (int)p.Value[_personTableInfo.PersonId.Name] == contactPersonIdItem.PersonId).Value;

									contactPersonIdItem.ContactId = (int)person[_personTableInfo.ContactId.Name];
								}
							}
						}

						if (contactAndPersonsInserted != null)
						{
							contactAndPersonsInserted(contactPersonIdItems);
						}
					}


					// Same merge for updated entities: changed persons as recorded, plus changed
					// contacts that have no changed person, reported with PersonId 0.
					if (_changedPersonIdItems.Count > 0 || _changedContactWithoutPersonIds.Count > 0)
					{
						List<ContactPersonIdItem> contactPersonIdItems = new List<ContactPersonIdItem>();
						contactPersonIdItems.AddRange(_changedPersonIdItems);
						foreach (var contactId in _changedContactWithoutPersonIds)
						{
							if (_changedPersonIdItems.Count(cpi => cpi.ContactId == contactId) == 0)
							{
								contactPersonIdItems.Add(new ContactPersonIdItem { ContactId = contactId, PersonId = 0 });
							}
						}

						if (contactsAndPersonsUpdated != null)
						{
							contactsAndPersonsUpdated(contactPersonIdItems);
						}
					}

					// Every lookup entry whose entity carries an external key for this connection
					// contributes its ERP key. GetErpKeyFromEntity runs twice per entry, once to
					// filter and once to select. An entity stored under several keys gives its ERP
					// key several times.
					if (isErpContact && erpContactKeysToSync != null)
					{
						var erpKeys = _contactLookup.Where(kvp => GetErpKeyFromEntity(kvp.Value, connectionId) != null).Select(kvp => GetErpKeyFromEntity(kvp.Value, connectionId)).ToList();
						erpContactKeysToSync(erpKeys);
					}
					if (isErpPerson && erpPersonKeysToSync != null)
					{
						var erpKeys = _personLookup.Where(kvp => GetErpKeyFromEntity(kvp.Value, connectionId) != null).Select(kvp => GetErpKeyFromEntity(kvp.Value, connectionId)).ToList();
						erpPersonKeysToSync(erpKeys);
					}

					// Flushed only after a real save; a preview leaves the cache as it was.
					SoCache.Flush();
				}
			}
			// The same array is returned, with trimmed values and each row's Operation flags set
			// by EnumerateRows.
			return rows;
		}

		/// <summary>
		/// Returns the ERP key of the externalkey entry whose connection id equals connectionId. It
		/// returns null when the entity is null, has no externalkey array, the array is empty, or
		/// no entry matches or has an ErpKey. SingleOrDefault throws if two entries share the
		/// connection id.
		/// </summary>
		private string GetErpKeyFromEntity(Dictionary<string, object> entity, int connectionId)
		{
			if (entity == null)
			{
				return null;
			}
			if (!entity.ContainsKey("externalkey"))
			{
				return null;
			}
			var erpKeyDict = entity["externalkey"] as Dictionary<string, object>[];
			if (erpKeyDict == null || !erpKeyDict.Any())
			{
				return null;
			}
			var erpKey = erpKeyDict.SingleOrDefault(f => f.ContainsKey(_erpExternalKeyTableInfo.ErpConnectionId.Name) && (int)f[_erpExternalKeyTableInfo.ErpConnectionId.Name] == connectionId);
			if (erpKey == null)
			{
				return null;
			}
			if (!erpKey.ContainsKey(_erpExternalKeyTableInfo.ErpKey.Name))
			{
				return null;
			}
			return erpKey[_erpExternalKeyTableInfo.ErpKey.Name].ToString();
		}
		/// <summary>
		/// Marks a person column for the update helper; the set holds each FieldInfo once, however
		/// often it is recorded.
		/// </summary>
		private void AddPersonFieldForUpdate(FieldInfo f)
		{
			if (!_personFieldsForUpdate.Contains(f))
			{
				_personFieldsForUpdate.Add(f);
			}
		}
		private void AddContactFieldForUpdate(FieldInfo f)
		{
			if (!_contactFieldsForUpdate.Contains(f))
			{
				_contactFieldsForUpdate.Add(f);
			}
		}

		/// <summary>
		/// Records, per entity, which fields of which related address row were changed. Example:
		/// setting city and zipcode on a contact's street address row adds both names to that row's
		/// list. A name recorded twice appears twice.
		/// </summary>
		private void AddRelatedAddressFieldsToBeUpdated(Dictionary<string, object> entity, bool isPerson, Dictionary<string, object> rowToUpdate, string fieldName)
		{
			var fieldsForUpdate = isPerson ? _personAddressFieldsForUpdate : _contactAddressFieldsForUpdate;
			if (!fieldsForUpdate.ContainsKey(entity))
			{
				fieldsForUpdate[entity] = new Dictionary<Dictionary<string, object>, List<string>>();
			}
			var entityUpdateFields = fieldsForUpdate[entity];
			if (!entityUpdateFields.ContainsKey(rowToUpdate))
			{
				entityUpdateFields[rowToUpdate] = new List<string>();
			}
			entityUpdateFields[rowToUpdate].Add(fieldName);
		}

		/// <summary>
		/// Walks every row once, choosing the contact and person entities for it, and returns a
		/// count of contacts and persons added. A row that ends early with continue keeps the flags
		/// set so far, and its person part is left out.
		/// </summary>
		private int EnumerateRows(IEnumerable<ImportItem> rows, bool saveForReal, String culture, bool isErpContact, bool isErpPerson, int connectionId, ErpActorType actorType)
		{
			// n counts added contacts and persons; i counts rows read, for the progress line.
			int n = 0;
			int i = 0;

			TSRandom rand = new TSRandom(); // used for secondary key in contacts
			// A person may be imported without a contact only when all of these hold: the
			// MandatoryContactOnPerson preference is 0 (its default of 1 makes a contact
			// mandatory), the blank-name setting is ImportPersonWithoutContact, and neither ERP
			// mode is on.
			bool optionalcontact = !Convert.ToBoolean(ZenreTix.Data.SoPreference.GetInt("Functions", "MandatoryContactOnPerson", 1)) && _contactNameBlankAction == ImportBlankAction.ImportPersonWithoutContact && !isErpPerson && !isErpContact;
			List<Dictionary<string, object>> contactList = new List<Dictionary<string, object>>();

			foreach (ImportItem row in rows)
			{
				Dictionary<string, object> newPerson;

				bool changedPersonLookUpItem = false;

				++i;
				// Every 2,000 rows, a timing and memory line is written to the console.
				if (i % 2000 == 0) WriteStats(String.Format("EnumRows Number of rows processed: {0}", i));

				// Skip this row, if not checked:
				if (!row.Selected & saveForReal)
				{
					// Unselected rows are dropped only in a real save; in a preview every row is
					// evaluated, so the caller sees what would happen.
					row.Operation = ImportAction.NotChecked;
				}
				else
				{
					// The flags are rebuilt from None for each processed row, and later steps OR
					// further flags in.
					row.Operation = ImportAction.None;

					Dictionary<string, object> contact = null;
					newPerson = null;

					string contactName = "";
					string contactDepartment = "";
					string fullname, personFirstname, personMiddlename, personLastname;

					if (_columnsDictionary.TryGetValue("contact.name", out int pos)) contactName = row.GetFieldValue(pos);
					if (!isErpPerson && _columnsDictionary.TryGetValue("contact.department", out pos) && !String.IsNullOrEmpty(row.Values[pos]))
					{
						contactDepartment = row.Values[pos];
					}
					// The person name comes from one of three sources, in order. First, a
					// full-name column that PersonNameFormatter can split. Second, a full-name
					// column it cannot split, which becomes the last name as a whole. Third, the
					// separate first, last and middle columns, joined into fullname by
					// PersonNameFormatter.GetFullName; a missing separate column counts as empty.
					if (_columnsDictionary.TryGetValue("person.fullname", out pos) && PersonNameFormatter.TryGetNameParts(row.Values[pos], out personFirstname, out personMiddlename, out personLastname))
					{
						fullname = row.GetFieldValue(pos);
					}
					else if (_columnsDictionary.TryGetValue("person.fullname", out pos) && (fullname = row.GetFieldValue(pos)) != String.Empty)
					{
						personLastname = fullname;
						personFirstname = "";
						personMiddlename = "";
					}
					else
					{
						personFirstname = _columnsDictionary.TryGetValue("person.firstname", out pos) ? row.Values[pos] ?? "" : "";
						personLastname = _columnsDictionary.TryGetValue("person.lastname", out pos) ? row.Values[pos] ?? "" : "";
						personMiddlename = _columnsDictionary.TryGetValue("person.middlename", out pos) ? row.Values[pos] ?? "" : "";
						fullname = PersonNameFormatter.GetFullName(personFirstname, personMiddlename, personLastname);
					}

					var contactNameIsSetByFullname = false;
					// With the UsePersonName setting, a blank contact name is replaced by the
					// person's full name. The flag keeps that derived name from overwriting a
					// non-blank name on an existing contact further down.
					if (String.IsNullOrEmpty(contactName) && _contactNameBlankAction == ImportBlankAction.UsePersonName)
					{
						contactName = fullname;
						contactNameIsSetByFullname = true;
					}
					string contactKey = "";
					// The contact key decides which lookup entry the row matches; an empty key
					// means the row has no value to match on.
					contactKey = GetContactKey(contactDepartment, _columnsDictionary, row, _contactDuplicateMatch, contactName, _duplicateContactAction == ImportDuplicateAction.Add, isErpPerson);

					bool contactIsOptional = false;
					// Optional-contact case: the row keeps no contact and contactKey stays empty,
					// so the person is later looked up and keyed with an empty contact part.
					if ((String.IsNullOrEmpty(contactKey)) && (optionalcontact)) // Optional contact case
					{
						contactKey = "";
						contactIsOptional = true;
						row.Operation |= ImportAction.DidNotChange;
					}
					else
					{
						bool isDupContact = false;
						bool contactChanged = false;
						// Add setting: each row creates a new contact, provided it has a name. A
						// nameless row is marked NotChecked, and its person is not imported
						// either.
						if (_duplicateContactAction == ImportDuplicateAction.Add)
						{
							// Only continue if a contactname is entered.
							if (String.IsNullOrEmpty(contactName))
							{
								row.Operation = ImportAction.NotChecked;
								continue;
							}
							isDupContact = false;
							// For ERP contacts, a key already in the lookup is extended with the
							// row's ERP key, so two ERP records with the same name get separate
							// entries.
							if (isErpContact && _contactLookup.ContainsKey(contactKey))
							{
								contactKey += CollectionOps.GetNamedValue(row.ExternalKey, "erpkey");
							}
							// Non-ERP rows whose key is taken still get a new contact. Its entry
							// is stored under the key plus a random number, and contactKey keeps
							// that longer key for the person's key and rank. The original key
							// keeps pointing to the earlier entity.
							if (_contactLookup.ContainsKey(contactKey) && !isErpContact)
							{
								row.Operation = ImportAction.Add;
								contact = ContactToDictionaryConverter.ContactDictionary(contactName, contactDepartment, isErpContact ? CollectionOps.GetNamedValue(row.ExternalKey, "erpkey") : null, actorType, connectionId);
								// Dummy key so that we can add more persons to a "new" contact,
								// before the contact is in the database.
								contactKey = contactKey + rand.Next();

								// Add to lookup
								_contactLookup[contactKey] = contact;
								_contactInserted[contactKey] = true;

								contactList.Add(contact);
								// Go ahead with this contact
							}
							else
							{
								// A free key gets a new contact; its lookup entry is added below,
								// where a missing key is filled in.
								row.Operation = ImportAction.Add;
								contact = ContactToDictionaryConverter.ContactDictionary(contactName, contactDepartment, isErpContact ? CollectionOps.GetNamedValue(row.ExternalKey, "erpkey") : null, actorType, connectionId);
								contactList.Add(contact);
								_contactInserted[contactKey] = true;
							}
						}
						else
						{
							Dictionary<string, object> potentialDuplicatedContact = null;
							// Otherwise, an existing entry for the key is a candidate duplicate;
							// an empty key or a null entry means there is no candidate.
							if (!String.IsNullOrEmpty(contactKey) && _contactLookup.TryGetValue(contactKey, out potentialDuplicatedContact) && potentialDuplicatedContact != null)
							{
								// The candidate counts as a duplicate in three cases: the import
								// is not an ERP contact import, the action is Skip, or the
								// candidate has a positive contact id and no FirstDuplicateAdded
								// marker. So in an ERP contact import with Replace, the first row
								// matching such a contact updates it, and later rows with the same
								// key fall through to a new contact.
								if (!isErpContact || _duplicateContactAction == ImportDuplicateAction.Skip || (potentialDuplicatedContact.ContainsKey(_contactTableInfo.ContactId.Name) && (int)potentialDuplicatedContact[_contactTableInfo.ContactId.Name] > 0 && !potentialDuplicatedContact.ContainsKey("FirstDuplicateAdded")))
								{
									isDupContact = true;
									contact = potentialDuplicatedContact;
									// The marker is put on the first matched entity unless the
									// action is Skip; only the ERP clause of the test above reads
									// it.
									if (!potentialDuplicatedContact.ContainsKey("FirstDuplicateAdded") && _duplicateContactAction != ImportDuplicateAction.Skip)
									{
										potentialDuplicatedContact.Add("FirstDuplicateAdded", new object());
									}
								}
							}

							if (!isDupContact)
							{
								// An ERP row that met an already-marked entity gets the ERP key
								// appended, so its new contact does not overwrite that entity's
								// lookup entry.
								if (potentialDuplicatedContact != null && potentialDuplicatedContact.ContainsKey("FirstDuplicateAdded") && isErpContact)
								{
									contactKey += CollectionOps.GetNamedValue(row.ExternalKey, "erpkey");
								}

								// A contact needs both a name and a key. Without them, the row
								// goes on contact-less if contacts are optional; otherwise it is
								// marked NotChecked and skipped entirely.
								if (String.IsNullOrEmpty(contactName) || String.IsNullOrEmpty(contactKey))
								{
									if (optionalcontact)
									{
										row.Operation = ImportAction.DidNotChange;
										contactIsOptional = true;
										contactKey = "";
									}
									else
									{
										row.Operation = ImportAction.NotChecked;
										continue;
									}
								}
								else
								{
									contact = ContactToDictionaryConverter.ContactDictionary(contactName, contactDepartment, isErpContact ? CollectionOps.GetNamedValue(row.ExternalKey, "erpkey") : null, actorType, connectionId);
									if (isErpContact)
									{
										// New ERP contacts carry the marker from the start, so the
										// duplicate test above is false for them and a later ERP
										// row with the same key creates yet another contact.
										contact.Add("FirstDuplicateAdded", new object());
									}
									contactList.Add(contact);
									row.Operation = ImportAction.Add;
									_contactInserted[contactKey] = true;
									_contactLookup[contactKey] = contact;
								}
							}
							else if (_duplicateContactAction == ImportDuplicateAction.MergeBlank || _duplicateContactAction == ImportDuplicateAction.Replace)
							{
								// Department: an imported non-blank value that differs is always
								// written under Replace, and under MergeBlank only into a blank
								// department. The cast needs the existing entity to hold a
								// Department entry.
								if (contactDepartment != "" && (string)contact[_contactTableInfo.Department.Name] != contactDepartment)
								{
									if (_duplicateContactAction == ImportDuplicateAction.Replace || (string)contact[_contactTableInfo.Department.Name] == "")
									{
										contact[_contactTableInfo.Department.Name] = contactDepartment;
										AddContactFieldForUpdate(_contactTableInfo.Department);
										contactChanged = true;
									}
								}
								// Name: the same rule as for department applies, with two
								// additions. A name taken from the person's full name only fills a
								// blank name, and a contact for which IsContactOwnerContact is
								// true keeps its name.
								if (contactName != "" && (string)contact[_contactTableInfo.Name.Name] != contactName
									&& (_duplicateContactAction == ImportDuplicateAction.Replace || (string)contact[_contactTableInfo.Name.Name] == "")
									&& (!contactNameIsSetByFullname || (string)contact[_contactTableInfo.Name.Name] == "")
									&& (!contact.ContainsKey(_contactTableInfo.ContactId.Name) || !_importListHelper.IsContactOwnerContact((int)contact[_contactTableInfo.ContactId.Name])))
								{
									contact[_contactTableInfo.Name.Name] = contactName;
									AddContactFieldForUpdate(_contactTableInfo.Name);
									contactChanged = true;
								}
							}
							else if (_duplicateContactAction == ImportDuplicateAction.Skip)
							{
								// Skip leaves the existing contact unchanged, and its fields are
								// not handled below.
								row.Operation = ImportAction.DidNotChange;
							}
						}
						if (!contactIsOptional)
						{
							// Ensures the lookup holds the contact under the key used for this
							// row, marking it as inserted when the entry is new.
							if (!_contactLookup.ContainsKey(contactKey))
							{
								_contactInserted[contactKey] = true;
								_contactLookup.Add(contactKey, contact);
							}
							// Field values are copied into the contact unless it is a duplicate
							// under Skip. changedPersonLookUpItem reports owner, group, business
							// or category changes and is later ORed into the person's changed
							// flag.
							if (!isDupContact || _duplicateContactAction != ImportDuplicateAction.Skip)
							{
								bool contactFieldsChanged = HandleContactFromDictionary(row, contact, isDupContact, saveForReal, contactChanged, culture, isErpContact, isErpPerson, connectionId, actorType, out changedPersonLookUpItem);
								contactChanged |= contactFieldsChanged;

								if (isDupContact)
								{
									if (contactChanged)
										row.Operation |= ImportAction.Update;
									else
										row.Operation |= ImportAction.DidNotChange;
								}

								// Counting: a row flagged Add counts once. A row with no bits
								// under OperationMask counts its contact only if the lookup marks
								// it as not inserted, and in that case the contact is also added
								// to contactList.
								if ((row.Operation & ImportAction.Add) == ImportAction.Add)
								{// Increment number of contacts inserted
									n++;
								}
								else if ((row.Operation & ImportAction.OperationMask) == ImportAction.None)
								{ //avoid adding secondary contact
									if (!_contactInserted[contactKey])
									{
										contactList.Add(contact);
										n++;
									}
								}
							}
						}
					}

					// ERP person rows always carry DidNotChange, whatever happened to the contact.
					if (isErpPerson)
					{
						row.Operation |= ImportAction.DidNotChange;
					}
					// With no person match setting, the person columns are ignored, except in ERP
					// person imports, which always process a person.
					if (_dupPersonMatch == ImportPersonDuplicateMatch.None && !isErpPerson)
					{
						// No person information to be imported
						row.Operation |= ImportAction.Skipped;
					}
					else
					{
						// All email and mobile values, including those in the numbered columns,
						// feed the email or mobile match key.
						List<string> personEmail = new List<string>();
						List<string> personMobileNo = new List<string>();
						SetPersonEmailOrPhone(personEmail, row, "person.email", _columnsDictionary);
						SetPersonEmailOrPhone(personMobileNo, row, "person.mobilephones", _columnsDictionary);

						string personnumber = "";
						string personId = "";

						if (_columnsDictionary.TryGetValue("person.personnumber", out pos)) personnumber = row.GetFieldValue(pos);
						if (_columnsDictionary.TryGetValue("person.id", out pos)) personId = row.GetFieldValue(pos);

						bool isDupPerson = false;
						// Add setting with a first or last name: each row creates a new person. In
						// a preview the row stops here after being flagged Duplicate, so no person
						// fields are read and the person is not counted.
						if (_duplicatePersonAction == ImportDuplicateAction.Add && (!string.IsNullOrEmpty(personFirstname) || !string.IsNullOrEmpty(personLastname)))
						{
							row.Operation |= ImportAction.Duplicate;
							if (!saveForReal)
							{
								continue;
							}

							// Rank is 1 for a contact-less person or for a contact key absent from
							// the rank lookup, and in those cases nothing is stored. Otherwise it
							// is one more than the stored rank, which is written back. Example: a
							// stored 3 gives rank 4 and stores 4.
							short newRank;
							if (contactIsOptional)
							{
								newRank = 1;
							}
							else
							{
								if (!_contactPersonRankLookUp.ContainsKey(contactKey))
								{
									newRank = 1;
								}
								else
								{
									newRank = ++_contactPersonRankLookUp[contactKey];
								}
							}

							string personerpkey = isErpPerson ? CollectionOps.GetNamedValue(row.ExternalKey, "erpkey") : null;
							newPerson = ContactToDictionaryConverter.PersonDictionary(newRank, personerpkey, isErpPerson ? CollectionOps.GetNamedValue(row.ExternalKey, "crmrecordidparent") : null, actorType, connectionId);
							AddPersonFieldForUpdate(_personTableInfo.Rank);

							List<string> personKeys;
							// FindDuplicatePerson gets an empty lookup here, so it finds nothing
							// and only builds the key. Every key then points to the new person,
							// replacing any earlier entry.
							FindDuplicatePerson(contactKey, new Dictionary<string, Dictionary<string, object>>(), _dupPersonMatch, fullname, personnumber, personId, personEmail, personMobileNo, isErpPerson ? CollectionOps.GetNamedValue(row.ExternalKey, "crmrecordidparent") : String.Empty, optionalcontact, out personKeys);

							personKeys.ForEach(personKey =>
							{
								_personInserted[personKey] = true;
								_personLookup[personKey] = newPerson;
							});
						}
						else
						{
							string personerpkey = isErpPerson ? CollectionOps.GetNamedValue(row.ExternalKey, "erpkey") : null;

							List<string> personKeys;
							// Other settings look the person up by key; personKeys is empty when
							// the row has no value for the match field.
							Dictionary<string, object> existingPerson = FindDuplicatePerson(contactKey, _personLookup, _dupPersonMatch, fullname, personnumber, personId, personEmail, personMobileNo, isErpPerson ? CollectionOps.GetNamedValue(row.ExternalKey, "crmrecordidparent") : String.Empty, optionalcontact, out personKeys);

							if (existingPerson == null)
							{
								// No match: a row with no name or no key is skipped for its
								// person, while the contact work already done stays.
								if ((String.IsNullOrEmpty(personFirstname) && String.IsNullOrEmpty(personLastname)) || !personKeys.Any())
								{
									row.Operation |= ImportAction.Skipped;
									continue;
								}
								newPerson = ContactToDictionaryConverter.PersonDictionary(personerpkey, isErpPerson ? CollectionOps.GetNamedValue(row.ExternalKey, "crmrecordidparent") : null, actorType, connectionId);

								// Ranks are only assigned when saving, using the same rule as in
								// the Add branch.
								if (saveForReal)
								{
									short newRank;
									if (contactIsOptional)
									{
										newRank = 1;
									}
									else
									{
										if (!_contactPersonRankLookUp.ContainsKey(contactKey))
										{
											newRank = 1;
										}
										else
										{
											newRank = ++_contactPersonRankLookUp[contactKey];
										}
									}
									newPerson[_personTableInfo.Rank.Name] = (int)newRank;
									AddPersonFieldForUpdate(_personTableInfo.Rank);
								}
								isDupPerson = false;
								if (isErpPerson)
								{
									// A new ERP person is marked with DuplicateAlreadyAdded at
									// once, so a later ERP row that matches it gets a numbered key
									// in FindDuplicatePerson instead of merging into it.
									newPerson["DuplicateAlreadyAdded"] = 1;
								}
								row.Operation |= ImportAction.Duplicate;
								personKeys.ForEach(personKey =>
								{
									_personInserted[personKey] = true;
								});
							}
							else
							{
								isDupPerson = true;
								// Under Replace or MergeBlank, a match makes the found entity the
								// one edited below; under Skip, the row is flagged Skipped, so no
								// person fields are read.
								switch (_duplicatePersonAction)
								{
									case ImportDuplicateAction.Replace:
									case ImportDuplicateAction.MergeBlank:
										newPerson = existingPerson;
										break;
									case ImportDuplicateAction.ViewConflicts:
									default:
										break;
									case ImportDuplicateAction.Skip:
										row.Operation |= ImportAction.Skipped;
										break;
								}
							}
							if ((row.Operation & ImportAction.Skipped) != ImportAction.Skipped)
							{
								personKeys.ForEach(personKey =>
								{
									// A key already mapped to an entity keeps that entity, so a
									// matched entity is not replaced by the row's own dictionary.
									if (!_personLookup.ContainsKey(personKey) || _personLookup[personKey] == null)
									{
										_personLookup[personKey] = newPerson;
									}
								});
							}
						}
						if ((row.Operation & ImportAction.Skipped) != ImportAction.Skipped)
						{
							if (!isDupPerson || _duplicatePersonAction != ImportDuplicateAction.Skip)
							{
								bool personchanged = HandlePersonFromDictionary(row, newPerson, personFirstname, personMiddlename, personLastname, personnumber, isDupPerson, saveForReal, culture, connectionId, actorType, isErpPerson, contactIsOptional);
								personchanged |= changedPersonLookUpItem;
								// A person with no positive country takes the contact's country,
								// when there is a contact and it has one.
								if (!newPerson.ContainsKey(_personTableInfo.CountryId.Name) || ((int)newPerson[_personTableInfo.CountryId.Name]) <= 0)
								{
									if (!contactIsOptional)
									{
										{
											if (contact.ContainsKey(_contactTableInfo.CountryId.Name) && ((int)contact[_contactTableInfo.CountryId.Name]) > 0)
											{
												newPerson[_personTableInfo.CountryId.Name] = contact[_contactTableInfo.CountryId.Name];
												AddPersonFieldForUpdate(_personTableInfo.CountryId);
												personchanged = true;
											}
										}
									}
								}

								// A duplicate person is flagged UpdatePerson when anything
								// changed, and always in ERP person imports; otherwise its row is
								// flagged Skipped.
								if (isDupPerson)
								{
									if (personchanged | isErpPerson)
										row.Operation |= ImportAction.UpdatePerson;
									else
										row.Operation |= ImportAction.Skipped;
								}
							}
						}
					}

					// Links the person to its contact through the contact entry, which
					// HandlePersonFromDictionary reads for a contact id when the same person comes
					// up on a later row; ERP person imports skip this.
					if (newPerson != null && contact != null && !isErpPerson)
					{
						newPerson["contact"] = contact;
					}

					// A person is counted unless the row was skipped, no person was chosen, or
					// _personCollection already contains it.
					if (_dupPersonMatch != ImportPersonDuplicateMatch.None && ((row.Operation & ImportAction.Skipped) != ImportAction.Skipped) && newPerson != null && !_personCollection.Contains(newPerson))
					{ // Increment number of persons inserted
						n++;
					}
				}
			}

			// n is returned, though DoImport does not use it.
			return n;

		}

		/// <summary>
		/// Adds an external key record for this connection to an existing entity. When the entity
		/// has no internal key row, one is created with the person or contact table number, chosen
		/// by actor type. The new record points to the first internal key row, carries actor type,
		/// ERP key and connection id, and is appended to a new copy of the externalkey array.
		/// </summary>
		private void AddErpKeyToExistingEntity(Dictionary<string, object> entity, ImportItem importRow, int connectionId, ErpActorType actorType)
		{
			if (!entity.ContainsKey("internalkey") || !((Dictionary<string, object>[])entity["internalkey"]).Any())
			{
				var dict = new Dictionary<string, object>();
				dict[_erpInternalKeyTableInfo.TableId.Name] = actorType == ErpActorType.Person ? _personTableInfo.Definition.TableNumber : _contactTableInfo.Definition.TableNumber;
				entity["internalkey"] = new[] { dict };
			}

			var erpInternalKey = new Dictionary<string, object>();
			erpInternalKey[_erpExternalKeyTableInfo.ActorType.Name] = actorType;
			erpInternalKey[_erpExternalKeyTableInfo.ErpKey.Name] = CollectionOps.GetNamedValue(importRow.ExternalKey, "erpkey");
			erpInternalKey[_erpExternalKeyTableInfo.ErpConnectionId.Name] = connectionId;
			erpInternalKey["internalkey"] = ((Dictionary<string, object>[])entity["internalkey"])[0];

			List<Dictionary<string, object>> externalKeyList;
			if (entity.ContainsKey("externalkey"))
			{

				externalKeyList = new List<Dictionary<string, object>>((Dictionary<string, object>[])entity["externalkey"]);
			}
			else
			{
				externalKeyList = new List<Dictionary<string, object>>();
			}
			externalKeyList.Add(erpInternalKey);
			entity["externalkey"] = externalKeyList.ToArray();

		}

		/// <summary>
		/// Copies one string column into the entity when IsSetableField allows it, treating a
		/// missing or empty stored value as blank. The field is recorded for update on the contact
		/// side when its parent is the contact table, compared by reference, and on the person side
		/// otherwise. An import value equal to the stored text is not written.
		/// </summary>
		private bool SetStringField(ImportItem row, Dictionary<string, object> entity, string columnDef, ImportDuplicateAction duplicateAction, bool isDuplicate, FieldInfo fieldToSet)
		{
			bool updated = false;
			string fieldName = fieldToSet.Name;
			if (_columnsDictionary.TryGetValue(columnDef, out int pos))
			{
				if (IsSetableField(columnDef, isDuplicate, duplicateAction, (!entity.ContainsKey(fieldName) || entity[fieldName] as string == ""), row, entity.ContainsKey(fieldName) ? entity[fieldName].ToString() : "") >= 0)
				{
					entity[fieldName] = row.Values[pos];
					if ((object)fieldToSet.Parent == (object)_contactTableInfo)
					{
						AddContactFieldForUpdate(fieldToSet);
					}
					else
					{
						AddPersonFieldForUpdate(fieldToSet);
					}
					updated = true;
				}
			}
			return updated;
		}

		/// <summary>
		/// Copies one row's person columns into the entity and returns whether anything changed.
		/// Name and string fields come first. Next come owner, group, business and category for
		/// contact-less persons, then the lists, info, birth date, user-defined fields, position,
		/// country, flags and address. Finally an ERP duplicate gets its external key, and a
		/// changed duplicate with a primary key is recorded for the update callback.
		/// </summary>
		private bool HandlePersonFromDictionary(ImportItem importRow, Dictionary<string, object> newPerson, string firstname, string middlename, string lastname, string personNumber, bool isDupPerson, bool saveForReal, string culture, int connectionId, ErpActorType actorType, bool isErpPerson, bool isOrphan)
		{

			// replaceAll is true for Add and Replace. matchedOnName tells
			// SetStandardFieldsOnNewPerson that the name needs no update because it was the match
			// key. The last argument says whether a full-name column was supplied.
			bool changed = SetStandardFieldsOnNewPerson(newPerson, firstname ?? "", middlename ?? "", lastname ?? "", personNumber ?? "", (_duplicatePersonAction == ImportDuplicateAction.Add || _duplicatePersonAction == ImportDuplicateAction.Replace), isDupPerson, _dupPersonMatch == ImportPersonDuplicateMatch.FullName, _columnsDictionary.ContainsKey("person.fullname"));
			changed |= SetStringField(importRow, newPerson, "person.mrmrs", _duplicatePersonAction, isDupPerson, _personTableInfo.Mrmrs);
			changed |= SetStringField(importRow, newPerson, "person.personnumber", _duplicatePersonAction, isDupPerson, _personTableInfo.PersonNumber);
			changed |= SetStringField(importRow, newPerson, "person.title", _duplicatePersonAction, isDupPerson, _personTableInfo.Title);
			changed |= SetStringField(importRow, newPerson, "person.department", _duplicatePersonAction, isDupPerson, _personTableInfo.Department);
			changed |= SetStringField(importRow, newPerson, "person.initials", _duplicatePersonAction, isDupPerson, _personTableInfo.Initials);
			changed |= SetStringField(importRow, newPerson, "person.salutation", _duplicatePersonAction, isDupPerson, _personTableInfo.Salutation);

			short oldday, oldmonth, oldyear;
			int pos;
			// Without a contact, the person itself takes the owner, group, business and category
			// values.
			if (isOrphan)
			{

				int associateid = (int)(newPerson.ContainsKey(_personTableInfo.AssociateId.Name) ? newPerson[_personTableInfo.AssociateId.Name] : 0);
				bool ourcontactforced = false;
				// An import owner value that resolves to an associate is stored and recorded for
				// update. Any other non-blank value stores the importing user's associate id
				// without recording the field.
				if ((pos = IsSetableField("person.ourcontact", isDupPerson, _duplicatePersonAction, associateid <= 0, importRow)) >= 0)
				{
					int associateidImport = _importListHelper.GetAssociateIdFromValue(importRow.Values[pos]);
					if (associateidImport > 0)
					{
						newPerson[_personTableInfo.AssociateId.Name] = associateidImport;
						AddPersonFieldForUpdate(_personTableInfo.AssociateId);
					}
					else
					{
						// Default to the user importing.
						newPerson[_personTableInfo.AssociateId.Name] = SoContext.CurrentPrincipal.AssociateId;
					}
					changed = true;
					ourcontactforced = true;
				}

				// The group is set when it is missing, or when the owner was just set. It starts
				// as the current user's group and becomes the owner's group from AssociateCache
				// when the owner is another user known to the cache.
				if ((!newPerson.ContainsKey(_personTableInfo.GroupId.Name) || newPerson[_personTableInfo.GroupId.Name] == null) || ourcontactforced)
				{
					int ass = 0;
					// Default to your own group if none selected
					newPerson[_personTableInfo.GroupId.Name] = SoContext.CurrentPrincipal.GroupId;
					// Match the group with the ourcontact if set
					if (newPerson.ContainsKey(_personTableInfo.AssociateId.Name) && int.TryParse(string.Format("{0}", newPerson[_personTableInfo.AssociateId.Name]), out ass))
					{
						if (ass != SoContext.CurrentPrincipal.AssociateId)
						{
							AssociateRecordData row = AssociateCache.GetCurrent().GetAssociate(ass);
							if (row != null)
							{
								newPerson[_personTableInfo.GroupId.Name] = row.GroupIdx;
							}
						}
						AddPersonFieldForUpdate(_personTableInfo.GroupId);
						changed = true;
					}
				}

				// SetListValueOnEntityChanged checks settability against _duplicateContactAction,
				// also for these person columns. It records the field on the person side because
				// the column name starts with person.
				changed |= SetListValueOnEntityChanged(importRow, newPerson, isDupPerson, "person.business", _newBusinessItems, _defaultBusinessId, _personTableInfo.BusinessIdx, "business");

				changed |= SetListValueOnEntityChanged(importRow, newPerson, isDupPerson, "person.category", _newCategoryItems, _defaultCategoryId, _personTableInfo.CategoryIdx, "category");
			}

			if (_columnsDictionary.TryGetValue("person.interest", out pos))
			{
				changed |= SaveInterests(importRow, newPerson, "person.interest", pos, saveForReal, "persint", "pinterest_idx", true);
			}

			if (_columnsDictionary.TryGetValue("person.email", out pos))
			{
				// Emails of a person on an owner contact are always added to and never replaced,
				// whatever the email setting.
				if (newPerson.ContainsKey(_personTableInfo.ContactId.Name) && _importListHelper.IsContactOwnerContact((int)newPerson[_personTableInfo.ContactId.Name]))
				{
					changed |= SaveEntityList("email", "email_address", false, importRow, newPerson, "person.email", pos, saveForReal, _emailTableInfo.Rank, _emailTableInfo);
				}
				else
				{
					changed |= SaveEntityList("email", "email_address", _importUrlsEmail == ImportPhoneUrlsEmail.Replace, importRow, newPerson, "person.email", pos, saveForReal, _emailTableInfo.Rank, _emailTableInfo);
				}

			}
			// Chat and internet phone values use the email table info and the email_address field,
			// and they follow the email and URL setting; the phone types follow the phone setting.
			if (_columnsDictionary.TryGetValue("person.chat", out pos))
			{
				changed |= SaveEntityList("chat", "email_address", _importUrlsEmail == ImportPhoneUrlsEmail.Replace, importRow, newPerson, "person.chat", pos, saveForReal, _emailTableInfo.Rank, _emailTableInfo);
			}
			if (_columnsDictionary.TryGetValue("person.internetphones", out pos))
			{
				changed |= SaveEntityList("internetphone", "email_address", _importUrlsEmail == ImportPhoneUrlsEmail.Replace, importRow, newPerson, "person.internetphones", pos, saveForReal, _emailTableInfo.Rank, _emailTableInfo);
			}
			if (_columnsDictionary.TryGetValue("person.privatephones", out pos))
			{
				changed |= SaveEntityList("privatephone", "phone", _importPhones == ImportPhoneUrlsEmail.Replace, importRow, newPerson, "person.privatephones", pos, saveForReal, _phoneTableInfo.Rank, _phoneTableInfo);
			}
			if (_columnsDictionary.TryGetValue("person.faxes", out pos))
			{
				changed |= SaveEntityList("fax", "phone", _importPhones == ImportPhoneUrlsEmail.Replace, importRow, newPerson, "person.faxes", pos, saveForReal, _phoneTableInfo.Rank, _phoneTableInfo);
			}
			if (_columnsDictionary.TryGetValue("person.other", out pos))
			{
				changed |= SaveEntityList("other", "phone", _importPhones == ImportPhoneUrlsEmail.Replace, importRow, newPerson, "person.other", pos, saveForReal, _phoneTableInfo.Rank, _phoneTableInfo);
			}
			if (_columnsDictionary.TryGetValue("person.mobilephones", out pos))
			{
				changed |= SaveEntityList("mobilephone", "phone", _importPhones == ImportPhoneUrlsEmail.Replace, importRow, newPerson, "person.mobilephones", pos, saveForReal, _phoneTableInfo.Rank, _phoneTableInfo);
			}
			if (_columnsDictionary.TryGetValue("person.officephones", out pos))
			{
				changed |= SaveEntityList("officephone", "phone", _importPhones == ImportPhoneUrlsEmail.Replace, importRow, newPerson, "person.officephones", pos, saveForReal, _phoneTableInfo.Rank, _phoneTableInfo);
			}
			if (_columnsDictionary.TryGetValue("person.url", out pos))
			{
				changed |= SaveEntityList("url", "url_address", _importUrlsEmail == ImportPhoneUrlsEmail.Replace, importRow, newPerson, "person.url", pos, saveForReal, _urlTableInfo.Rank, _urlTableInfo);
			}
			if (_columnsDictionary.TryGetValue("person.info", out pos))
			{
				// This passes the person's duplicate action.
				changed |= SaveInfo("person.info", importRow, newPerson, _duplicatePersonAction, pos, isDupPerson, saveForReal);
			}

			// Set the birth date fields
			oldday = (newPerson.ContainsKey(_personTableInfo.DayOfBirth.Name) ? (short)newPerson[_personTableInfo.DayOfBirth.Name] : (short)0);
			oldmonth = (newPerson.ContainsKey(_personTableInfo.MonthOfBirth.Name) ? (short)newPerson[_personTableInfo.MonthOfBirth.Name] : (short)0);
			oldyear = (newPerson.ContainsKey(_personTableInfo.YearOfBirth.Name) ? (short)newPerson[_personTableInfo.YearOfBirth.Name] : (short)0);

			// On a duplicate under MergeBlank, the birth date is settable only if the stored day
			// or month is missing. The text is parsed as yyyy-MM-dd first, then with the current
			// culture, and unparsable text is ignored. Example: 1980-03-07 stores day 7, month 3
			// and year 1980, and sets changed only if one of them differs.
			if ((pos = IsSetableField("person.birthdate", isDupPerson, _duplicatePersonAction, oldday <= 0 || !(oldmonth > 0), importRow)) >= 0)
			{
				if (DateTime.TryParseExact(importRow.Values[pos], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime newdate) || DateTime.TryParse(importRow.Values[pos], out newdate))
				{
					if (oldday != (short)newdate.Day || oldmonth != (short)newdate.Month || oldyear != (short)newdate.Year)
					{
						newPerson[_personTableInfo.DayOfBirth.Name] = (short)newdate.Day;
						newPerson[_personTableInfo.MonthOfBirth.Name] = (short)newdate.Month;
						newPerson[_personTableInfo.YearOfBirth.Name] = (short)newdate.Year;
						AddPersonFieldForUpdate(_personTableInfo.DayOfBirth);
						AddPersonFieldForUpdate(_personTableInfo.MonthOfBirth);
						AddPersonFieldForUpdate(_personTableInfo.YearOfBirth);
						changed = true;
					}
				}
			}

			// udef values
			changed |= SaveUDef(newPerson, importRow, isDupPerson, _duplicatePersonAction, saveForReal, culture, UDefType.Person);


			int listId;
			// Position and country resolve through the perspos and country lists; a value that
			// resolves to no positive id leaves the entity as it is.
			if ((pos = IsSetableField("person.position", isDupPerson, _duplicatePersonAction, (!newPerson.ContainsKey(_personTableInfo.PositionIdx.Name) || (int)newPerson[_personTableInfo.PositionIdx.Name] <= 0), importRow)) >= 0)
			{
				listId = _importListHelper.GetListIdForListAndValue("perspos", importRow.Values[pos]);
				if (listId > 0)
				{
					if (!newPerson.ContainsKey(_personTableInfo.PositionIdx.Name) || (int)newPerson[_personTableInfo.PositionIdx.Name] != listId)
					{
						newPerson[_personTableInfo.PositionIdx.Name] = listId;
						AddPersonFieldForUpdate(_personTableInfo.PositionIdx);
						changed = true;
					}
				}
			}

			if ((pos = IsSetableField("person.country", isDupPerson, _duplicatePersonAction, (!newPerson.ContainsKey(_personTableInfo.CountryId.Name) || (int)newPerson[_personTableInfo.CountryId.Name] <= 0), importRow)) >= 0)
			{
				listId = _importListHelper.GetListIdForListAndValue("country", importRow.Values[pos]);
				if (listId > 0)
				{
					if (!newPerson.ContainsKey(_personTableInfo.CountryId.Name) || (int)newPerson[_personTableInfo.CountryId.Name] != listId)
					{
						newPerson[_personTableInfo.CountryId.Name] = listId;
						AddPersonFieldForUpdate(_personTableInfo.CountryId);
						changed = true;
					}
				}
			}

			// These flags pass no old value and treat the stored one as non-blank, so a duplicate
			// under MergeBlank never takes them. New persons and Replace duplicates take any value
			// TryGetBoolValue accepts. Example: 0 stores 0, and yes is ignored.
			if ((pos = IsSetableField("person.nomailing", isDupPerson, _duplicatePersonAction, false, importRow)) >= 0 && TryGetBoolValue(importRow.Values[pos], out var nomailing))
			{
				newPerson[_personTableInfo.Nomailing.Name] = nomailing;
				AddPersonFieldForUpdate(_personTableInfo.Nomailing);
				changed = true;
			}

			if ((pos = IsSetableField("person.usepersonaddress", isDupPerson, _duplicatePersonAction, false, importRow)) >= 0 && TryGetBoolValue(importRow.Values[pos], out var usePersonAddress))
			{
				newPerson[_personTableInfo.Usepersonaddress.Name] = usePersonAddress;
				AddPersonFieldForUpdate(_personTableInfo.Usepersonaddress);
				changed = true;
			}

			if ((pos = IsSetableField("person.retired", isDupPerson, _duplicatePersonAction, false, importRow)) >= 0 && TryGetBoolValue(importRow.Values[pos], out var retired))
			{
				newPerson[_personTableInfo.Retired.Name] = retired;
				AddPersonFieldForUpdate(_personTableInfo.Retired);
				changed = true;
			}

			// these values are stored in the address table
			changed |= SetEntityValueInRelatedTable(newPerson, importRow, isDupPerson, _duplicatePersonAction, "person.address1", "address", _addressTableInfo.Address1.Name);
			changed |= SetEntityValueInRelatedTable(newPerson, importRow, isDupPerson, _duplicatePersonAction, "person.address2", "address", _addressTableInfo.Address2.Name);
			changed |= SetEntityValueInRelatedTable(newPerson, importRow, isDupPerson, _duplicatePersonAction, "person.address3", "address", _addressTableInfo.Address3.Name);
			changed |= SetEntityValueInRelatedTable(newPerson, importRow, isDupPerson, _duplicatePersonAction, "person.city", "address", _addressTableInfo.City.Name);
			changed |= SetEntityValueInRelatedTable(newPerson, importRow, isDupPerson, _duplicatePersonAction, "person.county", "address", _addressTableInfo.County.Name);
			changed |= SetEntityValueInRelatedTable(newPerson, importRow, isDupPerson, _duplicatePersonAction, "person.state", "address", _addressTableInfo.State.Name);
			changed |= SetEntityValueInRelatedTable(newPerson, importRow, isDupPerson, _duplicatePersonAction, "person.zipcode", "address", _addressTableInfo.Zipcode.Name);
			changed |= SetEntityValueInRelatedTable(newPerson, importRow, isDupPerson, _duplicatePersonAction, "person.wgs84latitude", "address", _addressTableInfo.Wgs84Latitude.Name);
			changed |= SetEntityValueInRelatedTable(newPerson, importRow, isDupPerson, _duplicatePersonAction, "person.wgs84longitude", "address", _addressTableInfo.Wgs84Longitude.Name);

			if (!newPerson.ContainsKey("info"))
			{
				newPerson["info"] = new List<Dictionary<string, object>>().ToArray();
			}

			// This is a second pass over person.info. Once SaveInfo has stored the imported text
			// as the first info row, IsSetableField sees it equal to existing[0] and returns -1.
			// When the test does pass, saving rebuilds the rows from their current texts alone,
			// and changed is set in both modes.
			Dictionary<string, object>[] dict = (Dictionary<string, object>[])newPerson["info"];
			string[] existing = dict.Select(val => val["text"].ToString()).ToArray();
			if ((pos = IsSetableField("person.info", isDupPerson, _duplicatePersonAction, dict.Count() == 0, importRow, existing.Count() > 0 ? existing[0] : "")) >= 0)
			{
				if (saveForReal)
				{
					List<Dictionary<string, object>> infobuf = new List<Dictionary<string, object>>();
					foreach (string textrow in existing)
					{
						if (saveForReal)
						{
							infobuf.Add(new Dictionary<string, object> { { "text", textrow } });
						}
					}

					if (saveForReal)
					{
						newPerson["info"] = infobuf.ToArray();
					}
				}
				changed = true;
			}

			// ERP duplicates always get this connection's external key and count as changed.
			if (isErpPerson & isDupPerson)
			{
				AddErpKeyToExistingEntity(newPerson, importRow, connectionId, actorType);
				changed = true;
			}

			// Changed duplicates are reported with a contact id taken from the person under the
			// contact table's id column name, else from the linked contact dictionary, else 0. A
			// person without a primary key is not reported.
			if (changed & isDupPerson)
			{
				int contactId = 0;
				if (newPerson.ContainsKey(_contactTableInfo.ContactId.Name))
				{
					contactId = Convert.ToInt32(newPerson[_contactTableInfo.ContactId.Name]);
				}
				else if (newPerson.ContainsKey("contact"))
				{
					var contactDict = (Dictionary<string, object>)newPerson["contact"];
					if (contactDict.ContainsKey(_contactTableInfo.ContactId.Name))
					{
						contactId = Convert.ToInt32(contactDict[_contactTableInfo.ContactId.Name]);
					}
				}

				if (newPerson.ContainsKey(_personTableInfo.PrimaryKeyField.Name))
				{
					_changedPersonIdItems.Add(new ContactPersonIdItem { PersonId = Convert.ToInt32(newPerson[_personTableInfo.PrimaryKeyField.Name]), ContactId = contactId });
				}
			}

			return changed;
		}

		/// <summary>
		/// Copies one row's contact columns into the entity and returns whether it changed. The out
		/// flag is true when owner, group, business or category changed, and EnumerateRows passes
		/// it on to the person. ERP contacts always count as changed, and changed duplicates with a
		/// contact id are recorded once for the update callback.
		/// </summary>
		private bool HandleContactFromDictionary(ImportItem importRow, Dictionary<string, object> newContact, bool isDupContact, bool saveForReal, bool contactChanged, String culture, bool isExternalContact, bool isExternalPerson, int connectionId, ErpActorType actorType, out bool busCatAssChanged)
		{
			int pos = 0;
			busCatAssChanged = false;

			int associateid = (int)(newContact.ContainsKey(_contactTableInfo.AssociateId.Name) ? newContact[_contactTableInfo.AssociateId.Name] : 0);
			bool ourcontactforced = false;
			// Same owner rule as for persons: a resolved associate is stored and recorded, and any
			// other non-blank value becomes the importing user's associate.
			if ((pos = IsSetableField("contact.ourcontact", isDupContact, _duplicateContactAction, associateid <= 0, importRow)) >= 0)
			{
				int associateidImport = _importListHelper.GetAssociateIdFromValue(importRow.Values[pos]);
				if (associateidImport > 0)
				{
					newContact[_contactTableInfo.AssociateId.Name] = associateidImport;
					AddContactFieldForUpdate(_contactTableInfo.AssociateId);
				}
				else
				{
					// Default to the user importing.
					newContact[_contactTableInfo.AssociateId.Name] = SoContext.CurrentPrincipal.AssociateId;
				}
				contactChanged = true;
				busCatAssChanged = true; //ourcontact is set as associate..so we need to see if group needs to change as well..
				ourcontactforced = true;
			}

			if ((!newContact.ContainsKey(_contactTableInfo.GroupId.Name) || newContact[_contactTableInfo.GroupId.Name] == null) || ourcontactforced)
			{
				int ass = 0;
				// Default to your own group if none selected
				newContact[_contactTableInfo.GroupId.Name] = SoContext.CurrentPrincipal.GroupId;
				// Match the group with the ourcontact if set
				if (newContact.ContainsKey(_contactTableInfo.AssociateId.Name) && int.TryParse(String.Format("{0}", newContact[_contactTableInfo.AssociateId.Name]), out ass))
				{
					if (ass != SoContext.CurrentPrincipal.AssociateId)
					{
						AssociateRecordData row = AssociateCache.GetCurrent().GetAssociate(ass);
						if (row != null)
						{
							newContact[_contactTableInfo.GroupId.Name] = row.GroupIdx;
						}
					}
					AddContactFieldForUpdate(_contactTableInfo.GroupId);
					contactChanged = true;
					busCatAssChanged = true; //group is changed so we need to save ramping comprising..
				}
			}

			// Business is always considered; category is left alone in ERP person imports.
			busCatAssChanged = busCatAssChanged | SetListValueOnEntityChanged(importRow, newContact, isDupContact, "contact.business", _newBusinessItems, _defaultBusinessId, _contactTableInfo.BusinessIdx, "business"); //need to save ramping..

			if (!isExternalPerson)
			{
				busCatAssChanged = busCatAssChanged | SetListValueOnEntityChanged(importRow, newContact, isDupContact, "contact.category", _newCategoryItems, _defaultCategoryId, _contactTableInfo.CategoryIdx, "category"); // need to save ramping..
			}

			contactChanged = contactChanged | busCatAssChanged;

			if (_columnsDictionary.TryGetValue("contact.interest", out pos))
			{
				contactChanged |= SaveInterests(importRow, newContact, "contact.interest", pos, saveForReal, "contint", "cinterest_idx", false);
			}

			// Unlike the person case, an unresolved country is written as 0 when the contact has
			// no country entry yet, and the default-country step below then replaces it. Example:
			// an unknown country name on a contact without a country entry ends with
			// _defaultCountryId.
			if ((pos = IsSetableField("contact.country", isDupContact, _duplicateContactAction, ((int)(newContact.ContainsKey(_contactTableInfo.CountryId.Name) ? newContact[_contactTableInfo.CountryId.Name] : 0) <= 0), importRow)) >= 0)
			{
				int listId = _importListHelper.GetListIdForListAndValue("country", importRow.Values[pos]);
				if (!newContact.ContainsKey(_contactTableInfo.CountryId.Name) || (listId > 0 && listId != (int)newContact[_contactTableInfo.CountryId.Name]))
				{
					newContact[_contactTableInfo.CountryId.Name] = listId;
					AddContactFieldForUpdate(_contactTableInfo.CountryId);
					contactChanged = true;
				}
			}

			if (_columnsDictionary.TryGetValue("contact.email", out pos))
			{
				contactChanged |= SaveEntityList("email", "email_address", _importUrlsEmail == ImportPhoneUrlsEmail.Replace, importRow, newContact, "contact.email", pos, saveForReal, _emailTableInfo.Rank, _emailTableInfo);
			}
			if (_columnsDictionary.TryGetValue("contact.phone", out pos))
			{
				contactChanged |= SaveEntityList("phone", "phone", _importPhones == ImportPhoneUrlsEmail.Replace, importRow, newContact, "contact.phone", pos, saveForReal, _phoneTableInfo.Rank, _phoneTableInfo);
			}
			if (_columnsDictionary.TryGetValue("contact.fax", out pos))
			{
				contactChanged |= SaveEntityList("fax", "phone", _importPhones == ImportPhoneUrlsEmail.Replace, importRow, newContact, "contact.fax", pos, saveForReal, _phoneTableInfo.Rank, _phoneTableInfo);
			}
			if (_columnsDictionary.TryGetValue("contact.url", out pos))
			{
				contactChanged |= SaveEntityList("url", "url_address", _importUrlsEmail == ImportPhoneUrlsEmail.Replace, importRow, newContact, "contact.url", pos, saveForReal, _urlTableInfo.Rank, _urlTableInfo);
			}
			if (_columnsDictionary.TryGetValue("contact.info", out pos))
			{
				contactChanged |= SaveInfo("contact.info", importRow, newContact, _duplicateContactAction, pos, isDupContact, saveForReal);
			}

			// The stored value is passed as the old value, so an import value with the same text
			// is not set. Example: a stored 1 and an imported 1 leave the field alone, while an
			// imported true is set because its text differs, storing 1 again.
			if ((pos = IsSetableField("contact.nomailing", isDupContact, _duplicateContactAction, false, importRow, Convert.ToString(newContact.ContainsKey(_contactTableInfo.Nomailing.Name) ? newContact[_contactTableInfo.Nomailing.Name] : ""))) >= 0 && TryGetBoolValue(importRow.Values[pos], out var nomailing))
			{
				newContact[_contactTableInfo.Nomailing.Name] = nomailing;
				AddContactFieldForUpdate(_contactTableInfo.Nomailing);
				contactChanged = true;
			}

			if ((pos = IsSetableField("contact.xstop", isDupContact, _duplicateContactAction, false, importRow, Convert.ToString(newContact.ContainsKey(_contactTableInfo.Xstop.Name) ? newContact[_contactTableInfo.Xstop.Name] : ""))) >= 0 && TryGetBoolValue(importRow.Values[pos], out var xstop))
			{
				newContact[_contactTableInfo.Xstop.Name] = xstop;
				AddContactFieldForUpdate(_contactTableInfo.Xstop);
				contactChanged = true;
			}

			contactChanged |= SetStringField(importRow, newContact, "contact.number1", _duplicateContactAction, isDupContact, _contactTableInfo.Number1);
			contactChanged |= SetStringField(importRow, newContact, "contact.number2", _duplicateContactAction, isDupContact, _contactTableInfo.Number2);
			contactChanged |= SetStringField(importRow, newContact, "contact.orgnr", _duplicateContactAction, isDupContact, _contactTableInfo.OrgNr);

			// A contact with no positive country takes _defaultCountryId, and this counts as a
			// change.
			if (!newContact.ContainsKey(_contactTableInfo.CountryId.Name) || ((int)newContact[_contactTableInfo.CountryId.Name]) <= 0)
			{
				newContact[_contactTableInfo.CountryId.Name] = _defaultCountryId;
				AddContactFieldForUpdate(_contactTableInfo.CountryId);
				contactChanged = true;
			}

			// these values are stored in the postaladress table
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.postaladdress1", "postaladdress", _addressTableInfo.Address1.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.postaladdress2", "postaladdress", _addressTableInfo.Address2.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.postaladdress3", "postaladdress", _addressTableInfo.Address3.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.postalcity", "postaladdress", _addressTableInfo.City.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.postalcounty", "postaladdress", _addressTableInfo.County.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.postalstate", "postaladdress", _addressTableInfo.State.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.postalzipcode", "postaladdress", _addressTableInfo.Zipcode.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.postalwgs84latitude", "postaladdress", _addressTableInfo.Wgs84Latitude.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.postalwgs84longitude", "postaladdress", _addressTableInfo.Wgs84Longitude.Name);

			// Street columns go to the address related table and postal columns to postaladdress,
			// using the same address field names.
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.streetaddress1", "address", _addressTableInfo.Address1.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.streetaddress2", "address", _addressTableInfo.Address2.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.streetaddress3", "address", _addressTableInfo.Address3.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.streetcity", "address", _addressTableInfo.City.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.streetcounty", "address", _addressTableInfo.County.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.streetstate", "address", _addressTableInfo.State.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.streetzipcode", "address", _addressTableInfo.Zipcode.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.streetwgs84latitude", "address", _addressTableInfo.Wgs84Latitude.Name);
			contactChanged |= SetEntityValueInRelatedTable(newContact, importRow, isDupContact, _duplicateContactAction, "contact.streetwgs84longitude", "address", _addressTableInfo.Wgs84Longitude.Name);

			// ERP contacts always report a change, which also puts a duplicate ERP contact with an
			// id into the changed-contact list below.
			if (isExternalContact)
			{
				contactChanged = true;
			}

			// udef values
			contactChanged |= SaveUDef(newContact, importRow, isDupContact, _duplicateContactAction, saveForReal, culture, UDefType.Contact);
			if (isExternalContact & isDupContact)
			{
				AddErpKeyToExistingEntity(newContact, importRow, connectionId, actorType);
				contactChanged = true;
			}

			// A contact id is added to the changed list only once, however many rows touch the
			// contact.
			if (contactChanged & isDupContact && newContact.ContainsKey(_contactTableInfo.ContactId.Name) && !_changedContactWithoutPersonIds.Contains(Convert.ToInt32(newContact[_contactTableInfo.ContactId.Name])))
			{
				_changedContactWithoutPersonIds.Add(Convert.ToInt32(newContact[_contactTableInfo.ContactId.Name]));
			}

			return contactChanged;
		}

		/// <summary>
		/// Sets a business or category id. An importable value is resolved against the named list;
		/// when it gives no positive id, SetToDefault supplies the default id. Example: an unknown
		/// business Retail with default 4 stores 4. An absent column on a non-duplicate also takes
		/// the default under SetToDefault, while a present column with a blank or unsettable value
		/// leaves the field alone. The field is written and recorded only when the id differs, on
		/// the person or contact side by column name.
		/// </summary>
		private bool SetListValueOnEntityChanged(ImportItem importRow, Dictionary<string, object> newContact, bool isDupContact, string listColumn, ImportNewListItem newListItem, int defaultListId, FieldInfo listField, string listName)
		{
			bool changed = false;
			int pos;
			int listId = 0;
			if ((pos = IsSetableField(listColumn, isDupContact, _duplicateContactAction, ((int)(newContact.ContainsKey(listField.Name) ? newContact[listField.Name] : 0) <= 0), importRow)) >= 0)
			{
				listId = _importListHelper.GetListIdForListAndValue(listName, importRow.Values[pos]);
				if (listId <= 0 && newListItem == ImportNewListItem.SetToDefault)
				{
					listId = defaultListId;
				}
			}
			else if (!_columnsDictionary.TryGetValue(listColumn, out pos) && newListItem == ImportNewListItem.SetToDefault && !isDupContact)
			{
				listId = defaultListId;
			}

			if (listId > 0)
			{
				if (!newContact.ContainsKey(listField.Name) || listId != (int)newContact[listField.Name])
				{
					newContact[listField.Name] = listId;
					if (listColumn.StartsWith("person", StringComparison.InvariantCultureIgnoreCase))
					{
						AddPersonFieldForUpdate(listField);
					}
					else
					{
						AddContactFieldForUpdate(listField);
					}
					changed = true;
				}
			}
			return changed;
		}

		/// <summary>
		/// Queues a child row's primary key for deletion under its table.
		/// </summary>
		private void AddRowToBeRemoved(TableInfo tableInfo, int rowId)
		{
			if (!_rowsToBeRemoved.ContainsKey(tableInfo))
			{
				_rowsToBeRemoved.Add(tableInfo, new List<int>());
			}
			_rowsToBeRemoved[tableInfo].Add(rowId);
		}

		/// <summary>
		/// Queues an edited child row for writing back under its table.
		/// </summary>
		private void AddRowToBeUpdated(TableInfo tableInfo, Dictionary<string, object> row)
		{
			if (!_rowsToBeUpdated.ContainsKey(tableInfo))
			{
				_rowsToBeUpdated.Add(tableInfo, new List<Dictionary<string, object>>());
			}
			_rowsToBeUpdated[tableInfo].Add(row);
		}

		/// <summary>
		/// Writes an info text. Only the first info row is compared and, when saving, overwritten
		/// and queued for update; an entity without info rows gets a single new one. Returns true
		/// whenever the value is settable, also in a preview where nothing is stored.
		/// </summary>
		private bool SaveInfo(string columnDef, ImportItem importRow, Dictionary<string, object> entity, ImportDuplicateAction duplicateAction, int columnPos, bool isDuplicate, bool saveForReal)
		{
			if (!entity.ContainsKey("info"))
			{
				entity["info"] = new List<Dictionary<string, object>>().ToArray();
			}

			Dictionary<string, object>[] infoRows = (Dictionary<string, object>[])entity["info"];
			string[] existing = infoRows.Select(val => val["text"].ToString()).ToArray();

			bool result = false;
			if ((columnPos = IsSetableField(columnDef, isDuplicate, duplicateAction, infoRows.Count() == 0, importRow, existing.Count() > 0 ? existing[0] : "")) >= 0)
			{
				if (saveForReal)
				{
					if (infoRows.Any())
					{
						infoRows[0]["text"] = importRow.Values[columnPos];
						AddRowToBeUpdated(_textTableInfo, infoRows[0]);
					}
					else
					{
						entity["info"] = (new List<Dictionary<string, object>> { new Dictionary<string, object> { { "text", importRow.Values[columnPos] } } }.ToArray());
					}
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Sets one field of the first related row (address or postaladdress) when IsSetableField
		/// allows it, comparing with the current related value. When SetRelatedFieldValue reports a
		/// change, the field is queued in the person map if the entity has a PersonId entry, else
		/// in the contact map. Returns true whenever the value was settable.
		/// </summary>
		private bool SetEntityValueInRelatedTable(Dictionary<string, object> entity, ImportItem importRow, bool isDuplicate, ImportDuplicateAction duplicateAction, string columnDef, string relatedTableName, string relatedFieldName)
		{
			if (_columnsDictionary.TryGetValue(columnDef, out int pos))
			{
				if ((pos = IsSetableField(columnDef, isDuplicate, duplicateAction, (ContactToDictionaryConverter.GetRelatedFieldValue(relatedTableName, relatedFieldName, entity)).ToString() == "", importRow, (ContactToDictionaryConverter.GetRelatedFieldValue(relatedTableName, relatedFieldName, entity)).ToString())) >= 0)
				{
					if (ContactToDictionaryConverter.SetRelatedFieldValue(importRow.Values[pos], relatedTableName, relatedFieldName, entity))
					{
						var dict = ((Dictionary<string, object>[])entity[relatedTableName])[0];
						AddRelatedAddressFieldsToBeUpdated(entity, entity.ContainsKey(_personTableInfo.PersonId.Name), dict, relatedFieldName);
					}

					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Adds interests named in the column and its numbered copies. Values that resolve to no
		/// positive id are ignored, and interests are never removed. When saving, new ids come
		/// first, followed by the existing ones, and the count is stored as activeInterests.
		/// Example: existing id 3 and an imported Golf in two columns, resolving to 7, give 7 then
		/// 3 and a count of 2.
		/// </summary>
		private bool SaveInterests(ImportItem importRow, Dictionary<string, object> entity, string fieldType, int columnPos, bool saveForReal, string interestTypeName, string interestIdField, bool isPerson)
		{
			List<string> list = new List<string>();
			if (!String.IsNullOrEmpty(importRow.Values[columnPos]))
			{
				list.Add(importRow.Values[columnPos]);
			}

			for (int i = 1; _columnsDictionary.TryGetValue(String.Format(fieldType + "{0}", i.ToString(CultureInfo.InvariantCulture)), out columnPos); i++)
			{
				if (!String.IsNullOrEmpty(importRow.Values[columnPos]))
				{
					list.Add(importRow.Values[columnPos]);
				}
			}

			bool changed = false;

			if (!entity.ContainsKey("interest"))
			{
				entity["interest"] = new List<Dictionary<string, object>>().ToArray();
			}

			var prevInterests = (Dictionary<string, object>[])entity["interest"];
			var newInterests = new List<Dictionary<string, object>>();
			foreach (string interest in list)
			{
				int id = _importListHelper.GetListIdForListAndValue(interestTypeName, interest);

				// An id already on the entity is not a change, and an id repeated within the row
				// is added once.
				if (id > 0 && !prevInterests.Where(dict => dict.ContainsKey(interestIdField) && Convert.ToInt32(dict[interestIdField]) == id).Any())
				{
					if (saveForReal)
					{
						if (id > 0 && newInterests.Count(dict => (int)dict[interestIdField] == id) == 0)
						{
							newInterests.Add(new Dictionary<string, object> { { interestIdField, id } });
						}
					}
					changed = true;
				}
			}

			if (saveForReal & changed)
			{
				var existinginterests = prevInterests.Where(dict => dict.ContainsKey(interestIdField) && !String.IsNullOrEmpty(dict[interestIdField].ToString()));
				newInterests.AddRange(existinginterests);
				entity["activeInterests"] = newInterests.Count;

				// The ActiveInterests column is recorded on the side the entity belongs to, judged
				// by which id entry it holds; an entity with neither is not recorded.
				if (entity.ContainsKey(_personTableInfo.PersonId.Name))
				{
					AddPersonFieldForUpdate(_personTableInfo.ActiveInterests);
				}
				else if (entity.ContainsKey(_contactTableInfo.ContactId.Name))
				{
					AddContactFieldForUpdate(_contactTableInfo.ActiveInterests);
				}

				entity["interest"] = newInterests.ToArray();
			}

			return changed;
		}

		/// <summary>
		/// Adds or replaces list rows (emails, phones, URLs) from the column and its numbered
		/// copies. With replaceValues, the list is emptied and counts as changed, every imported
		/// value is added with ranks from 1, and old rows with a primary key are queued for
		/// deletion, even in a preview. Otherwise, values not already present, compared as exact
		/// strings, are appended with ranks after the highest. Example: with ranks 1 and 2 stored,
		/// importing a (present) and b gives b rank 3.
		/// </summary>
		private bool SaveEntityList(string entityKeyValue, string relatedTableValueFieldName, bool replaceValues, ImportItem importRow, Dictionary<string, object> entity, string fieldType, int columnPos, bool saveForReal, FieldInfo rankField, TableInfo tableInfo)
		{
			List<string> list = new List<string>();
			if (!String.IsNullOrEmpty(importRow.Values[columnPos]))
			{
				list.Add(importRow.Values[columnPos]);
			}

			for (int i = 1; _columnsDictionary.TryGetValue(String.Format(fieldType + "{0}", i.ToString(CultureInfo.InvariantCulture)), out columnPos); i++)
			{
				if (!String.IsNullOrEmpty(importRow.Values[columnPos]))
				{
					list.Add(importRow.Values[columnPos]);
				}
			}
			if (list.Count > 0)
			{
				bool changed = false;
				List<Dictionary<string, object>> joinedList = new List<Dictionary<string, object>>();

				if (!entity.ContainsKey(entityKeyValue))
				{
					entity[entityKeyValue] = new List<Dictionary<string, object>>().ToArray();
				}

				Dictionary<string, object>[] currentValues = (Dictionary<string, object>[])entity[entityKeyValue];
				if (replaceValues)
				{
					entity[entityKeyValue] = new List<Dictionary<string, object>>().ToArray();
					changed = true;
				}
				else
				{
					joinedList.AddRange((Dictionary<string, object>[])entity[entityKeyValue]);
				}

				Dictionary<string, object>[] existingValues = (Dictionary<string, object>[])entity[entityKeyValue];

				int newRank = 1;
				// If the table have a rank column we find the current max rank so we can give the new values a any unique rank
				if (rankField != null && joinedList.Any())
				{
					int maxValue = 0;
					// Find the largest 
					foreach (Dictionary<string, object> tmpDict in joinedList)
					{
						if (tmpDict.ContainsKey(rankField.Name) && int.Parse(tmpDict[rankField.Name].ToString()) > maxValue)
						{
							maxValue = int.Parse(tmpDict[rankField.Name].ToString());
						}
					}

					// The new max value
					newRank = ++maxValue;
				}

				foreach (string value in list)
				{
					// The test looks only at the rows held before this call, and that set is empty
					// after a replace. So in either mode, a value repeated within the row is added
					// twice.
					if (existingValues.Count(dict => dict.ContainsKey(relatedTableValueFieldName) && Convert.ToString(dict[relatedTableValueFieldName]) == Convert.ToString(value)) == 0)
					{
						changed = true;
						if (saveForReal)
						{
							if (rankField != null)
							{
								joinedList.Add(new Dictionary<string, object> { { relatedTableValueFieldName, value }, { rankField.Name, newRank++ } });
							}
							else
							{
								joinedList.Add(new Dictionary<string, object> { { relatedTableValueFieldName, value } });
							}
						}
					}
				}

				if (changed && replaceValues)
				{
					foreach (Dictionary<string, object> row in currentValues)
					{
						if (row.ContainsKey(tableInfo.PrimaryKeyField.Name))
						{
							AddRowToBeRemoved(tableInfo, Convert.ToInt32(row[tableInfo.PrimaryKeyField.Name]));
						}
					}
				}

				// Nothing is stored in a preview, but the return value still tells whether a save
				// would change the list.
				if (saveForReal & changed)
				{
					entity[entityKeyValue] = joinedList.ToArray();
				}
				return changed;
			}
			return false;
		}

		/// <summary>
		/// Sets user-defined fields from their "type.progid" columns. Parse failures skip just that
		/// field. List fields with no match fall back to the list default when the setting is
		/// Default. anyChanges reflects whether any field was set.
		/// </summary>
		private bool SaveUDef(Dictionary<string, object> entity, ImportItem importRow, bool isDuplicate, ImportDuplicateAction duplicateAction, bool saveForReal, string culture, UDefType uDefType)
		{
			bool anyChanges = false;
			// Column position for each user-defined field of this type; a negative position gives
			// the field an empty import value.
			Dictionary<UDefFieldRow, int> udefItems = _importListHelper.GetUdefItems(uDefType);

			if (udefItems.Count == 0)
				return false;

			Dictionary<string, object>[] udefLargeList = entity.ContainsKey("udeflarge") ? (Dictionary<string, object>[])entity["udeflarge"] : null;
			Dictionary<string, object> udefLargeDict = udefLargeList != null && udefLargeList.Length > 0 ? udefLargeList[0] : null;

			Dictionary<string, object>[] udefSmallList = entity.ContainsKey("udefsmall") ? (Dictionary<string, object>[])entity["udefsmall"] : null;
			Dictionary<string, object> udefSmallDict = udefSmallList != null && udefSmallList.Length > 0 ? udefSmallList[0] : null;

			foreach (UDefFieldRow udefItem in udefItems.Keys)
			{
				string originalUdefColValue = udefItems[udefItem] >= 0 ? importRow.Values[udefItems[udefItem]] : String.Empty;
				// The column name is the type name, a dot and the field's ProgId, lower-cased, so
				// it must match a lower-cased column definition.
				string udefColumnName = (String.Concat(uDefType.ToString(), ".", udefItem.ProgId)).ToLowerInvariant();

				// In case of ImportListItemAddNewItems = Default and listItems are empty, the udefitem should nonetheless be inserted,
				// even though the string is initialized to empty
				bool forceEmptyListItems = (udefItem.ListTableId > 0 && _newUdListItems == ImportNewListItem.SetToDefault && !isDuplicate);
				if (!String.IsNullOrEmpty(originalUdefColValue) || forceEmptyListItems)
				{
					if (_columnsDictionary.TryGetValue(udefColumnName, out int udefImportPosition) || forceEmptyListItems)
					{
						string existingUdefValue = String.Empty;
						// The field's table and column index come from its ColumnId, and the
						// current value is read from the first large or small row when the entity
						// has one.
						int udefColumnIndex = ZenreTix.Data.Dictionary.SoDictionary.GetColumnIndex(udefItem.ColumnId);
						int udefTableNumber = ZenreTix.Data.Dictionary.SoDictionary.GetTableNumber(udefItem.ColumnId);
						TableInfo udefTableInfo = TablesInfo.GetTableInfo(udefTableNumber);
						bool isSmall = (udefTableNumber == _udContactSmallTableInfo.Definition.TableNumber || udefTableNumber == _udPersonSmallTableInfo.Definition.TableNumber);
						if ((udefTableNumber == _udContactLargeTableInfo.Definition.TableNumber || udefTableNumber == _udPersonLargeTableInfo.Definition.TableNumber) && udefLargeDict != null)
						{
							if (udefLargeDict.ContainsKey(udefTableInfo.All.ElementAt(udefColumnIndex).Name))
							{
								existingUdefValue = udefLargeDict[udefTableInfo.All.ElementAt(udefColumnIndex).Name].ToString();
							}
						}
						else if ((udefTableNumber == _udContactSmallTableInfo.Definition.TableNumber || udefTableNumber == _udPersonSmallTableInfo.Definition.TableNumber) && udefSmallDict != null)
						{
							if (udefSmallDict.ContainsKey(udefTableInfo.All.ElementAt(udefColumnIndex).Name))
							{
								existingUdefValue = udefSmallDict[udefTableInfo.All.ElementAt(udefColumnIndex).Name].ToString();
							}
						}
						// List fields bypass IsSetableField. A resolved id is written whenever it
						// differs from the stored one, even on a duplicate under MergeBlank, and
						// an unresolved value falls back to the list default under SetToDefault.
						if (udefItem.ListTableId > 0)
						{
							string listName = UDefFieldCacheBase.GetListName(udefItem).Replace("WithNoSelection", "");
							int currentUdefImportPosition = udefImportPosition >= 0 ? _importListHelper.GetListIdForListAndValue(listName, importRow.Values[udefImportPosition]) : 0;

							// int.MaxValue stands for no stored value, so a missing or unparsable
							// current value always differs from the resolved id.
							int oldUdefItem = int.MaxValue;
							if (currentUdefImportPosition > 0)
							{
								object udefFieldCurrentValue = GetUdefFieldValue(entity, currentUdefImportPosition, udefItem, udefTableInfo, isSmall, udefColumnIndex);
								// Get existing udef setting
								if (udefFieldCurrentValue != null)
								{
									int.TryParse(udefFieldCurrentValue.ToString(), out oldUdefItem);
								}

								if (oldUdefItem == currentUdefImportPosition)
								{
									// Value already held; earlier changes stay recorded.
								}
								else
								{
									if (saveForReal)
									{
										SaveUdefField(entity, currentUdefImportPosition, udefItem, udefTableInfo, isSmall, udefColumnIndex);
									}
									anyChanges = true;
								}
							}
							else
							{
								if (_newUdListItems == ImportNewListItem.SetToDefault)
								{
									if (saveForReal)
									{
										object udefValue = UDefFieldCacheBase.GetDefaultValue(udefItem);
										SaveUdefField(entity, udefValue, udefItem, udefTableInfo, isSmall, udefColumnIndex);
									}
									anyChanges = true;
								}
							}
						}
						else
						{
							// Other types go through IsSetableField and are parsed by type; a
							// value that does not parse skips just this field.
							if (IsSetableField(udefColumnName, isDuplicate, duplicateAction, existingUdefValue == string.Empty, importRow) != -1)
							{
								object udefValue = null;
								UDefFieldType dataFieldType = (UDefFieldType)udefItem.FieldType;
								if (dataFieldType == UDefFieldType.Number || dataFieldType == UDefFieldType.Decimal)
								{
									// Parsed with the current culture; Number fields keep only the
									// integer part, so 12.7 stores 12.
									if (!Double.TryParse(originalUdefColValue, out double num)) continue;
									udefValue = dataFieldType == UDefFieldType.Number ? (int)num : num;
								}
								else if (dataFieldType == UDefFieldType.Date || dataFieldType == UDefFieldType.UnlimitedDate)
								{
									try
									{
										udefValue = UdefImportHelper.ConvertStringToDbType(udefItem, originalUdefColValue);
									}
									catch
									{
										continue; // this udef field could not be set, moving on to the next one
									}
									if (String.IsNullOrEmpty(udefValue.ToString())) continue;
								}
								else if (dataFieldType == UDefFieldType.Checkbox)
								{
									// Checkbox values are stored as the text of the short, so true
									// or 5 store 1, and false or 0 store 0.
									if (!TryGetBoolValue(originalUdefColValue, out var boolResult)) continue; // cannot cast to bool, moving on..
									udefValue = boolResult.ToString();
								}
								else
								{
									udefValue = Convert.ToString(originalUdefColValue);
								}
								if (saveForReal)
								{
									SaveUdefField(entity, udefValue, udefItem, udefTableInfo, isSmall, udefColumnIndex);
								}
								anyChanges = true;
							}
						}
					}
				}
			}

			return anyChanges;
		}

		/// <summary>
		/// Accepts true or false in any letter case, or any integer, where 0 gives 0 and every
		/// other integer gives 1. Anything else returns false with result 0.
		/// </summary>
		private bool TryGetBoolValue(string value, out short result)
		{
			result = 0;

			if (!bool.TryParse(value, out bool boolResult))
			{
				if (int.TryParse(value, out int intResult))
				{
					if (intResult == 0)
						result = 0;
					else
						result = 1;
					return true;
				}
				return false;
			}
			else
			{
				result = Convert.ToInt16(boolResult);
				return true;
			}
		}

		/// <summary>
		/// Writes a value into the first user-defined row under udefsmall or udeflarge. An entity
		/// without such a row gets one empty row, and an existing row with a primary key is queued
		/// for update each time a field is written.
		/// </summary>
		private void SaveUdefField(Dictionary<string, object> entity, object value, UDefFieldRow udefItem, TableInfo udefTableInfo, bool isSmall, int columnIndex)
		{
			string key = isSmall ? "udefsmall" : "udeflarge";
			if (!entity.ContainsKey(key))
			{
				entity[key] = new List<Dictionary<string, object>>().ToArray();
			}

			if (!((Dictionary<string, object>[])entity[key]).Any())
			{ //entities are created without a udeflarge/small dict
				entity[key] = new List<Dictionary<string, object>> { new Dictionary<string, object>() }.ToArray();
			}
			else if (((Dictionary<string, object>[])entity[key]).Count(kvp => kvp.ContainsKey(udefTableInfo.PrimaryKeyField.Name)) > 0)
			{
				AddRowToBeUpdated(udefTableInfo, ((Dictionary<string, object>[])entity[key])[0]);
			}
			((Dictionary<string, object>[])entity[key])[0][udefTableInfo.All[columnIndex].Name] = value;

		}

		/// <summary>
		/// Returns the stored value of the field from the first small or large row, or null when
		/// there is none.
		/// </summary>
		private object GetUdefFieldValue(Dictionary<string, object> entity, object value, UDefFieldRow udefItem, TableInfo udefTableInfo, bool isSmall, int columnIndex)
		{
			string key = isSmall ? "udefsmall" : "udeflarge";
			if (!entity.ContainsKey(key))
			{
				return null;
			}

			if (((Dictionary<string, object>[])entity[key]).Any() && ((Dictionary<string, object>[])entity[key])[0].ContainsKey(udefTableInfo.All[columnIndex].Name))
			{
				return ((Dictionary<string, object>[])entity[key])[0][udefTableInfo.All[columnIndex].Name];
			}
			return null;
		}

		/// <summary>
		/// Builds the contact match key. ERP person imports use the parent record id; otherwise the
		/// match setting picks the name, the name and department, or the number1, number2, orgnr or
		/// id column. A setting whose column is missing gives an empty key. Example: Name and
		/// Department with Acme and Sales gives ACME,SALES.
		/// </summary>
		private string GetContactKey(string contactDepartment, Dictionary<string, int> columnsDictionary, ImportItem importRow, ImportContactDuplicateMatch contactDuplicateMatch, string contactName, bool addAllContacts, bool isExternalPerson)
		{
			string key;
			if (isExternalPerson)
			{
				key = CollectionOps.GetNamedValue(importRow.ExternalKey, "crmrecordidparent");
			}
			else if (contactDuplicateMatch == ImportContactDuplicateMatch.Name)
			{
				key = contactName.Trim();
			}
			else if (contactDuplicateMatch == ImportContactDuplicateMatch.NameDepartment)
			{
				key = String.Format("{0},{1}", contactName.Trim(), contactDepartment.Trim());
			}
			else if (contactDuplicateMatch == ImportContactDuplicateMatch.Code && columnsDictionary.TryGetValue("contact.number1", out int pos))
			{
				key = importRow.GetFieldValue(pos);
			}
			else if (contactDuplicateMatch == ImportContactDuplicateMatch.Number && columnsDictionary.TryGetValue("contact.number2", out pos))
			{
				key = importRow.GetFieldValue(pos);
			}
			else if (contactDuplicateMatch == ImportContactDuplicateMatch.OrgNr && columnsDictionary.TryGetValue("contact.orgnr", out pos))
			{
				key = importRow.GetFieldValue(pos);
			}
			else if (contactDuplicateMatch == ImportContactDuplicateMatch.Id && columnsDictionary.TryGetValue("contact.id", out pos))
			{
				key = importRow.GetFieldValue(pos);
			}
			else
			{
				key = "";
			}
			// Upper-casing with the current culture makes matching ignore letter case.
			return key.ToUpper();
		}
		/// <summary>
		/// Collects the non-blank values of the base column and its numbered copies; nothing is
		/// collected when the base column is absent.
		/// </summary>
		private void SetPersonEmailOrPhone(List<string> personEmail, ImportItem importRow, string fieldName, Dictionary<string, int> columnsDictionary)
		{
			if (columnsDictionary.TryGetValue(fieldName, out int pos))
			{
				if (!String.IsNullOrEmpty(importRow.Values[pos]))
				{
					personEmail.Add(importRow.Values[pos]);
				}

				for (int i = 1; columnsDictionary.TryGetValue(String.Format(fieldName + "{0}", i.ToString(CultureInfo.InvariantCulture)), out pos); i++)
				{
					if (!String.IsNullOrEmpty(importRow.Values[pos]))
					{
						personEmail.Add(importRow.Values[pos]);
					}
				}
			}
		}

		/// <summary>
		/// Adds URLs from the column and its numbered copies to a URLRows collection, clearing it
		/// first under Replace. A URL already present by exact match is not added again. Returns
		/// the collection's dirty flag.
		/// </summary>
		private bool SaveUrls(URLRows urls, string fieldType, ImportItem importRow, Dictionary<string, int> columnsDictionary, int columnPos, ImportPhoneUrlsEmail importUrls)
		{
			List<string> list = new List<string>();
			if (!String.IsNullOrEmpty(importRow.Values[columnPos]))
			{
				list.Add(importRow.Values[columnPos]);
			}

			for (int i = 1; columnsDictionary.TryGetValue(String.Format(fieldType + "{0}", i.ToString(CultureInfo.InvariantCulture)), out columnPos); i++)
			{
				if (!String.IsNullOrEmpty(importRow.Values[columnPos]))
				{
					list.Add(importRow.Values[columnPos]);
				}
			}

			if (list.Count > 0)
			{
				if (importUrls == ImportPhoneUrlsEmail.Replace)
				{
					urls.Clear();
				}

				foreach (string url in list)
				{
					if (urls.Find(delegate (URLRow item) { return item.UrlAddress == url; }) == null)
					{
						urls.AddNew().UrlAddress = url;
					}
				}

				return urls.IsDirty;
			}

			return false;
		}

		/// <summary>
		/// Adds emails to a Person's Emails, clearing them first under Replace and comparing
		/// addresses case-insensitively; settings other than AddToList and Replace add nothing.
		/// Returns the collection's dirty flag.
		/// </summary>
		private bool SavePersonEmail(List<string> personEmail, ImportPhoneUrlsEmail importUrlsEmail, Person newPerson)
		{
			if (personEmail.Count == 0)
			{
				return false;
			}

			if (importUrlsEmail == ImportPhoneUrlsEmail.Replace)
			{
				newPerson.Emails.Clear();
			}

			if (importUrlsEmail == ImportPhoneUrlsEmail.AddToList || importUrlsEmail == ImportPhoneUrlsEmail.Replace)
			{

				foreach (string email in personEmail)
				{
					if (newPerson.Emails.Find(delegate (EmailRow item) { return String.Compare(item.EmailAddress, email, StringComparison.OrdinalIgnoreCase) == 0; }) == null)
					{
						newPerson.Emails.AddNew().EmailAddress = email;
					}
				}
			}

			return newPerson.Emails.IsDirty;
		}

		/// <summary>
		/// Builds the person match key and looks it up. The key is the match value, a colon and the
		/// contact key, upper-cased, and at most one key is built. A blank match value returns null
		/// with no keys, which makes the non-Add branch of EnumerateRows skip the person. With an
		/// ERP key, the first match against an entity without DuplicateAlreadyAdded is returned as
		/// a duplicate; later matches get a numbered key and null, so a new person is created.
		/// </summary>
		private Dictionary<string, object> FindDuplicatePerson(String contactKey, Dictionary<string, Dictionary<string, object>> personLookup, ImportPersonDuplicateMatch dupPersonMatch, string fullname, string personnumber, string personId, List<string> personEmail, List<string> personPhone, string erpPersonKey, bool allowOrphan, out List<string> personKeys)
		{
			// Optional contact and no person information
			if (contactKey == "" && !allowOrphan)
			{
				personKeys = new List<string>();
				return null;
			}


			Dictionary<string, object> foundDictionary = null;

			List<string> swapPersonKeys = new List<string>();
			// Enums are compared through their names, which gives the same result as comparing the
			// values. Example for FullName: Ann Lee on contact key ACME gives ANN LEE:ACME.
			if (String.Equals(dupPersonMatch.ToString(), ImportPersonDuplicateMatch.FullName.ToString()))
			{
				if (fullname != "")
				{
					swapPersonKeys.Add(String.Format("{0}:{1}", fullname, contactKey));
				}
			}
			else if (String.Equals(dupPersonMatch.ToString(), ImportPersonDuplicateMatch.EMailAddress.ToString()))
			{
				var personEmailToSort = new List<string>();
				personEmail.ForEach(personEmailToSort.Add);
				// The values are sorted and each gets a trailing ";", so "b@x;a@x" and "a@x;b@x"
				// give the same key "A@X;B@X;:" plus the contact key, as DuplicateHelper builds it.
				// No values give an empty string.
				var pEmail = String.Concat(personEmailToSort.OrderBy(q => q).Select(q => q + ";"));
				if (String.IsNullOrEmpty(pEmail))
				{
					personKeys = new List<string>();
					return null;
				}
				swapPersonKeys.Add(pEmail + ":" + contactKey);
			}
			else if (String.Equals(dupPersonMatch.ToString(), ImportPersonDuplicateMatch.MobilePhone.ToString()))
			{
				var personPhoneToSort = new List<string>();
				personPhone.ForEach(personPhoneToSort.Add);
				var pPhone = String.Concat(personPhoneToSort.OrderBy(q => q).Select(q => q + ";"));
				if (String.IsNullOrEmpty(pPhone))
				{
					personKeys = new List<string>();
					return null;
				}
				swapPersonKeys.Add(pPhone + ":" + contactKey);
			}
			else if (String.Equals(dupPersonMatch.ToString(), ImportPersonDuplicateMatch.Number.ToString()))
			{
				if (personnumber != "")
				{
					swapPersonKeys.Add(String.Format("{0}:{1}", personnumber, contactKey));
				}
			}
			else if (String.Equals(dupPersonMatch.ToString(), ImportPersonDuplicateMatch.Id.ToString()))
			{
				if (personId != "")
				{
					swapPersonKeys.Add(String.Format("{0}:{1}", personId, contactKey));
				}
			}

			// The loop stops at the first hit unless an ERP key is present, the entity is non-null
			// and the action is not Skip; only that case sets foundDict.
			var i = 0;
			swapPersonKeys = swapPersonKeys.Select(tmpKey => tmpKey.ToUpper()).ToList();

			var foundDict = false;
			while (i < swapPersonKeys.Count())
			{
				if (personLookup.TryGetValue(swapPersonKeys[i++], out foundDictionary))
				{
					if (String.IsNullOrEmpty(erpPersonKey) || foundDictionary == null || _duplicatePersonAction == ImportDuplicateAction.Skip)
					{
						break;
					}
					foundDict = true;
				}
			}

			// For an ERP duplicate, the first hit on an unmarked entity sets its counter to 1 and
			// returns the entity. A marked entity has its counter raised and the keys suffixed.
			// Example: marker 1 on key A@X;:ACME gives counter 2 and key A@X;:ACME2, and null is
			// returned.
			if (foundDictionary != null & foundDict)
			{
				int dupCounter = 0;
				bool alreadyAdded = false;
				if (!foundDictionary.ContainsKey("DuplicateAlreadyAdded"))
				{
					foundDictionary["DuplicateAlreadyAdded"] = 0;
					alreadyAdded = true;
				}
				dupCounter = (int)foundDictionary["DuplicateAlreadyAdded"];
				foundDictionary["DuplicateAlreadyAdded"] = ++dupCounter;
				if (!alreadyAdded)
				{
					personKeys = swapPersonKeys.Select(tmpKey => String.Format("{0}{1}", tmpKey, dupCounter)).ToList();
					return null;
				}

			}


			personKeys = swapPersonKeys;
			return foundDictionary;
		}

		/// <summary>
		/// Returns the column position when the row's value may be written, else -1. The value must
		/// be non-blank and differ from oldField. A new entity takes it; a duplicate takes it only
		/// under Replace, or under MergeBlank when the stored value is blank. Example: a duplicate
		/// under MergeBlank with Oslo stored and Bergen imported gives -1.
		/// </summary>
		private int IsSetableField(string newField, bool isDuplicateEntity, ImportDuplicateAction duplicateEntityAction, bool oldFieldIsEmpty, ImportItem importRow, string oldField = "")
		{
			if (_columnsDictionary.TryGetValue(newField, out int pos))
			{
				if (!String.IsNullOrEmpty(importRow.Values[pos]) && (importRow.Values[pos] != oldField))
				{
					if (!isDuplicateEntity || (duplicateEntityAction == ImportDuplicateAction.Replace || duplicateEntityAction == ImportDuplicateAction.MergeBlank && oldFieldIsEmpty))
					{
						return pos;
					}
				}
			}

			return -1;
		}

		/// <summary>
		/// Sets the name parts and person number, and returns whether a duplicate's name or any
		/// person number was written. A new person always gets all three name parts, even empty
		/// ones, without affecting the result. A duplicate matched on full name keeps its name.
		/// </summary>
		private bool SetStandardFieldsOnNewPerson(Dictionary<string, object> newPerson, string firstname, string middlename, string lastname, string personnumber, bool replaceAll, bool isDuplicatePerson, bool matchedOnName, bool nameSetByFullname)
		{
			bool result = false;

			if (!isDuplicatePerson)
			{
				newPerson[_personTableInfo.Firstname.Name] = firstname;
				newPerson[_personTableInfo.Lastname.Name] = lastname;
				newPerson[_personTableInfo.MiddleName.Name] = middlename;
				AddPersonFieldForUpdate(_personTableInfo.Firstname);
				AddPersonFieldForUpdate(_personTableInfo.MiddleName);
				AddPersonFieldForUpdate(_personTableInfo.Lastname);
			}
			else if (!matchedOnName) // No need if we matched on name in the first place
			{
				// Full-name column with Add or Replace: all three parts are overwritten when any
				// of them is non-blank.
				if (replaceAll && nameSetByFullname)
				{
					if (firstname != "" || middlename != "" || lastname != "")
					{
						newPerson[_personTableInfo.Lastname.Name] = lastname;
						newPerson[_personTableInfo.MiddleName.Name] = middlename;
						newPerson[_personTableInfo.Firstname.Name] = firstname;

						AddPersonFieldForUpdate(_personTableInfo.Firstname);
						AddPersonFieldForUpdate(_personTableInfo.MiddleName);
						AddPersonFieldForUpdate(_personTableInfo.Lastname);

						result = true; //Set to true regardless of whether the new name changes the old
					}
				}
				else if (replaceAll && !nameSetByFullname)
				{
					// Separate columns with Add or Replace: each non-blank part that differs
					// replaces one already stored, and a part missing from the entity is not
					// added.
					if (lastname != "" && newPerson.ContainsKey(_personTableInfo.Lastname.Name) && (string)newPerson[_personTableInfo.Lastname.Name] != lastname)
					{
						newPerson[_personTableInfo.Lastname.Name] = lastname;
						AddPersonFieldForUpdate(_personTableInfo.Lastname);
						result = true;
					}
					if (middlename != "" && newPerson.ContainsKey(_personTableInfo.MiddleName.Name) && (string)newPerson[_personTableInfo.MiddleName.Name] != middlename)
					{
						newPerson[_personTableInfo.MiddleName.Name] = middlename;
						AddPersonFieldForUpdate(_personTableInfo.MiddleName);
						result = true;
					}
					if (firstname != "" && newPerson.ContainsKey(_personTableInfo.Firstname.Name) && (string)newPerson[_personTableInfo.Firstname.Name] != firstname)
					{
						newPerson[_personTableInfo.Firstname.Name] = firstname;
						AddPersonFieldForUpdate(_personTableInfo.Firstname);
						result = true;
					}
				}
				else if (!replaceAll && !nameSetByFullname)
				{
					// Without Add or Replace and with separate name columns, a part is written
					// when it is missing, or when it is stored blank and imported non-blank. With
					// a full-name column, nothing is written in this case.
					if (!newPerson.ContainsKey(_personTableInfo.Firstname.Name) || ((string)newPerson[_personTableInfo.Firstname.Name] == "" && firstname != ""))
					{
						newPerson[_personTableInfo.Firstname.Name] = firstname;
						AddPersonFieldForUpdate(_personTableInfo.Firstname);
						result = true;
					}
					if (!newPerson.ContainsKey(_personTableInfo.MiddleName.Name) || ((string)newPerson[_personTableInfo.MiddleName.Name] == "" && middlename != ""))
					{
						newPerson[_personTableInfo.MiddleName.Name] = middlename;
						AddPersonFieldForUpdate(_personTableInfo.MiddleName);
						result = true;
					}
					if (!newPerson.ContainsKey(_personTableInfo.Lastname.Name) || ((string)newPerson[_personTableInfo.Lastname.Name] == "" && lastname != ""))
					{
						newPerson[_personTableInfo.Lastname.Name] = lastname;
						AddPersonFieldForUpdate(_personTableInfo.Lastname);
						result = true;
					}
				}
			}

			// The person number is written when the import has one and the stored one is missing
			// or blank, or always under Add or Replace; writing it counts as a change even when
			// the value is the same.
			if (((!newPerson.ContainsKey(_personTableInfo.PersonNumber.Name) || (string)newPerson[_personTableInfo.PersonNumber.Name] == "") || replaceAll) && !String.IsNullOrEmpty(personnumber))
			{
				result = result || personnumber != "";
				newPerson[_personTableInfo.PersonNumber.Name] = personnumber;
				AddPersonFieldForUpdate(_personTableInfo.PersonNumber);
			}
			return result;
		}

		#endregion

		#region Trace and Debug Functions
		/// <summary>
		/// Prints the milliseconds since the previous call and the managed memory in use. Passing
		/// true to GC.GetTotalMemory forces a collection first, so each call takes extra time.
		/// </summary>
		public void WriteStats(string message)
		{
			if (_tick == -1) _tick = Environment.TickCount;
			int nextTick = Environment.TickCount;
			int msUsed = (nextTick - _tick);
			_tick = nextTick;
			Console.WriteLine(String.Format("[{2}ms]: {0}:  {1}", message, GetReadableSize(GC.GetTotalMemory(true)), msUsed));
		}

		/// <summary>
		/// Divides by 1024 until the value is below 1024 or the largest unit is reached, then
		/// prints up to two decimals; 1,572,864 bytes prints as 1.5 MB.
		/// </summary>
		private string GetReadableSize(double len, int unit = 0)
		{
			string[] units = { "B", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
			int u = 0;
			while (len >= 1024 && u + 1 < units.Length)
			{
				u++;
				len /= 1024;
			}
			return string.Format("{0:0.##} {1}", len, units[u]);
		}
		#endregion
	}

}
