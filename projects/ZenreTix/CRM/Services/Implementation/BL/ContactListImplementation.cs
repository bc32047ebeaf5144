/*
 * Loads arrays of Contact carriers through ContactList custom searches and hands each search to
 * ContactImplementation.PopulateFromRDB. GetContactList restricts by a set of ids, and
 * GetMyContacts restricts by the current associate. GetMyRecentContacts merges up to three
 * sources, picked by flag bits: a "Favorites" selection, history rows and appointments due today.
 * They go into a Hashtable keyed by contact id, so each contact comes back once. Reading favorites
 * can create and save a selection when the current associate has none, so that path writes to the
 * database.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services.Util;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL {
    using Selection = ZenreTix.CRM.Entities.Selection;

    /// <summary>Helper class for Contact</summary>
    /// <remarks>Internal class</remarks>
    class ContactListImplementation {

        public static Contact[] GetContactList(int[] contactIds) {
            // Returns early, so a null or empty id array never builds a query with an empty IN
            // list.
            if(ZenreTix.Util.CollectionOps.IsNullOrEmpty(contactIds))
                return new Contact[0];

            Argument[] argList = Argument.ToArgumentArray(contactIds);
            ContactList.CustomSearch contactListQuery = new ContactList.CustomSearch();
            contactListQuery.Restriction = contactListQuery.ContactTableInfo.ContactId.In(argList);

            return ContactImplementation.PopulateFromRDB(contactListQuery);
        }

        /// <summary>
        /// Gets my contact list.
        /// </summary>
        /// <returns>ContactList.</returns>
        public static Contact[] GetMyContacts() {

            ContactList.CustomSearch contactListQuery = new ContactList.CustomSearch();
            // Only contacts owned by the signed-in associate whose Xstop column is 0 are returned.
            contactListQuery.Restriction = contactListQuery.ContactTableInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId))
                .And(contactListQuery.ContactTableInfo.Xstop.Equal(S.Parameter(0)));

            return ContactImplementation.PopulateFromRDB(contactListQuery);
        }

        /// <summary>
        /// The sources run in the order favorites, history, appointments, and the first carrier
        /// seen for an id is kept. The result order follows Hashtable enumeration, not that order.
        /// With no flags set, the method returns an empty array.
        /// </summary>
        public static Contact[] GetMyRecentContacts(ContactSourceType sourceType) {
            // add contacts to a hashtable for unique values
            Hashtable contactList = new Hashtable();
            int assocId = SoContext.CurrentPrincipal.AssociateId;

            // get contact from favorites
            if((sourceType & ContactSourceType.Favorites) > 0) {
                // find selection
                Selection selRow;
                SelectionCollection.CustomSearch customSelectionSearch = new SelectionCollection.CustomSearch();
                // Looks up the selection named "Favorites" that belongs to the current associate.
                customSelectionSearch.Restriction = customSelectionSearch.TableInfo.AssociateId.Equal(S.Parameter(assocId))
                    .And(customSelectionSearch.TableInfo.Name.Equal(S.Parameter("Favorites")));

                SelectionCollection selCollection = customSelectionSearch;
                // The first match is used. If there is none, a new selection named "Favorites" is
                // created and saved, and it has no members yet.
                if(selCollection.Count > 0)
                    selRow = selCollection[0];
                else {
                    selRow = Selection.CreateNew();
                    selRow.Name = "Favorites";
                    selRow.Save();
                }

                if(selRow.SelectionMembers.Count > 0) {
                    // The member contact ids are collected first so that GetContactList can load
                    // them all with a single IN query.
                    int[] contactIds = new int[selRow.SelectionMembers.Count];
                    for(int member = 0; member < selRow.SelectionMembers.Count; member++)
                        contactIds[member] = selRow.SelectionMembers[member].ContactId;

                    contactList = AddItemsToHashTable(contactList, GetContactList(contactIds));
                }
            }

            // get contacts from history
            if((sourceType & ContactSourceType.History) > 0) {
                HistoryTableInfo historyInfo = TablesInfo.GetHistoryTableInfo();
                ContactList.CustomSearch historyQuery = new ContactList.CustomSearch();
                // The inner join yields one contact row per matching history row. A contact with
                // several history rows can therefore repeat, and AddItemsToHashTable drops the
                // repeats.
                historyQuery.JoinRestriction.InnerJoin(historyQuery.ContactTableInfo.ContactId.Equal(historyInfo.RecordId));
                historyQuery.Restriction = historyInfo.AssociateId.Equal(S.Parameter(assocId))
                    .And(historyInfo.TableId.Equal(S.Parameter(5)));

                contactList = AddItemsToHashTable(contactList, ContactImplementation.PopulateFromRDB(historyQuery));
            }

            // get contacts from appointments
            if((sourceType & ContactSourceType.Appointment) > 0) {

                
                AppointmentTableInfo appInfo = TablesInfo.GetAppointmentTableInfo();
                ContactList.CustomSearch appointmentQuery = new ContactList.CustomSearch();
                // The join ties each appointment's ContactId to the contact, so contacts with
                // several matching appointments also repeat before deduplication.
                appointmentQuery.JoinRestriction.InnerJoin(appointmentQuery.ContactTableInfo.ContactId.Equal(appInfo.ContactId));
                // Covers appointments between today and tomorrow that are in the diary or the checklist.
                appointmentQuery.Restriction = appInfo.AssociateId.Equal(S.Parameter(assocId))
                    .And(appInfo.DoBy.Between(S.Parameter(DateTime.Today), S.Parameter(DateTime.Today.AddDays(1))))
                    .And(appInfo.Type.Equal(S.Parameter(AppointmentType.inDiary)).Or(appInfo.Type.Equal(S.Parameter(AppointmentType.inChecklist))));

                contactList = AddItemsToHashTable(contactList, ContactImplementation.PopulateFromRDB(appointmentQuery));
            }

            ArrayList list = new ArrayList();
            foreach(Contact cont in contactList.Values) {
                list.Add(cont);
            }

            // return a uniquie array
            return (Contact[])list.ToArray(typeof(Contact));
        }
        
        /// <summary>
        /// Adds items to the hashtable
        /// </summary>
        /// <param name="contactList">The contact list.</param>
        /// <param name="list">List of contacts.</param>
        /// <returns>Hashtable.</returns>
        private static Hashtable AddItemsToHashTable(Hashtable contactList, Contact[] list) {
            // Adds each carrier only when its ContactId is not already a key, so earlier sources
            // win. The same table is changed in place and returned.
            foreach(Contact cont in list) {
                if(!contactList.Contains(cont.ContactId))
                    contactList.Add(cont.ContactId, cont);
            }
            return contactList;
        }

    }
}
