/*
 * Builds a contact search for one of three cases and hands it to
 * NavigatorCompanyImplementation.PopulateFromRDB, which maps the matches to NavigatorCompany
 * items. The three cases are a set of contact ids, no restriction at all, or a name prefix. None
 * of the methods filters or sorts the results itself.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Utilities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// Read only subtable
    /// </summary>
    internal class NavigatorCompanyListImplementation
    {
        #region DataFetchingListMethods for populating carriers from data sources
        public static NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds)
        {
            Argument[] navigatorCompanyIdArguments = Argument.ToArgumentArray(navigatorCompanyIds);
            CRM.Archives.ContactList.CustomSearch q = new CRM.Archives.ContactList.CustomSearch();
            // Limits the search to contacts whose primary key is one of the given ids, so passing
            // the same id twice does not duplicate a result.
            q.Restriction = q.ContactTableInfo.PrimaryKeyField.In(navigatorCompanyIdArguments);
            return NavigatorCompanyImplementation.PopulateFromRDB(q);
        }

        public static NavigatorCompany[] GetAllNavigatorCompany()
        {
            // No restriction is set on this search, so it is not narrowed to any subset of
            // contacts.
            CRM.Archives.ContactList.CustomSearch restriction = new CRM.Archives.ContactList.CustomSearch();
            return NavigatorCompanyImplementation.PopulateFromRDB(restriction);
        }

        public static NavigatorCompany[] GetNavigatorCompanies(string name)
        {
            CRM.Archives.ContactList.CustomSearch restriction = new CRM.Archives.ContactList.CustomSearch();
            // The name is matched as a prefix, so "Ac" becomes the pattern "Ac%". An empty or null
            // name becomes just "%".
            restriction.Restriction = restriction.ContactTableInfo.Name.Like(name + "%");
            return NavigatorCompanyImplementation.PopulateFromRDB(restriction);
        }
        #endregion
    }
}
