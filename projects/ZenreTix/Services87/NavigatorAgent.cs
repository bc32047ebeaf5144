/*
 * Reads navigator company records by forwarding to InnerAgent from AgentBase and converting each
 * inner result to Services87 NavigatorCompany values. The single and array overloads of
 * NavigatorCompanyConverter cover both the one-record and the many-record methods.
 */
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <exclude/>
    public class NavigatorAgent : AgentBase<ZenreTix.CRM.Services.INavigatorAgent>, INavigatorAgent
    {
        public ZenreTix.Services87.NavigatorCompany GetNavigatorCompany(int navigatorCompanyId)
        {
            return NavigatorCompanyConverter.ToServices87(InnerAgent.GetNavigatorCompany(navigatorCompanyId));
        }

        public ZenreTix.Services87.NavigatorCompany[] GetAllNavigatorCompany()
        {
            return NavigatorCompanyConverter.ToServices87(InnerAgent.GetAllNavigatorCompany());
        }

        /// <summary>
        /// The id array is passed straight through; the converted array holds whatever the inner
        /// agent returned.
        /// </summary>
        public ZenreTix.Services87.NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds)
        {
            return NavigatorCompanyConverter.ToServices87(InnerAgent.GetNavigatorCompanyList(navigatorCompanyIds));
        }

        public ZenreTix.Services87.NavigatorCompany[] GetNavigatorCompanies(string name)
        {
            return NavigatorCompanyConverter.ToServices87(InnerAgent.GetNavigatorCompanies(name));
        }
    }
}
