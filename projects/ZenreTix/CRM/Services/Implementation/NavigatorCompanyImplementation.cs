/*
 * Turns contact search results into NavigatorCompany items. Each item takes the contact id as Id,
 * the contact name as Value and an empty tooltip. PopulateFromRDB runs the given search and maps
 * each list item in the order the list yields them.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections;

namespace ZenreTix.CRM.Services.Implementation
{
    internal class NavigatorCompanyImplementation
    {
        public static NavigatorCompany GetNavigatorCompany(int navigatorCompanyId)
        {

            return null;
        }

        public static NavigatorCompany[] PopulateFromRDB(CRM.Archives.ContactList.CustomSearch query)
        {
            // Assigning the search to a ContactList converts it into the list that the loop below
            // iterates.
            Archives.ContactList list = query;

            ArrayList arrayList = new ArrayList();

            foreach (Archives.ContactListItem contactItem in list)
            {
                arrayList.Add(PopulateFromRDBItem(contactItem));
            }

            // A search with no matches gives an empty array, not null.
            return (NavigatorCompany[])arrayList.ToArray(typeof(NavigatorCompany));
        }

        public static NavigatorCompany PopulateFromRDBItem(Archives.ContactListItem contactItem)
        {
            NavigatorCompany result = new NavigatorCompany();
            result.Id = contactItem.ContactId;
            result.Value = contactItem.Name;
            result.Tooltip = "";
            return result;
        }
    }

    
}
