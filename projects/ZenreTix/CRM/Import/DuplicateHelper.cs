/*
 * Finds which rows of an import batch match contacts and persons already in the database, and
 * loads the matched records with their related rows. The constructor turns the chosen match modes
 * into flags and looks up column positions. GetDuplicates then walks the rows once to build
 * upper-cased lookup keys. It searches contacts before persons, because a person key ends with the
 * key of its contact, and contactIdLookup maps each found contact id back to that key. State is
 * shared through dictionaries the caller passes in: each lookup maps a key to null until a
 * database record is found for it. The private helpers fill these lookups, split id lists into
 * IN() chunks and hand related rows to their owners.
 */
namespace ZenreTix.CRM.Import
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Util;

    public partial class DuplicateHelper
    {
        /// <summary>
        /// Person match flags. Each is true only for its own ImportPersonDuplicateMatch value, so
        /// at most one holds; _personSkipAll marks None, which turns off person key building and
        /// person searching.
        /// </summary>
        private readonly bool _personFullnameMatch;
        private readonly bool _personEmailMatch;
        private readonly bool _personPhoneMatch;
        private readonly bool _personNumberMatch;
        private readonly bool _personSkipAll;
        private readonly bool _personIdMatch;
        /// <summary>
        /// _contactUsePersonName lets a row with a blank contact name use the person's full name
        /// instead. The other contact flags mirror ImportContactDuplicateMatch values, and at most
        /// one of them is true.
        /// </summary>
        private readonly bool _contactUsePersonName;
        private readonly bool _contactNameMatch;
        private readonly bool _contactNameDepMatch;
        private readonly bool _contactNumberMatch;
        private readonly bool _contactCodeMatch;
        private readonly bool _contactOrgNrMatch;
        private readonly bool _contactIdMatch;

        /// <summary>
        /// Kept as the enum because PutContactsInDictionary derives its own key rule from it.
        /// </summary>
        private readonly ImportContactDuplicateMatch _contactMatch;
        private ImportPersonDuplicateMatch _personMatch;
        /// <summary>
        /// Besides blank handling, ImportPersonWithoutContact here is one of the conditions for
        /// looking for orphan persons in GetDuplicates.
        /// </summary>
        private ImportBlankAction _contactNameBlankAction;

        /// <summary>
        /// Column indexes into an import row, or -1 when _columnsDictionary has no such column; all
        /// are set by SetupFieldPositions.
        /// </summary>
        private int _contactnamePos;
        private int _departmentPos;
        private int _contactNumberPos;
        private int _contactCodePos;
        private int _contactOrgNrPos;
        private int _contactIdPos;

        private int _firstnamePos;
        private int _middlenamePos;
        private int _lastnamePos;
        private int _fullnamePos;
        private int _numberPos;
        private int _personIdPos;

        /// <summary>
        /// Maps field names such as "contact.name" to column indexes. GetDuplicates also checks it
        /// to decide which related tables to load.
        /// </summary>
        private readonly Dictionary<string, int> _columnsDictionary;
        /// <summary>
        /// When set, no placeholders or search values are collected for that kind of record, so no
        /// existing contacts or persons are searched for it.
        /// </summary>
        private readonly bool _addAllContacts;
        private readonly bool _addAllPersons;

        /// <summary>
        /// One slot per e-mail or mobile phone column, sized by countEmail and countPhones. Only
        /// the array for the active person mode is filled.
        /// </summary>
        private readonly int[] _emailPos;
        private readonly int[] _phonePos;

        // Set up table infos used frequently
        private readonly PersonTableInfo _personTableInfo = TablesInfo.GetPersonTableInfo();
        private readonly ContactTableInfo _contactTableInfo = TablesInfo.GetContactTableInfo();

        // Construct a DuplicateHelper
        // set upp preferences for duplicate handling
        public DuplicateHelper(Dictionary<string, int> columnsDictionary, ImportContactDuplicateMatch contactMatch,
                               ImportPersonDuplicateMatch dupPersonMatch, ImportBlankAction contactNameBlankAction, bool addAllContacts, bool addAllPersons, int countEmail, int countPhones)
        {
            _columnsDictionary = columnsDictionary;
            _contactMatch = contactMatch;
            _personMatch = dupPersonMatch;
            _contactNameBlankAction = contactNameBlankAction;

            _addAllContacts = addAllContacts;
            _addAllPersons = addAllPersons;

            _emailPos = new int[countEmail];
            _phonePos = new int[countPhones];

            _personFullnameMatch = dupPersonMatch == ImportPersonDuplicateMatch.FullName;
            _personEmailMatch = dupPersonMatch == ImportPersonDuplicateMatch.EMailAddress;
            _personPhoneMatch = dupPersonMatch == ImportPersonDuplicateMatch.MobilePhone;
            _personNumberMatch = dupPersonMatch == ImportPersonDuplicateMatch.Number;
            _personSkipAll = dupPersonMatch == ImportPersonDuplicateMatch.None;
            _personIdMatch = dupPersonMatch == ImportPersonDuplicateMatch.Id;

            _contactUsePersonName = contactNameBlankAction == ImportBlankAction.UsePersonName;
            _contactNameMatch = contactMatch == ImportContactDuplicateMatch.Name;
            _contactNameDepMatch = contactMatch == ImportContactDuplicateMatch.NameDepartment;
            _contactNumberMatch = contactMatch == ImportContactDuplicateMatch.Number;
            _contactCodeMatch = contactMatch == ImportContactDuplicateMatch.Code;
            _contactOrgNrMatch = contactMatch == ImportContactDuplicateMatch.OrgNr;
            _contactIdMatch = contactMatch == ImportContactDuplicateMatch.Id;

            // Must be called last because it reads _personSkipAll, _personEmailMatch and
            // _personPhoneMatch, which have to be set first.
            SetupFieldPositions();
        }

        /// <summary>
        /// On return, contactLookup and personLookup hold one entry per distinct key from the rows.
        /// An entry is null when no record was found; otherwise it is a field dictionary with
        /// related rows attached, unless the ERP external key step removed it. contactIdLookup maps
        /// found contact ids to their keys. contactPersonRankLookUp holds the top person rank of
        /// each found contact when saveForReal is true. New keys go into the inserted maps and the
        /// rank map with Add, so those maps must not already hold them.
        /// </summary>
        public void GetDuplicates(ImportItem[] importRows,

                                     Dictionary<string, bool> contactInserted,
                                     Dictionary<string, Dictionary<string, object>> contactLookup,

                                     Dictionary<string, bool> personInserted,
                                     Dictionary<int, string> contactIdLookup,
                                     Dictionary<string, Dictionary<string, object>> personLookup,

                                     // Min rank lookup dictionary for code in resolveRelatedInfo
                                     Dictionary<string, short> contactPersonRankLookUp,

                                     bool saveForReal,
                                     bool isErpContact,
                                     bool isErpPerson,

                                     int connectionId,
                                     ImportDuplicateAction contactDuplicateAction,
                                     ImportDuplicateAction personDuplicateAction
        )
        {
            // Separator between name and department in NameDepartment search values. The SQL
            // expression for the contact query uses the same separator, so both sides are built
            // the same way.
            Parameter keySeparator = S.Parameter(":::");
            // Each search object is reused; only its Restriction is replaced before each query.
            var contactCustomSearch = new ContactRows.CustomSearch();
            var personCustomSearch = new PersonRows.CustomSearch();

            // Name forms of all persons in the batch, upper-cased invariantly. In full-name mode,
            // database names are tested against these sets, regardless of contact.
            var firstnames = new HashSet<string>();
            var firstlastnames = new HashSet<string>();
            var firstlastnames2 = new HashSet<string>();
            var firstAndMiddleNameslastnames = new HashSet<string>();
            var pFullname = new HashSet<string>();

            // personArguments collects the contact search values. emailPersonArguments collects
            // the person search values for the e-mail, phone, number and id modes.
            var emailPersonArguments = new List<Argument>();
            var personArguments = new List<Argument>();

            // Orphan persons, with no contact, are looked for only when the
            // MandatoryContactOnPerson preference is 0 (it defaults to 1), the blank-name action
            // is ImportPersonWithoutContact, and neither contacts nor persons are ERP records.
            bool lookForOrphan = (SoPreference.GetInt("Functions", "MandatoryContactOnPerson", 1) == 0) && _contactNameBlankAction == ImportBlankAction.ImportPersonWithoutContact &&
                                 !isErpPerson && !isErpContact;

            foreach (var importLine in importRows)
            {
                // The person name comes from the full-name column when that is non-empty;
                // otherwise it is composed from the separate first, middle and last name columns.
                string pFullnameValue = importLine.GetFieldValue(_fullnamePos);
                string pFirstname;
                string pLastname;
                string pMiddlename;

                if (pFullnameValue == "")
                {
                    pFirstname = importLine.GetFieldValue(_firstnamePos);
                    pMiddlename = importLine.GetFieldValue(_middlenamePos);
                    pLastname = importLine.GetFieldValue(_lastnamePos);

                    // A null result from the formatter becomes "", and a row with an empty full
                    // name takes no part in full-name matching.
                    pFullnameValue = PersonNameFormatter.GetFullName(pFirstname, pMiddlename, pLastname) ?? "";
                }
                else
                {
                    // When the file gives a full name, the parts are split from it instead. Any
                    // part left null is replaced by "" before the name forms are built.
                    PersonNameFormatter.TryGetNameParts(pFullnameValue, out pFirstname, out pMiddlename, out pLastname);
                }

                string cNameValue = importLine.GetFieldValue(_contactnamePos);

                if (!lookForOrphan)
                {
                    // Skipped while looking for orphans, where a blank contact name keeps the row
                    // contactless. Otherwise, with UsePersonName, a row for "Ann Lee" with no
                    // contact name gets the contact key "ANN LEE" later.
                    if (cNameValue == "" && _contactUsePersonName)
                    {
                        cNameValue = pFullnameValue;
                    }

                    // ERP person rows still fall through, since their contact key comes from the
                    // external key instead of the name.
                    if (cNameValue == "" && (_contactNameMatch || _contactNameDepMatch))
                    {
                        // All rows with no contact name are orphans and will submitted for no duplicate contact. No database search.
                        // Batch is empty,so we can continue with next import row
                        if (!isErpPerson)
                        {
                            continue;
                        }
                    }
                }

                // The contact key of this row; it also forms the suffix of every person key built
                // for the row.
                string returnKey = "";

                // In add-all-contacts mode a key is only computed. Nothing is added to
                // contactLookup, contactInserted, the rank map or the search values, so no
                // existing contact is looked up for these rows, but the key still ends each person
                // key.
                if (_addAllContacts && !isErpPerson)
                {
                    if (_contactNameMatch)
                    {
                        returnKey = cNameValue.Trim();
                    }
                    else if (_contactNumberMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactNumberPos);
                    }
                    else if (_contactCodeMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactCodePos);
                    }
                    else if (_contactOrgNrMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactOrgNrPos);
                    }
                    else if (_contactNameDepMatch)
                    {
                        string cDepartmentValue = importLine.GetFieldValue(_departmentPos);
                        // For name "Acme" and department "Sales" the key is "ACME,SALES".
                        returnKey = $"{cNameValue},{cDepartmentValue}".ToUpper();
                    }
                    else if (_contactIdMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactIdPos);
                    }
                    else if (isErpPerson)
                    {
                        returnKey = CollectionOps.GetNamedValue(importLine.ExternalKey, "crmrecordidparent");
                    }
                    else if (_contactNameMatch)
                    {
                        returnKey = cNameValue.Trim();
                    }
                    else if (_contactNumberMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactNumberPos);
                    }
                    else if (_contactCodeMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactCodePos);
                    }
                    else if (_contactOrgNrMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactOrgNrPos);
                    }

                    // Upper-casing here uses the current culture (ToUpper), whereas the person
                    // name forms use ToUpperInvariant.
                    returnKey = returnKey.ToUpper();
                }
                else if (_contactNameDepMatch && !isErpPerson)
                {
                    // NameDepartment rows always register a key, even one built from blank parts
                    // such as ",". The key joins name and department with a comma.
                    string cDepartmentValue = importLine.GetFieldValue(_departmentPos);
                    returnKey = $"{cNameValue},{cDepartmentValue}".ToUpper();
                    // Only the first row with a given key registers it, so the inserted map and
                    // the rank map receive one entry per distinct contact.
                    if (!contactLookup.ContainsKey(returnKey))
                    {
                        contactLookup.Add(returnKey, null);
                        contactInserted.Add(returnKey, false);
                        // The search value joins name and department with ":::", so it can be
                        // compared with the trimmed name:::department expression of the contact
                        // query. For "Acme" and "Sales" the value is "Acme:::Sales", while the
                        // dictionary key is "ACME,SALES".
                        personArguments.Add(S.Math.NewAdd(S.Parameter(cNameValue), keySeparator, S.Parameter(cDepartmentValue)));

                        //min rank = 0 to begin with
                        contactPersonRankLookUp.Add(returnKey, 0);
                    }
                }
                else
                {
                    // Collect contact restrictions.
                    // 1: If are importing persons linked to erp contacts we identify contacts using the foreign contact key from erp's own identification.

                    if (isErpPerson)
                    {
                        returnKey = CollectionOps.GetNamedValue(importLine.ExternalKey, "crmrecordidparent");
                    }
                    // 2: Otherwise we use the import configuration preference.
                    else if (_contactNameMatch)
                    {
                        // Only name keys are trimmed; number, code, org number and id values are
                        // used as read.
                        returnKey = cNameValue.Trim();
                    }
                    else if (_contactNumberMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactNumberPos);
                    }
                    else if (_contactCodeMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactCodePos);
                    }
                    else if (_contactOrgNrMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactOrgNrPos);
                    }
                    else if (_contactIdMatch)
                    {
                        returnKey = importLine.GetFieldValue(_contactIdPos);
                    }

                    returnKey = returnKey.ToUpper();

                    // Empty keys are not registered, and a key already present from an earlier row
                    // is registered once only, because Dictionary.Add would throw on a repeat.
                    if (returnKey != "" && !contactLookup.ContainsKey(returnKey))
                    {
                        contactLookup.Add(returnKey, null);
                        contactInserted.Add(returnKey, false);
                        if (_contactIdMatch)
                        {
                            // With id matching, a key that is not an integer still gets a
                            // placeholder but adds no search value, so the database search cannot
                            // fill it.
                            if (Int32.TryParse(returnKey, out int contactId))
                            {
                                personArguments.Add(S.Parameter(contactId));
                            }
                        }
                        else
                        {
                            // Other modes search on the upper-cased key, so code "ab12" becomes
                            // the search value "AB12".
                            personArguments.Add(S.Parameter(returnKey));
                        }

                        //min rank = 0 to begin with
                        contactPersonRankLookUp.Add(returnKey, 0);
                    }
                }

                // An empty contact key is kept only when orphans are allowed. The persons of such
                // a row get keys ending in ":" with nothing after it, which is the form the orphan
                // branches of the person search look for.
                if (returnKey.IsNullOrEmpty() && lookForOrphan)
                {
                    returnKey = "";
                }
                else if (returnKey.IsNullOrEmpty())
                {
                    // Without orphans, a row with no contact key cannot be placed, and it gets no
                    // person key either.
                    continue;
                }

                // Collect person restrictions
                if (!_personSkipAll && !_addAllPersons)
                {
                    // With None or add-all-persons no person keys are built, and no person query
                    // runs later.
                    if (_personFullnameMatch && !String.IsNullOrEmpty(pFullnameValue))
                    {
                        pFirstname = pFirstname ?? "";
                        pLastname = pLastname ?? "";
                        pMiddlename = pMiddlename ?? "";

                        // The key is the full name, a colon and the contact key, upper-cased; "Ann
                        // B Lee" at contact "ACME" gives "ANN B LEE:ACME".
                        string personKey = $"{pFullnameValue}:{returnKey}".ToUpper();
                        if (!personLookup.ContainsKey(personKey))
                        {
                            // For first "Ann", middle "B" and last "Lee" the sets receive
                            // "ANNLEE", "ANN LEE", "ANN B LEE" and "ANNB LEE", plus the
                            // upper-cased full name. With no middle name, the third form becomes
                            // "ANN  LEE", with two spaces.
                            firstlastnames.Add((pFirstname.ToUpperInvariant() + pLastname.ToUpperInvariant()));
                            firstlastnames2.Add((pFirstname.ToUpperInvariant() + " " + pLastname.ToUpperInvariant()));
                            firstAndMiddleNameslastnames.Add((pFirstname.ToUpperInvariant() + " " + pMiddlename.ToUpperInvariant() + " " + pLastname.ToUpperInvariant()));
                            firstnames.Add((pFirstname.ToUpperInvariant() + pMiddlename.ToUpperInvariant() + " " + pLastname.ToUpperInvariant()));
                            pFullname.Add(pFullnameValue.ToUpperInvariant());

                            // Placeholders start as null (not found) and false (not inserted). A
                            // repeated key from a later row adds nothing.
                            personLookup.Add(personKey, null);
                            personInserted.Add(personKey, false);
                        }
                    }
                    // set up person search
                    else if (_personEmailMatch)
                    {
                        // Every slot of _emailPos is read, and each value becomes a search
                        // argument, empty or repeated values included.
                        var emailsInInBatch = new List<string>();
                        foreach (int emailPos in _emailPos)
                        {
                            emailsInInBatch.Add(importLine.GetFieldValue(emailPos));
                            emailPersonArguments.Add(S.Parameter(importLine.GetFieldValue(emailPos)));
                        }

                        string emailList;
                        // With one address the key prefix is that address plus ";", the same text
                        // a join of one element would give.
                        if (emailsInInBatch.Count == 1)
                        {
                            emailList = emailsInInBatch[0] + ";";
                        }
                        else
                        {
                            // Several addresses are sorted before joining, so their column order
                            // does not change the key. "b@x" and "a@x" give "a@x;b@x;", and at
                            // contact "ACME" the key becomes "A@X;B@X;:ACME".
                            emailList = string.Join(";", emailsInInBatch.OrderBy(q => q).ToArray()) + ";";
                        }

                        var personKey = $"{emailList}:{returnKey}".ToUpper();
                        if (personKey != "" && !personLookup.ContainsKey(personKey))
                        {
                            personLookup.Add(personKey, null);
                            personInserted.Add(personKey, false);
                        }
                    }
                    // set up phone search
                    else if (_personPhoneMatch)
                    {
                        // Mobile numbers follow the same scheme as e-mail addresses: the values go
                        // into emailPersonArguments, and the sorted, ";"-joined list starts the
                        // key.
                        var phonesInInBatch = new List<string>();
                        foreach (int MobileIdx in _phonePos)
                        {
                            phonesInInBatch.Add(importLine.GetFieldValue(MobileIdx));
                            emailPersonArguments.Add(S.Parameter(importLine.GetFieldValue(MobileIdx)));
                        }

                        string emailList;
                        if (phonesInInBatch.Count == 1)
                        {
                            emailList = phonesInInBatch[0] + ";";
                        }
                        else
                        {
                            emailList = String.Join(";", phonesInInBatch.OrderBy(q => q).ToArray()) + ";";
                        }
                        var personKey = $"{emailList}:{returnKey}".ToUpper();
                        if (personKey != "" && !personLookup.ContainsKey(personKey))
                        {
                            personLookup.Add(personKey, null);
                            personInserted.Add(personKey, false);
                        }
                    }
                    else if (_personNumberMatch)
                    {
                        // Rows with an empty person number are skipped. The raw number, not the
                        // upper-cased key, is the search value.
                        var personNumber = importLine.GetFieldValue(_numberPos);
                        var personKey = $"{personNumber}:{returnKey}".ToUpper();
                        if (personNumber != "" && !personLookup.ContainsKey(personKey))
                        {
                            emailPersonArguments.Add(S.Parameter(personNumber));
                            personLookup.Add(personKey, null);
                            personInserted.Add(personKey, false);
                        }
                    }
                    else if (_personIdMatch)
                    {
                        // The id must be non-empty and parse as Int32 before a placeholder is
                        // made; "42" at contact "ACME" gives the key "42:ACME" and the search
                        // value 42.
                        var personIdString = importLine.GetFieldValue(_personIdPos);
                        var personKey = $"{personIdString}:{returnKey}".ToUpper();
                        if (personIdString != "" && !personLookup.ContainsKey(personKey) && Int32.TryParse(personIdString, out int personId))
                        {
                            emailPersonArguments.Add(S.Parameter(personId));
                            personLookup.Add(personKey, null);
                            personInserted.Add(personKey, false);
                        }
                    }
                }
            }

            // Filled by PutContactsInDictionary with the id of every contact the searches return.
            // It restricts the contact related-table loads, the ERP key check and the rank query.
            var contactIdRestrictions = new List<Argument>();

            // When no contact search values were collected, no contact query runs, and
            // contactIdLookup keeps what the caller passed in.
            if (personArguments.Count > 0)
            {
                if (isErpPerson)
                {
                    // For ERP persons the id list is rebuilt from every row that has an
                    // ExternalKey, using crmrecordidparent converted to Int32, rather than from
                    // personArguments.
                    var arr = new List<Argument>();
                    arr.AddRange(from line in importRows where !String.IsNullOrEmpty(line.ExternalKey) select
                        S.Parameter(Convert.ToInt32(CollectionOps.GetNamedValue(line.ExternalKey, "crmrecordidparent"))));
                    contactCustomSearch.Restriction = contactCustomSearch.TableInfo.ContactId.In(arr.ToArray());
                    ContactRows cRows = ContactRows.GetFromCustomSearch(contactCustomSearch);
                    // Passing true keys each found contact by its id as text, which matches the
                    // upper-cased crmrecordidparent keys registered for the rows.
                    PutContactsInDictionary(contactLookup, contactIdLookup, cRows, contactIdRestrictions, true);
                }

                else if (_contactNameDepMatch)
                {
                    // Builds TRIM(name) + ":::" + TRIM(department) on the database side, to
                    // compare with the name:::department values collected per row.
                    Add contactLookupArgument = S.Math.NewAdd(S.ArgumentFunctions.Trim(contactCustomSearch.TableInfo.Name), keySeparator, S.ArgumentFunctions.Trim(contactCustomSearch.TableInfo.Department));

                    int length = personArguments.Count;
                    // Values are sent in chunks of at most 100. For 250 values the chunks cover
                    // 0–99, 100–199 and 200–249, each a separate query whose rows go into the same
                    // lookups.
                    for (int rangeFrom = 0; rangeFrom < length; rangeFrom += 100)
                    {
                        contactCustomSearch.Restriction = contactLookupArgument.In(personArguments.GetRange(rangeFrom, Math.Min(100, length - rangeFrom)).ToArray());
                        ContactRows cRows = ContactRows.GetFromCustomSearch(contactCustomSearch);
                        PutContactsInDictionary(contactLookup, contactIdLookup, cRows, contactIdRestrictions, false);
                    }
                }

                else
                {
                    if (_contactNameMatch)
                    {
                        // The stored name is trimmed, so leading or trailing spaces in the
                        // database do not stop a match with the trimmed key.
                        contactCustomSearch.Restriction = S.ArgumentFunctions.Trim(contactCustomSearch.TableInfo.Name).In(personArguments.ToArray());
                    }
                    else if (_contactNumberMatch)
                    {
                        // Number mode compares with Number2 and code mode with Number1, the same
                        // fields SetupFieldPositions reads as contact.number2 and contact.number1.
                        contactCustomSearch.Restriction = contactCustomSearch.TableInfo.Number2.In(personArguments.ToArray());
                    }
                    else if (_contactCodeMatch)
                    {
                        contactCustomSearch.Restriction = contactCustomSearch.TableInfo.Number1.In(personArguments.ToArray());
                    }
                    else if (_contactOrgNrMatch)
                    {
                        contactCustomSearch.Restriction = contactCustomSearch.TableInfo.OrgNr.In(personArguments.ToArray());
                    }
                    else if (_contactIdMatch)
                    {
                        // Only ids that parsed as Int32 were added as values, so this compares
                        // integer parameters.
                        contactCustomSearch.Restriction = contactCustomSearch.TableInfo.ContactId.In(personArguments.ToArray());
                    }
                    else
                    {
                        contactCustomSearch.Restriction = contactCustomSearch.TableInfo.ContactId.Equal(S.Parameter(-1));
                    }

                    ContactRows cRows = ContactRows.GetFromCustomSearch(contactCustomSearch);
                    PutContactsInDictionary(contactLookup, contactIdLookup, cRows, contactIdRestrictions, false);
                }
            }
            // Each related contact table is loaded only when the import has a column of that kind,
            // and only for the ids in contactIdRestrictions. The rows are stored on each found
            // contact under the given relation name.
            if (_columnsDictionary.ContainsKey("contact.email"))
            {
                // The last two arguments pick rows whose type column equals the given value. That
                // is how "phone" and "fax" read the same phone table, with values 1 and 3.
                ResolveRelatedTable<EmailRow>(_contactTableInfo.ContactId, TablesInfo.GetEmailTableInfo().ContactId, contactLookup, contactIdRestrictions, "email", "type", 0);
            }

            if (_columnsDictionary.ContainsKey("contact.phone"))
            {
                ResolveRelatedTable<PhoneRow>(_contactTableInfo.ContactId, TablesInfo.GetPhoneTableInfo().OwnerId, contactLookup, contactIdRestrictions, "phone", "ptype_idx", 1);
            }

            if (_columnsDictionary.ContainsKey("contact.fax"))
            {
                ResolveRelatedTable<PhoneRow>(_contactTableInfo.ContactId, TablesInfo.GetPhoneTableInfo().OwnerId, contactLookup, contactIdRestrictions, "fax", "ptype_idx", 3);
            }

            if (_columnsDictionary.ContainsKey("contact.info"))
            {
                ResolveRelatedTable<TextRow>(_contactTableInfo.ContactId, TablesInfo.GetTextTableInfo().OwnerId, contactLookup, contactIdRestrictions, "info", "type", 1);
            }

            // Any street address column loads address rows with atype_idx 2 under "address". The
            // postal address columns below load atype_idx 1 under "postaladdress".
            if (_columnsDictionary.ContainsKey("contact.streetaddress1") ||
                _columnsDictionary.ContainsKey("contact.streetaddress2") ||
                _columnsDictionary.ContainsKey("contact.streetaddress3") ||
                _columnsDictionary.ContainsKey("contact.streetcity") ||
                _columnsDictionary.ContainsKey("contact.streetcounty") ||
                _columnsDictionary.ContainsKey("contact.streetstate") ||
                _columnsDictionary.ContainsKey("contact.streetwgs84latitude") ||
                _columnsDictionary.ContainsKey("contact.streetwgs84longitude") ||
                _columnsDictionary.ContainsKey("contact.streetzipcode"))
            {
                ResolveRelatedTable<AddressRow>(_contactTableInfo.ContactId, TablesInfo.GetAddressTableInfo().OwnerId, contactLookup, contactIdRestrictions, "address", "atype_idx", 2);
            }

            if (_columnsDictionary.ContainsKey("contact.postaladdress1") ||
                _columnsDictionary.ContainsKey("contact.postaladdress2") ||
                _columnsDictionary.ContainsKey("contact.postaladdress3") ||
                _columnsDictionary.ContainsKey("contact.postalcity") ||
                _columnsDictionary.ContainsKey("contact.postalcounty") ||
                _columnsDictionary.ContainsKey("contact.postalstate") ||
                _columnsDictionary.ContainsKey("contact.postalwgs84latitude") ||
                _columnsDictionary.ContainsKey("contact.postalwgs84longitude") ||
                _columnsDictionary.ContainsKey("contact.postalzipcode"))
            {
                ResolveRelatedTable<AddressRow>(_contactTableInfo.ContactId, TablesInfo.GetAddressTableInfo().OwnerId, contactLookup, contactIdRestrictions, "postaladdress", "atype_idx", 1);
            }

            if (_columnsDictionary.ContainsKey("contact.interest"))
            {
                // Interest and URL rows use the overload without a type filter.
                ResolveRelatedTable<ContactInterestRow>(_contactTableInfo.ContactId, TablesInfo.GetContactInterestTableInfo().ContactId, contactLookup, contactIdRestrictions, "interest");
            }

            if (_columnsDictionary.ContainsKey("contact.url"))
            {
                ResolveRelatedTable<URLRow>(_contactTableInfo.ContactId, TablesInfo.GetURLTableInfo().ContactId, contactLookup, contactIdRestrictions, "url");
            }

            // User-defined field rows are loaded on every run, whatever the columns are, joined
            // through the contact's Userdef2Id and UserdefId fields.
            ResolveUdefTableTable<UDContactLargeRow>(_contactTableInfo.ContactId, _contactTableInfo.Userdef2Id, TablesInfo.GetUDContactLargeTableInfo(), contactLookup, contactIdRestrictions, "udeflarge");
            ResolveUdefTableTable<UDContactSmallRow>(_contactTableInfo.ContactId, _contactTableInfo.UserdefId, TablesInfo.GetUDContactSmallTableInfo(), contactLookup, contactIdRestrictions, "udefsmall");

            // Internal ERP key rows are filtered by tableId equal to the contact table's number,
            // so person rows with the same record id are not picked up.
            ResolveRelatedTable<ErpInternalKeyRow>(_contactTableInfo.ContactId, TablesInfo.GetErpInternalKeyTableInfo().RecordId, contactLookup, contactIdRestrictions, "internalkey", "tableId", _contactTableInfo.Definition.TableNumber);
            // Needs the filled contact lookup, since it removes entries for found contacts that
            // have external keys on connectionId.
            ResolveErpExternalsTable(true, contactLookup, contactIdRestrictions, connectionId, isErpPerson, contactDuplicateAction);

            // Fetch pers rank data from the database.
            // We have to know if there are any persons that exist on any contact we're planning
            // to create - and if so, use their rank and get a rank below theirs.

            if (saveForReal && contactIdRestrictions.Count > 0)
            {
                // Produces one row per found contact that has persons, holding the highest person
                // rank: contact_id, MAX(rank), grouped by contact_id. Contacts without persons
                // return no row.
                Select selectFromHelper = S.NewSelect("importPersonRank");
                PersonTableInfo ptTable = TablesInfo.GetPersonTableInfo();
                selectFromHelper.ReturnFields.Add(ptTable.ContactId);
                selectFromHelper.ReturnFields.Add(S.FieldExpression.Max(ptTable.Rank));
                selectFromHelper.Restriction = ptTable.ContactId.In(contactIdRestrictions.ToArray());
                selectFromHelper.GroupBy.Grouping.Add(ptTable.ContactId);


                using (QueryExecutionHelper nextToProcess = new QueryExecutionHelper(selectFromHelper))
                {
                    while (nextToProcess.Reader.Read())
                    {
                        // Ids that never filled a placeholder are not in contactIdLookup, so their
                        // rank rows are dropped.
                        if (contactIdLookup.TryGetValue(nextToProcess.Reader.GetInt32(ptTable.ContactId),
                            out string outKey))
                        {
                            // Column 1 is the MAX(rank) expression, read by position. A contact
                            // whose persons have ranks 1, 2 and 3 gets 3 stored under its key.
                            contactPersonRankLookUp[outKey] = nextToProcess.Reader.GetInt16(1);
                        }
                    }
                }
            }

            // duplicates check for persons
            // Get the persons that already exist

            // add query parameters
            var personIdRestrictions = new List<Argument>();

            if (!_personSkipAll && !_addAllPersons)
            {
                // emailPersonArguments covers the number, id, e-mail and phone modes, and
                // firstlastnames covers full-name mode. If neither holds anything, no person query
                // runs.
                if (emailPersonArguments.Count != 0 || firstlastnames.Count != 0)
                {

                    // if we are adding orphans, the contactlookup is empty and should not be used to filter out person candidates.  
                    // On the other hand, we then need to search all persons matching the basic criteria, and then filter out candidates using some extra logic . The same deal goes for erp persons.
                    if (_personFullnameMatch)
                    {
                        // The full-name query has no restriction, so every person row is read and
                        // filtered here in memory against the name sets.
                        Select select2 = S.NewSelect();
                        PersonTableInfo pt = TablesInfo.GetPersonTableInfo();
                        select2.ReturnFields.Add(pt.All.ToArray());

                        using (QueryExecutionHelper filteredPeople = new QueryExecutionHelper(select2))
                        {
                            while (filteredPeople.Reader.Read())
                            {
                                // Stored names are upper-cased invariantly, the same way the sets
                                // were filled. A match on any one of the five forms makes the
                                // person a candidate.
                                var firstname = filteredPeople.Reader.GetString(pt.Firstname).ToUpperInvariant();
                                var middlename = filteredPeople.Reader.GetString(pt.MiddleName).ToUpperInvariant();
                                var lastname = filteredPeople.Reader.GetString(pt.Lastname).ToUpperInvariant();
                                var fullName = (PersonNameFormatter.GetFullName(firstname, middlename, lastname) ?? "").ToUpperInvariant();

                                // there is no PersonNameFormatter method for concatenating firstname, lastname so we do that here.
                                // "splitting" syntax for easier debugging
                                if (firstlastnames.Contains((firstname + lastname))
                                    || firstlastnames2.Contains((firstname + " " + lastname))
                                    || firstAndMiddleNameslastnames.Contains(firstname + " " + middlename + " " + lastname)
                                    || firstnames.Contains((firstname + middlename + " " + lastname))
                                    || pFullname.Contains(fullName))

                                {
                                    // The person key uses the full name formatted from the stored
                                    // names. It finds a placeholder only if it equals, after
                                    // upper-casing, the full name that the row's key was built
                                    // from.
                                    string derivedFullname = PersonNameFormatter.GetFullName(filteredPeople.Reader.GetString(pt.Firstname), filteredPeople.Reader.GetString(pt.MiddleName), filteredPeople.Reader.GetString(pt.Lastname));
                                    string contactKey = "";
                                    int contactId = filteredPeople.Reader.GetInt32(pt.ContactId);
                                    // A candidate counts only if its contact was found in this
                                    // batch, or if it has no contact (id 0) while orphans are
                                    // allowed. In that case contactKey stays "", giving a key like
                                    // "ANN LEE:".
                                    if ((contactId > 0 && contactIdLookup.TryGetValue(contactId, out contactKey)) || ((contactId == 0) && lookForOrphan))
                                    {
                                        string personKey = $"{derivedFullname}:{contactKey}";
                                        personKey = personKey.ToUpper();

                                        // Only placeholders still null are filled, so the first
                                        // database row for a key wins. Its person id goes into
                                        // personIdRestrictions for the related-table loads.
                                        if (personLookup.TryGetValue(personKey, out var pers) && pers == null)
                                        {
                                            personLookup[personKey] = ContactToDictionaryConverter.PersonReaderToDictionary(filteredPeople.Reader, pt);
                                            personIdRestrictions.Add(S.Parameter(filteredPeople.Reader.GetInt32(_personTableInfo.PersonId)));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (_personNumberMatch)
                    {
                        // Number mode searches PersonNumber with the raw numbers collected;
                        // PutPersonsInDictionary then keys the rows by number.
                        personCustomSearch.Restriction = personCustomSearch.TableInfo.PersonNumber.In(emailPersonArguments.ToArray());
                        PersonRows pRows = PersonRows.GetFromCustomSearch(personCustomSearch);
                        PutPersonsInDictionary(personInserted, contactIdLookup, personLookup, pRows, false, personIdRestrictions, lookForOrphan);
                    }
                    else if (_personIdMatch)
                    {
                        // Passing true keys the found rows by person id as text, matching the keys
                        // built from the parsed ids.
                        personCustomSearch.Restriction = personCustomSearch.TableInfo.PersonId.In(emailPersonArguments.ToArray());
                        PersonRows pRows = PersonRows.GetFromCustomSearch(personCustomSearch);
                        PutPersonsInDictionary(personInserted, contactIdLookup, personLookup, pRows, true, personIdRestrictions, lookForOrphan);
                    }
                    else if (_personEmailMatch)
                    {
                        // Email rows are joined to their persons, so a person with several
                        // matching addresses comes back once per address.
                        EmailTableInfo eti = TablesInfo.GetEmailTableInfo();
                        PersonTableInfo pt = TablesInfo.GetPersonTableInfo();
                        Select select2 = S.NewSelect("ImmportEmailmatch");
                        select2.ReturnFields.Add(eti.PersonId);
                        select2.ReturnFields.Add(eti.EmailAddress);
                        select2.ReturnFields.Add(pt.All.ToArray());

                        select2.JoinRestriction.InnerJoin(pt.PersonId.Equal(eti.PersonId));
                        select2.Restriction = eti.EmailAddress.In(emailPersonArguments.ToArray());
                        // Ordering by person id keeps all the address rows of one person together.
                        select2.OrderBy = new OrderBy(eti.PersonId);

                        using (QueryExecutionHelper filteredPeople = new QueryExecutionHelper(select2))
                        {
                            while (filteredPeople.Reader.Read())
                            {
                                string contactKey = "";
                                int contactId = filteredPeople.Reader.GetInt32(pt.ContactId);

                                KeyValuePair<string, Dictionary<string, object>> kvpItem = default(KeyValuePair<string, Dictionary<string, object>>);

                                // When the person's contact was found, the candidates are lookup
                                // keys ending in that contact key, and the part before the contact
                                // key must contain the stored address followed by ";".
                                if (contactIdLookup.TryGetValue(contactId, out contactKey))
                                {
                                    IEnumerable<KeyValuePair<string, Dictionary<string, object>>> query =
                                        from kvp in personLookup
                                        where kvp.Key.EndsWith(contactKey)
                                        select kvp;
                                    var emailAddress = filteredPeople.Reader.GetString(eti.EmailAddress).ToLowerInvariant();

                                    // For the key "A@X;B@X;:ACME" and contact key "ACME", the
                                    // prefix "A@X;B@X;:" becomes "a@x;b@x;:" when lower-cased,
                                    // which contains "b@x;" for a stored address "B@X".
                                    kvpItem = query.FirstOrDefault(kvp => kvp.Key.Substring(0, kvp.Key.IndexOf(contactKey, System.StringComparison.CurrentCulture))
                                        .ToLowerInvariant().Contains(emailAddress + ";"));
                                }
                                else if (contactId == 0 && lookForOrphan)
                                {
                                    // A person with no contact matches only an orphan key made of
                                    // exactly one address, such as "a@x;:".
                                    var emailAddress = filteredPeople.Reader.GetString(eti.EmailAddress).ToLowerInvariant();
                                    kvpItem = personLookup.FirstOrDefault(kvp => kvp.Key.ToLowerInvariant().Equals(emailAddress + ";:"));
                                }

                                // When no key matches, FirstOrDefault returns a default pair whose
                                // Key is null, so the row is skipped.
                                if (kvpItem.Key != null)
                                {
                                    Dictionary<string, object> pers = null;
                                    // The placeholder is filled once, from the person columns of
                                    // the joined row; later rows for the same key are ignored.
                                    if (personLookup.TryGetValue(kvpItem.Key, out pers) && pers == null)
                                    {
                                        personLookup[kvpItem.Key] = ContactToDictionaryConverter.PersonToDictionary(PersonRow.GetFromReader(filteredPeople.Reader, pt));
                                    }
                                }
                            }
                        }
                    }
                    else if (_personPhoneMatch)
                    {
                        // Uses the same matching as e-mail, but joins through the phone table's
                        // OwnerId and compares on SearchPhoneNumber.
                        PhoneTableInfo phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                        PersonTableInfo pt = TablesInfo.GetPersonTableInfo();
                        Select select2 = S.NewSelect("ImportPhoneMatch");
                        select2.ReturnFields.Add(phoneTableInfo.OwnerId);
                        select2.ReturnFields.Add(phoneTableInfo.SearchPhoneNumber);
                        select2.ReturnFields.Add(pt.All.ToArray());

                        select2.JoinRestriction.InnerJoin(pt.PersonId.Equal(phoneTableInfo.OwnerId));
                        select2.Restriction = phoneTableInfo.SearchPhoneNumber.In(emailPersonArguments.ToArray());
                        // Only phone rows of type PhoneType.PersonMobile take part, in line with
                        // the mobile phone columns read from the file.
                        select2.RestrictionAnd(phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.PersonMobile)));

                        using (QueryExecutionHelper filteredPeople = new QueryExecutionHelper(select2))
                        {
                            while (filteredPeople.Reader.Read())
                            {
                                string contactKey;
                                int contactId = filteredPeople.Reader.GetInt32(pt.ContactId);

                                KeyValuePair<string, Dictionary<string, object>> kvpItem = default(KeyValuePair<string, Dictionary<string, object>>);
                                if (contactIdLookup.TryGetValue(contactId, out contactKey))
                                {
                                    IEnumerable<KeyValuePair<string, Dictionary<string, object>>> query =
                                        from kvp in personLookup
                                        where kvp.Key.EndsWith(contactKey)
                                        select kvp;
                                    var phoneNumber = filteredPeople.Reader.GetString(phoneTableInfo.SearchPhoneNumber).ToLowerInvariant();

                                    // The number is tested as a ";"-ended item of the key prefix,
                                    // as in the e-mail branch.
                                    kvpItem = query.FirstOrDefault(kvp => kvp.Key.Substring(0, kvp.Key.IndexOf(contactKey, System.StringComparison.CurrentCulture))
                                        .ToLowerInvariant().Contains(phoneNumber + ";"));
                                }
                                else if (contactId == 0 && lookForOrphan)
                                {
                                    var phone = filteredPeople.Reader.GetString(phoneTableInfo.SearchPhoneNumber).ToLowerInvariant();
                                    // A contactless person matches only an orphan key built from
                                    // exactly one number, such as "12345;:".
                                    kvpItem = personLookup.FirstOrDefault(kvp => kvp.Key.ToLowerInvariant().Equals(phone + ";:"));
                                }

                                if (kvpItem.Key != null)
                                {
                                    Dictionary<string, object> pers = null;
                                    if (personLookup.TryGetValue(kvpItem.Key, out pers) && pers == null)
                                    {
                                        personLookup[kvpItem.Key] = ContactToDictionaryConverter.PersonToDictionary(PersonRow.GetFromReader(filteredPeople.Reader, pt));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Person related tables are loaded for the ids in personIdRestrictions. Typed
            // relations share tables: email rows by type 0, 1 and 2, and phone rows by the
            // ptype_idx values given, each under its own relation name.
            if (_columnsDictionary.ContainsKey("person.email"))
            {
                ResolveRelatedTable<EmailRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetEmailTableInfo().PersonId, personLookup, personIdRestrictions, "email", "type", 0);
            }
            if (_columnsDictionary.ContainsKey("person.chat"))
            {
                ResolveRelatedTable<EmailRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetEmailTableInfo().PersonId, personLookup, personIdRestrictions, "chat", "type", 1);
            }
            if (_columnsDictionary.ContainsKey("person.internetphones"))
            {
                ResolveRelatedTable<EmailRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetEmailTableInfo().PersonId, personLookup, personIdRestrictions, "internetphone", "type", 2);
            }
            if (_columnsDictionary.ContainsKey("person.officephones"))
            {
                ResolveRelatedTable<PhoneRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetPhoneTableInfo().OwnerId, personLookup, personIdRestrictions, "officephone", "ptype_idx", 16385);
            }
            if (_columnsDictionary.ContainsKey("person.privatephones"))
            {
                ResolveRelatedTable<PhoneRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetPhoneTableInfo().OwnerId, personLookup, personIdRestrictions, "privatephone", "ptype_idx", 16388);
            }
            if (_columnsDictionary.ContainsKey("person.mobilephones"))
            {
                ResolveRelatedTable<PhoneRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetPhoneTableInfo().OwnerId, personLookup, personIdRestrictions, "mobilephone", "ptype_idx", 16389);
            }
            if (_columnsDictionary.ContainsKey("person.faxes"))
            {
                ResolveRelatedTable<PhoneRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetPhoneTableInfo().OwnerId, personLookup, personIdRestrictions, "fax", "ptype_idx", 16387);
            }
            if (_columnsDictionary.ContainsKey("person.other"))
            {
                ResolveRelatedTable<PhoneRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetPhoneTableInfo().OwnerId, personLookup, personIdRestrictions, "other", "ptype_idx", 16390);
            }
            if (_columnsDictionary.ContainsKey("person.info"))
            {
                ResolveRelatedTable<TextRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetTextTableInfo().OwnerId, personLookup, personIdRestrictions, "info", "type", 2);
            }
            if (_columnsDictionary.ContainsKey("person.address1") ||
                _columnsDictionary.ContainsKey("person.address2") ||
                _columnsDictionary.ContainsKey("person.address3") ||
                _columnsDictionary.ContainsKey("person.county") ||
                _columnsDictionary.ContainsKey("person.city") ||
                _columnsDictionary.ContainsKey("person.state") ||
                _columnsDictionary.ContainsKey("person.wgs84latitude") ||
                _columnsDictionary.ContainsKey("person.wgs84longitude") ||
                _columnsDictionary.ContainsKey("person.zipcode"))
            {
                // Person addresses use atype_idx 16387 and are stored under "address".
                ResolveRelatedTable<AddressRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetAddressTableInfo().OwnerId, personLookup, personIdRestrictions, "address", "atype_idx", 16387);
            }
            if (_columnsDictionary.ContainsKey("person.interest"))
            {
                ResolveRelatedTable<PersonInterestRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetPersonInterestTableInfo().PersonId, personLookup, personIdRestrictions, "interest");
            }
            if (_columnsDictionary.ContainsKey("person.url"))
            {
                ResolveRelatedTable<URLRow>(TablesInfo.GetPersonTableInfo().PersonId, TablesInfo.GetURLTableInfo().PersonId, personLookup, personIdRestrictions, "url");
            }

            // Person user-defined rows are always loaded, joined through Userdef2Id and UserdefId.
            ResolveUdefTableTable<UDPersonLargeRow>(_personTableInfo.PersonId, _personTableInfo.Userdef2Id, TablesInfo.GetUDPersonLargeTableInfo(), personLookup, personIdRestrictions, "udeflarge");
            ResolveUdefTableTable<UDPersonSmallRow>(_personTableInfo.PersonId, _personTableInfo.UserdefId, TablesInfo.GetUDPersonSmallTableInfo(), personLookup, personIdRestrictions, "udefsmall");

            // tableId restricts internal keys to the person table's number.
            ResolveRelatedTable<ErpInternalKeyRow>(
                _personTableInfo.PersonId, TablesInfo.GetErpInternalKeyTableInfo().RecordId, personLookup, personIdRestrictions, "internalkey", "tableId", _personTableInfo.Definition.TableNumber);

            // Can drop found persons from personLookup when they have an external key on
            // connectionId, the import is for ERP persons and the duplicate action is not Add.
            ResolveErpExternalsTable(false, personLookup, personIdRestrictions, connectionId, isErpPerson, personDuplicateAction);
        }

        /// <summary>
        /// Loads related rows without a type filter; with a null typeField, the value -1 is never
        /// used.
        /// </summary>
        private void ResolveRelatedTable<T>(FieldInfo keyField, FieldInfo foreignKey, Dictionary<string, Dictionary<string, object>> contactLookup, List<Argument> entityIdRestrictions, string relationName)
            where T : TableRowBase
        {
            ResolveRelatedTable<T>(keyField, foreignKey, contactLookup, entityIdRestrictions, relationName, null, -1);
        }

        /// <summary>
        /// Loads the rows of the foreign key's table that belong to the found entities, only those
        /// whose typeField holds typeValue when a typeField is given, and stores them on each entity
        /// under relationName, in rank order where the table has a rank.
        /// </summary>
        private void ResolveRelatedTable<T>(FieldInfo keyField, FieldInfo foreignKey, Dictionary<string, Dictionary<string, object>> contactLookup, List<Argument> entityIdRestrictions, string relationName, string typeField, int typeValue)
            where T : TableRowBase
        {
            // Rows from all chunks are collected here before being split by owner.
            var relatedTableDataArray = new List<Dictionary<string, object>>();
            TableInfo relatedTable = foreignKey.Parent;
            Select selectRelatedTable = S.NewSelect("ResolveRelatedTable");
            selectRelatedTable.ReturnFields.Add(relatedTable.All.ToArray());
            // FindField gives null when the table has no rank column, and then no order is set.
            FieldInfo rankField = relatedTable.FindField("rank");
            if (rankField != null)
            {
                selectRelatedTable.OrderBy.Add(rankField);
            }

            // The closure reuses one Select, replacing only its restriction for each chunk.
            Action<Restriction> processNext = restriction =>
            {
                // With a typeField, each chunk's restriction becomes foreignKey IN (...) AND
                // typeField = typeValue, such as the owner ids plus ptype_idx = 3 for "fax".
                selectRelatedTable.Restriction = typeField != null ? restriction.And(relatedTable.FindField(typeField).Equal(S.Parameter(typeValue))) : restriction;
                using (var nextToProcess = new QueryExecutionHelper(selectRelatedTable))
                {
                    while (nextToProcess.Reader.Read())
                    {
                        relatedTableDataArray.Add(nextToProcess.Reader.ToDictionary());
                    }
                }
            };

            // At most 100 ids go into one IN(), as in ResolveUdefTableTable.
            for (int rangeFrom = 0; rangeFrom < entityIdRestrictions.Count; rangeFrom += 100)
            {
                // For 230 ids, chunks start at 0, 100 and 200, and the last takes 30. With no ids
                // the loop does not run, and every found entity gets an empty array.
                Argument[] args = entityIdRestrictions.GetRange(rangeFrom, Math.Min(100, entityIdRestrictions.Count - rangeFrom)).ToArray();
                processNext(foreignKey.In(args));
            }

            // Only entities found in the database (non-null) receive the relation; placeholders
            // for records still to be created stay null.
            foreach (string contactKey in contactLookup.Keys)
            {
                var contact = contactLookup[contactKey];
                if (contact != null)
                {
                    // Rows are matched by comparing the related row's foreign key with the
                    // entity's key field, both converted to Int32; an email row with contact_id 17
                    // goes to the contact whose contact_id is 17.
                    Dictionary<string, object>[] tmpArr = relatedTableDataArray.Where(dict =>
                            Convert.ToInt32(dict[foreignKey.Name]) == Convert.ToInt32(contact[keyField.Name])).ToArray();
                    // Assigning through the indexer replaces any earlier value under the same
                    // relation name.
                    contact[relationName] = tmpArr;
                }
            }
        }

        /// <summary>
        /// Finds ERP external keys on connectionId for the found entities of one kind, and removes
        /// matching entities from entityLookup under the conditions below. The query joins internal
        /// keys to external keys on ErpInternalKeyId.
        /// </summary>
        private void ResolveErpExternalsTable(bool isContact, Dictionary<string, Dictionary<string, object>> entityLookup, List<Argument> entityIdRestrictions, int connectionId, bool isErpPerson,
            ImportDuplicateAction entityDuplicateAction)
        {
            Select subSelect = S.NewSelect("ResolveErpExternalsTable");
            var interalKeyTableInfo = TablesInfo.GetErpInternalKeyTableInfo();
            subSelect.ReturnFields.AddRange(interalKeyTableInfo.All);
            var externalKeyTableInfo = TablesInfo.GetErpExternalKeyTableInfo();
            subSelect.ReturnFields.AddRange(externalKeyTableInfo.All);
            subSelect.JoinRestriction.InnerJoin(interalKeyTableInfo.ErpInternalKeyId.Equal(externalKeyTableInfo.ErpInternalKeyId));
            if (entityIdRestrictions.Count > 0)
            {
                subSelect.Restriction = interalKeyTableInfo.RecordId.In(entityIdRestrictions.ToArray());
            }
            else
            {
                // With no ids, the restriction becomes RecordId = -1 instead of an empty IN list.
                subSelect.Restriction = interalKeyTableInfo.RecordId.Equal(S.Parameter(-1));
            }

            // tableId picks contact or person internal keys, because RecordId alone can be either
            // a contact id or a person id.
            Equal tableInfoEqual = interalKeyTableInfo.TableId.Equal(isContact ? _contactTableInfo.Definition.TableNumber : _personTableInfo.Definition.TableNumber);
            subSelect.Restriction = subSelect.Restriction.And(tableInfoEqual);
            subSelect.Restriction = subSelect.Restriction.And(externalKeyTableInfo.ErpConnectionId.Equal(S.Parameter(connectionId)));

            using (QueryExecutionHelper selectedKeys = new QueryExecutionHelper(subSelect))
            {
                while (selectedKeys.Reader.Read())
                {
                    int entityId = selectedKeys.Reader.GetInt32(interalKeyTableInfo.RecordId);
                    ErpExternalKeyRow.GetFromReader(selectedKeys.Reader, externalKeyTableInfo);
                    var keyName = isContact ? _contactTableInfo.ContactId.Name : _personTableInfo.PersonId.Name;
                    // Selects found entities whose id field equals the key's RecordId; null
                    // placeholders are skipped.
                    var start = entityLookup.Where(kvp => kvp.Value != null && kvp.Value.ContainsKey(keyName) && (int)kvp.Value[keyName] == entityId).Select(kvp => kvp.Value);
                    // Contacts are removed when persons are not ERP and the duplicate action is
                    // not Add. The second branch removes persons only when they are ERP persons,
                    // with the same action rule.
                    if ((start.Any() && !isErpPerson) && isContact && entityDuplicateAction != ImportDuplicateAction.Add)
                    {
                        var removeKey = entityLookup.Where(kvp => kvp.Value != null && kvp.Value.ContainsKey(keyName) && (int)kvp.Value[keyName] == entityId).Select(kvp => kvp.Key);
                        // Removes one lookup entry: the first key whose dictionary holds this id.
                        entityLookup.Remove(removeKey.First());
                    }
                    else if ((start.Any() && (isErpPerson && !isContact && entityDuplicateAction != ImportDuplicateAction.Add)))
                    {
                        var removeKey = entityLookup.Where(kvp => kvp.Value != null && kvp.Value.ContainsKey(keyName) && (int)kvp.Value[keyName] == entityId).Select(kvp => kvp.Key);
                        entityLookup.Remove(removeKey.First());
                    }
                }
            }
        }

        /// <summary>
        /// Loads user-defined field rows for found entities by joining the entity table's udef id
        /// field to the udef table's primary key, then stores the rows on each found entity under
        /// relationName.
        /// </summary>
        private void ResolveUdefTableTable<T>(FieldInfo keyField, FieldInfo foreignKey, TableInfo udefTable, Dictionary<string, Dictionary<string, object>> contactLookup, List<Argument> entityIdRestrictions, string relationName) where T : TableRowBase
        {
            var relatedTableDataArray = new List<Dictionary<string, object>>();
            Select selectUDefTable = S.NewSelect("ResolveUdefTableTable");
            // keyField is returned as well, so chunks can be restricted on the entity id while the
            // rows carry the udef columns.
            selectUDefTable.ReturnFields.Add(keyField);
            selectUDefTable.ReturnFields.Add(udefTable.All.ToArray());
            selectUDefTable.JoinRestriction.InnerJoin(foreignKey.Equal(udefTable.PrimaryKeyField));
            Action<Select> processNext = select =>
            {
                using (var nextToProcess = new QueryExecutionHelper(select))
                {
                    while (nextToProcess.Reader.Read())
                    {
                        relatedTableDataArray.Add(nextToProcess.Reader.ToDictionary());
                    }

                    nextToProcess.Close();
                }
            };

            // With no ids nothing is queried, and every found entity gets an empty array.
            if (entityIdRestrictions.Count > 0)
            {
                //  work around of limitaion - max = 100 params to IN(); 
                if (entityIdRestrictions.Count > 100)
                {
                    // Above 100 ids the list is split the same way as in ResolveRelatedTable; for
                    // 250 ids, three queries take 100, 100 and 50.
                    int length = entityIdRestrictions.Count;

                    // this will take data in blocks of 100
                    for (int rangeFrom = 0; rangeFrom < length; rangeFrom += 100)
                    {
                        Argument[] args = entityIdRestrictions.GetRange(rangeFrom, Math.Min(100, length - rangeFrom)).ToArray();
                        selectUDefTable.Restriction = keyField.In(args.ToArray());
                        processNext(selectUDefTable);
                    }
                }
                else
                {
                    selectUDefTable.Restriction = keyField.In(entityIdRestrictions.ToArray());
                    processNext(selectUDefTable);
                }
            }

            foreach (string contactKey in contactLookup.Keys)
            {
                var contact = contactLookup[contactKey];
                if (contact != null)
                {
                    // Rows are matched on the udef primary key against the entity's own udef id
                    // value (foreignKey.Name), not against the entity id.
                    Dictionary<string, object>[] tmpArr = relatedTableDataArray.Where(dict =>
                            Convert.ToInt32(dict[udefTable.PrimaryKeyField.Name]) == Convert.ToInt32(contact[foreignKey.Name])).ToArray();
                    // Dictionary.Add throws on an existing key, so an entity must not already hold
                    // relationName; GetDuplicates uses each udef relation name once per lookup.
                    contact.Add(relationName, tmpArr);
                }
            }
        }

        /// <summary>
        /// Turns contact rows from a search into lookup entries. Each row's key is rebuilt by the
        /// rule GetDuplicates applied to the file values, the first row for a key fills its
        /// placeholder, and every row's id goes into contactIdRestrictions.
        /// </summary>
        private void PutContactsInDictionary(Dictionary<string, Dictionary<string, object>> contactLookup, Dictionary<int, string> contactIdLookup, ContactRows cRows, List<Argument> contactIdRestrictions, bool isErpPerson)
        {
            bool addName = _contactMatch == ImportContactDuplicateMatch.Name;
            bool addSameName = _contactMatch == ImportContactDuplicateMatch.NameDepartment;
            bool addNumber = _contactMatch == ImportContactDuplicateMatch.Number;
            bool addCode = _contactMatch == ImportContactDuplicateMatch.Code;
            bool idMatch = _contactMatch == ImportContactDuplicateMatch.Id;

            foreach (ContactRow cRow in cRows)
            {
                string key;

                if (isErpPerson)
                {
                    // ERP person mode keys by contact id, matching the crmrecordidparent values of
                    // the rows.
                    key = cRow.ContactId.ToString();
                }
                else if (addSameName)
                {
                    // Name and department are trimmed and joined by ","; " Acme" and "Sales " give
                    // "ACME,SALES" after upper-casing.
                    key = $"{cRow.Name.Trim()},{cRow.Department.Trim()}";
                }
                else if (addName)
                {
                    key = cRow.Name.Trim();
                }
                else if (addNumber)
                {
                    key = cRow.Number2;
                }
                else if (addCode)
                {
                    key = cRow.Number1;
                }
                else if (idMatch)
                {
                    key = cRow.ContactId.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    // Any remaining mode keys by OrgNr.
                    key = cRow.OrgNr;
                }

                // Trimming and current-culture upper-casing make database values comparable with
                // the upper-cased keys built from the file.
                key = key.Trim();
                key = key.ToUpper();

                // Only a null placeholder is filled, so when several contacts share a key, the
                // first row returned wins and only its id is mapped in contactIdLookup.
                if (contactLookup[key] == null)
                {
                    contactLookup[key] = ContactToDictionaryConverter.ContactToDictionary(cRow);
                    contactIdLookup.Add(cRow.ContactId, key);
                }

                // The id is added for every returned row, including rows that filled no
                // placeholder, so it is also in the id lists of the later queries.
                contactIdRestrictions.Add(S.Parameter(cRow.ContactId));
            }
        }

        // it´s sufficient to find corresponding contact Id using PersonNumber, for contactname and department are never used
        private void PutPersonsInDictionary(Dictionary<string, bool> personInserted, Dictionary<int, string> contactIdLookup, Dictionary<string, Dictionary<string, object>> personLookup, PersonRows pRows, bool matchPersonId, List<Argument> personIdRestrictions, bool allowOrphans)
        {
            // Applies PutPersonInDictionary to each row; matchPersonId chooses person id keys over
            // person number keys.
            foreach (PersonRow personRow in pRows)
                PutPersonInDictionary(personInserted, contactIdLookup, personLookup, personRow, matchPersonId, personIdRestrictions, allowOrphans);
        }

        /// <summary>
        /// Fills the placeholder for one person row. The key is the person id text or the person
        /// number, then ":" and the key of its contact in this batch, upper-cased; number "p7" at
        /// contact "ACME" gives "P7:ACME".
        /// </summary>
        private void PutPersonInDictionary(Dictionary<string, bool> personInserted, Dictionary<int, string> contactIdLookup, Dictionary<string, Dictionary<string, object>> personLookup, PersonRow personRow, bool matchPersonId, List<Argument> personIdRestrictions, bool allowOrphans)
        {
            string key = matchPersonId ? personRow.PersonId.ToString(CultureInfo.InvariantCulture) : personRow.PersonNumber;
            string contactKey = "";
            int contactId = personRow.ContactId;
            // Persons whose contact was not found in this batch are ignored, unless they have no
            // contact (id 0) and orphans are allowed, which gives a key like "P7:".
            if ((contactId > 0 && contactIdLookup.TryGetValue(contactId, out contactKey)) || ((contactId == 0) && allowOrphans))
            {
                // assemble the dictionary key
                string personKey = $"{key}:{contactKey}";
                personKey = personKey.ToUpper();

                // Only an existing null placeholder is filled, so the first row for a key wins and
                // the others are ignored.
                if (personLookup.TryGetValue(personKey, out var pers) && pers == null)
                {
                    personLookup[personKey] = ContactToDictionaryConverter.PersonToDictionary(personRow);
                    personIdRestrictions.Add(S.Parameter(personRow.PersonId));
                }
            }
        }

        private void PutPersonInDictionaryFromReader(Dictionary<string, bool> personInserted, Dictionary<int, string> contactIdLookup, Dictionary<string, Dictionary<string, object>> personLookup, SoDataReader reader, PersonTableInfo pt, bool matchFullname, List<Argument> personIdRestrictions)
        {
            string key = matchFullname ? PersonNameFormatter.GetFullName(reader.GetString(pt.Firstname), reader.GetString(pt.MiddleName), reader.GetString(pt.Lastname)) : reader.GetString(pt.PersonNumber);
            string contactKey;
            if (contactIdLookup.TryGetValue(reader.GetInt32(pt.ContactId), out contactKey))
            {
                string personKey = $"{key}:{contactKey}";
                personKey = personKey.ToUpper();

                if (personLookup.TryGetValue(personKey, out var pers) && pers == null)
                {
                    personLookup[personKey] = ContactToDictionaryConverter.PersonReaderToDictionary(reader, pt);

                    personIdRestrictions.Add(S.Parameter(reader.GetInt32(_personTableInfo.PersonId)));
                }
            }
        }

        private void PutPhoneOrEmailPersonsInDictionary(Dictionary<string, bool> personInserted, Dictionary<string, Dictionary<string, object>> personLookup, string contactKey, List<Argument> personArguments,
            string inputString, List<Argument> personIdRestrictions)
        {
            string personKey = $"{inputString}:{contactKey}".ToUpper();

            if (inputString != "" && !personLookup.ContainsKey(personKey))
            {
                personArguments.Add(S.Parameter(inputString));
                personLookup.Add(personKey, null);
                personInserted.Add(personKey, false);
            }
        }

        /// <summary>
        /// Reads the column position of each key field, storing -1 for each name not in
        /// _columnsDictionary, then fills the e-mail or mobile phone slots for the active person
        /// mode. It relies on the person match flags being set.
        /// </summary>
        private void SetupFieldPositions()
        {
            if (!_columnsDictionary.TryGetValue("contact.name", out _contactnamePos))
            {
                _contactnamePos = -1;
            }

            if (!_columnsDictionary.TryGetValue("contact.department", out _departmentPos))
            {
                _departmentPos = -1;
            }

            if (!_columnsDictionary.TryGetValue("contact.number2", out _contactNumberPos))
            {
                _contactNumberPos = -1;
            }

            if (!_columnsDictionary.TryGetValue("contact.number1", out _contactCodePos))
            {
                _contactCodePos = -1;
            }

            if (!_columnsDictionary.TryGetValue("contact.orgnr", out _contactOrgNrPos))
            {
                _contactOrgNrPos = -1;
            }

            if (!_columnsDictionary.TryGetValue("contact.id", out _contactIdPos))
            {
                _contactIdPos = -1;
            }

            if (!_columnsDictionary.TryGetValue("person.firstname", out _firstnamePos))
            {
                _firstnamePos = -1;
            }

            if (!_columnsDictionary.TryGetValue("person.middlename", out _middlenamePos))
            {
                _middlenamePos = -1;
            }

            if (!_columnsDictionary.TryGetValue("person.lastname", out _lastnamePos))
            {
                _lastnamePos = -1;
            }

            if (!_columnsDictionary.TryGetValue("person.fullname", out _fullnamePos))
            {
                _fullnamePos = -1;
            }

            if (!_columnsDictionary.TryGetValue("person.personnumber", out _numberPos))
            {
                _numberPos = -1;
            }

            if (!_columnsDictionary.TryGetValue("person.id", out _personIdPos))
            {
                _personIdPos = -1;
            }

            if (!_personSkipAll)
            {
                // Person key expressions
                if (_personEmailMatch && _columnsDictionary.TryGetValue("person.email", out var emailPos))
                {
                    // Slot 0 takes "person.email", and slot i takes "person.email{i}", or -1 when
                    // that column is absent. With countEmail 3 the names are person.email,
                    // person.email1 and person.email2.
                    int i = 1;
                    _emailPos[0] = emailPos;
                    while (i < _emailPos.Count())
                    {
                        if (_columnsDictionary.TryGetValue($"{"person.email"}{i.ToString(CultureInfo.InvariantCulture)}", out emailPos))
                        {
                            _emailPos[i] = emailPos;
                        }
                        else
                        {
                            _emailPos[i] = -1;
                        }
                        i++;
                    }
                }
                else if (_personPhoneMatch && _columnsDictionary.TryGetValue("person.mobilephones", out var mobilePos))
                {
                    // Mobile phone slots follow the same scheme, with "person.mobilephones",
                    // "person.mobilephones1" and so on.
                    int i = 1;
                    _phonePos[0] = mobilePos;
                    while (i < _phonePos.Count())
                    {
                        if (_columnsDictionary.TryGetValue($"{"person.mobilephones"}{i.ToString(CultureInfo.InvariantCulture)}", out mobilePos))
                        {
                            _phonePos[i] = mobilePos;
                        }
                        else
                        {
                            _phonePos[i] = -1;
                        }
                        i++;
                    }
                }
            }
        }
    }
}
