/*
 * Reads navigator companies through the inner CRM navigator agent from AgentBase and converts
 * every result with NavigatorCompanyConverter. The single-id, all, id-list and name lookups differ
 * only in the inner method and the arguments they forward, and none of them converts an input.
 */
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class NavigatorAgent : AgentBase<ZenreTix.CRM.Services.INavigatorAgent>, ZenreTix.Services86.INavigatorAgent
    {
        public NavigatorCompany GetNavigatorCompany(int navigatorCompanyId)
        {
            return NavigatorCompanyConverter.ToServices86(InnerAgent.GetNavigatorCompany(navigatorCompanyId));
        }

        public NavigatorCompany[] GetAllNavigatorCompany()
        {
            return NavigatorCompanyConverter.ToServices86(InnerAgent.GetAllNavigatorCompany());
        }

        public NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds)
        {
            return NavigatorCompanyConverter.ToServices86(InnerAgent.GetNavigatorCompanyList(navigatorCompanyIds));
        }

        public NavigatorCompany[] GetNavigatorCompanies(string name)
        {
            return NavigatorCompanyConverter.ToServices86(InnerAgent.GetNavigatorCompanies(name));
        }
    }
}
