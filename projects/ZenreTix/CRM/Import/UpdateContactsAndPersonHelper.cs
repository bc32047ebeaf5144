/*
 * Writes imported changes for contacts and persons that already exist in the database.
 * SaveUpdatedContacts and SaveUpdatedPersons each walk a lookup of row dictionaries and pick the
 * entities whose primary key is in the updated-id list. For those entities they stamp the owner id
 * and default audit values onto child rows such as emails, phones, addresses, texts, user-defined
 * fields and ERP keys, then bulk-insert the new child rows through InsertRows and GetRowsToInsert,
 * which write the assigned primary keys back into the dictionaries. Those ids are then copied onto
 * the owning entity, and update commands for the entity, its address rows and, for contacts, its
 * persons run as one batch. InsertRows must run before the Resolve methods that read the assigned
 * ids, and internal keys must be inserted before ResolveExternalKeys.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Implementation;
using ZenreTix.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.SQL;
using DictFieldType = ZenreTix.CD.DSL.V1.StepModel.DictFieldType;

namespace ZenreTix.CRM.Import
{
    /// <summary>
    /// This class is used to make shared functionality for updating existing persons and contacts
    /// when importing data.
    /// </summary>
    internal class UpdateContactsAndPersonHelper : InsertOrUpdateContactsAndPersonHelper
    {
        /// <summary>
        /// Maps import keys to contact row dictionaries keyed by column name; null entries are
        /// skipped, and only contacts whose primary key is in _updatedContacts are written.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> _contactLookup;
        /// <summary>
        /// Primary key values of the contacts to update; every contact pass tests membership with
        /// Contains on this list.
        /// </summary>
        private readonly List<int> _updatedContacts;

        /// <summary>
        /// Maps import keys to person row dictionaries keyed by column name; null entries are
        /// skipped everywhere.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> _personLookup;
        /// <summary>
        /// Only the PersonId member of each item is read here, to decide which persons are written.
        /// </summary>
        private readonly List<ContactPersonIdItem> _updatedPersonIds;

        /// <summary>
        /// Person fields written by the entity update; the Resolve steps add TextId and
        /// user-defined id columns to it, and since this is the caller's set, those additions are
        /// visible outside.
        /// </summary>
        private readonly HashSet<FieldInfo> _updatedPersonFields;
        /// <summary>
        /// Contact fields written by the entity update; SaveUpdatedContacts adds TextId and
        /// user-defined id columns to this caller-owned set when any contact received them.
        /// </summary>
        private readonly HashSet<FieldInfo> _updatedContactFields;

        /// <summary>
        /// Rows for the InsertRows call in progress; GetRowsToInsert reads this field when it is
        /// enumerated, so each batch must be consumed before the next InsertRows call replaces it.
        /// </summary>
        private List<Dictionary<string, object>> _rowsToInsertFrom;

        //Contains a list of rows to be removed, once update is finished, rows are removed.
        private readonly Dictionary<TableInfo, List<int>> _rowsToBeRemoved;

        //Contains a list of rows to be updated.
        private readonly Dictionary<TableInfo, List<Dictionary<string, object>>> _rowsToBeUpdated;

        // Contains contactAddress fields for update
        private readonly Dictionary<Dictionary<string, object>, Dictionary<Dictionary<string, object>, List<string>>> _contactAddressFieldsForUpdate;

        // Contains personAddress fields for update
        private readonly Dictionary<Dictionary<string, object>, Dictionary<Dictionary<string, object>, List<string>>> _personAddressFieldsForUpdate;

        /// <summary>
        /// Stores every argument by reference without copying; the save methods change the lookup
        /// dictionaries and the field sets in place, and the caller's objects reflect those
        /// changes.
        /// </summary>
        public UpdateContactsAndPersonHelper(Dictionary<string, Dictionary<string, object>> contactLookup, List<int> updatedContacts, Dictionary<string, Dictionary<string, object>> personLookup, List<ContactPersonIdItem> updatedPersonIds, HashSet<FieldInfo> updatedContactFields, HashSet<FieldInfo> updatedPersonFields, Dictionary<TableInfo, List<int>> rowsToBeRemoved, Dictionary<Dictionary<string, object>, Dictionary<Dictionary<string, object>, List<string>>> contactContactAddressFieldsForUpdate, Dictionary<Dictionary<string, object>, Dictionary<Dictionary<string, object>, List<string>>> personAddressFieldsForUpdate, Dictionary<TableInfo, List<Dictionary<string, object>>> rowsToBeUpdated, bool usesTravelTransactionLog)
            : base(usesTravelTransactionLog)
        {
            _contactLookup = contactLookup;
            _updatedContacts = updatedContacts;

            _updatedPersonIds = updatedPersonIds;
            _personLookup = personLookup;

            _rowsToBeRemoved = rowsToBeRemoved;
            _contactAddressFieldsForUpdate = contactContactAddressFieldsForUpdate;
            _personAddressFieldsForUpdate = personAddressFieldsForUpdate;

            _updatedPersonFields = updatedPersonFields;
            _updatedContactFields = updatedContactFields;
            _rowsToBeUpdated = rowsToBeUpdated;
        }

        /// <summary>
        /// Saves updated contacts to database.
        /// </summary>
        public void SaveUpdatedContacts()
        {
            // One batch collects the address, contact and person updates and runs only after all
            // child rows are inserted and their ids resolved.
            var cmd = new BatchSave();

            var emails = new List<Dictionary<string, object>>();
            var phones = new List<Dictionary<string, object>>();
            var addresses = new List<Dictionary<string, object>>();
            var urls = new List<Dictionary<string, object>>();
            var postalAddresses = new List<Dictionary<string, object>>();
            var fax = new List<Dictionary<string, object>>();
            var infos = new List<Dictionary<string, object>>();
            var udlargefields = new List<Dictionary<string, object>>();
            var udsmallfields = new List<Dictionary<string, object>>();
            var interests = new List<Dictionary<string, object>>();
            var internalKeys = new List<Dictionary<string, object>>();
            var externalKeys = new List<Dictionary<string, object>>();

            // First pass: for each contact marked as updated, collect child rows that still need
            // inserting and queue updates for address rows that already exist.
            foreach (var entityKey in _contactLookup.Keys)
            {
                var entityObject = _contactLookup[entityKey];

                // Convert.ToInt32 reads the primary key column, so a contact dictionary without
                // that column throws KeyNotFoundException here.
                if (entityObject != null && _updatedContacts.Contains(Convert.ToInt32(entityObject[_contactTableInfo.PrimaryKeyField.Name])))
                {
                    // The type values passed here are only written into child rows that lack the
                    // type column; rows that already carry one keep it.
                    emails.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "email", _emailTableInfo.ContactId, "type", 0));
                    phones.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "phone", _phoneTableInfo.OwnerId, "ptype_idx", 1));
                    fax.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "fax", _phoneTableInfo.OwnerId, "ptype_idx", 3));
                    infos.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "info", _textTableInfo.OwnerId, "type", 1));
                    addresses.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "address", _addressTableInfo.OwnerId, "atype_idx", 2));
                    // Postal addresses go into the same addresses list as street addresses and
                    // differ only by the atype_idx value filled in when the row has none.
                    addresses.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "postaladdress", _addressTableInfo.OwnerId, "atype_idx", 1));
                    interests.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "interest", _contactInterestTableInfo.ContactId));
                    urls.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "url", _urlTableInfo.ContactId));
                    // With a null foreign key every user-defined row is returned for insertion;
                    // the link runs the other way, from the contact's UserdefId and Userdef2Id to
                    // these rows once they have ids.
                    udlargefields.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "udeflarge", null));
                    udsmallfields.AddRange(ResolveEntityIdOnRelatedTable(entityObject, _contactTableInfo, "udefsmall", null));
                    // ERP keys use the dedicated resolver, which drops rows that already have a
                    // primary key and fills the record and internal-key references.
                    internalKeys.AddRange(ResolveErpEntityIdOnRelatedTable(entityObject, _contactTableInfo, "internalkey", null));
                    externalKeys.AddRange(ResolveErpEntityIdOnRelatedTable(entityObject, _contactTableInfo, "externalkey", null));

                    // Existing address rows are updated in place rather than inserted; only rows
                    // listed for this contact in _contactAddressFieldsForUpdate are touched.
                    var addressCommands = CreateUpdateCommandForAddress(entityObject, _contactAddressFieldsForUpdate);

                    if (addressCommands != null)
                    {
                        foreach (var command in addressCommands)
                        {
                            cmd.Add(command);
                        }
                    }
                }
            }

            // Each InsertRows call assigns primary keys and writes them back into the same
            // dictionaries, which the Resolve steps below read.
            InsertRows(emails, _emailTableInfo);
            InsertRows(phones, _phoneTableInfo);
            InsertRows(fax, _phoneTableInfo);
            InsertRows(addresses, _addressTableInfo);
            InsertRows(postalAddresses, _addressTableInfo);
            InsertRows(infos, _textTableInfo);
            InsertRows(interests, _contactInterestTableInfo);
            InsertRows(urls, _urlTableInfo);
            InsertRows(udlargefields, _UdContactLargeTableInfo);
            InsertRows(udsmallfields, _UdContactSmallTableInfo);

            // Internal keys are inserted before external keys because ResolveExternalKeys reads
            // the primary key that each internal key row received here.
            InsertRows(internalKeys, _ErpInternalKeyTableInfo);

            ResolveExternalKeys(externalKeys);

            // External key rows still hold their nested "internalkey" dictionary; GetRowsToInsert
            // copies only keys that match table fields, so that extra entry is ignored.
            InsertRows(externalKeys, _ErpExternalKeyTableInfo);

            // After insertion, the ids of the first info, udeflarge and udefsmall rows are copied
            // onto each contact, and the matching column joins the update set only if at least one
            // contact changed.
            if (ResolveTextIdOnContactsWithInfo())
            {
                _updatedContactFields.Add(_contactTableInfo.TextId);
            }

            if (ResolveUdefLargeOnContacts())
            {
                _updatedContactFields.Add(_contactTableInfo.Userdef2Id);
            }

            if (ResolveUdefSmallOnContacts())
            {
                _updatedContactFields.Add(_contactTableInfo.UserdefId);
            }
            // Maps each updated field to the contact table's own FieldInfo by name; Single throws
            // if a name matches no field of _contactTableInfo.All or more than one.
            var contactFields = _updatedContactFields.Select(fi => _contactTableInfo.All.Single(fi2 => fi2.Name == fi.Name)).ToList();

            // Business, category, associate and group changes on a contact are copied down to its
            // persons; relatedPersonFields only decides whether the person lookup below is needed.
            var relatedPersonFields = new List<FieldInfo>();
            if (contactFields.Contains(_contactTableInfo.BusinessIdx.GetMainField())) relatedPersonFields.Add(_personTableInfo.BusinessIdx);
            if (contactFields.Contains(_contactTableInfo.CategoryIdx.GetMainField())) relatedPersonFields.Add(_personTableInfo.CategoryIdx);
            if (contactFields.Contains(_contactTableInfo.AssociateId.GetMainField())) relatedPersonFields.Add(_personTableInfo.AssociateId);
            if (contactFields.Contains(_contactTableInfo.GroupId.GetMainField())) relatedPersonFields.Add(_personTableInfo.GroupId);

            // personCache maps a contact id to the ids of its persons, e.g. records (contact 7,
            // person 12) and (contact 7, person 15) give 7 -> [12, 15]; contacts without persons
            // get no entry. The count check below keeps an empty id list out of the query.
            var personCache = new Dictionary<int, List<int>>();
            if (relatedPersonFields.Any() && _updatedContacts.Count > 0)
            {
                var personCommand = S.NewSelect<PersonTableInfo>(t => t.ContactId.In(_updatedContacts));
                personCommand.ReturnFields.Add(personCommand.Table.PersonId, personCommand.Table.ContactId);
                foreach (var personCommandRecord in personCommand.Records())
                {
                    var contactId = personCommandRecord.GetInt32(personCommand.Table.ContactId);
                    var personId = personCommandRecord.GetInt32(personCommand.Table.PersonId);

                    if (personCache.ContainsKey(contactId))
                    {
                        personCache[contactId].Add(personId);
                    }
                    else
                    {
                        personCache[contactId] = new List<int>() { personId };
                    }
                }
            }
            
            // Second pass builds the entity updates now that TextId and user-defined ids are
            // filled in on the dictionaries.
            foreach (var entityKey in _contactLookup.Keys)
            {
                var entityObject = _contactLookup[entityKey];

                if (entityObject != null)
                {
                    var contactId = Convert.ToInt32(entityObject[_contactTableInfo.PrimaryKeyField.Name]);
                    if (_updatedContacts.Contains(contactId))
                    {
                        // UpdateActiveErpLinksOnEntity is inherited; when it reports a change,
                        // ActiveErpLinks is appended to contactFields, which is shared by all
                        // contacts in this loop, so the column stays in the list for the contacts
                        // after it.
                        if (UpdateActiveErpLinksOnEntity(entityObject, _contactTableInfo.ActiveErpLinks))
                        {
                            contactFields.Add(_contactTableInfo.ActiveErpLinks);
                        }

                        // CreateUpdateCommand skips any field the contact dictionary does not
                        // contain, so a listed field only changes contacts that carry a value for
                        // it.
                        if (contactFields.Any())
                        {
                            cmd.Add(CreateUpdateCommand(contactFields, _contactTableInfo, entityObject));
                        }

                        // Each person of the contact gets its own update that copies only the
                        // business, category, associate and group values present in the contact
                        // dictionary; a person update with no values is not queued.
                        if (personCache.ContainsKey(contactId))
                        {
                            foreach (var personId in personCache[contactId])
                            {
                                var updatePersonCmd = S.NewUpdate();
                                updatePersonCmd.SetPrimaryKey(_personTableInfo.PrimaryKeyField);
                                updatePersonCmd.SetPrimaryKeyValue(S.Parameter(personId));
                                if (entityObject.ContainsKey(_contactTableInfo.BusinessIdx.Name))
                                {
                                    updatePersonCmd.FieldValuePairs.Add(
                                        _personTableInfo.BusinessIdx,
                                        S.Parameter(entityObject[_contactTableInfo.BusinessIdx.Name]));
                                }

                                if (entityObject.ContainsKey(_contactTableInfo.CategoryIdx.Name))
                                {
                                    updatePersonCmd.FieldValuePairs.Add(
                                        _personTableInfo.CategoryIdx,
                                        S.Parameter(entityObject[_contactTableInfo.CategoryIdx.Name]));
                                }

                                if (entityObject.ContainsKey(_contactTableInfo.AssociateId.Name))
                                {
                                    updatePersonCmd.FieldValuePairs.Add(
                                        _personTableInfo.AssociateId,
                                        S.Parameter(entityObject[_contactTableInfo.AssociateId.Name]));
                                }

                                if (entityObject.ContainsKey(_contactTableInfo.GroupId.Name))
                                {
                                    updatePersonCmd.FieldValuePairs.Add(
                                        _personTableInfo.GroupId,
                                        S.Parameter(entityObject[_contactTableInfo.GroupId.Name]));
                                }

                                if (updatePersonCmd.FieldValuePairs.Count > 0) cmd.Add(updatePersonCmd);
                            }
                        }
                    }
                }
            }

            // Runs all queued address, contact and person updates; RemoveRows and UpdateRows
            // follow with their own batches, so deletions happen only after the contact writes.
            cmd.ExecuteNonQuery();

            RemoveRows();
            UpdateRows();
        }

        /// <summary>
        /// Saves updated persons to database.
        /// </summary>
        public void SaveUpdatedPersons()
        {
            // Follows the same flow as SaveUpdatedContacts but for persons, without the step that
            // copies values down to persons and without RemoveRows or UpdateRows.
            var cmd = new BatchSave();

            var emails = new List<Dictionary<string, object>>();
            var chatEmails = new List<Dictionary<string, object>>();
            var internetPhoneEmails = new List<Dictionary<string, object>>();
            var officePhones = new List<Dictionary<string, object>>();
            var privatePhones = new List<Dictionary<string, object>>();
            var mobilePhones = new List<Dictionary<string, object>>();
            var fax = new List<Dictionary<string, object>>();
            var otherPhones = new List<Dictionary<string, object>>();
            var infos = new List<Dictionary<string, object>>();
            var addresses = new List<Dictionary<string, object>>();
            var urls = new List<Dictionary<string, object>>();
            var udlargefields = new List<Dictionary<string, object>>();
            var udsmallfields = new List<Dictionary<string, object>>();
            var interests = new List<Dictionary<string, object>>();
            var internalKeys = new List<Dictionary<string, object>>();
            var externalKeys = new List<Dictionary<string, object>>();

            foreach (var entityKey in _personLookup.Keys)
            {
                var person = _personLookup[entityKey];

                // A person counts as updated when at least one ContactPersonIdItem has its
                // PersonId; Count scans the whole list for each person.
                if (person != null && _updatedPersonIds.Count(cpi => cpi.PersonId == Convert.ToInt32(person[_personTableInfo.PrimaryKeyField.Name])) != 0)
                {
                    emails.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "email", _emailTableInfo.PersonId, "type", 0));
                    chatEmails.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "chat", _emailTableInfo.PersonId, "type", 1));
                    internetPhoneEmails.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "internetphone", _emailTableInfo.PersonId, "type", 2));
                    // The phone, fax and address type numbers for persons differ from the contact
                    // ones; as before they apply only when the child row has no such column.
                    officePhones.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "officephone", _phoneTableInfo.OwnerId, "ptype_idx", 16385));
                    privatePhones.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "privatephone", _phoneTableInfo.OwnerId, "ptype_idx", 16388));
                    mobilePhones.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "mobilephone", _phoneTableInfo.OwnerId, "ptype_idx", 16389));
                    fax.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "fax", _phoneTableInfo.OwnerId, "ptype_idx", 16387));
                    otherPhones.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "other", _phoneTableInfo.OwnerId, "ptype_idx", 16390));
                    infos.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "info", _textTableInfo.OwnerId, "type", 2));
                    addresses.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "address", _addressTableInfo.OwnerId, "atype_idx", 16387));
                    interests.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "interest", _personInterestTableInfo.PersonId));
                    urls.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "url", _urlTableInfo.PersonId));
                    udlargefields.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "udeflarge", null));
                    udsmallfields.AddRange(ResolveEntityIdOnRelatedTable(person, _personTableInfo, "udefsmall", null));
                    internalKeys.AddRange(ResolveErpEntityIdOnRelatedTable(person, _personTableInfo, "internalkey", null));
                    externalKeys.AddRange(ResolveErpEntityIdOnRelatedTable(person, _personTableInfo, "externalkey", null));

                    var updateCommandForAddress = CreateUpdateCommandForAddress(person, _personAddressFieldsForUpdate);

                    if (updateCommandForAddress != null)
                    {
                        foreach (var command in updateCommandForAddress)
                        {
                            cmd.Add(command);
                        }
                    }
                }
            }

            // Child rows are inserted list by list; each call runs its import before the next one
            // replaces _rowsToInsertFrom.
            InsertRows(emails, _emailTableInfo);
            InsertRows(chatEmails, _emailTableInfo);
            InsertRows(internetPhoneEmails, _emailTableInfo);
            InsertRows(officePhones, _phoneTableInfo);
            InsertRows(privatePhones, _phoneTableInfo);
            InsertRows(mobilePhones, _phoneTableInfo);
            InsertRows(fax, _phoneTableInfo);
            InsertRows(otherPhones, _phoneTableInfo);
            InsertRows(infos, _textTableInfo);
            InsertRows(addresses, _addressTableInfo);
            InsertRows(interests, _personInterestTableInfo);
            InsertRows(urls, _urlTableInfo);
            InsertRows(udlargefields, _UdPersonLargeTableInfo);
            InsertRows(udsmallfields, _UdPersonSmallTableInfo);

            InsertRows(internalKeys, _ErpInternalKeyTableInfo);

            // As with contacts, external keys are linked to internal key ids only after the
            // internal keys have been inserted and carry their new primary keys.
            ResolveExternalKeys(externalKeys);

            InsertRows(externalKeys, _ErpExternalKeyTableInfo);

            // Copies new text and user-defined ids onto the person dictionaries and adds the
            // matching columns to the person update set when any person changed.
            if (ResolveTextIdOnPersonsWithInfo())
            {
                _updatedPersonFields.Add(_personTableInfo.TextId);
            }

            if (ResolveUdefLargeOnPersons())
            {
                _updatedPersonFields.Add(_personTableInfo.Userdef2Id);
            }

            if (ResolveUdefSmallOnPersons())
            {
                _updatedPersonFields.Add(_personTableInfo.UserdefId);
            }
            // contactFields holds person table fields here, matched by name with Single as in
            // SaveUpdatedContacts, so an unknown or ambiguous name throws.
            var contactFields = _updatedPersonFields.Select(fi => _personTableInfo.All.Single(fi2 => fi2.Name == fi.Name)).ToList();

            foreach (var entityKey in _personLookup.Keys)
            {
                var person = _personLookup[entityKey];

                // Uses the same updated-person test as the first pass; persons that are null or
                // not in _updatedPersonIds are left untouched.
                if (person != null && _updatedPersonIds.Count(cpi => cpi.PersonId == Convert.ToInt32(person[_personTableInfo.PrimaryKeyField.Name])) != 0)
                {
                    if (UpdateActiveErpLinksOnEntity(person, _personTableInfo.ActiveErpLinks))
                    {
                        contactFields.Add(_personTableInfo.ActiveErpLinks);
                    }

                    if (contactFields.Any())
                    {
                        cmd.Add(CreateUpdateCommand(contactFields, _personTableInfo, person));
                    }
                }
            }

            // Runs address and person updates in one batch; there is no removal or row-update step
            // for persons.
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts rows into the given table from the set of rowsToImport.
        /// </summary>
        /// <param name="rowsToImport"></param>
        /// <param name="tableInfo"></param>
        private void InsertRows(List<Dictionary<string, object>> rowsToImport, TableInfo tableInfo)
        {
            // Stores the rows for GetRowsToInsert, which ImportTableHelper.ImportRows receives as
            // a callback along with the table and the row count, so an empty list goes in with a
            // count of 0.
            _rowsToInsertFrom = rowsToImport;
            ImportTableHelper.ImportRows(tableInfo, GetRowsToInsert, _rowsToInsertFrom.Count, _usesTravelTransactionLog);
        }

        /// <summary>
        /// Removes the dependency reference of database seed row generated to the external keys
        /// to resolve constraints.
        /// This method should only be called before when inserting external keys.
        /// Otherwise, it will cause constraint violations and assumption of in-ordered entity alignments.
        /// </summary>
        /// <param name="erpExternalKeysToInsert"></param>
        private void ResolveExternalKeys(IEnumerable<Dictionary<string, object>> erpExternalKeysToInsert)
        {
            // Each external key row must hold, under "internalkey", the dictionary of its internal
            // key row; a missing entry or one that is not a dictionary throws
            // InvalidOperationException before any external key is inserted.
            foreach (var erpExternalKeysRow in erpExternalKeysToInsert)
            {
                if (!erpExternalKeysRow.ContainsKey("internalkey"))
                {
                    throw new InvalidOperationException("Could not find the correct internal key for an external key.");
                }

                var linkedInternalKeyRow = erpExternalKeysRow["internalkey"] as Dictionary<string, object>;

                if (linkedInternalKeyRow == null)
                {
                    throw new InvalidOperationException("Could not find the correct internal key for an external key.");
                }

                // Copies the primary key that GetRowsToInsert wrote into the linked internal key
                // row into the external key's ErpInternalKeyId column, replacing any value set
                // earlier from the entity's stored internal keys.
                var foreignKeyPlaceHolder = linkedInternalKeyRow[_ErpInternalKeyTableInfo.PrimaryKeyField.Name];
                erpExternalKeysRow[_ErpExternalKeyTableInfo.ErpInternalKeyId.Name] = foreignKeyPlaceHolder;
            }
        }

        /// <summary>
        /// Builds one object array per pending row in the column order of table.Fields and assigns
        /// consecutive primary keys from startId; as an iterator, nothing runs until the caller
        /// enumerates it. Example: startId 500 with three rows gives keys 500, 501 and 502, each
        /// also written back into its source dictionary so later steps can link to it.
        /// </summary>
        private IEnumerable<object[]> GetRowsToInsert(int startId, SoTable table)
        {
            var row = new object[table.Fields.Count()];
            // Single throws if the table has no primary key field or more than one.
            var relatedTablePrimaryKeyName = table.Fields.Single(f => f.IsPrimaryKey).Name;

            foreach (var rowData in _rowsToInsertFrom)
            {
                // A fresh array per row keeps the yielded rows independent if the caller holds on
                // to them.
                row = new object[table.Fields.Count()];
                rowData[relatedTablePrimaryKeyName] = startId++;
                var i = 0;
                foreach (var field in table.Fields)
                {
                    // Columns present in the row dictionary are copied, with string values longer
                    // than a positive field length shortened first.
                    if (rowData.ContainsKey(field.Name))
                    {
                        var fieldValue = rowData[field.Name];

                        // Resolve field maximum lengths
                        if (field.ConceptualType == DictFieldType.Varchar ||
                            field.ConceptualType == DictFieldType.Text)
                        {
                            if (field.Length > 0 && ((string)fieldValue).Length > field.Length)
                            {
                                fieldValue = ((string)fieldValue).Substring(0, field.Length - 1);
                            }
                        }

                        row[i] = fieldValue;
                    }
                    else
                    {
                        // Columns missing from the row get 0 for numeric, bit and date types and
                        // an empty string for text types; any other type stays null in the array.
                        switch (field.ConceptualType)
                        {
                            case DictFieldType.Int:
                            case DictFieldType.Bit:
                            case DictFieldType.Byte
                            :
                            case DictFieldType.TinyInt:
                            case DictFieldType.SmallInt:
                            case DictFieldType.DateTime:
                            case DictFieldType.LargeDateTime:
                                row[i] = 0;
                                break;
                            case DictFieldType.Varchar:
                            case DictFieldType.Text:
                                row[i] = string.Empty;
                                break;
                        }
                    }

                    i++;
                }

                yield return row;
            }
        }

        /// <summary>
        /// Resolves references from the person table to the udef large fields.
        /// </summary>
        /// <returns>Return true, if any person field is updated.</returns>
        private bool ResolveUdefLargeOnPersons()
        {
            // Links each updated person to the first of its udeflarge rows by copying that row's
            // id into Userdef2Id; rows after the first are not linked.
            var hasUpdatedAnyPerson = false;
            foreach (var entityKey in _personLookup.Keys)
            {
                var person = _personLookup[entityKey];

                // The negated All is true when some item in _updatedPersonIds has this person's
                // id, which is the same test as Any with equality.
                if (person != null && (!_updatedPersonIds.All(cpi => cpi.PersonId != Convert.ToInt32(person[_personTableInfo.PrimaryKeyField.Name]))) && person.ContainsKey("udeflarge"))
                {
                    // The cast requires the udeflarge value to be a dictionary array; any other
                    // type throws InvalidCastException.
                    var udcharLarge = (Dictionary<string, object>[])person["udeflarge"];

                    if (udcharLarge.Any())
                    {
                        person[_personTableInfo.Userdef2Id.Name] = udcharLarge[0][_UdPersonLargeTableInfo.UdpersonLargeId.Name];
                        hasUpdatedAnyPerson = true;
                    }
                }
            }

            return hasUpdatedAnyPerson;
        }

        /// <summary>
        /// Resolves references from the person table to the udef small fields.
        /// </summary>
        /// <returns>Return true, if any person field is updated.</returns>
        private bool ResolveUdefSmallOnPersons()
        {
            // Works like ResolveUdefLargeOnPersons but for udefsmall rows and the UserdefId
            // column; persons with an empty udefsmall array are left unchanged.
            var hasUpdatedAnyPerson = false;
            foreach (var entityKey in _personLookup.Keys)
            {
                var person = _personLookup[entityKey];

                if (person != null && (!_updatedPersonIds.All(cpi => cpi.PersonId != Convert.ToInt32(person[_personTableInfo.PrimaryKeyField.Name]))) && person.ContainsKey("udefsmall"))
                {
                    var udcharSmall = (Dictionary<string, object>[])person["udefsmall"];

                    if (udcharSmall.Any())
                    {
                        person[_personTableInfo.UserdefId.Name] = udcharSmall[0][_UdPersonSmallTableInfo.UdpersonSmallId.Name];
                        hasUpdatedAnyPerson = true;
                    }
                }
            }

            return hasUpdatedAnyPerson;
        }

        /// <summary>
        /// Resolves references from the person table to the text fields with info.
        /// </summary>
        /// <returns>Return true, if any person field is updated.</returns>
        private bool ResolveTextIdOnPersonsWithInfo()
        {
            // Copies the TextId of the first info row onto each updated person; with two info
            // rows, only the first becomes the person's TextId.
            var hasUpdatedAnyPerson = false;
            foreach (var entityKey in _personLookup.Keys)
            {
                var person = _personLookup[entityKey];

                if (person != null && _updatedPersonIds.Any(cpi => cpi.PersonId == Convert.ToInt32(person[_personTableInfo.PrimaryKeyField.Name])) && person.ContainsKey("info"))
                {
                    var info = (Dictionary<string, object>[])person["info"];

                    if (info.Any())
                    {
                        person[_personTableInfo.TextId.Name] = info[0][_textTableInfo.TextId.Name];
                        hasUpdatedAnyPerson = true;
                    }
                }
            }

            return hasUpdatedAnyPerson;
        }

        /// <summary>
        /// Resolves references from the contact table to the udef small fields.
        /// </summary>
        /// <returns>Return true, if any field is updated.</returns>
        private bool ResolveUdefSmallOnContacts()
        {
            // Contact counterpart of ResolveUdefSmallOnPersons; the returned flag turns true once
            // any contact has received a UserdefId.
            var hasUpdatedAnyPerson = false;
            foreach (var entityKey in _contactLookup.Keys)
            {
                var entity = _contactLookup[entityKey];

                if (entity != null && _updatedContacts.Contains(Convert.ToInt32(entity[_contactTableInfo.PrimaryKeyField.Name])) && entity.ContainsKey("udefsmall"))
                {
                    var udcharSmall = (Dictionary<string, object>[])entity["udefsmall"];

                    if (udcharSmall.Any())
                    {
                        entity[_contactTableInfo.UserdefId.Name] = udcharSmall[0][_UdContactSmallTableInfo.UdcontactSmallId.Name];
                        hasUpdatedAnyPerson = true;
                    }
                }
            }

            return hasUpdatedAnyPerson;
        }

        /// <summary>
        /// Resolves references from the contact table to the udef large fields.
        /// </summary>
        /// <returns>Return true, if any field is updated.</returns>
        private bool ResolveUdefLargeOnContacts()
        {
            // Copies the id of the first udeflarge row into Userdef2Id for each updated contact
            // that has such rows, and reports whether any contact changed.
            bool hasUpdatedAnyPerson = false;
            foreach (var entityKey in _contactLookup.Keys)
            {
                var entity = _contactLookup[entityKey];

                if (entity != null && _updatedContacts.Contains(Convert.ToInt32(entity[_contactTableInfo.PrimaryKeyField.Name])) && entity.ContainsKey("udeflarge"))
                {
                    var udcharLarge = (Dictionary<string, object>[])entity["udeflarge"];

                    if (udcharLarge.Any())
                    {
                        entity[_contactTableInfo.Userdef2Id.Name] = udcharLarge[0][_UdContactLargeTableInfo.UdcontactLargeId.Name];
                        hasUpdatedAnyPerson = true;
                    }
                }
                }
            
            return hasUpdatedAnyPerson;
        }

        /// <summary>
        /// Resolves references from the contact table to the text fields with info.
        /// </summary>
        /// <returns>Return true, if any field is updated.</returns>
        private bool ResolveTextIdOnContactsWithInfo()
        {
            // Copies the TextId of the first info row onto each updated contact; contacts without
            // info rows keep their current TextId.
            var hasUpdatedAnyPerson = false;
            foreach (var entityKey in _contactLookup.Keys)
            {
                var entity = _contactLookup[entityKey];

                if (entity != null && _updatedContacts.Contains(Convert.ToInt32(entity[_contactTableInfo.PrimaryKeyField.Name])) && entity.ContainsKey("info"))
                {
                    var info = (Dictionary<string, object>[])entity["info"];

                    if (info.Any())
                    {
                        entity[_contactTableInfo.TextId.Name] = info[0][_textTableInfo.TextId.Name];
                        hasUpdatedAnyPerson = true;
                    }
                }
            }

            return hasUpdatedAnyPerson;
        }

        /// <summary>
        /// Removes all DB rows given the table and the row ID.
        /// </summary>
        private void RemoveRows()
        {
            // Queues one delete per id, keyed on each table's primary key field, and runs them as
            // a single batch; ExecuteNonQuery is called even when no deletes were queued.
            var cmd = new BatchSave();
            foreach (var table in _rowsToBeRemoved.Keys)
            {
                foreach (var id in _rowsToBeRemoved[table])
                {
                    var removeRowCommand = S.NewDelete("DeleteRows");
                    removeRowCommand.SetPrimaryKey(table.PrimaryKeyField);
                    removeRowCommand.SetPrimaryKeyValue(S.Parameter(id));
                    cmd.Add(removeRowCommand);
                }
            }

            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates all DB table entries that are found within the dictionary
        /// _rowsToBeUpdated that have not be properly updated within
        /// previous repairs as we need some kind of feedback loop when linking
        /// entities.
        /// </summary>
        private void UpdateRows()
        {
            // Every non-key column of the table is offered to CreateUpdateCommand, which writes
            // only the columns present in the row dictionary; the row must hold its primary key or
            // the lookup there throws.
            var cmd = new BatchSave();
            foreach (var table in _rowsToBeUpdated.Keys)
            {
                foreach (var row in _rowsToBeUpdated[table])
                {
                    cmd.Add(CreateUpdateCommand(table.All.Where(f => !f.IsPrimaryKey), table, row));
                }
            }

            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Prepares an update command for a given entity (Contact/Person).
        /// Used to update all fields with resolved references and all existing fields.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="rowsToUpdate"></param>
        /// <returns></returns>
        private IEnumerable<PrivateSave> CreateUpdateCommandForAddress(Dictionary<string, object> entity, Dictionary<Dictionary<string, object>, Dictionary<Dictionary<string, object>, List<string>>> rowsToUpdate)
        {
            // Returns an empty list when the entity has no address rows queued for update.
            var results = new List<PrivateSave>();
            // The entity dictionary itself is the key, so the lookup succeeds only for a key equal
            // to it under rowsToUpdate's comparer, which for a default Dictionary means the same
            // object.
            if (rowsToUpdate.ContainsKey(entity))
            {
                var entityRows = rowsToUpdate[entity];

                foreach (var row in entityRows.Keys)
                {
                    var rowUpdatedFields = entityRows[row];

                    // Address rows without a primary key cannot be the target of an update and are
                    // skipped.
                    if (row.ContainsKey(_addressTableInfo.PrimaryKeyField.Name))
                    {
                        //Update all fields in the list
                        var updateCommand = S.NewUpdate();
                        updateCommand.SetPrimaryKey(_addressTableInfo.PrimaryKeyField);
                        updateCommand.SetPrimaryKeyValue(S.Parameter(row[_addressTableInfo.PrimaryKeyField.Name]));

                        // Only the listed field names are written; each name must also be a key in
                        // the row or the indexer throws KeyNotFoundException.
                        foreach (var fieldName in rowUpdatedFields)
                        {
                            var field = _addressTableInfo.FindField(fieldName);
                            var value = row[fieldName]; // Save value to temporary variable to avoid error when changing it

                            // Resolve field maximum lengths
                            if (field.DataType == FieldDataType.String)
                            {
                                // String values longer than the field size are shortened before
                                // the parameter is built.
                                if (((string)value).Length > field.Size)
                                {
                                    value = ((string)value).Substring(0, field.Size - 1);
                                }
                            }

                            updateCommand.FieldValuePairs.Add(_addressTableInfo.FindField(fieldName), S.Parameter(value));
                        }

                        results.Add(updateCommand);
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Prepares an update command for a given entity (Contact/Person).
        /// Used to update all fields with resolved references and all existing fields.
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="tableInfo"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        private Update CreateUpdateCommand(IEnumerable<FieldInfo> fields, TableInfo tableInfo, Dictionary<string, object> entity)
        {
            //Update all fields in the list
            var updateCommand = S.NewUpdate();
            // The update targets the entity's primary key value, which must be present in the
            // dictionary.
            updateCommand.SetPrimaryKey(tableInfo.PrimaryKeyField);
            updateCommand.SetPrimaryKeyValue(S.Parameter(entity[tableInfo.PrimaryKeyField.Name]));

            foreach (var fieldInfo in fields)
            {
                // Fields missing from the entity are left out of the command, so one shared field
                // list can serve entities with different columns.
                if (entity.ContainsKey(fieldInfo.Name))
                {
                    var value = entity[fieldInfo.Name];
                    // Resolve field maximum lengths
                    if (fieldInfo.DataType == FieldDataType.String)
                    {
                        // String values longer than the field size are cut down before they are
                        // passed as a parameter.
                        if (((string)value).Length > fieldInfo.Size)
                        {
                            value = ((string)value).Substring(0, fieldInfo.Size - 1);
                        }
                    }

                    updateCommand.FieldValuePairs.Add(fieldInfo, S.Parameter(value));
                }
            }

            return updateCommand;
        }

        /// <summary>
        /// Prepares the child rows stored under relatedName and returns the ones to insert. With a
        /// foreign key, each child gets the entity's primary key in that column, but only children
        /// that lacked the column on arrival are returned as new. Without a foreign key every child
        /// is returned. Example: two email rows, one already holding ContactId, yield one row to
        /// insert, and both end up with this contact's id.
        /// </summary>
        private IEnumerable<Dictionary<string, object>> ResolveEntityIdOnRelatedTable(
            Dictionary<string, object> entity,
            TableInfo entityTable,
            string relatedName,
            FieldInfo foreignKey,
            string typeField = null,
            int typeNum = -1)
        {
            var outputArray = new List<Dictionary<string, object>>();

            // An entity without the related key yields an empty list.
            if (!entity.ContainsKey(relatedName)) return outputArray;

            // The value must be a dictionary array; any other type throws InvalidCastException.
            foreach (var relatedItem in (Dictionary<string, object>[])entity[relatedName])
            {
                if (foreignKey != null)
                {
                    if (!relatedItem.ContainsKey(foreignKey.Name))
                    {
                        // This check comes before the assignment below, so a row is classed as new
                        // by whether it had the foreign key on arrival.
                        outputArray.Add(relatedItem);
                    }

                    relatedItem[foreignKey.Name] = entity[entityTable.PrimaryKeyField.Name];
                }
                else
                {
                    outputArray.Add(relatedItem);
                }

                //Ensuring an relatedness index gets set.
                var now = new DateTime(DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
                // The timestamp above drops sub-second ticks, e.g. 10:15:07.482 becomes 10:15:07;
                // the type default applies only when both typeField and a typeNum of 0 or more are
                // given.
                if (typeField != null && typeNum > -1 && !relatedItem.ContainsKey(typeField)) relatedItem[typeField] = typeNum;
                // Audit columns use the contact table's column names for every related table, and
                // each default is written only when the row lacks that column, so imported values
                // are kept; the registering associate is the current identity, while
                // UpdatedAssociateId and UpdatedCount start at 0.
                if (!relatedItem.ContainsKey(_contactTableInfo.Registered.Name)) relatedItem[_contactTableInfo.Registered.Name] = now;
                if (!relatedItem.ContainsKey(_contactTableInfo.RegisteredAssociateId.Name)) relatedItem[_contactTableInfo.RegisteredAssociateId.Name] = SoContext.CurrentIdentity.AssociateId;
                if (!relatedItem.ContainsKey(_contactTableInfo.Updated.Name)) relatedItem[_contactTableInfo.Updated.Name] = now;
                if (!relatedItem.ContainsKey(_contactTableInfo.UpdatedAssociateId.Name)) relatedItem[_contactTableInfo.UpdatedAssociateId.Name] = 0;
                if (!relatedItem.ContainsKey(_contactTableInfo.UpdatedCount.Name)) relatedItem[_contactTableInfo.UpdatedCount.Name] = 0;
            }

            return outputArray;
        }

        /// <summary>
        /// Resolves references from a person/contact (entity) to a erpexternal key/erpinternal key (relatedName).
        /// Also adds a reference from the current id into the external table for new erp keys.
        /// </summary>
        private IEnumerable<Dictionary<string, object>> ResolveErpEntityIdOnRelatedTable(
            Dictionary<string, object> entity,
            TableInfo entityTable,
            string relatedName,
            FieldInfo foreignKey)
        {
            // No foreign key is passed, so every ERP key row of the entity comes back; the filters
            // below keep only rows without a primary key, that is, rows not yet stored.
            var results = ResolveEntityIdOnRelatedTable(entity, entityTable, relatedName, foreignKey).ToList();

            if (relatedName == "externalkey" && entity.ContainsKey("externalkey"))
            {
                results = results.Where(dict => !dict.ContainsKey(_ErpExternalKeyTableInfo.PrimaryKeyField.Name)).ToList();

                // foreignKeyStore collects the ErpInternalKeyId values of the entity's internal
                // keys that already have one, and is null when the entity has no internal keys.
                var foreignKeyStore = entity.ContainsKey("internalkey")
                    ? ((Dictionary<string, object>[])entity["internalkey"])
                        .Where(kvp => kvp.ContainsKey(_ErpInternalKeyTableInfo.ErpInternalKeyId.Name)).Select(
                            kvp => kvp[_ErpInternalKeyTableInfo.ErpInternalKeyId.Name]).ToArray()
                    : null;

                foreach (var result in results)
                {
                    // Each new external key takes the first stored internal key id and otherwise
                    // keeps its own value; ResolveExternalKeys sets this column again later from
                    // the linked row.
                    if (foreignKeyStore != null && foreignKeyStore.Any()) result[_ErpExternalKeyTableInfo.ErpInternalKeyId.Name] = foreignKeyStore[0];

                    //Make certain neither Updated is stored as MinValue, or Timestamp is stored as empty.
                    if ((DateTime)result[_ErpExternalKeyTableInfo.Updated.Name] == DateTime.MinValue) result[_ErpExternalKeyTableInfo.Updated.Name] = new DateTime(1970, 1, 1);
                    // An empty MostRecentTimestamp is removed so that GetRowsToInsert fills the
                    // column with its type default instead.
                    if (result.ContainsKey(_ErpExternalKeyTableInfo.MostRecentTimestamp.Name) && string.IsNullOrEmpty(result[_ErpExternalKeyTableInfo.MostRecentTimestamp.Name].ToString())) result.Remove(_ErpExternalKeyTableInfo.MostRecentTimestamp.Name);
                }
            }
            else if (relatedName == "internalkey" && entity.ContainsKey("internalkey"))
            {
                // Internal keys are filtered the same way, and each new one records the owning
                // entity's primary key in RecordId.
                results = results.Where(dict => !dict.ContainsKey(_ErpInternalKeyTableInfo.PrimaryKeyField.Name)).ToList();

                foreach (var result in results)
                {
                    result[_ErpInternalKeyTableInfo.RecordId.Name] = entity[entityTable.PrimaryKeyField.Name];

                    //Make certain neither Updated is stored as MinValue, or Timestamp is stored as empty.
                    if ((DateTime)result[_ErpInternalKeyTableInfo.Updated.Name] == DateTime.MinValue) result[_ErpInternalKeyTableInfo.Updated.Name] = new DateTime(1970, 1, 1);
                    // An empty timestamp on an internal key is removed for the same reason as on
                    // external keys.
                    if (result.ContainsKey(_ErpInternalKeyTableInfo.MostRecentTimestamp.Name) && string.IsNullOrEmpty(result[_ErpInternalKeyTableInfo.MostRecentTimestamp.Name].ToString()))
                        result.Remove(_ErpInternalKeyTableInfo.MostRecentTimestamp.Name);
                }
            }

            // For any other related name, or when the entity lacks the ERP key entry, the rows
            // come back unfiltered.
            return results;
        }
    }
}
