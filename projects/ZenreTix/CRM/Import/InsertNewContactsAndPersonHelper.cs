/*
 * Writes new contacts and persons, held as column-name dictionaries in caller-owned lookups, into
 * the database through bulk row imports. Each Save method first sizes the related collections of
 * the entities flagged true in its inserted map and reserves id blocks for info and user-defined
 * tables. It then imports the main table. That row generator gives each entity a primary key,
 * fills missing audit columns, and stamps that key and a type onto the entity's nested related
 * dictionaries. The related tables are imported afterwards from those same changed dictionaries,
 * so the order of the import calls carries the links. Persons read ContactId from their nested
 * contact dictionary, and consent rows come from the person ids collected while person rows are
 * generated.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Globalization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Import
{
    /// <summary>
    /// Relies on members it does not declare: the table infos, _defaultCountryId,
    /// _usesTravelTransactionLog, GetRelatedTableRows, GetDefaultValue and
    /// UpdateActiveErpLinksOnEntity. An instance keeps one set of lookups for its lifetime, and
    /// both Save methods work on it.
    /// </summary>
    internal class InsertNewContactsAndPersonHelper : InsertOrUpdateContactsAndPersonHelper
    {
        /// <summary>
        /// Maps an import key to an entity dictionary. Column names map to values, and keys such as
        /// "email", "phone" or "info" map to arrays of dictionaries for related rows. Entities are
        /// changed in place: primary keys, foreign keys and defaults are written back into them.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> _contactLookup;
        /// <summary>
        /// Uses the same keys as _contactLookup, and only entries set to true are written.
        /// GetContactRows indexes this map with every key of _contactLookup, so a lookup key
        /// missing here throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, bool> _contactInserted;
        /// <summary>
        /// Has the same shape as the contact lookup. A person entity may hold a "contact"
        /// dictionary whose ContactId, BusinessIdx, CategoryIdx, AssociateId and GroupId are copied
        /// onto the person.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> _personLookup;
        /// <summary>
        /// Holds the insert flags for persons. GetPersonRows walks this map's keys and then indexes
        /// _personLookup, so every key flagged true must exist in the person lookup.
        /// </summary>
        private readonly Dictionary<string, bool> _personInserted;
        /// <summary>
        /// Filled by GetContactRows and returned by SaveInsertedContacts. The same list instance is
        /// cleared on each save, so a caller keeping the result sees it change on the next call.
        /// </summary>
        private readonly List<int> _insertedContactIds = new List<int>();
        /// <summary>
        /// Holds contact and person id pairs collected in GetPersonRows. GetConsentPersonRows reads
        /// them, so consent rows exist only after the person table import has enumerated its
        /// generator.
        /// </summary>
        private readonly List<ContactPersonIdItem> _insertedPersonIds = new List<ContactPersonIdItem>();
        /// <summary>
        /// Start of the text-id block reserved for info rows. It is shared by both entity kinds and
        /// overwritten at the start of each Save method, before the main row generator reads it.
        /// </summary>
        private int _startOfInfoSequence = 0;
        /// <summary>
        /// Starts of the user-defined id blocks, one per entity kind and size. They are set in the
        /// Save methods and copied into locals by the row generators, which count upward from them.
        /// </summary>
        private int _udefContactLargeStartSequence = 0;
        private int _udefContactSmallStartSequence = 0;
        private int _udefPersonLargeStartSequence = 0;
        private int _udefPersonSmallStartSequence = 0;

        public InsertNewContactsAndPersonHelper(Dictionary<string, Dictionary<string, object>> contactLookup, 
                                                Dictionary<string, bool> contactInserted,
                                                Dictionary<string, Dictionary<string, object>> personLookup,
                                                Dictionary<string, bool> personInserted,
                                                bool usesTravelTransactionLog) : base(usesTravelTransactionLog)
        {
            this._contactLookup = contactLookup;
            this._contactInserted = contactInserted;
            this._personInserted = personInserted;
            this._personLookup = personLookup;
        }

        /// <summary>
        /// Imports the flagged contacts and then each related collection, and returns the ids given
        /// to the new contact rows. A related table whose count is zero is still handed to
        /// ImportRows, with a count of 0.
        /// </summary>
        public IEnumerable<int> SaveInsertedContacts()
        {
            // Removes ids left by an earlier call, because GetContactRows only appends.
            _insertedContactIds.Clear();

            // Info and user-defined ids are reserved before the contact rows are built, because
            // GetContactRows writes TextId, UserdefId and Userdef2Id from these starts while
            // building each row. For example, two flagged contacts carrying 1 and 2 info items
            // give infoCount 3.
            int infoCount = GetRelatedTableCount("info", _contactLookup, _contactInserted);
            _startOfInfoSequence = Sequence.GetNext(_textTableInfo.Definition, infoCount);
            int udefLargeCount = GetRelatedTableCount("udeflarge", _contactLookup, _contactInserted);
            _udefContactLargeStartSequence = Sequence.GetNext(_UdContactLargeTableInfo, udefLargeCount);
            int udefSmallCount = GetRelatedTableCount("udefsmall", _contactLookup, _contactInserted);
            _udefContactSmallStartSequence = Sequence.GetNext(_UdContactSmallTableInfo, udefSmallCount);

            // Counts the flags set to true, not the lookup entries; with no new contacts this is
            // 0.
            int count = _contactInserted.Count((kvp) => kvp.Value);
            // ImportRows consumes GetContactRows, whose side effects assign primary keys and
            // foreign keys to the nested related dictionaries. Every related import below depends
            // on this call having run first.
            ImportTableHelper.ImportRows(_contactTableInfo, GetContactRows, count, _usesTravelTransactionLog);

            // Each related count sums array lengths over flagged contacts only.
            int emailCount = GetRelatedTableCount("email", _contactLookup, _contactInserted);
            ImportTableHelper.ImportRows(_emailTableInfo, GetContactEMailRows, emailCount, _usesTravelTransactionLog);

            int phoneCount = GetRelatedTableCount("phone", _contactLookup, _contactInserted);
            ImportTableHelper.ImportRows(_phoneTableInfo, GetContactPhoneRows, phoneCount, _usesTravelTransactionLog);

            // Fax numbers go into the phone table alongside phones; GetContactRows gave them a
            // different ptype_idx.
            int faxCount = GetRelatedTableCount("fax", _contactLookup, _contactInserted);
            ImportTableHelper.ImportRows(_phoneTableInfo, GetContactFaxRows, faxCount, _usesTravelTransactionLog);

            int addressCount = GetRelatedTableCount("address", _contactLookup, _contactInserted);
            ImportTableHelper.ImportRows(_addressTableInfo, GetContactAddressRows, addressCount, _usesTravelTransactionLog);

            // Street and postal addresses share the address table and are told apart by the
            // atype_idx set in GetContactRows.
            int postalAddressCount = GetRelatedTableCount("postaladdress", _contactLookup, _contactInserted);
            ImportTableHelper.ImportRows(_addressTableInfo, GetContactPostalAddressRows, postalAddressCount, _usesTravelTransactionLog);

            // Passes the start reserved before the contact import, the same value GetContactRows
            // counted TextId from, rather than letting the import pick its own start.
            ImportTableHelper.ImportRows(_textTableInfo, GetContactInfoRows, infoCount, _usesTravelTransactionLog, _startOfInfoSequence);

            int urlCount = GetRelatedTableCount("url", _contactLookup, _contactInserted);
            ImportTableHelper.ImportRows(_urlTableInfo, GetContactUrlRows, urlCount, _usesTravelTransactionLog);

            // The user-defined tables likewise get the large and small starts reserved above,
            // matching the ids GetContactRows wrote into Userdef2Id and UserdefId.
            ImportTableHelper.ImportRows(_UdContactLargeTableInfo, GetContactUdefLargeRows, udefLargeCount, _usesTravelTransactionLog, _udefContactLargeStartSequence);
            ImportTableHelper.ImportRows(_UdContactSmallTableInfo, GetContactUdefSmallRows, udefSmallCount, _usesTravelTransactionLog, _udefContactSmallStartSequence);

            int interestCount = GetRelatedTableCount("interest", _contactLookup, _contactInserted);
            ImportTableHelper.ImportRows(_contactInterestTableInfo, GetContactInterestRows, interestCount, _usesTravelTransactionLog);

            // Internal keys are imported before external keys. GetContactInternalRows writes each
            // new internal key id into the entity's first external key dictionary, and
            // GetContactExternalRows then emits that dictionary.
            int internalKeyCount = GetRelatedTableCount("internalkey", _contactLookup, _contactInserted);
            ImportTableHelper.ImportRows(_ErpInternalKeyTableInfo, GetContactInternalRows, internalKeyCount, _usesTravelTransactionLog);

            int externalKeyCount = GetRelatedTableCount("externalkey", _contactLookup, _contactInserted);
            ImportTableHelper.ImportRows(_ErpExternalKeyTableInfo, GetContactExternalRows, externalKeyCount, _usesTravelTransactionLog);

            // Returns the field itself, so the content changes on the next call.
            return _insertedContactIds;
        }

        /// <summary>
        /// Does for persons what SaveInsertedContacts does for contacts, with more phone and email
        /// kinds and a final consent import. It returns the contact and person id pairs collected
        /// while the person rows were built.
        /// </summary>
        public IEnumerable<ContactPersonIdItem> SaveInsertedPersons()
        {
            // Drops pairs from an earlier call; GetPersonRows adds to this list and
            // GetConsentPersonRows reads it.
            _insertedPersonIds.Clear();

            // Reserved before the person import because GetPersonRows writes TextId, UserdefId and
            // Userdef2Id from these starts. This overwrites the info start left by a contact save.
            int infoCount = GetRelatedTableCount("info", _personLookup, _personInserted);
            _startOfInfoSequence = Sequence.GetNext(_textTableInfo.Definition, infoCount);
            int udefLargeCount = GetRelatedTableCount("udeflarge", _personLookup, _personInserted);
            _udefPersonLargeStartSequence = Sequence.GetNext(_UdPersonLargeTableInfo, udefLargeCount);
            int udefSmallCount = GetRelatedTableCount("udefsmall", _personLookup, _personInserted);
            _udefPersonSmallStartSequence = Sequence.GetNext(_UdPersonSmallTableInfo, udefSmallCount);

            int count = _personInserted.Count((kvp) => kvp.Value);
            // Person rows must be generated first. GetPersonRows assigns person ids, links related
            // dictionaries and fills _insertedPersonIds.
            ImportTableHelper.ImportRows(_personTableInfo, GetPersonRows, count, _usesTravelTransactionLog);

            int emailCount = GetRelatedTableCount("email", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_emailTableInfo, GetPersonEMailRows, emailCount, _usesTravelTransactionLog);

            // Chat and internet phone entries go to the email table. GetPersonRows set their type
            // to EmailType.Chat and EmailType.VoiP.
            int chatCount = GetRelatedTableCount("chat", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_emailTableInfo, GetPersontChatRows, chatCount, _usesTravelTransactionLog);

            int internetPhoneCount = GetRelatedTableCount("internetphone", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_emailTableInfo, GetPersontInternetPhoneRows, internetPhoneCount, _usesTravelTransactionLog);

            // Private, mobile, office, fax and other numbers all go to the phone table, told apart
            // by the ptype_idx GetPersonRows gave them. Entries under "other" are typed
            // PhoneType.PersonPager.
            int privatePhoneCount = GetRelatedTableCount("privatephone", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_phoneTableInfo, GetPersonPrivatePhoneRows, privatePhoneCount, _usesTravelTransactionLog);

            int mobilePhoneCount = GetRelatedTableCount("mobilephone", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_phoneTableInfo, GetPersonMobilePhoneRows, mobilePhoneCount, _usesTravelTransactionLog);

            int officePhoneCount = GetRelatedTableCount("officephone", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_phoneTableInfo, GetPersonOfficePhoneRows, officePhoneCount, _usesTravelTransactionLog);

            int faxCount = GetRelatedTableCount("fax", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_phoneTableInfo, GetPersonFaxRows, faxCount, _usesTravelTransactionLog);

            int otherPhoneCount = GetRelatedTableCount("other", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_phoneTableInfo, GetPersonOtherRows, otherPhoneCount, _usesTravelTransactionLog);

            int addressCount = GetRelatedTableCount("address", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_addressTableInfo, GetPersonAddressRows, addressCount, _usesTravelTransactionLog);

            // Uses the info start reserved above, matching the TextId values GetPersonRows
            // assigned.
            ImportTableHelper.ImportRows(_textTableInfo, GetPersonInfoRows, infoCount, _usesTravelTransactionLog, _startOfInfoSequence);

            int urlCount = GetRelatedTableCount("url", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_urlTableInfo, GetPersonUrlRows, urlCount, _usesTravelTransactionLog);

            ImportTableHelper.ImportRows(_UdPersonLargeTableInfo, GetPersonUdefLargeRows, udefLargeCount, _usesTravelTransactionLog, _udefPersonLargeStartSequence);
            ImportTableHelper.ImportRows(_UdPersonSmallTableInfo, GetPersonUdefSmallRows, udefSmallCount, _usesTravelTransactionLog, _udefPersonSmallStartSequence);

            int interestCount = GetRelatedTableCount("interest", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_personInterestTableInfo, GetPersonInterestRows, interestCount, _usesTravelTransactionLog);

            // Internal keys come before external keys, as with contacts, because
            // GetPersonInternalRows sets ErpInternalKeyId on the first external key dictionary.
            int internalKeyCount = GetRelatedTableCount("internalkey", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_ErpInternalKeyTableInfo, GetPersonInternalRows, internalKeyCount, _usesTravelTransactionLog);

            int externalKeyCount = GetRelatedTableCount("externalkey", _personLookup, _personInserted);
            ImportTableHelper.ImportRows(_ErpExternalKeyTableInfo, GetPersonExternalRows, externalKeyCount, _usesTravelTransactionLog);

            // Passes the flagged person count as the row count. GetConsentPersonRows yields one
            // row for each collected pair whose PersonId is positive.
            ImportTableHelper.ImportRows(_ConsentPersonTableInfo, GetConsentPersonRows, count, _usesTravelTransactionLog);

            return _insertedPersonIds;
        }

        /// <summary>
        /// Wraps the related-row generator for "internalkey". For each row it finds the owning
        /// person and copies the new internal key id into that person's first external key
        /// dictionary.
        /// </summary>
        private IEnumerable<object[]> GetPersonInternalRows(int startId, SoTable table)
        {
            var rows = GetRelatedTableRows("internalkey", "erpinternalkey_id", startId, table, _personInserted, _personLookup);
            foreach (var row in rows)
            {
                // Reads columns by position: index 2 is taken as the person id and index 0 as the
                // row's new id, so this depends on the field order of the target table.
                var personId = row[2];
                // Single throws when no entity or more than one entity matches. The indexer throws
                // if a non-null entity lacks the person id key.
                var entity = _personLookup.Single(kvp => kvp.Value != null && kvp.Value[_personTableInfo.PersonId.Name] == personId).Value;
                if (entity != null && entity.ContainsKey("externalkey"))
                {
                    var externalKey = entity["externalkey"] as Dictionary<string, object>[];
                    // Only the first external key gets the link; further external keys on the same
                    // entity get no ErpInternalKeyId here.
                    if (externalKey != null && externalKey.Any())
                    {
                        externalKey[0][_ErpExternalKeyTableInfo.ErpInternalKeyId.Name] = row[0];
                    }
                }
                // Yields each row after the link is written, so the import still receives every
                // internal key row.
                yield return row;
            }
        }

        /// <summary>
        /// External key rows come straight from the lookup; their ErpInternalKeyId was filled in
        /// during the earlier internal key import.
        /// </summary>
        private IEnumerable<object[]> GetPersonExternalRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("externalkey", "erpexternalkey_id", startId, table, _personInserted, _personLookup);
            
        }

        /// <summary>
        /// Builds one consent template with audit columns, purpose, source, comment and legal base.
        /// It then yields a row per inserted person, changing only PersonId and the primary key
        /// between rows.
        /// </summary>
        private IEnumerable<object[]> GetConsentPersonRows(int startId , SoTable table)
        {
            // One array is refilled for every person, so each yielded row must be used before the
            // next one is requested.
            var row = new object[table.Fields.Count()];
            var consent = new Dictionary<string, object>(table.Fields.Count());
            // Truncates UTC now to whole seconds by dividing and multiplying the ticks by
            // TicksPerSecond, so 12:00:05.734 becomes 12:00:05.000.
            DateTime updatedTimestamp = new DateTime((DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond) * TimeSpan.TicksPerSecond);
            consent[_ConsentPersonTableInfo.Registered.Name] = updatedTimestamp;
            consent[_ConsentPersonTableInfo.RegisteredAssociateId.Name] = SoContext.CurrentIdentity.AssociateId;
            consent[_ConsentPersonTableInfo.Updated.Name] = updatedTimestamp;
            consent[_ConsentPersonTableInfo.UpdatedAssociateId.Name] = 0;
            consent[_ConsentPersonTableInfo.UpdatedCount.Name] = 0;

            var consentPurposeSelect = S.NewSelect<ConsentPurposeTableInfo>();
            consentPurposeSelect.ReturnFields.Add(consentPurposeSelect.Table.ConsentPurposeId);
            consentPurposeSelect.RestrictionAnd(consentPurposeSelect.Table.Key.Equal(S.Parameter("STORE")));
            // FirstOrDefault gives 0 when no purpose row has the key STORE.
            int consentPurposeId = consentPurposeSelect.Records().Select((r) => r.Table.ConsentPurposeId[r]).FirstOrDefault();
            consent[_ConsentPersonTableInfo.ConsentPurposeId.Name] = consentPurposeId;

            var consentSourceSelect = S.NewSelect<ConsentSourceTableInfo>();
            consentSourceSelect.ReturnFields.Add(consentSourceSelect.Table.ConsentSourceId);
            consentSourceSelect.RestrictionAnd(consentSourceSelect.Table.Key.Equal(S.Parameter("IMPORT")));
            int consentSourceId = consentSourceSelect.Records().Select((r) => r.Table.ConsentSourceId[r]).FirstOrDefault();
            // The ImportConsentSource preference wins. The looked-up IMPORT source id, or 0 when
            // none matched, is only its fallback.
            consent[_ConsentPersonTableInfo.ConsentSourceId.Name] = SoPreference.GetInt("GDPR", "ImportConsentSource", consentSourceId);

            consent[_ConsentPersonTableInfo.Comment.Name] = SoPreference.GetString("GDPR", "ImportConsentComment", "");

            // The legal base is chosen in three steps. A positive ImportLegalBase preference wins.
            // Otherwise the GdprDefaultLegalBase key is looked up in the legal base table, giving
            // 0 if no row matches. Otherwise it is 0. The -1 default makes an unset preference
            // fall through.
            int legalBaseId = SoPreference.GetInt("GDPR", "ImportLegalBase", -1);
            if (legalBaseId > 0)
            {
                consent[_ConsentPersonTableInfo.LegalBaseId.Name] = legalBaseId;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(SoPreference.GetString("GDPR", "GdprDefaultLegalBase", "")))
                {
                    var legalBaseSelect = S.NewSelect<LegalBaseTableInfo>();
                    legalBaseSelect.ReturnFields.Add(legalBaseSelect.Table.LegalBaseId);
                    legalBaseSelect.RestrictionAnd(legalBaseSelect.Table.Key.Equal(S.Parameter(SoPreference.GetString("GDPR", "GdprDefaultLegalBase", ""))));
                    int genericLegalBaseId = legalBaseSelect.Records().Select((r) => r.Table.LegalBaseId[r]).FirstOrDefault();
                    consent[_ConsentPersonTableInfo.LegalBaseId.Name] = genericLegalBaseId;
                }
                else
                {
                    consent[_ConsentPersonTableInfo.LegalBaseId.Name] = 0;
                }
            }

            // Skips pairs whose PersonId is 0 or less.
            foreach (var item in _insertedPersonIds)
            {
                if (item.PersonId > 0)
                {
                    consent[_ConsentPersonTableInfo.PersonId.Name] = item.PersonId;
                    // Primary keys count up from startId only for persons that get a row, so the
                    // consent ids stay consecutive.
                    consent[_ConsentPersonTableInfo.PrimaryKeyField.Name] = startId++;
                    int fieldIdx = 0;
                    foreach (SoField field in table.Fields)
                    {
                        if (consent.ContainsKey(field.Name))
                        {
                            var val = consent[field.Name];
                            // Text area and rich text values are cast to string, so a null or
                            // non-string value there throws. Longer strings are cut to
                            // field.Length - 1 characters; for example, a 15-character comment in
                            // a field of length 10 keeps 9.
                            if (field.ConceptualType == DictFieldType.TextAreaField || field.ConceptualType == DictFieldType.RichTextField)
                            {
                                string strValue = (string)val;
                                if (strValue.Length > field.Length)
                                {
                                    val = strValue.Substring(0, field.Length - 1);
                                }
                            }
                            row[fieldIdx] = val;
                        }
                        else
                        {
                            // Columns not in the template take the field default from
                            // GetDefaultValue.
                            row[fieldIdx] = GetDefaultValue(field);
                        }
                        fieldIdx++;
                    }
                    yield return row;
                }
            }
        }

        /// <summary>
        /// Yields one person row per flagged key, in the order of _personInserted's keys. Along the
        /// way it completes each entity in place: primary key, defaults, values copied from its
        /// contact, user-defined and text ids, and foreign keys on its related dictionaries.
        /// </summary>
        private IEnumerable<object[]> GetPersonRows(int startId, SoTable table)
        {
            var row = new object[table.Fields.Count()];

            var emailTableInfo = TablesInfo.GetEmailTableInfo();
            var phoneTableInfo = TablesInfo.GetPhoneTableInfo();
            var textTableInfo = TablesInfo.GetTextTableInfo();
            var addressTableInfo = TablesInfo.GetAddressTableInfo();
            TablesInfo.GetPersonInterestTableInfo();
            var urlTableInfo = TablesInfo.GetURLTableInfo();
            var erpInternalTableInfo = TablesInfo.GetErpInternalKeyTableInfo();

            // Local copies let the generator count upward without changing the reserved starts,
            // which SaveInsertedPersons passes again to the later info and user-defined imports.
            int startOfInfoSequence = _startOfInfoSequence;
            int startOfUdefSmallSequence = _udefPersonSmallStartSequence;
            int startOfUdefLargeSequence = _udefPersonLargeStartSequence;
            foreach (var key in _personInserted.Keys)
            {
                if (_personInserted[key])
                {
                    var entity = _personLookup[key];
                    // startId arrives from the import call and rises by one per yielded person.
                    entity[_personTableInfo.PrimaryKeyField.Name] = startId;

                    // The defaults below are set only when the import left the column out, so
                    // imported values win.
                    if (!entity.ContainsKey(_personTableInfo.CountryId.Name))
                        entity[_personTableInfo.CountryId.Name] = _defaultCountryId;

                    // Truncated to whole seconds and computed again for each entity.
                    DateTime updatedTimestamp = new DateTime((DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond) * TimeSpan.TicksPerSecond);
                    if (!entity.ContainsKey(_personTableInfo.Registered.Name))
                        entity[_personTableInfo.Registered.Name] = updatedTimestamp;

                    if (!entity.ContainsKey(_personTableInfo.RegisteredAssociateId.Name))
                        entity[_personTableInfo.RegisteredAssociateId.Name] = SoContext.CurrentIdentity.AssociateId;

                    if (!entity.ContainsKey(_personTableInfo.AssociateId.Name))
                        entity[_personTableInfo.AssociateId.Name] = SoContext.CurrentIdentity.AssociateId;

                    if (!entity.ContainsKey(_personTableInfo.Updated.Name))
                        entity[_personTableInfo.Updated.Name] = updatedTimestamp;

                    if (!entity.ContainsKey(_personTableInfo.UpdatedAssociateId.Name))
                        entity[_personTableInfo.UpdatedAssociateId.Name] = 0;

                    if (!entity.ContainsKey(_personTableInfo.UpdatedCount.Name))
                        entity[_personTableInfo.UpdatedCount.Name] = 0;

                    // Stays 0 for a person without a nested contact, and the pair recorded below
                    // then has ContactId 0.
                    int contactId = 0;

                    if (entity.ContainsKey("contact"))
                    {
                        // Copies the contact's ContactId. The indexer throws if the contact
                        // dictionary lacks that key, and Convert.ToInt32 turns a null value into
                        // 0.
                        entity[_personTableInfo.ContactId.Name] = ((Dictionary<string, object>)entity["contact"])[_contactTableInfo.ContactId.Name];
                        contactId = Convert.ToInt32(entity[_personTableInfo.ContactId.Name]);

                        // Business, category, associate and group are copied only when the contact
                        // has a non-null value. They then replace the person's own value,
                        // including the AssociateId default set above.
                        if (((Dictionary<string, object>)entity["contact"]).Keys.Contains(_contactTableInfo.BusinessIdx.Name)
                            && ((Dictionary<string, object>)entity["contact"])[_contactTableInfo.BusinessIdx.Name] != null)
                        {
                            entity[_personTableInfo.BusinessIdx.Name] = ((Dictionary<string, object>)entity["contact"])[_contactTableInfo.BusinessIdx.Name];
                        }

                        if (((Dictionary<string, object>)entity["contact"]).Keys.Contains(_contactTableInfo.CategoryIdx.Name)
                            && ((Dictionary<string, object>)entity["contact"])[_contactTableInfo.CategoryIdx.Name] != null)
                        {
                            entity[_personTableInfo.CategoryIdx.Name] = ((Dictionary<string, object>)entity["contact"])[_contactTableInfo.CategoryIdx.Name];
                        }

                        if (((Dictionary<string, object>)entity["contact"]).Keys.Contains(_contactTableInfo.AssociateId.Name)
                            && ((Dictionary<string, object>)entity["contact"])[_contactTableInfo.AssociateId.Name] != null)
                        {
                            entity[_personTableInfo.AssociateId.Name] = ((Dictionary<string, object>)entity["contact"])[_contactTableInfo.AssociateId.Name];
                        }

                        if (((Dictionary<string, object>)entity["contact"]).Keys.Contains(_contactTableInfo.GroupId.Name)
                            && ((Dictionary<string, object>)entity["contact"])[_contactTableInfo.GroupId.Name] != null)
                        {
                            entity[_personTableInfo.GroupId.Name] = ((Dictionary<string, object>)entity["contact"])[_contactTableInfo.GroupId.Name];
                        }
                    }

                    // A user-defined id is taken only when the array has items. For example, with
                    // a block starting at 500 and persons A with 2 items, B with none and C with
                    // 1, A gets 500 and C gets 501.
                    if (entity.ContainsKey("udefsmall") && ((Dictionary<string, object>[])entity["udefsmall"]).Length > 0)
                    {
                        entity[_personTableInfo.UserdefId.Name] = startOfUdefSmallSequence++;
                    }

                    if (entity.ContainsKey("udeflarge") && ((Dictionary<string, object>[])entity["udeflarge"]).Length > 0)
                    {
                        entity[_personTableInfo.Userdef2Id.Name] = startOfUdefLargeSequence++;
                    }

                    // Adds the pair unless an equal pair is already collected.
                    if (_insertedPersonIds.Count(cpi => cpi.ContactId == contactId && cpi.PersonId == startId) == 0)
                    {
                        _insertedPersonIds.Add(new ContactPersonIdItem() { ContactId = contactId, PersonId = startId });
                    }

                    // The increment comes before the related links, which read the key from the
                    // entity rather than from startId.
                    startId++;

                    // Each related array gets the person's key as its foreign key plus a fixed
                    // type, so rows of different kinds that share a table can be told apart.
                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "email", emailTableInfo.PersonId, "type", (int)EmailType.Email, null);
                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "chat", emailTableInfo.PersonId, "type", (int)EmailType.Chat, null);
                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "internetphone", emailTableInfo.PersonId, "type", (int)EmailType.VoiP, null);

                    // The phone callbacks also fill SearchPhoneNumber from the Phone text. Items
                    // without a Phone value are left without one.
                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "officephone", phoneTableInfo.OwnerId, "ptype_idx", (int)PhoneType.PersonDirectPhone,
                        (foreignKeyEntity) =>
                        {
                            if (foreignKeyEntity.ContainsKey(phoneTableInfo.Phone.Name))
                                foreignKeyEntity[phoneTableInfo.SearchPhoneNumber.Name] = GetFixedPhoneNumber(foreignKeyEntity[phoneTableInfo.Phone.Name].ToString());
                        }
                    );
                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "privatephone", phoneTableInfo.OwnerId, "ptype_idx", (int)PhoneType.PersonPrivate,
                        (foreignKeyEntity) =>
                        {
                            if (foreignKeyEntity.ContainsKey(phoneTableInfo.Phone.Name))
                                foreignKeyEntity[phoneTableInfo.SearchPhoneNumber.Name] = GetFixedPhoneNumber(foreignKeyEntity[phoneTableInfo.Phone.Name].ToString());
                        }
                    );
                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "mobilephone", phoneTableInfo.OwnerId, "ptype_idx", (int)PhoneType.PersonMobile,
                        (foreignKeyEntity) =>
                        {
                            if (foreignKeyEntity.ContainsKey(phoneTableInfo.Phone.Name))
                                foreignKeyEntity[phoneTableInfo.SearchPhoneNumber.Name] = GetFixedPhoneNumber(foreignKeyEntity[phoneTableInfo.Phone.Name].ToString()); 
                        }
                    );
                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "fax", phoneTableInfo.OwnerId, "ptype_idx", (int)PhoneType.PersonDirectFax,
                        (foreignKeyEntity) =>
                        {
                            if (foreignKeyEntity.ContainsKey(phoneTableInfo.Phone.Name))
                                foreignKeyEntity[phoneTableInfo.SearchPhoneNumber.Name] = GetFixedPhoneNumber(foreignKeyEntity[phoneTableInfo.Phone.Name].ToString());
                        }
                    );
                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "other", phoneTableInfo.OwnerId, "ptype_idx", (int)PhoneType.PersonPager,
                       (foreignKeyEntity) =>
                       {
                           if (foreignKeyEntity.ContainsKey(phoneTableInfo.Phone.Name))
                               foreignKeyEntity[phoneTableInfo.SearchPhoneNumber.Name] = GetFixedPhoneNumber(foreignKeyEntity[phoneTableInfo.Phone.Name].ToString());
                       }
                    );

                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "info", textTableInfo.OwnerId, "type", (int)TextType.PersonInfo, null);

                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "address", addressTableInfo.OwnerId, "atype_idx", (int)AddressType.PersonPrivateAddress, null);

                    // Passing null and -1 for the type skips the type column; these tables get
                    // only the foreign key.
                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "interest", _personInterestTableInfo.PersonId, null, -1, null);

                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "url", urlTableInfo.PersonId, null, -1, null);

                    // TextId is given only when info items exist, one id per entity from the local
                    // counter.
                    if (entity.ContainsKey("info") && ((Dictionary<string, object>[])entity["info"]).Length > 0)
                    {
                        entity[_personTableInfo.TextId.Name] = startOfInfoSequence++;
                    }

                    ResolveEntityIdOnRelatedTable(entity, _personTableInfo, "internalkey", erpInternalTableInfo.RecordId, null, -1, null);
                    // A null entity table means external keys get no foreign key here, only audit
                    // defaults. Their link comes from the internal key import.
                    ResolveEntityIdOnRelatedTable(entity, null, "externalkey", erpInternalTableInfo.RecordId, null, -1, null);
                    
                    UpdateActiveErpLinksOnEntity(entity, _personTableInfo.ActiveErpLinks);

                    int fieldIdx = 0;
                    // Builds the row in table field order. Columns absent from the entity take
                    // GetDefaultValue.
                    foreach (SoField field in table.Fields)
                    {
                        if (entity.ContainsKey(field.Name))
                        {
                            var val = entity[field.Name];

                            // Applies the same cast and truncation rule as GetConsentPersonRows: a
                            // 15-character value in a length-10 field keeps 9 characters.
                            if (field.ConceptualType == DictFieldType.TextAreaField || field.ConceptualType == DictFieldType.RichTextField)
                            {
                                string strValue = (string)val;
                                if (strValue.Length > field.Length)
                                {
                                    val = strValue.Substring(0, field.Length - 1);
                                }
                            }

                            row[fieldIdx] = val;
                        }
                        else
                        {
                            row[fieldIdx] = GetDefaultValue(field);
                        }
                        fieldIdx++;
                    }

                    // The same array is refilled for the next person, so the consumer must use it
                    // first.
                    yield return row;
                }
            }
        }

        /// <summary>
        /// The single place where every phone callback in this class gets the search form of a
        /// number.
        /// </summary>
        private string GetFixedPhoneNumber (string phone)
        {
            return PhoneRowImplementation.GenerateSearchPhone(phone);
        }

        /// <summary>
        /// Chat and internet phone rows read their own arrays but write to the email table with the
        /// email_id column name.
        /// </summary>
        private IEnumerable<object[]> GetPersontChatRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("chat", "email_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersontInternetPhoneRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("internetphone", "email_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersonEMailRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("email", "email_id", startId, table, _personInserted, _personLookup);
        }

        /// <summary>
        /// Each phone kind is read from its own array key but uses the phone_id column of the
        /// shared phone table.
        /// </summary>
        private IEnumerable<object[]> GetPersonPrivatePhoneRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("privatephone", "phone_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersonMobilePhoneRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("mobilephone", "phone_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersonOfficePhoneRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("officephone", "phone_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersonFaxRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("fax", "phone_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersonOtherRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("other", "phone_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersonAddressRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("address", "address_id", startId, table, _personInserted, _personLookup);
        }

        /// <summary>
        /// Info rows go to the text table and are imported with the reserved info start.
        /// </summary>
        private IEnumerable<object[]> GetPersonInfoRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("info", "text_id", startId, table, _personInserted, _personLookup);
        }

        /// <summary>
        /// User-defined rows use the person-specific udpersonSmall_id and udpersonLarge_id column
        /// names.
        /// </summary>
        private IEnumerable<object[]> GetPersonUdefSmallRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("udefsmall", "udpersonSmall_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersonUdefLargeRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("udeflarge", "udpersonLarge_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersonUrlRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("url", "url_id", startId, table, _personInserted, _personLookup);
        }

        private IEnumerable<object[]> GetPersonInterestRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("interest", "personinterest_id", startId, table, _personInserted, _personLookup);
        }

        /// <summary>
        /// Does for contacts what GetPersonInternalRows does for persons. Index 2 of each internal
        /// key row is matched against the contact entities' ContactId, and index 0 is written as
        /// ErpInternalKeyId onto the first external key dictionary.
        /// </summary>
        private IEnumerable<object[]> GetContactInternalRows(int startId, SoTable table)
        {
            var rows = GetRelatedTableRows("internalkey", "erpinternalkey_id", startId, table, _contactInserted, _contactLookup);
            foreach (var row in rows)
            {
                var contactId = row[2];
                // Single throws when zero or several contacts match, and a non-null entity without
                // a ContactId key makes the indexer throw.
                var entity = _contactLookup.Single(kvp => kvp.Value != null && kvp.Value[_contactTableInfo.ContactId.Name] == contactId).Value;
                if (entity != null && entity.ContainsKey("externalkey"))
                {
                    var externalKey = entity["externalkey"] as Dictionary<string, object>[];
                    if (externalKey != null && externalKey.Any())
                    {
                        externalKey[0][_ErpExternalKeyTableInfo.ErpInternalKeyId.Name] = row[0];
                    }
                }
                yield return row;
            }
        }

        private IEnumerable<object[]> GetContactExternalRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("externalkey", "erpexternalkey_id", startId, table, _contactInserted, _contactLookup);
        }

        private IEnumerable<object[]> GetContactInterestRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("interest", "contactinterest_id", startId, table, _contactInserted, _contactLookup);
        }

        private IEnumerable<object[]> GetContactEMailRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("email", "email_id", startId, table, _contactInserted, _contactLookup);
        }

        private IEnumerable<object[]> GetContactPhoneRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("phone", "phone_id", startId, table, _contactInserted, _contactLookup);
        }

        /// <summary>
        /// Contact fax rows share the phone table and the phone_id column with phone rows.
        /// </summary>
        private IEnumerable<object[]> GetContactFaxRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("fax", "phone_id", startId, table, _contactInserted, _contactLookup);
        }

        private IEnumerable<object[]> GetContactAddressRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("address", "address_id", startId, table, _contactInserted, _contactLookup);
        }

        private IEnumerable<object[]> GetContactPostalAddressRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("postaladdress", "address_id", startId, table, _contactInserted, _contactLookup);
        }

        private IEnumerable<object[]> GetContactInfoRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("info", "text_id", startId, table, _contactInserted, _contactLookup);
        }

        private IEnumerable<object[]> GetContactUdefSmallRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("udefsmall", "udcontactSmall_id", startId, table, _contactInserted, _contactLookup);
        }

        private IEnumerable<object[]> GetContactUdefLargeRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("udeflarge", "udcontactLarge_id", startId, table, _contactInserted, _contactLookup);
        }

        private IEnumerable<object[]> GetContactUrlRows(int startId, SoTable table)
        {
            return GetRelatedTableRows("url", "url_id", startId, table, _contactInserted, _contactLookup);
        }

        /// <summary>
        /// Yields one contact row per flagged key, in _contactLookup order. It assigns consecutive
        /// primary keys from startContactId, fills missing audit columns and links each nested
        /// related array to the new key.
        /// </summary>
        private IEnumerable<object[]> GetContactRows(int startContactId, SoTable table)
        {
            var row = new object[table.Fields.Count()];

            var emailTableInfo = TablesInfo.GetEmailTableInfo();
            var phoneTableInfo = TablesInfo.GetPhoneTableInfo();
            var textTableInfo = TablesInfo.GetTextTableInfo();
            var addressTableInfo = TablesInfo.GetAddressTableInfo();
            var interestTableInfo = TablesInfo.GetContactInterestTableInfo();
            var urlTableInfo = TablesInfo.GetURLTableInfo();
            var erpInternalTableInfo = TablesInfo.GetErpInternalKeyTableInfo();

            // Local counters copy the reserved starts, so the fields keep the block start for the
            // later info and user-defined imports.
            int startOfInfoSequence = _startOfInfoSequence;
            int startOfUdefSmallSequence = _udefContactSmallStartSequence;
            int startOfUdefLargeSequence = _udefContactLargeStartSequence;
            foreach (var key in _contactLookup.Keys)
            {
                if (_contactInserted[key])
                {
                    var entity = _contactLookup[key];
                    entity[_contactTableInfo.PrimaryKeyField.Name] = startContactId;

                    // Records each new id once in the list that SaveInsertedContacts returns.
                    if (!_insertedContactIds.Contains(startContactId))
                    {
                        _insertedContactIds.Add(startContactId);
                    }

                    // Incremented right after the key is stored; the related links below read the
                    // key from the entity.
                    startContactId++;

                    if (!entity.ContainsKey(_contactTableInfo.CountryId.Name))
                        entity[_contactTableInfo.CountryId.Name] = _defaultCountryId;

                    // Truncated to whole seconds, computed again for each contact.
                    DateTime updatedTimestamp = new DateTime((DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond) * TimeSpan.TicksPerSecond);
                    if (!entity.ContainsKey(_contactTableInfo.Registered.Name))
                        entity[_contactTableInfo.Registered.Name] = updatedTimestamp;

                    if (!entity.ContainsKey(_contactTableInfo.RegisteredAssociateId.Name))
                        entity[_contactTableInfo.RegisteredAssociateId.Name] = SoContext.CurrentIdentity.AssociateId;

                    if (!entity.ContainsKey(_contactTableInfo.AssociateId.Name))
                        entity[_contactTableInfo.AssociateId.Name] = SoContext.CurrentIdentity.AssociateId;

                    if (!entity.ContainsKey(_contactTableInfo.Updated.Name))
                        entity[_contactTableInfo.Updated.Name] = updatedTimestamp;

                    if (!entity.ContainsKey(_contactTableInfo.UpdatedAssociateId.Name))
                        entity[_contactTableInfo.UpdatedAssociateId.Name] = 0;

                    if (!entity.ContainsKey(_contactTableInfo.UpdatedCount.Name))
                        entity[_contactTableInfo.UpdatedCount.Name] = 0;

                    // Contact emails get EmailType.Email. Phones and faxes get ContactPhone and
                    // ContactFax plus a generated search number.
                    ResolveEntityIdOnRelatedTable(entity, _contactTableInfo, "email", emailTableInfo.ContactId, "type", (int)EmailType.Email, null);

                    ResolveEntityIdOnRelatedTable(entity, _contactTableInfo, "phone", phoneTableInfo.OwnerId, "ptype_idx", (int)PhoneType.ContactPhone,
                        (foreignKeyEntity) =>
                        {
                            if (foreignKeyEntity.ContainsKey(phoneTableInfo.Phone.Name))
                                foreignKeyEntity[phoneTableInfo.SearchPhoneNumber.Name] = GetFixedPhoneNumber(foreignKeyEntity[phoneTableInfo.Phone.Name].ToString());
                        }
                    );
                    ResolveEntityIdOnRelatedTable(entity, _contactTableInfo, "fax", phoneTableInfo.OwnerId, "ptype_idx", (int)PhoneType.ContactFax,
                        (foreignKeyEntity) =>
                        {
                            if (foreignKeyEntity.ContainsKey(phoneTableInfo.Phone.Name))
                                foreignKeyEntity[phoneTableInfo.SearchPhoneNumber.Name] = GetFixedPhoneNumber(foreignKeyEntity[phoneTableInfo.Phone.Name].ToString());
                        }
                        );

                    ResolveEntityIdOnRelatedTable(entity, _contactTableInfo, "info", textTableInfo.OwnerId, "type", (int)TextType.ContactInfo, null);

                    // Street and postal addresses share the address table and are told apart by
                    // atype_idx.
                    ResolveEntityIdOnRelatedTable(entity, _contactTableInfo, "address", addressTableInfo.OwnerId, "atype_idx", (int)AddressType.ContactStreetAddress, null);
                    ResolveEntityIdOnRelatedTable(entity, _contactTableInfo, "postaladdress", addressTableInfo.OwnerId, "atype_idx", (int)AddressType.ContactPostalAddress, null);

                    ResolveEntityIdOnRelatedTable(entity, _contactTableInfo, "interest", interestTableInfo.ContactId, null, -1, null);

                    ResolveEntityIdOnRelatedTable(entity, _contactTableInfo, "url", urlTableInfo.ContactId, null, -1, null);

                    // For example, with an info block starting at 100 and contacts A with 1 info
                    // item, B with none and C with 2: A's TextId is 100 and C's is 101, while
                    // infoCount was 3.
                    if (entity.ContainsKey("info") && ((Dictionary<string, object>[])entity["info"]).Length > 0)
                    {
                        entity[_contactTableInfo.TextId.Name] = startOfInfoSequence++;
                    }

                    if (entity.ContainsKey("udefsmall") && ((Dictionary<string, object>[])entity["udefsmall"]).Length > 0)
                    {
                        entity[_contactTableInfo.UserdefId.Name] = startOfUdefSmallSequence++;
                    }

                    if (entity.ContainsKey("udeflarge") && ((Dictionary<string, object>[])entity["udeflarge"]).Length > 0)
                    {
                        entity[_contactTableInfo.Userdef2Id.Name] = startOfUdefLargeSequence++;
                    }

                    // Internal keys point at the contact key through RecordId; external keys get
                    // no foreign key here.
                    ResolveEntityIdOnRelatedTable(entity, _contactTableInfo, "internalkey", erpInternalTableInfo.RecordId, null, -1, null);
                    ResolveEntityIdOnRelatedTable(entity, null, "externalkey", erpInternalTableInfo.RecordId, null, -1, null);
                                
                    UpdateActiveErpLinksOnEntity(entity, _contactTableInfo.ActiveErpLinks);

                    int fieldIdx = 0;
                    foreach (SoField field in table.Fields)
                    {
                        if (entity.ContainsKey(field.Name))
                        {
                            var val = entity[field.Name];

                            // Applies the same cast and truncation rule as the person rows:
                            // over-long text is cut to field.Length - 1 characters.
                            if (field.ConceptualType == DictFieldType.TextAreaField || field.ConceptualType == DictFieldType.RichTextField)
                            {
                                string strValue = (string)val;
                                if (strValue.Length > field.Length)
                                {
                                    val = strValue.Substring(0, field.Length - 1);
                                }
                            }

                            row[fieldIdx] = val;
                        }
                        else
                        {
                            row[fieldIdx] = GetDefaultValue(field);
                        }
                        fieldIdx++;
                    }

                    yield return row;
                }
            }
        }

        /// <summary>
        /// For each dictionary in the entity's array named relatedName, stamps the owner's primary
        /// key into foreignKey and sets the type column when typeField is given with a typeNum of 0
        /// or more. It then fills missing audit columns and runs the callback. It does nothing when
        /// the entity has no such key.
        /// </summary>
        private void ResolveEntityIdOnRelatedTable(Dictionary<string, object> entity, TableInfo entityTable, string relatedName, FieldInfo foreignKey, string typeField = null, int typeNum = -1, Action<Dictionary<string, object>> relatedItemCallback = null)
        {
            if (!entity.ContainsKey(relatedName))
                return;

            // The value must be a Dictionary<string, object>[]; any other type throws
            // InvalidCastException.
            foreach (Dictionary<string, object> foreignKeyEntity in (Dictionary<string, object>[])entity[relatedName])
            {
                if (entityTable != null)
                    foreignKeyEntity[foreignKey.Name] = entity[entityTable.PrimaryKeyField.Name];

                // A typeNum of -1 means no type, while 0 is written.
                if (typeField != null && typeNum > -1)
                    foreignKeyEntity[typeField] = typeNum;

                DateTime updatedTimestamp = new DateTime((DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond) * TimeSpan.TicksPerSecond);
                // Audit column names come from the contact table info for every related table,
                // persons included, so those names are written to every related dictionary.
                if (!foreignKeyEntity.ContainsKey(_contactTableInfo.Registered.Name))
                    foreignKeyEntity[_contactTableInfo.Registered.Name] = updatedTimestamp;

                if (!foreignKeyEntity.ContainsKey(_contactTableInfo.RegisteredAssociateId.Name))
                    foreignKeyEntity[_contactTableInfo.RegisteredAssociateId.Name] = SoContext.CurrentIdentity.AssociateId;

                if (!foreignKeyEntity.ContainsKey(_contactTableInfo.Updated.Name))
                    foreignKeyEntity[_contactTableInfo.Updated.Name] = updatedTimestamp;

                if (!foreignKeyEntity.ContainsKey(_contactTableInfo.UpdatedAssociateId.Name))
                    foreignKeyEntity[_contactTableInfo.UpdatedAssociateId.Name] = 0;

                if (!foreignKeyEntity.ContainsKey(_contactTableInfo.UpdatedCount.Name))
                    foreignKeyEntity[_contactTableInfo.UpdatedCount.Name] = 0;

                // The callback runs last, after the foreign key and type are in place.
                if (relatedItemCallback != null)
                    relatedItemCallback(foreignKeyEntity);
                
            }
        }

        /// <summary>
        /// Sums the lengths of the relatedTableName arrays over entities flagged true; unflagged
        /// entities and entities without the key add nothing. For example, flagged A with 2 emails,
        /// flagged B without the key and unflagged C with 3 emails give 2.
        /// </summary>
        private int GetRelatedTableCount(string relatedTableName, Dictionary<string, Dictionary<string, object>> entityList, Dictionary<string, bool> insertedLookup)
        {
            int count = 0;
            foreach (var key in entityList.Keys)
            {
                // insertedLookup must hold every key of entityList, or the indexer throws. The
                // related value must be a non-null Dictionary<string, object>[].
                if (insertedLookup[key] && entityList[key].ContainsKey(relatedTableName))
                {
                    count += ((Dictionary<string, object>[])entityList[key][relatedTableName]).Count();
                }
            }
            return count;
        }
    }
}
