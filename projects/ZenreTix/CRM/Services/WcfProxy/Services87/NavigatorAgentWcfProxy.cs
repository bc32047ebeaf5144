/*
 * Forwards INavigatorAgent calls to an IWcfNavigatorService endpoint through SoWcfClient.Execute.
 * Each method fills a typed request in one lambda and calls the matching service operation in
 * another. It then converts the returned NavigatorCompany data from its Services87 form with
 * NavigatorCompanyConverter. All four methods share that converter, for both single and array
 * results.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87 {
    /// <summary>
    /// Registers this proxy as the INavigatorAgent remote implementation for
    /// ServiceAgentVersion.Services87.
    /// </summary>
    [AgentRemote(typeof(INavigatorAgent), ServiceAgentVersion.Services87)]
    public class NavigatorAgentWcfProxy : SoWcfClient<IWcfNavigatorService>, INavigatorAgent {
        #region INavigatorAgent Members

        /// <summary>
        /// Looks up one company by id. The single-object converter overload maps the result.
        /// </summary>
        public NavigatorCompany GetNavigatorCompany(int navigatorCompanyId)
        {
            WcfNavigatorService.GetNavigatorCompanyResponse response = base.Execute<WcfNavigatorService.GetNavigatorCompanyRequest, WcfNavigatorService.GetNavigatorCompanyResponse>((request) => {
                request.NavigatorCompanyId = navigatorCompanyId;
            }, (service, request) => {
                return service.GetNavigatorCompany(request);
            });

            return NavigatorCompanyConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Takes no arguments, so the request lambda does nothing. The whole array in the response
        /// is converted and returned.
        /// </summary>
        public NavigatorCompany[] GetAllNavigatorCompany()
        {
            WcfNavigatorService.GetAllNavigatorCompanyResponse response = base.Execute<WcfNavigatorService.GetAllNavigatorCompanyRequest, WcfNavigatorService.GetAllNavigatorCompanyResponse>((request) => {
                return;
            }, (service, request) => {
                return service.GetAllNavigatorCompany(request);
            });

            return NavigatorCompanyConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// The caller's id array is assigned to the request by reference. The returned array is
        /// converted element for element by the array overload.
        /// </summary>
        public NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds)
        {
            WcfNavigatorService.GetNavigatorCompanyListResponse response = base.Execute<WcfNavigatorService.GetNavigatorCompanyListRequest, WcfNavigatorService.GetNavigatorCompanyListResponse>((request) => {
                request.NavigatorCompanyIds = navigatorCompanyIds;
            }, (service, request) => {
                return service.GetNavigatorCompanyList(request);
            });

            return NavigatorCompanyConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Sends only the name. Any matching or filtering by that name happens in the service,
        /// since this proxy just forwards it.
        /// </summary>
        public NavigatorCompany[] GetNavigatorCompanies(string name)
        {
            WcfNavigatorService.GetNavigatorCompaniesResponse response = base.Execute<WcfNavigatorService.GetNavigatorCompaniesRequest, WcfNavigatorService.GetNavigatorCompaniesResponse>((request) => {
                request.Name = name;
            }, (service, request) => {
                return service.GetNavigatorCompanies(request);
            });

            return NavigatorCompanyConverter.FromServices87(response.Response);
        }
        #endregion
    }
}
