/*
 * Serves the phone list. Each method builds a PersonContactList (from a text search, a department,
 * a contact, or the current user's contact history) and maps it to PhoneListItem objects through
 * PhoneImplementation. Plain searches use the stored phone-list preferences, and favorites are
 * history entries owned by the current user.
 */
using System.Collections;

using ZenreTix.Util;
using ZenreTix.Data;

using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.Services.Implementation.Util.PhoneList;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Summary description for PhoneListImplementation.
    /// </summary>
    internal class PhoneListImplementation
    {
        public static PhoneListItem[] Search(string searchString)
        {
            // Reading the preferences can write defaults on the first call, as GetPreferences
            // stores them when no preference exists yet.
            PhoneListSearch phoneListSearch = new PhoneListSearch(PhoneListPreferencesImplementation.GetPreferences());
            
            return PopulateFromPersonContactList(phoneListSearch.SearchPhoneList(searchString));
        }

        public static PhoneListItem[] SearchWithPreferences(string searchString, PhoneListPreferences preferences)
        {
            PhoneListSearch phoneListSearch = new PhoneListSearch(preferences);

            return PopulateFromPersonContactList(phoneListSearch.SearchPhoneList(searchString));
        }

        public static PhoneListItem[] GetDepartmentPhones(int departmentId)
        {
            PersonContactList personContactList = PersonContactList.GetGroupPersonCollection(departmentId);
            return PopulateFromPersonContactList(personContactList);
        }

        public static PhoneListItem[] GetFavoritesPhones()
        {
            ContactCollection.CustomSearch contactCollection = new ContactCollection.CustomSearch();
            HistoryTableInfo tiHistory = TablesInfo.GetHistoryTableInfo();
            // Contacts are matched to history rows that point at the contact table and belong to
            // the current user.
            contactCollection.Restriction = Argument.New(contactCollection.TableInfo.ContactId).Equal(tiHistory.RecordId)
                .And(Argument.New(tiHistory.TableId).Equal(S.Parameter(contactCollection.TableInfo.DictionaryTableNumber)))
                .And(Argument.New(tiHistory.AssociateId).Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
            // Ordering by history rank makes the favorites appear in the same order as the user's
            // history.
            contactCollection.OrderBy.Add(tiHistory.Rank);

            PersonContactList personContactList = PersonContactList.FromContactCollection(contactCollection.ToContactCollection());
            return PopulateFromPersonContactList(personContactList);
        }

        public static PhoneListItem[] GetContactPhones(int contactId)
        {
            PersonContactList personContactList = PersonContactList.GetContactPhoneList(contactId);
            return PopulateFromPersonContactList(personContactList);
        }

        public static int AddToFavorites(int contactId)
        {
            History history = new History();
            history.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            history.Id = contactId;
            // The history entry is stored under the name "contact". The returned value is the rank
            // that SaveCurrent gives the saved entry.
            history.HistoryName = "contact";
            return HistoryImplementation.SaveCurrent(history).Rank;
        }

        private static PhoneListItem[] PopulateFromPersonContactList(PersonContactList personContactList)
        {
            ArrayList phoneListItemList = new ArrayList();

            // The items keep the order of the source list. An empty list gives an empty array.
            foreach (PersonContact personContact in personContactList)
            {
                phoneListItemList.Add(PhoneImplementation.PopulateFromPersonContact(personContact));
            }

            return (PhoneListItem[])phoneListItemList.ToArray(typeof(PhoneListItem));
        }
    }
}
