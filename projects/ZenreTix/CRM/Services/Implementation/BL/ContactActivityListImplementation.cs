/*
 * Lists the contacts owned by the signed-in associate that saw activity after a start time, with
 * one entry per contact. For each flag set in the requested ContactAction mask, a query is built
 * on the shared contact-activity select. Each query gets an id, a timestamp and an
 * acting-associate column, and is restricted to the user's contacts whose timestamp is after the
 * start time. Each result set is read into ContactActivity objects and merged into one Hashtable
 * keyed by ContactId. The merged entries are returned newest activity first.
 */
using System;
using System.Collections;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class ContactActivityListImplementation
    {

        #region FindFunctions

        public static ContactActivity[] GetMyActiveContacts(DateTime activityStartTime, int[] contactCategories, ContactAction actionType)
        {
            var c = TablesInfo.GetContactTableInfo();
            Hashtable activeContacts = new Hashtable();
            // Ownership is judged against the current principal's associate id rather than a
            // parameter, and every query below restricts c.AssociateId to it.
            int thisUser = SoContext.CurrentPrincipal.AssociateId;
            Parameter appointmentDocId = S.Parameter(0);
            Parameter associateId = S.Parameter(thisUser);
            Parameter activityStartTimeParameter = null;
            // A start time strictly before now is used as given. A time at or after now is
            // replaced by the user's last logout time from the associate row, so passing a future
            // time yields activity since that logout.
            if (activityStartTime < DateTime.Now)
                activityStartTimeParameter = S.Parameter(activityStartTime);
            else
                activityStartTimeParameter =
                S.Parameter(AssociateRow.GetFromIdxAssociateId(thisUser).Lastlogout); // Lastlogin is not yet set at login time
            // When categories is null, no category filter is added to any query. Otherwise each
            // query also requires the contact's category to be in the list.
            Argument[] categories = Argument.ToArgumentArray(contactCategories);

            // Each flag is tested on its own, so a mask with several flags runs one database query
            // per flag. A contact matched by more than one of them ends up with all those flags
            // merged.
            if ((actionType & ContactAction.CreatedContact) > 0)
            {
                Select q = ContactActivityImplementation.GetContactActivityListItemSelect(c);
                // In every block the three appended fields are an item id, the activity time and
                // the acting associate, in that order. Contact queries have no separate item, so
                // the id here is the constant 0.
                q.ReturnFields.Add(appointmentDocId);
                q.ReturnFields.Add(c.Registered);
                q.ReturnFields.Add(c.RegisteredAssociateId);
                // Activity counts only when the timestamp is strictly after the start parameter,
                // so a row stamped exactly at that time is skipped.
                q.Restriction = c.AssociateId.Equal(associateId)
                            .And(c.Registered.GreaterThan(activityStartTimeParameter));
                if (categories != null)
                    q.Restriction = q.Restriction.And(c.CategoryIdx.In(categories));
                activeContacts = AddItemsToHashTable(activeContacts, PopulateFromSelectCommand(q), ContactAction.CreatedContact);
            }

            if ((actionType & ContactAction.UpdatedContact) > 0)
            {
                Select q = ContactActivityImplementation.GetContactActivityListItemSelect(c);
                q.ReturnFields.Add(appointmentDocId);
                q.ReturnFields.Add(c.Updated);
                q.ReturnFields.Add(c.UpdatedAssociateId);
                q.Restriction = c.AssociateId.Equal(associateId)
                            .And(c.Updated.GreaterThan(activityStartTimeParameter));
                if (categories != null)
                    q.Restriction = q.Restriction.And(c.CategoryIdx.In(categories));
                activeContacts = AddItemsToHashTable(activeContacts, PopulateFromSelectCommand(q), ContactAction.UpdatedContact);
            }

            if ((actionType & ContactAction.CreatedDocument) > 0)
            { // document created and added to contact
                AppointmentTableInfo app = TablesInfo.GetAppointmentTableInfo();
                Select q = ContactActivityImplementation.GetContactActivityListItemSelect(c);
                // The inner join gives one row per appointment of the contact, so the same contact
                // can come back several times; the Hashtable merge collapses these rows.
                q.JoinRestriction.InnerJoin(c.ContactId.Equal(app.ContactId));
                q.Restriction = c.AssociateId.Equal(associateId)
                                .And(app.Registered.GreaterThan(activityStartTimeParameter))
                                .And(app.DocumentId.GreaterThan(S.Parameter(0)));
                if (categories != null)
                    q.Restriction = q.Restriction.And(c.CategoryIdx.In(categories));
                q.ReturnFields.Add(app.AppointmentId);    // appointmentDocId
                q.ReturnFields.Add(app.Registered);    // registered
                q.ReturnFields.Add(app.RegisteredAssociateId);    // registeredAssociateId
                activeContacts = AddItemsToHashTable(activeContacts, PopulateFromSelectCommand(q), ContactAction.CreatedDocument);
            }

            // There is no DocumentId filter here. An appointment that carries a document therefore
            // also matches this flag when both flags are requested.
            if ((actionType & ContactAction.CreatedAppointment) > 0)
            { // appointment created and belongs to a contact
                AppointmentTableInfo app = TablesInfo.GetAppointmentTableInfo();
                Select q = ContactActivityImplementation.GetContactActivityListItemSelect(c);
                q.JoinRestriction.InnerJoin(c.ContactId.Equal(app.ContactId));
                q.Restriction = c.AssociateId.Equal(associateId)
                                .And(app.Registered.GreaterThan(activityStartTimeParameter));
                if (categories != null)
                    q.Restriction = q.Restriction.And(c.CategoryIdx.In(categories));
                q.ReturnFields.Add(app.AppointmentId);    // appointmentDocId
                q.ReturnFields.Add(app.Registered);    // registered
                q.ReturnFields.Add(app.RegisteredAssociateId);    // registeredAssociateId
                activeContacts = AddItemsToHashTable(activeContacts, PopulateFromSelectCommand(q), ContactAction.CreatedAppointment);
            }
            if ((actionType & ContactAction.DoneAppointment) > 0)
            {
                AppointmentTableInfo app = TablesInfo.GetAppointmentTableInfo();
                Select q = ContactActivityImplementation.GetContactActivityListItemSelect(c);
                q.JoinRestriction.InnerJoin(c.ContactId.Equal(app.ContactId));
                // This block keys on the Done time, so an appointment counts when it was finished
                // after the start time, whenever it was registered. That Done time is also the
                // activity time returned.
                q.Restriction = c.AssociateId.Equal(associateId)
                                .And(app.Done.GreaterThan(activityStartTimeParameter));
                if (categories != null)
                    q.Restriction = q.Restriction.And(c.CategoryIdx.In(categories));
                q.ReturnFields.Add(app.AppointmentId);    // appointmentDocId
                q.ReturnFields.Add(app.Done);    // registered
                q.ReturnFields.Add(app.RegisteredAssociateId);    // registeredAssociateId
                activeContacts = AddItemsToHashTable(activeContacts, PopulateFromSelectCommand(q), ContactAction.DoneAppointment);
            }

            if ((actionType & ContactAction.CreatedPerson) > 0)
            {
                PersonTableInfo p = TablesInfo.GetPersonTableInfo();
                Select q = ContactActivityImplementation.GetContactActivityListItemSelect(c);
                // The person blocks join the persons belonging to the contact and return the
                // person id. The time is Registered here and Updated in the next block.
                q.JoinRestriction.InnerJoin(c.ContactId.Equal(p.ContactId));
                q.Restriction = c.AssociateId.Equal(associateId)
                                .And(p.Registered.GreaterThan(activityStartTimeParameter));
                if (categories != null)
                    q.Restriction = q.Restriction.And(c.CategoryIdx.In(categories));
                q.ReturnFields.Add(p.PersonId);    // appointmentDocId
                q.ReturnFields.Add(p.Registered);    // registered
                q.ReturnFields.Add(p.RegisteredAssociateId);    // registeredAssociateId
                activeContacts = AddItemsToHashTable(activeContacts, PopulateFromSelectCommand(q), ContactAction.CreatedPerson);
            }

            if ((actionType & ContactAction.UpdatedPerson) > 0)
            {
                PersonTableInfo p = TablesInfo.GetPersonTableInfo();
                Select q = ContactActivityImplementation.GetContactActivityListItemSelect(c);
                q.JoinRestriction.InnerJoin(c.ContactId.Equal(p.ContactId));
                q.Restriction = c.AssociateId.Equal(associateId)
                                .And(p.Updated.GreaterThan(activityStartTimeParameter));
                if (categories != null)
                    q.Restriction = q.Restriction.And(c.CategoryIdx.In(categories));
                q.ReturnFields.Add(p.PersonId);    // appointmentDocId
                q.ReturnFields.Add(p.Updated);    // registered
                q.ReturnFields.Add(p.UpdatedAssociateId);    // registeredAssociateId
                activeContacts = AddItemsToHashTable(activeContacts, PopulateFromSelectCommand(q), ContactAction.UpdatedPerson);
            }
            // The merged table is passed to SortByActivityTimeDescending, which removes each entry
            // as it orders them.
            return SortByActivityTimeDescending(activeContacts);
        }

        /// <summary>
        /// Runs one select on its own connection, closed by the using blocks, and maps every row. A
        /// null query yields an empty array without touching the database.
        /// </summary>
        static ContactActivity[] PopulateFromSelectCommand(Select query)
        {
            ArrayList list = new ArrayList();
            if (query != null)
            {
                using (SoConnection conn = ConnectionFactory.GetConnection())
                {
                    SoCommand cmd = conn.CreateCommand();
                    conn.Open();
                    cmd.SqlCommand = query;
                    using (SoDataReader reader = cmd.ExecuteReader())
                    {
                        ContactActivity c = null;
                        // The cache is fetched once per query and reused for each row's acting
                        // associate.
                        AssociateCache cache = AssociateCache.GetCurrent();
                        int actionAssociateId = 0;
                        while (reader.Read())
                        {
                            c = ContactActivityImplementation.PopulateFromSoDataReader(reader);

                            // The acting associate id is read from the column at index 16. A value
                            // of 0 or less leaves ActivityPersonId and ActivityPersonName at their
                            // defaults.
                            actionAssociateId = (int)reader[16];
                            if (actionAssociateId > 0)
                            {
                                c.ActivityPersonId = cache.GetAssociatePersonId(actionAssociateId);
                                c.ActivityPersonName = cache.GetAssociateFullName(actionAssociateId);
                            }
                            list.Add(c);
                        }
                    }
                }
            }

            return (ContactActivity[])list.ToArray(typeof(ContactActivity));
        }

        /// <summary>
        /// First occurrence of a company is stored and tagged with the action; later ones OR their
        /// action flag in and keep the later action time and id.
        /// </summary>
        static Hashtable AddItemsToHashTable(Hashtable contactList, ContactActivity[] list, ContactAction action)
        {
            foreach (ContactActivity contact in list)
            {
                // The table is keyed on ContactId, so the same contact from different queries, or
                // from several rows of one query, collapses into a single entry.
                if (!contactList.Contains(contact.ContactId))
                {
                    contactList.Add(contact.ContactId, contact);
                    // The stored object is the incoming instance itself. Its Action is overwritten
                    // with this call's single flag, which discards any earlier value it held.
                    contact.Action = action;
                }
                else
                {
                    ContactActivity oldContact = (ContactActivity)contactList[contact.ContactId];
                    // For example, a contact found by CreatedContact and then by UpdatedContact
                    // ends up with both flags on one entry.
                    oldContact.Action = oldContact.Action | action;
                    // Keeps the latest time per company: for example 09:30 then 10:00 leaves
                    // 10:00 and that row's action id.
                    if (oldContact.ActionTime < contact.ActionTime)
                    {
                        // The comparison is strict, so on equal times the entry keeps its existing
                        // action id.
                        oldContact.ActionTime = contact.ActionTime;
                        oldContact.ActionId = contact.ActionId;
                    }
                }
            }
            // The table passed in is changed in place and returned as the same instance.
            return contactList;
        }

        /// <summary>
        /// Each pass of the outer loop scans the remaining entries for the latest ActionTime,
        /// appends that contact and removes it from the caller's table, which costs one full scan
        /// per entry. For times 09:00, 11:00 and 10:00, the result is 11:00, then 10:00, then
        /// 09:00.
        /// </summary>
        static ContactActivity[] SortByActivityTimeDescending(Hashtable contactList)
        {
            ArrayList sortedMyActiveContacts = new ArrayList();
            DateTime lastActive;
            int lastActiveContactId = -1;
            while (contactList.Count > 0)
            {
                lastActive = DateTime.MinValue;
                foreach (ContactActivity contact in contactList.Values)
                {
                    // Because the greater-than is strict, among equal times the first one met in
                    // the Hashtable's enumeration order is picked, so tied entries have no defined
                    // order.
                    if (contact.ActionTime > lastActive)
                    {
                        lastActive = contact.ActionTime;
                        lastActiveContactId = contact.ContactId;
                    }
                }
                // The winner is looked up by its ContactId key and then removed, so the next pass
                // only sees the entries still left.
                sortedMyActiveContacts.Add((ContactActivity)contactList[lastActiveContactId]);
                contactList.Remove(lastActiveContactId);
            }
            return (ContactActivity[])sortedMyActiveContacts.ToArray(typeof(ContactActivity));
        }

        #endregion

    }
}
