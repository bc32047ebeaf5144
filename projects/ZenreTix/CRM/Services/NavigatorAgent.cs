/*
 * Implements INavigatorAgent by forwarding each call, with arguments unchanged, to
 * base.InnerAgent. It returns the NavigatorCompany or NavigatorCompany[] result as is, with no
 * checks or caching here.
 */
namespace ZenreTix.CRM.Services {
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.CRM.Services.Reflection;
    /// <summary>
    /// Proxy for <see cref="ZenreTix.CRM.Services.INavigatorAgent"/>.
    /// </summary>
    public class NavigatorAgent : AgentBase<INavigatorAgent>, INavigatorAgent {
        
        public NavigatorCompany GetNavigatorCompany(int navigatorCompanyId) {
            return base.InnerAgent.GetNavigatorCompany(navigatorCompanyId);
        }
        
        public NavigatorCompany[] GetAllNavigatorCompany() {
            return base.InnerAgent.GetAllNavigatorCompany();
        }
        
        /// <summary>
        /// The id array and the name string are passed on as given, null included.
        /// </summary>
        public NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds) {
            return base.InnerAgent.GetNavigatorCompanyList(navigatorCompanyIds);
        }
        
        public NavigatorCompany[] GetNavigatorCompanies(string name) {
            return base.InnerAgent.GetNavigatorCompanies(name);
        }
    }
}
