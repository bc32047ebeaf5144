/*
 * Builds the pick list of possible appointment locations: the owner's company, the current
 * associate, participants, and the appointment's contact and person, each shown with an address,
 * followed by associates flagged as locations. Construct parses the semicolon-separated additional
 * info into ids, participant lists and a time window, then hands the associate list to the base
 * provider, which fills the resource root and heading collections through the overrides at the
 * end. RootItems builds the address part once, on first access: each Add method builds a Select
 * with an address join, runs it through ExecuteQuery and turns rows into items in a callback. The
 * callbacks share _addressDictionary and _personDictionary to drop repeated ids and keep the first
 * address found per id, and a final pass appends that address to each name. Resources are then
 * checked for schedule conflicts in the window and either removed or flagged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Tables;
using ZenreTix.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.CustomFieldSql.Lists.Providers;
using ZenreTix.Util;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Entities;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// A provider to get a list of locations for an appointment: addresses of the owner company, the current associate,
    /// participants and contacts, and the associates that are locations (resources).
    /// </summary>
    [MDOProviderPlugin("location")]
    [MDOAdditionalInfoSeparator(";")]
    [MDOAdditionalInfo("ownercontactid", "Mandatory: id of the contact for the owner of the appointment.", 2)]
    [MDOAdditionalInfo("currentassociate", "Mandatory: id of the currently logged in associate.", 2)]
    [MDOAdditionalInfo("appointmentcontactid", "id of the contact in the appointment.", 2)]
    [MDOAdditionalInfo("appointmentpersonid", "id of the person in the appointment.", 2)]
    [MDOAdditionalInfo("appointmentid", "id of existing appointment.", 2)]
    [MDOAdditionalInfo("startdate", "startdate used for conflict resolution.", 2)]
    [MDOAdditionalInfo("enddate", "enddate used for conflict resolution.", 2)]
    [MDOAdditionalInfo("participantpersonidlist", "comma separated list of existing participant person ids", "2,34")]
    [MDOAdditionalInfo("participantassociateidlist", "comma separated list of existing participant associate ids(resources)", "2")]
    public class LocationListProvider : MDOProviderBase, ISoListProvider
    {
        #region Members
        #region Lists
        private List<ISoListHeading> _headingItems        = new List<ISoListHeading>();
        private List<ISoListItem>    _historyItems        = new List<ISoListItem>();
        /// <summary>
        /// Stays null until RootItems is first read; GetRootItems then creates it and every Add
        /// method appends to it, so those methods must not run before GetRootItems has set it.
        /// </summary>
        private List<ISoListItem>    _rootItems            = null;

        #endregion

        #region Private members
        /// <summary>
        /// Both arrays are null until Init runs and then hold only the ids that parsed as integers;
        /// an absent parameter gives an empty array, and the length of the associate array decides
        /// whether resources are filtered and whether conflicting ones are removed or flagged.
        /// </summary>
        private int[] _participantpersonidlist = null;
        private int[] _participantassociateidlist = null;
        private int _ownerContactId = 0;
        private int _currentAssociate = 0;
        /// <summary>
        /// -1 means no contact or person was given, matching the &gt; -1 and != -1 checks below,
        /// while the owner contact and current associate default to 0 instead.
        /// </summary>
        private int _appointmentContactId = -1;
        private int _appointmentPersonId = -1;
        private AddressTableInfo   _addressTableInfo;
        private AssociateTableInfo _associateTableInfo;
        private ContactTableInfo   _contactTableInfo;
        private PersonTableInfo    _personTableInfo;
        private int _appointmentId;
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Maps an item Id to its address text. Contacts and persons share this one key space, and
        /// the first row seen for an Id decides whether an item is emitted at all (see
        /// ResolveBestAddress).
        /// </summary>
        private Dictionary<int, string> _addressDictionary = new Dictionary<int, string>();
        /// <summary>
        /// Person ids already turned into list items, with their names; the participant callback
        /// reads it to skip persons added earlier in the same build.
        /// </summary>
        private Dictionary<int, string> _personDictionary = new Dictionary<int, string>();
        #endregion
        #endregion

        #region Private methods
        /// <summary>
        /// Returns a list of items that should be visible in the root directly.
        /// </summary>
        /// <returns></returns>
        private List<ISoListItem> GetRootItems()
        {
            // Resetting the address map here lets each Id produce an item once per build; nothing
            // else clears it during the build.
            _rootItems = new List<ISoListItem>();
            _addressDictionary = new Dictionary<int, string>();
            // The no-selection entry with Id 0 is added before any query, so it stays first in the
            // list.
            _rootItems.Add(new SoListItem(0, "[SR_NO_SELECTION]", string.Empty, (short) 0, false, string.Empty, 0, string.Empty, string.Empty, "[SR_NO_SELECTION]", ""));


            // The call order sets both the display order and which source wins for a shared Id,
            // since ResolveBestAddress drops any later item whose Id is already in the map.
            // Participants of the owner contact are taken first, then those of the appointment
            // contact, and the call with -1 picks up remaining participants from any contact.
            AddOwnerCompanyAddressItem();
            AddAssociateAddressItem();


            AddParticipantsAddressItems(_ownerContactId);
            AddContactAddressItem(_appointmentContactId);
            // Only a real appointment contact gets its own participant pass; passing -1 would lift
            // the contact restriction, which the later call with -1 already does.
            if (_appointmentContactId != -1)
                AddParticipantsAddressItems(_appointmentContactId);
            AddPersonAppointmentAddressItem();
            AddParticipantsAddressItems(-1);
            AddResourceAddressItems();

            // Appends the stored address in parentheses, e.g. a contact named North Office with
            // address 'Main St 1, Springfield' becomes 'North Office (Main St 1, Springfield)'.
            // Items whose ExtraInfo is 'location' come from the base resource list, whose
            // GetItemName already appended an address, so they are skipped.
            foreach (ISoListItem item in _rootItems)
            {
                if (item != null)
                {
                    if (_addressDictionary.ContainsKey(item.Id)
                        && !string.IsNullOrEmpty(_addressDictionary[item.Id])
                        && item.ExtraInfo != "location")
                        item.Name = string.Format("{0} ({1})", item.Name, _addressDictionary[item.Id]);
                }
            }
                return _rootItems;
        }

        /// <summary>
        /// Adds the appointment contact when an id was given; nothing is added if that contact was
        /// already emitted, for example as the owner company, because the address map then makes
        /// the query yield no item.
        /// </summary>
        private void AddContactAddressItem(int contactId)
        {
            if (contactId > -1)
            {
                ISoListItem item = GetContactAddressItem(contactId);
                if (item != null)
                    _rootItems.Add(item);
            }

        }
        /// <summary>
        /// Queries one contact joined to its visit address and returns the first item, or null when
        /// the id is negative, no row matches, or the Id is already in the address map. It is also
        /// called from inside the participant callback while that query's reader is open, and it
        /// runs on its own connection through ExecuteQuery.
        /// </summary>
        private ISoListItem GetContactAddressItem(int contactId)
        {
            if (contactId > -1)
            {

                Select sql2 = S.NewSelect();
                sql2.ReturnFields.Add(_contactTableInfo.ContactId, _contactTableInfo.Name, _contactTableInfo.Department);
                sql2.OrderBy.Add(_contactTableInfo.Name);
                sql2.RestrictionAnd(_contactTableInfo.ContactId.Equal(S.Parameter(contactId)));
                // false selects the visit address because the joined field is the contact id; the
                // contact row survives without an address since the join is a left outer join and
                // this result is not filtered by address.
                AddAddressJoin(sql2, _contactTableInfo.ContactId, false);
                var listItems = ExecuteQuery(sql2, AddContactAddressItemsCallback);
                if (listItems.Count > 0)
                    return listItems.First();

                return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Adds the appointment person only if they use their own mailing address: passing true to
        /// AddAddressJoin joins the mailing address and requires Usepersonaddress = 1, and
        /// RemoveElementsWithoutAddress then drops the person if that address is blank.
        /// </summary>
        private void AddPersonAppointmentAddressItem()
        {
            if (_appointmentPersonId > -1)
            {
                Select sql2 = S.NewSelect();
                sql2.ReturnFields.Add(_personTableInfo.PersonId, _personTableInfo.Firstname, _personTableInfo.MiddleName, _personTableInfo.Lastname, _personTableInfo.Usepersonaddress);
                if (PersonNameFormatter.GetNameFormatStylePreference() == PersonNameFormatter.NameFormatStylePreference.LastNameFirstName)
                {
                    sql2.OrderBy.Add(_personTableInfo.Lastname);
                    sql2.OrderBy.Add(_personTableInfo.Firstname);
                    sql2.OrderBy.Add(_personTableInfo.MiddleName);
                }
                else
                {
                    sql2.OrderBy.Add(_personTableInfo.Firstname);
                    sql2.OrderBy.Add(_personTableInfo.MiddleName);
                    sql2.OrderBy.Add(_personTableInfo.Lastname);
                }
                sql2.RestrictionAnd(_personTableInfo.PersonId.Equal(S.Parameter(_appointmentPersonId)));

                AddAddressJoin(sql2, _personTableInfo.PersonId, true);
                var items = ExecuteQuery(sql2, AddPersonAddressItemsCallback);
                _rootItems.AddRange(RemoveElementsWithoutAddress(items));
            }

        }
        /// <summary>
        /// Adds the person behind the associate given by _currentAssociate, found by joining the
        /// associate row to its person; as with the appointment person, only a person using their
        /// own, non-blank mailing address is kept.
        /// </summary>
        private void AddAssociateAddressItem()
        {
            AssociateTableInfo assi = TablesInfo.GetAssociateTableInfo();

            Select sql2 = S.NewSelect();
            sql2.ReturnFields.Add(_personTableInfo.PersonId, _personTableInfo.Firstname, _personTableInfo.MiddleName, _personTableInfo.Lastname, _personTableInfo.Usepersonaddress);
            if (PersonNameFormatter.GetNameFormatStylePreference() == PersonNameFormatter.NameFormatStylePreference.LastNameFirstName)
            {
                sql2.OrderBy.Add(_personTableInfo.Lastname);
                sql2.OrderBy.Add(_personTableInfo.Firstname);
                sql2.OrderBy.Add(_personTableInfo.MiddleName);
            }
            else
            {
                sql2.OrderBy.Add(_personTableInfo.Firstname);
                sql2.OrderBy.Add(_personTableInfo.MiddleName);
                sql2.OrderBy.Add(_personTableInfo.Lastname);
            }

            sql2.JoinRestriction.InnerJoin(_personTableInfo.PersonId.Equal(assi.PersonId));
            sql2.RestrictionAnd(assi.AssociateId.Equal(S.Parameter(_currentAssociate)));
            AddAddressJoin(sql2, _personTableInfo.PersonId, true);
            var items = ExecuteQuery(sql2, AddPersonAddressItemsCallback);
            foreach (var item in items)
            {
                // Current is decided by comparing with the current principal's person, so when
                // _currentAssociate names someone else the item gets the plain Associate hint.
                item.IconHint = item.Id == SoContext.CurrentPrincipal.PersonId ? "Associate_Current" : "Associate";

            }
            _rootItems.AddRange(RemoveElementsWithoutAddress(items));
        }

        /// <summary>
        /// Adds the owner company contact with its visit address. Its result skips
        /// RemoveElementsWithoutAddress, so it is listed even without an address, and because it
        /// runs first its Id claims the address map before any later contact query.
        /// </summary>
        private void AddOwnerCompanyAddressItem()
        {
            Select sql = S.NewSelect();
            sql.ReturnFields.Add(_contactTableInfo.ContactId, _contactTableInfo.Name, _contactTableInfo.Department);
            sql.OrderBy.Add(_contactTableInfo.Name);
            sql.RestrictionAnd(_contactTableInfo.ContactId.Equal(S.Parameter(_ownerContactId)));
            AddAddressJoin(sql, _contactTableInfo.ContactId, false);
            _rootItems.AddRange(ExecuteQuery(sql, AddContactAddressItemsCallback));
        }

        private void AddResourceAddressItems()
        {
            // With no preselected participant associates, conflicting resources are dropped; when
            // some are preselected, conflicting resources are kept with a conflict icon.
            bool removeConflicts = _participantassociateidlist.Length == 0;
            List<ISoListItem> rootItems = _rootCollection;
            //fake-item for "select no resource"
            if (rootItems.Count > 0)
                rootItems.Insert(0, new SoListItem(Int32.MinValue, "", "", ""));
            rootItems = AddConflicts(rootItems, removeConflicts);
            _rootItems.AddRange(rootItems);
            // The return value is not needed because AddConflicts removes from or marks the list
            // it receives directly.
            foreach (ISoListHeading heading in _headingCollection)
            {
                AddConflicts(heading.Items, removeConflicts);
            }
        }

        /// <summary>
        /// Checks each resource for bookings overlapping _startDate to _endDate and either removes
        /// it or sets its IconHint to resource_conflict; it returns the same list it was given.
        /// </summary>
        private List<ISoListItem> AddConflicts(List<ISoListItem> resources, bool removeConflicts)
        {
            // An appointment id of 0 means a new appointment, so a fresh row is used and rootId
            // stays 0.
            AppointmentRow appointment = (_appointmentId != 0) ?
                AppointmentRow.GetFromIdxAppointmentId(_appointmentId) : AppointmentRow.CreateNew();
            ConflictDetector.ConflictTime checkTime = null;
            int rootId = _appointmentId;
            if (!appointment.IsNew)
            {
                // For an existing appointment the check is anchored on MotherId when it is
                // non-zero, otherwise on the appointment's own id, and that id is what
                // GetConflicts receives.
                rootId = appointment.MotherId != 0 ? appointment.MotherId : appointment.AppointmentId;
            }
            checkTime = new ConflictDetector.ConflictTime(_startDate, _endDate);
            if (checkTime != null)
            {
                // The id array is fixed before any removal, and matches are found by Id rather
                // than by position, so removals below that shift list positions do not break the
                // mapping.
                int[] resourceIds = new int[resources.Count];
                int i = 0;
                foreach (var resource in resources)
                {
                    resourceIds[i++] = resource.Id;
                }

                if (resourceIds.Length > 0)
                {
                    // Only one time slot is passed, so only row 0 of the matrix is read and the
                    // second index runs over resourceIds. Example: ids [MinValue, 7, 9] with a
                    // non-empty conflicts[0, 1] affects the resource with Id 7.
                    List<int>[,] conflicts = ConflictDetector.GetConflicts(
                        rootId, 0, resourceIds, new ConflictDetector.ConflictTime[] { checkTime });
                    for (int it = 0; it < resourceIds.Length; it++)
                    {
                        if (!CollectionOps.IsNullOrEmpty(conflicts[0, it]))
                        {
                            foreach (var resource in resources)
                            {
                                if (resource.Id == resourceIds[it])
                                {
                                    if (removeConflicts)
                                        resources.Remove(resource);
                                    else
                                        resource.IconHint = "resource_conflict";
                                    // The break is needed after Remove, since continuing a foreach
                                    // over a modified List throws InvalidOperationException; it
                                    // also means only the first resource with a given Id is
                                    // handled.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return resources;
        }
        /// <summary>
        /// Adds participant persons from _participantpersonidlist and, through the callback, their
        /// contacts; nothing happens when that list is empty. A forContactId other than -1 limits
        /// the query to that contact's persons, makes the person address join mailing-only with
        /// Usepersonaddress = 1, and adds a second join for the contact's visit address.
        /// </summary>
        private void AddParticipantsAddressItems(int forContactId)
        {
            if (_participantpersonidlist.Length > 0)
            {
                Select sql2 = S.NewSelect();
                sql2.ReturnFields.Add(_personTableInfo.PersonId, _personTableInfo.Firstname, _personTableInfo.MiddleName, _personTableInfo.Lastname, _contactTableInfo.Name, _contactTableInfo.Department, _personTableInfo.Usepersonaddress, _contactTableInfo.ContactId);
                // Sorting by contact first keeps each contact's persons together in the result.
                sql2.OrderBy.Add(_contactTableInfo.ContactId);
                if (PersonNameFormatter.GetNameFormatStylePreference() == PersonNameFormatter.NameFormatStylePreference.LastNameFirstName)
                {
                    sql2.OrderBy.Add(_personTableInfo.Lastname);
                    sql2.OrderBy.Add(_personTableInfo.Firstname);
                    sql2.OrderBy.Add(_personTableInfo.MiddleName);
                }
                else
                {
                    sql2.OrderBy.Add(_personTableInfo.Firstname);
                    sql2.OrderBy.Add(_personTableInfo.MiddleName);
                    sql2.OrderBy.Add(_personTableInfo.Lastname);
                }

                sql2.RestrictionAnd(_personTableInfo.PersonId.In(Argument.ToArgumentArray(_participantpersonidlist)));
                if (forContactId != -1)
                    sql2.RestrictionAnd(_personTableInfo.ContactId.Equal(S.Parameter(forContactId)));

                // The inner join drops participant persons not linked to a contact row.
                sql2.JoinRestriction.InnerJoin(_personTableInfo.ContactId.Equal(_contactTableInfo.ContactId));
                AddAddressJoin(sql2, _personTableInfo.PersonId, forContactId != -1);
                if (forContactId != -1)
                    AddAddressJoin(sql2, _contactTableInfo.ContactId, false);

                var items = ExecuteQuery(sql2, AddPersonWithContactAddressItemsCallback);
                // For the owner's contact every returned item, including contact items the
                // callback added, gets the Associate hint.
                if (forContactId == _ownerContactId)
                {
                    foreach (var item in items)
                    {
                        item.IconHint = "Associate";
                    }
                }
                // The address filter also removes any contact item the callback added without an
                // address.
                _rootItems.AddRange(RemoveElementsWithoutAddress(items));
            }
        }

        /// <summary>
        /// Fills up all necessary data in an SoListItem - Tooltip, IconHint and such.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="resultList"></param>
        private void AddContactAddressItemsCallback(SoDataReader reader, List<ISoListItem> resultList)
        {

            // Builds a contact item; ResolveBestAddress returns null for an Id already in the
            // address map, and the row is then ignored.
            ISoListItem target = new SoListItem();
            target.Id = reader.GetInt32(_contactTableInfo.ContactId);
            target.IconHint = "Contact";
            target.Name = ContactNameFormatter.GetFullName(reader.GetString(_contactTableInfo.Name),
                                                            reader.GetString(_contactTableInfo.Department));

            target.Tooltip = TooltipProvider.MakeTooltipHint("contact_id", target.Id);
            target = ResolveBestAddress(target, reader);
            if (target != null)
                resultList.Add(target);
        }

        private void AddPersonAddressItemsCallback(SoDataReader reader, List<ISoListItem> resultList)
        {
            ISoListItem target = new SoListItem();

            // Reads by position: columns 0 to 3 must be PersonId, Firstname, MiddleName and
            // Lastname, the order in which every person query in this class adds them to
            // ReturnFields.
            target.Id = reader.GetInt32(0);
            target.Name = PersonNameFormatter.GetFullName(reader.GetString(1), reader.GetString(2), reader.GetString(3));
            target.Tooltip = TooltipProvider.MakeTooltipHint("person_id", target.Id);
            target.IconHint = "Person";
            target = ResolveBestAddress(target, reader);
            if (target != null)
            {
                resultList.Add(target);
                // Recording the person here lets the participant callback skip them later in the
                // same build.
                _personDictionary.Add(target.Id, target.Name);
            }
        }

        private void AddPersonWithContactAddressItemsCallback(SoDataReader reader, List<ISoListItem> resultList)
        {
            bool inserted = false;
            int contactId = reader.GetInt32(_contactTableInfo.ContactId);
            // A person already emitted by an earlier query is skipped entirely, including their
            // contact.
            if (_personDictionary.ContainsKey(reader.GetInt32(_personTableInfo.PersonId)))
                return;
            // Looks for the person's contact among items already in _rootItems; if absent, the
            // contact is queried and added ahead of the person. Repeated rows for the same contact
            // add nothing more, because the address map makes GetContactAddressItem return null
            // for an Id already seen.
            foreach (ISoListItem item in _rootItems)
            {
                if (item.IconHint == "Contact" && item.Id == contactId)
                {
                    inserted = true;
                    break;
                }
            }
            if (!inserted)
            {
                ISoListItem contactItem = GetContactAddressItem(reader.GetInt32(_contactTableInfo.ContactId));
                if (contactItem != null)
                    resultList.Add(contactItem);
            }
            // The person gets their own item only when this row's address is a mailing address and
            // the person uses their own address; otherwise only the contact is contributed.
            if (reader.GetInt32(_addressTableInfo.AtypeIdx) == (int)ZenreTix.Data.AddressType.Mailing && reader.GetInt32(_personTableInfo.Usepersonaddress) == 1)
            {
                ISoListItem target = new SoListItem();

                target.Id = reader.GetInt32(0);
                target.Name = PersonNameFormatter.GetFullName(reader.GetString(1), reader.GetString(2), reader.GetString(3));
                target.Tooltip = TooltipProvider.MakeTooltipHint("person_id", target.Id);
                target.IconHint = "Person_Undefined";
                target = ResolveBestAddress(target, reader);
                if (target != null)
                {
                    resultList.Add(target);
                    _personDictionary.Add(target.Id, target.Name);
                }
            }
        }

        /// <summary>
        /// Builds the display address from Address1 and City, e.g. 'Main St 1' and 'Springfield'
        /// give 'Main St 1, Springfield', or Address1 alone when City is empty. The first row for
        /// an Id stores its trimmed address and returns the item; a later row for that Id returns
        /// null but fills in the address if the stored one was empty. With the queries sorted by
        /// AtypeIdx descending, the first row is the one with the highest address type.
        /// </summary>
        private ISoListItem ResolveBestAddress(ISoListItem item, SoDataReader reader)
        {
            String address = reader.GetString(_addressTableInfo.Address1);
            if (!string.IsNullOrEmpty(reader.GetString(_addressTableInfo.City)))
                address = string.Format("{0}, {1}", address, reader.GetString(_addressTableInfo.City));

            if (_addressDictionary.ContainsKey(item.Id))
            {
                if (string.IsNullOrEmpty(_addressDictionary[item.Id]) && !string.IsNullOrEmpty(address))
                {
                    _addressDictionary[item.Id] = address;
                }
            }
            else
            {
                _addressDictionary.Add(item.Id, address.Trim());
                return item;
            }
            return null;
        }

        /// <summary>
        /// Keeps only items whose address in the map is non-empty, returning a new list and leaving
        /// the input unchanged.
        /// </summary>
        private List<ISoListItem> RemoveElementsWithoutAddress(List<ISoListItem> list)
        {
            List<ISoListItem> itemsWithAddress = new List<ISoListItem>();
            foreach (ISoListItem item in list)
            {
                if (_addressDictionary.ContainsKey(item.Id) && !string.IsNullOrEmpty(_addressDictionary[item.Id]))
                    itemsWithAddress.Add(item);
            }
            return itemsWithAddress;
        }

        /// <summary>
        /// Adds fields and joins to the query to be prepared to handle addresses.
        /// </summary>
        /// <param name="query"></param>
        private void AddAddressJoin(Select query, FieldInfo fieldInfo, bool limitOnMailingAddress)
        {
            // Adds Address1, City and AtypeIdx to the result so ResolveBestAddress and the
            // participant callback can read them by field.
            AddressTableInfo tblInfo = TablesInfo.GetAddressTableInfo();

            query.ReturnFields.Add(tblInfo.Address1);
            query.ReturnFields.Add(tblInfo.City);
            query.ReturnFields.Add(tblInfo.AtypeIdx);

            // The mailing-only variant also filters on the person table's Usepersonaddress, so it
            // only fits queries that include the person table. Otherwise the join takes the visit
            // address when the joined field is named contact_id and the mailing address for any
            // other field.
            if (limitOnMailingAddress)
            {
                query.JoinRestriction.LeftOuterJoin(fieldInfo.Equal(tblInfo.OwnerId), tblInfo.AtypeIdx.Equal(S.Parameter(ZenreTix.Data.AddressType.Mailing)));
                query.RestrictionAnd(_personTableInfo.Usepersonaddress.Equal(S.Parameter(1)));
            }
            else
                query.JoinRestriction.LeftOuterJoin(fieldInfo.Equal(tblInfo.OwnerId), tblInfo.AtypeIdx.Equal(S.Parameter(fieldInfo.Name == "contact_id" ? ZenreTix.Data.AddressType.Visit : ZenreTix.Data.AddressType.Mailing)));
            // Descending AtypeIdx puts the highest type first when several address rows come back
            // for one owner, which matters because the first row per Id wins.
            query.OrderBy.Add(tblInfo.AtypeIdx, OrderBySortType.Descending);
        }

        /// <summary>
        /// Row callback for ExecuteQuery: it receives the reader on the current row and appends
        /// zero or more items to the shared result list.
        /// </summary>
        private delegate void OnRead(SoDataReader reader, List<ISoListItem> resultList);

        /// <summary>
        /// Runs the select on a new connection and calls the callback once per row; the using
        /// blocks dispose the reader and connection even if a callback throws. An empty list is
        /// returned when no rows match.
        /// </summary>
        private List<ISoListItem> ExecuteQuery(Select sql, OnRead onReadCallback)
        {
            List<ISoListItem> resultItems = new List<ISoListItem>();
            using (SoConnection connection = ZenreTix.Data.ConnectionFactory.GetConnection())
            {

                SoCommand cmd = connection.CreateCommand();
                cmd.SqlCommand = sql;

                connection.Open();
                using (SoDataReader reader = cmd.ExecuteReader(500, 0))
                {
                    while (!reader.IsClosed && reader.Read())
                    {
                        onReadCallback(reader, resultItems);
                    }
                }
            }
            return resultItems;
        }

        #endregion
        #region Protected methods

        #region MDO methods


        // Parses the additional info into the provider's settings.
        private void Init(string additionalInfo)
        {
            //populate the parameters dictionary with key=value type pairs separated by ';'.
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // Entries are separated by ';' and split at '='; an entry without exactly one '='
            // (such as 'a=b=c' or an empty trailing entry) is skipped, a repeated key keeps its
            // first value, and keys are matched case-sensitively.
            foreach (string paramKeyAndValue in additionalInfo.Split(';'))
            {
                string[] keyAndValue = paramKeyAndValue.Split('=');

                if (keyAndValue.Length != 2)
                    continue;

                string paramName = keyAndValue[0];
                string paramValue = keyAndValue[1];

                if (!parameters.ContainsKey(paramName))
                    parameters.Add(paramName, paramValue);
            }

            if (parameters.ContainsKey("ownercontactid"))
            {
                // The four single ids throw SoIllegalOperationException when present but not an
                // integer; when absent they keep their field defaults, 0 for owner and associate
                // and -1 for appointment contact and person.
                if (!Int32.TryParse(parameters["ownercontactid"], out _ownerContactId))
                    throw new SoIllegalOperationException("ownercontactid was not a valid number");
            }

            if (parameters.ContainsKey("currentassociate"))
            {
                if (!Int32.TryParse(parameters["currentassociate"], out _currentAssociate))
                    throw new SoIllegalOperationException("Currentassociate was not a valid number");
            }

            if (parameters.ContainsKey("appointmentcontactid"))
            {
                if (!Int32.TryParse(parameters["appointmentcontactid"], out _appointmentContactId))
                    throw new SoIllegalOperationException("appointmentcontactid was not a valid number");
            }

            if (parameters.ContainsKey("appointmentpersonid"))
            {
                if (!Int32.TryParse(parameters["appointmentpersonid"], out _appointmentPersonId))
                    throw new SoIllegalOperationException("appointmentpersonid was not a valid number");
            }

            if (parameters.ContainsKey("participantassociateidlist"))
            {
                // Id lists are comma-separated and entries that do not parse are dropped silently,
                // e.g. '2,x,34' gives [2, 34]; a missing key yields an empty array rather than
                // null.
                string[] ids = parameters["participantassociateidlist"].Split(',');
                List<int> partipantList = new List<int>();
                foreach (string id in ids)
                {
                    int parsedId = 0;
                    if (Int32.TryParse(id, out parsedId))
                    {
                        partipantList.Add(parsedId);
                    }
                }
                _participantassociateidlist = partipantList.ToArray();
            }
            else
                _participantassociateidlist = new int[0];

            if (parameters.ContainsKey("participantpersonidlist"))
            {
                string[] ids = parameters["participantpersonidlist"].Split(',');
                List<int> partipantList = new List<int>();
                foreach (string id in ids)
                {
                    int parsedId = 0;
                    if (Int32.TryParse(id, out parsedId))
                    {
                        partipantList.Add(parsedId);
                    }
                }
                _participantpersonidlist = partipantList.ToArray();
            }
            else
                _participantpersonidlist = new int[0];

            // Unlike the ids above, these use Convert.ToInt32, which throws FormatException for
            // non-numeric text. The dates are integer times converted by
            // TimeConverter.TimeTUtc2DateTime and default to DateTime.MinValue when absent.
            _appointmentId = parameters.ContainsKey("appointmentid") ? Convert.ToInt32(parameters["appointmentid"]) : 0;
            _startDate = parameters.ContainsKey("startdate") ? TimeConverter.TimeTUtc2DateTime(Convert.ToInt32(parameters["startdate"])) : DateTime.MinValue;
            _endDate = parameters.ContainsKey("enddate") ? TimeConverter.TimeTUtc2DateTime(Convert.ToInt32(parameters["enddate"])) : DateTime.MinValue;

        }



        #endregion

        #region ISoListProvider implementation
        /// <summary>
        /// Init must run before base.Construct because the overrides below read
        /// _participantassociateidlist, which is null until Init sets it. The base is always
        /// constructed with the associate list, whatever listName was passed.
        /// </summary>
        public override void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            _addressTableInfo = TablesInfo.GetAddressTableInfo();
            _contactTableInfo = TablesInfo.GetContactTableInfo();
            _associateTableInfo = TablesInfo.GetAssociateTableInfo();
            _personTableInfo = TablesInfo.GetPersonTableInfo();
            Init(additionalInfo);
            base.Construct("associate", additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        public override HistoryInfo HistoryInfo { get { return null; } }
        public List<ISoListItem> HistoryItems { get { return _historyItems; } }
        /// <summary>
        /// Built lazily and cached: the first read runs every query in GetRootItems, and later
        /// reads return the same list.
        /// </summary>
        public List<ISoListItem> RootItems { get { if (_rootItems == null)
                _rootItems = GetRootItems();
            return _rootItems; } }
        /// <summary>
        /// Headings come from the base associate list after OnAddSubItemToCollection, and are
        /// conflict-checked only once RootItems has been built.
        /// </summary>
        public List<ISoListHeading> HeadingItems { get { return _headingCollection; } }
        #endregion

        #region MDOProviderBase implementation
        /// <summary>
        /// Called from base class.
        /// Give row-specific icon hint about what kind of element this is.
        /// </summary>
        /// <param name="row">The active row.</param>
        /// <returns>Should normally *not* included branch hints or start menu strings.</returns>
        protected override string GetItemIconHint(ListTableRow row)
        {
            return "resource";
        }
        /// <summary>
        /// The 'location' marker lets GetRootItems recognise these items and not append an address
        /// a second time, since GetItemName already did.
        /// </summary>
        protected override string GetItemExtraInfo(ListTableRow row)
        {
            return "location";
        }
        /// <summary>
        /// Called from base class.
        /// Give row-specific icon hint about what kind of heading this is.
        /// </summary>
        /// <param name="row">The active row.</param>
        /// <returns>Should normally *not* included branch hints or start menu strings.</returns>
        protected override string GetHeadingIconHint(ListTableRow row)
        {
            return "resource";
        }

        protected override string GetItemTooltip(ListTableRow row)
        {
            return TooltipProvider.MakeTooltipHint("associate_id", row.ListItemId);
        }

        /// <summary>
        /// With no preselected participant associates every location associate is accepted;
        /// otherwise only those whose Id is in the list.
        /// </summary>
        protected override void OnAddRootElementToCollection(SoListItem item)
        {
            if ((_participantassociateidlist.Count() == 0) || _participantassociateidlist.Contains(item.Id))
            {
                _rootCollection.Add(item);
            }
        }

        protected override void OnAddSubItemToCollection(SoListItem item, List<ISoListItem> headingItemsCollection)
        {
            // Same participant filter as for root items, applied to items under headings.
            if ((_participantassociateidlist.Count() == 0) || _participantassociateidlist.Contains(item.Id))
            {
                headingItemsCollection.Add(item);
            }
        }

        protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery(bool bFlattened, params int[] selectedIds)
        {
            bFlattened |= _participantassociateidlist.Length != 0; //if participants are preselected, return them as real items and not skip them as heading is expanded
            // Preselected participant associates are added to the selected ids so the base query
            // returns them.
            ListTableRows.CustomSearch search = base.GetItemsAndHeadingsQuery(bFlattened, selectedIds.Concat(_participantassociateidlist).ToArray());
            // Only associates with IsLocation equal to 1 are returned, found through the table
            // info named associate.
            search.RestrictionAnd(((AssociateTableInfo)search.GetTableInfos().First(x => x.TableName == "associate")).IsLocation.Equal(S.Parameter(1)));
            return search;
        }

        /// <summary>
        /// Appends LOCATIONADDRESS in parentheses when it is a non-empty string, e.g. 'Room A' with
        /// 'Floor 2' becomes 'Room A (Floor 2)'.
        /// </summary>
        protected override string GetItemName(ListTableRow row)
        {
            string name = row.Name;
            object address = row.GetValue("LOCATIONADDRESS");
            if (address != null && !String.IsNullOrEmpty((string)address))
                name += String.Format(" ({0})", address);
            return name;
        }

        protected override ListTableRows.CustomSearch GetSimpleListQuery()
        {
            ListTableRows.CustomSearch search = base.GetSimpleListQuery();
            // The simple list is restricted to location associates in the same way as the
            // items-and-headings query.
            search.RestrictionAnd(((AssociateTableInfo)search.GetTableInfos().First(x => x.TableName == "associate")).IsLocation.Equal(S.Parameter(1)));
            return search;
        }
        #endregion

        #endregion
    }
}
